/*
 * Pushes data from the shared SANobjects collections and a few form fields into this form's
 * controls and its helper dialogs. Every method first checks InvokeRequired and, if needed,
 * re-runs itself on the UI thread through a blocking Invoke, so any thread may call them. Some
 * methods fill the transport edit, info and request dialogs or the patient editor from a Patient
 * and Transport. Others rebuild whole views from scratch: the transport list, the log list, the
 * medical-center list box and the three map overlays, which are only rebuilt while Karte.shown is
 * true. EAid, enEAchange, einsatz, dataPatient and dataEinsatzmittel are state these methods share
 * with the rest of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using System.Threading;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills the EditInt panel of Trapoedit from transport t and patient p. It also sets t.Pid
        /// to p.id before storing t in the panel, then calls sort() once every field is set.
        /// </summary>
        public void intTransportEdit(Transport t, Patient p)
        {
            if (InvokeRequired)
            {
                // Invoke waits until the UI thread has run the recursive call, and the return
                // stops this background call from touching the controls as well.
                Invoke((MethodInvoker)delegate { intTransportEdit(t,p); });
                return;
            }
            Trapoedit.EditInt.E_lblPid.Text = "Pid: " + p.id.ToString();
            Trapoedit.EditInt.E_lblName.Text = p.name + ", " + p.vorname;
            Trapoedit.EditInt.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
            try
            {
                // If no diagnosis key matches p.schlüssel, or the lookup fails in any other way,
                // the catch shows "0 - ?". The real key is not shown then, so key 42 with no entry
                // appears as "0 - ?" and not as "42 - ?".
                Trapoedit.EditInt.E_lblSignal.Text = p.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == p.schlüssel; }).diagnose;
            }
            catch
            {
                Trapoedit.EditInt.E_lblSignal.Text = "0 - ?";
            }
            Trapoedit.EditInt.E_lblDiagnose.Text = p.info;
            // Only statuses above 1 change these buttons. For status 0 or 1 the buttons keep
            // whatever state they had before.
            if (t.status > 1)
            {
                Trapoedit.EditInt.btnRMs7.Enabled = false;
                Trapoedit.EditInt.btnSave.Enabled = true;
            }
            // The combo is given the versorgung object whose id equals t.MCid. The selection only
            // shows if that same object is among the combo's items.
            Trapoedit.EditInt.cobxAnfahrt.SelectedItem = SANobjects.versorgung.Find(delegate(MedicalCenter x) { return x.id == t.MCid; });
            // A ZOid of -1 marks a free-text destination, so ZOtext is typed into the combo
            // instead of selecting a list entry.
            if (t.ZOid != -1)
            {
                Trapoedit.EditInt.cobxZiel.SelectedItem = SANobjects.versorgung.Find(delegate(MedicalCenter x) { return x.id == t.ZOid; });
            }
            else
            {
                Trapoedit.EditInt.cobxZiel.Text = t.ZOtext;
            }
            Trapoedit.EditInt.cbxInfo.Checked = t.ZOinfo;
            Trapoedit.EditInt.cbxSoSi.Checked = t.SoSi;
            // Only codes 2, 3, 4, 5, 6 and 8 have a label. Any other value, such as 7, leaves
            // lblQuali with its previous text.
            switch (t.Qualifikation)
            {
                case 2: Trapoedit.EditInt.lblQuali.Text = "Arzt / Notarzt"; break;
                case 3: Trapoedit.EditInt.lblQuali.Text = "Notfallsanitäter"; break;
                case 4: Trapoedit.EditInt.lblQuali.Text = "Rettungsassistent"; break;
                case 5: Trapoedit.EditInt.lblQuali.Text = "Rettungssanitäter"; break;
                case 6: Trapoedit.EditInt.lblQuali.Text = "Rettungshelfer"; break;
                case 8: Trapoedit.EditInt.lblQuali.Text = "Sanitäter / Sanitätshelfer"; break;
            }
            // Nothing resets this color for lower statuses, so a reused panel keeps green from an
            // earlier transport.
            if (t.status >= 4)
            {
                Trapoedit.EditInt.panRMs7.BackColor = Color.Green;
            }
            // Ties the transport to the patient shown in the header, whatever Pid it carried
            // before.
            t.Pid = p.id;
            Trapoedit.EditInt.t = t;
            Trapoedit.EditInt.sort();
        }
        /// <summary>
        /// Fills the EditExt panel from t and p with the same patient header as intTransportEdit.
        /// It differs in these ways: the destination is looked up in krankenhäuser, there is no
        /// free-text destination, it sets one checkbox and vehicle per requested type, it colors
        /// three status panels, and it always disables btnSave.
        /// </summary>
        public void extTransportEdit(Transport t, Patient p)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { extTransportEdit(t,p); });
                return;
            }
            Trapoedit.EditExt.E_lblPid.Text = "Pid: " + p.id.ToString();
            Trapoedit.EditExt.E_lblName.Text = p.name + ", " + p.vorname;
            Trapoedit.EditExt.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
            try
            {
                Trapoedit.EditExt.E_lblSignal.Text = p.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == p.schlüssel; }).diagnose;
            }
            catch
            {
                Trapoedit.EditExt.E_lblSignal.Text = "0 - ?";
            }
            Trapoedit.EditExt.E_lblDiagnose.Text = p.info;
            Trapoedit.EditExt.cobxAnfahrt.SelectedItem = SANobjects.versorgung.Find(delegate(MedicalCenter x) { return x.id == t.MCid; });
            // When ZOid is -1, cobxZiel is left as it was.
            if (t.ZOid != -1)
            {
                Trapoedit.EditExt.cobxZiel.SelectedItem = SANobjects.krankenhäuser.Find(delegate(Krankenhaus x) { return x.id == t.ZOid; });
            }
            Trapoedit.EditExt.cbxInfo.Checked = t.ZOinfo;
            Trapoedit.EditExt.cbxSoSi.Checked = t.SoSi;
            // Each requested type sets its checkbox and selects the vehicle whose id equals the
            // matching ...id field. Types that are not requested leave their checkbox and combo
            // unchanged.
            if (t.RTH)
            {
                Trapoedit.EditExt.cbxRTH.Checked = true;
                Trapoedit.EditExt.cobxRTH.SelectedItem = SANobjects.rettungsmittel.Find(delegate(Rettungsmittel x) { return x.id == t.RTHid; });
            }
            if (t.NAW)
            {
                Trapoedit.EditExt.cbxNAW.Checked = true;
                Trapoedit.EditExt.cobxNAW.SelectedItem = SANobjects.rettungsmittel.Find(delegate(Rettungsmittel x) { return x.id == t.NAWid; });
            }
            if (t.NEF)
            {
                Trapoedit.EditExt.cbxNEF.Checked = true;
                Trapoedit.EditExt.cobxNEF.SelectedItem = SANobjects.rettungsmittel.Find(delegate(Rettungsmittel x) { return x.id == t.NEFid; });
            }
            if (t.RTW)
            {
                Trapoedit.EditExt.cbxRTW.Checked = true;
                Trapoedit.EditExt.cobxRTW.SelectedItem = SANobjects.rettungsmittel.Find(delegate(Rettungsmittel x) { return x.id == t.RTWid; });
            }
            if (t.KTW)
            {
                Trapoedit.EditExt.cbxKTW.Checked = true;
                Trapoedit.EditExt.cobxKTW.SelectedItem = SANobjects.rettungsmittel.Find(delegate(Rettungsmittel x) { return x.id == t.KTWid; });
            }
            Trapoedit.EditExt.cbxTaxi.Checked = t.Taxi;
            // The thresholds add up. Status 3 colors panTbestellt red and panRMs4 green and leaves
            // panRMs7 alone, while status 4 or more colors all three.
            if (t.status >= 2)
            {
                Trapoedit.EditExt.panTbestellt.BackColor = Color.Red;
            }
            if (t.status >= 3)
            {
                Trapoedit.EditExt.panRMs4.BackColor = Color.Green;
            }
            if (t.status >= 4)
            {
                Trapoedit.EditExt.panRMs7.BackColor = Color.Green;
            }
            Trapoedit.EditExt.btnSave.Enabled = false;
            t.Pid = p.id;
            Trapoedit.EditExt.t = t;
        }
        /// <summary>
        /// Rebuilds lviTransporte from SANobjects.transport. Each row holds Tid, last name, first
        /// name, a status text and, for most statuses, a detail column. The content of the detail
        /// column depends on typ and status.
        /// </summary>
        public void TransportUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { TransportUpdate(); });
                return;
            }
            Trapoedit.lviTransporte.Items.Clear();
            for (int x = 0; x < SANobjects.transport.Count; x++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = SANobjects.transport[x].Tid.ToString();
                // The patient comes from PatOverview by Pid, and its name must read "Name,
                // Vorname". "Muster, Max" splits into "Muster" and "Max". A name without ", "
                // makes split[1] throw, and so does a missing overview entry when p is null.
                OverviewPatient p = SANobjects.PatOverview.Find(delegate(OverviewPatient q) { return q.id == SANobjects.transport[x].Pid; });
                string[] split = p.name.Split(new string[] { ", " }, StringSplitOptions.None);
                item.SubItems.Add(split[0]);
                item.SubItems.Add(split[1]);
                // Transports of typ 1 show vehicle details. All other types show a linked Eid or
                // the requested qualification.
                if (SANobjects.transport[x].typ == 1)
                {
                    switch (SANobjects.transport[x].status)
                    {
                        // Status 1 lists the requested vehicle types in the fixed order RTH, NAW,
                        // NEF, RTW, KTW, Taxi. For example, NEF and RTW give "NEF, RTW".
                        case 1:
                            item.SubItems.Add("angefordert");
                            item.ForeColor = Color.Red;
                            string s = "";
                            if (SANobjects.transport[x].RTH)
                            {
                                s += "RTH";
                            }
                            if (SANobjects.transport[x].NAW)
                            {
                                // The separator is added only once s already holds a type, so the
                                // text never starts with a comma.
                                if (s != "") { s += ", "; }
                                s += "NAW";
                            }
                            if (SANobjects.transport[x].NEF)
                            {
                                if (s != "") { s += ", "; }
                                s += "NEF";
                            }
                            if (SANobjects.transport[x].RTW)
                            {
                                if (s != "") { s += ", "; }
                                s += "RTW";
                            }
                            if (SANobjects.transport[x].KTW)
                            {
                                if (s != "") { s += ", "; }
                                s += "KTW";
                            }
                            if (SANobjects.transport[x].Taxi)
                            {
                                if (s != "") { s += ", "; }
                                s += "Taxi";
                            }
                            item.SubItems.Add(s);
                            break;
                        // Status 2 lists the funkruf of the vehicles actually assigned. An id of 0
                        // means none is assigned. An id that is missing from rettungsmittel makes
                        // Find return null, and this lookup has no catch.
                        case 2:
                            item.SubItems.Add("bestellt");
                            string rm2 = "";
                            if (SANobjects.transport[x].RTHid != 0)
                            {
                                rm2 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].RTHid; }).funkruf;
                            }
                            if (SANobjects.transport[x].NAWid != 0)
                            {
                                if (rm2 != "") { rm2 += ", "; }
                                rm2 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].NAWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].NEFid != 0)
                            {
                                if (rm2 != "") { rm2 += ", "; }
                                rm2 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].NEFid; }).funkruf;
                            }
                            if (SANobjects.transport[x].RTWid != 0)
                            {
                                if (rm2 != "") { rm2 += ", "; }
                                rm2 += SANobjects.rettungsmittel.Find(delegate (Rettungsmittel y) { return y.id == SANobjects.transport[x].RTWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].KTWid != 0)
                            {
                                if (rm2 != "") { rm2 += ", "; }
                                rm2 += SANobjects.rettungsmittel.Find(delegate (Rettungsmittel y) { return y.id == SANobjects.transport[x].KTWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].Taxi)
                            {
                                if (rm2 != "") { rm2 += ", "; }
                                rm2 += "Taxi";
                            }
                            item.SubItems.Add(rm2);
                            break;
                        // Builds the same assigned-vehicle text as status 2, only with the label
                        // "Übergabe".
                        case 3:
                            item.SubItems.Add("Übergabe");
                            string rm3 = "";
                            if (SANobjects.transport[x].RTHid != 0)
                            {
                                rm3 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].RTHid; }).funkruf;
                            }
                            if (SANobjects.transport[x].NAWid != 0)
                            {
                                if (rm3 != "") { rm3 += ", "; }
                                rm3 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].NAWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].NEFid != 0)
                            {
                                if (rm3 != "") { rm3 += ", "; }
                                rm3 += SANobjects.rettungsmittel.Find(delegate(Rettungsmittel y) { return y.id == SANobjects.transport[x].NEFid; }).funkruf;
                            }
                            if (SANobjects.transport[x].RTWid != 0)
                            {
                                if (rm3 != "") { rm3 += ", "; }
                                rm3 += SANobjects.rettungsmittel.Find(delegate (Rettungsmittel y) { return y.id == SANobjects.transport[x].RTWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].KTWid != 0)
                            {
                                if (rm3 != "") { rm3 += ", "; }
                                rm3 += SANobjects.rettungsmittel.Find(delegate (Rettungsmittel y) { return y.id == SANobjects.transport[x].KTWid; }).funkruf;
                            }
                            if (SANobjects.transport[x].Taxi)
                            {
                                if (rm3 != "") { rm3 += ", "; }
                                rm3 += "Taxi";
                            }
                            item.SubItems.Add(rm3);
                            break;
                        // Completed transports get no detail column, so their rows have one
                        // sub-item fewer. Unknown statuses show "??", also without details.
                        case 10:
                            item.SubItems.Add("abgeschlossen");
                            item.ForeColor = Color.Gray;
                            break;
                        default:
                            item.SubItems.Add("??"); break;
                    }

                }
                else
                {
                    // Other types know only statuses 1, 2 and 10. Status 2 is grayed like
                    // completed ones.
                    switch (SANobjects.transport[x].status)
                    {
                        case 1:
                            item.SubItems.Add("angefordert");
                            item.ForeColor = Color.Red;
                            break;
                        case 2:
                            item.SubItems.Add("Einsatz erstellt");
                            item.ForeColor = Color.Gray;
                            break;
                        case 10:
                            item.SubItems.Add("abgeschlossen");
                            item.ForeColor = Color.Gray;
                            break;
                        default:
                            item.SubItems.Add("??"); break;
                    }

                    // A non-zero Eid shows the mission created for the transport. Otherwise the
                    // requested qualification is shown in short form.
                    if (SANobjects.transport[x].Eid != 0)
                    {
                        item.SubItems.Add("Eid: " + SANobjects.transport[x].Eid.ToString());
                    }
                    else
                    {
                        item.SubItems.Add("Angefordert: " + MEDqualifikationID2TXT_short(SANobjects.transport[x].Qualifikation));
                    }
                }
                Trapoedit.lviTransporte.Items.Add(item);
            }
        }
        /// <summary>
        /// Reports whether tbxID currently shows the mission Eid. ret is captured by the delegate,
        /// and because Invoke blocks, it is set before the return. The comparison is plain text, so
        /// "007" in the box does not match Eid 7.
        /// </summary>
        public bool Eupdatecheck(int Eid)
        {
            bool ret = false;
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { ret = Eupdatecheck(Eid); });
            }
            else
            {
                if (this.tbxID.Text == Eid.ToString())
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Appends p to dataPatient. An item with schlüssel 1 clears the list first, so it starts a
        /// fresh list.
        /// </summary>
        public void Ptrans(lbxItemPatient p)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { Ptrans(p); });
                return;
            }
            if (p.schlüssel == 1)
            {
                dataPatient.Clear();
            }
            dataPatient.Add(p);
        }
        /// <summary>
        /// Shows a notice that vehicle EMid cannot take Status until patients are assigned. It
        /// stores Eid, EMid, Time and Status on PATf.pat and then starts PATf.show on a new thread.
        /// This method returns without waiting for it.
        /// </summary>
        public void fehlendePatienten(int Eid, int EMid, DateTime Time, int Status)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { fehlendePatienten(Eid, EMid, Time, Status); });
                return;
            }
            // If EMid is not in einsatzmittel, em is null and building the message throws.
            Einsatzmittel em = SANobjects.einsatzmittel.Find(delegate(Einsatzmittel x) { return x.id == EMid; });
            PATf.pat.lblInfo.Text = "Das Einsatzmittel \"" + em.funkruf + " [" + em.typ + "]\" kann erst in den Status " + Status.ToString() + " gesetzt werden, wenn dem Einsatzmittel Patienten zugewiesen sind.";
            PATf.pat.time = Time;
            PATf.pat.Eid = Eid;
            PATf.pat.EMid = EMid;
            PATf.pat.Status = Status;
            Thread t = new Thread(PATf.show);
            t.Start();
        }
        public void fehlenderZielort(int Eid, int EMid, DateTime Time, int Status)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { fehlenderZielort(Eid, EMid, Time, Status); });
                return;
            }
            Einsatzmittel em = SANobjects.einsatzmittel.Find(delegate(Einsatzmittel x) { return x.id == EMid; });
            // Unlike PATf.pat, which is reused, a new Transportziel is created for each call. It
            // is filled the same way before PATf-style show runs on its own thread.
            TZf.tz = new Transportziel();
            TZf.tz.lblInfo.Text = "Das Einsatzmittel \"" + em.funkruf + " [" + em.typ + "]\" kann erst in den Status " + Status.ToString() + " gesetzt werden, wenn ein Zielort gesetzt ist.";
            TZf.tz.time = Time;
            TZf.tz.Eid = Eid;
            TZf.tz.EMid = EMid;
            TZf.tz.Status = Status;
            Thread t = new Thread(TZf.show);
            t.Start();
        }
        /// <summary>
        /// Stores p on Trapoinfo first, then writes the same patient header used by the edit
        /// dialogs.
        /// </summary>
        public void infoTransport(Patient p)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { infoTransport(p); });
                return;
            }
            Trapoinfo.p = p;
            Trapoinfo.E_lblPid.Text = "ID: " + p.id.ToString();
            Trapoinfo.E_lblName.Text = p.name + ", " + p.vorname;
            Trapoinfo.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
            try
            {
                Trapoinfo.E_lblSignal.Text = p.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == p.schlüssel; }).diagnose;
            }
            catch
            {
                Trapoinfo.E_lblSignal.Text = "0 - ?";
            }
            Trapoinfo.E_lblDiagnose.Text = p.info;
        }
        public void newTransport(Patient p)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { newTransport(p); });
                return;
            }
            // Fills the request dialog Trapoanforderung. Both the external (E_) and internal (I_)
            // tabs get the same patient header, and both start from the aid station selected in
            // the main list.
            Trapoanforderung.E_lblPid.Text = "ID: "+p.id.ToString();
            // The numeric id is kept in Pid apart from the label text, so the dialog does not have
            // to parse "ID: ..." back.
            Trapoanforderung.Pid = p.id;
            Trapoanforderung.E_lblName.Text = p.name+", "+p.vorname;
            Trapoanforderung.E_lblGebDat.Text = "* "+p.geburtsdatum.ToString("dd.MM.yyyy");
            try
            {
                Trapoanforderung.E_lblSignal.Text = p.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == p.schlüssel; }).diagnose;
            }
            catch
            {
                Trapoanforderung.E_lblSignal.Text = "0 - ?";
            }
            Trapoanforderung.E_lblDiagnose.Text = p.info;
            Trapoanforderung.I_lblPid.Text = "ID: "+p.id.ToString();
            Trapoanforderung.I_lblName.Text = p.name + ", " + p.vorname;
            Trapoanforderung.I_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
            try
            {
                Trapoanforderung.I_lblSignal.Text = p.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == p.schlüssel; }).diagnose;
            }
            catch
            {
                Trapoanforderung.I_lblSignal.Text = "0 - ?";
            }
            Trapoanforderung.I_lblDiagnose.Text = p.info;
            // Both start combos take the list box's current selection. If nothing is selected
            // there, they get null.
            Trapoanforderung.E_cobxAnfahrt.SelectedItem = M_lbxMC.SelectedItem;
            Trapoanforderung.I_cobxStart.SelectedItem = M_lbxMC.SelectedItem;
        }
        /// <summary>
        /// Rebuilds the medical-center overlay only while the map is shown. Calls made while it is
        /// hidden do nothing, so the overlay stays stale until the next call.
        /// </summary>
        public void MedicalcenterMarkerUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { MedicalcenterMarkerUpdate(); });
                return;
            }
            if (Karte.shown)
            {
                Karte.olMedicalcenter.Markers.Clear();
                for (int x = 0; x < SANobjects.versorgung.Count; x++)
                {
                    // EAid -1 matches every section; it is the id given to the "ALLE ABSCHNITTE"
                    // entry in EAsync. Any other EAid shows only centers of that section.
                    if (SANobjects.versorgung[x].abschnitt == EAid || EAid == -1)
                    {
                        // A 0 in either coordinate counts as no position, so such centers are
                        // skipped. xPos is used as latitude and yPos as longitude.
                        if (SANobjects.versorgung[x].xPos != 0 && SANobjects.versorgung[x].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(
                                new PointLatLng(SANobjects.versorgung[x].xPos, SANobjects.versorgung[x].yPos),
                                GMarkerGoogleType.blue);
                            // The tag stores kind 4 with the center's id. The other overlays use 3
                            // and 2, which keeps the three marker kinds apart.
                            marker.Tag = new Marker(4, SANobjects.versorgung[x].id);
                            marker.ToolTipText = SANobjects.versorgung[x].name;
                            Karte.olMedicalcenter.Markers.Add(marker);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the vehicle overlay from einsatzmittel with green markers. Only vehicles whose
        /// status is exactly 1 and whose coordinates are both non-zero are drawn.
        /// </summary>
        public void EinsatzmittelMarkerUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { EinsatzmittelMarkerUpdate(); });
                return;
            }
            if (Karte.shown)
            {
                Karte.olEinsatzmittel.Markers.Clear();
                for (int x = 0; x < SANobjects.einsatzmittel.Count; x++)
                {
                    if (SANobjects.einsatzmittel[x].status == 1)
                    {
                        if (SANobjects.einsatzmittel[x].xPos != 0 && SANobjects.einsatzmittel[x].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(
                                new PointLatLng(SANobjects.einsatzmittel[x].xPos, SANobjects.einsatzmittel[x].yPos),
                                GMarkerGoogleType.green);
                            marker.Tag = new Marker(3, SANobjects.einsatzmittel[x].id);
                            marker.ToolTipText = SANobjects.einsatzmittel[x].funkruf + " [" + SANobjects.einsatzmittel[x].typ + "]";
                            Karte.olEinsatzmittel.Markers.Add(marker);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the mission overlay with red markers for missions with status below 2. This is
        /// the same threshold EinsatzTextAkt uses to tick cbxAktiv.
        /// </summary>
        public void EinsatzMarkerUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { EinsatzMarkerUpdate(); });
                return;
            }
            if (Karte.shown)
            {
                Karte.olEinsatz.Markers.Clear();
                for (int x = 0; x < SANobjects.EinsatzOverview.Count; x++)
                {
                    if (SANobjects.EinsatzOverview[x].status < 2)
                    {
                        if (SANobjects.EinsatzOverview[x].xPos != 0 && SANobjects.EinsatzOverview[x].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(
                                new PointLatLng(SANobjects.EinsatzOverview[x].xPos, SANobjects.EinsatzOverview[x].yPos),
                                GMarkerGoogleType.red);
                            marker.Tag = new Marker(2, SANobjects.EinsatzOverview[x].id);
                            marker.ToolTipText = "ID: " + SANobjects.EinsatzOverview[x].id.ToString();
                            Karte.olEinsatz.Markers.Add(marker);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the server address from loginForm and the event and object names into the status
        /// strip.
        /// </summary>
        public void SSupdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { SSupdate(); });
                return;
            }
            this.SS_lblServer.Text = "ServerIP: " + loginForm.sip;
            this.SS_lblVeranstaltung.Text = "Veranstaltung: " + SANobjects.VVeranstaltung + " - " + SANobjects.VObjekt;
        }
        /// <summary>
        /// Rebuilds the log list and scrolls to its last row. The "X" column marks automatic
        /// entries.
        /// </summary>
        public void ETBupdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { ETBupdate(); });
                return;
            }
            etb.listView1.Items.Clear();
            for (int x = 0; x < SANobjects.ETB.Count; x++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = SANobjects.ETB[x].id.ToString();
                item.SubItems.Add(SANobjects.ETB[x].zeit.ToString("dd.MM.yyyy - HH:mm:ss"));
                if (SANobjects.ETB[x].autoeintrag) { item.SubItems.Add("X"); }
                else { item.SubItems.Add(""); }
                item.SubItems.Add(SANobjects.ETB[x].verfasser);
                item.SubItems.Add(SANobjects.ETB[x].ereignis);
                etb.listView1.Items.Add(item);
            }
            // With an empty list the index is -1, and the empty catch swallows the resulting
            // failure of EnsureVisible.
            try
            {
                etb.listView1.EnsureVisible(etb.listView1.Items.Count - 1);
            }
            catch { }
        }
        /// <summary>
        /// Adds the versorgung objects themselves, not strings. newTransport can then hand the
        /// selected object straight to other combos as SelectedItem.
        /// </summary>
        public void MedicalCenterUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { MedicalCenterUpdate(); });
                return;
            }
            M_lbxMC.Items.Clear();
            for (int x = 0; x < SANobjects.versorgung.Count; x++)
            {
                M_lbxMC.Items.Add(SANobjects.versorgung[x]);
            }
        }
        /// <summary>
        /// Adds one section to cobxAbschnitt and to SANobjects.KMeinsatzabschnitte for each call.
        /// Selector 1 or 4 first empties both. Selector 3 or 4 afterwards refreshes the tree in
        /// Kräfte, so selector 2 only appends. enEAchange is false for the whole update and true
        /// again at the end.
        /// </summary>
        public void EAsync(Einsatzabschnitt item, int selector)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { EAsync(item,selector); });
                return;
            }
            enEAchange = false;
            if (selector == 1 || selector == 4)
            {
                this.cobxAbschnitt.Items.Clear();
                //for kräftemanagement
                SANobjects.KMeinsatzabschnitte.Clear();
                // The pseudo-section with id -1 goes only into the combo, not into
                // KMeinsatzabschnitte. It is selected until an added section's id equals EAid.
                Einsatzabschnitt b = new Einsatzabschnitt();
                b.id = -1;
                b.name = "ALLE ABSCHNITTE";
                this.cobxAbschnitt.Items.Add(b);
                this.cobxAbschnitt.SelectedItem = b;
            }
            cobxAbschnitt.Items.Add(item);
            SANobjects.KMeinsatzabschnitte.Add(item);
            if (item.id == EAid)
            {
                cobxAbschnitt.SelectedItem = item;
            }
            if (selector == 3 || selector == 4) {
                this.Kräfte.trvAbschnittUpdate();
            }
            enEAchange = true;
        }
        /// <summary>
        /// Loads pat into the patient editor and keeps the object in PatEdit.patient.
        /// </summary>
        public void PatEditLoad(Patient pat)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { PatEditLoad(pat); });
                return;
            }
            this.PatEdit.patient = pat;
            this.PatEdit.lblID.Text = pat.id.ToString();
            this.PatEdit.tbxName.Text = pat.name;
            this.PatEdit.tbxVorname.Text = pat.vorname;
            this.PatEdit.tbxGeburtsdatum.Text = pat.geburtsdatum.ToString("dd.MM.yyyy");
            this.PatEdit.cobxGeschlecht.SelectedItem = pat.geschlecht;
            this.PatEdit.tbxStraße.Text = pat.straße;
            this.PatEdit.tbxPostleitzahl.Text = pat.postleitzahl;
            this.PatEdit.tbxOrt.Text = pat.ort;
            this.PatEdit.tbxTelefon.Text = pat.telefon;
            this.PatEdit.tbxBetreuer.Text = pat.betreuerText;
            // Triage values start at 1 while combo indexes start at 0, so einstufung 1 selects
            // index 0. Einstufung 0 gives -1, which means no selection, and a value past the item
            // count throws.
            this.PatEdit.cobxTriage.SelectedIndex = pat.einstufung - 1;
            // NumericUpDown rejects values outside its Minimum and Maximum, so a key out of that
            // range throws here.
            this.PatEdit.nudDiagnose.Value = pat.schlüssel;
            this.PatEdit.tbxDiagnoseFreitext.Text = pat.info;
        }
        /// <summary>
        /// Switches to the mission tab, copies the current einsatz into the mission fields, empties
        /// the vehicle and patient lists along with dataEinsatzmittel, and enables the editing
        /// controls.
        /// </summary>
        public void EinsatzTextAkt()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { EinsatzTextAkt(); });
                return;
            }
            this.Focus();
            this.tabMain.SelectedTab = tabEinsatz;
            this.tbxEinsatzort.Text = einsatz.objekt;
            this.tbxStraße.Text = einsatz.straße;
            this.tbxPostleitzahl.Text = einsatz.postleitzahl;
            this.tbxOrt.Text = einsatz.ort;
            this.tbxID.Text = einsatz.id.ToString();
            this.tbxID.SelectAll();
            // Builds the date by hand. Day, month, hour, minute and second are padded to two
            // digits, so a day of 5 becomes "05", while the year is written as is.
            this.tbxEDate.Text = einsatz.time.Day.ToString().PadLeft(2, '0') + "." + einsatz.time.Month.ToString().PadLeft(2, '0') + "." + einsatz.time.Year.ToString() + " - " + einsatz.time.Hour.ToString().PadLeft(2, '0') + ":" + einsatz.time.Minute.ToString().PadLeft(2, '0') + ":" + einsatz.time.Second.ToString().PadLeft(2, '0');
            this.tbxBemerkungen.Text = einsatz.info;
            this.tbxMelder.Text = einsatz.meldender;
            // Missions with status below 2 count as active, the same threshold the mission map
            // overlay uses.
            if (einsatz.status < 2)
            {
                this.cbxAktiv.Checked = true;
            }
            else
            {
                this.cbxAktiv.Checked = false;
            }
            this.nudDiagnose.Value = einsatz.signal;
            this.cobxDiagnose.Text = einsatz.stichwort;
            this.cbxEsosi.Checked = einsatz.SoSi;
            this.cbxAktiv.Enabled = true;
            // Selections are cleared before the items, and the backing dataEinsatzmittel list is
            // emptied together with its view.
            this.lviEinsatzmittel.SelectedItems.Clear();
            this.lviEinsatzmittel.Items.Clear();
            dataEinsatzmittel.Clear();
            this.lviPatienten.SelectedItems.Clear();
            this.lviPatienten.Items.Clear();
            this.tbxEinsatzort.Enabled = true;
            this.tbxStraße.Enabled = true;
            this.tbxPostleitzahl.Enabled = true;
            this.tbxOrt.Enabled = true;
            this.tbxMelder.Enabled = true;
            this.lviEinsatzmittel.Enabled = true;
            this.lviPatienten.Enabled = true;
            this.cbxEsosi.Enabled = true;
            this.cobxDiagnose.Enabled = true;
            this.nudDiagnose.Enabled = true;
            this.btnEbekPat.Enabled = true;
            this.btnEMadd.Enabled = true;
            this.btnEnewPat.Enabled = true;
            this.btnEsave.Enabled = true;
            this.btnESC.Enabled = true;
            this.btnEPosition.Enabled = true;
            this.tbxBemerkungen.Enabled = true;
        }
    }
}
