/*
 * Lets the user pick a new status code and a destination, then keeps the choice in public fields
 * for the code that opens the form. Status buttons call Statusupdate, which recolors the indicator
 * panels and enables only the allowed next buttons. Choosing a destination type fills cobxZO from
 * SANobjects or switches to free text, and controls when saving is allowed. Saving sets rmz to 1
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace ObroTia
{
    public partial class StatusZO : Form
    {
        /// <summary>
        /// Last status chosen by a button, or -1 if none was pressed since construction or load.
        /// </summary>
        public int newStatus;
        /// <summary>
        /// Set to 1 once a destination type or destination is chosen; -1 means the destination was
        /// not touched.
        /// </summary>
        public int newTZ;
        /// <summary>
        /// Filled in the same order as the cobxZO items, so a selected index in cobxZO also indexes
        /// this list; KHlist works the same way for hospitals.
        /// </summary>
        public List<MCOverview> MClist = new List<MCOverview>();
        public List<Krankenhaus> KHlist = new List<Krankenhaus>();
        public StatusZO()
        {
            newStatus = -1;
            newTZ = -1;
            InitializeComponent();
            // The picture becomes a child of the button, so these coordinates are relative to the
            // button and the icon sits inside it.
            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            btnSpeichern.Controls.Add(pictSpeichern);

        }
        public void Statusupdate(int Status)
        {
            // Each call first resets all indicators to silver and all buttons to enabled, so only
            // the switch case decides the result; a status with no case, such as -1, leaves
            // everything reset.
            panS1.BackColor = Color.Silver;
            panS3.BackColor = Color.Silver;
            panS4.BackColor = Color.Silver;
            panS7.BackColor = Color.Silver;
            panS8.BackColor = Color.Silver;
            panS9.BackColor = Color.Silver;

            btnS1.Enabled = true;
            btnS3.Enabled = true;
            btnS4.Enabled = true;
            btnS7.Enabled = true;
            btnS8.Enabled = true;
            btnS9.Enabled = true;
            
            // Example: Statusupdate(7) colors panS7 red and disables buttons 3, 4 and 7, leaving
            // 1, 8 and 9 usable.
            switch (Status)
            {
                case 1: // RM
                    panS1.BackColor = Color.Lime;
                    btnS4.Enabled = false;
                    btnS7.Enabled = false;
                    btnS8.Enabled = false;
                    break;
                case 3: // am EE
                    panS3.BackColor = Color.Yellow;
                    btnS3.Enabled = false;
                    break;
                case 4: // am EO
                    panS4.BackColor = Color.Red;
                    btnS3.Enabled = false;
                    btnS4.Enabled = false;
                    break;
                case 7: // am NEF
                    panS7.BackColor = Color.Red;
                    btnS3.Enabled = false;
                    btnS4.Enabled = false;
                    btnS7.Enabled = false;
                    break;
                case 8: // am EO NEF
                    panS8.BackColor = Color.MediumPurple;
                    btnS3.Enabled = false;
                    btnS4.Enabled = false;
                    btnS7.Enabled = false;
                    btnS8.Enabled = false;
                    break;
                case 9:
                    panS9.BackColor = Color.Orange;
                    break;
            }
        }
        private void btnS1_Click(object sender, EventArgs e)
        {
            newStatus = 1;
            Statusupdate(newStatus);
        }
        private void btnS3_Click(object sender, EventArgs e)
        {
            newStatus = 3;
            Statusupdate(newStatus);
        }
        private void btnS4_Click(object sender, EventArgs e)
        {
            newStatus = 4;
            Statusupdate(newStatus);
        }
        private void btnS5_Click(object sender, EventArgs e)
        {
            newStatus = 5;
            Statusupdate(newStatus);
        }
        private void btnS7_Click(object sender, EventArgs e)
        {
            newStatus = 7;
            Statusupdate(newStatus);
        }
        private void btnS8_Click(object sender, EventArgs e)
        {
            newStatus = 8;
            Statusupdate(newStatus);
        }
        private void btnS9_Click(object sender, EventArgs e)
        {
            newStatus = 9;
            Statusupdate(newStatus);
        }
        private void cobxZOtyp_TextChanged(object sender, EventArgs e)
        {
            // The grey hint label lies under the list and shows only while no type is chosen.
            if (cobxZOtyp.Text == "")
            {
                lblZOtyp.Visible = true;
            }
            else
            {
                lblZOtyp.Visible = false;
            }
        }
        private void cobxZOtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            cobxZO.Enabled = true;
            newTZ = 1;
            // Types 0 and 1 copy the SANobjects collection into both cobxZO and the matching list,
            // and keep saving disabled until cobxZO reports a selection.
            if (cobxZOtyp.SelectedIndex == 0) // MC
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                MClist.Clear();
                for (int i = 0; i < SANobjects.MCOverview.Count; i++)
                {
                    cobxZO.Items.Add(SANobjects.MCOverview[i]);
                    MClist.Add(SANobjects.MCOverview[i]);
                }
                btnSpeichern.Enabled = false;
            }
            else if (cobxZOtyp.SelectedIndex == 1) // KH
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                KHlist.Clear();
                for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
                {
                    cobxZO.Items.Add(SANobjects.krankenhäuser[i]);
                    KHlist.Add(SANobjects.krankenhäuser[i]);
                }
                btnSpeichern.Enabled = false;
            }
            else if (cobxZOtyp.SelectedIndex == 2) // sonst.
            {
                // tbxZO and cobxZO share one position, so visibility decides which one is seen;
                // free text can be saved at once, even when empty.
                tbxZO.Visible = true;
                cobxZO.Visible = false;
                btnSpeichern.Enabled = true;

            }           
        }
        private void cobxZO_SelectedIndexChanged(object sender, EventArgs e)
        {
            newTZ = 1;
            btnSpeichern.Enabled = true;
        }
        private void tbxZO_TextChanged(object sender, EventArgs e)
        {
            newTZ = 1;
        }

        private void StatusZO_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            // Resetting on load keeps values from an earlier showing of the same instance from
            // carrying over; rmz 0 means closed without saving.
            newStatus = -1;
            newTZ = -1;
            rmz = 0;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // rmz 1 tells the caller the form closed through the save button.
            rmz = 1;
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control gets the key; setting Handled
        /// drops the character.
        /// </summary>
        private void StatusZO_KeyPress(object sender, KeyPressEventArgs e)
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
