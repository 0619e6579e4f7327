/*
 * Builds the board of units and sites as nested WinForms panels and labels inside scrolling
 * content panels, in one or two columns according to spalten. The method first moves itself onto
 * the UI thread. It then estimates each column's pixel height from the shown, extended, patient
 * and bed counts in SANobjects, and sizes the content panels and scrollbars from those estimates.
 * Finally it walks einsatzmittel and MCOverview in list order and adds one row per shown entry,
 * advancing a y offset by the same amounts the estimates used. Rows carry id-based Names and are
 * wired to panTeam_extend, panMC_extend, panEMdrag and contextTeams, so the handlers can tell from
 * the sender which entry was used.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
#endregion

namespace ObroTia
    {
        public partial class MainForm : Form
        {
            /// <summary>
            /// Takes no arguments and returns nothing. It reads SANobjects and spalten, and it
            /// changes only the child controls and sizes of panTeamsMC11 and panTeamsMC21 and the
            /// visibility and range of scrTeams1 and scrTeams2. Each call rebuilds the rows from
            /// the current lists, so it can be called again after shown, extended, status, patient
            /// or bed data change, and the board then shows the data as it stands at that moment.
            /// </summary>
            private void TeamsMCUpdateSINGLE()
            {
                // WinForms controls may only be touched on the thread that created them. When this
                // runs on another thread, Invoke calls the same method synchronously on the UI
                // thread. There InvokeRequired is false, so the real work happens in that second
                // call and the recursion is only one level deep.
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate {
                        // On the UI thread the check above is false, so this inner call goes
                        // straight to the layout code and does not invoke again.
                        TeamsMCUpdateSINGLE();
                        return;
                    });
                    // After Invoke returns, the rows have already been built on the UI thread.
                    // Returning here keeps the calling thread from running the layout code a
                    // second time against controls it does not own.
                    return;
                }
                // teamsNeeded is the estimated pixel height of the unit column, and mcoverNeeded is the estimated
                // height of the site column. With one column they are added together. With two
                // columns each one sizes its own scroll area.
                int teamsNeeded = 0;
                // Both estimates start at zero. If a list is null it adds nothing, and the content
                // panel sized from that estimate gets height 0.
                int mcoverNeeded = 0;
                // Only units whose shown flag is set count toward the estimate. The drawing loops
                // skip the same units and do not advance y for them, so the two stay consistent.
                if (SANobjects.einsatzmittel != null)
                {
                    // Every shown unit gets a 30 px slot, a 24 px bar plus a 6 px gap, whether it
                    // is collapsed or extended. For example, 4 shown units give 120 px here before
                    // any patient lists are counted.
                    teamsNeeded += SANobjects.einsatzmittel.FindAll(x => x.shown).Count * 30;
                    // A unit needs extra room only when it is shown, extended and has at least one
                    // patient. An extended unit with an empty patient list stays at its 30 px
                    // slot. With bool operands the single & gives the same result as &&.
                    foreach (Einsatzmittel em in SANobjects.einsatzmittel.FindAll(x => (x.shown & x.extended) && (x.patient.Count > 0)))
                    {
                        // The extra is 10 px of list padding plus 20 px per patient, which is what
                        // the extended row adds beyond 30 when it steps 40 + 20n. For example, 3
                        // patients add 70 px, so that unit takes 100 px in total.
                        teamsNeeded += 10 + (20 * em.patient.Count);
                    }
                    // Each entry of KMeinsatzabschnitte adds another 30 px to the unit column
                    // estimate, counted without any shown filter. With 4 shown units, one of them
                    // extended with 3 patients, and 2 such entries, teamsNeeded is 120 + 70 + 60 =
                    // 250.
                    teamsNeeded += SANobjects.KMeinsatzabschnitte.Count * 30;
                }
                // The site estimate follows the same scheme as the units, with the bed count
                // betten in place of the patient count.
                if (SANobjects.MCOverview != null)
                {
                    // Each shown site takes 30 px. Hidden sites are left out here and skipped in
                    // both drawing loops.
                    mcoverNeeded += SANobjects.MCOverview.FindAll(x => x.shown).Count * 30;
                    // A site gets the extra bed list room only when it is shown, extended and
                    // betten is positive. An extended site with betten 0 stays at 30 px, like its
                    // drawn row.
                    foreach (MCOverview mco in SANobjects.MCOverview.FindAll(x => (x.shown & x.extended) && (x.betten > 0)))
                    {
                        // For example, a shown, extended site with 5 beds adds 10 + 100 = 110 px,
                        // for a total of 140. That equals the 40 + 20·5 step used when the row is
                        // drawn.
                        mcoverNeeded += 10 + (20 * mco.betten);
                    }
                }
                // One-column layout: units and then sites are stacked in panTeamsMC11 with a
                // shared y offset. Values of spalten other than 1 or 2 leave the panels unchanged.
                if (spalten == 1)
                {
                    // y is the top of the next row inside panTeamsMC11. Unit rows use it first,
                    // and site rows continue from wherever the last unit row ended.
                    int y = 0;
                    // For example, 250 px of units and 140 px of sites give a content height of
                    // 390 px.
                    int height = teamsNeeded + mcoverNeeded;
                    // panTeamsMC10 is the visible viewport and panTeamsMC11 the content panel
                    // inside it. The scrollbar is needed only when the content is taller than the
                    // viewport.
                    if (height > panTeamsMC10.Height)
                    {
                        scrTeams1.Visible = true;
                        // The content is narrowed by the scrollbar's width before any row is
                        // created. Each row takes panTeamsMC11.Width as its width and places its
                        // glyph 27 px from that edge, so the glyph stays clear of the scrollbar.
                        panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                        panTeamsMC11.Height = height;
                        // The scroll range is the overflow. For example, 390 px of content in a
                        // 300 px viewport gives a Maximum of 90.
                        scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                    }
                    else
                    {
                        // The content fits, so the scrollbar is hidden and the content panel takes
                        // the full viewport width.
                        scrTeams1.Visible = false;
                        panTeamsMC11.Width = panTeamsMC10.Width;
                        // The height still follows the estimate, even when it is smaller than the
                        // viewport. For example, 120 px of content in a 300 px viewport gives a
                        // 120 px content panel.
                        panTeamsMC11.Height = height;
                    }
                    // The rebuild starts with ZeilenEntfernen on the content panel, and every row
                    // below is added from offset 0. In this layout only panTeamsMC11 is passed,
                    // and panTeamsMC21 is not touched.
                    ZeilenEntfernen(panTeamsMC11);
                    // Units are drawn in the order of einsatzmittel, so the list order is the
                    // board order. Each shown unit takes one of three shapes: a collapsed bar, an
                    // extended bar with no patients, or a bar followed by a patient list.
                    int iEM = 0;
                    while (iEM < SANobjects.einsatzmittel.Count)
                    {
                        // Hidden units add no row and leave y unchanged, which matches the
                        // estimate that also skips them.
                        if ((SANobjects.einsatzmittel != null) && SANobjects.einsatzmittel[iEM].shown)
                        {
                            // Collapsed unit: a 24 px status bar only. If the unit has
                            // patients, the bar also gets an expand glyph.
                            if (!SANobjects.einsatzmittel[iEM].extended)
                            {
                                // Each row is an outer panel at the current y that holds a 24 px
                                // inner bar panel. Only the outer panel's location depends on y,
                                // and every child is placed relative to it.
                                Panel panel = new Panel();
                                panel.Location = new Point(0, y);
                                panel.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel);
                                Panel panel2 = new Panel();
                                Label label = new Label();
                                panel2.Location = new Point(0, 0);
                                panel2.Size = new Size(panel.Width, 24);
                                // The bar's Name joins id and status with '°'. The label and the
                                // glyph get the same Name, so whichever of them raises a drag,
                                // click or double-click, the sender carries the same key. For
                                // example, id 12 with status 3 gives "12°3".
                                panel2.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                // Unit bars get the contextTeams menu. Site bars further down have
                                // no context menu.
                                panel2.ContextMenuStrip = contextTeams;
                                // Both the bar and its label send MouseMove to panEMdrag. A label
                                // receives the mouse events over its own area instead of its
                                // parent, so without the second handler a drag could not start on
                                // the text.
                                panel2.MouseMove += new MouseEventHandler(panEMdrag);
                                label.MouseMove += new MouseEventHandler(panEMdrag);
                                // Status chooses the bar colour and a text colour that contrasts
                                // with it. 4 and 7 share red, 5 and 9 share orange, and 2 and 0
                                // use white text on dark fills. All values from 0 to 9 are
                                // covered, and any other value keeps the default panel and label
                                // colours.
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel2.BackColor = Color.Red;
                                    label.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel2.BackColor = Color.Yellow;
                                    label.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel2.BackColor = Color.Lime;
                                    label.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel2.BackColor = Color.White;
                                    label.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel2.BackColor = Color.Orange;
                                    label.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel2.BackColor = Color.Green;
                                    label.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel2.BackColor = Color.MediumPurple;
                                    label.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel2.BackColor = Color.Black;
                                    label.ForeColor = Color.White;
                                }
                                // Every location is set explicitly, so the order of Controls.Add
                                // calls only decides parenting and not where things appear.
                                panel.Controls.Add(panel2);
                                label.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                // The text is the status, two spaces, a bar, funkruf, and then typ
                                // in square brackets. For example, status 2 gives "2  | " followed
                                // by funkruf and " [typ]".
                                label.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label.AutoSize = true;
                                // AutoSize lets the label grow with its text. The fixed offset of
                                // 6,5 keeps it inside the 24 px bar.
                                label.Location = new Point(6, 5);
                                panel2.Controls.Add(label);
                                // The expand glyph and the toggle handlers are attached only when
                                // the unit has patients. A collapsed unit with no patients
                                // therefore shows no glyph and cannot be toggled from this row.
                                if (SANobjects.einsatzmittel[iEM].patient.Count != 0)
                                {
                                    Label label2 = new Label();
                                    label2.ForeColor = label.ForeColor;
                                    // Webdings at 10 pt with GDI character set 2, the symbol set,
                                    // draws the single character as a glyph instead of a digit.
                                    // The glyph copies the label's text colour, so it is readable
                                    // on every bar colour chosen above.
                                    label2.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                    // Collapsed bars show "6". Expanded bars show "5" instead, at
                                    // a slightly lower y, and that is how the two states look
                                    // different.
                                    label2.Text = "6";
                                    label2.Size = new Size(20, 20);
                                    // The glyph is placed 27 px from the right edge of the
                                    // bar. This leaves room for its 20 px width plus a margin.
                                    label2.Location = new Point(panel2.Width - 27, 0);
                                    label2.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                    panel2.Controls.Add(label2);
                                    // The bar and the name label respond to a double-click, and
                                    // the glyph to a single click. All three go to panTeam_extend
                                    // and carry the same Name key.
                                    panel2.DoubleClick += new EventHandler(panTeam_extend);
                                    label.DoubleClick += new EventHandler(panTeam_extend);
                                    label2.Click += new EventHandler(panTeam_extend);
                                }
                                // A collapsed row steps 30 px whether or not it has patients,
                                // matching the 30 px per shown unit in teamsNeeded.
                                y += 30;
                            }
                            else if (SANobjects.einsatzmittel[iEM].patient.Count == 0)
                            {
                                // An extended unit with no patients gets the same bar as the
                                // collapsed case but no glyph and no toggle handlers. On screen it
                                // looks like a collapsed row, and it takes the same 30 px.
                                Panel panel3 = new Panel();
                                panel3.Location = new Point(0, y);
                                panel3.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel3);
                                Panel panel4 = new Panel();
                                Label label3 = new Label();
                                panel4.Location = new Point(0, 0);
                                panel4.Size = new Size(panel3.Width, 24);
                                // The context menu, the drag handlers and the Name key are the
                                // same as on the collapsed bar. Only the toggle wiring is left
                                // out.
                                panel4.ContextMenuStrip = contextTeams;
                                panel4.MouseMove += new MouseEventHandler(panEMdrag);
                                label3.MouseMove += new MouseEventHandler(panEMdrag);
                                panel4.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                // Same colour table as the collapsed bar. Six copies of this chain
                                // exist, three per layout, and a change to one status colour has
                                // to be made in all of them or rows will differ by state or
                                // layout.
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel4.BackColor = Color.Red;
                                    label3.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel4.BackColor = Color.Yellow;
                                    label3.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel4.BackColor = Color.Lime;
                                    label3.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel4.BackColor = Color.White;
                                    label3.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel4.BackColor = Color.Orange;
                                    label3.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel4.BackColor = Color.Green;
                                    label3.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel4.BackColor = Color.MediumPurple;
                                    label3.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel4.BackColor = Color.Black;
                                    label3.ForeColor = Color.White;
                                }
                                panel3.Controls.Add(panel4);
                                label3.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                label3.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label3.AutoSize = true;
                                label3.Location = new Point(6, 5);
                                panel4.Controls.Add(label3);
                                // A 30 px step, because the estimate adds no extra height for an
                                // extended unit with zero patients.
                                y += 30;
                            }
                            else
                            {
                                // An extended unit with patients: a 24 px bar over an indented
                                // white list with one 20 px line per patient.
                                Panel panel5 = new Panel();
                                panel5.Location = new Point(0, y);
                                // The outer panel is 34 + 20n px high: 24 for the bar plus
                                // 10 + 20n for the list. For example, 2 patients give 74 px; with
                                // the 40 + 20n step below that leaves a 6 px gap.
                                panel5.Size = new Size(panTeamsMC11.Width, 34 + (20 * SANobjects.einsatzmittel[iEM].patient.Count));
                                panTeamsMC11.Controls.Add(panel5);
                                Panel panel6 = new Panel();
                                Label label4 = new Label();
                                panel6.Location = new Point(0, 0);
                                panel6.Size = new Size(panel5.Width, 24);
                                panel6.ContextMenuStrip = contextTeams;
                                panel6.MouseMove += new MouseEventHandler(panEMdrag);
                                label4.MouseMove += new MouseEventHandler(panEMdrag);
                                // The bar uses the same id°status key as the other unit bars, so
                                // drag and toggle behave the same whether or not the list is open.
                                panel6.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                // The third copy of the unit colour table in this layout. It must
                                // match the two above so a unit keeps its colour when expanded.
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel6.BackColor = Color.Red;
                                    label4.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel6.BackColor = Color.Yellow;
                                    label4.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel6.BackColor = Color.Lime;
                                    label4.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel6.BackColor = Color.White;
                                    label4.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel6.BackColor = Color.Orange;
                                    label4.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel6.BackColor = Color.Green;
                                    label4.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel6.BackColor = Color.MediumPurple;
                                    label4.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel6.BackColor = Color.Black;
                                    label4.ForeColor = Color.White;
                                }
                                panel5.Controls.Add(panel6);
                                label4.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                label4.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label4.AutoSize = true;
                                label4.Location = new Point(6, 5);
                                panel6.Controls.Add(label4);
                                Panel panel7 = new Panel();
                                // The list is indented 16 px and starts directly below the
                                // 24 px bar.
                                panel7.Location = new Point(16, 24);
                                // The white list is 10 + 20n px high and sits from y 24 to y 34 +
                                // 20n, so it fills the outer panel to its bottom edge. It is 16 px
                                // narrower than the outer panel because of the indent.
                                panel7.Size = new Size(panel5.Width - 16, (SANobjects.einsatzmittel[iEM].patient.Count * 20) + 10);
                                panel7.BackColor = Color.White;
                                panel5.Controls.Add(panel7);
                                // Patient lines start 7 px into the list and step 20 px. With 2
                                // patients they sit at y 7 and 27 inside a 50 px list.
                                int ypP = 7;
                                // Patients are listed in the order of the unit's patient
                                // collection. ElementAt(j) takes the entry at position j.
                                for (int j = 0; j < SANobjects.einsatzmittel[iEM].patient.Count; j++)
                                {
                                    // Each patient line is a LinkLabel showing the id at x 6,
                                    // followed by a plain Label with the name at x 45.
                                    LinkLabel label5 = new LinkLabel();
                                    label5.Location = new Point(6, ypP);
                                    // The id is shown as LinkLabel text. No LinkClicked handler is
                                    // attached in this method.
                                    label5.Text = SANobjects.einsatzmittel[iEM].patient.ElementAt(j).id.ToString();
                                    label5.AutoSize = true;
                                    Label label6 = new Label();
                                    label6.Location = new Point(45, ypP);
                                    label6.Text = SANobjects.einsatzmittel[iEM].patient.ElementAt(j).name;
                                    label6.AutoSize = true;
                                    panel7.Controls.Add(label5);
                                    panel7.Controls.Add(label6);
                                    ypP += 20;
                                }
                                // The collapse glyph is built like the expand glyph but uses "5"
                                // at y 2. It takes its colour from the bar label so it shows on
                                // any status colour.
                                Label label7 = new Label();
                                label7.ForeColor = label4.ForeColor;
                                label7.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                label7.Text = "5";
                                label7.Size = new Size(20, 20);
                                label7.Location = new Point(panel6.Width - 27, 2);
                                label7.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                panel6.Controls.Add(label7);
                                // The toggle handlers are attached here without a check, because
                                // this branch is reached only when the unit has at least one
                                // patient.
                                panel6.DoubleClick += new EventHandler(panTeam_extend);
                                label4.DoubleClick += new EventHandler(panTeam_extend);
                                label7.Click += new EventHandler(panTeam_extend);
                                // The step is 40 + 20n: the 34 + 20n outer panel plus a 6 px gap.
                                // With 2 patients y moves by 80, which equals the 30 + (10 + 40)
                                // that teamsNeeded counted for this unit.
                                y += 40 + (20 * SANobjects.einsatzmittel[iEM].patient.Count);
                            }
                        }
                        // The index also advances for hidden units, so each list entry is visited
                        // exactly once.
                        iEM++;
                    }
                    // Site rows continue from the y where the unit rows ended, so in this layout
                    // the sites appear directly below the last unit.
                    int iMC = 0;
                    while (iMC < SANobjects.MCOverview.Count)
                    {
                        // Same shown filter as for units. Hidden sites leave y unchanged.
                        if ((SANobjects.MCOverview != null) && SANobjects.MCOverview[iMC].shown)
                        {
                            if (!SANobjects.MCOverview[iMC].extended)
                            {
                                Panel panel8 = new Panel();
                                panel8.Location = new Point(0, y);
                                panel8.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel8);
                                Panel panel9 = new Panel();
                                Label label8 = new Label();
                                panel9.Location = new Point(0, 0);
                                panel9.Size = new Size(panel8.Width, 24);
                                // Site controls are named by id alone, converted to a string by
                                // joining it to an empty string. Unlike unit rows, the key does
                                // not include the status.
                                panel9.Name = "" + SANobjects.MCOverview[iMC].id;
                                // Statuses 1, 2 and 3 map to three blues that get darker, with
                                // white text on the two darker ones. Other values keep the default
                                // colours.
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel9.BackColor = Color.DeepSkyBlue;
                                    label8.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel9.BackColor = Color.Blue;
                                    label8.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel9.BackColor = Color.DarkBlue;
                                    label8.ForeColor = Color.White;
                                }
                                panel8.Controls.Add(panel9);
                                label8.Name = "" + SANobjects.MCOverview[iMC].id;
                                label8.Text = SANobjects.MCOverview[iMC].name;
                                label8.AutoSize = true;
                                label8.Location = new Point(6, 5);
                                panel9.Controls.Add(label8);
                                // Any nonzero bed count adds the expand glyph and the panMC_extend
                                // wiring. A site with betten 0 shows neither and cannot be toggled
                                // from its row.
                                if (SANobjects.MCOverview[iMC].betten != 0)
                                {
                                    Label label9 = new Label();
                                    label9.ForeColor = label8.ForeColor;
                                    label9.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                    label9.Text = "6";
                                    label9.Size = new Size(20, 20);
                                    label9.Location = new Point(panel9.Width - 27, 0);
                                    label9.Name = "" + SANobjects.MCOverview[iMC].id;
                                    panel9.Controls.Add(label9);
                                    panel9.DoubleClick += new EventHandler(panMC_extend);
                                    label8.DoubleClick += new EventHandler(panMC_extend);
                                    label9.Click += new EventHandler(panMC_extend);
                                }
                                // A collapsed site takes 30 px, matching the per-site slot in
                                // mcoverNeeded.
                                y += 30;
                            }
                            else if (SANobjects.MCOverview[iMC].betten == 0)
                            {
                                // An extended site with no beds is drawn as a plain bar without
                                // glyph or toggle handlers, and it steps 30 px like a collapsed
                                // row.
                                Panel panel10 = new Panel();
                                panel10.Location = new Point(0, y);
                                panel10.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel10);
                                Panel panel11 = new Panel();
                                Label label10 = new Label();
                                panel11.Location = new Point(0, 0);
                                panel11.Size = new Size(panel10.Width, 24);
                                panel11.Name = "" + SANobjects.MCOverview[iMC].id;
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel11.BackColor = Color.DeepSkyBlue;
                                    label10.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel11.BackColor = Color.Blue;
                                    label10.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel11.BackColor = Color.DarkBlue;
                                    label10.ForeColor = Color.White;
                                }
                                panel10.Controls.Add(panel11);
                                label10.Name = "" + SANobjects.MCOverview[iMC].id;
                                label10.Text = SANobjects.MCOverview[iMC].name;
                                label10.AutoSize = true;
                                label10.Location = new Point(6, 5);
                                panel11.Controls.Add(label10);
                                // A 30 px step, because mcoverNeeded adds bed room only when
                                // betten is positive.
                                y += 30;
                            }
                            else
                            {
                                // An extended site with beds: a bar over a white list of bed slots
                                // grouped by triage colour, with a coloured strip on the left edge
                                // of each group.
                                Panel panel12 = new Panel();
                                panel12.Location = new Point(0, y);
                                // The height is 20·betten + 34. For example, 5 beds give
                                // 134 px, and the step of 40 + 20·betten leaves a 6 px gap.
                                panel12.Size = new Size(panTeamsMC11.Width, SANobjects.MCOverview[iMC].betten * 20 + 34);
                                panTeamsMC11.Controls.Add(panel12);
                                Panel panel13 = new Panel();
                                Label label11 = new Label();
                                panel13.Location = new Point(0, 0);
                                panel13.Size = new Size(panel12.Width, 24);
                                panel13.Name = "" + SANobjects.MCOverview[iMC].id;
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel13.BackColor = Color.DeepSkyBlue;
                                    label11.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel13.BackColor = Color.Blue;
                                    label11.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel13.BackColor = Color.DarkBlue;
                                    label11.ForeColor = Color.White;
                                }
                                panel12.Controls.Add(panel13);
                                label11.Name = "" + SANobjects.MCOverview[iMC].id;
                                label11.Text = SANobjects.MCOverview[iMC].name;
                                label11.AutoSize = true;
                                label11.Location = new Point(6, 5);
                                panel13.Controls.Add(label11);
                                Panel panel14 = new Panel();
                                panel14.Location = new Point(16, 24);
                                // The bed list is 10 + 20·betten px high below the 24 px bar. With
                                // 5 beds it is 110 px and ends exactly at the outer panel's 134 px
                                // bottom.
                                panel14.Size = new Size(panel12.Width - 16, (SANobjects.MCOverview[iMC].betten * 20) + 10);
                                panel14.BackColor = Color.White;
                                panel12.Controls.Add(panel14);
                                // The strips start at y 4, while the text lines start at 7. That
                                // way each 20 px strip segment frames the text of the slots it
                                // marks.
                                int ypP = 4;
                                Panel panel15 = new Panel();
                                panel15.Location = new Point(0, ypP);
                                // A 3 px strip on the left edge covers the red slots, 20 px per
                                // slot. Brot 2 gives a 40 px strip from y 4 to 44. With Brot 0 the
                                // strip has zero height.
                                panel15.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Brot);
                                panel15.BackColor = Color.Red;
                                panel14.Controls.Add(panel15);
                                // Each strip starts where the one before it ended. With Brot 2 and
                                // Bgelb 1 the yellow strip runs from 44 to 64, and green starts at
                                // 64.
                                ypP += 20 * SANobjects.MCOverview[iMC].Brot;
                                Panel panel16 = new Panel();
                                panel16.Location = new Point(0, ypP);
                                panel16.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Bgelb);
                                panel16.BackColor = Color.Yellow;
                                panel14.Controls.Add(panel16);
                                ypP += 20 * SANobjects.MCOverview[iMC].Bgelb;
                                Panel panel17 = new Panel();
                                panel17.Location = new Point(0, ypP);
                                panel17.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Bgrün);
                                panel17.BackColor = Color.Green;
                                panel14.Controls.Add(panel17);
                                ypP += 20 * SANobjects.MCOverview[iMC].Bgrün;
                                // Patients are grouped by triage value: 1 into red, 2 into yellow,
                                // 3 into green. A patient with any other triage value goes into
                                // none of the lists and is not shown in any slot.
                                List<OverviewPatient> patRot = new List<OverviewPatient>();
                                List<OverviewPatient> patGelb = new List<OverviewPatient>();
                                List<OverviewPatient> patGrün = new List<OverviewPatient>();
                                // The loop keeps the collection's order inside each colour, so the
                                // first red patient in the collection fills the first red slot.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].patient.Count; j++)
                                {
                                    if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 1)
                                    {
                                        patRot.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                    else if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 2)
                                    {
                                        patGelb.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                    else if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 3)
                                    {
                                        patGrün.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                }
                                // Text lines start at 7 and step 20 through all three groups
                                // without restarting, so the red, yellow and green slots follow
                                // each other in the same order as the strips.
                                int ypP2 = 7;
                                // The loop draws exactly Brot red slots, however many red patients
                                // there are. With Brot 3 and one red patient, slot 0 shows that
                                // patient and slots 1 and 2 show "-". If there are more red
                                // patients than Brot, only the first Brot of them appear.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Brot; j++)
                                {
                                    // A filled slot shows the id in a LinkLabel at x 6 and the
                                    // name at x 45, the same columns as the unit patient list.
                                    if (j < patRot.Count)
                                    {
                                        LinkLabel label12 = new LinkLabel();
                                        label12.Location = new Point(6, ypP2);
                                        label12.Text = patRot.ElementAt(j).id.ToString();
                                        label12.AutoSize = true;
                                        Label label13 = new Label();
                                        label13.Location = new Point(45, ypP2);
                                        label13.Text = patRot.ElementAt(j).name;
                                        label13.AutoSize = true;
                                        panel14.Controls.Add(label12);
                                        panel14.Controls.Add(label13);
                                    }
                                    else
                                    {
                                        // An empty slot keeps the same pair of controls, an empty
                                        // LinkLabel and "-", so every slot has the same layout and
                                        // the strips stay in line with the text.
                                        LinkLabel label14 = new LinkLabel();
                                        label14.Location = new Point(6, ypP2);
                                        label14.Text = "";
                                        label14.AutoSize = true;
                                        Label label15 = new Label();
                                        label15.Location = new Point(45, ypP2);
                                        label15.Text = "-";
                                        label15.AutoSize = true;
                                        panel14.Controls.Add(label14);
                                        panel14.Controls.Add(label15);
                                    }
                                    // y advances whether the slot is filled or empty, so each slot
                                    // takes exactly 20 px, the height its strip segment assumed.
                                    ypP2 += 20;
                                }
                                // Yellow slots continue from where red stopped. With Brot 2 the
                                // first yellow line is at 7 + 40 = 47.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Bgelb; j++)
                                {
                                    if (j < patGelb.Count)
                                    {
                                        LinkLabel label16 = new LinkLabel();
                                        label16.Location = new Point(6, ypP2);
                                        label16.Text = patGelb.ElementAt(j).id.ToString();
                                        label16.AutoSize = true;
                                        Label label17 = new Label();
                                        label17.Location = new Point(45, ypP2);
                                        label17.Text = patGelb.ElementAt(j).name;
                                        label17.AutoSize = true;
                                        panel14.Controls.Add(label16);
                                        panel14.Controls.Add(label17);
                                    }
                                    else
                                    {
                                        LinkLabel label18 = new LinkLabel();
                                        label18.Location = new Point(6, ypP2);
                                        label18.Text = "";
                                        label18.AutoSize = true;
                                        Label label19 = new Label();
                                        label19.Location = new Point(45, ypP2);
                                        label19.Text = "-";
                                        label19.AutoSize = true;
                                        panel14.Controls.Add(label18);
                                        panel14.Controls.Add(label19);
                                    }
                                    ypP2 += 20;
                                }
                                // Green follows yellow in the same way. With Brot 2 and Bgelb 1
                                // the first green line is at 7 + 60 = 67.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Bgrün; j++)
                                {
                                    if (j < patGrün.Count)
                                    {
                                        LinkLabel label20 = new LinkLabel();
                                        label20.Location = new Point(6, ypP2);
                                        label20.Text = patGrün.ElementAt(j).id.ToString();
                                        label20.AutoSize = true;
                                        Label label21 = new Label();
                                        label21.Location = new Point(45, ypP2);
                                        label21.Text = patGrün.ElementAt(j).name;
                                        label21.AutoSize = true;
                                        panel14.Controls.Add(label20);
                                        panel14.Controls.Add(label21);
                                    }
                                    else
                                    {
                                        LinkLabel label22 = new LinkLabel();
                                        label22.Location = new Point(6, ypP2);
                                        label22.Text = "";
                                        label22.AutoSize = true;
                                        Label label23 = new Label();
                                        label23.Location = new Point(45, ypP2);
                                        label23.Text = "-";
                                        label23.AutoSize = true;
                                        panel14.Controls.Add(label22);
                                        panel14.Controls.Add(label23);
                                    }
                                    ypP2 += 20;
                                }
                                // The collapse glyph for the site bar uses the bar label's colour,
                                // so it shows on all three blues.
                                Label label24 = new Label();
                                label24.ForeColor = label11.ForeColor;
                                label24.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                label24.Text = "5";
                                label24.Size = new Size(20, 20);
                                label24.Location = new Point(panel13.Width - 27, 2);
                                label24.Name = "" + SANobjects.MCOverview[iMC].id;
                                panel13.Controls.Add(label24);
                                // The toggle handlers are attached without a check, because this
                                // branch is reached only when betten is nonzero.
                                panel13.DoubleClick += new EventHandler(panMC_extend);
                                label11.DoubleClick += new EventHandler(panMC_extend);
                                label24.Click += new EventHandler(panMC_extend);
                                // With betten 5, y moves by 140 px, the same 30 + 110 that
                                // mcoverNeeded counted. The step is based on betten, not on Brot +
                                // Bgelb + Bgrün, so the row's height follows the bed count.
                                y += 40 + (SANobjects.MCOverview[iMC].betten * 20);
                            }
                        }
                        // The index advances for hidden sites too, so the loop visits every list
                        // entry once.
                        iMC++;
                    }
                }
                else if (spalten == 2)
                {
                    // Two-column layout: units go into panTeamsMC11 and sites into panTeamsMC21.
                    // Each column has its own y offset (ypos1, ypos2) and its own scrollbar.
                    int ypos1 = 0;
                    // Sites have their own content panel in this layout, so ypos2 starts at the
                    // top of panTeamsMC21 and does not depend on how many units were drawn.
                    int ypos2 = 0;
                    // The unit column is sized from teamsNeeded alone, so sites no longer count toward its
                    // scroll range.
                    if (teamsNeeded > panTeamsMC10.Height)
                    {
                        scrTeams1.Visible = true;
                        panTeamsMC11.Width = panTeamsMC10.Width - scrTeams1.Width;
                        panTeamsMC11.Height = teamsNeeded;
                        // For example, 250 px of units in a 200 px panTeamsMC10 shows scrTeams1
                        // with a Maximum of 50.
                        scrTeams1.Maximum = panTeamsMC11.Height - panTeamsMC10.Height;
                    }
                    else
                    {
                        scrTeams1.Visible = false;
                        panTeamsMC11.Width = panTeamsMC10.Width;
                        // The unit column fits, so the scrollbar is hidden and the content panel
                        // gets the full viewport width and the estimated height.
                        panTeamsMC11.Height = teamsNeeded;
                    }
                    // The site column uses the same viewport and content scheme with panTeamsMC20
                    // and panTeamsMC21 and sizes from mcoverNeeded.
                    if (mcoverNeeded > panTeamsMC20.Height)
                    {
                        scrTeams2.Visible = true;
                        panTeamsMC21.Width = panTeamsMC20.Width - scrTeams2.Width;
                        panTeamsMC21.Height = mcoverNeeded;
                        // For example, 400 px of sites in a 300 px panTeamsMC20 shows scrTeams2
                        // with a Maximum of 100. With 140 px it would stay hidden.
                        scrTeams2.Maximum = panTeamsMC21.Height - panTeamsMC20.Height;
                    }
                    else
                    {
                        scrTeams2.Visible = false;
                        panTeamsMC21.Width = panTeamsMC20.Width;
                        // The site content panel takes the full width of its viewport, and its
                        // height is the site estimate, which is 0 when MCOverview is null.
                        panTeamsMC21.Height = mcoverNeeded;
                    }
                    // At this point only the unit panel is passed to ZeilenEntfernen. The site
                    // panel gets its own call just before the site loop, after all unit rows are
                    // in place.
                    ZeilenEntfernen(panTeamsMC11);
                    int iEM = 0;
                    // Same unit drawing as in the one-column layout. The only difference is that
                    // the offset variable is ypos1, so the two copies must be kept in step.
                    while (iEM < SANobjects.einsatzmittel.Count)
                    {
                        // Hidden units are skipped and ypos1 stays where it is, matching the
                        // estimate.
                        if ((SANobjects.einsatzmittel != null) && SANobjects.einsatzmittel[iEM].shown)
                        {
                            if (!SANobjects.einsatzmittel[iEM].extended)
                            {
                                // Rows here use the panTeamsMC11.Width set by the two-column
                                // sizing. That is narrower than the viewport when scrTeams1 is
                                // visible, so each row ends before the scrollbar.
                                Panel panel18 = new Panel();
                                panel18.Location = new Point(0, ypos1);
                                panel18.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel18);
                                Panel panel19 = new Panel();
                                Label label25 = new Label();
                                panel19.Location = new Point(0, 0);
                                panel19.Size = new Size(panel18.Width, 24);
                                // The same id°status key as in the one-column rows, so panEMdrag
                                // and panTeam_extend see the same Names in both layouts.
                                panel19.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                panel19.MouseMove += new MouseEventHandler(panEMdrag);
                                label25.MouseMove += new MouseEventHandler(panEMdrag);
                                panel19.ContextMenuStrip = contextTeams;
                                // The same colour table as the one-column unit rows. A status
                                // outside 0 to 9 keeps the default colours.
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel19.BackColor = Color.Red;
                                    label25.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel19.BackColor = Color.Yellow;
                                    label25.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel19.BackColor = Color.Lime;
                                    label25.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel19.BackColor = Color.White;
                                    label25.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel19.BackColor = Color.Orange;
                                    label25.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel19.BackColor = Color.Green;
                                    label25.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel19.BackColor = Color.MediumPurple;
                                    label25.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel19.BackColor = Color.Black;
                                    label25.ForeColor = Color.White;
                                }
                                panel18.Controls.Add(panel19);
                                label25.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                label25.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label25.AutoSize = true;
                                label25.Location = new Point(6, 5);
                                panel19.Controls.Add(label25);
                                // The glyph and the toggle handlers are added only for units with
                                // patients, as in the one-column layout.
                                if (SANobjects.einsatzmittel[iEM].patient.Count != 0)
                                {
                                    Label label26 = new Label();
                                    label26.ForeColor = label25.ForeColor;
                                    // The same Webdings symbol font setup as the other glyphs. It
                                    // has to stay in step so the states look the same in both
                                    // layouts.
                                    label26.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                    label26.Text = "6";
                                    label26.Size = new Size(20, 20);
                                    label26.Location = new Point(panel19.Width - 27, 0);
                                    label26.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                    panel19.Controls.Add(label26);
                                    panel19.DoubleClick += new EventHandler(panTeam_extend);
                                    label25.DoubleClick += new EventHandler(panTeam_extend);
                                    label26.Click += new EventHandler(panTeam_extend);
                                }
                                // Each collapsed unit row takes a 30 px slot, matching the
                                // estimate teamsNeeded.
                                ypos1 += 30;
                            }
                            else if (SANobjects.einsatzmittel[iEM].patient.Count == 0)
                            {
                                // An extended unit without patients gets a bar with no glyph and
                                // no toggle handlers, and moves ypos1 by 30 px.
                                Panel panel20 = new Panel();
                                panel20.Location = new Point(0, ypos1);
                                panel20.Size = new Size(panTeamsMC11.Width, 24);
                                panTeamsMC11.Controls.Add(panel20);
                                Panel panel21 = new Panel();
                                Label label27 = new Label();
                                panel21.Location = new Point(0, 0);
                                panel21.Size = new Size(panel20.Width, 24);
                                panel21.ContextMenuStrip = contextTeams;
                                panel21.MouseMove += new MouseEventHandler(panEMdrag);
                                label27.MouseMove += new MouseEventHandler(panEMdrag);
                                panel21.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                // Another copy of the unit colour table. It has to be changed
                                // together with the other five.
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel21.BackColor = Color.Red;
                                    label27.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel21.BackColor = Color.Yellow;
                                    label27.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel21.BackColor = Color.Lime;
                                    label27.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel21.BackColor = Color.White;
                                    label27.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel21.BackColor = Color.Orange;
                                    label27.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel21.BackColor = Color.Green;
                                    label27.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel21.BackColor = Color.MediumPurple;
                                    label27.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel21.BackColor = Color.Black;
                                    label27.ForeColor = Color.White;
                                }
                                panel20.Controls.Add(panel21);
                                label27.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                label27.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label27.AutoSize = true;
                                label27.Location = new Point(6, 5);
                                panel21.Controls.Add(label27);
                                // A 30 px step, because teamsNeeded adds no extra height for an
                                // extended unit with an empty patient list.
                                ypos1 += 30;
                            }
                            else
                            {
                                Panel panel22 = new Panel();
                                panel22.Location = new Point(0, ypos1);
                                // The outer height is again 34 + 20n. With 1 patient the panel is
                                // 54 px, and the 60 px step leaves a 6 px gap.
                                panel22.Size = new Size(panTeamsMC11.Width, 34 + (20 * SANobjects.einsatzmittel[iEM].patient.Count));
                                panTeamsMC11.Controls.Add(panel22);
                                Panel panel23 = new Panel();
                                Label label28 = new Label();
                                panel23.Location = new Point(0, 0);
                                panel23.Size = new Size(panel22.Width, 24);
                                panel23.ContextMenuStrip = contextTeams;
                                panel23.MouseMove += new MouseEventHandler(panEMdrag);
                                label28.MouseMove += new MouseEventHandler(panEMdrag);
                                panel23.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                if ((SANobjects.einsatzmittel[iEM].status == 4) || (SANobjects.einsatzmittel[iEM].status == 7))
                                {
                                    panel23.BackColor = Color.Red;
                                    label28.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 3)
                                {
                                    panel23.BackColor = Color.Yellow;
                                    label28.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 1)
                                {
                                    panel23.BackColor = Color.Lime;
                                    label28.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 6)
                                {
                                    panel23.BackColor = Color.White;
                                    label28.ForeColor = Color.Black;
                                }
                                else if ((SANobjects.einsatzmittel[iEM].status == 5) || (SANobjects.einsatzmittel[iEM].status == 9))
                                {
                                    panel23.BackColor = Color.Orange;
                                    label28.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 2)
                                {
                                    panel23.BackColor = Color.Green;
                                    label28.ForeColor = Color.White;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 8)
                                {
                                    panel23.BackColor = Color.MediumPurple;
                                    label28.ForeColor = Color.Black;
                                }
                                else if (SANobjects.einsatzmittel[iEM].status == 0)
                                {
                                    panel23.BackColor = Color.Black;
                                    label28.ForeColor = Color.White;
                                }
                                panel22.Controls.Add(panel23);
                                label28.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                label28.Text = SANobjects.einsatzmittel[iEM].status + "  | " + SANobjects.einsatzmittel[iEM].funkruf + " [" + SANobjects.einsatzmittel[iEM].typ + "]";
                                label28.AutoSize = true;
                                label28.Location = new Point(6, 5);
                                panel23.Controls.Add(label28);
                                Panel panel24 = new Panel();
                                panel24.Location = new Point(16, 24);
                                // The indented white list is 10 + 20n high at y 24, so it reaches
                                // the outer panel's bottom edge.
                                panel24.Size = new Size(panel22.Width - 16, (SANobjects.einsatzmittel[iEM].patient.Count * 20) + 10);
                                panel24.BackColor = Color.White;
                                panel22.Controls.Add(panel24);
                                // Patient lines begin at 7 and step 20 px, as in the one-column
                                // list.
                                int ypP = 7;
                                for (int j = 0; j < SANobjects.einsatzmittel[iEM].patient.Count; j++)
                                {
                                    LinkLabel label29 = new LinkLabel();
                                    label29.Location = new Point(6, ypP);
                                    label29.Text = SANobjects.einsatzmittel[iEM].patient.ElementAt(j).id.ToString();
                                    label29.AutoSize = true;
                                    Label label30 = new Label();
                                    label30.Location = new Point(45, ypP);
                                    label30.Text = SANobjects.einsatzmittel[iEM].patient.ElementAt(j).name;
                                    label30.AutoSize = true;
                                    panel24.Controls.Add(label29);
                                    panel24.Controls.Add(label30);
                                    ypP += 20;
                                }
                                // The "5" glyph marks the expanded state and sits at y 2 in the
                                // bar.
                                Label label31 = new Label();
                                label31.ForeColor = label28.ForeColor;
                                label31.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                label31.Text = "5";
                                label31.Size = new Size(20, 20);
                                label31.Location = new Point(panel23.Width - 27, 2);
                                label31.Name = SANobjects.einsatzmittel[iEM].id + "°" + SANobjects.einsatzmittel[iEM].status;
                                panel23.Controls.Add(label31);
                                // Double-click on the bar or label, or a single click on the
                                // glyph, goes to panTeam_extend with the shared key.
                                panel23.DoubleClick += new EventHandler(panTeam_extend);
                                label28.DoubleClick += new EventHandler(panTeam_extend);
                                label31.Click += new EventHandler(panTeam_extend);
                                // The step of 40 + 20n keeps ypos1 in line with the estimate teamsNeeded.
                                ypos1 += 40 + (20 * SANobjects.einsatzmittel[iEM].patient.Count);
                            }
                        }
                        iEM++;
                    }
                    // The site rows are removed before the site column is rebuilt from ypos2 = 0.
                    ZeilenEntfernen(panTeamsMC21);
                    // Sites are drawn in list order into their own column.
                    int iMC = 0;
                    // The site loop is the same as in the one-column layout, but it adds rows to
                    // panTeamsMC21 at ypos2.
                    while (iMC < SANobjects.MCOverview.Count)
                    {
                        // Hidden sites add no row and leave ypos2 unchanged.
                        if ((SANobjects.MCOverview != null) && SANobjects.MCOverview[iMC].shown)
                        {
                            if (!SANobjects.MCOverview[iMC].extended)
                            {
                                // Site rows here are sized to panTeamsMC21.Width. The site sizing
                                // step reduced that by scrTeams2.Width when that scrollbar is
                                // shown.
                                Panel panel25 = new Panel();
                                panel25.Location = new Point(0, ypos2);
                                panel25.Size = new Size(panTeamsMC21.Width, 24);
                                panTeamsMC21.Controls.Add(panel25);
                                Panel panel26 = new Panel();
                                Label label32 = new Label();
                                panel26.Location = new Point(0, 0);
                                panel26.Size = new Size(panel25.Width, 24);
                                // The site key is the id alone, as in the one-column site rows.
                                panel26.Name = "" + SANobjects.MCOverview[iMC].id;
                                // The same three-blue mapping by status as in the one-column site
                                // rows.
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel26.BackColor = Color.DeepSkyBlue;
                                    label32.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel26.BackColor = Color.Blue;
                                    label32.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel26.BackColor = Color.DarkBlue;
                                    label32.ForeColor = Color.White;
                                }
                                panel25.Controls.Add(panel26);
                                label32.Name = "" + SANobjects.MCOverview[iMC].id;
                                label32.Text = SANobjects.MCOverview[iMC].name;
                                label32.AutoSize = true;
                                label32.Location = new Point(6, 5);
                                panel26.Controls.Add(label32);
                                // Here the handlers are attached before the glyph is added to the
                                // bar. Event wiring does not depend on parenting, so the result is
                                // the same as in the other copies.
                                if (SANobjects.MCOverview[iMC].betten != 0)
                                {
                                    Label label33 = new Label();
                                    label33.ForeColor = label32.ForeColor;
                                    label33.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                    label33.Text = "6";
                                    label33.Size = new Size(20, 20);
                                    label33.Location = new Point(panel26.Width - 27, 0);
                                    label33.Name = "" + SANobjects.MCOverview[iMC].id;
                                    panel26.DoubleClick += new EventHandler(panMC_extend);
                                    label32.DoubleClick += new EventHandler(panMC_extend);
                                    label33.Click += new EventHandler(panMC_extend);
                                    panel26.Controls.Add(label33);
                                }
                                // A collapsed site takes 30 px of ypos2, matching the per-site
                                // slot in mcoverNeeded.
                                ypos2 += 30;
                            }
                            else if (SANobjects.MCOverview[iMC].betten == 0)
                            {
                                // An extended site with no beds is a plain 30 px bar with no
                                // toggle wiring.
                                Panel panel27 = new Panel();
                                panel27.Location = new Point(0, ypos2);
                                panel27.Size = new Size(panTeamsMC21.Width, 24);
                                panTeamsMC21.Controls.Add(panel27);
                                Panel panel28 = new Panel();
                                Label label34 = new Label();
                                panel28.Location = new Point(0, 0);
                                panel28.Size = new Size(panel27.Width, 24);
                                panel28.Name = "" + SANobjects.MCOverview[iMC].id;
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel28.BackColor = Color.DeepSkyBlue;
                                    label34.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel28.BackColor = Color.Blue;
                                    label34.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel28.BackColor = Color.DarkBlue;
                                    label34.ForeColor = Color.White;
                                }
                                panel27.Controls.Add(panel28);
                                label34.Name = "" + SANobjects.MCOverview[iMC].id;
                                label34.Text = SANobjects.MCOverview[iMC].name;
                                label34.AutoSize = true;
                                label34.Location = new Point(6, 5);
                                panel28.Controls.Add(label34);
                                ypos2 += 30;
                            }
                            else
                            {
                                Panel panel29 = new Panel();
                                panel29.Location = new Point(0, ypos2);
                                // The outer height is 20·betten + 34, so the bed list fills it to
                                // the bottom edge, and the step below leaves a 6 px gap.
                                panel29.Size = new Size(panTeamsMC21.Width, SANobjects.MCOverview[iMC].betten * 20 + 34);
                                panTeamsMC21.Controls.Add(panel29);
                                Panel panel30 = new Panel();
                                Label label35 = new Label();
                                panel30.Location = new Point(0, 0);
                                panel30.Size = new Size(panel29.Width, 24);
                                panel30.Name = "" + SANobjects.MCOverview[iMC].id;
                                if (SANobjects.MCOverview[iMC].status == 1)
                                {
                                    panel30.BackColor = Color.DeepSkyBlue;
                                    label35.ForeColor = Color.Black;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 2)
                                {
                                    panel30.BackColor = Color.Blue;
                                    label35.ForeColor = Color.White;
                                }
                                else if (SANobjects.MCOverview[iMC].status == 3)
                                {
                                    panel30.BackColor = Color.DarkBlue;
                                    label35.ForeColor = Color.White;
                                }
                                panel29.Controls.Add(panel30);
                                label35.Name = "" + SANobjects.MCOverview[iMC].id;
                                label35.Text = SANobjects.MCOverview[iMC].name;
                                label35.AutoSize = true;
                                label35.Location = new Point(6, 5);
                                panel30.Controls.Add(label35);
                                Panel panel31 = new Panel();
                                panel31.Location = new Point(16, 24);
                                // The white bed list is 10 + 20·betten px high and indented 16 px.
                                panel31.Size = new Size(panel29.Width - 16, (SANobjects.MCOverview[iMC].betten * 20) + 10);
                                panel31.BackColor = Color.White;
                                panel29.Controls.Add(panel31);
                                // The strips start at y 4 and stack red, yellow and green, each 20
                                // px per slot, as in the one-column site list.
                                int ypP = 4;
                                Panel panel32 = new Panel();
                                panel32.Location = new Point(0, ypP);
                                panel32.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Brot);
                                panel32.BackColor = Color.Red;
                                panel31.Controls.Add(panel32);
                                ypP += 20 * SANobjects.MCOverview[iMC].Brot;
                                Panel panel33 = new Panel();
                                panel33.Location = new Point(0, ypP);
                                panel33.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Bgelb);
                                panel33.BackColor = Color.Yellow;
                                panel31.Controls.Add(panel33);
                                ypP += 20 * SANobjects.MCOverview[iMC].Bgelb;
                                Panel panel34 = new Panel();
                                panel34.Location = new Point(0, ypP);
                                panel34.Size = new Size(3, 20 * SANobjects.MCOverview[iMC].Bgrün);
                                panel34.BackColor = Color.Green;
                                panel31.Controls.Add(panel34);
                                ypP += 20 * SANobjects.MCOverview[iMC].Bgrün;
                                // Patients are grouped by triage 1, 2 and 3, keeping the
                                // collection's order. Other triage values are not shown.
                                List<OverviewPatient> patRot = new List<OverviewPatient>();
                                List<OverviewPatient> patGelb = new List<OverviewPatient>();
                                List<OverviewPatient> patGrün = new List<OverviewPatient>();
                                for (int j = 0; j < SANobjects.MCOverview[iMC].patient.Count; j++)
                                {
                                    if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 1)
                                    {
                                        patRot.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                    else if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 2)
                                    {
                                        patGelb.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                    else if (SANobjects.MCOverview[iMC].patient.ElementAt(j).triage == 3)
                                    {
                                        patGrün.Add(SANobjects.MCOverview[iMC].patient.ElementAt(j));
                                    }
                                }
                                // Slot text starts at y 7 and runs on through all three colour
                                // groups.
                                int ypP2 = 7;
                                // Exactly Brot red slots. A slot with no matching patient shows
                                // "-". Red patients beyond Brot are not shown.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Brot; j++)
                                {
                                    if (j < patRot.Count)
                                    {
                                        LinkLabel label36 = new LinkLabel();
                                        label36.Location = new Point(6, ypP2);
                                        label36.Text = patRot.ElementAt(j).id.ToString();
                                        label36.AutoSize = true;
                                        Label label37 = new Label();
                                        label37.Location = new Point(45, ypP2);
                                        label37.Text = patRot.ElementAt(j).name;
                                        label37.AutoSize = true;
                                        panel31.Controls.Add(label36);
                                        panel31.Controls.Add(label37);
                                    }
                                    else
                                    {
                                        // An empty slot has the same two controls, so the spacing
                                        // and strip alignment are the same as for a filled slot.
                                        LinkLabel label38 = new LinkLabel();
                                        label38.Location = new Point(6, ypP2);
                                        label38.Text = "";
                                        label38.AutoSize = true;
                                        Label label39 = new Label();
                                        label39.Location = new Point(45, ypP2);
                                        label39.Text = "-";
                                        label39.AutoSize = true;
                                        panel31.Controls.Add(label38);
                                        panel31.Controls.Add(label39);
                                    }
                                    ypP2 += 20;
                                }
                                // Yellow slots follow the red ones at the running ypos2 offset
                                // inside the list.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Bgelb; j++)
                                {
                                    if (j < patGelb.Count)
                                    {
                                        LinkLabel label40 = new LinkLabel();
                                        label40.Location = new Point(6, ypP2);
                                        label40.Text = patGelb.ElementAt(j).id.ToString();
                                        label40.AutoSize = true;
                                        Label label41 = new Label();
                                        label41.Location = new Point(45, ypP2);
                                        label41.Text = patGelb.ElementAt(j).name;
                                        label41.AutoSize = true;
                                        panel31.Controls.Add(label40);
                                        panel31.Controls.Add(label41);
                                    }
                                    else
                                    {
                                        LinkLabel label42 = new LinkLabel();
                                        label42.Location = new Point(6, ypP2);
                                        label42.Text = "";
                                        label42.AutoSize = true;
                                        Label label43 = new Label();
                                        label43.Location = new Point(45, ypP2);
                                        label43.Text = "-";
                                        label43.AutoSize = true;
                                        panel31.Controls.Add(label42);
                                        panel31.Controls.Add(label43);
                                    }
                                    ypP2 += 20;
                                }
                                // Green slots come last, and each one takes 20 px whether filled
                                // or empty.
                                for (int j = 0; j < SANobjects.MCOverview[iMC].Bgrün; j++)
                                {
                                    if (j < patGrün.Count)
                                    {
                                        LinkLabel label44 = new LinkLabel();
                                        label44.Location = new Point(6, ypP2);
                                        label44.Text = patGrün.ElementAt(j).id.ToString();
                                        label44.AutoSize = true;
                                        Label label45 = new Label();
                                        label45.Location = new Point(45, ypP2);
                                        label45.Text = patGrün.ElementAt(j).name;
                                        label45.AutoSize = true;
                                        panel31.Controls.Add(label44);
                                        panel31.Controls.Add(label45);
                                    }
                                    else
                                    {
                                        LinkLabel label46 = new LinkLabel();
                                        label46.Location = new Point(6, ypP2);
                                        label46.Text = "";
                                        label46.AutoSize = true;
                                        Label label47 = new Label();
                                        label47.Location = new Point(45, ypP2);
                                        label47.Text = "-";
                                        label47.AutoSize = true;
                                        panel31.Controls.Add(label46);
                                        panel31.Controls.Add(label47);
                                    }
                                    ypP2 += 20;
                                }
                                // The collapse glyph "5" takes the bar label's colour and uses the
                                // site id as its Name.
                                Label label48 = new Label();
                                label48.ForeColor = label35.ForeColor;
                                label48.Font = new Font("Webdings", 10f, FontStyle.Regular, GraphicsUnit.Point, 2);
                                label48.Text = "5";
                                label48.Size = new Size(20, 20);
                                label48.Location = new Point(panel30.Width - 27, 2);
                                label48.Name = "" + SANobjects.MCOverview[iMC].id;
                                panel30.Controls.Add(label48);
                                // Double-click on the bar or label, or a single click on the
                                // glyph, goes to panMC_extend with the site id key.
                                panel30.DoubleClick += new EventHandler(panMC_extend);
                                label35.DoubleClick += new EventHandler(panMC_extend);
                                label48.Click += new EventHandler(panMC_extend);
                                // The step of 40 + 20·betten matches the per-site estimate in
                                // mcoverNeeded.
                                ypos2 += 40 + (SANobjects.MCOverview[iMC].betten * 20);
                            }
                        }
                        // The index advances for every entry, shown or not, so the loop ends after
                        // the last site.
                        iMC++;
                    }
                }
            }
        }
    }
