/*
 * Asks the user to pick a section for the forces from cobxAbschnitt, which the caller fills. The
 * button stays disabled until an entry is chosen, and clicking it records the choice in rmc.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class AbschnittÄndern : Form
    {
        public int rmc;
        public AbschnittÄndern()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // rmc keeps its default of 0 when the window is closed any other way, so a caller
            // reading it afterwards can tell a confirmed choice from a cancel.
            rmc = 1;
            this.Close();
        }

        private void AbschnittÄndern_Load(object sender, EventArgs e)
        {
            button1.Enabled = false;
            this.Text = "ObroTia " + SANobjects.Version;
        }

        private void cobxAbschnitt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxAbschnitt.SelectedIndex != -1)
            {
                button1.Enabled = true;
            }
        }
    }
}
