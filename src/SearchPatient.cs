/*
 * Runs a live patient search. The load handler sets the window and version captions and calls
 * suchen, and the text-change handler calls it again. Each run clears lvErgebnis and refills it
 * from SANobjects.PatOverview with every patient whose id or name contains the trimmed,
 * lower-cased search text, showing id, name, gebdat and aufenthalt.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Searches SANobjects.PatOverview by id and name while the user types.
    /// </summary>
    public partial class SearchPatient : Form
    {
        public SearchPatient()
        {
            InitializeComponent();
        }

        private void SearchPatient_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            suchen();
        }

        /// <summary>
        /// A null field never matches. The search text must already be lower case, because only the
        /// field is lowered here: "Müller" with "mül" gives true.
        /// </summary>
        private static bool enthält(string feld, string text)
        {
            return feld != null && feld.ToLower().Contains(text);
        }

        private void suchen()
        {
            string text = tbxSuche.Text.Trim().ToLower();
            lvErgebnis.Items.Clear();
            for (int i = 0; i < SANobjects.PatOverview.Count; i++)
            {
                OverviewPatient pat = SANobjects.PatOverview[i];
                // Matching is by substring, so "12" lists ids 12, 112 and 120. An empty box
                // matches every patient through the id string.
                if (enthält(pat.id.ToString(), text) || enthält(pat.name, text))
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = pat.id.ToString();
                    item.SubItems.Add(pat.name);
                    item.SubItems.Add(pat.gebdat);
                    item.SubItems.Add(pat.aufenthalt);
                    lvErgebnis.Items.Add(item);
                }
            }
        }

        private void tbxSuche_TextChanged(object sender, EventArgs e)
        {
            suchen();
        }

        private void SearchPatient_KeyPress(object sender, KeyPressEventArgs e)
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
