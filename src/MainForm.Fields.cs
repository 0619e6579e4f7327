/*
 * Holds the main window's shared state and the methods that fill its incident lists. The static
 * fields (connection id, network stream and mutex, the current Einsatz, lists of vehicles and
 * patients) exist once per process and are read from other forms, for example SearchEinsatz reads
 * tcpIPconnectionID. addEM, addPAT and addEid can be called from any thread: each re-runs itself
 * on the UI thread through Invoke and only then touches controls. addEM records the vehicle in
 * dataEinsatzmittel and colours its row by status. Two small wrapper classes each hold a dialog
 * and open it modally.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Static, so one value is shared by every MainForm and read by other forms; SearchEinsatz
        /// puts it first in each message it sends.
        /// </summary>
        public static int tcpIPconnectionID;
        /// <summary>
        /// Stream and StreamMutex are static, so there is one of each for the whole process,
        /// however many MainForm objects exist.
        /// </summary>
        static NetworkStream Stream;
        static Mutex StreamMutex = new Mutex();
        /// <summary>
        /// Created during type initialisation, so einsatz is not null unless code later assigns
        /// null; it is shared by all MainForm instances.
        /// </summary>
        public static Einsatz einsatz = new Einsatz();
        /// <summary>
        /// Starts at -1, not 0, before any other assignment.
        /// </summary>
        public static int EAid = -1;
        /// <summary>
        /// addEM appends here and to lviEinsatzmittel in one step on the UI thread; there is no
        /// duplicate check, so the same id can appear twice.
        /// </summary>
        public static List<lbxItemEinsatzmittel> dataEinsatzmittel = new List<lbxItemEinsatzmittel>();
        /// <summary>
        /// Created empty; addPAT does not append to it, so this list and the rows in lviPatienten
        /// are filled separately.
        /// </summary>
        public static List<lbxItemPatient> dataPatient = new List<lbxItemPatient>();
        public static lbxItemPatient ÜVpatient;
        int spalten;
        int lEid;
        /// <summary>
        /// Created with the form, and its Patientenzuweisung is created along with it, so every
        /// show() reopens the same dialog object.
        /// </summary>
        PatientenzuweisungAnzeige PATf = new PatientenzuweisungAnzeige();
        /// <summary>
        /// Created here, but its tz field is left null and must be assigned before show() is
        /// called.
        /// </summary>
        TransportzielAnzeige TZf = new TransportzielAnzeige();

        /// <summary>
        /// Adds one vehicle to both dataEinsatzmittel and lviEinsatzmittel; may be called from any
        /// thread.
        /// </summary>
        public void addEM(lbxItemEinsatzmittel em)
        {
            // Off the UI thread, Invoke runs this same method on the UI thread and blocks the
            // caller until it has finished.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { addEM(em); });
                // Without this return, the rest would also run on the calling thread, adding the
                // entry twice and touching the control from the wrong thread.
                return;
            }
            // Because this runs after the marshal, this path changes the static list only on the
            // UI thread.
            dataEinsatzmittel.Add(em);
            ListViewItem item = new ListViewItem();
            // The row key is the id as text, so the row can be found again by id through the Items
            // key lookups; two entries with the same id give two rows with the same key.
            item.Name = em.id.ToString();
            // For example, name "A" and funkruf "B" show as "A [B]".
            item.Text = em.name + " [" + em.funkruf + "]";
            // The status picks the row colours; codes not listed below, such as 1, 2, 6 or 13,
            // match no branch and keep the list view's default colours.
            int s = em.status;
            if (s == 4 || s == 7)
            {
                item.BackColor = Color.Red;
                item.ForeColor = Color.Black;
            }
            else if (s == 3 || s == 10)
            {
                item.BackColor = Color.Yellow;
                item.ForeColor = Color.Black;
            }
            else if (s == 5 || s == 9)
            {
                item.BackColor = Color.Orange;
                item.ForeColor = Color.Black;
            }
            else if (s == 8)
            {
                item.BackColor = Color.MediumPurple;
                item.ForeColor = Color.Black;
            }
            else if (s == 0)
            {
                // Status 0 is the only case with a dark background, so its text is switched to
                // white to stay readable.
                item.BackColor = Color.Black;
                item.ForeColor = Color.White;
            }
            else if (s == 11 || s == 12)
            {
                item.BackColor = Color.White;
                item.ForeColor = Color.Black;
            }
            lviEinsatzmittel.Items.Add(item);
        }
        /// <summary>
        /// Shows one patient in lviPatienten; unlike addEM, it neither records the patient in
        /// dataPatient nor colours the row.
        /// </summary>
        public void addPAT(lbxItemPatient p)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { addPAT(p); });
                return;
            }
            ListViewItem item = new ListViewItem();
            // The patient object itself goes into Tag, so a handler can get it back from a
            // selected row without a lookup; the row text is whatever its ToString returns.
            item.Tag = p;
            item.Text = p.ToString();
            lviPatienten.Items.Add(item);
        }
        /// <summary>
        /// Puts the given id into tbxID and makes the box editable, marshalled to the UI thread
        /// like the other add methods.
        /// </summary>
        public void addEid(string eid)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { addEid(eid); });
                return;
            }
            tbxID.Text = eid;
            tbxID.ReadOnly = false;
        }

        /// <summary>
        /// The fields from here down are the form's controls; the methods above use
        /// lviEinsatzmittel, lviPatienten and tbxID, so those must be created before any of the
        /// methods is called.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnETB;
        private System.Windows.Forms.Button btnChat;
        private System.Windows.Forms.Button btnMap;
        private System.Windows.Forms.Label lblDisponent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.GroupBox gbxPatienten;
        private System.Windows.Forms.Panel panPatienten0;
        private System.Windows.Forms.Panel panPatienten1;
        private System.Windows.Forms.VScrollBar scrPatienten;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ToolStripStatusLabel SS_lblServer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblEAx;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel SS_lblVeranstaltung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox gbxTeam;
        private System.Windows.Forms.Panel panTeamsMC20;
        private System.Windows.Forms.VScrollBar scrTeams2;
        private System.Windows.Forms.Panel panTeamsMC21;
        private System.Windows.Forms.Panel panTeamsMC10;
        private System.Windows.Forms.VScrollBar scrTeams1;
        private System.Windows.Forms.Panel panTeamsMC11;
        private System.Windows.Forms.PictureBox pictSettings;
        private System.Windows.Forms.GroupBox gbxOffeneEinsätze;
        private System.Windows.Forms.CheckBox cbxEaktive;
        private System.Windows.Forms.Panel panOffeneEinsätze0;
        private System.Windows.Forms.Panel panOffeneEinsätze1;
        private System.Windows.Forms.VScrollBar scrOffeneEinsätze;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabEinsatz;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxBemerkungen;
        private System.Windows.Forms.PictureBox pictESC;
        private System.Windows.Forms.Button btnESC;
        private System.Windows.Forms.PictureBox pictNewEinsatz;
        private System.Windows.Forms.Button btnNewEinsatz;
        private System.Windows.Forms.PictureBox pictEsave;
        private System.Windows.Forms.Button btnEsave;
        private System.Windows.Forms.GroupBox GroupBox3;
        private System.Windows.Forms.ListView lviPatienten;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictEbekPat;
        private System.Windows.Forms.Button btnEbekPat;
        private System.Windows.Forms.Label P_lblVERSORGER;
        private System.Windows.Forms.PictureBox pictEEMzuweis;
        private System.Windows.Forms.Button btnEEMzuweis;
        private System.Windows.Forms.Label P_lblARROW;
        private System.Windows.Forms.Label P_lblNAME;
        private System.Windows.Forms.Label P_lblDiagnosecode;
        private System.Windows.Forms.Label P_lblID;
        private System.Windows.Forms.PictureBox pictEPatEdit;
        private System.Windows.Forms.Button btnEPatEdit;
        private System.Windows.Forms.PictureBox pictEnewPat;
        private System.Windows.Forms.Button btnEnewPat;
        private System.Windows.Forms.GroupBox grpEinsatz;
        private System.Windows.Forms.Label lblDiagnose;
        private System.Windows.Forms.ComboBox cobxDiagnose;
        private System.Windows.Forms.NumericUpDown nudDiagnose;
        private System.Windows.Forms.CheckBox cbxAktiv;
        private System.Windows.Forms.CheckBox cbxEsosi;
        private System.Windows.Forms.PictureBox pictEPosition;
        private System.Windows.Forms.TextBox tbxEDate;
        private System.Windows.Forms.Button btnEPosition;
        private System.Windows.Forms.TextBox tbxID;
        private System.Windows.Forms.Label lblOrt;
        private System.Windows.Forms.TextBox tbxOrt;
        private System.Windows.Forms.Label lblPostleitzahl;
        private System.Windows.Forms.TextBox tbxPostleitzahl;
        private System.Windows.Forms.Label lblStraße;
        private System.Windows.Forms.TextBox tbxStraße;
        private System.Windows.Forms.Label lblMelder;
        private System.Windows.Forms.TextBox tbxMelder;
        private System.Windows.Forms.Label lblEinsatzort;
        private System.Windows.Forms.TextBox tbxEinsatzort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lviEinsatzmittel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label E_lblZO;
        private System.Windows.Forms.Label E_lblTeamLeader;
        private System.Windows.Forms.Label E_lblStatus;
        private System.Windows.Forms.Label E_lblStatusTime;
        private System.Windows.Forms.Label E_lblName;
        private System.Windows.Forms.Label E_lblFunkruf;
        private System.Windows.Forms.PictureBox pictEstatus;
        private System.Windows.Forms.Button btnEstatus;
        private System.Windows.Forms.PictureBox pictEMadd;
        private System.Windows.Forms.Button btnEMadd;
        private System.Windows.Forms.TabPage tabMedicalCenter;
        private System.Windows.Forms.PictureBox pictMbekPat;
        private System.Windows.Forms.Button btnMbekPat;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pictMsave;
        private System.Windows.Forms.Button btnMsave;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictMPatedit;
        private System.Windows.Forms.Button btnMPatedit;
        private System.Windows.Forms.PictureBox pictMVerlegen;
        private System.Windows.Forms.Button btnMVerlegen;
        private System.Windows.Forms.PictureBox pictMPatAdd;
        private System.Windows.Forms.Button btnMPatAdd;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox M_lbxEntlassen;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListBox m_lbxGrün;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox M_lbxGelb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox M_lbxRot;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictMPosition;
        private System.Windows.Forms.Button btnMPosition;
        private System.Windows.Forms.Label M_lblPlätze3;
        private System.Windows.Forms.Label M_lblPlätze2;
        private System.Windows.Forms.Label M_lblPlätze1;
        private System.Windows.Forms.Label M_lblPlätzeG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label M_lblFunk2;
        private System.Windows.Forms.Label M_lblFunk1;
        private System.Windows.Forms.Label M_lblFunk0;
        private System.Windows.Forms.Label M_lblFPlätze3;
        private System.Windows.Forms.Label M_lblFPlätze2;
        private System.Windows.Forms.Label M_lblFPlätze1;
        private System.Windows.Forms.Label M_lblFPlätzeG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label M_lblLeiter;
        private System.Windows.Forms.Label M_lblName;
        private System.Windows.Forms.ListBox M_lbxMC;
        private System.Windows.Forms.PictureBox pictMPatwieder;
        private System.Windows.Forms.Button btnMPatwieder;
        private System.Windows.Forms.PictureBox pictMEntlassen;
        private System.Windows.Forms.Button btnMEntlassen;
        private System.Windows.Forms.Button btnSearchEinsatz;
        private System.Windows.Forms.Button btnSearchPatient;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextTeams;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsEinsatz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS1;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS2;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS3;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS4;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS5;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS6;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS7;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS8;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS9;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsS0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem contextTeamsGIS;
        private System.Windows.Forms.ComboBox cobxAbschnitt;
        private System.Windows.Forms.Label lblAbschnitt;
        private System.Windows.Forms.PictureBox pictSearchPatient;
        private System.Windows.Forms.PictureBox pictSearchEinsatz;
        private System.Windows.Forms.PictureBox pictETB;
        private System.Windows.Forms.PictureBox pictChat;
        private System.Windows.Forms.PictureBox pictMap;
        private System.Windows.Forms.PictureBox pictLogin;
        private System.Windows.Forms.PictureBox pictTransport;
        private System.Windows.Forms.Button btnTransport;
        private System.Windows.Forms.Panel panLockExt;
        private System.Windows.Forms.Panel panLockInt;
        private System.Windows.Forms.TextBox tbxUser;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxPasswort;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictAnmelden;
        private System.Windows.Forms.Button btnAnmelden;
    }

    /// <summary>
    /// Wraps one Patientenzuweisung that is created together with the wrapper and reused for every
    /// show() call.
    /// </summary>
    public class PatientenzuweisungAnzeige
    {
        public Patientenzuweisung pat = new Patientenzuweisung();

        public void show()
        {
            // ShowDialog is modal and blocks the calling thread until the dialog closes; closing a
            // modal form hides it rather than disposing it, so the same instance can be shown
            // again.
            pat.ShowDialog();
        }
    }

    /// <summary>
    /// Unlike PatientenzuweisungAnzeige, this holds no dialog until tz is assigned from outside.
    /// </summary>
    public class TransportzielAnzeige
    {
        public Transportziel tz;

        public void show()
        {
            // Throws NullReferenceException if tz has not been assigned.
            tz.ShowDialog();
        }
    }
}
