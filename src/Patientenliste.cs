/*
 * Dialog for choosing one patient from its list view. After the dialog closes, the caller reads
 * the choice from Pid, which stays -1 if the dialog closes without a choice.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Patientenliste : Form
    {
        public Patientenliste()
        {
            InitializeComponent();
            // Nesting the icon in the button makes these coordinates relative to the button.
            pictEMadd.Top = 10;
            pictEMadd.Left = 15;
            btnEMadd.Controls.Add(pictEMadd);
        }

        private void btnEMadd_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the first column of the selected row. A failed parse sets Pid to 0. With
                // no selection, the indexer throws, the catch swallows it and the dialog stays
                // open.
                int.TryParse(lviPat.SelectedItems[0].Text, out Pid);
                Close();
            }
            catch { }
        }

        private void lviPat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lviPat.SelectedItems.Count == 0)
            {
                btnEMadd.Enabled = false;
                return;
            }
            else { btnEMadd.Enabled = true; }
        }

        private void Patientenliste_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            // The button stays disabled until a row is selected. Pid is reset so a reused dialog
            // starts at -1.
            btnEMadd.Enabled = false;
            Pid = -1;
        }
    }
}
