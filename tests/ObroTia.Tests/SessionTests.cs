/*
 * Session tests for the client: login and logout, screen lock, section filter, incident list,
 * side-column units, and how the client handles list packages. Most tests act on the shared,
 * logged-in `c.Form` and check the server under `Sperre` against `SANobjects`. Login and logout
 * tests need a fresh program, so `ZweitesProgramm` runs `Program.Main` again in a separate
 * AppDomain on its own STA thread. The test thread then drives that instance through a remoting
 * proxy with `Anmelden`, `Beenden` and `Schließen`. Several tests change shared settings such as
 * the section, the window state or the incident filter, and restore them in `finally`.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ObroTia;
using Xunit;
using static ObroTia.Tests.Client;

namespace ObroTia.Tests
{
    [Collection("Client")]
    public class SessionTests
    {
        readonly ClientFixture c;
        public SessionTests(ClientFixture c) { this.c = c; }

        [Fact]
        public void J1_UnknownUserAndWrongPasswordBringLoginBack_QuitEndsProgram()
        {
            // Both failed logins return the changed `lblInfo` text of the login dialog, and
            // quitting from there must end `Main` without an error and with no forms left.
            var p = ZweitesProgramm.Starten();
            Assert.Contains("Benutzername ist nicht vorhanden", p.Anmelden(c.Server.Port, "Jörg", "obrotia"));
            Assert.Contains("Passwort ist falsch", p.Anmelden(c.Server.Port, "disponent2", "falsch"));
            Assert.Equal("", p.Beenden());
        }

        [Fact]
        public void J2_AllListsArriveAfterLogin()
        {
            Wait(() => SANobjects.diagnose.Count > 0 && SANobjects.krankenhäuser.Count > 0 && SANobjects.versorgung.Count > 0);
            Assert.Equal(c.Server.Einheiten.Count, SANobjects.einsatzmittel.Count);
            Assert.Equal("Leitstelle Demo", UI(c.Form, () => Find(c.Form, "lblDisponent").Text));
        }

        [Fact]
        public void J5_ClosingTheWindowLogsOut()
        {
            var p = ZweitesProgramm.Starten();
            // A second login with the same account succeeds after the first window was closed.
            Assert.Equal("Leitstelle Zwei", p.Anmelden(c.Server.Port, "disponent2", "obrotia"));
            Assert.Equal("", p.Schließen());
            var q = ZweitesProgramm.Starten();
            Assert.Equal("Leitstelle Zwei", q.Anmelden(c.Server.Port, "disponent2", "obrotia"));
            Assert.Equal("", q.Schließen());
        }

        [Fact]
        public void J3_LockWithCtrlLAndUnlock()
        {
            var f = c.Form;
            // Raises `OnKeyDown` by reflection with Ctrl+L, as a key press would; the lock panel
            // then hides the section combo and fills in the current user name.
            UI(f, () => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new KeyEventArgs(Keys.Control | Keys.L) }));
            Assert.True(UI(f, () => Find(f, "panLockExt").Visible && !Find(f, "cobxAbschnitt").Visible && Find(f, "tbxUser").Text == "disponent"));
            UI(f, () => { Set(f, "tbxPasswort", "falsch"); Click(f, "btnAnmelden"); });
            // A wrong password keeps the lock and turns the password box red; the right one
            // unlocks and brings the section combo back.
            Assert.True(UI(f, () => Find(f, "panLockExt").Visible && Find(f, "tbxPasswort").BackColor == Color.Red));
            UI(f, () => { Set(f, "tbxPasswort", "obrotia"); Click(f, "btnAnmelden"); });
            Assert.True(UI(f, () => !Find(f, "panLockExt").Visible && Find(f, "cobxAbschnitt").Visible));
        }

        [Fact]
        public void J4_SectionFilterShowsOnlyItsUnitsAndMCs()
        {
            int nord, süd;
            // One unit of section 1 and one of section 2 are taken from the server, so the filter
            // can be checked both ways.
            lock (c.Server.Sperre) { nord = c.Server.Einheiten.First(m => m.abschnitt == 1).id; süd = c.Server.Einheiten.First(m => m.abschnitt == 2).id; }
            try
            {
                Abschnitt(1);
                Wait(() => Zeile(c.Form, nord) && !Zeile(c.Form, süd) && SANobjects.MCOverview.All(m => m.abschnitt == 1));
                // Choosing section 1 also sets `MainForm.EAid`. The `finally` block switches back
                // to -1, which lists every section, so later tests see all units.
                Assert.Equal(1, MainForm.EAid);
            }
            finally { Abschnitt(-1); }
            Wait(() => Zeile(c.Form, nord) && Zeile(c.Form, süd));
        }

        [Fact]
        public void J6_IncidentListFilterAndOpenByClick()
        {
            var f = c.Form;
            int offen = NeuerEinsatz("J6 offen"), zu = NeuerEinsatz("J6 geschlossen");
            // `NeuerEinsatz` leaves the last new incident open in the form, so unticking
            // `cbxAktiv` and saving closes `zu`, which the server then holds with status 2.
            UI(f, () => { ((CheckBox)Find(f, "cbxAktiv")).Checked = false; Click(f, "btnEsave"); });
            Wait(() => SANobjects.EinsatzOverview.Exists(e => e.id == zu && e.status == 2));
            lock (c.Server.Sperre) Assert.Equal(2, c.Server.Einsätze.First(e => e.id == zu).status);
            var filter = (CheckBox)Find(f, "cbxEaktive");
            bool vorher = UI(f, () => filter.Checked);
            try
            {
                // Setting the filter false and then true raises its change event even if it was
                // already ticked, so the list is rebuilt.
                UI(f, () => { filter.Checked = false; filter.Checked = true; });
                Assert.True(UI(f, () => IdLink(f, offen) != null && IdLink(f, zu) == null));
                UI(f, () => filter.Checked = false);
                // With the filter off, closed incidents are listed with a dark grey link, and
                // clicking an open incident's link loads it into the incident fields.
                Assert.Equal(System.Drawing.Color.DarkGray, UI(f, () => IdLink(f, zu).LinkColor));
                UI(f, () => Click(IdLink(f, offen).Parent, offen.ToString()));
                Wait(() => UI(f, () => Find(f, "tbxID").Text == offen.ToString() && Find(f, "tbxEinsatzort").Text == "J6 offen"));
            }
            finally { UI(f, () => filter.Checked = vorher); }
        }

        [Fact]
        public void J7_PatientOverviewShownFrom950High()
        {
            var f = c.Form;
            var lbx = (ListBox)Find(f, "M_lbxMC");
            UI(f, () => { ((TabControl)Find(f, "tabMain")).SelectedTab = (TabPage)Find(f, "tabMedicalCenter"); lbx.SelectedIndex = 0; });
            Do(f, () => Click(f, "btnMPatAdd"));
            // The patient is added to the first MC with triage index 1, stored as `einstufung` 2,
            // and listed in `panPatienten1` as "name, first name".
            Answer<PatientEdit>(p => { Set(p, "tbxName", "Übersicht"); Set(p, "tbxVorname", "Jana"); ((ComboBox)Find(p, "cobxTriage")).SelectedIndex = 1; Click(p, "btnSpeichern"); });
            Wait(() => UI(f, () => Find(f, "panPatienten1").Controls.Cast<Control>().Any(l => l.Text == "Übersicht, Jana")));
            lock (c.Server.Sperre) Assert.Equal(2, c.Server.Patienten.First(p => p.name == "Übersicht").einstufung);
            var zustand = UI(f, () => f.WindowState);
            try
            {
                // The window must be in normal state for the height to apply; the overview group
                // is visible at 1000 pixels and hidden at 900.
                UI(f, () => { f.WindowState = FormWindowState.Normal; f.Height = 1000; });
                Assert.True(UI(f, () => Find(f, "gbxPatienten").Visible));
                UI(f, () => f.Height = 900);
                Assert.False(UI(f, () => Find(f, "gbxPatienten").Visible));
            }
            finally { UI(f, () => f.WindowState = zustand); }
        }

        [Fact]
        public void J8_SideColumnExpandAndCollapseAnMC()
        {
            var f = c.Form;
            // The test needs an MC with beds that is not expanded; its toggle label shows "6", and
            // after the click it shows "5" and the id is in `MCExtended`.
            var mc = SANobjects.MCOverview.First(m => m.betten > 0 && !m.extended);
            var alt = UI(f, () => Umschalter(f, mc.id, "6"));
            UI(f, () => InvokeOnClick(alt));
            Wait(() => UI(f, () => Umschalter(f, mc.id, "5") != null) && SANobjects.MCExtended.Contains(mc.id));
            // the rebuild disposes the rows it removes, with the glyph font made for the row
            Assert.True(alt.IsDisposed);
            // `ToHfont` on the disposed row's font throws `ArgumentException`, which shows that
            // the font was disposed with the row.
            Assert.Throws<ArgumentException>(() => alt.Font.ToHfont());
            UI(f, () => InvokeOnClick(Umschalter(f, mc.id, "5")));
            Wait(() => UI(f, () => Umschalter(f, mc.id, "6") != null) && !SANobjects.MCExtended.Contains(mc.id));
        }

        [Fact]
        public void J9_UnitContextMenuStatusWithConfirmationsAndMap()
        {
            var f = c.Form;
            int id = FreieEinheit();
            // Status 6 and 0 ask for confirmation, and "No" leaves the status unchanged; status 1
            // on a free unit asks for nothing.
            Menü(id, "contextTeamsS6");
            Antworten(DialogResult.No);
            Menü(id, "contextTeamsS0");
            Antworten(DialogResult.No);
            Menü(id, "contextTeamsS6");
            Antworten(DialogResult.Yes);
            Wait(() => Status(id) == 6 && SANobjects.einsatzmittel.Find(m => m.id == id).status == 6 && Zeile(f, id));
            Menü(id, "contextTeamsS1");
            Wait(() => Status(id) == 1 && SANobjects.einsatzmittel.Find(m => m.id == id).status == 1 && Zeile(f, id));
            int eid = NeuerEinsatz("J9 Einsatz");
            // A raw package built from the connection id, the incident and the unit brings the
            // unit to status 3, which the wait checks.
            MainForm.sendstring(MainForm.tcpIPconnectionID + "°14°" + eid + "°" + id + "°2026°1°1°12°0°0°^" + MainForm.tcpIPconnectionID + "°15°" + eid + "°" + id + "°3°2026°1°1°12°0°0°*");
            Wait(() => Status(id) == 3 && Zeile(f, id));
            // Another incident is opened first, so that "contextTeamsEinsatz" visibly switches the
            // form back to the unit's incident.
            NeuerEinsatz("J9 anderer");
            Menü(id, "contextTeamsEinsatz");
            Wait(() => UI(f, () => Find(f, "tbxID").Text) == eid.ToString() && MainForm.einsatz.objekt == "J9 Einsatz");
            // Setting a unit that is on an incident back to status 1 asks for confirmation.
            Menü(id, "contextTeamsS1");
            Antworten(DialogResult.Yes);
            Wait(() => Status(id) == 1);
            Menü(id, "contextTeamsGIS");
            var karte = Dialog<GIS>();
            var funkruf = SANobjects.einsatzmittel.Find(m => m.id == id).funkruf;
            Assert.Equal(funkruf, UI(karte, () => Find(karte, "EM_lblNAME").Text));
            UI(karte, () => karte.Close());
        }

        [Fact]
        public void J10_DragUnitOntoTheOpenIncident()
        {
            var f = c.Form;
            int eid = NeuerEinsatz("J10 Ziel"), id = FreieEinheit();
            // The drag data uses the same "id°status" text that names the unit's row in the side
            // column.
            var name = id + "°" + SANobjects.einsatzmittel.Find(m => m.id == id).status;
            UI(f, () => typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find(f, "lviEinsatzmittel"),
                new object[] { new DragEventArgs(new DataObject(DataFormats.Text, name), 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy) }));
            Wait(() => { lock (c.Server.Sperre) return c.Server.Einheiten.First(m => m.id == id).Eid == eid; });
            // The drop assigns the unit to the open incident on the server, and the incident's
            // unit list then holds just that one unit.
            Wait(() => UI(f, () => ((ListView)Find(f, "lviEinsatzmittel")).Items.Count == 1) && MainForm.einsatz.einsatzmittel.Contains(id));
        }

        [Fact]
        public void ListArtClearsAndRefreshes_MalformedRowIsSkipped()
        {
            var f = c.Form;
            // Builds a 102 row with the given list type and unit id; the other fields are fixed.
            string Zeile102(object art, object id) => "102°" + art + "°" + id + "°2°Test " + id + "°False°Fußtrupp°°°°°°1°-°48.1°11.5°7°False°";
            try
            {
                // The row with id "x" and the short row are skipped. After this batch the list is
                // exactly 901 and 902, so the shared client's earlier units were dropped.
                c.Server.AnAlle(Zeile102(1, 901), Zeile102(2, "x"), "102°2°903°2°", Zeile102(3, 902), "");
                Wait(() => SANobjects.einsatzmittel.Select(m => m.id).SequenceEqual(new[] { 901, 902 }) && Zeile(f, 901) && Zeile(f, 902));
                // Type 2 adds unit 904 to the list without drawing a row for it.
                c.Server.AnAlle(Zeile102(2, 904));
                Wait(() => SANobjects.einsatzmittel.Count == 3);
                Assert.False(Zeile(f, 904));
                // Type 4 leaves only 905 in the list and redraws the side column.
                c.Server.AnAlle(Zeile102(4, 905));
                Wait(() => SANobjects.einsatzmittel.Count == 1 && Zeile(f, 905) && !Zeile(f, 901));
            }
            finally { Abschnitt(1); Abschnitt(-1); }
            Wait(() => SANobjects.einsatzmittel.Count == c.Server.Einheiten.Count && !Zeile(f, 905));
        }

        /// <summary>
        /// Creates an incident with the given place through the main form and returns the id that
        /// the server gave it.
        /// </summary>
        int NeuerEinsatz(string objekt)
        {
            var f = c.Form;
            UI(f, () => { Click(f, "btnNewEinsatz"); Set(f, "tbxEinsatzort", objekt); Click(f, "btnEsave"); });
            int id = 0;
            var tbx = (TextBox)Find(f, "tbxID");
            // the package ends with 13 (addEid), which makes tbxID editable again: the new incident is fully there
            Wait(() => UI(f, () => !tbx.ReadOnly && int.TryParse(tbx.Text, out id)) && id > 0 && MainForm.einsatz.objekt == objekt);
            lock (c.Server.Sperre) Assert.Equal(objekt, c.Server.Einsätze.First(e => e.id == id).objekt);
            return id;
        }

        int FreieEinheit()
        {
            // The first server unit that is on no incident, belongs to a section and has status 1
            // or 2; it throws if there is none.
            lock (c.Server.Sperre) return c.Server.Einheiten.First(m => m.Eid == 0 && m.abschnitt > 0 && (m.status == 1 || m.status == 2)).id;
        }

        int Status(int id) { lock (c.Server.Sperre) return c.Server.Einheiten.First(m => m.id == id).status; }

        /// <summary>
        /// Selects the section with this id, where -1 is all, and waits until every unit's `shown`
        /// flag matches that choice.
        /// </summary>
        void Abschnitt(int id)
        {
            var f = c.Form;
            var box = (ComboBox)Find(f, "cobxAbschnitt");
            UI(f, () => box.SelectedItem = box.Items.Cast<Einsatzabschnitt>().First(a => a.id == id));
            Wait(() => SANobjects.einsatzmittel.All(m => m.shown == (id == -1 || m.abschnitt == id)));
        }

        /// <summary>Opens the unit's context menu on its row in the side column and clicks the item.</summary>
        void Menü(int id, string eintrag)
        {
            var f = c.Form;
            Wait(() => Zeile(f, id));
            Do(f, () =>
            {
                var zeile = Zeilen(f, id).First();
                var menü = zeile.ContextMenuStrip;
                // The screen point is packed into the message's lParam with y in the high word and
                // x in the low word.
                var p = zeile.PointToScreen(new Point(5, 5));
                var m = Message.Create(zeile.Handle, 0x7B, zeile.Handle, (IntPtr)((p.Y << 16) | p.X)); // WM_CONTEXTMENU, as a right click sends
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zeile, new object[] { m });
                var item = menü.Items.Find(eintrag, false).First();
                // The menu is closed before the click so that it does not stay open over later
                // dialogs.
                menü.Close();
                item.PerformClick();
            });
        }

        static void Antworten(DialogResult antwort)
        {
            // Finds the open message box by its form type name and presses the button whose text,
            // without the mnemonic "&", equals the answer's name.
            var m = Dialog<Form>(x => x.GetType().Name == "MessageBoxForm");
            Do(m, () => m.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == antwort.ToString()).PerformClick());
            Wait(() => !m.Visible);
        }

        /// <summary>
        /// A unit's rows are named "id°status" with the client's current status, so a row counts
        /// only while it matches the status the client holds; the search covers both side-column
        /// panels recursively.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Zeilen(MainForm f, int id) =>
            new[] { "panTeamsMC11", "panTeamsMC21" }.SelectMany(p => Find(f, p).Controls.Find(id + "°" + SANobjects.einsatzmittel.Find(m => m.id == id)?.status, true));

        static bool Zeile(MainForm f, int id) => UI(f, () => Zeilen(f, id).Any());

        /// <summary>
        /// Looks only at the direct children of the open-incidents panel, whose links are named by
        /// incident id.
        /// </summary>
        static LinkLabel IdLink(MainForm f, int id) => Find(f, "panOffeneEinsätze1").Controls.Find(id.ToString(), false).OfType<LinkLabel>().FirstOrDefault();

        /// <summary>
        /// Finds the expand or collapse label of an MC; it is named by the MC id and recognised by
        /// its glyph text.
        /// </summary>
        static Control Umschalter(MainForm f, int mcId, string zeichen) =>
            new[] { "panTeamsMC11", "panTeamsMC21" }.SelectMany(p => Find(f, p).Controls.Find(mcId.ToString(), true)).FirstOrDefault(l => l is Label && l.Text == zeichen);

        /// <summary>
        /// Raises the protected `OnClick` by reflection, as a mouse click would.
        /// </summary>
        static void InvokeOnClick(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// A second run of Program.Main in its own AppDomain: the program's statics (SANobjects, MainForm's
    /// stream) belong to one program, as they would in a second process, so the shared client stays untouched.
    /// </summary>
    public class ZweitesProgramm : MarshalByRefObject
    {
        /// <summary>
        /// Holds the exception that ended `Main`, if any; `beendet` is volatile because the UI
        /// thread sets it and the test thread polls it.
        /// </summary>
        string fehler;
        volatile bool beendet;

        /// <summary>
        /// Creates an AppDomain that reads the test assembly's folder and config file, builds a
        /// `ZweitesProgramm` inside it, and returns a proxy to it. Every later call therefore runs
        /// in that domain and sees its statics and `Application.OpenForms`.
        /// </summary>
        public static ZweitesProgramm Starten()
        {
            var a = typeof(ZweitesProgramm).Assembly;
            var d = AppDomain.CreateDomain("Programm", null, new AppDomainSetup { ApplicationBase = System.IO.Path.GetDirectoryName(a.Location), ConfigurationFile = a.Location + ".config" });
            var p = (ZweitesProgramm)d.CreateInstanceAndUnwrap(a.FullName, typeof(ZweitesProgramm).FullName);
            p.Run();
            return p;
        }

        void Run()
        {
            var ui = new Thread(() =>
            {
                // `Main` is not public, so it is invoked by reflection; an exception it throws
                // comes wrapped, which is why the inner exception is stored.
                try { typeof(MainForm).Assembly.GetType("ObroTia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
                catch (Exception e) { fehler = (e.InnerException ?? e).ToString(); }
                beendet = true;
            });
            // WinForms needs an STA thread, and marking it as a background thread keeps a program
            // that is still open from holding up the test run.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>Answers the Login dialog; returns its new message when it comes back, else the dispatcher shown once the lists are in.</summary>
        public string Anmelden(int port, string user, string passwort)
        {
            var l = Dialog<Login>();
            // The login's current `lblInfo` text is kept so that a failed login shows up as a
            // change in that text.
            var vorher = UI(l, () => Find(l, "lblInfo").Text);
            Do(l, () => { Set(l, "tbxIP", "127.0.0.1"); Set(l, "tbxPort", port.ToString()); Set(l, "tbxUser", user); Set(l, "tbxPasswort", passwort); Click(l, "btnVerbinden"); });
            MainForm f = null;
            string info = null;
            // The wait ends either when the main window is visible and units have arrived, or when
            // the login dialog is still shown with a new message.
            Wait(() => (f = Application.OpenForms.OfType<MainForm>().FirstOrDefault(x => x.Visible)) != null && SANobjects.einsatzmittel.Count > 0
                || l.Visible && (info = UI(l, () => Find(l, "lblInfo").Text)) != vorher);
            return f != null ? UI(f, () => Find(f, "lblDisponent").Text) : info;
        }

        /// <summary>Clicks Beenden in the Login dialog; returns the error that ended Program.Main ("" = none).</summary>
        public string Beenden()
        {
            Answer<Login>(l => Click(l, "btnBeenden"));
            Wait(() => beendet);
            // If `Main` ended without an error but a form is still open, that form's title is
            // returned so the test fails with it.
            return fehler ?? (Application.OpenForms.Count > 0 ? "noch offen: " + Application.OpenForms[0].Text : "");
        }

        /// <summary>Closes the main window as the user does; returns the error that ended Program.Main ("" = none).</summary>
        public string Schließen()
        {
            var f = Application.OpenForms.OfType<MainForm>().First();
            Do(f, () => f.Close());
            Wait(() => beendet);
            return fehler ?? "";
        }
    }
}
