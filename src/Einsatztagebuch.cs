/*
 * Opens modal ETBeingabe dialogs from the log window. One is blank, stamped with the current time
 * and SANobjects.Name for a new entry. The other is filled from the SANobjects.ETB entry whose id
 * matches the selected row's first-column text.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Operations log. MainForm.ETBupdate fills listView1; new entries and remarks are written in
    /// ETBeingabe, which sends them to the server.
    /// </summary>
    public partial class Einsatztagebuch : Form
    {
        public Einsatztagebuch()
        {
            InitializeComponent();
        }

        private void Einsatztagebuch_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            ETBeingabe eingabe = new ETBeingabe();
            // The exact DateTime goes into time; tbxTime only receives its formatted text.
            eingabe.time = DateTime.Now;
            eingabe.tbxID.Text = "[neu]";
            eingabe.tbxTime.Text = eingabe.time.ToString("dd.MM.yyyy - HH:mm:ss");
            eingabe.tbxAutor.Text = SANobjects.Name;
            // Only the new-entry path makes tbxEintrag editable; the double-click path leaves its
            // ReadOnly state untouched.
            eingabe.tbxEintrag.ReadOnly = false;
            eingabe.ShowDialog();
        }

        /// <summary>
        /// Opens the double-clicked entry; only its remark can be changed.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) { return; }
            // Ids are compared as strings because the row's Text holds the id as text; if nothing
            // matches, no dialog opens.
            ETB eintrag = SANobjects.ETB.Find(x => x.id.ToString() == listView1.SelectedItems[0].Text);
            if (eintrag == null) { return; }

            ETBeingabe eingabe = new ETBeingabe();
            eingabe.time = eintrag.zeit;
            eingabe.tbxID.Text = eintrag.id.ToString();
            eingabe.tbxTime.Text = eintrag.zeit.ToString("dd.MM.yyyy - HH:mm:ss");
            // tbxAuto gets X only for automatic entries; otherwise it keeps its initial text.
            if (eintrag.autoeintrag) { eingabe.tbxAuto.Text = "X"; }
            eingabe.tbxAutor.Text = eintrag.verfasser;
            eingabe.tbxEintrag.Text = eintrag.ereignis;
            eingabe.tbxBemerkung.Text = eintrag.bemerkung;
            eingabe.ShowDialog();
        }
    }
}
