/*
 * Asks for a transport destination before a unit can be set to status 7, then sends the result as
 * one string through MainForm.sendstring. The caller fills time, Eid, EMid and Status before
 * showing the form. Choosing a destination type either refills cobxZO from SANobjects.MCOverview
 * or SANobjects.krankenhäuser, or shows the free-text box in the same place. btnSetzen stays
 * disabled until a destination is chosen or text is entered. Clicking it builds a destination
 * segment and a status segment, sends both together and closes the form.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Transportziel : Form
    {
        /// <summary>
        /// time's six components are sent unpadded in the status segment, so hour 9 and minute 5 go
        /// out as "9°5°", unlike the zero-padded HH°mm°ss of the chat form.
        /// </summary>
        public DateTime time;
        public int Eid;
        public int EMid;
        public int Status;

        public int rmc;

        public Transportziel()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The first segment carries connection id, 16, Eid, EMid, the destination type index
            // (0, 1 or 2) and the destination itself. The destination is an id for the first two
            // types and cleaned text for the third, and the segment closes with "°^".
            string statusPhrase = MainForm.tcpIPconnectionID.ToString() + "°16°";
            statusPhrase = statusPhrase + Eid.ToString() + "°";
            statusPhrase = statusPhrase + EMid.ToString() + "°";
            statusPhrase = statusPhrase + cobxZOtyp.SelectedIndex.ToString() + "°";
            switch (cobxZOtyp.SelectedIndex)
            {
                case 0:      // MC
                    if (cobxZO.SelectedIndex != -1)
                    {
                        try
                        {
                            // If the selected item is not of the expected type, the cast throws
                            // and the handler returns. Nothing is sent and the form stays open.
                            MCOverview MC = (MCOverview)cobxZO.SelectedItem;
                            statusPhrase = statusPhrase + MC.id.ToString() + "°^";
                        }
                        catch
                        {
                            return;
                        }
                    }
                    break;
                case 1:      // KH
                    if (cobxZO.SelectedIndex != -1)
                    {
                        try
                        {
                            Krankenhaus KH = (Krankenhaus)cobxZO.SelectedItem;
                            statusPhrase = statusPhrase + KH.id.ToString() + "°^";
                        }
                        catch
                        {
                            return;
                        }
                    }
                    break;
                case 2:      // Sonstige Ziele
                    // Transportziel_KeyPress keeps the separator characters out when they are
                    // typed, clean when they are pasted.
                    statusPhrase = statusPhrase + ETBeingabe.clean(tbxZO.Text) + "°^";
                    break;
            }
            // The second segment repeats connection id, Eid and EMid with 15, then adds Status and
            // the timestamp. It is appended to the same string, so both segments go out in one
            // sendstring call ending in '*'.
            statusPhrase = statusPhrase + MainForm.tcpIPconnectionID.ToString() + "°15°";
            statusPhrase = statusPhrase + Eid.ToString() + "°";
            statusPhrase = statusPhrase + EMid.ToString() + "°";
            statusPhrase = statusPhrase + Status.ToString() + "°";
            statusPhrase = statusPhrase + time.Year.ToString() + "°";
            statusPhrase = statusPhrase + time.Month.ToString() + "°";
            statusPhrase = statusPhrase + time.Day.ToString() + "°";
            statusPhrase = statusPhrase + time.Hour.ToString() + "°";
            statusPhrase = statusPhrase + time.Minute.ToString() + "°";
            statusPhrase = statusPhrase + time.Second.ToString() + "°*";
            MainForm.sendstring(statusPhrase);
            this.Close();
        }

        private void Transportziel_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version;
            btnSetzen.Enabled = false;
            // The form opens with the set button disabled and an exclamation sound, because it
            // interrupts a status change.
            System.Media.SystemSounds.Exclamation.Play();
        }

        private void cobxZOtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bracketed hint label shares its spot with the type combo box and is hidden once
            // any type is chosen.
            lblZOtyp.Visible = false;
            if (cobxZOtyp.SelectedIndex == 0)
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                for (int x = 0; x < SANobjects.MCOverview.Count; x++)
                {
                    cobxZO.Items.Add(SANobjects.MCOverview[x]);
                }
                // The button is disabled after the list is refilled, so an entry picked from the
                // previous list cannot leave it enabled for a destination that is no longer
                // selected.
                btnSetzen.Enabled = false;
            }
            else
            if (cobxZOtyp.SelectedIndex == 1)
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                for (int x = 0; x < SANobjects.krankenhäuser.Count; x++)
                {
                    cobxZO.Items.Add(SANobjects.krankenhäuser[x]);
                }
                btnSetzen.Enabled = false;
            }
            else
            if (cobxZOtyp.SelectedIndex == 2)
            {
                tbxZO.Visible = true;
                cobxZO.Visible = false;
                // Text may already be in tbxZO from an earlier switch to this type, so the button
                // state follows the current text rather than always being reset.
                if (tbxZO.Text == "")
                    btnSetzen.Enabled = false;
                else
                    btnSetzen.Enabled = true;
            }
        }
        private void cobxZO_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSetzen.Enabled = true;
        }

        private void tbxZO_TextChanged(object sender, EventArgs e)
        {
            if (tbxZO.Text == "")
                btnSetzen.Enabled = false;
            else
                btnSetzen.Enabled = true;
        }

        /// <summary>
        /// Same separator filter as the chat form. With KeyPreview on, it blocks these keys from
        /// reaching tbxZO.
        /// </summary>
        private void Transportziel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '°')
                e.Handled = true;
            if (e.KeyChar == '*')
                e.Handled = true;
            if (e.KeyChar == '^')
                e.Handled = true;
            if (e.KeyChar == '~')
                e.Handled = true;
        }
    }
}
