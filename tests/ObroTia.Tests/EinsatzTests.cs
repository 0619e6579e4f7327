/*
 * Drives the incident tab of the running client through its own buttons, dialogs and keys, then
 * checks the result both in the replacement server's lists and in the client's controls and static
 * SANobjects data. All tests share the one logged-in client from ClientFixture, so each test
 * creates its own incidents, units and patients and finds them again by name, taking the newest
 * match. Changes that make the client reload the open incident go through Neuladen, which waits
 * for that reload before the asserts. Server state is read only under the server's lock, through
 * S. Dispose closes any dialog a test left open, so the next test starts from the main window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using ObroTia;
using Xunit;
using static ObroTia.Tests.Client;

namespace ObroTia.Tests
{
    /// <summary>Jobs J11-J20 of the tab "Einsatz" and the rules they rest on.</summary>
    [Collection("Client")]
    public class EinsatzTests : IDisposable
    {
        /// <summary>
        /// The shared fixture holds one server and one client for the whole collection, so data
        /// left by earlier tests stays visible to later ones.
        /// </summary>
        readonly ClientFixture c;
        MainForm F => c.Form;
        public EinsatzTests(ClientFixture c) { this.c = c; }

        [Fact]
        public void J11_NeuerEinsatzWirdGespeichertUndZeigtSeineId()
        {
            // SoSi and keyword of the incident shown before do not go into the new one
            UI(F, () => { Click(F, "btnNewEinsatz"); ((CheckBox)Find(F, "cbxEsosi")).Checked = true; Combo(F, "cobxDiagnose").SelectedIndex = 1; });
            // The degree sign separates fields in the messages the client sends, and the assertion
            // below shows it is removed from typed text: "Hauptstraße° 5" is stored as
            // "Hauptstraße 5".
            int id = NeuerEinsatz("J11 Bühne West", "Hauptstraße° 5", "Musterstadt");
            var e = S(s => s.Einsätze.Single(x => x.id == id));
            // The reporter "Ordner" is filled in by NeuerEinsatz.
            Assert.Equal(new[] { "Hauptstraße 5", "Musterstadt", "Ordner" }, new[] { e.straße, e.ort, e.meldender });
            // NeuerEinsatz clicks btnNewEinsatz again, and that click must reset what was set
            // above: keyword empty, signal 0, SoSi false.
            Assert.Equal(("", 0, false), (e.stichwort, e.signal, e.SoSi));
            // A new incident without units starts at status 0. J13 shows that it moves to 1 once
            // units are assigned.
            Assert.Equal(0, e.status);
            Assert.Equal(id.ToString(), Text(F, "tbxID"));
            // After saving, the number box is editable again, so an incident can be opened by
            // typing its id, as J12 does.
            Assert.False(UI(F, () => ((TextBox)Find(F, "tbxID")).ReadOnly));
            // The client's own overview list is refreshed later than the server, so it is waited
            // for rather than asserted.
            Wait(() => SANobjects.EinsatzOverview.Exists(x => x.id == id));
        }

        [Fact]
        public void J12_EinsatzNachNummerÖffnenÄndernSpeichernUndMitEscVerwerfen()
        {
            int a = NeuerEinsatz("J12 Eingang Nord"), b = NeuerEinsatz("J12 Kasse");
            // Typing a's id and pressing Return loads incident a in place of b, which NeuerEinsatz
            // left open.
            UI(F, () => { Set(F, "tbxID", a.ToString()); Taste(Find(F, "tbxID"), Keys.Return); });
            Wait(() => Text(F, "tbxID") == a.ToString() && Text(F, "tbxEinsatzort") == "J12 Eingang Nord");

            // F12 saves the open incident. The save makes the client reload it, so Neuladen waits
            // for the reload before the server is read.
            Neuladen(() => UI(F, () => { Set(F, "tbxMelder", "Security Maier"); Set(F, "tbxBemerkungen", "Zugang über Tor° 3"); Taste(F, Keys.F12); }));
            Wait(() => S(s => s.Einsätze.Single(x => x.id == a).meldender) == "Security Maier");
            Assert.Equal("Zugang über Tor 3", S(s => s.Einsätze.Single(x => x.id == a).info));
            // Saving a leaves the other incident as it was.
            Assert.Equal("J12 Kasse", S(s => s.Einsätze.Single(x => x.id == b).objekt));

            // Escape drops the unsaved place name and shows the stored values again, so the
            // reporter saved by F12 remains.
            UI(F, () => { Set(F, "tbxEinsatzort", "J12 verworfen"); Taste(F, Keys.Escape); });
            Wait(() => Text(F, "tbxEinsatzort") == "J12 Eingang Nord");
            Assert.Equal("Security Maier", Text(F, "tbxMelder"));
            Assert.Equal("J12 Eingang Nord", S(s => s.Einsätze.Single(x => x.id == a).objekt));
        }

        [Fact]
        public void J13_EinsatzmittelAusDerListeMitWarnungFürAußerDienst()
        {
            int id = NeuerEinsatz("J13 Parkplatz");
            int u1 = NeueEinheit("J13 RTW 1"), u2 = NeueEinheit("J13 KTW 2"), u3 = NeueEinheit("J13 KTW 3");
            // The test makes two rounds through the selection dialog. In the first, u1 and u2 have
            // the off-duty question answered Yes; in the second, u3 has it answered No.
            foreach (var (einheiten, antwort) in new[] { (new[] { u1, u2 }, DialogResult.Yes), (new[] { u3 }, DialogResult.No) })
            {
                // Do posts the click without waiting, because the selection dialog is modal and
                // would block an Invoke.
                Do(F, () => Click(F, "btnEMadd"));
                var d = Dialog<Einsatzmittelauswahl>();
                // A list item's Name holds the unit's id.
                Do(d, () => { foreach (ListViewItem i in Liste(d, "lvEinsatzmittel").Items) i.Selected = einheiten.Contains(int.Parse(i.Name)); Click(d, "btnOK"); });
                foreach (var _ in einheiten)
                {
                    // Each selected unit raises the off-duty question and then the note about
                    // another incident, in that order. Both boxes are waited for and answered, one
                    // unit after another.
                    Antworten("Das Einsatzmittel ist außer Dienst.\n\nWollen Sie das Einsatzmittel aktivieren", antwort);
                    Antworten("Das Einsatzmittel ist noch einem anderen Einsatz zugeordnet.", DialogResult.Yes);
                }
                // After each round the list must still hold u1 and u2. In the second round the No
                // keeps u3 out.
                Wait(() => UI(F, () => Liste(F, "lviEinsatzmittel").Items.ContainsKey(u1.ToString()) && Liste(F, "lviEinsatzmittel").Items.ContainsKey(u2.ToString())));
            }
            // Eid is the incident a unit belongs to: u1 and u2 point at id, while u3 stays at 0.
            Assert.Equal(new[] { id, id, 0 }, S(s => new[] { u1, u2, u3 }.Select(u => s.Einheiten.Single(x => x.id == u).Eid).ToArray()));
            Assert.Equal(2, UI(F, () => Liste(F, "lviEinsatzmittel").Items.Count));
            // With units assigned, the incident's status is 1.
            Assert.Equal(1, S(s => s.Einsätze.Single(x => x.id == id).status));
        }

        [Fact]
        public void J14_StatusUndZielortEinesEinsatzmittels()
        {
            int id = NeuerEinsatz("J14 Zelt 4");
            int u = NeueEinheit("J14 RTW"), u2 = NeueEinheit("J14 KTW");
            // Registers a person for unit u by sending a message of the client's own, with its
            // connection id in front. The test then waits until the server lists a person with
            // ZOid u and FÜ 4; the team-leader label reports that person as "Truppführer".
            MainForm.sendstring(MainForm.tcpIPconnectionID + "°66°J14°Tim°0°4°1°1°" + u + "°°°°°*");
            Wait(() => S(s => s.Personal.Any(x => x.ZOid == u && x.FÜ == 4)));
            Zuweisen(id, u, u2);
            // Selecting the row fills the labels of the unit panel.
            UI(F, () => Liste(F, "lviEinsatzmittel").Items[u.ToString()].Selected = true);
            Assert.Equal("Truppführer", Text(F, "E_lblTeamLeader"));
            Do(F, () => Click(F, "btnEstatus"));
            var z = Dialog<StatusZO>();
            // Chooses S3 and the first entry of the second destination type. The asserts below
            // expect ZOtyp 1, ZOid 1 and the label "Klinikum Musterstadt [KH]".
            Neuladen(() => Do(z, () => { Click(z, "btnS3"); Combo(z, "cobxZOtyp").SelectedIndex = 1; Combo(z, "cobxZO").SelectedIndex = 0; Click(z, "btnSpeichern"); }));

            Assert.Equal(3, S(s => s.Einheiten.Single(x => x.id == u).status));
            Assert.Equal(new[] { 1, 1 }, S(s => { var m = s.Einheiten.Single(x => x.id == u); return new[] { m.ZOtyp, m.ZOid }; }));
            Assert.Equal("Status: 3", Text(F, "E_lblStatus"));
            // After the reload, the label adds the role in brackets.
            Assert.EndsWith("(Truppführer)", Text(F, "E_lblTeamLeader"));
            Assert.Equal("ZO: Klinikum Musterstadt [KH]", Text(F, "E_lblZO"));
            // The client's own unit list and the row colour change only after the reload, so they
            // are polled, down to the yellow background of u's row.
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Single(x => x.id == u).ZOid == 1 && Liste(F, "lviEinsatzmittel").Items[u.ToString()].BackColor == System.Drawing.Color.Yellow));

            // a second unit, confirmed unchanged: its row stays; then only a destination chosen: the status chosen for the first one is not sent
            int status = S(s => s.Einheiten.Single(x => x.id == u2).status);
            UI(F, () => { foreach (ListViewItem i in Liste(F, "lviEinsatzmittel").Items) i.Selected = i.Name == u2.ToString(); });
            Do(F, () => Click(F, "btnEstatus"));
            z = Dialog<StatusZO>();
            Do(z, () => Click(z, "btnSpeichern"));
            // The unit is saved unchanged, so no reload is awaited, only the closing of the
            // dialog.
            Wait(() => !z.Visible);
            // The ?. makes a missing row fail the assert instead of throwing.
            Assert.Equal("J14 KTW [J14 KTW]", UI(F, () => Liste(F, "lviEinsatzmittel").Items[u2.ToString()]?.Text));
            UI(F, () => { foreach (ListViewItem i in Liste(F, "lviEinsatzmittel").Items) i.Selected = i.Name == u2.ToString(); });
            Do(F, () => Click(F, "btnEstatus"));
            z = Dialog<StatusZO>();
            Neuladen(() => Do(z, () => { Combo(z, "cobxZOtyp").SelectedIndex = 1; Combo(z, "cobxZO").SelectedIndex = 0; Click(z, "btnSpeichern"); }));
            // The status stays as it was read before the dialogs, while ZOid becomes 1.
            Assert.Equal(new[] { status, 1 }, S(s => { var m = s.Einheiten.Single(x => x.id == u2); return new[] { m.status, m.ZOid }; }));
        }

        [Fact]
        public void J15_NeuerPatientMitZweiEinsatzmitteln()
        {
            int id = NeuerEinsatz("J15 Riesenrad");
            int u1 = NeueEinheit("J15 San 1"), u2 = NeueEinheit("J15 San 2");
            Zuweisen(id, u1, u2);
            int pid = NeuerPatient("Berger", "Lukas", u1, u2);
            var p = S(s => s.Patienten.Single(x => x.id == pid));
            // Triage index 0 is stored as einstufung 1 and diagnosis key 2 as schlüssel 2. Gender
            // index 1 becomes "männlich" and the text "15.03.1985" the birth date, all as set in
            // NeuerPatient.
            Assert.Equal(new object[] { id, true, 1, 2, "männlich", new DateTime(1985, 3, 15) }, new object[] { p.Eid, p.imEinsatz, p.einstufung, p.schlüssel, p.geschlecht, p.geburt });
            // versorger keeps the units in the order of the combo boxes.
            Assert.Equal(new[] { u1, u2 }, p.versorger);
            // The row reads the id, then "name, first name", then the diagnosis key after #.
            Assert.Equal(pid + " - Berger, Lukas - #2", UI(F, () => Zeile(pid).Text));
            // The row's tag lists the radio call of each unit, each followed by a newline.
            Assert.Equal("J15 San 1\nJ15 San 2\n", UI(F, () => ((lbxItemPatient)Zeile(pid).Tag).versorger));
            Wait(() => SANobjects.PatOverview.Exists(x => x.id == pid && x.name == "Berger, Lukas"));
        }

        [Fact]
        public void J16_BekannterPatientKommtInDenEinsatz()
        {
            // The patient is created in an earlier incident, so it has to be moved into the new
            // one.
            NeuerEinsatz("J16 Vorher");
            int pid = NeuerPatient("Roth", "Emma");
            int id = NeuerEinsatz("J16 Ausgang Süd");
            int u = NeueEinheit("J16 San");
            Zuweisen(id, u);
            Do(F, () => Click(F, "btnEbekPat"));
            var a = Dialog<EMzuweisenADD>();
            // With one unit assigned, the first combo of EMzuweisenADD comes preselected with that
            // unit.
            Assert.Equal(u, UI(a, () => ((lbxItemEinsatzmittel)Combo(a, "cobxEM1").SelectedItem).id));
            Do(a, () => Click(a, "btnSpeichern"));
            var l = Dialog<Patientenliste>();
            // The first column of Patientenliste holds the patient id. Selecting a row and
            // clicking btnEMadd brings that patient into the open incident with the preselected
            // unit.
            Do(l, () => { Liste(l, "lviPat").Items.Cast<ListViewItem>().Single(i => i.Text == pid.ToString()).Selected = true; Click(l, "btnEMadd"); });

            Wait(() => UI(F, () => Zeile(pid) != null));
            // Both Eid and the patient's only unit point at the new incident.
            Assert.Equal(new[] { id, u }, S(s => { var p = s.Patienten.Single(x => x.id == pid); return new[] { p.Eid, p.versorger.Single() }; }));
            Assert.Equal("J16 San\n", UI(F, () => ((lbxItemPatient)Zeile(pid).Tag).versorger));
        }

        [Fact]
        public void J17_PatientBearbeiten()
        {
            NeuerEinsatz("J17 Bierzelt");
            int pid = NeuerPatient("Vogel", "Jana");
            var pe = Bearbeiten(pid);
            // The edit dialog shows the birth date in the day.month.year form that NeuerPatient
            // typed.
            Assert.Equal(new[] { "Vogel", "Jana", "15.03.1985" }, UI(pe, () => new[] { Text(pe, "tbxName"), Text(pe, "tbxVorname"), Text(pe, "tbxGeburtsdatum") }));
            // btnEntlassen is visible for a patient in an incident; J18 uses it.
            Assert.True(UI(pe, () => Find(pe, "btnEntlassen").Visible));
            // Sets triage index 1 and diagnosis key 5. The trailing degree sign in the first name
            // is dropped on save.
            Neuladen(() => Do(pe, () => { Set(pe, "tbxVorname", "Janina°"); Combo(pe, "cobxTriage").SelectedIndex = 1; ((NumericUpDown)Find(pe, "nudDiagnose")).Value = 5; Click(pe, "btnSpeichern"); }));
            Assert.Equal("Janina", S(s => s.Patienten.Single(x => x.id == pid).vorname));
            Assert.Equal(new[] { 2, 5 }, S(s => { var p = s.Patienten.Single(x => x.id == pid); return new[] { p.einstufung, p.schlüssel }; }));
            Assert.Equal(pid + " - Vogel, Janina - #5", UI(F, () => Zeile(pid).Text));
            // The overview list follows later, so it is waited for, with triage 2.
            Wait(() => SANobjects.PatOverview.Exists(x => x.id == pid && x.name == "Vogel, Janina" && x.triage == 2));
        }

        [Fact]
        public void J18_PatientAusDemEinsatzEntlassen()
        {
            int id = NeuerEinsatz("J18 Kinderland");
            int pid = NeuerPatient("Kraus", "Paul");
            var pe = Bearbeiten(pid);
            Do(pe, () => Click(pe, "btnEntlassen"));
            var v = Dialog<Patientenverbleib>();
            // The two check boxes become the bracketed, comma-separated part of the log entry
            // asserted below.
            Do(v, () => { ((CheckBox)Find(v, "cbxEigenständig")).Checked = true; ((CheckBox)Find(v, "cbxNachHause")).Checked = true; Click(v, "btnSpeichern"); });

            // imEinsatz turns false on the server once the discharge is saved.
            Wait(() => !S(s => s.Patienten.Single(x => x.id == pid).imEinsatz));
            Assert.Contains("Entlassung aus dem Einsatz " + id + " - [eigenständig, nach Hause]", S(s => s.ETB.Select(x => x.ereignis).ToList()));
            // The status flag in the row's tag turns false only after the client learns of the
            // discharge, so it is polled.
            Wait(() => UI(F, () => !((lbxItemPatient)Zeile(pid).Tag).status));
            UI(F, () => Zeile(pid).Selected = true);
            // For the discharged patient, the carer label starts with ENTLASSEN and reassigning
            // units is disabled.
            Assert.StartsWith("-> ENTLASSEN", Text(F, "P_lblVERSORGER"));
            Assert.False(UI(F, () => Find(F, "btnEEMzuweis").Enabled));
            // The client's own copy of the log is polled for the same entry.
            Wait(() => SANobjects.ETB.Exists(x => x.ereignis.Contains("Einsatz " + id + " - [")));
        }

        [Fact]
        public void J19_EinsatzmittelEinesPatientenÄndern()
        {
            int id = NeuerEinsatz("J19 Toiletten");
            int u1 = NeueEinheit("J19 San 1"), u2 = NeueEinheit("J19 San 2");
            Zuweisen(id, u1, u2);
            int pid = NeuerPatient("Lang", "Mia", u1);
            UI(F, () => Zeile(pid).Selected = true);
            Do(F, () => Click(F, "btnEEMzuweis"));
            var z = Dialog<EMzuweisen>();
            // cobxEM1 comes preselected with the patient's current unit, u1.
            Assert.Equal(u1, UI(z, () => ((lbxItemEinsatzmittel)Combo(z, "cobxEM1").SelectedItem).id));
            // Swaps the two units. versorger keeps the new combo order, so [u2, u1] is expected.
            Neuladen(() => Do(z, () => { Wähle(z, "cobxEM1", u2); Wähle(z, "cobxEM2", u1); Click(z, "btnSpeichern"); }));
            Assert.Equal(new[] { u2, u1 }, S(s => s.Patienten.Single(x => x.id == pid).versorger.ToArray()));
            Assert.Equal("J19 San 2\nJ19 San 1\n", UI(F, () => ((lbxItemPatient)Zeile(pid).Tag).versorger));
        }

        [Fact]
        public void J20_EinsatzAufDerKarteNachAdresseUndNachKoordinaten()
        {
            int id = NeuerEinsatz("J20 Rathaus", "Marienplatz 1", "München");
            // btnEPosition opens the map dialog for the saved incident's address.
            UI(F, () => Click(F, "btnEPosition"));
            var k = Dialog<GIS>();
            var map = UI(k, () => (GMapControl)Find(k, "gMap"));
            // The map centres on the address, compared to six decimal places. Exactly one marker
            // is placed for the incident.
            Assert.Equal(48.137430, UI(k, () => map.Position.Lat), 6);
            Assert.Equal(11.575490, UI(k, () => map.Position.Lng), 6);
            Assert.Equal(1, UI(k, () => k.olWork.Markers.Count));
            Assert.Equal(new[] { "ID: " + id, "Marienplatz 1, München" }, UI(k, () => new[] { Text(k, "E_lblID"), Text(k, "E_lblAdresse") }));

            var ziel = default(GMap.NET.PointLatLng);
            // After E_btnPos, a click 60 px right of and 40 px above the centre sets the position.
            // The expected point is computed with FromLocalToLatLng before the click, while the
            // map has not moved yet.
            Neuladen(() => ziel = UI(k, () => { Click(k, "E_btnPos"); var p = map.FromLocalToLatLng(map.Width / 2 + 60, map.Height / 2 - 40); Maus(map, map.Width / 2 + 60, map.Height / 2 - 40); return p; }));
            Assert.Equal(ziel.Lat, S(s => s.Einsätze.Single(x => x.id == id).lat), 6);
            Assert.Equal(ziel.Lng, S(s => s.Einsätze.Single(x => x.id == id).lng), 6);
            UI(k, () => k.Close());

            // yPos of the open incident holds the longitude.
            Assert.Equal(ziel.Lng, MainForm.einsatz.yPos, 6);
            UI(F, () => Click(F, "btnEPosition"));
            // The filter skips the first map dialog in case it is still listed. The new dialog
            // centres on the clicked point.
            var k2 = Dialog<GIS>(x => x != k);
            var map2 = UI(k2, () => (GMapControl)Find(k2, "gMap"));
            Assert.Equal(ziel.Lat, UI(k2, () => map2.Position.Lat), 6);
            Assert.Equal(ziel.Lng, UI(k2, () => map2.Position.Lng), 6);
            UI(k2, () => k2.Close());
        }

        [Fact]
        public void Status7OhnePatientenBringtPatientenzuweisungOhneZielortTransportziel()
        {
            int id = NeuerEinsatz("J14 Status 7");
            int u1 = NeueEinheit("S7 RTW 1"), u2 = NeueEinheit("S7 RTW 2"), u3 = NeueEinheit("S7 RTW 3");
            Zuweisen(id, u1, u2, u3);
            int p1 = NeuerPatient("Huber", "Tom");
            int p2 = NeuerPatient("Frank", "Ida", u2);
            NeuerPatient("Stein", "Ole", u3);

            // u1 has no patient. Asking for status 7 brings up Patientenzuweisung and holds the
            // unit at status 6 meanwhile.
            Status7(u1, "Klinikum° Nord");
            var pz = Dialog<Patientenzuweisung>();
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Exists(x => x.id == u1 && x.status == 6)));
            Assert.Contains("\"S7 RTW 1 [RTW]\" kann erst in den Status 7", UI(pz, () => Text(pz, "lblInfo")));
            // Assigning p1 lets the status go through: u1 becomes 7, carries p1 and keeps the
            // typed destination without its degree sign.
            Do(pz, () => { var cb = Combo(pz, "cobxP1"); cb.SelectedItem = cb.Items.Cast<lbxItemPatient>().Single(x => x.id == p1); Click(pz, "btnZuweisen"); });
            Wait(() => S(s => s.Einheiten.Single(x => x.id == u1).status) == 7);
            Assert.Equal(new[] { u1 }, S(s => s.Patienten.Single(x => x.id == p1).versorger.ToArray()));
            Assert.Equal("Klinikum Nord", S(s => s.Einheiten.Single(x => x.id == u1).ZOtext));
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Exists(x => x.id == u1 && x.status == 7) && Liste(F, "lviEinsatzmittel").Items.ContainsKey(u2.ToString())));

            // u2 has a patient but no destination, so Transportziel opens instead.
            Status7(u2, null);
            var tz = Dialog<Transportziel>();
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Exists(x => x.id == u2 && x.status == 6)));
            Assert.Contains("\"S7 RTW 2 [RTW]\" kann erst in den Status 7 gesetzt werden, wenn ein Zielort gesetzt ist.", UI(tz, () => Text(tz, "lblInfo")));
            // Destination type index 1 and entry index 2 are stored as ZOtyp 1 and ZOid 3.
            Do(tz, () => { Combo(tz, "cobxZOtyp").SelectedIndex = 1; Combo(tz, "cobxZO").SelectedIndex = 2; Click(tz, "btnSetzen"); });
            Wait(() => S(s => s.Einheiten.Single(x => x.id == u2).status) == 7);
            Assert.Equal(new[] { 1, 3 }, S(s => { var m = s.Einheiten.Single(x => x.id == u2); return new[] { m.ZOtyp, m.ZOid }; }));
            // p2 remains the patient of u2.
            Assert.Equal(p2, S(s => s.Patienten.Single(x => x.versorger.Contains(u2)).id));
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Count(x => (x.id == u1 || x.id == u2) && x.status == 7) == 2));

            Wait(() => UI(F, () => Liste(F, "lviEinsatzmittel").Items.ContainsKey(u3.ToString())));
            Status7(u3, null);
            // The filter skips the earlier Transportziel dialog, should it still be listed.
            var tz3 = Dialog<Transportziel>(x => x != tz);
            // Type index 2 takes free text. "Zelt° 5" is stored as "Zelt 5".
            Do(tz3, () => { Combo(tz3, "cobxZOtyp").SelectedIndex = 2; Set(tz3, "tbxZO", "Zelt° 5"); Click(tz3, "btnSetzen"); });
            Wait(() => S(s => s.Einheiten.Single(x => x.id == u3).status) == 7);
            Assert.Equal("Zelt 5", S(s => s.Einheiten.Single(x => x.id == u3).ZOtext));
            Wait(() => UI(F, () => MainForm.dataEinsatzmittel.Exists(x => x.id == u3 && x.status == 7 && x.ZOtext == "Zelt 5")));
        }

        [Fact]
        public void EMzuweisenADD_NimmtEinEinsatzmittelNurEinmal()
        {
            int id = NeuerEinsatz("EMzuweisenADD doppelt");
            int u = NeueEinheit("Doppelt San");
            Zuweisen(id, u);
            int vorher = S(s => s.Patienten.Count);
            Do(F, () => Click(F, "btnEnewPat"));
            var a = Dialog<EMzuweisenADD>();
            // Choosing in cobxEM2 and cobxEM3 the unit that cobxEM1 already holds leaves both of
            // them empty (index -1).
            UI(a, () => { Wähle(a, "cobxEM2", u); Wähle(a, "cobxEM3", u); });
            Assert.Equal(new object[] { u, -1, -1 }, UI(a, () => new object[] { ((lbxItemEinsatzmittel)Combo(a, "cobxEM1").SelectedItem).id, Combo(a, "cobxEM2").SelectedIndex, Combo(a, "cobxEM3").SelectedIndex }));
            // Closing without saving creates no patient and opens no PatientEdit.
            Do(a, () => a.Close());
            Wait(() => !a.Visible);
            Assert.Equal(vorher, S(s => s.Patienten.Count));
            Assert.Empty(Application.OpenForms.OfType<PatientEdit>().Where(f => f.Visible));
        }

        [Fact]
        public void OhneOffenenOderGespeichertenEinsatz_KeineEinsatzmittelUndPatienten()
        {
            int id = NeuerEinsatz("Meldungen");
            // An empty id box means no incident is open. Each of the three buttons answers with a
            // message and opens nothing.
            UI(F, () => Set(F, "tbxID", ""));
            foreach (var b in new[] { "btnEMadd", "btnEnewPat", "btnEbekPat" })
            {
                Do(F, () => Click(F, b));
                Antworten("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", DialogResult.OK);
            }
            // Starts a new, unsaved incident. Now the four buttons ask for saving first. Each
            // entry holds the button name and the end of its message, split at the colon.
            UI(F, () => { Set(F, "tbxID", id.ToString()); Click(F, "btnNewEinsatz"); });
            foreach (var b in new[] { "btnEMadd:damit Einsatzmittel", "btnEnewPat:damit Patienten", "btnEbekPat:damit Patienten", "btnEPosition:damit eine Geoinformation" })
            {
                Do(F, () => Click(F, b.Split(':')[0]));
                Antworten("FEHLER\nDer Einsatz muss zuerst gespeichert werden " + b.Split(':')[1], DialogResult.OK);
            }
            Assert.Empty(Application.OpenForms.OfType<Form>().Where(f => f.Visible && (f is Einsatzmittelauswahl || f is EMzuweisenADD || f is GIS)));
            // Escape leaves the unsaved incident and loads the one whose id was typed back in.
            UI(F, () => Taste(F, Keys.Escape));
            Wait(() => Text(F, "tbxID") == id.ToString());
            // No incident with an empty place name was stored after id, so neither the new form
            // nor the messages saved one.
            Assert.DoesNotContain(S(s => s.Einsätze), x => x.id > id && x.objekt == "");
        }

        /// <summary>Closes what a failed test left open, so that the next test finds the main window alone.</summary>
        public void Dispose()
        {
            // The newest forms are handled first. A modal dialog is ended through its
            // DialogResult, any other form through Close.
            foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f != F && f.Visible).Reverse().ToList())
                Do(f, () => { if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close(); });
            Wait(() => !Application.OpenForms.OfType<Form>().Any(f => f != F && f.Visible));
        }

        // ---------------- helpers ----------------

        T S<T>(Func<ObroTiaServer.Server, T> f) { lock (c.Server.Sperre) return f(c.Server); }

        /// <summary>Runs a change and waits until the open incident has been loaded again (S→C 27 → C→S 10 → S→C 10).</summary>
        void Neuladen(Action a)
        {
            // The reload replaces MainForm.einsatz with a new object, so a changed reference marks
            // it. The old reference is taken before the action runs.
            var alt = MainForm.einsatz;
            a();
            Wait(() =>
            {
                var e = MainForm.einsatz;
                if (e == alt) return false;
                // The reload counts as done once both lists show as many rows as the server holds
                // units and patients for the incident.
                int em = S(s => s.Einheiten.Count(x => x.Eid == e.id)), pa = S(s => s.Patienten.Count(x => x.Eid == e.id));
                return UI(F, () => Liste(F, "lviEinsatzmittel").Items.Count == em && Liste(F, "lviPatienten").Items.Count == pa);
            });
        }

        static string Text(Control c, string name) => UI(c, () => Find(c, name).Text);
        static ComboBox Combo(Control c, string name) => (ComboBox)Find(c, name);
        static ListView Liste(Control c, string name) => (ListView)Find(c, name);
        /// <summary>
        /// Single throws if the unit is missing from the combo, so the test fails at the point
        /// where the choice was made.
        /// </summary>
        static void Wähle(Control c, string name, int einheit) { var cb = Combo(c, name); cb.SelectedItem = cb.Items.OfType<lbxItemEinsatzmittel>().Single(x => x.id == einheit); }

        /// <summary>
        /// Calls the protected OnKeyDown through reflection, so the control's key handlers run as
        /// for a real key press.
        /// </summary>
        static void Taste(Control c, Keys k) =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(k) });

        /// <summary>
        /// Calls the protected OnMouseClick the same way, with one left click at x, y.
        /// </summary>
        static void Maus(Control c, int x, int y) =>
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });


        /// <summary>The MessageBox whose text contains teil, answered with r.</summary>
        static void Antworten(string teil, DialogResult r)
        {
            // The text is read from the private field msgbox_text of the message box form; a form
            // without that field never matches. The Disposing check skips a box that is already
            // closing.
            var m = Dialog<Form>(f => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is string t && t.Contains(teil) && !f.Disposing);
            Do(m, () => m.DialogResult = r);
            // Waiting for the box to close keeps the next Antworten from picking the same box.
            Wait(() => !m.Visible);
        }

        /// <summary>
        /// Returns null while the patient has no row; the waits rely on that.
        /// </summary>
        ListViewItem Zeile(int pid) => Liste(F, "lviPatienten").Items.Cast<ListViewItem>().FirstOrDefault(i => ((lbxItemPatient)i.Tag).id == pid);

        int NeuerEinsatz(string objekt, string straße = "", string ort = "")
        {
            UI(F, () => { Click(F, "btnNewEinsatz"); Set(F, "tbxEinsatzort", objekt); Set(F, "tbxStraße", straße); Set(F, "tbxOrt", ort); Set(F, "tbxMelder", "Ordner"); Click(F, "btnEsave"); });
            int id = 0;
            // Takes the newest incident with that place name. The wait also needs its id shown in
            // the form and the id box editable again.
            Wait(() => (id = S(s => s.Einsätze.LastOrDefault(x => x.objekt == objekt)?.id ?? 0)) != 0 && Text(F, "tbxID") == id.ToString() && !UI(F, () => ((TextBox)Find(F, "tbxID")).ReadOnly));
            return id;
        }

        /// <summary>A unit of its own for the test, new and so off duty (status 6), as Kräftemanagement creates it.</summary>
        int NeueEinheit(string funkruf)
        {
            // Creates the unit by sending a message of the client's own, with its connection id
            // first. The unit is found by radio call, first in the client's list and then on the
            // server.
            MainForm.sendstring(MainForm.tcpIPconnectionID + "°64°" + funkruf + "°True°RTW°K1°°°°°5°1°*");
            Wait(() => SANobjects.einsatzmittel.Exists(x => x.funkruf == funkruf));
            return S(s => s.Einheiten.Single(x => x.funkruf == funkruf).id);
        }

        /// <summary>Assigns the units through Einsatzmittelauswahl, confirming the warnings.</summary>
        void Zuweisen(int id, params int[] einheiten)
        {
            Do(F, () => Click(F, "btnEMadd"));
            var d = Dialog<Einsatzmittelauswahl>();
            Do(d, () => { foreach (ListViewItem i in Liste(d, "lvEinsatzmittel").Items) i.Selected = einheiten.Contains(int.Parse(i.Name)); Click(d, "btnOK"); });
            Wait(() =>
            {
                // On each poll, any warning box shown meanwhile is answered Yes, however many
                // units raise one, until every unit carries the incident's id.
                var m = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (m != null) Do(m, () => m.DialogResult = DialogResult.Yes);
                return S(s => einheiten.All(u => s.Einheiten.Single(x => x.id == u).Eid == id));
            });
            Wait(() => UI(F, () => einheiten.All(u => Liste(F, "lviEinsatzmittel").Items.ContainsKey(u.ToString()))));
        }

        /// <summary>btnEnewPat → EMzuweisenADD → PatientEdit; returns the new patient's id once the form lists it.</summary>
        int NeuerPatient(string name, string vorname, params int[] einheiten)
        {
            Do(F, () => Click(F, "btnEnewPat"));
            var a = Dialog<EMzuweisenADD>();
            Do(a, () =>
            {
                // EMzuweisenADD can come with a unit preselected, so the first combo is cleared.
                // The given units then fill cobxEM1, cobxEM2 and so on, in order.
                Combo(a, "cobxEM1").SelectedIndex = -1;
                for (int i = 0; i < einheiten.Length; i++) Wähle(a, "cobxEM" + (i + 1), einheiten[i]);
                Click(a, "btnSpeichern");
            });
            var pe = Dialog<PatientEdit>();
            Do(pe, () =>
            {
                Set(pe, "tbxName", name); Set(pe, "tbxVorname", vorname); Set(pe, "tbxGeburtsdatum", "15.03.1985");
                // Gender index 1, triage index 0 and diagnosis key 2 give the values J15 asserts.
                Combo(pe, "cobxGeschlecht").SelectedIndex = 1; Combo(pe, "cobxTriage").SelectedIndex = 0;
                ((NumericUpDown)Find(pe, "nudDiagnose")).Value = 2; Set(pe, "tbxDiagnoseFreitext", "Fieber 39°");
                Click(pe, "btnSpeichern");
            });
            int pid = 0;
            // Takes the newest patient with that name and waits until the main form shows a row
            // for them.
            Wait(() => (pid = S(s => s.Patienten.LastOrDefault(x => x.name == name && x.vorname == vorname)?.id ?? 0)) != 0 && UI(F, () => Zeile(pid) != null));
            return pid;
        }

        /// <summary>Selects the patient and opens PatientEdit through btnEPatEdit, filled from the server's answer.</summary>
        PatientEdit Bearbeiten(int pid)
        {
            UI(F, () => Zeile(pid).Selected = true);
            Do(F, () => Click(F, "btnEPatEdit"));
            var pe = Dialog<PatientEdit>();
            // The fields are filled from the server's answer after the dialog appears, so the wait
            // is for the id and a name.
            Wait(() => Text(pe, "lblID") == pid.ToString() && Text(pe, "tbxName") != "");
            return pe;
        }

        /// <summary>StatusZO for the unit: status 7, with a free-text destination when ziel is given.</summary>
        void Status7(int einheit, string ziel)
        {
            UI(F, () => Liste(F, "lviEinsatzmittel").Items[einheit.ToString()].Selected = true);
            Do(F, () => Click(F, "btnEstatus"));
            var z = Dialog<StatusZO>();
            Do(z, () =>
            {
                // btnS7 selects status 7, and destination type index 2 takes free text. No wait
                // follows: the caller waits for whatever dialog the status brings up.
                Click(z, "btnS7");
                if (ziel != null) { Combo(z, "cobxZOtyp").SelectedIndex = 2; Set(z, "tbxZO", ziel); }
                Click(z, "btnSpeichern");
            });
        }
    }
}
