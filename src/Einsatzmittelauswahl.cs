using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Picks units for the open incident. rmc is 1 only when the dialog was left with the OK
    /// button; the caller then reads the selected items, whose Name is the unit id.
    /// </summary>
    public partial class Einsatzmittelauswahl : Form
    {
        public int rmc;

        public Einsatzmittelauswahl()
        {
            InitializeComponent();
        }

        private void Einsatzmittelauswahl_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            rmc = 0;
            listeFüllen();
        }

        /// <summary>
        /// Fills the list with all units, or with the current section's units when rbEA is checked
        /// and a section is set (EAid is not -1).
        /// </summary>
        private void listeFüllen()
        {
            List<Einsatzmittel> list = SANobjects.einsatzmittel;
            if (rbEA.Checked && MainForm.EAid != -1)
            {
                list = SANobjects.einsatzmittel.FindAll(x => x.abschnitt == MainForm.EAid);
            }

            lvEinsatzmittel.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                var listViewItem = new ListViewItem();

                listViewItem.Name = list[i].id.ToString();
                listViewItem.Text = list[i].funkruf;
                listViewItem.SubItems.Add(list[i].typ);
                listViewItem.SubItems.Add(list[i].status.ToString());
                listViewItem.SubItems.Add(MainForm.MEDqualifikationID2TXT_short(list[i].qualifikation));
                listViewItem.SubItems.Add(list[i].transport.ToString());
                lvEinsatzmittel.Items.Add(listViewItem);
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            listeFüllen();
        }

        private void rbEA_CheckedChanged(object sender, EventArgs e)
        {
            listeFüllen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            rmc = 1;
            Close();
        }
    }
}
