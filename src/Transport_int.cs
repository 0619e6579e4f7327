/*
 * Shows a fixed-size WinForms dialog for a transport request. The constructor fills the start and
 * destination boxes from SANobjects.versorgung and the unit list from SANobjects.einsatzmittel.
 * Each filter checkbox or radio button calls sort(), which narrows that list and rebuilds the
 * ListView. btnRMs7 or btnSave then builds a "°"-separated message from t, the chosen places, two
 * flags and the selected units, and passes it to MainForm.sendstring. After sending, the handler
 * sets rmc to 1 and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Transport_int : Form
    {
        private bool contextchange;
        /// <summary>
        /// Transport record behind the dialog: Tid goes into every message, Qualifikation caps the
        /// qualification filter, and status decides whether btnRMs7 may be enabled.
        /// </summary>
        public Transport t = new Transport();
        /// <summary>
        /// Set to 1 only by the two send handlers, just before the form closes.
        /// </summary>
        public int rmc;
        private IContainer components;
        private Label label2;
        private Label lblVersion;
        public ComboBox cobxAnfahrt;
        private Label label16;
        public CheckBox cbxInfo;
        private Label label9;
        public ComboBox cobxZiel;
        public Label E_lblDiagnose;
        public Label E_lblSignal;
        public Label E_lblGebDat;
        public Label E_lblName;
        public Label E_lblPid;
        public Panel panRMs7;
        public ListView lvEinsatzmittel;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private GroupBox groupBox1;
        public CheckBox cbxTransport;
        public CheckBox chkFreie;
        public CheckBox cbxQuali;
        public RadioButton rbAlle;
        public RadioButton rbEA;
        private Label label1;
        public CheckBox cbxSoSi;
        public Label lblQuali;
        public PictureBox pictRMs7;
        public Button btnRMs7;
        private PictureBox pictSave;
        public Button btnSave;



        public Transport_int()
        {
            InitializeComponent();

            // Coordinates are relative to the button once the picture becomes its child, so the
            // icon sits at (15,10) left of the space-padded button text.
            pictRMs7.Top = 10;
            pictRMs7.Left = 15;
            btnRMs7.Controls.Add(pictRMs7);

            pictSave.Top = 10;
            pictSave.Left = 15;
            btnSave.Controls.Add(pictSave);

            // Both boxes get the same objects, and the send handlers cast the selected item to
            // MedicalCenter, so every versorgung entry must be one.
            for (int i = 0; i < SANobjects.versorgung.Count ; i++) //Versorgungseinrichtungen anzeigen
            {
                cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
                cobxZiel.Items.Add(SANobjects.versorgung[i]);
            }

            //Einsatzmittel in Liste eintragen
            for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
            {
                // Name carries the unit id as text, and btnRMs7 later sends these Names as the
                // selected unit ids. The sub-item order here must match the one in sort(), since
                // both fill the same columns.
                var listViewItem = new ListViewItem();

                listViewItem.Name = SANobjects.einsatzmittel[i].id.ToString();
                listViewItem.Text = SANobjects.einsatzmittel[i].funkruf;
                listViewItem.SubItems.Add(SANobjects.einsatzmittel[i].typ);
                listViewItem.SubItems.Add(SANobjects.einsatzmittel[i].status.ToString());
                listViewItem.SubItems.Add(MainForm.MEDqualifikationID2TXT_short(SANobjects.einsatzmittel[i].qualifikation));
                listViewItem.SubItems.Add(SANobjects.einsatzmittel[i].transport.ToString());
                lvEinsatzmittel.Items.Add(listViewItem);
            }
        }

        private void Transport_int_Load(object sender, EventArgs e)
        {
            Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;

            // Each assignment changes a designer default of false and so raises CheckedChanged,
            // running sort(). After the last one the list is filtered by all four criteria.
            rbAlle.Checked = true;
            cbxQuali.Checked = true;
            cbxTransport.Checked = true;
            chkFreie.Checked = true;
        }

        /// <summary>
        /// Chains up to four filters, each starting from the previous stage's result. An unchecked
        /// filter passes its input through unchanged. For example, units with status 1, 2, 3, 2 and
        /// transport true, false, true, true keep the first, second and fourth after the free
        /// filter, and then only the first and fourth after the transport filter.
        /// </summary>
        public void sort()
        {
            List<Einsatzmittel> nachStatus = SANobjects.einsatzmittel;

            if (chkFreie.Checked)
            {
                nachStatus = SANobjects.einsatzmittel.FindAll(x => x.status == 1 || x.status == 2);
            }


            List<Einsatzmittel> nachTransport = nachStatus;

            if (cbxTransport.Checked)
            {
                nachTransport = nachStatus.FindAll(x => x.transport);
            }


            List<Einsatzmittel> nachAbschnitt = nachTransport;
            if (rbEA.Checked)
            {
                // EAid of -1 means no section is set, so even with rbEA checked the list is not
                // narrowed.
                if (MainForm.EAid != -1)
                {
                    nachAbschnitt = nachTransport.FindAll(x => x.abschnitt == MainForm.EAid);
                }
            }
            List<Einsatzmittel> nachQualifikation = nachAbschnitt;


            if (cbxQuali.Checked)
            {
                // Keeps units whose qualification value is at most the requested one; with
                // t.Qualifikation 3, units at 1, 2 and 3 stay and 4 is dropped.
                nachQualifikation = nachAbschnitt.FindAll(x => x.qualifikation <= t.Qualifikation);

            }

            // Rebuilding clears the current selection as well as the rows.
            lvEinsatzmittel.Items.Clear();

            for (int i = 0; i < nachQualifikation.Count; i++)
            {
                var listViewItem = new ListViewItem();

                listViewItem.Name = nachQualifikation[i].id.ToString();
                listViewItem.Text = nachQualifikation[i].funkruf;
                listViewItem.SubItems.Add(nachQualifikation[i].typ);
                listViewItem.SubItems.Add(nachQualifikation[i].status.ToString());
                listViewItem.SubItems.Add(MainForm.MEDqualifikationID2TXT_short(nachQualifikation[i].qualifikation));
                listViewItem.SubItems.Add(nachQualifikation[i].transport.ToString());
                lvEinsatzmittel.Items.Add(listViewItem);
            }
        }

        private void cbxInfo_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cobxZiel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void E_lblDiagnose_Click(object sender, EventArgs e)
        {

        }

        private void E_lblSignal_Click(object sender, EventArgs e)
        {

        }

        private void E_lblGebDat_Click(object sender, EventArgs e)
        {

        }

        private void E_lblName_Click(object sender, EventArgs e)
        {

        }

        private void E_lblPid_Click(object sender, EventArgs e)
        {

        }

        private void cobxRTH_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxNAW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxNEF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxRTW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxKTW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tbxTaxi_TextChanged(object sender, EventArgs e)
        {
        }

        private void cobxAnfahrt_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds connectionId°68°Tid°startId°zielId°zielText°info°sosi°count°id…°*. With
        /// connection 5, Tid 12, start 3, no listed destination, info on, SoSi off and units 7 and
        /// 9 selected, it becomes 5°68°12°3°-1°&lt;cleaned text&gt;°true°false°2°7°9°*.
        /// </summary>
        private void btnRMs7_Click(object sender, EventArgs e)
        {
            // The start id is mandatory; without this check the cast below would fail on a null
            // item.
            if (cobxAnfahrt.SelectedItem == null)
            {
                MessageBox.Show("Es ist kein Start ausgewählt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            panRMs7.BackColor = Color.Green;

            this.t.status = 10;

            string text = MainForm.tcpIPconnectionID.ToString() + "°68°";
            text = text + this.t.Tid.ToString() + "°";
            text = text + ((MedicalCenter)cobxAnfahrt.SelectedItem).id + "°";
            // cobxZiel accepts typed text, so SelectedItem can be null. Reading .id then throws,
            // and the catch sends -1 as the destination id.
            try
            {
                text = text + ((MedicalCenter)cobxZiel.SelectedItem).id + "°";
            }
            catch
            {
                text += "-1°";
            }
            text = text + ETBeingabe.clean(cobxZiel.Text) + "°";
            if (cbxInfo.Checked)
            {
                text += "true°";
            }
            else
            {
                text += "false°";
            }

            if (cbxSoSi.Checked)
            {
                text += "true°";
            }
            else
            {
                text += "false°";
            }
            // The count comes first so the receiver knows how many ids follow.
            text = text + lvEinsatzmittel.SelectedItems.Count.ToString() + "°";
            for (int i = 0; i < lvEinsatzmittel.SelectedItems.Count; i++)
            {
                text = text + lvEinsatzmittel.SelectedItems[i].Name + "°";
            }
            // The message ends with "*" and fields are separated by "°"; these and the other
            // separators are stripped from the free-text destination and blocked in KeyPress so
            // typed or pasted text cannot break the framing.
            text += "*";
            // Disabled before sending so a second click cannot send the request twice.
            btnRMs7.Enabled = false;
            // Status 2 keeps lvEinsatzmittel_SelectedIndexChanged from re-enabling the button,
            // because it only enables it for status 1 or lower.
            this.t.status = 2;
            MainForm.sendstring(text);
            this.rmc = 1;
            Close();
        }

        /// <summary>
        /// Switching between rbAlle and rbEA raises CheckedChanged on both, so sort() runs twice;
        /// the second run sees the final state.
        /// </summary>
        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void rbEA_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void cbxQuali_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void chkFreie_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void cbxTransport_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        /// <summary>
        /// Same message layout as btnRMs7 up to the flags, but with a unit count of 0 and no ids.
        /// It does not change t.status or the panel colour.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cobxAnfahrt.SelectedItem == null)
            {
                MessageBox.Show("Es ist kein Start ausgewählt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            var text = MainForm.tcpIPconnectionID.ToString() + "°68°";
            text = text + this.t.Tid.ToString() + "°";
            text = text + ((MedicalCenter)cobxAnfahrt.SelectedItem).id + "°";
            try
            {
                text = text + ((MedicalCenter)cobxZiel.SelectedItem).id + "°";
            }
            catch
            {
                text += "-1°";
            }
            text = text + ETBeingabe.clean(cobxZiel.Text) + "°";
            if (cbxInfo.Checked)
            {
                text += "true°";
            }
            else
            {
                text += "false°";
            }

            if (cbxSoSi.Checked)
            {
                text += "true°";
            }
            else
            {
                text += "false°";
            }
            text += "0°*";
            MainForm.sendstring(text);
            rmc = 1;
            Close();
        }

        /// <summary>
        /// The button is enabled only while the transport status is 1 or lower and at least one
        /// unit is selected.
        /// </summary>
        private void lvEinsatzmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (t.status <= 1)
            {
                if (lvEinsatzmittel.SelectedItems.Count != 0)
                {
                    btnRMs7.Enabled = true;
                }
                else
                {
                    btnRMs7.Enabled = false;
                }
            }
            else
            {
                btnRMs7.Enabled = false;
            }
        }

        /// <summary>
        /// 176 is the code of '°'. Because KeyPreview is set, the form sees each key before the
        /// focused control, and Handled drops the character there.
        /// </summary>
        private void Transport_int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 176)
            {
                e.Handled = true;
            }
            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Standard designer disposal; components holds designer-created components that are not
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Minimum and maximum size are both 682×483, so the window cannot be
        /// resized. This method also wires every event handler, including Load and KeyPress, and
        /// sets KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObroTia.Transport_int));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cobxAnfahrt = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxInfo = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cobxZiel = new System.Windows.Forms.ComboBox();
            this.E_lblDiagnose = new System.Windows.Forms.Label();
            this.E_lblSignal = new System.Windows.Forms.Label();
            this.E_lblGebDat = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblPid = new System.Windows.Forms.Label();
            this.btnRMs7 = new System.Windows.Forms.Button();
            this.panRMs7 = new System.Windows.Forms.Panel();
            this.lvEinsatzmittel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxTransport = new System.Windows.Forms.CheckBox();
            this.chkFreie = new System.Windows.Forms.CheckBox();
            this.cbxQuali = new System.Windows.Forms.CheckBox();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbEA = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblQuali = new System.Windows.Forms.Label();
            this.cbxSoSi = new System.Windows.Forms.CheckBox();
            this.pictRMs7 = new System.Windows.Forms.PictureBox();
            this.pictSave = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictRMs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Transportanforderung";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(67, 13);
            this.lblVersion.TabIndex = 36;
            this.lblVersion.Text = "ObroTia X.X.X";
            // 
            // cobxAnfahrt
            // 
            this.cobxAnfahrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxAnfahrt.FormattingEnabled = true;
            this.cobxAnfahrt.Location = new System.Drawing.Point(399, 79);
            this.cobxAnfahrt.Name = "cobxAnfahrt";
            this.cobxAnfahrt.Size = new System.Drawing.Size(254, 21);
            this.cobxAnfahrt.TabIndex = 89;
            this.cobxAnfahrt.SelectedIndexChanged += new System.EventHandler(this.cobxAnfahrt_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(396, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "Start:";
            // 
            // cbxInfo
            // 
            this.cbxInfo.AutoSize = true;
            this.cbxInfo.BackColor = System.Drawing.Color.Transparent;
            this.cbxInfo.Location = new System.Drawing.Point(410, 143);
            this.cbxInfo.Name = "cbxInfo";
            this.cbxInfo.Size = new System.Drawing.Size(68, 17);
            this.cbxInfo.TabIndex = 87;
            this.cbxInfo.Text = "informiert";
            this.cbxInfo.UseVisualStyleBackColor = false;
            this.cbxInfo.CheckedChanged += new System.EventHandler(this.cbxInfo_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 86;
            this.label9.Text = "Ziel:";
            // 
            // cobxZiel
            // 
            this.cobxZiel.FormattingEnabled = true;
            this.cobxZiel.Location = new System.Drawing.Point(399, 120);
            this.cobxZiel.Name = "cobxZiel";
            this.cobxZiel.Size = new System.Drawing.Size(254, 21);
            this.cobxZiel.TabIndex = 85;
            this.cobxZiel.SelectedIndexChanged += new System.EventHandler(this.cobxZiel_SelectedIndexChanged);
            // 
            // E_lblDiagnose
            // 
            this.E_lblDiagnose.Location = new System.Drawing.Point(12, 139);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(373, 31);
            this.E_lblDiagnose.TabIndex = 81;
            this.E_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            this.E_lblDiagnose.Click += new System.EventHandler(this.E_lblDiagnose_Click);
            // 
            // E_lblSignal
            // 
            this.E_lblSignal.AutoSize = true;
            this.E_lblSignal.Location = new System.Drawing.Point(12, 124);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.E_lblSignal.TabIndex = 80;
            this.E_lblSignal.Text = "19 - sonst. chirurgisch";
            this.E_lblSignal.Click += new System.EventHandler(this.E_lblSignal_Click);
            // 
            // E_lblGebDat
            // 
            this.E_lblGebDat.AutoSize = true;
            this.E_lblGebDat.Location = new System.Drawing.Point(12, 101);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.E_lblGebDat.TabIndex = 79;
            this.E_lblGebDat.Text = "* 21.07.1993";
            this.E_lblGebDat.Click += new System.EventHandler(this.E_lblGebDat_Click);
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(12, 84);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(151, 16);
            this.E_lblName.TabIndex = 78;
            this.E_lblName.Text = "Mustermann, Max";
            this.E_lblName.Click += new System.EventHandler(this.E_lblName_Click);
            // 
            // E_lblPid
            // 
            this.E_lblPid.AutoSize = true;
            this.E_lblPid.Location = new System.Drawing.Point(12, 64);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(34, 13);
            this.E_lblPid.TabIndex = 77;
            this.E_lblPid.Text = "Pid: 0";
            this.E_lblPid.Click += new System.EventHandler(this.E_lblPid_Click);
            // 
            // btnRMs7
            // 
            this.btnRMs7.Location = new System.Drawing.Point(504, 382);
            this.btnRMs7.Name = "btnRMs7";
            this.btnRMs7.Size = new System.Drawing.Size(150, 50);
            this.btnRMs7.TabIndex = 96;
            this.btnRMs7.TabStop = false;
            this.btnRMs7.Text = "                Einsatz erstellen";
            this.btnRMs7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRMs7.UseVisualStyleBackColor = true;
            this.btnRMs7.Click += new System.EventHandler(this.btnRMs7_Click);
            // 
            // panRMs7
            // 
            this.panRMs7.BackColor = System.Drawing.Color.LightGray;
            this.panRMs7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRMs7.Location = new System.Drawing.Point(648, 383);
            this.panRMs7.Name = "panRMs7";
            this.panRMs7.Size = new System.Drawing.Size(5, 48);
            this.panRMs7.TabIndex = 104;
            // 
            // lvEinsatzmittel
            // 
            this.lvEinsatzmittel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvEinsatzmittel.FullRowSelect = true;
            this.lvEinsatzmittel.GridLines = true;
            this.lvEinsatzmittel.Location = new System.Drawing.Point(128, 6);
            this.lvEinsatzmittel.Name = "lvEinsatzmittel";
            this.lvEinsatzmittel.Size = new System.Drawing.Size(510, 149);
            this.lvEinsatzmittel.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEinsatzmittel.TabIndex = 106;
            this.lvEinsatzmittel.UseCompatibleStateImageBehavior = false;
            this.lvEinsatzmittel.View = System.Windows.Forms.View.Details;
            this.lvEinsatzmittel.SelectedIndexChanged += new System.EventHandler(this.lvEinsatzmittel_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 157;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Funkruf";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Besetzung";
            this.columnHeader4.Width = 71;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Transport";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxTransport);
            this.groupBox1.Controls.Add(this.chkFreie);
            this.groupBox1.Controls.Add(this.cbxQuali);
            this.groupBox1.Controls.Add(this.lvEinsatzmittel);
            this.groupBox1.Controls.Add(this.rbAlle);
            this.groupBox1.Controls.Add(this.rbEA);
            this.groupBox1.Location = new System.Drawing.Point(15, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(638, 156);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selektierung";
            // 
            // cbxTransport
            // 
            this.cbxTransport.AutoSize = true;
            this.cbxTransport.Location = new System.Drawing.Point(6, 126);
            this.cbxTransport.Name = "cbxTransport";
            this.cbxTransport.Size = new System.Drawing.Size(89, 17);
            this.cbxTransport.TabIndex = 40;
            this.cbxTransport.Text = "nur Transport";
            this.cbxTransport.UseVisualStyleBackColor = true;
            this.cbxTransport.CheckedChanged += new System.EventHandler(this.cbxTransport_CheckedChanged);
            // 
            // chkFreie
            // 
            this.chkFreie.AutoSize = true;
            this.chkFreie.Location = new System.Drawing.Point(6, 103);
            this.chkFreie.Name = "chkFreie";
            this.chkFreie.Size = new System.Drawing.Size(95, 17);
            this.chkFreie.TabIndex = 36;
            this.chkFreie.Text = "nur freie Kräfte";
            this.chkFreie.UseVisualStyleBackColor = true;
            this.chkFreie.CheckedChanged += new System.EventHandler(this.chkFreie_CheckedChanged);
            // 
            // cbxQuali
            // 
            this.cbxQuali.Location = new System.Drawing.Point(6, 65);
            this.cbxQuali.Name = "cbxQuali";
            this.cbxQuali.Size = new System.Drawing.Size(95, 40);
            this.cbxQuali.TabIndex = 107;
            this.cbxQuali.Text = "Qualifikation beachten";
            this.cbxQuali.UseVisualStyleBackColor = true;
            this.cbxQuali.CheckedChanged += new System.EventHandler(this.cbxQuali_CheckedChanged);
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Location = new System.Drawing.Point(6, 19);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(42, 17);
            this.rbAlle.TabIndex = 39;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Alle";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
            // 
            // rbEA
            // 
            this.rbEA.AutoSize = true;
            this.rbEA.Location = new System.Drawing.Point(6, 42);
            this.rbEA.Name = "rbEA";
            this.rbEA.Size = new System.Drawing.Size(102, 17);
            this.rbEA.TabIndex = 38;
            this.rbEA.TabStop = true;
            this.rbEA.Text = "Einsatzabschnitt";
            this.rbEA.UseVisualStyleBackColor = true;
            this.rbEA.CheckedChanged += new System.EventHandler(this.rbEA_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 106;
            this.label1.Text = "Angeforderte Qualifikation:";
            // 
            // lblQuali
            // 
            this.lblQuali.AutoSize = true;
            this.lblQuali.Location = new System.Drawing.Point(150, 176);
            this.lblQuali.Name = "lblQuali";
            this.lblQuali.Size = new System.Drawing.Size(97, 13);
            this.lblQuali.TabIndex = 107;
            this.lblQuali.Text = "Rettungsschnecke";
            // 
            // cbxSoSi
            // 
            this.cbxSoSi.AutoSize = true;
            this.cbxSoSi.BackColor = System.Drawing.Color.Transparent;
            this.cbxSoSi.Location = new System.Drawing.Point(493, 143);
            this.cbxSoSi.Name = "cbxSoSi";
            this.cbxSoSi.Size = new System.Drawing.Size(48, 17);
            this.cbxSoSi.TabIndex = 108;
            this.cbxSoSi.Text = "SoSi";
            this.cbxSoSi.UseVisualStyleBackColor = false;
            // 
            // pictRMs7
            // 
            this.pictRMs7.BackColor = System.Drawing.Color.Transparent;
            this.pictRMs7.Enabled = false;
            this.pictRMs7.Image = global::ObroTia.Properties.Resources.Neu;
            this.pictRMs7.Location = new System.Drawing.Point(520, 392);
            this.pictRMs7.Name = "pictRMs7";
            this.pictRMs7.Size = new System.Drawing.Size(30, 30);
            this.pictRMs7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictRMs7.TabIndex = 97;
            this.pictRMs7.TabStop = false;
            // 
            // pictSave
            // 
            this.pictSave.BackColor = System.Drawing.Color.Transparent;
            this.pictSave.Enabled = false;
            this.pictSave.Image = ((System.Drawing.Image)(resources.GetObject("pictSave.Image")));
            this.pictSave.Location = new System.Drawing.Point(28, 391);
            this.pictSave.Name = "pictSave";
            this.pictSave.Size = new System.Drawing.Size(30, 30);
            this.pictSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave.TabIndex = 110;
            this.pictSave.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(12, 381);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 50);
            this.btnSave.TabIndex = 109;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "                Speichern";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Transport_int
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 444);
            this.Controls.Add(this.pictSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbxSoSi);
            this.Controls.Add(this.lblQuali);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panRMs7);
            this.Controls.Add(this.pictRMs7);
            this.Controls.Add(this.btnRMs7);
            this.Controls.Add(this.cobxAnfahrt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbxInfo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cobxZiel);
            this.Controls.Add(this.E_lblDiagnose);
            this.Controls.Add(this.E_lblSignal);
            this.Controls.Add(this.E_lblGebDat);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.E_lblPid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(682, 483);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(682, 483);
            this.Name = "Transport_int";
            this.Text = "Transport_int";
            this.Load += new System.EventHandler(this.Transport_int_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Transport_int_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictRMs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
