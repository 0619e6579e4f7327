/*
 * Load sets the titles and runs suchen once with the empty search box; every string contains the
 * empty string and the id text is never null, so at first all entries are listed. Each text change
 * reruns suchen over the whole SANobjects.EinsatzOverview list and rebuilds the results from
 * scratch. A double-click sends a message with the chosen id through MainForm.sendstring and
 * closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Searches SANobjects.EinsatzOverview by id, objekt, street, town and caller while the user
    /// types. A double-click opens the incident in the main window.
    /// </summary>
    public partial class SearchEinsatz : Form
    {
        public SearchEinsatz()
        {
            InitializeComponent();
        }

        private void SearchEinsatz_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            suchen();
        }

        private static bool enthält(string feld, string text)
        {
            // Null fields never match; both sides are lowercased (the search text already in
            // suchen), so this is a case-insensitive substring test.
            return feld != null && feld.ToLower().Contains(text);
        }

        private void suchen()
        {
            // Trimmed, so surrounding spaces don't block a match; for example " 12 " becomes "12"
            // and matches the ids 123 and 412.
            string text = tbxSuche.Text.Trim().ToLower();
            lvErgebnis.Items.Clear();
            for (int i = 0; i < SANobjects.EinsatzOverview.Count; i++)
            {
                OverviewEinsatz ei = SANobjects.EinsatzOverview[i];
                if (enthält(ei.id.ToString(), text) || enthält(ei.objekt, text) || enthält(ei.straße, text) ||
                    enthält(ei.ort, text) || enthält(ei.meldender, text))
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = ei.id.ToString();
                    item.SubItems.Add(ei.objekt);
                    item.SubItems.Add(ei.straße);
                    item.SubItems.Add(ei.ort);
                    item.SubItems.Add(ei.meldender);
                    lvErgebnis.Items.Add(item);
                }
            }
        }

        private void tbxSuche_TextChanged(object sender, EventArgs e)
        {
            suchen();
        }

        private void lvErgebnis_DoubleClick(object sender, EventArgs e)
        {
            // A double-click can leave nothing selected, and returning here avoids indexing
            // SelectedItems[0].
            if (lvErgebnis.SelectedItems.Count == 0) { return; }
            // Fields are separated by '°' and the message ends with "°*", characters that KeyPress
            // keeps out of typed input; for example, connection id 3 and incident 42 give
            // "3°10°42°*".
            MainForm.sendstring(MainForm.tcpIPconnectionID + "°10°" + lvErgebnis.SelectedItems[0].Text + "°*");
            Close();
        }

        private void SearchEinsatz_KeyPress(object sender, KeyPressEventArgs e)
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
