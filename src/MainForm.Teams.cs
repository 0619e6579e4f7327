/*
 * Turns the unit list and the MANV hospital overview held in SANobjects into stacks of WinForms
 * panels, one row per shown entry, placed top to bottom in fixed pixel steps. TeamsMCUpdateMULTI
 * first estimates how tall each list will be from those same steps. It then sizes the inner panels
 * and their scrollbars, clears the old rows with ZeilenEntfernen, and adds new panels while a
 * running y offset grows by the amounts used in the estimate. Every row puts the entry's id in its
 * control Names and hooks panEMdrag, panTeam_extend or panMC_extend, while each entry's extended
 * flag decides whether its patients or beds are listed. The spalten field picks a one-column or
 * two-column layout.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Reflection;
using System.Net.NetworkInformation;
using System.Collections;
using System.Linq;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the whole board from scratch on every call: units that are shown and assigned
        /// to a section (abschnitt &gt; 0), with a black header row at each change of section, then
        /// the MANV hospital overview. With one column both lists stack in panTeamsMC11. With two columns
        /// the units go into panTeamsMC11 and the overview into panTeamsMC21. Each panel's height
        /// is sized beforehand so its scrollbar range matches the content that will be drawn.
        /// </summary>
        private void TeamsMCUpdateMULTI()
        {
            //EM´s, Patienten und MANV
            //und abschnitte 

            //1. im vorraus einsortieren:
            var emsorted = SANobjects.einsatzmittel.FindAll(x => x.abschnitt > 0 && x.shown);
            //Sortier-Comparer:
            emsorted.Sort(new EAComparer());

            //update in UI-Thread:
            if (this.InvokeRequired)
            {
                // Invoke runs the nested call on the UI thread and blocks the caller until it is
                // done, so a worker thread returns only after the board is rebuilt. The list
                // filtered and sorted above is not handed over: the nested call filters and sorts
                // SANobjects.einsatzmittel again on the UI thread and uses that copy.
                this.Invoke((MethodInvoker)delegate
                {
                    TeamsMCUpdateMULTI();
                });
                // The return keeps the calling thread from going on to create and place controls
                // itself. Past this point every line runs on the UI thread, which owns the panels
                // being changed.
                return;
            }

            // Pixel heights of the unit list and the overview, summed from the same steps the
            // drawing loops later add to their y offsets: 30 for a collapsed row or a section
            // header, and 40 plus 20 per patient or bed for an expanded row.
            int teamsNeeded = 0;
            int mcoverNeeded = 0;

            #region GET NEEDED HEIGHT
            if (emsorted != null)
            {
                // Every entry of emsorted already passed the shown filter, so this is 30 px per
                // unit. Five units give 150 px before any header or patient lines are added.
                teamsNeeded += emsorted.FindAll(x => x.shown).Count * 30;
                // Only expanded units that have patients grow past 30 px. They add 10 plus 20 per
                // patient, so a unit with 3 patients takes 30 + 10 + 60 = 100 px, the same 40 +
                // 20·3 that the expanded branch adds to ypos.
                foreach (var em in emsorted.FindAll(x => x.shown && x.extended && x.patient.Count > 0))
                {
                    teamsNeeded += 10 + 20 * em.patient.Count;
                }
                // Reserves 30 px for every entry of KMeinsatzabschnitte, whether or not a shown
                // unit belongs to that section. With three sections and one used, the estimate is
                // 60 px taller than the rows that get drawn.
                teamsNeeded += SANobjects.KMeinsatzabschnitte.Count * 30;
            }
            // The overview is sized in the same way, but an expanded hospital grows by betten, its
            // bed count, rather than by the number of its listed patients.
            if (SANobjects.MCOverview != null)
            {
                mcoverNeeded += SANobjects.MCOverview.FindAll(x => x.shown).Count * 30;
                // Expanded hospitals with zero beds add nothing past their 30 px, which matches
                // the drawing branch that gives them a single plain row.
                foreach (var mc in SANobjects.MCOverview.FindAll(x => x.shown && x.extended && x.betten > 0))
                {
                    // With betten 4 this adds 10 + 80, for 120 px in all, the same 40 + 20·4 that
                    // the expanded overview branch adds to its y offset.
                    mcoverNeeded += 10 + 20 * mc.betten;
                }
            }
            #endregion

            //ggf. Panel an richtige Höhe anpassen
            #region TEAMS 1
            if (this.spalten == 1)
            {
                // In one column both lists go into panTeamsMC11, so its height is the sum of the
                // two estimates.
                var gesamt = teamsNeeded + mcoverNeeded;
                // A scrollbar is shown only when the content is taller than panTeamsMC10. Equal
                // heights count as fitting.
                if (gesamt > panTeamsMC10.Height)
                {
                    scrTeams1.Visible = true;
                    // The inner panel narrows by the scrollbar's width. Every row below takes its
                    // width from panTeamsMC11.Width, so this sizing has to come before any row is
                    // built, or the rows would reach under the bar.
                    panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                    panTeamsMC11.Height = gesamt;
                    // Maximum is the overflow in pixels: 500 px of content in a 300 px
                    // panTeamsMC10 gives 200.
                    scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                }
                else
                {
                    scrTeams1.Visible = false;
                    panTeamsMC11.Width = panTeamsMC10.Width;
                    // Without overflow the bar is hidden and the inner panel takes the full width.
                    // Its height still follows the content, so it can be shorter than
                    // panTeamsMC10.
                    panTeamsMC11.Height = gesamt;
                }

                // Running y offset inside panTeamsMC11. Units come first, and the overview carries
                // on from wherever the last unit row ended.
                int ypos = 0;

                #region EING. EM´s
                // Old rows are removed first because every control below is new and placed by
                // absolute position. Without this the new rows would pile over the previous ones,
                // and the old controls and their fonts would stay alive.
                ZeilenEntfernen(panTeamsMC11);
                // Each pass draws an optional section header and then the row for unit i, in the
                // order the comparer produced.
                for (int i = 0; i < emsorted.Count; i++)
                {
                    if (emsorted != null)
                    {
                        #region ABSCHNITTE
                        // The header sits in a try so that a unit whose abschnitt matches no entry
                        // in KMeinsatzabschnitte, where Find yields null and reading name throws,
                        // does not end the rebuild. By then the black bar is already added, so it
                        // stays without text, and because ypos was not advanced the unit row is
                        // placed at the same y.
                        try
                        {
                            // A header is drawn at the first unit and wherever the section id
                            // differs from the previous unit's. i == 0 is tested first, so
                            // emsorted[-1] is never read. Sections 2, 2, 5 give headers before the
                            // first and the third unit. Units of one section that are not adjacent
                            // would get a second header.
                            if (i == 0 || emsorted[i-1].abschnitt != emsorted[i].abschnitt)
                            {//neu zeichnen, anderer abschnitt
                                // A header is an outer panel holding a black inner panel with
                                // white text, 24 px high in a 30 px step, so 6 px of the column
                                // shows between rows.
                                Panel panABC = new Panel();
                                panABC.Location = new Point(0, ypos);
                                panABC.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panABC);

                                Panel panA = new Panel();
                                Label labA = new Label();
                                panA.Location = new Point(0, 0);
                                panA.Size = new Size(panABC.Width, 24);
                                panA.BackColor = Color.Black;
                                labA.ForeColor = Color.White;
                                panABC.Controls.Add(panA);

                                // The header text is the section's name, looked up by id each time
                                // a header is drawn.
                                labA.Text = SANobjects.KMeinsatzabschnitte.Find(x => x.id == emsorted[i].abschnitt).name;
                                labA.AutoSize = true;
                                labA.Location = new Point(6, 5);
                                panA.Controls.Add(labA);

                                // A header takes one 30 px step, as counted for each section in
                                // the estimate.
                                ypos += 30;
                            }
                        }
                        catch{}
                        #endregion

                        // Each unit takes one of three layouts: collapsed, expanded without
                        // patients, or expanded with patients. Only the last is taller than a
                        // single 30 px step.
                        if (!emsorted[i].extended)
                        {
                            #region NOT EXTENDED
                            // Every row is two panels: panEM holds the slot in the column and
                            // panEMs is the coloured bar inside it. Expanded rows make panEM
                            // taller so the patient box fits under the bar.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            // The Name is the unit's id and status joined by a degree sign. The
                            // same string is set on the bar, its label and any toggle label, so
                            // whichever of them raises an event carries both values.
                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;
                            // The context menu is set on the bar only. panEMdrag is hooked to both
                            // the bar and the label, so mouse movement over either reaches it,
                            // while the toggle glyph gets no drag handler.
                            panEMs.ContextMenuStrip = contextTeams;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;

                            // Status decides bar and text colour: 4 and 7 red, 3 yellow, 1 lime, 6
                            // white, 5 and 9 orange, 2 green with white text, 8 purple, and 0
                            // black with white text. Any other value leaves both at the control
                            // defaults.
                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            // The bar is added to its slot before the label, so the label's
                            // position is relative to the bar, not to the column.
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            // The label reads status, call sign and type: status 3 with funkruf X
                            // and typ Y shows "3  | X [Y]".
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            // AutoSize lets the label widen with its text. It is placed at 6,5
                            // inside the 24 px bar.
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            // The expand toggle is built only when there are patients to list. A
                            // collapsed unit with none gets no toggle and no double-click handler,
                            // so nothing on its row reaches panTeam_extend.
                            if (emsorted[i].patient.Count > 0)
                            {
                                //erweitern-Button
                                Label labMore = new Label();
                                // The glyph takes the label's colour, already set by the status
                                // chain, so it stays readable on the bar's colour. That is why it
                                // is built after the colour chain.
                                labMore.ForeColor = labEM.ForeColor;
                                // Each toggle gets a Font object of its own in Webdings. Because
                                // it differs from its parent's font, ZeilenEntfernen disposes it
                                // when the row is removed.
                                labMore.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                                // In Webdings this character shows as a symbol glyph, not as a
                                // digit. The collapse toggle of an expanded row uses a different
                                // character.
                                labMore.Text = "6";
                                labMore.Size = new Size(20, 20);
                                // The toggle is 20 px square and sits 27 px in from the bar's
                                // right edge.
                                labMore.Location = new Point(panEMs.Width - 27, 0);
                                labMore.Name = emsorted[i].id + "°" + emsorted[i].status;
                                panEMs.Controls.Add(labMore);

                                // A double-click on the bar or the label and a single click on the
                                // glyph all go to panTeam_extend, so the whole bar works as the
                                // toggle.
                                panEMs.DoubleClick += panTeam_extend;
                                labEM.DoubleClick += panTeam_extend;
                                labMore.Click += panTeam_extend;
                            }

                            // A collapsed row takes one 30 px step, as in the estimate.
                            ypos += 30;
                            #endregion
                        } 
                        else if (emsorted[i].patient.Count == 0)
                        { //KEINE PATIENTEN, aber EXTENDED
                            #region EXTENDED 0 PAT
                            // Expanded but with no patients: drawn like a collapsed row, but
                            // without any toggle or extend handler. The estimate also gives it
                            // only 30 px, because it adds extra height only for expanded units
                            // that have patients.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.ContextMenuStrip = contextTeams;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;

                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;

                            // Same status colour chain as the collapsed row. Colours are set on
                            // the bar and on the label's text before the label is added.
                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);
                            // One 30 px step, like a collapsed row.
                            ypos += 30;
                            #endregion
                        }
                        else
                        { //EXTENDED
                            #region EXTENDED
                            // The slot is 34 + 20 per patient high: the 24 px bar plus a patient
                            // box of 20·n + 10 that starts at y 24. With 2 patients the slot is 74
                            // px, and ypos then moves by 80, leaving the usual 6 px gap.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            panEM.Size = new Size(panTeamsMC11.Width, 34 + 20 * emsorted[i].patient.Count);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            // The bar keeps the 24 px height of a collapsed row; only the slot
                            // under it grows.
                            panEMs.Size = new Size(panEM.Width, 24);                               
                            panEMs.ContextMenuStrip = contextTeams;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;

                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;

                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            // The patient box is white, indented 16 px from the slot's left edge
                            // and 16 px narrower, so it stays inside the slot.
                            Panel panPat = new Panel();
                            panPat.Location = new Point(16, 24);
                            // The box is 10 px taller than its lines: 3 patients give 70 px, which
                            // ends at y 94 in a slot of 34 + 60 = 94.
                            panPat.Size = new Size(panEM.Width - 16, emsorted[i].patient.Count * 20 + 10);
                            panPat.BackColor = Color.White;
                            panEM.Controls.Add(panPat);


                            // Lines start 7 px into the box and step 20 px, so the last of n lines
                            // begins at 7 + 20(n−1), inside the box's 20n + 10 height.
                            int ypP = 7;
                            for (int p = 0; p < emsorted[i].patient.Count; p++)
                            {
                                // Each line is a LinkLabel with the patient id at x 6 and a plain
                                // label with the name at x 45. The two columns line up because
                                // both use the same y.
                                LinkLabel labMPlink = new LinkLabel();
                                labMPlink.Location = new Point(6, ypP);
                                labMPlink.Text = emsorted[i].patient.ElementAt(p).id.ToString();
                                labMPlink.AutoSize = true;

                                Label labMPidE = new Label();
                                labMPidE.Location = new Point(45, ypP);
                                labMPidE.Text = emsorted[i].patient.ElementAt(p).name;
                                labMPidE.AutoSize = true;

                                panPat.Controls.Add(labMPlink);
                                panPat.Controls.Add(labMPidE);
                                ypP += 20;
                            }


                            //einklappen-Button
                            Label labLess = new Label();
                            // The collapse toggle sits 2 px lower than the expand toggle and uses
                            // another glyph character. Its colour again comes from the status
                            // chain.
                            labLess.ForeColor = labEM.ForeColor;
                            labLess.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                            labLess.Text = "5";
                            labLess.Size = new Size(20, 20);
                            labLess.Location = new Point(panEMs.Width - 27, 2);
                            // Same Name as the bar and label, so the toggle carries the unit's id
                            // and status just as the expand toggle does.
                            labLess.Name = emsorted[i].id + "°" + emsorted[i].status;
                            panEMs.Controls.Add(labLess);

                            // The same panTeam_extend handler gets clicks from both the expand and
                            // the collapse toggle.
                            panEMs.DoubleClick += panTeam_extend;
                            labEM.DoubleClick += panTeam_extend;
                            labLess.Click += panTeam_extend;

                            // Advances by 40 + 20·n, the figure the estimate built as 30 + 10 +
                            // 20·n. For 3 patients that is 100 px.
                            ypos += 40 + 20 * emsorted[i].patient.Count;
                            #endregion
                        }
                    }
                }
                #endregion

                //MANV-OVERVIEW
                for (int i = 0; i < SANobjects.MCOverview.Count; i++)
                {
                    // Hidden hospitals are skipped without moving ypos, as they are left out of
                    // the estimate.
                    if (
                    SANobjects.MCOverview != null
                    && SANobjects.MCOverview[i].shown
                    )
                    {
                        #region MANV-OVERVIEW
                        // Hospital rows use the same three layouts as units, chosen by extended
                        // and by the bed count betten rather than by a patient list.
                        if (!SANobjects.MCOverview[i].extended)
                        {
                            #region NOT EXTENDED
                            // Overview rows use the same slot and bar pair, but get no context
                            // menu and no drag handler, and their Name holds only the id.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            // Status 1 gives deep sky blue with black text, 2 blue and 3 dark blue
                            // with white text. Other values keep the default colours.
                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            // Overview rows show only the hospital's name; status is shown through
                            // colour alone.
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            // The expand toggle exists only when betten is not zero, so a hospital
                            // with no beds cannot be opened from its collapsed row.
                            if (SANobjects.MCOverview[i].betten != 0)
                            {
                                //erweitern-Button
                                Label labMore = new Label();
                                labMore.ForeColor = labEM.ForeColor;
                                labMore.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                                labMore.Text = "6";
                                labMore.Size = new Size(20, 20);
                                labMore.Location = new Point(panEMs.Width - 27, 0);
                                labMore.Name = SANobjects.MCOverview[i].id.ToString();
                                panEMs.Controls.Add(labMore);

                                // Overview toggles go to panMC_extend rather than the unit
                                // handler, with the id in Name.
                                panEMs.DoubleClick += panMC_extend;
                                labEM.DoubleClick += panMC_extend;
                                labMore.Click += panMC_extend;
                            }

                            // One 30 px step, as in the estimate.
                            ypos += 30;
                            #endregion
                        }
                        else if (SANobjects.MCOverview[i].betten == 0)
                        { //KEINE Kapazität, aber EXTENDED
                            #region EXTENDED 0 Kapazität
                            // Expanded with zero beds: a single plain row without toggle or
                            // handlers, taking 30 px as the estimate expects.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);
                            // One 30 px step, matching the estimate, which skips zero-bed
                            // hospitals when adding bed lines.
                            ypos += 30;
                            #endregion
                        }
                        else
                        { //EXTENDED
                            #region EXTENDED
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos);
                            // The slot is 34 + 20·betten high. With 4 beds that is the 24 px bar
                            // plus a 90 px box, 114 px, and ypos then moves by 120.
                            panEM.Size = new Size(panTeamsMC11.Width, 34 + 20 * SANobjects.MCOverview[i].betten);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            Panel panPat = new Panel();
                            panPat.Location = new Point(16, 24);
                            // The box height follows betten, while the strips and lines drawn into
                            // it follow Brot + Bgelb + Bgrün. The two fit exactly only when betten
                            // equals that sum. If the sum is larger, the lower lines fall outside
                            // the box and are clipped.
                            panPat.Size = new Size(panEM.Width - 16, SANobjects.MCOverview[i].betten * 20 + 10);
                            panPat.BackColor = Color.White;
                            panEM.Controls.Add(panPat);


                            // The coloured side strips are 3 px wide at the box's left edge. They
                            // start at y 4 and stack red, yellow, green, each 20 px per bed of its
                            // category.
                            int ypP = 4;

                            //RED:
                            Panel panRed = new Panel();
                            panRed.Location = new Point(0, ypP);
                            // With Brot 2, Bgelb 1 and Bgrün 1 the strips cover y 4–44, 44–64 and
                            // 64–84. A category with zero beds gets a strip of zero height.
                            panRed.Size = new Size(3, 20 * SANobjects.MCOverview[i].Brot);
                            panRed.BackColor = Color.Red;
                            panPat.Controls.Add(panRed);
                            ypP += 20 * SANobjects.MCOverview[i].Brot;
                            //Y:
                            Panel panYellow = new Panel();
                            panYellow.Location = new Point(0, ypP);
                            panYellow.Size = new Size(3, 20 * SANobjects.MCOverview[i].Bgelb);
                            panYellow.BackColor = Color.Yellow;
                            panPat.Controls.Add(panYellow);
                            ypP += 20 * SANobjects.MCOverview[i].Bgelb;
                            //G:
                            Panel panGreen = new Panel();
                            panGreen.Location = new Point(0, ypP);
                            panGreen.Size = new Size(3, 20 * SANobjects.MCOverview[i].Bgrün);
                            panGreen.BackColor = Color.Green;
                            panPat.Controls.Add(panGreen);
                            ypP += 20 * SANobjects.MCOverview[i].Bgrün;

                            // Patients are split by triage: 1 red, 2 yellow, 3 green. Any other
                            // triage value is listed in none of the three groups.
                            List<OverviewPatient> patRot = new List<OverviewPatient>();
                            List<OverviewPatient> patGelb = new List<OverviewPatient>();
                            List<OverviewPatient> patGrün = new List<OverviewPatient>();

                            // The split keeps the original order within each group, so the first
                            // Brot red patients fill the red bed lines.
                            for (int j = 0; j < SANobjects.MCOverview[i].patient.Count; j++)
                            {
                                if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 1)
                                { //red
                                    patRot.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                                else if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 2)
                                { //yellow
                                    patGelb.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                                else  if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 3)
                                { //green
                                    patGrün.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                            }

                            // Lines start at y 7, 3 px below the strips, so each 20 px line sits
                            // beside its own strip segment.
                            int ypP2 = 7;
                            // One line per red bed. A patient fills it while any remain; after
                            // that the line shows "-" with an empty link. Red patients beyond Brot
                            // are not drawn. Brot 2 with one red patient gives the patient at y 7
                            // and "-" at y 27.
                            for (int j = 0; j < SANobjects.MCOverview[i].Brot; j++)
                            {
                                if (j < patRot.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patRot.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patRot.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    // The placeholder keeps the 20 px step, so the yellow lines
                                    // still start beside the yellow strip.
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }

                                ypP2 += 20;
                            }
                            // Yellow beds follow on from ypP2 where the red ones ended, with the
                            // same fill rule applied to patGelb.
                            for (int j = 0; j < SANobjects.MCOverview[i].Bgelb; j++)
                            {
                                if (j < patGelb.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patGelb.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patGelb.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    // Unfilled yellow bed: a blank link and a dash, same as for
                                    // red.
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                ypP2 += 20;
                            }
                            // Green beds come last, with the same fill rule applied to patGrün.
                            // With the counts above, the green line sits at y 67.
                            for (int j = 0; j < SANobjects.MCOverview[i].Bgrün; j++)
                            {
                                if (j < patGrün.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patGrün.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patGrün.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    // Unfilled green bed, shown as a dash.
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                ypP2 += 20;
                            }

                            //einklappen-Button
                            Label labLess = new Label();
                            // The collapse toggle takes the label's colour, set by the hospital
                            // status chain.
                            labLess.ForeColor = labEM.ForeColor;
                            labLess.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                            labLess.Text = "5";
                            labLess.Size = new Size(20, 20);
                            labLess.Location = new Point(panEMs.Width - 27, 2);
                            labLess.Name = SANobjects.MCOverview[i].id.ToString();
                            panEMs.Controls.Add(labLess);

                            // Bar, label and glyph all go to panMC_extend, so the whole bar works
                            // as the toggle.
                            panEMs.DoubleClick += panMC_extend;
                            labEM.DoubleClick += panMC_extend;
                            labLess.Click += panMC_extend;

                            // Advances by 40 + 20·betten, matching the estimate, whatever Brot,
                            // Bgelb and Bgrün add up to.
                            ypos += 40 + 20 * SANobjects.MCOverview[i].betten;
                            #endregion
                        }
                        #endregion
                    }
                }

            }
            #endregion
            #region TEAMS 2
            else if (this.spalten == 2)
            {
                // With two columns each inner panel is sized from its own list: units in
                // panTeamsMC11 against panTeamsMC10, and the overview in panTeamsMC21 against
                // panTeamsMC20, each with its own scrollbar.
                if (teamsNeeded > panTeamsMC10.Height)
                {
                    scrTeams1.Visible = true;
                    panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                    panTeamsMC11.Height = teamsNeeded;
                    // Overflow of the unit column alone: 400 px of units in a 250 px panTeamsMC10
                    // gives a Maximum of 150.
                    scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                }
                else
                {
                    scrTeams1.Visible = false;
                    panTeamsMC11.Width = panTeamsMC10.Width;
                    // Height follows the unit estimate even when it is shorter than panTeamsMC10.
                    panTeamsMC11.Height = teamsNeeded;
                }
                if (mcoverNeeded > panTeamsMC20.Height)
                {
                    scrTeams2.Visible = true;
                    panTeamsMC21.Width = panTeamsMC20.Width - scrTeams2.Width;
                    panTeamsMC21.Height = mcoverNeeded;
                    // Overflow of the overview column, worked out in the same way from
                    // mcoverNeeded.
                    scrTeams2.Maximum = panTeamsMC21.Height - panTeamsMC20.Height;
                }
                else
                {
                    scrTeams2.Visible = false;
                    panTeamsMC21.Width = panTeamsMC20.Width;
                    // Full width without a bar; height follows the overview estimate.
                    panTeamsMC21.Height = mcoverNeeded;
                }

                // The two columns keep separate offsets because their rows go into different
                // panels, and both start at the top.
                int ypos1 = 0;
                int ypos2 = 0;

                #region EING. EM´s
                // Old unit rows are removed here; the overview column is cleared just before its
                // own loop.
                ZeilenEntfernen(panTeamsMC11);
                for (int i = 0; i < emsorted.Count; i++)
                {
                    if (emsorted != null)
                    {
                        #region ABSCHNITTE
                        try
                        {
                            // Same header rule as in one column, tracked on ypos1. Sections must
                            // arrive grouped to get a single header each.
                            if (i == 0 || emsorted[i - 1].abschnitt != emsorted[i].abschnitt)
                            {//neu zeichnen, anderer abschnitt
                                Panel panABC = new Panel();
                                panABC.Location = new Point(0, ypos1);
                                panABC.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panABC);

                                Panel panA = new Panel();
                                Label labA = new Label();
                                panA.Location = new Point(0, 0);
                                panA.Size = new Size(panABC.Width, 24);
                                panA.BackColor = Color.Black;
                                labA.ForeColor = Color.White;
                                panABC.Controls.Add(panA);

                                // A lookup that finds nothing throws here, and the catch leaves a
                                // blank bar with ypos1 unchanged, as in the one-column layout.
                                labA.Text = SANobjects.KMeinsatzabschnitte.Find(x => x.id == emsorted[i].abschnitt).name;
                                labA.AutoSize = true;
                                labA.Location = new Point(6, 5);
                                panA.Controls.Add(labA);

                                ypos1 += 30;
                            }
                        }
                        catch { }
                        #endregion

                        // The unit rows match the one-column layout but are placed at ypos1.
                        if (!emsorted[i].extended)
                        {
                            #region NOT EXTENDED
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos1);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;
                            panEMs.ContextMenuStrip = contextTeams;

                            // Same status colour chain as in the one-column layout.
                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);

                            // Toggle only for units with patients, wired to panTeam_extend.
                            if (emsorted[i].patient.Count > 0)
                            {
                                //erweitern-Button
                                Label labMore = new Label();
                                labMore.ForeColor = labEM.ForeColor;
                                labMore.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                                labMore.Text = "6";
                                labMore.Size = new Size(20, 20);
                                labMore.Location = new Point(panEMs.Width - 27, 0);
                                labMore.Name = emsorted[i].id + "°" + emsorted[i].status;
                                panEMs.Controls.Add(labMore);

                                panEMs.DoubleClick += panTeam_extend;
                                labEM.DoubleClick += panTeam_extend;
                                labMore.Click += panTeam_extend;
                            }

                            // One 30 px step in the unit column.
                            ypos1 += 30;
                            #endregion
                        }
                        else if (emsorted[i].patient.Count == 0)
                        { //KEINE PATIENTEN, aber EXTENDED
                            #region EXTENDED 0 PAT
                            // Expanded without patients: a plain row without toggle, 30 px.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos1);
                            panEM.Size = new Size(panTeamsMC11.Width, 24);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.ContextMenuStrip = contextTeams;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;
                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;

                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);
                            // One 30 px step.
                            ypos1 += 30;
                            #endregion
                        }
                        else
                        { //EXTENDED
                            #region EXTENDED
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos1);
                            // The slot is 34 + 20 per patient high, sized as in the one-column
                            // layout.
                            panEM.Size = new Size(panTeamsMC11.Width, 34 + 20 * emsorted[i].patient.Count);
                            panTeamsMC11.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.ContextMenuStrip = contextTeams;
                            panEMs.MouseMove += panEMdrag;
                            labEM.MouseMove += panEMdrag;
                            panEMs.Name = emsorted[i].id + "°" + emsorted[i].status;

                            if (emsorted[i].status == 4 || emsorted[i].status == 7)
                            { //rot
                                panEMs.BackColor = Color.Red;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 3)
                            { //gelb
                                panEMs.BackColor = Color.Yellow;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 1)
                            { //grün
                                panEMs.BackColor = Color.Lime;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 6)
                            { //weiß
                                panEMs.BackColor = Color.White;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 5 || emsorted[i].status == 9)
                            { //orange
                                panEMs.BackColor = Color.Orange;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Green;
                                labEM.ForeColor = Color.White;
                            }
                            else if (emsorted[i].status == 8)
                            { //rededisziplin
                                panEMs.BackColor = Color.MediumPurple;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (emsorted[i].status == 0)
                            { //schwarz
                                panEMs.BackColor = Color.Black;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = emsorted[i].id + "°" + emsorted[i].status;
                            labEM.Text = emsorted[i].status + "  | " + emsorted[i].funkruf + " [" + emsorted[i].typ + "]";
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            Panel panPat = new Panel();
                            panPat.Location = new Point(16, 24);
                            // The patient box is 20·n + 10 high and indented 16 px.
                            panPat.Size = new Size(panEM.Width - 16, emsorted[i].patient.Count * 20 + 10);
                            panPat.BackColor = Color.White;
                            panEM.Controls.Add(panPat);


                            // Patient lines start at y 7 and step 20 px.
                            int ypP = 7;
                            for (int p = 0; p < emsorted[i].patient.Count; p++)
                            {
                                LinkLabel labMPlink = new LinkLabel();
                                labMPlink.Location = new Point(6, ypP);
                                labMPlink.Text = emsorted[i].patient.ElementAt(p).id.ToString();
                                labMPlink.AutoSize = true;

                                Label labMPidE = new Label();
                                labMPidE.Location = new Point(45, ypP);
                                labMPidE.Text = emsorted[i].patient.ElementAt(p).name;
                                labMPidE.AutoSize = true;

                                panPat.Controls.Add(labMPlink);
                                panPat.Controls.Add(labMPidE);
                                ypP += 20;
                            }


                            //einklappen-Button
                            Label labLess = new Label();
                            labLess.ForeColor = labEM.ForeColor;
                            labLess.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                            labLess.Text = "5";
                            labLess.Size = new Size(20, 20);
                            labLess.Location = new Point(panEMs.Width - 27, 2);
                            // Same id and status Name as the other controls of the row.
                            labLess.Name = emsorted[i].id + "°" + emsorted[i].status;
                            panEMs.Controls.Add(labLess);

                            panEMs.DoubleClick += panTeam_extend;
                            labEM.DoubleClick += panTeam_extend;
                            labLess.Click += panTeam_extend;

                            // Advances ypos1 by 40 + 20·n, matching the unit estimate.
                            ypos1 += 40 + 20 * emsorted[i].patient.Count;
                            #endregion
                        }
                    }
                }
                #endregion

                //MANV-OVERVIEW
                ZeilenEntfernen(panTeamsMC21);
                // The overview fills panTeamsMC21, taking widths from that panel. ypos1 plays no
                // part here, so the overview starts at the top of its own column.
                for (int i = 0; i < SANobjects.MCOverview.Count; i++)
                {
                    if (
                    SANobjects.MCOverview != null
                    && SANobjects.MCOverview[i].shown
                    )
                    {
                        #region MANV-OVERVIEW
                        if (!SANobjects.MCOverview[i].extended)
                        {
                            #region NOT EXTENDED
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos2);
                            // The width comes from panTeamsMC21, whose width was set by the
                            // column-two sizing above.
                            panEM.Size = new Size(panTeamsMC21.Width, 24);
                            panTeamsMC21.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            // Same hospital status colours as in the one-column layout.
                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            // Toggle only for a nonzero bed count, wired to panMC_extend.
                            if (SANobjects.MCOverview[i].betten != 0)
                            {
                                //erweitern-Button
                                Label labMore = new Label();
                                labMore.ForeColor = labEM.ForeColor;
                                labMore.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                                labMore.Text = "6";
                                labMore.Size = new Size(20, 20);
                                labMore.Location = new Point(panEMs.Width - 27, 0);
                                labMore.Name = SANobjects.MCOverview[i].id.ToString();
                                panEMs.Controls.Add(labMore);

                                panEMs.DoubleClick += panMC_extend;
                                labEM.DoubleClick += panMC_extend;
                                labMore.Click += panMC_extend;
                            }

                            // One 30 px step in the overview column.
                            ypos2 += 30;
                            #endregion
                        }
                        else if (SANobjects.MCOverview[i].betten == 0)
                        { //KEINE Kapazität, aber EXTENDED
                            #region EXTENDED 0 Kapazität
                            // Expanded with zero beds: a plain row without toggle, 30 px.
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos2);
                            panEM.Size = new Size(panTeamsMC21.Width, 24);
                            panTeamsMC21.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);
                            ypos2 += 30;
                            #endregion
                        }
                        else
                        { //EXTENDED
                            #region EXTENDED
                            Panel panEM = new Panel();
                            panEM.Location = new Point(0, ypos2);
                            // The slot is 34 + 20·betten high, as in the one-column layout.
                            panEM.Size = new Size(panTeamsMC21.Width, 34 + 20 * SANobjects.MCOverview[i].betten);
                            panTeamsMC21.Controls.Add(panEM);

                            Panel panEMs = new Panel();
                            Label labEM = new Label();
                            panEMs.Location = new Point(0, 0);
                            panEMs.Size = new Size(panEM.Width, 24);
                            panEMs.Name = SANobjects.MCOverview[i].id.ToString();

                            if (SANobjects.MCOverview[i].status == 1)
                            { //FULL
                                panEMs.BackColor = Color.DeepSkyBlue;
                                labEM.ForeColor = Color.Black;
                            }
                            else if (SANobjects.MCOverview[i].status == 2)
                            { //Einsatzbereit über Funk
                                panEMs.BackColor = Color.Blue;
                                labEM.ForeColor = Color.White;
                            }
                            else if (SANobjects.MCOverview[i].status == 3)
                            { //rededisziplin
                                panEMs.BackColor = Color.DarkBlue;
                                labEM.ForeColor = Color.White;
                            }
                            panEM.Controls.Add(panEMs);

                            labEM.Name = SANobjects.MCOverview[i].id.ToString();
                            labEM.Text = SANobjects.MCOverview[i].name;
                            labEM.AutoSize = true;
                            labEM.Location = new Point(6, 5);
                            panEMs.Controls.Add(labEM);


                            Panel panPat = new Panel();
                            panPat.Location = new Point(16, 24);
                            // The box follows betten, while the lines follow the per-category bed
                            // counts.
                            panPat.Size = new Size(panEM.Width - 16, SANobjects.MCOverview[i].betten * 20 + 10);
                            panPat.BackColor = Color.White;
                            panEM.Controls.Add(panPat);


                            // Strips stack red, yellow, green from y 4, 20 px per bed.
                            int ypP = 4;

                            //RED:
                            Panel panRed = new Panel();
                            panRed.Location = new Point(0, ypP);
                            panRed.Size = new Size(3, 20 * SANobjects.MCOverview[i].Brot);
                            panRed.BackColor = Color.Red;
                            panPat.Controls.Add(panRed);
                            ypP += 20 * SANobjects.MCOverview[i].Brot;
                            //Y:
                            Panel panYellow = new Panel();
                            panYellow.Location = new Point(0, ypP);
                            panYellow.Size = new Size(3, 20 * SANobjects.MCOverview[i].Bgelb);
                            panYellow.BackColor = Color.Yellow;
                            panPat.Controls.Add(panYellow);
                            ypP += 20 * SANobjects.MCOverview[i].Bgelb;
                            //G:
                            Panel panGreen = new Panel();
                            panGreen.Location = new Point(0, ypP);
                            panGreen.Size = new Size(3, 20 * SANobjects.MCOverview[i].Bgrün);
                            panGreen.BackColor = Color.Green;
                            panPat.Controls.Add(panGreen);
                            ypP += 20 * SANobjects.MCOverview[i].Bgrün;

                            // Patients are split by triage 1, 2 and 3; other values are not
                            // listed.
                            List<OverviewPatient> patRot = new List<OverviewPatient>();
                            List<OverviewPatient> patGelb = new List<OverviewPatient>();
                            List<OverviewPatient> patGrün = new List<OverviewPatient>();

                            for (int j = 0; j < SANobjects.MCOverview[i].patient.Count; j++)
                            {
                                if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 1)
                                { //red
                                    patRot.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                                else if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 2)
                                { //yellow
                                    patGelb.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                                else if (SANobjects.MCOverview[i].patient.ElementAt(j).triage == 3)
                                { //green
                                    patGrün.Add(SANobjects.MCOverview[i].patient.ElementAt(j));
                                }
                            }

                            // Bed lines start at y 7, and each category fills its beds in list
                            // order before showing dashes.
                            int ypP2 = 7;
                            for (int j = 0; j < SANobjects.MCOverview[i].Brot; j++)
                            {
                                if (j < patRot.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patRot.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patRot.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }

                                ypP2 += 20;
                            }
                            // Yellow beds continue after the red ones.
                            for (int j = 0; j < SANobjects.MCOverview[i].Bgelb; j++)
                            {
                                if (j < patGelb.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patGelb.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patGelb.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                ypP2 += 20;
                            }
                            // Green beds come last.
                            for (int j = 0; j < SANobjects.MCOverview[i].Bgrün; j++)
                            {
                                if (j < patGrün.Count)
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = patGrün.ElementAt(j).id.ToString();
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = patGrün.ElementAt(j).name;
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                else
                                {
                                    LinkLabel labMPlink = new LinkLabel();
                                    labMPlink.Location = new Point(6, ypP2);
                                    labMPlink.Text = "";
                                    labMPlink.AutoSize = true;

                                    Label labMPidE = new Label();
                                    labMPidE.Location = new Point(45, ypP2);
                                    labMPidE.Text = "-";
                                    labMPidE.AutoSize = true;

                                    panPat.Controls.Add(labMPlink);
                                    panPat.Controls.Add(labMPidE);
                                }
                                ypP2 += 20;
                            }

                            //einklappen-Button
                            Label labLess = new Label();
                            // The collapse glyph takes its colour from the status chain.
                            labLess.ForeColor = labEM.ForeColor;
                            labLess.Font = new Font("Webdings", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
                            labLess.Text = "5";
                            labLess.Size = new Size(20, 20);
                            labLess.Location = new Point(panEMs.Width - 27, 2);
                            labLess.Name = SANobjects.MCOverview[i].id.ToString();
                            panEMs.Controls.Add(labLess);

                            panEMs.DoubleClick += panMC_extend;
                            labEM.DoubleClick += panMC_extend;
                            labLess.Click += panMC_extend;

                            // Advances ypos2 by 40 + 20·betten, matching the overview estimate.
                            ypos2 += 40 + 20 * SANobjects.MCOverview[i].betten;
                            #endregion
                        }
                        #endregion
                    }
                }

            }
            #endregion
        }

        /// <summary>
        /// Takes every row off a column of the board and disposes it with its child controls. A
        /// font of a row's own (one that differs from its parent's, as the glyph labels get) is
        /// disposed with it.
        /// </summary>
        private static void ZeilenEntfernen(Control spalte)
        {
            // A copy of the collection is walked, because disposing a control removes it from its
            // parent's Controls, which would change the collection during the loop.
            foreach (Control c in spalte.Controls.Cast<Control>().ToList())
            {
                // Children are emptied first, depth first, so nested bars, labels and patient
                // boxes are disposed, along with their own fonts, before the row itself.
                ZeilenEntfernen(c);
                // A control with no font of its own reports its parent's Font instance, so this
                // reference test is false for it and a shared font is left alone; the Webdings
                // toggles have their own Font and are picked up. It runs before Dispose because
                // after that the control is detached from the parent.
                Font schrift = c.Font != spalte.Font ? c.Font : null;
                c.Dispose();
                // The font is disposed only after its control, so no live control is left holding
                // a disposed font.
                if (schrift != null) { schrift.Dispose(); }
            }
        }
    }
}
