/*
 * Collects the server address, port, user and password; the caller sets sip, sport, user, infotext
 * and iplock before showing the dialog and reads the fields after it closes. Load copies the
 * presets into the boxes and resets closeapp to true, so only a valid connect click clears it. The
 * password box always starts empty.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Login dialog. closeapp is true unless the dialog was left with the connect button; with
    /// iplock set, only user and password can be changed.
    /// </summary>
    public partial class Login : Form
    {
        public string sip = "";
        public int sport;
        public string user = "";
        public string password = "";
        public bool closeapp = true;
        public string infotext = "";
        public bool iplock;

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [ANMELDUNG]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            closeapp = true;
            tbxIP.Text = sip;
            // A port of 0 counts as unset, so the port box keeps whatever text it already had.
            if (sport != 0) { tbxPort.Text = sport.ToString(); }
            tbxUser.Text = user;
            tbxPasswort.Text = "";
            tbxIP.ReadOnly = iplock;
            tbxPort.ReadOnly = iplock;
            lblInfo.Text = infotext;
        }

        private void btnVerbinden_Click(object sender, EventArgs e)
        {
            int port;
            // Both a parse failure and an out-of-range port keep the dialog open with an error,
            // e.g. "70000" is rejected and "8080" is accepted.
            if (!Int32.TryParse(tbxPort.Text, out port) || port < 1 || port > 65535)
            {
                lblInfo.Text = "EINGABEFEHLER\n\nDie Portnummer muss eine Zahl zwischen 1 und 65535 sein.";
                return;
            }
            // Only the address is trimmed; user and password are taken exactly as typed.
            sip = tbxIP.Text.Trim();
            sport = port;
            user = tbxUser.Text;
            password = tbxPasswort.Text;
            closeapp = false;
            Close();
        }

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            closeapp = true;
            Close();
        }

        private void Login_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Invalide Zeichen abblocken,
            // diese Zeichen werden vom System zur internen Kommunikation genutzt und verursachen Fehler/Probleme!
            if (e.KeyChar == '°') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
        }
    }
}
