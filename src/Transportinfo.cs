/*
 * Shows one transport order and lets the user send an arrival or transport-start message for it.
 * The caller sets Tid first and then changes E_lblPid's text; that TextChanged event looks up the
 * transport with that Tid in SANobjects.transport, keeps it in t and fills the panel labels and
 * button states. Each button builds a °-separated string from t, sends it through
 * MainForm.sendstring and closes the form.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Transportinfo : Form
    {
        public Patient p = new Patient();
        /// <summary>
        /// Filled by E_lblPid_TextChanged; both button handlers read it, so they depend on that
        /// lookup having run.
        /// </summary>
        Transport t = new Transport(); 
        public int Tid;

        public Transportinfo()
        {
            InitializeComponent();

            // Each icon becomes a child of its button at (15,10) in button coordinates, so it sits
            // in the blank space left by the leading spaces in the button text.
            pictStorno.Top = 10;
            pictStorno.Left = 15;
            btnStorno.Controls.Add(pictStorno);

            pictTrans.Top = 10;
            pictTrans.Left = 15;
            btnTrans.Controls.Add(pictTrans);

            pictEMan.Top = 10;
            pictEMan.Left = 15;
            btnEMan.Controls.Add(pictEMan);
        }

        private void Transportinfo_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        /// <summary>
        /// Runs on every change of the pid label, not on Load, so Tid must already hold the wanted
        /// id when the caller sets E_lblPid.Text.
        /// </summary>
        private void E_lblPid_TextChanged(object sender, EventArgs e)
        {
            t = SANobjects.transport.Find(x => x.Tid.Equals(Tid));

            // Any typ other than 1 takes the internal branch. A ZOid above zero is looked up in
            // krankenhäuser here but in versorgung for internal transports; zero or less falls
            // back to the free text ZOtext.
            if (t.typ == 1) // externe Transportanforderung
            {
                lblIntExt.Text = "externer Transport [Kliniktransport]";
                lblStart.Text = SANobjects.versorgung.Find(x => x.id == t.MCid).ToString();
                if (t.ZOid > 0) lblZiel.Text = SANobjects.krankenhäuser.Find(x => x.id == t.ZOid).ToString();
                else lblZiel.Text = t.ZOtext;

                // Only statuses 2 and 3 enable the two buttons; for the other cases they keep the
                // disabled state set in the designer.
                switch (t.status)
                {
                    case 1: lblStatus.Text = "Transport angefordert";lblInfo.Text = "";  break;
                    case 2: lblStatus.Text = "Transport bestellt"; btnEMan.Enabled = true; btnTrans.Enabled = true; break;
                    case 3: lblStatus.Text = "Übergabe"; btnEMan.Enabled = true; btnTrans.Enabled = true; break;
                    default: lblStatus.Text = "??"; lblInfo.Text = ""; break;
                }
                if (t.ZOinfo)
                {
                    lblStatus.Text += " - Ziel informiert";
                }
                // Each vehicle is listed only when its flag is set and its id is non-zero, except
                // Taxi, which needs only its flag. A comma goes in once the text differs from the
                // bare prefix. With only NEF and RTW set, the text is "Fahrzeuge: " plus the NEF
                // entry, ", " and the RTW entry.
                if (t.status > 1)
                {
                    lblInfo.Text = "Fahrzeuge: ";
                    if (t.RTH && t.RTHid != 0) lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.RTHid).ToString();
                    if (t.NAW && t.NAWid != 0) { if (lblInfo.Text != "Fahrzeuge: ") lblInfo.Text += ", "; lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.NAWid).ToString(); }
                    if (t.NEF && t.NEFid != 0) { if (lblInfo.Text != "Fahrzeuge: ") lblInfo.Text += ", "; lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.NEFid).ToString(); }
                    if (t.RTW && t.RTWid != 0) { if (lblInfo.Text != "Fahrzeuge: ") lblInfo.Text += ", "; lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.RTWid).ToString(); }
                    if (t.KTW && t.KTWid != 0) { if (lblInfo.Text != "Fahrzeuge: ") lblInfo.Text += ", "; lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.KTWid).ToString(); }
                    if (t.Taxi) { if (lblInfo.Text != "Fahrzeuge: ") lblInfo.Text += ", "; lblInfo.Text += "Taxi"; }
                }
            }
            else
            {
                lblIntExt.Text = "interner Transport";
                lblStart.Text = SANobjects.versorgung.Find(x => x.id == t.MCid).ToString();
                if (t.ZOid > 0) lblZiel.Text = SANobjects.versorgung.Find(x => x.id == t.ZOid).ToString();
                else lblZiel.Text = t.ZOtext;

                switch (t.status)
                {
                    case 1: lblStatus.Text = "Transport angefordert"; lblInfo.Text = ""; break;
                    // Internal orders have no vehicle list; status 2 shows the Eid instead.
                    case 2: lblStatus.Text = "Einsatz angelegt"; lblInfo.Text = "Eid: "+t.Eid.ToString(); btnEMan.Enabled = true; btnTrans.Enabled = true; break;
                    default: lblStatus.Text = "??"; lblInfo.Text = ""; break;
                }
                if (t.ZOinfo)
                {
                    lblStatus.Text += " - Ziel informiert";
                }
            }
        }

        private void btnEMan_Click(object sender, EventArgs e)
        {
            if (t.typ == 1)
            { // externer Transport
                // Fields are connection id, message code, record id and action code, ending with
                // "°*". External orders use code 71 with Tid; internal ones use code 70 with Eid.
                String sendStr = MainForm.tcpIPconnectionID + "°71°" + t.Tid + "°" + "3°*";
                MainForm.sendstring(sendStr);
            }
            else // interner Transport
            {
                String sendStr = MainForm.tcpIPconnectionID + "°70°" + t.Eid + "°" + "4°*";
                MainForm.sendstring(sendStr);
            }
            this.Close();
        }

        private void btnTrans_Click(object sender, EventArgs e)
        {
            if (t.typ == 1)
            { // externer Transport
                // Same layout as btnEMan_Click, but with action 10 for external and 7 for internal
                // orders.
                String sendStr = MainForm.tcpIPconnectionID + "°71°" + t.Tid + "°" + "10°*";
                MainForm.sendstring(sendStr);
            }
            else // interner Transport
            {
                String sendStr = MainForm.tcpIPconnectionID + "°70°" + t.Eid + "°" + "7°*";
                MainForm.sendstring(sendStr);
            }
            this.Close();
        }
    }
}
