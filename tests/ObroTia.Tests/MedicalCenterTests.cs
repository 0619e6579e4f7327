/*
 * xUnit tests that drive the shared client's MedicalCenter tab and compare what the form shows
 * with the state of the server in the same process. Each test picks an MC, adds or moves patients
 * through the real dialogs, and then waits until both the server lists and the client list boxes
 * agree. Server state is read only under `c.Server.Sperre`, and form state only through `UI`. The
 * helpers at the end make new patients with suffixed names such as "-J22", so `NeuerPatient` can
 * find the server record it just created by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ObroTia;
using Xunit;
using static ObroTia.Tests.Client;
using S = ObroTiaServer.Server;

namespace ObroTia.Tests
{
    [Collection("Client")]
    public class MedicalCenterTests
    {
        const string MC1 = "UHS Marktplatz", MC2 = "UHS Bühne Süd";
        /// <summary>
        /// List box names indexed by the triage combo index: 0 is red, 1 is yellow, 2 is green. The
        /// server stores `einstufung` as that index plus one, so index 2 saves as 3 (see J22).
        /// </summary>
        static readonly string[] Farbe = { "M_lbxRot", "M_lbxGelb", "m_lbxGrün" };
        readonly ClientFixture c;
        readonly MainForm f;
        public MedicalCenterTests(ClientFixture c) { this.c = c; f = c.Form; }

        /// <summary>
        /// One snapshot under the lock gives the per-colour active counts for einstufung 1 to 3 and
        /// the ids of discharged patients, so every label check compares against the same server
        /// state.
        /// </summary>
        [Fact]
        public void J21_PickMC_ShowsCapacityAndPatientsByColour()
        {
            Wähle(MC1);
            int rot = NeuerPatient("Roth-J21", "Ida", 0), gelb = NeuerPatient("Gelb-J21", "Udo", 1);
            S.MedicalCenter mc;
            int[] aktiv, entlassen;
            lock (c.Server.Sperre)
            {
                mc = c.Server.MCs.First(m => m.name == MC1);
                var pat = c.Server.Patienten.Where(p => p.MCid == mc.id).ToList();
                aktiv = new[] { 1, 2, 3 }.Select(t => pat.Count(p => p.MCaktiv && p.einstufung == t)).ToArray();
                entlassen = pat.Where(p => !p.MCaktiv).Select(p => p.id).ToArray();
            }
            Assert.Equal(MC1, Text("M_lblName"));
            // The total places label must equal the sum of the three colour capacities.
            Assert.Equal((mc.rot + mc.gelb + mc.grün).ToString(), Text("M_lblPlätzeG"));
            Assert.Equal(new[] { mc.rot, mc.gelb, mc.grün }.Select(x => x.ToString()), new[] { "M_lblPlätze1", "M_lblPlätze2", "M_lblPlätze3" }.Select(Text));
            Assert.Equal(aktiv.Select(x => x.ToString()), new[] { "M_lblFPlätze1", "M_lblFPlätze2", "M_lblFPlätze3" }.Select(Text));
            Assert.Equal(aktiv.Sum().ToString(), Text("M_lblFPlätzeG"));
            Assert.Equal(entlassen.OrderBy(x => x), Ids("M_lbxEntlassen").OrderBy(x => x));
            // With only an MC picked and no patient selected, adding is possible and editing is
            // not.
            Assert.True(UI(f, () => Find(f, "btnMPatAdd").Enabled && !Find(f, "btnMPatedit").Enabled));
        }

        [Fact]
        public void J22_NewAndKnownPatientIntoMC()
        {
            Wähle(MC1);
            int neu = NeuerPatient("Neumann-J22", "Eva", 2, d =>
            {
                // Moving the focus into the date field and then out of it makes the date entry
                // handled on leaving, so "070580" is saved as 7 May 1980.
                d.ActiveControl = d.tbxGeburtsdatum;
                Set(d, "tbxGeburtsdatum", "070580");
                d.ActiveControl = d.tbxOrt;
                ((ComboBox)Find(d, "cobxGeschlecht")).SelectedIndex = 2;
                Set(d, "tbxOrt", "Musterstadt");
                ((NumericUpDown)Find(d, "nudDiagnose")).Value = 5;
                Set(d, "tbxDiagnoseFreitext", "Kreislauf instabil");
            });
            // The combo index 2 is expected to save as "weiblich", the `nudDiagnose` value 5 as
            // the `schlüssel`, and the green triage index 2 as `einstufung` 3.
            var p = SP(neu);
            Assert.Equal(("Eva", new DateTime(1980, 5, 7), "weiblich", "Musterstadt", 3, 5, "Kreislauf instabil", true),
                (p.vorname, p.geburt, p.geschlecht, p.ort, p.einstufung, p.schlüssel, p.info, p.MCaktiv));

            Wähle(MC2);
            // six characters whose year is no number stay as typed on leaving the field, and the date counts as unknown
            int bekannt = NeuerPatient("Bekannt-J22", "Olaf", 1, d => { d.ActiveControl = d.tbxGeburtsdatum; Set(d, "tbxGeburtsdatum", "0705ab"); d.ActiveControl = d.tbxOrt; });
            Assert.Equal(new DateTime(1, 1, 1), SP(bekannt).geburt);
            // A known patient is moved from MC2 into MC1 by picking them in `Patientenliste` and
            // pressing `btnEMadd`; afterwards they must no longer be listed under MC2.
            Wähle(MC1);
            Do(f, () => Click(f, "btnMbekPat"));
            Answer<Patientenliste>(d =>
            {
                ((ListView)Find(d, "lviPat")).Items.Cast<ListViewItem>().First(i => i.Text == bekannt.ToString()).Selected = true;
                Click(d, "btnEMadd");
            });
            Wait(() => SP(bekannt).MCid == SMC(MC1).id && Ids("M_lbxGelb").Contains(bekannt));
            Wähle(MC2);
            Assert.DoesNotContain(bekannt, Ids("M_lbxGelb"));

            // the list closed without a pick sends nothing; the next patient is stored after anything sent before
            Do(f, () => Click(f, "btnMbekPat"));
            Answer<Patientenliste>(d => d.Close());
            NeuerPatient("Danach-J22", "Ute", 2);
            Assert.Equal(SMC(MC1).id, SP(bekannt).MCid);
        }

        [Fact]
        public void J23_EditMCPatient()
        {
            Wähle(MC1);
            // The `Do` block grabs the red list right after the click that opens the editor, and
            // the dialog is found by its id and name labels so that no other `PatientEdit` is
            // taken.
            int id = NeuerPatient("Edit-J23", "Karl", 1);
            int[] rotDanach = null;
            Do(f, () => { Wähle(id, "M_lbxGelb"); Click(f, "btnMPatedit"); rotDanach = Ids("M_lbxRot"); });
            var d = Dialog<PatientEdit>(x => x.lblID.Text == id.ToString() && x.tbxName.Text == "Edit-J23");
            Do(d, () =>
            {
                ((ComboBox)Find(d, "cobxTriage")).SelectedIndex = 0;
                Set(d, "tbxTelefon", "0171 555");
                Click(d, "btnSpeichern");
            });
            Wait(() => SP(id).einstufung == 1 && SP(id).telefon == "0171 555");
            // the click lists the patient red at once, before the server's update
            Wait(() => rotDanach != null);
            Assert.Contains(id, rotDanach);
            Wait(() => Ids("M_lbxRot").Contains(id) && !Ids("M_lbxGelb").Contains(id));
            Assert.Equal("Karl", SP(id).vorname);
        }

        [Fact]
        public void J24_DischargeAndTakeBack()
        {
            Wähle(MC1);
            int id = NeuerPatient("Entlass-J24", "Rita", 2);
            // Discharge goes through `Patientenverbleib`; the two ticked boxes appear in brackets
            // in the automatic log entry.
            Do(f, () => { Wähle(id, "m_lbxGrün"); Click(f, "btnMEntlassen"); });
            Answer<Patientenverbleib>(d => { ((CheckBox)Find(d, "cbxNachHause")).Checked = true; ((CheckBox)Find(d, "cbxÖPNV")).Checked = true; Click(d, "btnSpeichern"); });
            const string notiz = "Entlassung aus \"" + MC1 + "\" - [nach Hause, ÖPNV]";
            Wait(() => !SP(id).MCaktiv && Ids("M_lbxEntlassen").Contains(id) && !Ids("m_lbxGrün").Contains(id));
            // The log entry must carry the shared client's dispatcher name and be marked as
            // automatic, and it must also reach the client's own `ETB` copy.
            lock (c.Server.Sperre) Assert.Contains(c.Server.ETB, e => e.ereignis == notiz && e.autoeintrag && e.verfasser == "Leitstelle Demo");
            Wait(() => SANobjects.ETB.ToList().Any(e => e.ereignis == notiz));

            // For a discharged patient the take-back button is shown and the discharge button is
            // disabled.
            Assert.True(UI(f, () => { Wähle(id, "M_lbxEntlassen"); return Find(f, "btnMPatwieder").Visible && !Find(f, "btnMEntlassen").Enabled; }));
            // a server update (104) refills the MC list; a click before it reselects finds no MC and sends nothing
            Do(f, () => { Wähle(id, "M_lbxEntlassen"); f.MedicalCenterUpdate(); Click(f, "btnMPatwieder"); });
            // Reselecting MC1 shows that the click in the race above changed nothing on the
            // server, and the next click with an MC selected takes the patient back.
            Wähle(MC1);
            Assert.False(SP(id).MCaktiv);
            Do(f, () => { Wähle(id, "M_lbxEntlassen"); Click(f, "btnMPatwieder"); });
            Wait(() => SP(id).MCaktiv && Ids("m_lbxGrün").Contains(id) && !Ids("M_lbxEntlassen").Contains(id));
        }

        [Fact]
        public void J25_ExternalTransport_RequestedOrderedAndProgressedInTransportinfo()
        {
            Wähle(MC1);
            // `zurück` is discharged first so that the chat step below can take them back in the
            // same UI turn as the transport request.
            int id = NeuerPatient("Trapo-J25", "Tim", 0), zurück = NeuerPatient("Zurück-J25", "Kai", 2);
            Do(f, () => { Wähle(zurück, "m_lbxGrün"); Click(f, "btnMEntlassen"); });
            Answer<Patientenverbleib>(d => Click(d, "btnSpeichern"));
            Wait(() => Ids("M_lbxEntlassen").Contains(zurück));
            // a chat from another dispatcher holds the client's reading while a patient is taken back in and a transport is
            // asked for: the MC update reaches the open request before its patient data, so no pickup point is chosen
            Do(f, () =>
            {
                c.Server.AnAlle("109°99°12°00°00°Leitstelle Zwei°Moment J25°");
                Wähle(zurück, "M_lbxEntlassen");
                Click(f, "btnMPatwieder");
                Wähle(id, "M_lbxRot");
                Click(f, "btnMVerlegen");
            });
            // The request dialog is found by its patient id; its name label uses the "name, first
            // name" form, and no pickup point is selected yet.
            var a = Dialog<Transportanforderung>(x => x.Pid == id);
            Assert.Equal(("Trapo-J25, Tim", null), UI(a, () => (a.E_lblName.Text, a.E_cobxAnfahrt.SelectedItem)));
            Do(a, () => Click(a, "E_btnEMzuweis"));
            // The message box is found by its title, which holds the client version. After it
            // closes, the failed request must have created no transport, while the take-back
            // before it did go through.
            var mb = Dialog<Form>(x => x.Text == "ObroTia " + SANobjects.Version);
            Assert.Contains("kein Anfahrtspunkt ausgewählt", Nachricht(mb));
            Do(mb, mb.Close);
            Wait(() => !mb.Visible);
            Assert.True(SP(zurück).MCaktiv && SP(id).Tid == -1);
            Do(a, () =>
            {
                // With a pickup MC, a hospital target and an ambulance box ticked, the request
                // creates transport type 1 in status 1; J25_Internal shows type 2 for internal
                // transports.
                a.E_cobxAnfahrt.SelectedItem = a.E_cobxAnfahrt.Items.Cast<MedicalCenter>().First(m => m.name == MC1);
                var ziel = (ComboBox)Find(a, "E_cobxZiel");
                ziel.SelectedItem = ziel.Items.Cast<Krankenhaus>().First(k => k.ToString().Contains("Klinikum Musterstadt"));
                ((CheckBox)Find(a, "cbxRTW")).Checked = true;
                Click(a, "E_btnEMzuweis");
            });
            Wait(() => SP(id).Tid > 0);
            S.Transport t;
            lock (c.Server.Sperre) t = c.Server.Transporte.First(x => x.Pid == id);
            Assert.Equal((1, 1, SMC(MC1).id, 1, true, false), (t.typ, t.status, t.MCid, t.ZOid, t.RTW, t.Taxi));
            Wait(() => SANobjects.transport.ToList().Any(x => x.Tid == t.Tid));

            // At status 1 `Transportinfo` shows "Transport angefordert" and disables `btnEMan`;
            // ordering a vehicle in `Transport_ext` moves the transport to status 2 and enables
            // that button.
            var info = Info(id, "M_lbxRot");
            Assert.Equal(("externer Transport [Kliniktransport]", "Transport angefordert", false), UI(info, () => (info.lblIntExt.Text, info.lblStatus.Text, Find(info, "btnEMan").Enabled)));
            Do(info, info.Close);

            Do(f, () => Click(f, "btnTransport"));
            Answer<Transportbearbeitung>(d =>
            {
                d.lviTransporte.Items.Cast<ListViewItem>().First(i => i.Text == t.Tid.ToString()).Selected = true;
                Click(d, "btnEdit");
            });
            var ext = Dialog<Transport_ext>(x => x.t.Tid == t.Tid && x.cobxAnfahrt.SelectedItem != null);
            Do(ext, () =>
            {
                ext.cobxRTW.SelectedItem = ext.cobxRTW.Items.Cast<Rettungsmittel>().First(r => r.funkruf == "Rotkreuz Musterstadt 83/1");
                Click(ext, "btnTbestellt");
            });
            Wait(() => StatusS(t.Tid) == 2 && SANobjects.transport.ToList().Any(x => x.Tid == t.Tid && x.status == 2));
            Wait(() => !Application.OpenForms.OfType<Transportbearbeitung>().Any(x => x.Visible));

            info = Info(id, "M_lbxRot");
            Assert.Equal(("Transport bestellt", "Fahrzeuge: Rotkreuz Musterstadt 83/1", true), UI(info, () => (info.lblStatus.Text, Find(info, "lblInfo").Text, Find(info, "btnEMan").Enabled)));
            // Each click in `Transportinfo` moves the server status on, first to 3 ("Übergabe")
            // and then to 10.
            Do(info, () => Click(info, "btnEMan"));
            Wait(() => StatusS(t.Tid) == 3);
            info = Info(id, "M_lbxRot");
            Assert.Equal("Übergabe", UI(info, () => info.lblStatus.Text));
            Do(info, () => Click(info, "btnTrans"));
            Wait(() => StatusS(t.Tid) == 10);
        }

        [Fact]
        public void J25_InternalTransportRequest_ShownInTransportinfo()
        {
            Wähle(MC1);
            int id = NeuerPatient("Intern-J25", "Jan", 1);
            Do(f, () => { Wähle(id, "M_lbxGelb"); Click(f, "btnMVerlegen"); });
            // The dialog is taken only once its start combo has an item, so the internal settings
            // below are not made on a dialog that is still filling.
            var a = Dialog<Transportanforderung>(x => x.Pid == id && x.I_cobxStart.SelectedItem != null);
            Do(a, () =>
            {
                ((RadioButton)Find(a, "rbIntern")).Checked = true;
                var ziel = (ComboBox)Find(a, "I_cobxZiel");
                ziel.SelectedItem = ziel.Items.Cast<MedicalCenter>().First(m => m.name == MC2);
                ((RadioButton)Find(a, "rbRS")).Checked = true;
                ((CheckBox)Find(a, "I_cbxInfo")).Checked = true;
                Click(a, "I_btnEMzuweis");
            });
            Wait(() => SP(id).Tid > 0);
            S.Transport t;
            lock (c.Server.Sperre) t = c.Server.Transporte.First(x => x.Pid == id);
            // The internal request records start and target MC, the target's name as `ZOtext`, the
            // ticked info box as `ZOinfo`, and qualification 5 for `rbRS`.
            Assert.Equal((2, 1, SMC(MC1).id, SMC(MC2).id, MC2, true, 5), (t.typ, t.status, t.MCid, t.ZOid, t.ZOtext, t.ZOinfo, t.qualifikation));
            Wait(() => SANobjects.transport.ToList().Any(x => x.Tid == t.Tid));

            var info = Info(id, "M_lbxGelb");
            Assert.Equal(("interner Transport", MC1, MC2, "Transport angefordert - Ziel informiert"),
                UI(info, () => (info.lblIntExt.Text, Find(info, "lblStart").Text, Find(info, "lblZiel").Text, info.lblStatus.Text)));
            Do(info, info.Close);
        }

        [Fact]
        public void J26_MCOnTheMap()
        {
            Wähle(MC1);
            // With no MC selected the position button opens no map.
            UI(f, () => { ((ListBox)Find(f, "M_lbxMC")).SelectedIndex = -1; Click(f, "btnMPosition"); });
            Assert.DoesNotContain(Application.OpenForms.OfType<GIS>().ToList(), x => x.Visible);
            var mc = Wähle(MC1);
            UI(f, () => Click(f, "btnMPosition"));
            var gis = Dialog<GIS>();
            try
            {
                var s = SMC(MC1);
                // The map opens centred on the server's coordinates, on the MC tab, and it has a
                // marker with the MC name as tooltip at the same position; `finally` closes the
                // map even if an assert fails.
                Assert.Equal((s.lat, s.lng), UI(gis, () => (gis.gMap.Position.Lat, gis.gMap.Position.Lng)));
                Assert.Equal((MC1, "ID: " + s.id, (s.rot + s.gelb + s.grün).ToString(), "tabMC"),
                    UI(gis, () => (Find(gis, "MC_lblName").Text, Find(gis, "MC_lblID").Text, Find(gis, "MC_lblPlätzeG").Text, gis.tabBox.SelectedTab.Name)));
                Assert.Equal(Text("M_lblFPlätzeG"), UI(gis, () => Find(gis, "MC_lblFPlätzeG").Text));
                Assert.Contains(UI(gis, () => gis.olMedicalcenter.Markers.ToList()), m => m.ToolTipText == MC1 && m.Position.Lat == s.lat && m.Position.Lng == s.lng);
            }
            finally { UI(gis, gis.Close); }
        }

        [Fact]
        public void AddPatientWithoutMC_ShowsMessageAndSendsNothing()
        {
            Wähle(MC1);
            UI(f, () => ((ListBox)Find(f, "M_lbxMC")).SelectedIndex = -1);
            // Deselecting clears the name label and disables both add buttons, so the "no MC"
            // message can only be reached through the update race below.
            Assert.True(UI(f, () => Text("M_lblName") == "" && !Find(f, "btnMPatAdd").Enabled && !Find(f, "btnMbekPat").Enabled));
            int anzahl;
            lock (c.Server.Sperre) anzahl = c.Server.Patienten.Count;
            foreach (var knopf in new[] { "btnMPatAdd", "btnMbekPat" })
            {
                Wähle(MC1);
                // a server update (104) refills the MC list; a click before it reselects finds no MC
                Do(f, () => { f.MedicalCenterUpdate(); Click(f, knopf); });
                var mb = Dialog<Form>(x => x.Text == "ObroTia " + SANobjects.Version);
                Assert.Contains("kein MedicalCenter ausgewählt", Nachricht(mb));
                Assert.DoesNotContain(Application.OpenForms.OfType<Form>().ToList(), x => x.Visible && (x is PatientEdit || x is Patientenliste));
                Do(mb, mb.Close);
                Wait(() => !mb.Visible);
            }
            // Neither button added a patient, and the final `Wähle` leaves an MC selected for the
            // next test.
            lock (c.Server.Sperre) Assert.Equal(anzahl, c.Server.Patienten.Count);
            Wähle(MC1);
        }

        /// <summary>
        /// Switches to the MedicalCenter tab, selects the client's MC with this name and returns
        /// it; `First` throws if the name is not listed.
        /// </summary>
        MedicalCenter Wähle(string name) => UI(f, () =>
        {
            var tc = (TabControl)Find(f, "tabMain");
            tc.SelectedTab = (TabPage)Find(f, "tabMedicalCenter");
            var lb = (ListBox)Find(f, "M_lbxMC");
            lb.SelectedItem = lb.Items.Cast<MedicalCenter>().First(m => m.name == name);
            return (MedicalCenter)lb.SelectedItem;
        });

        /// <summary>
        /// Selects the patient with this id in the given list box; it throws if the patient is not
        /// listed there.
        /// </summary>
        void Wähle(int id, string liste) => UI(f, () => { var lb = (ListBox)Find(f, liste); lb.SelectedItem = lb.Items.Cast<Patient>().First(p => p.id == id); });

        /// <summary>
        /// Adds a patient to the selected MC through `PatientEdit`. `mehr` runs before the triage
        /// index is set, so the colour is always the given one. The method returns the server id
        /// once the patient is stored and also shown in its colour list.
        /// </summary>
        int NeuerPatient(string name, string vorname, int triage, Action<PatientEdit> mehr = null)
        {
            Do(f, () => Click(f, "btnMPatAdd"));
            Answer<PatientEdit>(d =>
            {
                Set(d, "tbxName", name);
                Set(d, "tbxVorname", vorname);
                mehr?.Invoke(d);
                ((ComboBox)Find(d, "cobxTriage")).SelectedIndex = triage;
                Click(d, "btnSpeichern");
            });
            S.Patient p = null;
            // The patient is looked up by name, which each test keeps unique with its suffix.
            Wait(() => { lock (c.Server.Sperre) return (p = c.Server.Patienten.FirstOrDefault(x => x.name == name)) != null; });
            Wait(() => Ids(Farbe[triage]).Contains(p.id));
            return p.id;
        }

        /// <summary>
        /// Opens `Transportinfo` for a patient. It first waits until the client's copy of the
        /// patient has a transport id, because the same button on a patient without a transport
        /// opens `Transportanforderung` instead.
        /// </summary>
        Transportinfo Info(int id, string liste)
        {
            Wait(() => UI(f, () => ((ListBox)Find(f, liste)).Items.Cast<Patient>().Any(p => p.id == id && p.Tid > 0)));
            Do(f, () => { Wähle(id, liste); Click(f, "btnMVerlegen"); });
            return Dialog<Transportinfo>(x => x.E_lblPid.Text == "ID: " + id);
        }

        /// <summary>
        /// Ids of the patients in a list box, in the order they appear.
        /// </summary>
        int[] Ids(string liste) => UI(f, () => ((ListBox)Find(f, liste)).Items.Cast<Patient>().Select(p => p.id).ToArray());
        string Text(string name) => UI(f, () => Find(f, name).Text);
        /// <summary>
        /// `SP`, `SMC` and `StatusS` read a fresh server record under `Sperre` and throw if it does
        /// not exist.
        /// </summary>
        S.Patient SP(int id) { lock (c.Server.Sperre) return c.Server.Patienten.First(p => p.id == id); }
        S.MedicalCenter SMC(string name) { lock (c.Server.Sperre) return c.Server.MCs.First(m => m.name == name); }
        int StatusS(int tid) { lock (c.Server.Sperre) return c.Server.Transporte.First(x => x.Tid == tid).status; }

        /// <summary>
        /// Reads the private `msgbox_text` field of the message form by reflection, and gives "" if
        /// that field is not there.
        /// </summary>
        static string Nachricht(Form mb) => (string)mb.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(mb) ?? "";
    }
}
