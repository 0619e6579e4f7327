/*
 * Handles the mission (Einsatz) tab of the main form. Layout and scroll handlers keep the panels
 * sized, and text boxes copy their contents into the shared einsatz object. Buttons turn that
 * object, the patient list and the resource selection into °-separated request strings handed to
 * sendstring. Every request starts with tcpIPconnectionID and a numeric code, separates fields
 * with ° and ends with *, and several records in one request are joined with ^. The tbxID text
 * doubles as a mode marker: "[neu]" means an unsaved new mission and "0" or empty means none is
 * open, and btnNewEinsatz, btnEsave, btnEMadd and btnESC act on it. Static helpers turn
 * qualification ids into display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Media;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        // Benutzeroberfläche und Funktionen zu diensten
        #region Benutzeroberfläche und Funktionen zu diensten
        private void panTeamsMC20_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the second team scroll bar exactly as tall as the panel it scrolls.
            scrTeams2.Height = panTeamsMC20.Height;
        }

        private void gbxOffeneEinsätze_SizeChanged(object sender, EventArgs e)
        {
            // The 25 pixels leave room for the group box caption, so the inner panel fills only
            // the area below it; a 300 pixel box gives a 275 pixel panel.
            panOffeneEinsätze0.Height = gbxOffeneEinsätze.Height - 25;
        }

        private void gbxPatienten_SizeChanged(object sender, EventArgs e)
        {
            // Same 25 pixel caption allowance as for the open-missions box.
            panPatienten0.Height = gbxPatienten.Height - 25;
        }

        private void panOffeneEinsätze0_SizeChanged(object sender, EventArgs e)
        {
            scrOffeneEinsätze.Height = panOffeneEinsätze0.Height;
            // The list is rebuilt on every resize of its host panel, after the scroll bar has
            // taken the new height.
            EinsatzListUpdate();
        }

        private void panPatienten0_SizeChanged(object sender, EventArgs e)
        {
            scrPatienten.Height = panPatienten0.Height;
            // The patient list is rebuilt on every resize, after the scroll bar has taken the new
            // height.
            PatientenUpdate();
        }

        /// <summary>
        /// Opens the patient editor for the selected patient, then on save sends the edited fields
        /// and refreshes the list entry and the patient labels.
        /// </summary>
        private void E_btnPatEdit_Click(object sender, EventArgs e)
        {
            // Without a selection there is nothing to edit and the handler does nothing.
            if (lviPatienten.SelectedItems.Count != 0)
            {
                lbxItemPatient ZWpat;
                // If the selected item's Tag is not a lbxItemPatient the cast throws and the
                // handler returns without sending anything.
                try
                {
                    ZWpat = (lbxItemPatient)this.lviPatienten.SelectedItems[0].Tag;
                }
                catch
                {
                    return;
                }


                // Code 18 carries the patient id and the current mission id and is sent before the
                // dialog opens, whether or not the user later saves.
                sendstring(tcpIPconnectionID.ToString() + "°18°" + ZWpat.id.ToString() + "°" + einsatz.id.ToString() + "°*");
                // A patient whose status flag is set opens the dialog with entlassen set; the flag
                // is reset right after the modal dialog closes so the next patient starts without
                // it.
                if (ZWpat.status)
                {
                    PatEdit.entlassen = true;
                }
                PatEdit.ShowDialog();
                PatEdit.entlassen = false;
                // rmc 1 is the dialog's saved result; any other value discards the edit and
                // nothing more is sent.
                if (PatEdit.rmc == 1)
                {
                    // Bearbeitung der Patientendaten wurde gespeichert.
                    Patient zwpat = PatEdit.patient;
                    // Code 19 uses the dialog's ID label rather than ZWpat.id, writes the birth
                    // date as yyyy°MM°dd° so it spans three zero padded fields, and sends
                    // einstufung one higher than stored, so 0 goes out as 1.
                    sendstring(tcpIPconnectionID.ToString() + "°19°" +
                        PatEdit.lblID.Text + "°" +
                        zwpat.name + "°" +
                        zwpat.vorname + "°" +
                        zwpat.geburtsdatum.ToString("yyyy°MM°dd°") +
                        zwpat.geschlecht + "°" +
                        zwpat.straße + "°" +
                        zwpat.postleitzahl + "°" +
                        zwpat.ort + "°" +
                        zwpat.telefon + "°" +
                        (zwpat.einstufung + 1).ToString() + "°" +
                        zwpat.schlüssel.ToString() + "°" +
                        zwpat.info + "°*");
                    try
                    {
                        // Only name, vorname and schlüssel are copied back into the list item; its
                        // Text is recomputed from ToString so the visible entry shows the new
                        // values.
                        lbxItemPatient patzw = (lbxItemPatient)this.lviPatienten.SelectedItems[0].Tag;
                        patzw.name = zwpat.name;
                        patzw.vorname = zwpat.vorname;
                        patzw.schlüssel = zwpat.schlüssel;
                        this.lviPatienten.Items[this.lviPatienten.SelectedIndices[0]].Tag = patzw;
                        this.lviPatienten.Items[this.lviPatienten.SelectedIndices[0]].Text = patzw.ToString();

                        lbxItemPatient patient = (lbxItemPatient)this.lviPatienten.SelectedItems[0].Tag;
                        P_lblNAME.Text = patient.name + ", " + patient.vorname;
                        P_lblID.Text = "ID: " + patient.id.ToString();
                        try
                        {
                            // If no diagnosis has that key, Find yields null, reading .diagnose
                            // throws and the label is blanked instead.
                            P_lblDiagnosecode.Text = patient.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(item => item.id == patient.schlüssel).diagnose;
                        }
                        catch
                        {
                            P_lblDiagnosecode.Text = "";
                        }
                        P_lblARROW.Visible = true;
                        P_lblVERSORGER.Text = patient.versorger;
                    }
                    catch
                    {
                        // Wenn nach Bearbeitung ein abgeschlossener Patient aus der Listview verschwindet stürzt die Subrutine ab. In diesem Falle handelt es sich um keinen Down um 
                        // weitere ARbeitsschritte abzubrechen.
                    }
                }
            }
        }



        private void scrTeams1_Scroll(object sender, ScrollEventArgs e)
        {
            // Moving the inner panel up by the scroll value scrolls its contents; a value of 40
            // puts the panel top at -40.
            panTeamsMC11.Location = new Point(0, -scrTeams1.Value);
        }

        private void scrTeams2_Scroll(object sender, ScrollEventArgs e)
        {
            // Same scrolling scheme for the second team column.
            panTeamsMC21.Location = new Point(0, -scrTeams2.Value);
        }

        /// <summary>
        /// Decodes the buffer with Encoding.Default and keeps characters only up to the first NUL,
        /// so a zero terminated buffer yields just its text; bytes A, B, 0, C give "AB".
        /// </summary>
        private string bytetostring(byte[] b)
        {
            string s = "";
            char[] bc = Encoding.Default.GetChars(b);
            int i;
            for (i = 0; i < bc.Length && bc[i] != 0; i++)
            {
                s = s + bc[i].ToString();
            }
            return s;
        }

        /// <summary>
        /// XORs each input byte with the byte at the same position of the ObroTiaKrypto resource
        /// and returns a new array of the same length, so applying it twice restores the input. The
        /// resource must be at least as long as the input, otherwise the index throws.
        /// </summary>
        private byte[] krypto(byte[] b)
        {
            int l = b.Length;
            byte[] c = new byte[l];
            int a, i;
            for (i = 0; i < l; i++)
            {
                a = ObroTia.Properties.Resources.ObroTiaKrypto[i] ^ b[i];
                c[i] = (byte)a;
            }
            return c;
        }
        #endregion

        /// <summary>
        /// Shows the lock panel over the form's content area with the user name prefilled and an
        /// empty password field.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            panLockExt.Top = 68;
            panLockExt.Left = 10;
            panLockExt.Width = this.Width - 20;
            panLockExt.Height = this.Height - 130;

            // Centers the inner panel in the outer one; with an outer width of 800 and an inner
            // width of 300 the left edge is 250.
            panLockInt.Top = panLockExt.Height / 2 - panLockInt.Height / 2;
            panLockInt.Left = panLockExt.Width / 2 - panLockInt.Width / 2;

            this.lblAbschnitt.Visible = false;
            this.cobxAbschnitt.Visible = false;

            tbxUser.Text = loginForm.user;
            tbxPasswort.Text = "";

            // Resets the field colours to white so no earlier marking carries over.
            tbxUser.BackColor = System.Drawing.Color.White;
            tbxPasswort.BackColor = System.Drawing.Color.White;

            panLockExt.Visible = true;

            tbxUser.Focus();
        }

        
        /// <summary>
        /// Enter in the editable ID box requests the typed mission with code 10, then resets the
        /// box to the current mission id and clears the resource and patient details.
        /// </summary>
        private void tbxID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!tbxID.ReadOnly)
                {
                    // Handled and SuppressKeyPress keep the Enter key from being processed further
                    // by the text box.
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // "[neu]" and "0" are not ids that can be loaded, so nothing is sent for them;
                    // the box is reset either way.
                    if (tbxID.Text != "[neu]" && tbxID.Text != "0")
                    {
                        string send = tcpIPconnectionID.ToString() + "°10°" + tbxID.Text + "°" + "*";
                        sendstring(send);
                    }
                    // The box shows einsatz.id again right away and is selected so a new id can be
                    // typed over it.
                    tbxID.Text = einsatz.id.ToString();
                    tbxID.SelectAll();
                    E_lblName.Text = "";
                    E_lblFunkruf.Text = "";
                    E_lblStatus.Text = "";
                    E_lblStatusTime.Text = "";
                    E_lblTeamLeader.Text = "";
                    E_lblZO.Text = "";
                    P_lblNAME.Text = "";
                    P_lblID.Text = "";
                    P_lblDiagnosecode.Text = "";
                    P_lblARROW.Visible = false;
                    P_lblVERSORGER.Text = "";
                    lviPatienten.SelectedItems.Clear();
                    btnEstatus.Enabled = false;
                    btnEPatEdit.Enabled = false;
                    btnEEMzuweis.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each address box writes straight into the matching einsatz field on every change, so
        /// btnEsave sends the current text; the hint label over the box is shown only while the box
        /// is empty.
        /// </summary>
        private void tbxEinsatzort_TextChanged(object sender, EventArgs e)
        {
            einsatz.objekt = tbxEinsatzort.Text;
            if (tbxEinsatzort.Text == "")
            {
                lblEinsatzort.Visible = true;
            }
            else
            {
                lblEinsatzort.Visible = false;
            }
        }

        private void tbxStraße_TextChanged(object sender, EventArgs e)
        {
            // Same copying into einsatz.straße, with the hint label for the empty case.
            einsatz.straße = tbxStraße.Text;
            if (tbxStraße.Text == "")
            {
                lblStraße.Visible = true;
            }
            else
            {
                lblStraße.Visible = false;
            }
        }

        private void tbxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            // Same copying into einsatz.postleitzahl, with the hint label for the empty case.
            einsatz.postleitzahl = tbxPostleitzahl.Text;
            if (tbxPostleitzahl.Text == "")
            {
                lblPostleitzahl.Visible = true;
            }
            else
            {
                lblPostleitzahl.Visible = false;
            }
        }

        private void tbxOrt_TextChanged(object sender, EventArgs e)
        {
            // Same copying into einsatz.ort, with the hint label for the empty case.
            einsatz.ort = tbxOrt.Text;
            if (tbxOrt.Text == "")
            {
                lblOrt.Visible = true;
            }
            else
            {
                lblOrt.Visible = false;
            }
        }

        private void tbxMelder_TextChanged(object sender, EventArgs e)
        {
            // Same copying into einsatz.meldender, with the hint label for the empty case.
            einsatz.meldender = tbxMelder.Text;
            if (tbxMelder.Text == "")
            {
                lblMelder.Visible = true;
            }
            else
            {
                lblMelder.Visible = false;
            }
        }

        /// <summary>
        /// Assigns resources to the open mission: it needs a saved mission id, shows the selection
        /// dialog and sends one code 14 record per confirmed resource in a single request.
        /// </summary>
        private void btnEMadd_Click(object sender, EventArgs e)
        {
            // Empty or "0" means no mission is open; "[neu]" means the mission is not yet saved
            // and has no id the request could carry.
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (tbxID.Text == "[neu]")
                {
                    MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A fresh selection dialog is created for each use so no earlier selection
                    // carries over.
                    EMauswahl = new Einsatzmittelauswahl();
                    EMauswahl.ShowDialog();

                    // All records of one request share this single timestamp, taken after the
                    // dialog closes.
                    DateTime dt = DateTime.Now;
                    string send = "";

                    if (EMauswahl.rmc == 1)
                    {
                        // Bearbeitung der EM Zuweisung wurde gespeichert.
                        send = "";
                        ListView.SelectedListViewItemCollection selEinsatzmittel = EMauswahl.lvEinsatzmittel.SelectedItems;
                        if (selEinsatzmittel.Count > 0)
                        {
                            List<string> sendListe = new List<string>();
                            for (int i = 0; i < selEinsatzmittel.Count; i++)
                            {
                                bool disponieren = true;
                                // Column 2 holds the resource status as text. Status 6 is also not
                                // 1, 2 or 8, so such a resource gets both prompts and is assigned
                                // only if both are answered Yes.
                                if (selEinsatzmittel[i].SubItems[2].Text == "6") // außer Dienst
                                {
                                    if (MessageBox.Show("Das Einsatzmittel ist außer Dienst.\n\nWollen Sie das Einsatzmittel aktivieren und zu diesem Einsatz disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                    {
                                        disponieren = false;
                                    }
                                }
                                // Only statuses 1, 2 and 8 count as free; any other status asks
                                // before taking the resource from its current mission.
                                if (selEinsatzmittel[i].SubItems[2].Text != "1" && selEinsatzmittel[i].SubItems[2].Text != "2" && selEinsatzmittel[i].SubItems[2].Text != "8") // ungleich abgemeldet
                                {
                                    // Das Einsatzmittel ist noch nicht dispositionsfähig und wird bereits in einem anderen Einsatz geführt.
                                    if (MessageBox.Show("Das Einsatzmittel ist noch einem anderen Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und zu diesem disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                    {
                                        disponieren = false;
                                    }
                                }
                                if (disponieren)
                                {
                                    // Each record is connection id, 14, mission id and the item
                                    // Name, then year, month, day, hour, minute and second without
                                    // zero padding, each followed by °.
                                    send = tcpIPconnectionID.ToString() + "°14°" + tbxID.Text + "°" + selEinsatzmittel[i].Name + "°";
                                    send += dt.Year.ToString() + "°";
                                    send += dt.Month.ToString() + "°";
                                    send += dt.Day.ToString() + "°";
                                    send += dt.Hour.ToString() + "°";
                                    send += dt.Minute.ToString() + "°";
                                    send += dt.Second.ToString() + "°";
                                    sendListe.Add(send);
                                }
                            }

                            // Records are joined with ^ and the last one gets *, so two records r1
                            // and r2 go out as "r1^r2*"; if every prompt was declined nothing is
                            // sent.
                            if (sendListe.Count != 0)
                            {
                                send = "";
                                for (int i = 0; i < sendListe.Count; i++)
                                {
                                    send += sendListe[i];
                                    if (i == sendListe.Count - 1)
                                    {
                                        send += "*";
                                    }
                                    else
                                    {
                                        send += "^";
                                    }
                                }
                                sendstring(send);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the details of the selected resource, looked up in dataEinsatzmittel by comparing
        /// its id text with the list item's Name.
        /// </summary>
        private void lbxEinsatzmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the labels are blanked and the status button is disabled.
            if (lviEinsatzmittel.SelectedIndices.Count == 0)
            {
                E_lblName.Text = "";
                E_lblFunkruf.Text = "";
                E_lblStatus.Text = "";
                E_lblStatusTime.Text = "";
                E_lblTeamLeader.Text = "";
                E_lblZO.Text = "";
                btnEstatus.Enabled = false;
            }
            else
            {
                lbxItemEinsatzmittel em;
                try
                {
                    // If no entry matches, Find returns null, the next member access throws and
                    // the empty catch ends the update, leaving the labels not yet set unchanged; a
                    // ZO lookup that finds nothing ends it the same way.
                    em = dataEinsatzmittel.Find(item => item.id.ToString() == lviEinsatzmittel.SelectedItems[0].Name);

                    // Statuses 11 and 12 disable the status button.
                    if (em.status == 11 || em.status == 12)
                    {
                        btnEstatus.Enabled = false;
                    }
                    else
                    {
                        btnEstatus.Enabled = true;
                    }
                    E_lblName.Text = em.name;
                    E_lblFunkruf.Text = em.funkruf;
                    // Statuses below 10 are shown as numbers and 10 to 16 as instruction texts; a
                    // status above 16 matches no case and leaves the previous status text.
                    if (em.status < 10)
                    {
                        E_lblStatus.Text = "Status: " + em.status.ToString();
                    }
                    else
                    {
                        switch (em.status)
                        {
                            case 10:
                                E_lblStatus.Text = "Anweis: C - neuer Einsatz";
                                break;
                            case 11:
                                E_lblStatus.Text = "Anweis: L - Einsatzabbruch";
                                break;
                            case 12:
                                E_lblStatus.Text = "Auftrag beendet";
                                break;
                            case 13:
                                E_lblStatus.Text = "Anweis: H - einrücken";
                                break;
                            case 14:
                                E_lblStatus.Text = "Anweis: P - Position durchgeben";
                                break;
                            case 15:
                                E_lblStatus.Text = "Anweis: J - Sprechaufforderung";
                                break;
                            case 16:
                                E_lblStatus.Text = "Anweis: F - über Draht melden";
                                break;
                        }
                    }
                    // The time is shown as zero padded hours, minutes and seconds, so 7:05:09
                    // becomes "-> 07:05:09".
                    E_lblStatusTime.Text = "-> " +
                        em.statuszeit.Hour.ToString().PadLeft(2, '0') + ":" +
                        em.statuszeit.Minute.ToString().PadLeft(2, '0') + ":" +
                        em.statuszeit.Second.ToString().PadLeft(2, '0');
                    // The date is appended in brackets only when the status time is not from
                    // today.
                    if (em.statuszeit.ToString("dd.MM.yyyy") != DateTime.Now.ToString("dd.MM.yyyy"))
                    {
                        E_lblStatusTime.Text += " [" +
                            em.statuszeit.Day.ToString().PadLeft(2, '0') + "." +
                            em.statuszeit.Month.ToString().PadLeft(2, '0') + "." +
                            em.statuszeit.Year.ToString().PadLeft(4, '0') + "]";
                    }
                    // Uses the leadership scale, not the medical one.
                    E_lblTeamLeader.Text = FÜqualifikationID2TXT_long(em.FÜqualifikation);
                    E_lblZO.Text = "ZO: ";
                    // ZOtyp chooses where the name comes from: 0 an MCOverview entry tagged [MC],
                    // 1 a hospital tagged [KH], 2 the free text; other values leave just "ZO: ".
                    switch (em.ZOtyp)
                    {
                        case 0:
                            E_lblZO.Text += SANobjects.MCOverview.Find(item => item.id == em.ZOid).name + " [MC]";
                            break;
                        case 1:
                            E_lblZO.Text += SANobjects.krankenhäuser.Find(item => item.id == em.ZOid).name + " [KH]";
                            break;
                        case 2:
                            E_lblZO.Text += em.ZOtext;
                            break;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Starts a new unsaved mission: tbxID shows the "[neu]" marker and becomes read-only, all
        /// fields and lists are cleared, einsatz gets id 0, position 0 and the current time, and
        /// the editing controls are enabled.
        /// </summary>
        private void btnNewEinsatz_Click(object sender, EventArgs e)
        {
            tbxID.Text = "[neu]";
            tbxID.ReadOnly = true;

            tbxEDate.Text = "";
            tbxEinsatzort.Text = "";
            tbxStraße.Text = "";
            tbxPostleitzahl.Text = "";
            tbxOrt.Text = "";
            tbxMelder.Text = "";
            tbxBemerkungen.Text = "";

            // A new mission starts active, so the checkbox is checked and locked.
            cbxAktiv.Checked = true;
            cbxAktiv.Enabled = false;
            cbxEsosi.Checked = false;
            nudDiagnose.Value = 0;
            cobxDiagnose.Text = "";

            // dataEinsatzmittel is cleared together with its list view, so lookups from the list
            // cannot hit entries of the previous mission.
            lviEinsatzmittel.Items.Clear();
            dataEinsatzmittel.Clear();
            lviPatienten.Items.Clear();

            einsatz.time = DateTime.Now;
            einsatz.id = 0;
            einsatz.xPos = 0; einsatz.yPos = 0;
            // Format is day.month.year - hour:minute:second, with every part except the year zero
            // padded to two digits.
            tbxEDate.Text =
                einsatz.time.Day.ToString().PadLeft(2, '0') + "." +
                einsatz.time.Month.ToString().PadLeft(2, '0') + "." +
                einsatz.time.Year.ToString() + " - " +

                einsatz.time.Hour.ToString().PadLeft(2, '0') + ":" +
                einsatz.time.Minute.ToString().PadLeft(2, '0') + ":" +
                einsatz.time.Second.ToString().PadLeft(2, '0');

            E_lblName.Text = "";
            E_lblFunkruf.Text = "";
            E_lblStatus.Text = "";
            E_lblStatusTime.Text = "";
            E_lblTeamLeader.Text = "";
            E_lblZO.Text = "";

            tbxEinsatzort.Enabled = true;
            tbxStraße.Enabled = true;
            tbxPostleitzahl.Enabled = true;
            tbxOrt.Enabled = true;
            tbxMelder.Enabled = true;
            lviEinsatzmittel.Enabled = true;
            lviPatienten.Enabled = true;
            cbxEsosi.Enabled = true;
            cobxDiagnose.Enabled = true;
            nudDiagnose.Enabled = true;
            btnEbekPat.Enabled = true;
            btnEMadd.Enabled = true;
            btnEnewPat.Enabled = true;
            btnEsave.Enabled = true;
            btnESC.Enabled = true;
            btnEPosition.Enabled = true;
            tbxBemerkungen.Enabled = true;
            btnESC.Visible = true;
            pictESC.Visible = true;
            btnESC.Text = "Einsatz verwerfen [Esc]";

            tbxEinsatzort.Focus();
        }

        /// <summary>
        /// Sends the current einsatz: with "[neu]" in tbxID as code 11 without id and status,
        /// otherwise as code 12 with both. Free text fields go through ETBeingabe.clean, and date
        /// parts are sent unpadded.
        /// </summary>
        private void btnEsave_Click(object sender, EventArgs e)
        {
            if (tbxID.Text != "[neu]")
            {
                // Einsatz bearbeiten
                sendstring(tcpIPconnectionID.ToString() + "°" +
                    "12°" +
                    einsatz.id.ToString() + "°" +
                    ETBeingabe.clean(einsatz.objekt) + "°" +
                    einsatz.xPos.ToString() + "°" +
                    einsatz.yPos.ToString() + "°" +
                    ETBeingabe.clean(einsatz.straße) + "°" +
                    ETBeingabe.clean(einsatz.postleitzahl) + "°" +
                    ETBeingabe.clean(einsatz.ort) + "°" +
                    ETBeingabe.clean(einsatz.meldender) + "°" +
                    einsatz.time.Year.ToString() + "°" +
                    einsatz.time.Month.ToString() + "°" +
                    einsatz.time.Day.ToString() + "°" +
                    einsatz.time.Hour.ToString() + "°" +
                    einsatz.time.Minute.ToString() + "°" +
                    einsatz.time.Second.ToString() + "°" +
                    ETBeingabe.clean(einsatz.info) + "°" +
                    einsatz.status.ToString() + "°" +
                    einsatz.signal.ToString() + "°" +
                    ETBeingabe.clean(einsatz.stichwort) + "°" +
                    einsatz.SoSi.ToString() + "°*");
            }
            else
            {
                // Einsatz neu anlegen
                sendstring(tcpIPconnectionID.ToString() + "°" +
                    "11°" +
                    ETBeingabe.clean(einsatz.objekt) + "°" +
                    einsatz.xPos.ToString() + "°" +
                    einsatz.yPos.ToString() + "°" +
                    ETBeingabe.clean(einsatz.straße) + "°" +
                    ETBeingabe.clean(einsatz.postleitzahl) + "°" +
                    ETBeingabe.clean(einsatz.ort) + "°" +
                    ETBeingabe.clean(einsatz.meldender) + "°" +
                    einsatz.time.Year.ToString() + "°" +
                    einsatz.time.Month.ToString() + "°" +
                    einsatz.time.Day.ToString() + "°" +
                    einsatz.time.Hour.ToString() + "°" +
                    einsatz.time.Minute.ToString() + "°" +
                    einsatz.time.Second.ToString() + "°" +
                    ETBeingabe.clean(einsatz.info) + "°" +
                    einsatz.signal.ToString() + "°" +
                    ETBeingabe.clean(einsatz.stichwort) + "°" +
                    einsatz.SoSi.ToString() + "°*");
            }
        }

        private void tbxBemerkungen_TextChanged(object sender, EventArgs e)
        {
            // Copies the remarks into einsatz.info, which btnEsave sends.
            einsatz.info = tbxBemerkungen.Text;
        }

        private void lbxPatienten_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps medical qualification ids 0 to 10 to full names; any other id gives the same text
        /// as 0.
        /// </summary>
        public static string MEDqualifikationID2TXT_long(int id)
        {
            switch (id)
            {
                case 0:
                    return "keine Angabe";
                case 1:
                    return "Notarzt";
                case 2:
                    return "Arzt";
                case 3:
                    return "Notfallsanitäter";
                case 4:
                    return "Rettungsassistent";
                case 5:
                    return "Rettungssanitäter";
                case 6:
                    return "Rettungshelfer";
                case 7:
                    return "Sanitäter";
                case 8:
                    return "Sanitätshelfer";
                case 9:
                    return "Ersthelfer";
                case 10:
                    return "sonst.";
                default:
                    return "keine Angabe";
            }
        }

        /// <summary>
        /// Short forms for the same ids as MEDqualifikationID2TXT_long, with the same fallback.
        /// </summary>
        public static string MEDqualifikationID2TXT_short(int id)
        {
            switch (id)
            {
                case 0:
                    return "k.A.";
                case 1:
                    return "NA";
                case 2:
                    return "Arzt";
                case 3:
                    return "NotSan";
                case 4:
                    return "RettAss";
                case 5:
                    return "RettSan";
                case 6:
                    return "RettHel";
                case 7:
                    return "San";
                case 8:
                    return "SanHelf";
                case 9:
                    return "EH";
                case 10:
                    return "sonst.";
                default:
                    return "k.A.";
            }
        }

        /// <summary>
        /// Leadership qualification ids 0 to 5; any other id falls back to "keine Angabe".
        /// </summary>
        public static string FÜqualifikationID2TXT_long(int id)
        {
            switch (id)
            {
                case 0:
                    return "keine Angabe";
                case 1:
                    return "Verbandsführer";
                case 2:
                    return "Zugführer";
                case 3:
                    return "Gruppenführer";
                case 4:
                    return "Truppführer";
                case 5:
                    return "Helfer";
                default:
                    return "keine Angabe";
            }
        }

        /// <summary>
        /// Leaving the editable ID box throws away any typed but unsent id and shows the current
        /// mission id again.
        /// </summary>
        private void tbxID_Leave(object sender, EventArgs e)
        {
            if (!tbxID.ReadOnly)
            {
                tbxID.Text = einsatz.id.ToString();
            }
        }

        /// <summary>
        /// Escape action: with lEid set it sends code 10 for that id, otherwise it locks the
        /// editing controls. Both paths then reset the ID box and the detail labels, hide the
        /// escape button and make tbxID editable again.
        /// </summary>
        private void btnESC_Click(object sender, EventArgs e)
        {
            if (lEid != 0)
            {
                string send = tcpIPconnectionID.ToString() + "°10°" + lEid.ToString() + "°*";
                sendstring(send);
            }
            else
            {
                tbxEinsatzort.Enabled = false;
                tbxStraße.Enabled = false;
                tbxPostleitzahl.Enabled = false;
                tbxOrt.Enabled = false;
                tbxMelder.Enabled = false;
                lviEinsatzmittel.Enabled = false;
                lviPatienten.Enabled = false;
                btnEbekPat.Enabled = false;
                btnEMadd.Enabled = false;
                btnEnewPat.Enabled = false;
                btnEsave.Enabled = false;
                btnESC.Enabled = false;
                btnEPosition.Enabled = false;
                tbxBemerkungen.Enabled = false;
            }
            tbxID.Text = einsatz.id.ToString();
            tbxID.SelectAll();
            E_lblName.Text = "";
            E_lblFunkruf.Text = "";
            E_lblStatus.Text = "";
            E_lblStatusTime.Text = "";
            E_lblTeamLeader.Text = "";
            E_lblZO.Text = "";
            P_lblNAME.Text = "";
            P_lblID.Text = "";
            P_lblDiagnosecode.Text = "";
            P_lblARROW.Visible = false;
            P_lblVERSORGER.Text = "";
            // Re-enables the active checkbox that btnNewEinsatz locked.
            cbxAktiv.Enabled = true;

            pictESC.Visible = false;
            btnESC.Visible = false;

            // Undoes the read-only state that btnNewEinsatz sets, so an id can be typed again.
            tbxID.ReadOnly = false;
        }

    }
}
