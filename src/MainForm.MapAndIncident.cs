/*
 * Event handlers of the main form that push the open incident, a selected team or a selected
 * medical center into the map window, open the transport and search dialogs, and keep the
 * diagnosis number and text fields in step with the incident object. The map window lives in the
 * shared Karte field. Each map handler replaces it with a new GIS when its shown flag is false,
 * fills one detail tab plus the settings tab, and brings it to the front. Changes are sent to the
 * server through sendstring as '°'-separated strings ending in '*', and typing those characters is
 * blocked in MainForm_KeyPress.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the map for the current incident. An empty or "0" ID means no incident is open.
        /// "[neu]" means it is not saved yet, and the Convert.ToInt32 on the ID further down could
        /// not parse that text.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // "Einsatz noch nicht gewählt" oder Neuer Einsatz
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.",
                    "ObroTia " + SANobjects.Version, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Einsatz noch nicht gespeichert
            if (tbxID.Text == "[neu]")
            {
                System.Windows.Forms.MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit eine Geoinformation hinzugefügt werden kann." +
                    " Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Koordinaten im Einsatz vorhanden
            if ((einsatz.xPos != 0) && (einsatz.yPos != 0))
            {
                // Wenn Karte nicht sichtbar, Karte erstellen und anzeigen 
                if (!Karte.shown)
                {
                    // When shown is false, a fresh GIS replaces the old instance in Karte before
                    // any of its controls are written.
                    Karte = new GIS();
                    Karte.Show();
                }
                // xPos goes in as latitude and yPos as longitude. A zero on either axis counts as
                // no stored position and sends control to the address branch.
                Karte.gMap.Position = new GMap.NET.PointLatLng(einsatz.xPos, einsatz.yPos);
                // With status below 2 the map is only centered on the incident: no marker is set
                // and markers already on olWork stay.
                if (einsatz.status >= 2)// Einsatz definitiv TEAMDISP -> Marker
                {
                    GMap.NET.WindowsForms.Markers.GMarkerGoogle EMarker = new GMap.NET.WindowsForms.Markers.GMarkerGoogle(Karte.gMap.Position,
                        GMap.NET.WindowsForms.Markers.GMarkerGoogleType.arrow);
                    EMarker.Tag = new Marker(0, 0);
                    // Clearing olWork first keeps at most one incident marker on that overlay.
                    Karte.olWork.Markers.Clear();
                    Karte.olWork.Markers.Add(EMarker);
                }
                // The tab set is rebuilt to incident plus settings, so a team or medical center
                // tab opened earlier disappears.
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEinsatz);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEinsatz;
                Karte.E_lblID.Text = "ID: " + tbxID.Text;
                Karte.E_lblObjekt.Text = einsatz.objekt;
                // "-" appears only when both parts are empty. With one part empty the other is
                // still joined with ", ", for example a town alone gives ", " followed by the town
                // name.
                if (einsatz.straße == "" && einsatz.ort == "")
                {
                    Karte.E_lblAdresse.Text = "-";
                }
                else
                {
                    Karte.E_lblAdresse.Text = einsatz.straße + ", " + einsatz.ort;
                }
                Karte.E_lblMelder.Text = "Melder: " + einsatz.meldender;
                // The guards above exclude "", "0" and "[neu]", so the ID text here is expected to
                // be numeric.
                Karte.Eid = System.Convert.ToInt32(tbxID.Text);
                Karte.Activate();
            }
            else // wenn nicht -> versuchen aus Addresse zu berechnen
            {
                // Wenn Karte nicht sichtbar, Karte erstellen und anzeigen 
                if (!Karte.shown)
                {
                    Karte = new GIS();
                    Karte.Show();
                }
                // Versuche aus Addressdaten Position zu berechnen
                GMap.NET.GeoCoderStatusCode status;
                // The search text is "street, town". With only a street, the default town
                // SANobjects.VOrt is appended. With neither, the status is set to
                // G_GEO_BAD_REQUEST without any lookup, so no marker is placed below.
                if (einsatz.ort != "")// Es wird nach Adresse mit gewünschtem Ort gesucht. 0 ist nicht eingetragen!
                {
                    // SetPositionByKeywords geocodes the text, moves the map on success and
                    // returns the result code.
                    status = Karte.gMap.SetPositionByKeywords(einsatz.straße + ", " + einsatz.ort);
                }
                else // (K) Wenn kein Ort im Einsatz angegeben ist. Er wird nicht gesucht
                {
                    if (einsatz.straße != "")
                    {
                        status = Karte.gMap.SetPositionByKeywords(einsatz.straße + ", " + SANobjects.VOrt);
                    }
                    else
                    {
                        status = GMap.NET.GeoCoderStatusCode.G_GEO_BAD_REQUEST;
                    }
                }
                // The marker is placed only on a successful lookup and regardless of
                // einsatz.status. The found position is not written back to einsatz, so the next
                // click geocodes the address again.
                if (status == GMap.NET.GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    GMap.NET.WindowsForms.Markers.GMarkerGoogle EMarker = new GMap.NET.WindowsForms.Markers.GMarkerGoogle(Karte.gMap.Position,
                        GMap.NET.WindowsForms.Markers.GMarkerGoogleType.arrow);
                    EMarker.Tag = new Marker(0, 0);
                    Karte.olWork.Markers.Clear();
                    Karte.olWork.Markers.Add(EMarker);
                }
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEinsatz);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEinsatz;
                Karte.E_lblID.Text = "ID: " + tbxID.Text;
                Karte.E_lblObjekt.Text = einsatz.objekt;
                if (einsatz.straße == "" && einsatz.ort == "")
                {
                    Karte.E_lblAdresse.Text = "-";
                }
                else
                {
                    Karte.E_lblAdresse.Text = einsatz.straße + ", " + einsatz.ort;
                }
                Karte.E_lblMelder.Text = "Melder: " + einsatz.meldender;
                Karte.Eid = System.Convert.ToInt32(tbxID.Text);
            }
            Karte.BringToFront(); // Karte nach vorne holen
        }
        /// <summary>
        /// Reacts only while enEAchange is set. The selected section's id is stored in EAid and
        /// command 20 is sent, for connection ID 7 the string "7°20°*".
        /// </summary>
        private void cobxAbschnitt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (enEAchange)
            {
                EAid = ((Einsatzabschnitt)cobxAbschnitt.SelectedItem).id;
                sendstring(tcpIPconnectionID.ToString() + "°20°*"); // Daten Abschnitt ändern Select
            }
        }
        /// <summary>
        /// The three triage lists are checked red, yellow, green, so when more than one has a
        /// selection the last one (green) wins. A failed cast is swallowed and keeps the previous
        /// patient.
        /// </summary>
        private void M_btnVerlegen_Click(object sender, System.EventArgs e)
        {
            Patient patient = new Patient();
            if (M_lbxRot.SelectedIndex != -1) { try { patient = (Patient)M_lbxRot.SelectedItem; } catch { } } // Daten übergeben zum Anzeigen im Transportfenster
            if (M_lbxGelb.SelectedIndex != -1) { try { patient = (Patient)M_lbxGelb.SelectedItem; } catch { } } // Daten übergeben zum Anzeigen im Transportfenster
            if (m_lbxGrün.SelectedIndex != -1) { try { patient = (Patient)m_lbxGrün.SelectedItem; } catch { } } // Daten übergeben zum Anzeigen im Transportfenster
            // Leave only after all three lists were checked and none has a selection; the default
            // Patient is then never used.
            if (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1)
            {
                return;
            }
            // Tid -1 means no transport exists yet: a new request dialog opens after command 53 is
            // sent. Otherwise the info dialog gets the transport ID and command 69 is sent first.
            // For connection 7 and patient 12 the request string is "7°53°12°*".
            if (patient.Tid == -1) // noch kein Transport -> Anlegen
            {
                Trapoanforderung = new Transportanforderung();
                sendstring(tcpIPconnectionID.ToString() + "°53°" + patient.id.ToString() + "°*"); // Daten Initialisieren
                Trapoanforderung.ShowDialog();
            }
            else // Bereits vorhandene Info
            {
                Trapoinfo = new Transportinfo();
                Trapoinfo.Tid = patient.Tid;
                sendstring(tcpIPconnectionID.ToString() + "°69°" + patient.id.ToString() + "°*"); // Daten Initialisieren
                Trapoinfo.ShowDialog();
            }
        }
        private void btnTransport_Click(object sender, System.EventArgs e)
        {
            // Sets only the transport picture before opening the shared Trapoedit dialog modally;
            // the dialog is reused, not recreated.
            pictTransport.Image = ObroTia.Properties.Resources.Transport;   // lediglich Meldung für Übergabe Arzt
            Trapoedit.ShowDialog();
        }
        /// <summary>
        /// Reads the team ID from the Name of the control the context menu was opened on: the text
        /// before the first '°', so a Name of "15°…" gives 15.
        /// </summary>
        private void contextTeamsGIS_Click(object sender, System.EventArgs e)
        {
            // Einsatzmittel ID ermitteln
            int Tid = -1;
            // Für Zugtrenner (Platz old)
            try
            {
                // The Panel and Label casts each sit in their own try. The one that does not match
                // the control's type fails silently, and a non-numeric first part leaves Tid at
                // -1, so the click does nothing.
                string[] strSplit = ((System.Windows.Forms.Panel)contextTeams.SourceControl).Name.Split('°');
                Tid = System.Int32.Parse(strSplit[0]);
            }
            catch { }
            // Für Mitglieder 
            try
            {
                string[] strSplit = ((System.Windows.Forms.Label)contextTeams.SourceControl).Name.Split('°');
                Tid = System.Int32.Parse(strSplit[0]);
            }
            catch { }
            // ID wurde ermittelt -> Position in Karte anzeigen
            if (Tid != -1)
            {
                // Looks the team up by id in SANobjects.einsatzmittel.
                Einsatzmittel zw_EM = SANobjects.einsatzmittel.Find(delegate (Einsatzmittel EM) { return EM.id == Tid; });
                // Wenn Karte nicht sichtbar, Karte erstellen und anzeigen 
                if (!Karte.shown)
                {
                    Karte = new GIS();
                    Karte.Show();
                }
                // A zero coordinate leaves the map view unchanged, but the team labels and tab are
                // still filled.
                if ((zw_EM.xPos != 0) && (zw_EM.yPos != 0))
                {
                    Karte.gMap.Position = new GMap.NET.PointLatLng(zw_EM.xPos, zw_EM.yPos);
                }
                Karte.EM_lblID.Text = "ID: " + zw_EM.id;
                Karte.EM_lblNAME.Text = zw_EM.funkruf;
                Karte.EM_lblFunk.Text = zw_EM.typ;
                Karte.EMid = zw_EM.id;
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEM);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEM;
                Karte.BringToFront();
            }
        }
        private void btnMPosition_Click(object sender, System.EventArgs e)
        {
            // The cast yields null when nothing is selected; the click then does nothing.
            MedicalCenter mc = (MedicalCenter)M_lbxMC.SelectedItem;
            if (mc == null)
            {
                return;
            }
            // Wenn Karte nicht sichtbar, Karte erstellen und anzeigen 
            if (!Karte.shown)
            {
                Karte = new GIS();
                Karte.Show();
            }
            // Same zero rule as for teams: no recentering, but the details are shown.
            if ((mc.xPos != 0) && (mc.yPos != 0))
            {
                Karte.gMap.Position = new GMap.NET.PointLatLng(mc.xPos, mc.yPos);
            }
            Karte.MC_lblID.Text = "ID: " + mc.id;
            Karte.MC_lblName.Text = mc.name;
            // The numeric qualification is turned into display text by
            // MEDqualifikationID2TXT_long.
            Karte.MC_lblBetreuer.Text = MEDqualifikationID2TXT_long(mc.qualifikation);
            Karte.MCid = mc.id;
            // The total is the sum of red, yellow and green capacities, for example 5 + 10 + 20 =
            // 35. The occupied counts are the item counts of this form's three triage lists, not
            // values read from mc.
            Karte.MC_lblPlätzeG.Text = (mc.PLÄTZEgelb + mc.PLÄTZEgrün + mc.PLÄTZErot).ToString();
            Karte.MC_lblFPlätzeG.Text = (M_lbxRot.Items.Count + m_lbxGrün.Items.Count + M_lbxGelb.Items.Count).ToString();
            Karte.MC_lblPlätze1.Text = mc.PLÄTZErot.ToString();
            Karte.MC_lblFPlätze1.Text = M_lbxRot.Items.Count.ToString();
            Karte.MC_lblPlätze2.Text = mc.PLÄTZEgelb.ToString();
            Karte.MC_lblFPlätze2.Text = M_lbxGelb.Items.Count.ToString();
            Karte.MC_lblPlätze3.Text = mc.PLÄTZEgrün.ToString();
            Karte.MC_lblFPlätze3.Text = m_lbxGrün.Items.Count.ToString();
            Karte.tabBox.TabPages.Clear();
            Karte.tabBox.TabPages.Add(Karte.tabMC);
            Karte.tabBox.TabPages.Add(Karte.tabSettings);
            Karte.tabBox.SelectedTab = Karte.tabMC;
            Karte.BringToFront();
        }
        private void btnAnmelden_Click(object sender, System.EventArgs e)
        {
            // Input is compared with the user and password held by loginForm. A match hides the
            // lock panel and shows the section selector; a mismatch only colors both boxes red.
            if (tbxUser.Text == loginForm.user && tbxPasswort.Text == loginForm.password)
            {
                panLockExt.Visible = false;
                lblAbschnitt.Visible = true;
                cobxAbschnitt.Visible = true;
            }
            else
            {
                tbxUser.BackColor = System.Drawing.Color.Red;
                tbxPasswort.BackColor = System.Drawing.Color.Red;
            }
        }
        private void panLockExt_Leave(object sender, System.EventArgs e)
        {
            // Returns focus to the lock panel whenever it loses focus.
            panLockExt.Focus();
        }
        /// <summary>
        /// '°' (176) and '*' (42) are the separator and terminator of the strings passed to
        /// sendstring in this file. Marking them Handled keeps them out of typed text, along with
        /// '^' and '~'.
        /// </summary>
        private void MainForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Tastatursperre ° = °, * = *
            if (e.KeyChar == 176) { e.Handled = true; }
            if (e.KeyChar == 42) { e.Handled = true; }
            if (e.KeyChar == '^') { e.Handled = true; }
            if (e.KeyChar == '~') { e.Handled = true; }
        }
        private void cbxEaktive_CheckedChanged(object sender, System.EventArgs e)
        {
            // Toggling the active filter rebuilds the incident list.
            EinsatzListUpdate();
        }
        private void nudDiagnose_ValueChanged(object sender, System.EventArgs e)
        {
            // A positive number is looked up by id in SANobjects.diagnose. A hit puts its text
            // into the combo box, which raises TextChanged; that sets the same value back, and an
            // unchanged value does not raise ValueChanged again. An unknown id clears the
            // selection, and 0 leaves the text as it is.
            if (nudDiagnose.Value > 0)
            {
                if (SANobjects.diagnose.FindIndex(delegate (Diagnoseschlüssel TYP) { return TYP.id == nudDiagnose.Value; }) != -1)
                {
                    cobxDiagnose.Text = SANobjects.diagnose.Find(delegate (Diagnoseschlüssel TYP) { return TYP.id == nudDiagnose.Value; }).diagnose;
                }
                else
                {
                    cobxDiagnose.SelectedIndex = -1;
                }
            }
            // einsatz.signal is updated for every value, including 0 and unknown ids.
            einsatz.signal = System.Convert.ToInt32(nudDiagnose.Value); // synchronisieren um Daten im Einsatzfenster aktuell zu haben
        }
        private void cobxDiagnose_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            einsatz.stichwort = cobxDiagnose.Text;  // synchronisieren um Daten im Einsatzfenster aktuell zu haben
            // If nothing is selected or the item is not a Diagnoseschlüssel, the cast or the id
            // access throws and the catch sets the number to 0.
            try
            {
                Diagnoseschlüssel zwItem = (Diagnoseschlüssel)cobxDiagnose.SelectedItem;
                nudDiagnose.Value = zwItem.id;
            }
            catch
            {
                nudDiagnose.Value = 0;
            }
        }
        private void cobxDiagnose_TextChanged(object sender, System.EventArgs e)
        {
            einsatz.stichwort = cobxDiagnose.Text;  // synchronisieren um Daten im Einsatzfenster aktuell zu haben
            try
            {
                // Only an exact, case-sensitive match of the whole text finds a key. With no match
                // the lookup yields no id and the number ends at 0, so partial typing keeps
                // resetting it.
                Diagnoseschlüssel zwItem = SANobjects.diagnose.Find(delegate (Diagnoseschlüssel TYP) { return TYP.diagnose == cobxDiagnose.Text; });
                nudDiagnose.Value = zwItem.id;
            }
            catch
            {
                nudDiagnose.Value = 0;
            }
            // lblDiagnose is visible only while the combo box text is empty.
            if (cobxDiagnose.Text == "")
            {
                lblDiagnose.Visible = true;
            }
            else
            {
                lblDiagnose.Visible = false;
            }
        }
        private void cbxEsosi_CheckedChanged(object sender, System.EventArgs e)
        {
            // Copies the checkbox straight into einsatz.SoSi.
            einsatz.SoSi = cbxEsosi.Checked;
        }
        private void lviPatienten_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no row selected, all detail labels are cleared and both patient buttons are
            // disabled.
            if (lviPatienten.SelectedItems.Count == 0)
            {
                P_lblNAME.Text = "";
                P_lblID.Text = "";
                P_lblDiagnosecode.Text = "";
                P_lblARROW.Visible = false;
                P_lblVERSORGER.Text = "";
                btnEPatEdit.Enabled = false;
                btnEEMzuweis.Enabled = false;
                return;
            }
            // The row's Tag must be an lbxItemPatient. Any exception in this block is swallowed
            // and leaves the labels partly updated.
            try
            {
                lbxItemPatient item = (lbxItemPatient)lviPatienten.SelectedItems[0].Tag;
                P_lblNAME.Text = item.name + ", " + item.vorname;
                P_lblID.Text = "ID: " + item.id;
                try
                {
                    // Shows "key - text", for example key 12 and its diagnosis as "12 - …". If the
                    // key has no entry, the lookup fails and the label is emptied.
                    P_lblDiagnosecode.Text = item.schlüssel + " - " + SANobjects.diagnose.Find(delegate (Diagnoseschlüssel TYP) { return TYP.id == item.schlüssel; }).diagnose;
                }
                catch
                {
                    P_lblDiagnosecode.Text = "";
                }
                P_lblARROW.Visible = true;
                P_lblVERSORGER.Text = "";
                btnEPatEdit.Enabled = true;
                // status true means not yet discharged. A discharged patient cannot be assigned
                // and gets a "-> ENTLASSEN" line above the caregiver text.
                if (item.status)    // noch nicht entlassen
                {
                    btnEEMzuweis.Enabled = true;
                }
                else
                {
                    btnEEMzuweis.Enabled = false;
                    P_lblVERSORGER.Text += "-> ENTLASSEN\n";
                }
                P_lblVERSORGER.Text += item.versorger;
                // ÜVpatient is set last, so it changes only when every label above was filled
                // without error.
                ÜVpatient = item;
            }
            catch { }
        }
        private void panTeamsMC11_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }
        private void btnSearchPatient_Click(object sender, System.EventArgs e)
        {
            // Each click opens a new modal search dialog; the same holds for the incident search
            // below.
            SearchPatient toSearch = new SearchPatient();
            toSearch.ShowDialog();
        }
        private void btnSearchEinsatz_Click(object sender, System.EventArgs e)
        {
            SearchEinsatz toSearch = new SearchEinsatz();
            toSearch.ShowDialog();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so only an existing
            // container is disposed before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
