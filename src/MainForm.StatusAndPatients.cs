/*
 * Turns user actions on units, incidents and patients into text messages for the server, each
 * passed to sendstring as fields joined by '°' that start with tcpIPconnectionID and a message
 * code and end with '*'. The team context-menu items read a unit id from the Name of the control
 * that opened the menu and send a status change (code 30) stamped with the current time. Some of
 * them first prompt, depending on the unit's current status in SANobjects.einsatzmittel. Dropping
 * a unit on the unit list assigns it to the open incident (code 14), and the patient buttons use
 * the shared PatList and PatEdit dialogs to send codes 18, 19 and 31 to 34. The incident handlers
 * need tbxID and einsatz to hold a saved incident, and the patient handlers rely on the selections
 * in M_lbxMC and the triage lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;


namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets the unit under the context menu to status 1. The unit id is the part of the source
        /// control's Name before the first '°', so a Name of "12°x" gives 12.
        /// </summary>
        private void contextTeamsS1_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            // The menu can be opened from a Panel or a Label, so both casts are tried. The wrong
            // cast throws and the empty catch ignores it. Tid stays -1 only when neither cast and
            // parse succeeds.
            try
            {
                string[] tids = ((Panel)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }
            // The Label attempt runs second. When the source is a Label, this is the only attempt
            // that sets Tid.
            try
            {
                string[] tids = ((Label)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }

            if (Tid != -1)
            {
                // Looks up the unit in the shared unit list by id to read its current status.
                Einsatzmittel data = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                // Current statuses 0, 1, 2, 6 and 8 change without a question. Any other status
                // asks whether to release the unit from its incident, and answering No returns
                // before anything is sent.
                if (data.status != 1 && data.status != 2 && data.status != 6 && data.status != 0 && data.status != 8)
                {
                    if (MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem Einsatz entlassen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }

                // Status message, code 30:
                // connectionID°30°unitId°newStatus°year°month°day°hour°minute°second°*. Date parts
                // are not zero-padded, so March is sent as "3". The clock is read once, so all
                // parts belong to the same instant.
                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "1" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Works like the status 1 handler but sends status 2. The same five current statuses pass
        /// without a prompt.
        /// </summary>
        private void contextTeamsS2_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try
            {
                string[] tids = ((Panel)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }
            try
            {
                string[] tids = ((Label)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }

            if (Tid != -1)
            {
                // Reads the current status from the shared list just as the status 1 handler does.
                Einsatzmittel data = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                if (data.status != 1 && data.status != 2 && data.status != 6 && data.status != 0 && data.status != 8)
                {
                    if (MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem Einsatz entlassen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }

                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "2" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 3 without looking up the unit's current status and without asking. The
        /// one-line tries parse the id the same way as the longer form above.
        /// </summary>
        private void contextTeamsS3_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }

            // A Tid of -1 means no control or no numeric prefix was found, and then nothing is
            // sent.
            if (Tid != -1)
            {
                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "3" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 4 directly, with no lookup and no prompt.
        /// </summary>
        private void contextTeamsS4_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }

            if (Tid != -1)
            {
                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "4" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 5 directly, with no lookup and no prompt.
        /// </summary>
        private void contextTeamsS5_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            if (Tid != -1)
            {
                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "5" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 7 directly, with no lookup and no prompt.
        /// </summary>
        private void contextTeamsS7_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            if (Tid != -1)
            {
                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "7" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 8 directly. The status 1 and 2 handlers also let a unit in status 8 pass
        /// without a prompt.
        /// </summary>
        private void contextTeamsS8_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            if (Tid != -1)
            {

                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "8" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 9 directly, with no lookup and no prompt.
        /// </summary>
        private void contextTeamsS9_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            if (Tid != -1)
            {

                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "9" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 6. Unlike the status 1 and 2 handlers it asks in both cases. The question
        /// is about leaving another incident when the current status is outside 0, 1 and 2, so here
        /// 6 and 8 also get that text. In the other cases it is a plain confirmation.
        /// </summary>
        private void contextTeamsS6_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try
            {
                string[] tids = ((Panel)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }
            try
            {
                string[] tids = ((Label)contextTeams.SourceControl).Name.Split('°');
                Tid = int.Parse(tids[0]);
            }
            catch { }

            if (Tid != -1)
            {
                Einsatzmittel data = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                // The accepted set is narrower than in the status 1 handler. A unit already in
                // status 6 or 8 therefore gets the question about another incident.
                if (data.status != 1 && data.status != 2 && data.status != 0)
                {
                    if (MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und außer Dienst setzen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
                else
                {
                    if (MessageBox.Show("Wollen Sie das Einsatzmittel außer Dienst setzen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }

                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "6" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Sends status 0 only after a confirmation marked with the stop icon. The unit's current
        /// status is not consulted.
        /// </summary>
        private void contextTeamsS0_Click(object sender, EventArgs e)
        {
            // Teamnummer einlesen
            int Tid = -1;
            try { Tid = int.Parse(((Panel)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            try { Tid = int.Parse(((Label)contextTeams.SourceControl).Name.Split('°')[0]); } catch { }
            if (Tid != -1)
            {
                if (MessageBox.Show("NOTFALLMELDUNG\n\nSind Sie sicher, dass sie eine Notfallmeldung auslösen wollen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                    return;

                DateTime dt = DateTime.Now;
                sendstring(tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°" + "0" + "°" +
                           dt.Year.ToString() + "°" + dt.Month.ToString() + "°" +
                           dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" +
                           dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
            }
        }

        /// <summary>
        /// Assigns the dropped unit to the open incident with message code 14. The dragged data
        /// must be text shaped like "unitId°status…". Field 0 is sent as the unit id, and field 1
        /// chooses the prompts.
        /// </summary>
        private void lviEinsatzmittel_DragDrop(object sender, DragEventArgs e)
        {
            // The time is taken before the checks and prompts, so the message carries the moment
            // of the drop, not the moment the prompts were answered.
            DateTime dt = DateTime.Now;
            // An empty id or "0" means no incident is open. "[neu]", checked next, marks an
            // incident that has not been saved yet, and no unit can be assigned to it.
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (tbxID.Text == "[neu]")
            {
                MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Split on '°'. Data without a second field would make the index 1 access below throw.
            string[] einsatzmittelDaten = e.Data.GetData(DataFormats.Text).ToString().Split('°');

            // A unit with status "6" gets its own prompt. After a Yes it also meets the check
            // below, because 6 is not 1, 2 or 8, so the user answers twice.
            if (einsatzmittelDaten[1] == "6")
            {
                if (MessageBox.Show("Das Einsatzmittel ist außer Dienst.\n\nWollen Sie das Einsatzmittel aktivieren und zu diesem Einsatz disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // Statuses 1, 2 and 8 are treated as free. Any other status asks whether to release
            // the unit from its other incident.
            if (einsatzmittelDaten[1] != "1" && einsatzmittelDaten[1] != "2" && einsatzmittelDaten[1] != "8")
            {
                if (MessageBox.Show("Das Einsatzmittel ist noch einem anderen Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und zu diesem disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // The incident id comes from einsatz.id, not from tbxID.Text, so einsatz has to hold
            // the incident shown in the form. The unit id text is passed on exactly as it was
            // dragged.
            sendstring(tcpIPconnectionID.ToString() + "°14°" + einsatz.id.ToString() + "°" +
                       einsatzmittelDaten[0] + "°" +
                       dt.Year.ToString() + "°" + dt.Month.ToString() + "°" + dt.Day.ToString() + "°" + dt.Hour.ToString() + "°" + dt.Minute.ToString() + "°" + dt.Second.ToString() + "°*");
        }

        /// <summary>
        /// Every drag is accepted as a copy, so DragDrop runs for any dragged data. DragDrop itself
        /// relies on the data being '°'-separated text.
        /// </summary>
        private void lviEinsatzmittel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds an existing patient from PatList to the open incident with message code 31. Up to
        /// three units can be linked to the patient, chosen in an EMzuweisenADD dialog. The
        /// incident guards match those of the unit drag-and-drop.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (tbxID.Text == "[neu]")
            {
                MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Patienten hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            EMzuweisenADD em = new EMzuweisenADD();
            em.lblName.Text = "BEKANNTER PATIENT";
            // When the incident has exactly one unit, it is preselected in the first box. With
            // none or several, the user picks.
            if (einsatz.einsatzmittel.Count() == 1)
            {
                em.cobxEM1.SelectedItem = dataEinsatzmittel.Find(x => x.id == einsatz.einsatzmittel[0]);
            }
            em.ShowDialog();

            // Only rmz == 1 goes on. Any other value ends the handler before the patient list
            // opens.
            if (em.rmz == 1)
            {
                List<int> ems = new List<int>();
                // Each box is read on its own. An empty box casts to null and throws on .id, a
                // wrong item type throws on the cast, and the catch skips that box. As a result
                // ems holds only the chosen ids, in box order.
                try
                {
                    lbxItemEinsatzmittel em1 = (lbxItemEinsatzmittel)em.cobxEM1.SelectedItem;
                    ems.Add(em1.id);
                }
                catch { }
                try
                {
                    lbxItemEinsatzmittel em2 = (lbxItemEinsatzmittel)em.cobxEM2.SelectedItem;
                    ems.Add(em2.id);
                }
                catch { }
                try
                {
                    lbxItemEinsatzmittel em3 = (lbxItemEinsatzmittel)em.cobxEM3.SelectedItem;
                    ems.Add(em3.id);
                }
                catch { }

                // PatList is a shared dialog instance. A Pid of -1 afterwards is taken as no
                // patient chosen, and then nothing is sent.
                PatList.ShowDialog();

                List<string> sendlist = new List<string>();
                if (PatList.Pid != -1)
                {
                    // Patientstring Gen
                    string patstring = tcpIPconnectionID.ToString() + "°31°";
                    // The incident id is taken from tbxID.Text here, and the guards above have
                    // already ruled out "", "0" and "[neu]".
                    patstring = patstring + tbxID.Text + "°";
                    patstring = patstring + PatList.Pid + "°";
                    // Unit ids are joined with '~', so ems [4, 7] gives "4~7°". With no units the
                    // literal "KEM°" takes their place.
                    if (ems.Count > 0)
                    {
                        for (int emz = 0; emz < ems.Count - 1; emz++)
                        {
                            patstring = patstring + ems[emz].ToString() + "~";
                        }
                        patstring = patstring + ems[ems.Count - 1].ToString() + "°";
                    }
                    else
                    {
                        patstring = patstring + "KEM°";
                    }
                    sendlist.Add(patstring);
                }

                // sendlist holds at most one record here. The join with '^' and the closing '*'
                // follow the multi-record layout, so one record becomes "record*", and its
                // trailing '°' makes the ending "°*".
                if (sendlist.Count != 0)
                {
                    string patsendstring = "";
                    for (int z = 0; z < sendlist.Count - 1; z++)
                    {
                        patsendstring = patsendstring + sendlist[z] + "^";
                    }
                    patsendstring = patsendstring + sendlist[sendlist.Count - 1] + "*";

                    sendstring(patsendstring);
                }
            }
        }

        /// <summary>
        /// Edits the patient selected in one of the medical centre's three triage lists. It
        /// requests the patient with code 18, opens PatEdit, sends the result with code 19 and adds
        /// the patient to the local list matching its level.
        /// </summary>
        private void M_btnPatedit_Click(object sender, EventArgs e)
        {
            Patient p = new Patient();
            if (M_lbxRot.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)M_lbxRot.SelectedItem;
                }
                catch { }
            }
            // The lists are checked red, yellow, then green. If more than one has a selection, the
            // last one checked wins.
            if (M_lbxGelb.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)M_lbxGelb.SelectedItem;
                }
                catch { }
            }
            if (m_lbxGrün.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)m_lbxGrün.SelectedItem;
                }
                catch { }
            }
            // Without any selection the handler stops here. The fresh Patient created above only
            // fills p until then.
            if (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1) return;

            // Traiageanfrage
            sendstring(tcpIPconnectionID.ToString() + "°18°" + p.id.ToString() + "°-1°*");

            // Editfenster starten
            PatEdit.ShowDialog();
            // po starts with level -1, which none of the list branches below matches.
            Patient po = new Patient { einstufung = -1 };
            // rmc == 1 means the dialog was confirmed. Otherwise po stays a new Patient without
            // a level, so nothing is sent or listed.
            if (PatEdit.rmc == 1)
            {
                // The id sent is PatEdit.lblID.Text, not po.id. The birth date is written as
                // "yyyy°MM°dd°" and so takes three fields, and the gender follows directly without
                // another separator.
                po = PatEdit.patient;
                //rechnet immer +1 da Index des radioButton und der Einstufung in der DB gleich sein sollen
                // Rechnet PatientEinstufung+1 zu
                sendstring(tcpIPconnectionID.ToString() + "°19°" + PatEdit.lblID.Text + "°" + po.name + "°" +
                           po.vorname + "°" + po.geburtsdatum.ToString("yyyy°MM°dd°") + po.geschlecht + "°" + po.straße + "°" +
                           po.postleitzahl + "°" + po.ort + "°" + po.telefon + "°" + (po.einstufung + 1).ToString() + "°" +
                           po.schlüssel.ToString() + "°" + po.info + "°*");
            }

            // The list is chosen from po.einstufung alone. A confirmed edit with a level outside 0
            // to 2, and every cancelled edit, adds nothing.
            try
            {
                // The local lists compare einstufung without the +1 added for the server, so 0, 1
                // and 2 select red, yellow and green.
                if (po.einstufung == 0)
                {
                    M_lbxRot.Items.Add(po);
                }
                else if (po.einstufung == 1)
                {
                    M_lbxGelb.Items.Add(po);
                }
                else if (po.einstufung == 2)
                {
                    m_lbxGrün.Items.Add(po);
                }
            }
            catch { }
        }

        /// <summary>
        /// Each click creates a new Chat window and stores it in the chat field, replacing the
        /// reference to any earlier window. It also sets the chat icon back to the Chat resource.
        /// </summary>
        private void btnChat_Click(object sender, EventArgs e)
        {
            chat = new Chat();
            chat.Show();
            pictChat.Image = ObroTia.Properties.Resources.Chat;
        }

        /// <summary>
        /// Creates a new patient directly in the selected medical centre with message code 32.
        /// Without a selected centre the handler stops before the dialog opens.
        /// </summary>
        private void M_btnPatAdd_Click(object sender, EventArgs e)
        {
            if (M_lbxMC.SelectedIndex == -1)
            {
                MessageBox.Show("Es ist kein MedicalCenter ausgewählt bzw. vorhanden.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // PatEdit is shared with the edit handler, so every field is reset before ShowDialog.
            // Otherwise the previously edited patient's data would be shown and could be sent as
            // the new one.
            PatEdit.lblID.Text = "[neu]";
            PatEdit.tbxName.Text = "";
            PatEdit.tbxVorname.Text = "";
            PatEdit.tbxGeburtsdatum.Text = "";
            PatEdit.cobxGeschlecht.SelectedIndex = -1;
            PatEdit.tbxStraße.Text = "";
            PatEdit.tbxPostleitzahl.Text = "";
            PatEdit.tbxOrt.Text = "";
            PatEdit.tbxTelefon.Text = "";
            PatEdit.nudDiagnose.Value = 0;
            PatEdit.tbxDiagnoseFreitext.Text = "";

            // Editfenster starten
            PatEdit.ShowDialog();

            // Traiageanfrage
            List<string> sendlist = new List<string>();
            // Only a confirmed dialog (rmc == 1) builds a record. After a cancel sendlist stays
            // empty and nothing is sent.
            if (PatEdit.rmc == 1)
            {
                Patient p = PatEdit.patient;
                //rechnet immer +1 da Index des radioButton und der Einstufung in der DB gleich sein sollen
                // Rechnet PatientEinstufung+1 zu
                string patstring = tcpIPconnectionID.ToString() + "°32°";
                // The record carries these fields in order: centre id, name, first name, birth
                // date as three fields, gender, street, postcode, town, phone, level plus one, key
                // and info.
                patstring = patstring + ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
                patstring = patstring + p.name + "°";
                patstring = patstring + p.vorname + "°";
                patstring = patstring + p.geburtsdatum.ToString("yyyy°MM°dd°");
                patstring = patstring + p.geschlecht + "°";
                patstring = patstring + p.straße + "°";
                patstring = patstring + p.postleitzahl + "°";
                patstring = patstring + p.ort + "°";
                patstring = patstring + p.telefon + "°";
                // A level of 2 from the dialog goes out as 3. The local lists elsewhere keep the
                // unshifted value.
                patstring = patstring + (p.einstufung + 1).ToString() + "°";
                patstring = patstring + p.schlüssel.ToString() + "°";
                // Message code 32 into the selected medical centre. PatientEdit has cleaned the
                // typed fields of the separators, so no field shifts the ones after it.
                patstring = patstring + p.info + "°";

                sendlist.Add(patstring);
            }

            // With a single record this gives "record*", the same layout as the other patient
            // messages.
            if (sendlist.Count != 0)
            {
                string sendstr = "";
                for (int i = 0; i < sendlist.Count - 1; i++)
                {
                    sendstr = sendstr + sendlist[i] + "^";
                }
                sendstr = sendstr + sendlist[sendlist.Count - 1] + "*";

                sendstring(sendstr);
            }
        }

        /// <summary>
        /// Moves an existing patient chosen in PatList into the selected medical centre with code
        /// 33, sent as connection, 33, centre id, patient id, then '*'.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (M_lbxMC.SelectedIndex == -1)
            {
                MessageBox.Show("Es ist kein MedicalCenter ausgewählt bzw. vorhanden.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The centre is checked before the list opens. A Pid of -1 afterwards counts as no
            // choice and sends nothing.
            PatList.ShowDialog();

            List<string> sendlist = new List<string>();
            if (PatList.Pid != -1)
            {
                // Patientstring Gen
                string patstring = tcpIPconnectionID.ToString() + "°33°";
                patstring = patstring + ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
                patstring = patstring + PatList.Pid + "°";
                sendlist.Add(patstring);
            }

            if (sendlist.Count != 0)
            {
                string patsendstring = "";
                for (int z = 0; z < sendlist.Count - 1; z++)
                {
                    patsendstring = patsendstring + sendlist[z] + "^";
                }
                patsendstring = patsendstring + sendlist[sendlist.Count - 1] + "*";

                sendstring(patsendstring);
            }
        }

        private void scrPatienten_ValueChanged(object sender, EventArgs e)
        {
            // Moves the patient panel up 20 pixels per scroll unit, so a value of 3 sets its Top
            // to -60.
            panPatienten1.Top = -scrPatienten.Value * 20;
        }

        /// <summary>
        /// Each wheel turn moves the scrollbar by 2 units in the wheel's direction, whatever the
        /// size of Delta. A value outside the scrollbar's range throws ArgumentOutOfRangeException,
        /// which the catch ignores, so at either end the wheel does nothing.
        /// </summary>
        private void panOffeneEinsätze1_Scroll(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                try
                {
                    scrOffeneEinsätze.Value = scrOffeneEinsätze.Value - 2;
                }
                catch { }
            }
            if (e.Delta < 0)
            {
                try
                {
                    scrOffeneEinsätze.Value = scrOffeneEinsätze.Value + 2;
                }
                catch { }
            }
        }
        private void scrOffeneEinsätze_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same 20-pixel step as the patient panel, so one wheel step of 2 units
            // shifts it by 40 pixels.
            panOffeneEinsätze1.Top = -scrOffeneEinsätze.Value * 20;
        }

        /// <summary>
        /// Discharges the selected triage patient from the selected medical centre with code 34.
        /// The note names the centre's display text and the result of the Patientenverbleib dialog.
        /// </summary>
        private void M_btnEntlassen_Click(object sender, EventArgs e)
        {
            // Entlassung
            // Variable für Patientenobjekt (im MC)
            Patient p = new Patient();
            // bestimmt welcher Patient aktuell selektiert ist
            if (M_lbxRot.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)M_lbxRot.SelectedItem;
                }
                catch { }
            }
            // As in the edit handler, a selection in a later list overrides one in an earlier
            // list.
            if (M_lbxGelb.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)M_lbxGelb.SelectedItem;
                }
                catch { }
            }
            if (m_lbxGrün.SelectedIndex != -1)
            {
                try
                {
                    p = (Patient)m_lbxGrün.SelectedItem;
                }
                catch { }
            }

            // wenn im MC kein Patient ist wird abgebrochen (es gibt dann auch evrmutlich keinen Patienten der entalssen werden könnte)
            if (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1) return;

            // Frage nach dem Verbleib des PatientenEntlassung
            Patientenverbleib ve = new Patientenverbleib();
            // The note is built from ve.result right after the dialog closes and before ve is
            // disposed. The result goes into the note whether or not the user chose anything.
            ve.ShowDialog();

            // Erstellung des Notizstrings
            string note = "Entlassung aus \"" + M_lbxMC.SelectedItem.ToString() + "\" - [" + ve.result + "]";
            ve.Dispose();
            // The 255-character limit applies before ETBeingabe.clean. A note of 300 characters
            // keeps its first 255, and clean then runs on that text.
            if (note.Length > 255) note = note.Substring(0, 255);

            // Sendung mit enten ankündigen
            sendstring(tcpIPconnectionID.ToString() + "°34°" + ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°" + p.id.ToString() + "°" + ETBeingabe.clean(note) + "°*");
        }

        private void btnPatwieder_Click(object sender, EventArgs e)
        {
            // Erstellung einer Array in der die Sendstrings abgelegt werden (siehe Funktion PAtMedZuweisADD)
            List<string> sendlist = new List<string>();

            // Patientstring Gen
            string patstring = tcpIPconnectionID.ToString() + "°33°";
            // This uses the same code 33 as admitting from the patient list. Without a medical
            // centre and a discharged patient selected nothing is sent.
            if (M_lbxMC.SelectedIndex == -1 || M_lbxEntlassen.SelectedIndex == -1) return;
            patstring = patstring + ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
            patstring = patstring + ((Patient)M_lbxEntlassen.SelectedItem).id.ToString() + "°";
            sendlist.Add(patstring);

            if (sendlist.Count != 0)
            {
                // patstring is reused as the output buffer. Its record is already in sendlist, so
                // clearing it loses nothing.
                patstring = "";
                for (int i = 0; i < sendlist.Count - 1; i++)
                {
                    patstring = patstring + sendlist[i] + "^";
                }
                patstring = patstring + sendlist[sendlist.Count - 1] + "*";

                sendstring(patstring);
            }
        }

        /// <summary>
        /// Opens the shared etb dialog modally. The same instance is shown on every click.
        /// </summary>
        private void btnETB_Click(object sender, EventArgs e)
        {
            etb.ShowDialog();
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            // Each click creates a new GIS window and stores it in Karte. All tab pages are
            // removed and only tabSettings is added back, so that page is the only one shown.
            Karte = new GIS();
            Karte.tabBox.TabPages.Clear();
            Karte.tabBox.TabPages.Add(Karte.tabSettings);
            Karte.Show();
        }

        /// <summary>
        /// Sets the incident status in memory from the checkbox and the unit list. Checked with no
        /// units gives 0, checked with units gives 1, and unchecked gives 2. Nothing is sent from
        /// here.
        /// </summary>
        private void cbxAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxAktiv.Checked)
            {
                if(lviEinsatzmittel.Items.Count==0)
                    einsatz.status = 0;
                else
                    einsatz.status = 1;
            }
            else
            { 
                einsatz.status = 2;
            }
        }
    }
}
