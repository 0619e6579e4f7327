/*
 * Runs the operations-management window. It shows sections with their vehicles and medical centers
 * in one tree and staff in a second tree, and it sends every create or edit to MainForm.sendstring
 * as a '°'-separated text message that ends in '*'. Both trees are rebuilt from the shared
 * SANobjects lists by trvAbschnittUpdate, which moves itself onto the UI thread when called from
 * another thread. Selecting a node fills the matching group box. The New buttons clear a box,
 * write "[neu]" into its ID field and lock the tree until save or discard, and each save handler
 * checks that marker to choose the create message or the update message. The handlers read the
 * SANobjects lists but never change them; saving only sends messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ObroTia.Properties;
namespace ObroTia
{
    public partial class Kräftemanagement : Form
    {
        /// <summary>
        /// Set to true in Load and to false in FormClosing, so other code holding this form can
        /// tell whether the window is currently open.
        /// </summary>
        public bool isshown;
        // The node that was selected when a new MedicalCenter or vehicle entry was opened. The
        // tree may be rebuilt meanwhile, so the save reads the section from this node.
        private TreeNode neuKnoten;
        /// <summary>
        /// Builds the designer controls, then moves each icon PictureBox inside its button.
        /// </summary>
        public Kräftemanagement()
        {
            InitializeComponent();

            // The designer placed these icons relative to their group box or panel. Adding each
            // one to its button's Controls and setting Top 10, Left 15 makes the position relative
            // to the button, so the icon sits in the space left by the leading spaces in the
            // button text.
            pictNew.Top = 10; pictNew.Left = 15; btnNew.Controls.Add(pictNew);
            pictEinsatzkräfte.Top = 10; pictEinsatzkräfte.Left = 15; btnEinsatzkräfte.Controls.Add(pictEinsatzkräfte);
            pictAD_T0.Top = 10; pictAD_T0.Left = 15; btnAD_T0.Controls.Add(pictAD_T0);
            pictSave_T0.Top = 10; pictSave_T0.Left = 15; btnSave_T0.Controls.Add(pictSave_T0);

            pictAD_T1.Top = 10; pictAD_T1.Left = 15; btnAD_T1.Controls.Add(pictAD_T1);
            pictSave_T1.Top = 10; pictSave_T1.Left = 15; btnSave_T1.Controls.Add(pictSave_T1);

            pictAD_T2.Top = 10; pictAD_T2.Left = 15; btnAD_T2.Controls.Add(pictAD_T2);
            pictSave_T2.Top = 10; pictSave_T2.Left = 15; btnSave_T2.Controls.Add(pictSave_T2);

            
            pictNew_T3.Top = 10; pictNew_T3.Left = 15; btnNew_T3.Controls.Add(pictNew_T3);
            pictVerwerfen_T3.Top = 10; pictVerwerfen_T3.Left = 15; btnVerwerfen_T3.Controls.Add(pictVerwerfen_T3);
            pictSave_T3.Top = 10; pictSave_T3.Left = 15; btnSave_T3.Controls.Add(pictSave_T3);
        }
        /// <summary>
        /// Sets the title and version label, builds both trees and starts with only the section
        /// panel visible and no detail box shown.
        /// </summary>
        private void Kräftemanagement_Load(object sender, EventArgs e)
        {
             this.Text = "ObroTia " + SANobjects.Version + " [EINSATZLEITUNG]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            isshown = true;
            // At this point cobxGruppierung has no selection (SelectedIndex -1), so the staff part
            // of the update matches no case and the designer's sample nodes stay in
            // trvEinsatzkräfte. That keeps Nodes[0] valid for EnsureVisible. Only the section tree
            // is really rebuilt here.
            trvAbschnittUpdate();
            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = false;
            panEAEMMC.Visible = true;
            panEK.Visible = false;
            // Setting index 0 raises comboBox14_SelectedIndexChanged, which rebuilds the staff
            // tree grouped by section. Move this line above the trvAbschnittUpdate call and the
            // staff tree is built twice.
            cobxGruppierung.SelectedIndex = 0;
            gbxEinsatzkraft.Visible = false;
        }

        /// <summary>
        /// Rebuilds both trees from the SANobjects lists: the staff tree in the grouping chosen in
        /// cobxGruppierung, then the section tree with its vehicle and medical-center subgroups. It
        /// is public so code outside the form can refresh the view after the data changes.
        /// </summary>
        public void trvAbschnittUpdate()
        {
            // Controls may only be touched on the thread that created them. Invoke runs this same
            // method on that thread and blocks until it finishes, and the return stops the calling
            // thread from going on to build the trees itself.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                { 
                trvAbschnittUpdate(); }));
                return;
            }
            // This switch repeats comboBox14_SelectedIndexChanged case for case, so a change to
            // the grouping logic has to be made in both places.
            switch (cobxGruppierung.SelectedIndex)
            {
                // Grouping by section: one orange header per section, with Tag -1 so the staff
                // AfterSelect handler treats it as a header. Under it is every person whose
                // einsatzabschnitt equals that section's id, each tagged with the person's id.
                case 0:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                        {
                            TreeNode tn = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                            tn.Tag = -1;
                            tn.BackColor = Color.Orange;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == SANobjects.KMeinsatzabschnitte[i].id);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                        }

                        // Staff whose einsatzabschnitt is -1 are collected under a separate black
                        // "außer Dienst" header, which always comes last. Because this header is
                        // always added, case 0 never leaves the tree empty.
                        TreeNode tn2 = new TreeNode("außer Dienst");
                        tn2.Tag = -1;
                        tn2.BackColor = Color.Black;
                        tn2.ForeColor = Color.White;
                        tn2.Expand();
                        List<Personal> LPs2 = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == -1);
                        for (int j = 0; j < LPs2.Count(); j++)
                        {
                            TreeNode tn1 = new TreeNode(LPs2[j].ToString());
                            tn1.Tag = LPs2[j].id;
                            tn2.Nodes.Add(tn1);
                        }
                        trvEinsatzkräfte.Nodes.Add(tn2);        
                        break; 
                    }
                // Grouping by medical qualification. The loop visits 1 to 10 and then 0: when i
                // reaches 11 it is set to 0, and after that pass it is set back to 11 so the
                // increment ends the loop. The order is therefore 1,2,…,10,0, which puts
                // qualification 0 last.
                case 1:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        for (int i = 1; i <= 11; i++)
                        {
                            // Lambdas below capture i itself, not a copy. This is harmless only
                            // because FindAll runs at once, within the same pass.
                            if (i == 11) { i = 0; }
                            TreeNode tn = new TreeNode(MainForm.MEDqualifikationID2TXT_long(i));
                            tn.Tag = -1;
                            tn.BackColor = Color.GreenYellow;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.MEDqualifikation == i);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                            if (i == 0) { i = 11; }
                        }
                        break;
                    }
                // Grouping by tactical qualification works the same way with six values: the order
                // is 1,2,3,4,5 and then 0, using 6 as the wrap-around value.
                case 2:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        for (int i = 1; i <= 6; i++)
                        {
                            if (i == 6) { i = 0; }
                            TreeNode tn = new TreeNode(MainForm.FÜqualifikationID2TXT_long(i));
                            tn.Tag = -1;
                            tn.BackColor = Color.LightBlue;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.FÜqualifikation == i);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                            if (i == 0) { i = 6; }
                        }
                        break;
                    }
            }
            // Scrolls to the first header. Every case adds at least one node, so Nodes[0] exists
            // whenever a grouping is selected.
            trvEinsatzkräfte.Nodes[0].EnsureVisible();











            // The section tree has one black root node, named after SANobjects.VVeranstaltung,
            // whose treeValues type is -1. The other type codes used below are 1 for a section, -2
            // and -3 for the vehicle and medical-center group nodes, and 2 and 3 for a single
            // vehicle or center. The id field carries the record id for the positive types.
            TreeNode node = new TreeNode(SANobjects.VVeranstaltung);
            node.Tag = new treeValues(-1,0);
            node.ForeColor = Color.White;
            node.BackColor = Color.Black;
            node.Expand();
            // For each section i, node.Nodes[i] is the section node just added, because the root
            // holds only section nodes and they are added in the same order as the loop.
            for (int i = 0; i <  SANobjects.KMeinsatzabschnitte.Count; i++)
            {
                TreeNode node1 = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                node1.Tag = new treeValues(1, SANobjects.KMeinsatzabschnitte[i].id);
                node1.BackColor = Color.Orange;
                node1.Expand();
                node.Nodes.Add(node1);
                //Einsatzmittel
                TreeNode node2 = new TreeNode("Einsatzmittel");
                node2.Tag = new treeValues(-2, 0);
                // Vehicles are matched to a section by their abschnitt field. A vehicle whose
                // abschnitt matches no section appears nowhere in this tree.
                for (int iE = 0; iE < SANobjects.einsatzmittel.Count(); iE++)
			    {
                    if (SANobjects.einsatzmittel[iE].abschnitt == SANobjects.KMeinsatzabschnitte[i].id)
                    {
           				TreeNode node4 = new TreeNode(SANobjects.einsatzmittel[iE].funkruf + " [" + SANobjects.einsatzmittel[iE].typ + "]");
                        node4.Tag = new treeValues(2, SANobjects.einsatzmittel[iE].id);
                        node2.Nodes.Add(node4);
                    }
			    }
                node2.Expand();
                node.Nodes[i].Nodes.Add(node2);

                //MedicalCenter
                TreeNode node3 = new TreeNode("MedicalCenter");
                node3.Tag = new treeValues(-3,0);
                // Medical centers are matched to a section by abschnitt in the same way as
                // vehicles.
                for (int iM = 0; iM < SANobjects.versorgung.Count(); iM++)
			    {
                    if (SANobjects.versorgung[iM].abschnitt == SANobjects.KMeinsatzabschnitte[i].id)
                    {
           				TreeNode node4 = new TreeNode(SANobjects.versorgung[iM].name);
                        node4.Tag = new treeValues(3, SANobjects.versorgung[iM].id);
                        node3.Nodes.Add(node4);
                    }
			    }
                node3.Expand();
                node.Nodes[i].Nodes.Add(node3);
            }
            // Clearing this tree also removes the designer's sample nodes and any selection. A
            // node stored earlier in neuKnoten becomes detached, but its Tag and Parent chain
            // still work for the save.
            trvAbschnitte.Nodes.Clear();
            trvAbschnitte.Nodes.Add(node);
        }

        /// <summary>
        /// Shows the detail box that matches the selected node's treeValues type, filled from the
        /// record with that id, and sets the New button caption to the kind of entry the New button
        /// will create.
        /// </summary>
        private void trvAbschnitte_AfterSelect(object sender, TreeViewEventArgs e)
        {

           treeValues tv;
           // If the node's Tag is not a treeValues, the cast throws and the selection is ignored.
           // The designer's sample nodes, which carry no Tag, are handled this way.
           try { tv = (treeValues)trvAbschnitte.SelectedNode.Tag; }
           catch { return; }

            switch (tv.type)
            {
                // The root node and the group nodes hide all three boxes. For the root the New
                // caption goes back to "Einsatzabschnitt", matching btnNew_Click, which opens a
                // new section for type -1.
                case -1:
                    {

                gbxEinsatzabschnitt.Visible = false;
                gbxEinsatzmittel.Visible = false;
                gbxMedicalCenter.Visible = false; btnNew.Text = "                Einsatzabschnitt";
                        break;
                    }
                case 1:
                    {
                        // Find returns null when no section has this id, and the next line would
                        // then throw. The tree is built from the same list, so the id normally
                        // exists.
                        Einsatzabschnitt EA = SANobjects.KMeinsatzabschnitte.Find(x => x.id == tv.id);
                        lblID_T0.Text = "ID: " + EA.id.ToString();
                        tbxName_T0.Text = EA.name;
                        tbxFunkruf_T0.Text = EA.funkruf;
                        cobxFunk1_T0.Text = EA.funkkanal1;
                        cobxFunk2_T0.Text = EA.funkkanal2;
                        cobxFunk3_T0.Text = EA.funkkanal3;
                        cobxFunk4_T0.Text = EA.funkkanal4;
                        tbxTelefon1_T0.Text = EA.telefon1;
                        tbxTelefon2_T0.Text = EA.telefon2;

                        // Turns the left button back from "verwerfen" into its dissolve caption,
                        // because an earlier newT0 may have changed it. The discard check in
                        // btnAD_T0_Click depends on this text.
                        btnAD_T0.Text = "               Einsatzabschnitt                    auflösen";
                        gbxEinsatzabschnitt.Visible = true;
                        gbxEinsatzmittel.Visible = false;
                        gbxMedicalCenter.Visible = false; btnNew.Text = "                Einsatzabschnitt";
                    
                        break; 
                    }
                
                case -2: { gbxEinsatzabschnitt.Visible = false;
                gbxEinsatzmittel.Visible = false;
                gbxMedicalCenter.Visible = false; btnNew.Text = "                Einsatzmittel"; break; }
                case 2:
                    {
                        Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.id == tv.id);
                        // For example, a vehicle with status 2 shows "Status: S2".
                        lblStatus_T2.Text = "Status: S" + em.status.ToString();
                        lblID_T2.Text = "ID: " + em.id.ToString();
                        tbxFunkruf_T2.Text = em.funkruf;
                        cbxTransport_T2.Checked = em.transport;
                        cobxTyp_T2.Text = em.typ;
                        cobxFunk1_T2.Text = em.funkkanal1;
                        cobxFunk2_T2.Text = em.funkkanal2;
                        tbxFMS_T2.Text = em.fms;
                        tbxISSI_T2.Text = em.issi;
                        tbxMelder_T2.Text = em.melder;
                        // The qualification lists hold eleven entries, indexes 0 to 10. A stored
                        // value outside that range makes this assignment throw.
                        cobxQualifikation_T2.SelectedIndex = em.qualifikation;

                        btnAD_T2.Text = "               außer Dienst";
                        gbxEinsatzabschnitt.Visible = false;
                        gbxEinsatzmittel.Visible = true;
                        gbxMedicalCenter.Visible = false; btnNew.Text = "                Einsatzmittel";
                        break;
                    }
                case -3: { gbxEinsatzabschnitt.Visible = false;
                gbxEinsatzmittel.Visible = false;
                gbxMedicalCenter.Visible = false; btnNew.Text = "                MedicalCenter"; break; }
                case 3:
                    {
                        MedicalCenter MC = SANobjects.versorgung.Find(x => x.id == tv.id);
                        lblID_T1.Text = "ID: " + MC.id.ToString();
                        tbxName_T1.Text = MC.name;
                        cobxFunk1_T1.Text = MC.funkkanal1;
                        cobxFunk2_T1.Text = MC.funkkanal2;
                        // The three place boxes sit next to the red, yellow and green colour
                        // panels, in that order, so red places go in box 1 and green places in box
                        // 3.
                        tbxPlätze1_T1.Text = MC.PLÄTZErot.ToString();
                        tbxPlätze2_T1.Text = MC.PLÄTZEgelb.ToString();
                        tbxPlätze3_T1.Text = MC.PLÄTZEgrün.ToString();
                        cobxQualifikation_T1.SelectedIndex = MC.qualifikation;
                        
                        btnAD_T1.Text = "               außer Dienst";
                        gbxEinsatzabschnitt.Visible = false;
                        gbxEinsatzmittel.Visible = false;
                        gbxMedicalCenter.Visible = true; btnNew.Text = "                MedicalCenter";
                        break;
                    }
            }
            // Re-enabled on every selection, because newT0, newT1 and newT2 turn the button off.
            btnNew.Enabled = true;
        }

        /// <summary>
        /// Shows the grey caption label over the empty field as a placeholder and hides it once
        /// text is entered. All the small handlers below follow this pattern.
        /// </summary>
        private void tbxName_T0_TextChanged(object sender, EventArgs e)
        {
            if (tbxName_T0.Text == "") { lblName_T0.Visible = true; }
            else { lblName_T0.Visible = false; }
        }

        private void tbxFunkruf_T0_TextChanged(object sender, EventArgs e)
        {
            if (tbxFunkruf_T0.Text == "") { lblFunkruf_T0.Visible = true; }
            else { lblFunkruf_T0.Visible = false; }
        }

        /// <summary>
        /// The designer wires the channel combo boxes' SelectedIndexChanged, TextUpdate and
        /// TextChanged events to this handler, so both picking an item and typing update the
        /// placeholder.
        /// </summary>
        private void cobxFunk1_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk1_T0.Text == "") { lblFunk1_T0.Visible = true; }
            else { lblFunk1_T0.Visible = false; }
        }

        private void cobxFunk2_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk2_T0.Text == "") { lblFunk2_T0.Visible = true; }
            else { lblFunk2_T0.Visible = false; }
        }

        private void cobxFunk3_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk3_T0.Text == "") { lblFunk3_T0.Visible = true; }
            else { lblFunk3_T0.Visible = false; }
        }

        private void cobxFunk4_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk4_T0.Text == "") { lblFunk4_T0.Visible = true; }
            else { lblFunk4_T0.Visible = false; }
        }

        /// <summary>
        /// The leader combo boxes count index 0 as empty as well as -1, so the placeholder stays
        /// visible while the first entry is selected.
        /// </summary>
        private void cobxLeiter_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxLeiter_T0.SelectedIndex <= 0) { lblLeiter_T0.Visible = true; }
            else { lblLeiter_T0.Visible = false; }
        }

        private void cobxstvLeiter_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxstvLeiter_T0.SelectedIndex <= 0) { lblstvLeiter_T0.Visible = true; }
            else { lblstvLeiter_T0.Visible = false; }
        }

        private void tbxTelefon1_T0_TextChanged(object sender, EventArgs e)
        {
            if (tbxTelefon1_T0.Text == "") { lblTelefon1_T0.Visible = true; }
            else { lblTelefon1_T0.Visible = false; }
        }

        private void tbxTelefon2_T0_TextChanged(object sender, EventArgs e)
        {
            if (tbxTelefon2_T0.Text == "") { lblTelefon2_T0.Visible = true; }
            else { lblTelefon2_T0.Visible = false; }
        }

        private void tbxFunkruf_T2_TextChanged(object sender, EventArgs e)
        {
            if (tbxFunkruf_T2.Text == "") { lblFunkruf_T2.Visible = true; }
            else { lblFunkruf_T2.Visible = false; }
        }

        private void cobxTyp_T2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxTyp_T2.Text == "") { lblTyp_T2.Visible = true; }
            else { lblTyp_T2.Visible = false; }
        }

        private void cobxFunk1_T2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk1_T2.Text == "") { lblFunk1_T2.Visible = true; }
            else { lblFunk1_T2.Visible = false; }
        }

        private void cobxFunk2_T2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk2_T2.Text == "") { lblFunk2_T2.Visible = true; }
            else { lblFunk2_T2.Visible = false; }
        }

        private void tbxFMS_T2_TextChanged(object sender, EventArgs e)
        {
            if (tbxFMS_T2.Text == "") { lblFMS_T2.Visible = true; }
            else { lblFMS_T2.Visible = false; }
        }

        private void tbxISSI_T2_TextChanged(object sender, EventArgs e)
        {
            if (tbxISSI_T2.Text == "") { lblISSI_T2.Visible = true; }
            else { lblISSI_T2.Visible = false; }
        }

        private void tbxMelder_T2_TextChanged(object sender, EventArgs e)
        {
            if (tbxMelder_T2.Text == "") { lblMelder_T2.Visible = true; }
            else { lblMelder_T2.Visible = false; }
        }

        private void cobxQualifikation_T2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxQualifikation_T2.Text == "") { lblQualifikation_T2.Visible = true; }
            else { lblQualifikation_T2.Visible = false; }
        }

        private void tbxName_T1_TextChanged(object sender, EventArgs e)
        {
            if (tbxName_T1.Text == "") { lblName_T1.Visible = true; }
            else { lblName_T1.Visible = false; }
        }

        private void cobxFunk1_T1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk1_T1.Text == "") { lblFunk1_T1.Visible = true; }
            else { lblFunk1_T1.Visible = false; }
        }

        private void cobxFunk2_T1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxFunk2_T1.Text == "") { lblFunk2_T1.Visible = true; }
            else { lblFunk2_T1.Visible = false; }
        }

        private void cobxQualifikation_T1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxQualifikation_T1.Text == "") { lblQualifikation_T1.Visible = true; }
            else { lblQualifikation_T1.Visible = false; }
        }

        /// <summary>
        /// Opens a blank entry of the kind that matches the selected node. Type 1 and -1 give a new
        /// section, 2 and -2 a vehicle, 3 and -3 a medical center.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no node selected, SelectedNode is null and reading Tag throws, so the catch
            // opens a new section. A Tag that is not a treeValues makes the cast throw with the
            // same result.
            try
            {
                var tv = (treeValues)trvAbschnitte.SelectedNode.Tag;
                switch (tv.type)
                {
                    case -1: { newT0(); break; }
                    case 1: { newT0(); break; }
                    case -2: { newT2(); break; }
                    case 2: { newT2(); break; }
                    case -3: { newT1(); break; }
                    case 3: { newT1(); break; }
                }
            }
            catch { newT0(); }
        }

        /// <summary>
        /// Clears the section box for a new entry. The ID field gets "[neu]", which
        /// btnSave_T0_Click checks to send a create message instead of an update. The delete button
        /// becomes "verwerfen", and the tree and New button are locked until save or discard. No
        /// neuKnoten is stored, because a new section needs no parent.
        /// </summary>
        private void newT0()
        {
            lblID_T0.Text = "[neu]";
            tbxName_T0.Text = "";
            tbxFunkruf_T0.Text = "";
            cobxFunk1_T0.Text = "";
            cobxFunk2_T0.Text = "";
            cobxFunk3_T0.Text = "";
            cobxFunk4_T0.Text = "";
            cobxLeiter_T0.SelectedIndex = -1;
            cobxstvLeiter_T0.SelectedIndex = -1;
            tbxTelefon1_T0.Text = "";
            tbxTelefon2_T0.Text = "";
            btnAD_T0.Text = "               verwerfen";
            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;

            gbxEinsatzabschnitt.Visible = true;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = false;
        }

        /// <summary>
        /// Clears the medical-center box for a new entry. It records the selected node in neuKnoten
        /// so the save can find the section the center belongs to.
        /// </summary>
        private void newT1()
        {
            lblID_T1.Text = "[neu]";
            tbxName_T1.Text = "";
            cobxFunk1_T1.Text = "";
            cobxFunk2_T1.Text = "";
            tbxPlätze1_T1.Text = "";
            tbxPlätze2_T1.Text = "";
            tbxPlätze3_T1.Text = "";
            // -1 clears the selection. If it is still -1 at save time, the create message sends 0
            // instead.
            cobxQualifikation_T1.SelectedIndex = -1;

            btnAD_T1.Text = "               verwerfen";
            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;
            // btnNew_Click only reaches this method with a type 3 or -3 node selected, so
            // neuKnoten is a center node or a "MedicalCenter" group node.
            neuKnoten = trvAbschnitte.SelectedNode;

            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = false;
            gbxMedicalCenter.Visible = true;
        }

        /// <summary>
        /// Clears the vehicle box for a new entry, with the same "[neu]" marker and tree lock as
        /// the other New methods. It stores the selected vehicle node or "Einsatzmittel" group node
        /// in neuKnoten.
        /// </summary>
        public void newT2()
        {
            // The status text is display only. The create message does not send a status.
            lblStatus_T2.Text = "Status: S6";
            lblID_T2.Text = "[neu]";
            tbxFunkruf_T2.Text = "";
            cbxTransport_T2.Checked = false;
            cobxTyp_T2.Text = "";
            cobxFunk1_T2.Text = "";
            cobxFunk2_T2.Text = "";
            tbxFMS_T2.Text = "";
            tbxISSI_T2.Text = "";
            tbxMelder_T2.Text = "";
            cobxQualifikation_T2.SelectedIndex = -1;

            btnAD_T2.Text = "               verwerfen";
            btnNew.Enabled = false;
            trvAbschnitte.Enabled = false;
            neuKnoten = trvAbschnitte.SelectedNode;

            gbxEinsatzabschnitt.Visible = false;
            gbxEinsatzmittel.Visible = true;
            gbxMedicalCenter.Visible = false;
        }

        /// <summary>
        /// The button is a discard button while a new entry is open. The comparison must match the
        /// padded text set in newT0 exactly, spaces included. Discarding unlocks the tree and New
        /// button and hides the box without sending anything.
        /// </summary>
        private void btnAD_T0_Click(object sender, EventArgs e)
        {
            if (btnAD_T0.Text == "               verwerfen")
            { btnNew.Enabled = true; trvAbschnitte.Enabled = true; gbxEinsatzabschnitt.Visible = false; }
        }

        private void btnAD_T1_Click(object sender, EventArgs e)
        {
            if (btnAD_T1.Text == "               verwerfen")
            { btnNew.Enabled = true; trvAbschnitte.Enabled = true; gbxMedicalCenter.Visible = false; }
        }

        private void btnAD_T2_Click(object sender, EventArgs e)
        {
            if (btnAD_T2.Text == "               verwerfen")
            { btnNew.Enabled = true; trvAbschnitte.Enabled = true; gbxEinsatzmittel.Visible = false; }
        }

        /// <summary>
        /// Sends the section fields as one message: the connection id, a command code, then the
        /// fields, each followed by '°', and finally '*'. Code 60 goes out for a "[neu]" entry,
        /// code 61 for an existing one, and 61 puts the record id before the fields.
        /// </summary>
        private void btnSave_T0_Click(object sender, EventArgs e)
        {
            if (lblID_T0.Text == "[neu]")
            {
            // For example, connection id 3, name "Nord", Funkruf "EA1", no channels, no leaders
            // and no phones give "3°60°Nord°EA1°°°°°-1°-1°°°*". The leader fields carry
            // SelectedIndex values, not person ids.
            MainForm.sendstring(
                        MainForm.tcpIPconnectionID + "°" + "60" + "°" +
            tbxName_T0.Text + "°" +
            tbxFunkruf_T0.Text + "°" +
            cobxFunk1_T0.Text + "°" +
            cobxFunk2_T0.Text + "°" +
            cobxFunk3_T0.Text + "°" +
            cobxFunk4_T0.Text + "°" +
            cobxLeiter_T0.SelectedIndex + "°" +
            cobxstvLeiter_T0.SelectedIndex + "°" +
            tbxTelefon1_T0.Text + "°" +
            tbxTelefon2_T0.Text + "°" + "*");
            // After a create the tree and New button are unlocked, but the box stays visible and
            // its ID field still reads "[neu]". Pressing save again sends a second create.
            btnNew.Enabled = true;
            trvAbschnitte.Enabled = true;
            }
            else
            {
                // Remove(0, 4) strips the "ID: " prefix written by the AfterSelect handler, so
                // "ID: 12" becomes "12". This depends on that exact four-character prefix.
                MainForm.sendstring(
                        MainForm.tcpIPconnectionID + "°" + "61" + "°" +
            lblID_T0.Text.Remove(0, 4) + "°" +
            tbxName_T0.Text + "°" +
            tbxFunkruf_T0.Text + "°" +
            cobxFunk1_T0.Text + "°" +
            cobxFunk2_T0.Text + "°" +
            cobxFunk3_T0.Text + "°" +
            cobxFunk4_T0.Text + "°" +
            cobxLeiter_T0.SelectedIndex + "°" +
            cobxstvLeiter_T0.SelectedIndex + "°" +
            tbxTelefon1_T0.Text + "°" +
            tbxTelefon2_T0.Text + "°" + "*");
            }
        }

        /// <summary>
        /// Builds the medical-center message: code 62 to create, code 63 to update. Only the create
        /// carries a section id, taken from the node stored in neuKnoten.
        /// </summary>
        private void btnSave_T1_Click(object sender, EventArgs e)
        {
            if (lblID_T1.Text == "[neu]")
            {
                string str = MainForm.tcpIPconnectionID + "°" + "62" + "°";
            str += tbxName_T1.Text + "°";
            str += cobxFunk1_T1.Text + "°";
            str += cobxFunk2_T1.Text + "°";
            str += tbxPlätze1_T1.Text + "°";
            str += tbxPlätze2_T1.Text + "°";
            str += tbxPlätze3_T1.Text + "°";
            // A missing qualification is sent as 0 in the create message. The update message
            // further down sends SelectedIndex unchanged, which can be -1.
            if (cobxQualifikation_T1.SelectedIndex > -1) { str += cobxQualifikation_T1.SelectedIndex.ToString() + "°"; }
            else { str += "0°"; }
            // neuKnoten is either the "MedicalCenter" group (type -3), whose parent is the section
            // node, or a center (type 3), whose section is two levels up. For example, picking a
            // center under section 5 gives Parent.Parent.Tag with id 5.
            if (((treeValues)neuKnoten.Tag).type < 0) { str += ((treeValues)neuKnoten.Parent.Tag).id + "°*"; }
            else
            {
                str += ((treeValues)neuKnoten.Parent.Parent.Tag).id + "°*";
            }
            MainForm.sendstring(str);
            btnNew.Enabled = true;
            trvAbschnitte.Enabled = true;

            }
            else
            {
                // The place fields are sent as typed. Nothing here checks that they are numbers.
                MainForm.sendstring(
                        MainForm.tcpIPconnectionID + "°" + "63" + "°" +
            lblID_T1.Text.Remove(0, 4) + "°" +
            tbxName_T1.Text + "°" +
            cobxFunk1_T1.Text + "°" +
            cobxFunk2_T1.Text + "°" +
            tbxPlätze1_T1.Text + "°" +
            tbxPlätze2_T1.Text + "°" +
            tbxPlätze3_T1.Text + "°" +
            cobxQualifikation_T1.SelectedIndex + "°" + "*");
            }
        }

        /// <summary>
        /// Builds the vehicle message: code 64 to create, code 65 to update. The transport flag is
        /// sent as bool.ToString(), which is "True" or "False".
        /// </summary>
        private void btnSave_T2_Click(object sender, EventArgs e)
        {
            if (lblID_T2.Text == "[neu]")
            {
                string str = MainForm.tcpIPconnectionID + "°" + "64" + "°";
            str += tbxFunkruf_T2.Text + "°";
            str += cbxTransport_T2.Checked.ToString() + "°";
            str += cobxTyp_T2.Text + "°";
            str += cobxFunk1_T2.Text + "°";
            str += cobxFunk2_T2.Text + "°";
            str += tbxFMS_T2.Text + "°";
            str += tbxISSI_T2.Text + "°";
            str += tbxMelder_T2.Text + "°";
            if (cobxQualifikation_T2.SelectedIndex > -1) { str += cobxQualifikation_T2.SelectedIndex.ToString() + "°"; }
            else { str += "0°"; }
            // Finds the section from neuKnoten the same way as the medical-center save: the group
            // node's parent, or a vehicle node's grandparent.
            if (((treeValues)neuKnoten.Tag).type < 0) { str += ((treeValues)neuKnoten.Parent.Tag).id.ToString() + "°*"; }
            else { str += ((treeValues)neuKnoten.Parent.Parent.Tag).id .ToString()+ "°*"; }
            MainForm.sendstring(str);
            btnNew.Enabled = true;
            trvAbschnitte.Enabled = true;

            }
            else
            {
                MainForm.sendstring(
                        MainForm.tcpIPconnectionID + "°" + "65" + "°" +
            lblID_T2.Text.Remove(0, 4) + "°" +
            tbxFunkruf_T2.Text + "°" +
            cbxTransport_T2.Checked + "°" +
            cobxTyp_T2.Text + "°" +
            cobxFunk1_T2.Text + "°" +
            cobxFunk2_T2.Text + "°" +
            tbxFMS_T2.Text + "°" +
            tbxISSI_T2.Text + "°" +
            tbxMelder_T2.Text + "°" +
            cobxQualifikation_T2.SelectedIndex + "°" + "*");
            }
        }

        private void Kräftemanagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            isshown = false;
        }

        /// <summary>
        /// Switches between the section panel and the staff panel. The current button text is used
        /// as the mode flag, so the comparison must match the padded caption set here exactly.
        /// </summary>
        private void btnEinsatzkräfte_Click(object sender, EventArgs e)
        {
            if (btnEinsatzkräfte.Text == "                Einsatzkräfte                         verwalten")
            {
                btnEinsatzkräfte.Text = "                Einsatzabschnitte                  verwalten";
                panEAEMMC.Visible = false;
                panEK.Visible = true;
                pictEinsatzkräfte.Image = Resources.Links;
                // The section list for staff is refilled each time the staff panel opens, so it
                // reflects the current sections. A pseudo-section with id -1 ("außer Dienst") is
                // appended last, and trvEinsatzkräfte_AfterSelect relies on that position.
                cobxAbschnitt_T3.Items.Clear();
                for (int i = 0; i <  SANobjects.KMeinsatzabschnitte.Count; i++)
                    {
                    cobxAbschnitt_T3.Items.Add(SANobjects.KMeinsatzabschnitte[i]);
                    }
                cobxAbschnitt_T3.Items.Add(new Einsatzabschnitt(-1, "außer Dienst"));
            }
            else
            {
                btnEinsatzkräfte.Text = "                Einsatzkräfte                         verwalten";
                panEAEMMC.Visible = true;
                panEK.Visible = false;
                pictEinsatzkräfte.Image = Resources.Rechts;
            }
        }

        /// <summary>
        /// Rebuilds the staff tree whenever the grouping changes. It repeats the staff part of
        /// trvAbschnittUpdate case for case; see the notes there on header tags, the "außer Dienst"
        /// group and the loop order that puts qualification 0 last.
        /// </summary>
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cobxGruppierung.SelectedIndex)
            {
                case 0:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        for (int i = 0; i < SANobjects.KMeinsatzabschnitte.Count; i++)
                        {
                            TreeNode tn = new TreeNode(SANobjects.KMeinsatzabschnitte[i].name + " [" + SANobjects.KMeinsatzabschnitte[i].funkruf + "]");
                            tn.Tag = -1;
                            tn.BackColor = Color.Orange;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == SANobjects.KMeinsatzabschnitte[i].id);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                        }

                        TreeNode tn2 = new TreeNode("außer Dienst");
                        tn2.Tag = -1;
                        tn2.BackColor = Color.Black;
                        tn2.ForeColor = Color.White;
                        tn2.Expand();
                        List<Personal> LPs2 = SANobjects.einsatzkräfte.FindAll(x => x.einsatzabschnitt == -1);
                        for (int j = 0; j < LPs2.Count(); j++)
                        {
                            TreeNode tn1 = new TreeNode(LPs2[j].ToString());
                            tn1.Tag = LPs2[j].id;
                            tn2.Nodes.Add(tn1);
                        }
                        trvEinsatzkräfte.Nodes.Add(tn2);        
                        break; 
                    }
                case 1:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        // Visits qualifications 1 to 10 and then 0. At i == 11 the loop switches
                        // to 0, and after that pass sets i back to 11 so the loop ends.
                        for (int i = 1; i <= 11; i++)
                        {
                            if (i == 11) { i = 0; }
                            TreeNode tn = new TreeNode(MainForm.MEDqualifikationID2TXT_long(i));
                            tn.Tag = -1;
                            tn.BackColor = Color.GreenYellow;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.MEDqualifikation == i);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                            if (i == 0) { i = 11; }
                        }
                        break;
                    }
                case 2:
                    {
                        trvEinsatzkräfte.Nodes.Clear();
                        // Same wrap-around for the six tactical qualifications: 1 to 5, then 0.
                        for (int i = 1; i <= 6; i++)
                        {
                            if (i == 6) { i = 0; }
                            TreeNode tn = new TreeNode(MainForm.FÜqualifikationID2TXT_long(i));
                            tn.Tag = -1;
                            tn.BackColor = Color.LightBlue;
                            tn.Expand();
                            List<Personal> LPs = SANobjects.einsatzkräfte.FindAll(x => x.FÜqualifikation == i);
                            for (int j = 0; j < LPs.Count(); j++)
                            {
                                TreeNode tn1 = new TreeNode(LPs[j].ToString());
                                tn1.Tag = LPs[j].id;
                                tn.Nodes.Add(tn1);
                            }
                            trvEinsatzkräfte.Nodes.Add(tn);
                            if (i == 0) { i = 6; }
                        }
                        break;
                    }
            }
            trvEinsatzkräfte.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// Headers carry Tag -1 and only hide the detail box. Person nodes carry the person id,
        /// which is used to fill every staff field.
        /// </summary>
        private void trvEinsatzkräfte_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ((int)trvEinsatzkräfte.SelectedNode.Tag == -1)
            {
                gbxEinsatzkraft.Visible = false;
            }
            else
            {
                gbxEinsatzkraft.Visible = true;
                btnVerwerfen_T3.Visible = false;
                btnNew_T3.Enabled = true;
                // Find returns null if the person is no longer in einsatzkräfte. The ek.id read on
                // the next line would then throw.
                Personal ek = SANobjects.einsatzkräfte.Find(x => x.id == (int)trvEinsatzkräfte.SelectedNode.Tag);

                lblID_T3.Text = "ID: " + ek.id.ToString();
                tbxName_T3.Text = ek.name;
                tbxVorname_T3.Text = ek.vorname;
                cobxMED_T3.SelectedIndex = ek.MEDqualifikation;
                cobxFÜ_T3.SelectedIndex = ek.FÜqualifikation;
                // A section id of 0 or more is looked up among the Einsatzabschnitt items by id.
                // Any negative value selects the last item, the "außer Dienst" entry added in
                // btnEinsatzkräfte_Click.
                if (ek.einsatzabschnitt > -1)
                {
                    // Changing the selection raises cobxAbschnitt_T3_SelectedIndexChanged, which
                    // can enable cobxStatus_T3 and refill the assignment list. The switch below
                    // then overwrites that list.
                    cobxAbschnitt_T3.SelectedItem = cobxAbschnitt_T3.Items.Cast<Einsatzabschnitt>().FirstOrDefault(x => x.id == ek.einsatzabschnitt);
                }
                else { cobxAbschnitt_T3.SelectedItem = cobxAbschnitt_T3.Items[cobxAbschnitt_T3.Items.Count - 1]; }
                // ZOtyp 0 to 3 maps directly to the four status entries. Setting the status index
                // raises cobxStatus_T3_SelectedIndexChanged, which, for 1 and 2, refills the
                // assignment list with only the chosen section's entries. The code below then
                // clears it again and fills it with all vehicles or all centers, so the person's
                // current assignment can be found even if it belongs to another section.
                switch (ek.ZOtyp)
                {
                    case 0:
                        {
                            cobxStatus_T3.SelectedIndex = 0;
                            cobxZuteilung_T3.SelectedIndex = -1;
                            cobxZuteilung_T3.Enabled = false;
                            break;
                        }
                    case 1:
                        {
                            cobxStatus_T3.SelectedIndex = 1;
                            cobxZuteilung_T3.Items.Clear();
                                    for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                                    {
					                cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]);
					                }
                            // The assignment is looked up by ZOid after the list is refilled, so
                            // the same object is selected in the combo box. If ZOid matches
                            // nothing, Find returns null and nothing is selected.
                            cobxZuteilung_T3.SelectedItem = SANobjects.einsatzmittel.Find(x => x.id == ek.ZOid);
                            cobxZuteilung_T3.Enabled = true;
                            break;
                        }
                    case 2:
                        {
                            cobxStatus_T3.SelectedIndex = 2;
                            cobxZuteilung_T3.Items.Clear();
                                    for (int i = 0; i < SANobjects.versorgung.Count; i++)
                                    {
					                cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]);
					                }
                            cobxZuteilung_T3.SelectedItem = SANobjects.versorgung.Find(x => x.id == ek.ZOid);
                            cobxZuteilung_T3.Enabled = true;
                            break;
                        }
                    case 3:
                        {
                            cobxStatus_T3.SelectedIndex = 3;
                            cobxZuteilung_T3.SelectedIndex = -1;
                            cobxZuteilung_T3.Enabled = false;
                            break;
                        }
                }
                tbxTELprivat_T3.Text = ek.TELprivat;
                tbxTELmobil_T3.Text = ek.TELmobil;
                tbxTELdienst_T3.Text = ek.TELdienst;
                tbxInfo_T3.Text = ek.info;
                }
        }

        private void tbxName_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxName_T3.Text == "") { lblName_T3.Visible = true; }
            else { lblName_T3.Visible = false; }
        }

        private void tbxVorname_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxVorname_T3.Text == "") { lblVorname_T3.Visible = true; }
            else { lblVorname_T3.Visible = false; }
        }

        /// <summary>
        /// For these two lists index 0 ("keine Angabe") counts as a choice. Only -1 shows the
        /// placeholder.
        /// </summary>
        private void cobxMED_T3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cobxMED_T3.SelectedIndex == -1) {lblMED_T3.Visible = true;}
            else {lblMED_T3.Visible = false;}
        }

        private void cobxFÜ_T3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cobxFÜ_T3.SelectedIndex == -1) {lblFÜ_T3.Visible = true;}
            else {lblFÜ_T3.Visible = false;}
        }

        /// <summary>
        /// Shows or hides the section placeholder and enables the status list for a real section.
        /// For the "außer Dienst" pseudo-section (id -1) both status and assignment are cleared and
        /// disabled, because such a person has no posting.
        /// </summary>
        private void cobxAbschnitt_T3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cobxAbschnitt_T3.SelectedIndex == -1) {lblAbschnitt_T3.Visible = true;}
            else {lblAbschnitt_T3.Visible = false;
                if (((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id != -1)
                {
                    cobxStatus_T3.Enabled = true;
                    // If status is already 1 or 2, the assignment list is refilled with only the
                    // vehicles or centers of the newly chosen section, so an assignment from the
                    // old section cannot remain listed.
                    switch (cobxStatus_T3.SelectedIndex)
                    {
                        case 1:
                            {
                                cobxZuteilung_T3.Items.Clear();
                                for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                                {
                                    if (SANobjects.einsatzmittel[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id)
                                    { cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]); }
                                }
                                // Assigning -1 to SelectedItem selects nothing, since no item
                                // equals the boxed integer -1. After the Clear the list has no
                                // selection anyway.
                                cobxZuteilung_T3.SelectedItem = -1;
                                break;
                            }

                        case 2:
                            {
                                cobxZuteilung_T3.Items.Clear();
                                for (int i = 0; i < SANobjects.versorgung.Count; i++)
                                {
                                    if (SANobjects.versorgung[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id)
                                    { cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]); }
                                }
                                cobxZuteilung_T3.SelectedItem = -1;
                                break;
                            }
                    }
                }
                else
                {
                    cobxStatus_T3.SelectedIndex = -1; cobxStatus_T3.Enabled = false;
                    cobxZuteilung_T3.SelectedIndex = -1; cobxZuteilung_T3.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Enables the assignment list only for status 1 (vehicle) and status 2 (medical center),
        /// and fills it with the entries whose abschnitt equals the selected section's id. Every
        /// other status clears and disables it.
        /// </summary>
        private void cobxStatus_T3_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cobxStatus_T3.SelectedIndex)
            {
                case -1:
                    {
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        lblStatus_T3.Visible = true;
                        break;
                    }
                case 4:
                    {
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        lblStatus_T3.Visible = false;
                        break;
                    }
                case 0:
                    {
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        lblStatus_T3.Visible = false;
                        break;
                    }
                case 1:
                    {
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                        {
                            // This cast needs a selected section. If cobxAbschnitt_T3 has no
                            // selection here, SelectedItem is null and reading .id throws.
                            if (SANobjects.einsatzmittel[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id)
                            { cobxZuteilung_T3.Items.Add(SANobjects.einsatzmittel[i]); }
                        }
                        cobxZuteilung_T3.SelectedItem = -1;
                        cobxZuteilung_T3.Enabled = true;
                        lblStatus_T3.Visible = false;
                        break;
                    }
                case 2:
                    {
                        cobxZuteilung_T3.Items.Clear();
                        for (int i = 0; i < SANobjects.versorgung.Count; i++)
                        {
                            if (SANobjects.versorgung[i].abschnitt == ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id)
                            { cobxZuteilung_T3.Items.Add(SANobjects.versorgung[i]); }
                        }
                        cobxZuteilung_T3.SelectedItem = -1;
                        cobxZuteilung_T3.Enabled = true;
                        lblStatus_T3.Visible = false;
                        break;
                    }
                case 3:
                    {
                        cobxZuteilung_T3.SelectedIndex = -1;
                        cobxZuteilung_T3.Enabled = false;
                        lblStatus_T3.Visible = false;
                        break;
                    }
            }
        }

        private void tbxTELprivat_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxTELprivat_T3.Text == "") { lblTELprivat_T3.Visible = true; }
            else { lblTELprivat_T3.Visible = false; }
        }

        private void tbxTELmobil_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxTELmobil_T3.Text == "") { lblTELmobil_T3.Visible = true; }
            else { lblTELmobil_T3.Visible = false; }
        }

        private void tbxTELdienst_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxTELdienst_T3.Text == "") { lblTELdienst_T3.Visible = true; }
            else { lblTELdienst_T3.Visible = false; }
        }

        private void tbxInfo_T3_TextChanged(object sender, EventArgs e)
        {
            if (tbxInfo_T3.Text == "") { lblInfo_T3.Visible = true; }
            else { lblInfo_T3.Visible = false; }
        }

        /// <summary>
        /// Clears the staff box for a new person and locks the staff tree until save or discard.
        /// Status stays disabled until a section is chosen, because
        /// cobxAbschnitt_T3_SelectedIndexChanged enables it.
        /// </summary>
        private void btnNew_T3_Click(object sender, EventArgs e)
        {
            lblID_T3.Text = "[neu]";
            tbxName_T3.Text = "";
            tbxVorname_T3.Text = "";
            cobxMED_T3.SelectedIndex = -1;
            cobxFÜ_T3.SelectedIndex = -1;
            cobxAbschnitt_T3.SelectedIndex = -1;
            cobxStatus_T3.SelectedIndex = -1;
            cobxStatus_T3.Enabled = false;
            cobxZuteilung_T3.SelectedIndex = -1;
            tbxTELprivat_T3.Text = "";
            tbxTELmobil_T3.Text = "";
            tbxTELdienst_T3.Text = "";
            tbxInfo_T3.Text = "";

            gbxEinsatzkraft.Visible = true;
            trvEinsatzkräfte.Enabled = false;
            btnVerwerfen_T3.Visible = true;
            btnNew_T3.Enabled = false;
        }

        /// <summary>
        /// Leaves new-person mode without sending anything: unlocks the tree and New button and
        /// hides the box.
        /// </summary>
        private void btnVerwerfen_T3_Click(object sender, EventArgs e)
        {
            btnVerwerfen_T3.Visible = false;
            btnNew_T3.Enabled = true;
            trvEinsatzkräfte.Enabled = true;

            gbxEinsatzkraft.Visible = false;
        }

        /// <summary>
        /// Builds the staff message: code 66 to create, code 67 to update. Unlike the other
        /// updates, the update puts the record id last, after the info field, instead of right
        /// after the code.
        /// </summary>
        private void btnSave_T3_Click(object sender, EventArgs e)
        {
            if (lblID_T3.Text == "[neu]")
            {
                string str = MainForm.tcpIPconnectionID + "°" + "66" + "°";
            str += tbxName_T3.Text + "°";
            str += tbxVorname_T3.Text + "°";
            // Missing qualifications are sent as 0 and a missing section as -1. The status is sent
            // as its raw index, so no selection gives -1.
            if (cobxMED_T3.SelectedIndex > -1) { str += cobxMED_T3.SelectedIndex + "°"; }
            else { str += "0°"; }
            if (cobxFÜ_T3.SelectedIndex > -1) { str += cobxFÜ_T3.SelectedIndex + "°"; }
            else { str += "0°"; }
            if (cobxAbschnitt_T3.SelectedIndex > -1) { str += ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id + "°"; }
            else { str += "-1°"; }
            str += cobxStatus_T3.SelectedIndex + "°";
            // Finds the assignment id by trying a vehicle cast, then a center cast. The wrong type
            // throws InvalidCastException, and an empty selection casts to null and throws when
            // .id is read. Either way the next attempt runs, and finally 0 is sent. For example, a
            // selected center with id 4 fails the first cast and sends "4°".
            try { str += ((Einsatzmittel)cobxZuteilung_T3.SelectedItem).id + "°"; }
            catch
            {
                try { str += ((MedicalCenter)cobxZuteilung_T3.SelectedItem).id + "°"; }
                catch { str += "0°"; }
            }
            str += tbxTELprivat_T3.Text + "°";
            str += tbxTELmobil_T3.Text + "°";
            str += tbxTELdienst_T3.Text + "°";
            str += tbxInfo_T3.Text + "°" + "*";

            MainForm.sendstring(str);
            // Unlocks the tree after a create, but the box keeps "[neu]", so a second save sends
            // another create.
            trvEinsatzkräfte.Enabled = true;
                btnVerwerfen_T3.Visible = false;
            btnNew_T3.Enabled = true;

            }
            else
            {
                string str = MainForm.tcpIPconnectionID + "°" + "67" + "°";
            str += tbxName_T3.Text + "°";
            str += tbxVorname_T3.Text + "°";
            str += cobxMED_T3.SelectedIndex + "°";
            str += cobxFÜ_T3.SelectedIndex + "°";
            // Status 4 is not one of the four list entries, so this branch normally reads the
            // selected section. That cast throws if no section is selected.
            if (cobxStatus_T3.SelectedIndex != 4) { str += ((Einsatzabschnitt)cobxAbschnitt_T3.SelectedItem).id + "°"; }
            else { str += "-1°"; }
            str += cobxStatus_T3.SelectedIndex + "°";
            try { str += ((Einsatzmittel)cobxZuteilung_T3.SelectedItem).id + "°"; }
            catch
            {
                try { str += ((MedicalCenter)cobxZuteilung_T3.SelectedItem).id + "°"; }
                catch { str += "0°"; }
            }
            str += tbxTELprivat_T3.Text + "°";
            str += tbxTELmobil_T3.Text + "°";
            str += tbxTELdienst_T3.Text + "°";
            str += tbxInfo_T3.Text + "°";
            // Strips the "ID: " prefix, so "ID: 12" is sent as "12".
            str += lblID_T3.Text.Remove(0, 4) + "°" + "*";

            MainForm.sendstring(str);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees each typed character before the focused
        /// control. Marking '°' and '*' as handled keeps the field separator and terminator used in
        /// the messages above out of user text; '^' and '~' are blocked the same way.
        /// </summary>
        private void Kräftemanagement_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '°') { e.Handled = true; }
            if (e.KeyChar == '*') { e.Handled = true; }
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }

        }
    }
}
