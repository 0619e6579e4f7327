/*
 * Drives the header-button dialogs of the running WinForms client (staff, log, chat, map,
 * transports, search) against the test server of the shared "Client" collection fixture. Each test
 * builds its names from one Neu suffix, so Single finds exactly its own records among data left by
 * earlier tests. It acts on controls through the fixture's UI, Do, Click and Set helpers, reads
 * server tables through Server under the server's lock, and checks the client-side lists in
 * SANobjects. Gegenstelle is a bare TCP client that plays a second dispatcher, sending and
 * collecting protocol rows. Each test closes its leftover windows in a finally block through
 * Aufräumen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using ObroTia;
using Xunit;
using static ObroTia.Tests.Client;

namespace ObroTia.Tests
{
    /// <summary>The jobs behind the header buttons: staff, log, chat, map, transports, search (J27-J32).</summary>
    [Collection("Client")]
    public class HeaderTests
    {
        /// <summary>
        /// Fixture shared by every test in the collection; it supplies the main form (c.Form) and
        /// the in-process server (c.Server).
        /// </summary>
        readonly ClientFixture c;
        /// <summary>
        /// Counter shared by all tests and bumped atomically in Neu, so two suffixes made within
        /// the same second still differ.
        /// </summary>
        static int zähler;
        public HeaderTests(ClientFixture c) { this.c = c; }

        /// <summary>
        /// Creates a section, an MC under it and a unit under it in staff management, then edits
        /// one field of each and checks the server and client copies.
        /// </summary>
        [Fact]
        public void J27_AbschnittMedicalCenterEinsatzmittelAnlegenUndÄndern()
        {
            // Every name carries the same suffix, so the Single queries below match only this
            // run's rows.
            string n = Neu(), ab = "Abschnitt " + n, mc = "UHS " + n, em = "RTW " + n;
            // with a section picked the side column holds only its MCs; staff management shows every section's
            Abschnitt(1);
            Do(c.Form, () => Click(c.Form, "btnSettings"));
            var k = Dialog<Kräftemanagement>();
            var baum = (TreeView)Find(k, "trvAbschnitte");
            try
            {
                // The root node is selected before New is pressed, so the form that opens is the
                // section form (the _T0 controls).
                UI(k, () => { baum.SelectedNode = baum.Nodes[0]; Click(k, "btnNew"); Set(k, "tbxName_T0", ab); Set(k, "tbxFunkruf_T0", "Funk " + n); Set(k, "cobxFunk1_T0", "K7"); Click(k, "btnSave_T0"); });
                int abId = Server(s => s.Abschnitte.Single(a => a.name == ab).id);
                // The tree labels a section as its name followed by its radio call sign in
                // brackets; the later lookups depend on this exact text.
                string abText = ab + " [Funk " + n + "]";
                Wait(() => UI(k, () => Knoten(baum, abText) != null));
                // Only the phone field is changed on the existing node; the assertion after the
                // waits checks that radio channel K7 survived this second save.
                UI(k, () => { baum.SelectedNode = Knoten(baum, abText); Set(k, "tbxTelefon1_T0", "0171 " + n); Click(k, "btnSave_T0"); });
                Wait(() => Server(s => s.Abschnitte.Single(a => a.id == abId).tel1 == "0171 " + n));
                Wait(() => SANobjects.KMeinsatzabschnitte.Any(a => a.id == abId && a.telefon1 == "0171 " + n));
                Assert.Equal("K7", Server(s => s.Abschnitte.Single(a => a.id == abId).funk1));

                // Child 1 of a section node holds its MCs. Qualification index 3 is what makes the
                // stored qualifikation 3 in the next check.
                UI(k, () => { baum.SelectedNode = Knoten(baum, abText).Nodes[1]; Click(k, "btnNew"); Set(k, "tbxName_T1", mc); Set(k, "tbxPlätze1_T1", "1"); Set(k, "tbxPlätze2_T1", "2"); Set(k, "tbxPlätze3_T1", "3"); ((ComboBox)Find(k, "cobxQualifikation_T1")).SelectedIndex = 3; Click(k, "btnSave_T1"); });
                var m = Server(s => s.MCs.Single(x => x.name == mc));
                // Seats 1, 2 and 3 land in rot, gelb and grün in that order, so the expected array
                // is section id, 1, 2, 3, then qualification 3.
                Assert.Equal(new[] { abId, 1, 2, 3, 3 }, new[] { m.abschnitt, m.rot, m.gelb, m.grün, m.qualifikation });
                // An MC node sits two levels below its section (section, then the MC branch, then
                // the MC).
                Wait(() => UI(k, () => Knoten(baum, mc)?.Parent.Parent.Text == abText));
                UI(k, () => { baum.SelectedNode = Knoten(baum, mc); Set(k, "tbxPlätze3_T1", "9"); Click(k, "btnSave_T1"); });
                Wait(() => Server(s => s.MCs.Single(x => x.name == mc).grün == 9));
                // The client's versorgung list has to carry the edited green seat count as well,
                // not only the server.
                Wait(() => SANobjects.versorgung.Any(x => x.id == m.id && x.PLÄTZEgrün == 9));

                // Child 0 of a section holds its units. The transport box and qualification index
                // 4 are checked below as transport == true and qualifikation == 4.
                UI(k, () => { baum.SelectedNode = Knoten(baum, abText).Nodes[0]; Click(k, "btnNew"); Set(k, "tbxFunkruf_T2", em); Set(k, "cobxTyp_T2", "RTW"); ((CheckBox)Find(k, "cbxTransport_T2")).Checked = true; ((ComboBox)Find(k, "cobxQualifikation_T2")).SelectedIndex = 4; Click(k, "btnSave_T2"); });
                var e = Server(s => s.Einheiten.Single(x => x.funkruf == em));
                // A new unit is expected to be stored with status 6, besides section, type and
                // qualification.
                Assert.True(e.abschnitt == abId && e.status == 6 && e.transport && e.typ == "RTW" && e.qualifikation == 4);
                Wait(() => UI(k, () => Knoten(baum, em + " [RTW]")?.Parent.Parent.Text == abText));
                Assert.Contains(SANobjects.einsatzmittel, x => x.id == e.id && x.abschnitt == abId);
                // The ISSI edit must leave the unit in its section; the next assertion checks
                // abschnitt is still abId.
                UI(k, () => { baum.SelectedNode = Knoten(baum, em + " [RTW]"); Set(k, "tbxISSI_T2", "4711"); Click(k, "btnSave_T2"); });
                Wait(() => Server(s => s.Einheiten.Single(x => x.id == e.id).issi == "4711"));
                Assert.Equal(abId, Server(s => s.Einheiten.Single(x => x.id == e.id).abschnitt));
                Wait(() => SANobjects.einsatzmittel.Any(x => x.id == e.id && x.issi == "4711"));
            }
            finally { Aufräumen(); Abschnitt(-1); }
        }

        /// <summary>
        /// Creates a staff member, edits it after the section list has been replaced from outside,
        /// and checks how the tree groups it.
        /// </summary>
        [Fact]
        public void J27_EinsatzkraftAnlegenÄndernUndGruppieren()
        {
            string n = Neu(), name = "Kraft" + n;
            Do(c.Form, () => Click(c.Form, "btnSettings"));
            var k = Dialog<Kräftemanagement>();
            var baum = (TreeView)Find(k, "trvEinsatzkräfte");
            try
            {
                UI(k, () =>
                {
                    // Switches the dialog to the staff view before the _T3 controls are used.
                    Click(k, "btnEinsatzkräfte");
                    Click(k, "btnNew_T3");
                    Set(k, "tbxName_T3", name); Set(k, "tbxVorname_T3", "Eva"); Set(k, "tbxTELmobil_T3", "0172 " + n);
                    ((ComboBox)Find(k, "cobxMED_T3")).SelectedIndex = 3;
                    ((ComboBox)Find(k, "cobxFÜ_T3")).SelectedIndex = 4;
                    var abschnitt = (ComboBox)Find(k, "cobxAbschnitt_T3");
                    // The box holds Einsatzabschnitt objects, so the item is chosen by its id
                    // rather than by its position.
                    abschnitt.SelectedItem = abschnitt.Items.Cast<Einsatzabschnitt>().First(a => a.id == 1);
                    ((ComboBox)Find(k, "cobxStatus_T3")).SelectedIndex = 1;
                    ((ComboBox)Find(k, "cobxZuteilung_T3")).SelectedIndex = 0;
                    Click(k, "btnSave_T3");
                });
                var p = Server(s => s.Personal.Single(x => x.name == name));
                // The assertion expects the new person to be assigned to the first unit of section
                // 1 on the client (ZOtyp 1, ZOid em), which follows from picking allocation index
                // 0.
                int em = SANobjects.einsatzmittel.First(x => x.abschnitt == 1).id;
                Assert.True(p.vorname == "Eva" && p.MED == 3 && p.FÜ == 4 && p.abschnitt == 1 && p.ZOtyp == 1 && p.ZOid == em && p.telMobil == "0172 " + n);
                Wait(() => UI(k, () => Knoten(baum, name + ", Eva")?.Parent.Text == "Abschnitt Nord [Stadtfest Nord]"));

                // another dispatcher saves a section: the section list arrives anew while the staff panel is open
                var süd = Server(s => s.Abschnitte.Single(a => a.id == 2));
                // Keeps the old object for section 1; the wait below passes only once section 1 is
                // present again but as a new object, which proves the list was rebuilt.
                var nord = SANobjects.KMeinsatzabschnitte.First(a => a.id == 1);
                // Section 2 is sent back with its own unchanged fields in protocol order; the
                // second client disconnects right after this one row.
                using (var zwei = new Gegenstelle(c.Server.Port))
                    zwei.Senden("61", "2", süd.name, süd.funkruf, süd.funk1, süd.funk2, süd.funk3, süd.funk4, süd.leiter.ToString(), süd.stvLeiter.ToString(), süd.tel1, süd.tel2);
                Wait(() => SANobjects.KMeinsatzabschnitte.Any(a => a.id == 1) && !SANobjects.KMeinsatzabschnitte.Contains(nord));
                // This edit runs against the freshly rebuilt section list. The next checks confirm
                // that MED changed while FÜ, section and unit stayed, and that no duplicate person
                // was created.
                UI(k, () => { baum.SelectedNode = Knoten(baum, name + ", Eva"); Set(k, "tbxVorname_T3", "Eva Maria"); ((ComboBox)Find(k, "cobxMED_T3")).SelectedIndex = 5; Click(k, "btnSave_T3"); });
                Wait(() => Server(s => s.Personal.Single(x => x.id == p.id).vorname == "Eva Maria"));
                var q = Server(s => s.Personal.Single(x => x.id == p.id));
                Assert.True(q.MED == 5 && q.FÜ == 4 && q.abschnitt == 1 && q.ZOid == em && Server(s => s.Personal.Count(x => x.name == name)) == 1);
                Wait(() => UI(k, () => Knoten(baum, name + ", Eva Maria") != null));

                // Grouping index 1 puts each person under its MED qualification text, index 2
                // under its FÜ text, as the two assertions show.
                UI(k, () => ((ComboBox)Find(k, "cobxGruppierung")).SelectedIndex = 1);
                Assert.Equal(MainForm.MEDqualifikationID2TXT_long(5), UI(k, () => Knoten(baum, name + ", Eva Maria").Parent.Text));
                UI(k, () => ((ComboBox)Find(k, "cobxGruppierung")).SelectedIndex = 2);
                Assert.Equal(MainForm.FÜqualifikationID2TXT_long(4), UI(k, () => Knoten(baum, name + ", Eva Maria").Parent.Text));

                // Pressing New while a person is selected must leave the status box disabled.
                UI(k, () => { baum.SelectedNode = Knoten(baum, name + ", Eva Maria"); Click(k, "btnNew_T3"); });
                Assert.False(UI(k, () => Find(k, "cobxStatus_T3").Enabled));
            }
            finally { Aufräumen(); }
        }

        /// <summary>
        /// Adds two manual log entries and checks that each appears in the list with the expected
        /// columns.
        /// </summary>
        [Fact]
        public void J28_EinsatztagebuchNeueEinträgeInDerListe()
        {
            string n = Neu();
            Do(c.Form, () => Click(c.Form, "btnETB"));
            var etb = Dialog<Einsatztagebuch>();
            try
            {
                foreach (var text in new[] { "Lage " + n, "Nachforderung " + n })
                {
                    NeuerEintrag(etb, text, "Bem " + n);
                    var s = Server(x => x.ETB.Single(y => y.ereignis == text));
                    // A manual entry is not an auto entry, and its author is the name the client
                    // is logged in with.
                    Assert.True(!s.autoeintrag && s.verfasser == "Leitstelle Demo" && s.bemerkung == "Bem " + n);
                    Wait(() => Zeile(etb, s.id) != null);
                    // Columns after the id: the time as "dd.MM.yyyy - HH:mm:ss", an empty column,
                    // the author, then the event text.
                    Assert.Equal(new[] { s.zeit.ToString("dd.MM.yyyy - HH:mm:ss"), "", "Leitstelle Demo", text }, Zeile(etb, s.id).Skip(1));
                }
            }
            finally { Aufräumen(); }
        }

        /// <summary>
        /// Editing a log entry may change only its remark; text, time, author and the auto flag
        /// stay as they were.
        /// </summary>
        [Fact]
        public void ETB_BemerkungÄndertNurDieBemerkung()
        {
            string n = Neu(), text = "Eintrag " + n;
            Do(c.Form, () => Click(c.Form, "btnETB"));
            var etb = Dialog<Einsatztagebuch>();
            try
            {
                NeuerEintrag(etb, text, "alt");
                var vorher = Server(x => x.ETB.Single(y => y.ereignis == text));
                Wait(() => Zeile(etb, vorher.id) != null);
                var lv = (ListView)Find(etb, "listView1");
                // The row is found by its first column, which holds the entry id.
                UI(etb, () => lv.Items.Cast<ListViewItem>().First(i => i.Text == vorher.id.ToString()).Selected = true);
                // The double-click is raised by calling the protected OnDoubleClick through
                // Ereignis, and Do is used because it opens the edit dialog.
                Do(etb, () => Ereignis(lv, "OnDoubleClick", EventArgs.Empty));
                var d = Dialog<ETBeingabe>();
                Wait(() => UI(d, () => d.tbxEintrag.Text == text && d.tbxBemerkung.Text == "alt" && d.tbxAutor.Text == "Leitstelle Demo"));
                // Read-only state is read before typing. The text box is still overwritten
                // afterwards, to prove the overwrite is not saved.
                bool nurLesen = UI(d, () => d.tbxEintrag.ReadOnly);
                // "°" and "*" are the field separator and row end in the wire format (see Senden),
                // and the stored remark is expected to be just "neu".
                UI(d, () => { d.tbxEintrag.Text = "überschrieben"; d.tbxBemerkung.Text = "neu°*"; Click(d, "btnSave"); });
                Assert.True(nurLesen);
                Wait(() => Server(x => x.ETB.Single(y => y.id == vorher.id).bemerkung == "neu"));
                var nachher = Server(x => x.ETB.Single(y => y.id == vorher.id));
                Assert.True(nachher.ereignis == text && nachher.zeit == vorher.zeit && nachher.verfasser == vorher.verfasser && !nachher.autoeintrag);
                Wait(() => SANobjects.ETB.Single(x => x.id == vorher.id).bemerkung == "neu");
                Assert.Equal(text, SANobjects.ETB.Single(x => x.id == vorher.id).ereignis);
                // Column 4 of the row still shows the original text.
                Assert.Equal(text, Zeile(etb, vorher.id)[4]);
            }
            finally { Aufräumen(); }
        }

        /// <summary>
        /// Sends a chat message to a second logged-in client, receives replies from it, and checks
        /// the unread marker in the header.
        /// </summary>
        [Fact]
        public void J29_ChatZwischenZweiAngemeldetenClients()
        {
            string n = Neu();
            // The try/finally sits inside the using block, so windows are closed before the second
            // client disconnects.
            using (var zwei = new Gegenstelle(c.Server.Port))
            try
            {
                UI(c.Form, () => Click(c.Form, "btnChat"));
                var chat = Dialog<Chat>();
                // The "°" in the typed text is expected to be gone when the message reaches the
                // other client and the server.
                UI(chat, () => { Set(chat, "rtbSend", "Hallo° " + n); Click(chat, "btnSend"); });
                // The second client waits for a row with code 109 whose field 1 is this client's
                // connection id and whose fields 5 and 6 hold the author and the text.
                zwei.Warte(z => z[0] == "109" && z[1] == MainForm.tcpIPconnectionID.ToString() && z[5] == "Leitstelle Demo" && z[6] == "Hallo " + n);
                Assert.True(Server(s => s.Chat.Any(x => x.name == "Leitstelle Demo" && x.text == "Hallo " + n)));

                // Fields after the code are hour, minute, second, author and text; the history
                // shows them as "12:34:56 - author", a newline, then the text.
                zwei.Senden("36", "12", "34", "56", "Leitstelle Zwei", "Antwort " + n);
                Wait(() => UI(chat, () => Find(chat, "rtbVerlauf").Text.Contains("12:34:56 - Leitstelle Zwei\nAntwort " + n)));
                UI(chat, () => chat.Close());

                // The colour of the chat picture is read while everything counts as read; a
                // message arriving with the chat closed must change it.
                var pict = (PictureBox)Find(c.Form, "pictChat");
                var gelesen = Farbe(pict);
                zwei.Senden("36", "12", "35", "00", "Leitstelle Zwei", "Ungelesen " + n);
                Wait(() => Farbe(pict) != gelesen);
                Assert.Contains(SANobjects.Chat, x => x.Cid == zwei.Cid && x.name == "Leitstelle Zwei" && x.text == "Ungelesen " + n);

                UI(c.Form, () => Click(c.Form, "btnChat"));
                var chat2 = Dialog<Chat>();
                // Opening the chat switches the picture back to the read colour and shows the
                // message that was unread.
                Assert.Equal(gelesen, Farbe(pict));
                Assert.Contains("Leitstelle Zwei\nUngelesen " + n, UI(chat2, () => Find(chat2, "rtbVerlauf").Text));
            }
            finally { Aufräumen(); }
        }

        /// <summary>
        /// Pans, zooms, tracks the cursor, geocodes, places and removes an image overlay, and
        /// cancels the offline-cache import on the map dialog.
        /// </summary>
        [Fact]
        public void J30_KarteVerschiebenZoomenPositionSucheOverlayImport()
        {
            UI(c.Form, () => Click(c.Form, "btnMap"));
            var k = Dialog<GIS>();
            var map = k.gMap;
            string bild = Path.Combine(Path.GetTempPath(), "overlay-" + Neu() + ".png");
            // A blank 40×20 bitmap is written so the overlay loader gets a real image file.
            using (var b = new Bitmap(40, 20)) b.Save(bild);
            try
            {
                // A fixed centre makes the drag result predictable.
                UI(k, () => map.Position = new PointLatLng(48.137154, 11.576124));
                int mx = UI(k, () => map.Width / 2), my = UI(k, () => map.Height / 2);
                // Dragging from (200,200) to (260,230) shifts the view by +60 and +30 pixels, so
                // the point 60 left of and 30 above the old centre becomes the new centre.
                var ziel = UI(k, () => map.FromLocalToLatLng(mx - 60, my - 30));
                Maus(map, "OnMouseDown", MouseButtons.Left, 200, 200);
                Maus(map, "OnMouseMove", MouseButtons.Left, 260, 230);
                Maus(map, "OnMouseUp", MouseButtons.Left, 260, 230);
                // Compared to 9 decimal places.
                Assert.Equal(ziel.Lat, UI(k, () => map.Position.Lat), 9);
                Assert.Equal(ziel.Lng, UI(k, () => map.Position.Lng), 9);
                // One wheel notch (delta 120) zooms from 16 to 17, and -120 goes back to 16.
                Maus(map, "OnMouseWheel", MouseButtons.None, mx, my, 120);
                Assert.Equal(17.0, UI(k, () => map.Zoom));
                Maus(map, "OnMouseWheel", MouseButtons.None, mx, my, -120);
                Assert.Equal(16.0, UI(k, () => map.Zoom));

                Maus(map, "OnMouseMove", MouseButtons.None, 100, 120);
                // The status label shows "Position: lat, lng" for the pixel under the cursor,
                // using the default number formatting.
                Assert.Equal(UI(k, () => "Position: " + map.FromLocalToLatLng(100, 120).Lat + ", " + map.FromLocalToLatLng(100, 120).Lng), UI(k, () => ((StatusStrip)Find(k, "statusStrip1")).Items["lblPosition"].Text));

                var suche = (TextBox)Find(k, "tbxSearch");
                // Return in the search box geocodes the text, centres the map on the hit and adds
                // exactly one marker to olWork.
                UI(k, () => { suche.Text = "Marienplatz 1, München"; Ereignis(suche, "OnKeyDown", new KeyEventArgs(Keys.Return)); });
                Assert.Equal(new PointLatLng(48.137430, 11.575490), UI(k, () => map.Position));
                Assert.Single(UI(k, () => k.olWork.Markers.ToList()));
                // An address that is not found leaves the position unchanged and clears the
                // marker.
                UI(k, () => { suche.Text = "Nirgendwo 99, Irgendwo"; Ereignis(suche, "OnKeyDown", new KeyEventArgs(Keys.Return)); });
                Assert.Equal(new PointLatLng(48.137430, 11.575490), UI(k, () => map.Position));
                Assert.Empty(UI(k, () => k.olWork.Markers.ToList()));

                // Do is used because loading opens a file dialog, which Datei answers with the
                // temp image.
                Do(k, () => Click(k, "btnOVERLAYload"));
                Datei("Open", bild);
                var pan = Find(k, "panOverlay");
                Wait(() => UI(k, () => pan.Visible && Find(k, "tbxOverlayPath").Text == bild));
                // One press of btnRight puts the panel's left edge at 41.
                UI(k, () => Click(k, "btnRight"));
                Assert.Equal(41, UI(k, () => pan.Left));
                UI(k, () => Click(k, "btnOVERLAYpos"));
                var taste = new KeyEventArgs(Keys.Left);
                // Once btnOVERLAYpos has fixed the overlay, the form does not handle arrow keys
                // and the panel stays put.
                UI(k, () => Ereignis(k, "OnKeyDown", taste));
                Assert.False(taste.Handled);
                Assert.Equal(41, UI(k, () => pan.Left));
                var ol = SANobjects.GISoverlay.Last();
                // The stored top-left corner of the overlay must be the map position under the
                // panel's top-left pixel.
                var lo = UI(k, () => map.FromLocalToLatLng(pan.Left, pan.Top));
                Assert.Equal(new[] { lo.Lat, lo.Lng }, new[] { ol.LinksOben.Lat, ol.LinksOben.Lng });
                // overlay.ini holds one line per overlay, formed as index padded to three
                // digits;top lat;top lng;bottom lat;bottom lng. With one overlay, for example, the
                // last line starts "000;".
                var zeilen = File.ReadAllLines("overlay.ini");
                Assert.Equal(SANobjects.GISoverlay.Count, zeilen.Length);
                Assert.Equal(UI(k, () => (zeilen.Length - 1).ToString("000") + ";" + ol.LinksOben.Lat + ";" + ol.LinksOben.Lng + ";" + ol.RechtsUnten.Lat + ";" + ol.RechtsUnten.Lng), zeilen.Last());
                Assert.False(UI(k, () => pan.Visible));
                // Removing clears both the in-memory list and the file.
                UI(k, () => Click(k, "btnOVERLAYremove"));
                Assert.Empty(SANobjects.GISoverlay);
                Assert.Empty(File.ReadAllLines("overlay.ini"));

                // The cache import opens a file dialog, which is cancelled by passing null.
                Do(k, () => Click(k, "btnOFFLINEuse"));
                Datei("Kartencache importieren", null);
            }
            finally { Aufräumen(); File.Delete(bild); }
        }

        /// <summary>
        /// Clicks the markers of an incident, a unit and an MC, uses their buttons, moves each by
        /// clicking the map, and checks the server and client copies.
        /// </summary>
        [Fact]
        public void J30_KarteMarkerPositionenEinsatzmittelZuweisenMedicalCenterAnzeigen()
        {
            string n = Neu();
            using (var zwei = new Gegenstelle(c.Server.Port))
            {
                // Mit splices the date parts from Jetzt in among the other fields of the row.
                zwei.Senden(Mit("11", "Kartenobjekt " + n, "48.2", "11.6", "Am Markt 1", "12345", "Musterstadt", "Melder", Jetzt(), "Info", "1", "Stichwort", "False"));
                zwei.Senden("64", "Karte " + n, "True", "RTW", "K1", "", "", "", "", "3", "1");
                zwei.Senden("62", "UHS Karte " + n, "K1", "", "1", "1", "1", "1", "1");
                int eid = Server(s => s.Einsätze.Single(x => x.objekt == "Kartenobjekt " + n).id);
                int emid = Server(s => s.Einheiten.Single(x => x.funkruf == "Karte " + n).id);
                int mcid = Server(s => s.MCs.Single(x => x.name == "UHS Karte " + n).id);
                // Gives the unit status 1 with the current time; the wait below expects status 1.
                zwei.Senden(Mit("30", emid.ToString(), "1", Jetzt()));
                // The unit goes 0.003° east of the incident and the MC 0.003° west of it, so each
                // of the three markers can be clicked on its own.
                zwei.Senden("59", emid.ToString(), "48.2", "11.603");
                zwei.Senden("73", mcid.ToString(), "48.2", "11.597");
                // yPos is compared with the longitude that was sent, so the client keeps longitude
                // in yPos.
                Wait(() => SANobjects.einsatzmittel.Any(x => x.id == emid && x.status == 1 && x.yPos == 11.603) && SANobjects.versorgung.Any(x => x.id == mcid && x.yPos == 11.597) && SANobjects.EinsatzOverview.Any(x => x.id == eid));

                UI(c.Form, () => Click(c.Form, "btnMap"));
                var k = Dialog<GIS>();
                var map = k.gMap;
                try
                {
                    UI(k, () => map.Position = new PointLatLng(48.2, 11.6));
                    // The incident marker sits at the centre set just before.
                    MarkerKlick(map, 48.2, 11.6);
                    Assert.Equal(new[] { "ID: " + eid, "Kartenobjekt " + n, "Am Markt 1, Musterstadt" }, UI(k, () => new[] { k.E_lblID.Text, k.E_lblObjekt.Text, k.E_lblAdresse.Text }));
                    Assert.Same(k.tabEinsatz, UI(k, () => k.tabBox.SelectedTab));
                    UI(k, () => Click(k, "E_btnÖffnen"));
                    // "Open" must load the incident into the main form and show its id there.
                    Wait(() => MainForm.einsatz.id == eid && UI(c.Form, () => Find(c.Form, "tbxID").Text) == eid.ToString());
                    // Each server update is expected to replace MainForm.einsatz with a new
                    // object, so the wait compares against this reference.
                    var alt = MainForm.einsatz;
                    var pe = PositionSetzen(k, "E_btnPos", 0);
                    Wait(() => Server(s => Nah(s.Einsätze.Single(x => x.id == eid).lat, s.Einsätze.Single(x => x.id == eid).lng, pe)));
                    Wait(() => MainForm.einsatz != alt && Nah(MainForm.einsatz.xPos, MainForm.einsatz.yPos, pe));

                    MarkerKlick(map, 48.2, 11.603);
                    Assert.Equal("Karte " + n, UI(k, () => Find(k, "EM_lblNAME").Text));
                    alt = MainForm.einsatz;
                    UI(k, () => Click(k, "EM_btnAddOpen"));
                    Wait(() => Server(s => s.Einheiten.Single(x => x.id == emid).Eid == eid));
                    Wait(() => MainForm.einsatz != alt && MainForm.einsatz.einsatzmittel.Contains(emid));
                    // The offsets 0, 140 and -140 send the three position clicks to different
                    // empty spots below the centre.
                    var pm = PositionSetzen(k, "EM_btnSetPos", 140);
                    Wait(() => Server(s => Nah(s.Einheiten.Single(x => x.id == emid).lat, s.Einheiten.Single(x => x.id == emid).lng, pm)));
                    Wait(() => SANobjects.einsatzmittel.Any(x => x.id == emid && Nah(x.xPos, x.yPos, pm)));

                    MarkerKlick(map, 48.2, 11.597);
                    Assert.Equal("UHS Karte " + n, UI(k, () => Find(k, "MC_lblName").Text));
                    var pc = PositionSetzen(k, "MC_btnPos", -140);
                    Wait(() => Server(s => Nah(s.MCs.Single(x => x.id == mcid).lat, s.MCs.Single(x => x.id == mcid).lng, pc)));
                    Wait(() => SANobjects.versorgung.Any(x => x.id == mcid && Nah(x.xPos, x.yPos, pc)));
                    UI(k, () => Click(k, "MC_btnShow"));
                    // "Show" must switch the main form to the MC tab, and rmc must end at -1.
                    Wait(() => UI(c.Form, () => ((TabControl)Find(c.Form, "tabMain")).SelectedTab.Name == "tabMedicalCenter") && k.rmc == -1);
                }
                finally { Aufräumen(); }
            }
        }

        /// <summary>
        /// Orders one external and one internal transport from the transport list, first without
        /// and then with a pickup point, while extra rows arrive from another client.
        /// </summary>
        [Fact]
        public void J31_TransportlisteExternUndInternBearbeiten()
        {
            string n = Neu();
            var pict = (PictureBox)Find(c.Form, "pictTransport");
            Do(c.Form, () => Click(c.Form, "btnTransport"));
            // The list is opened and closed once so that every pending transport counts as seen;
            // the colour taken after that is the "seen" colour.
            var gelesen = Answer<Transportbearbeitung>(d => d.Close());
            Wait(() => !gelesen.Visible);
            var gesehen = Farbe(pict);
            // Declared outside the using block because they are needed after the second client has
            // disconnected.
            int pExt, pInt, emid, mcid;
            using (var zwei = new Gegenstelle(c.Server.Port))
            {
                zwei.Senden("62", "UHS Transport " + n, "K1", "", "1", "1", "1", "1", "1");
                mcid = Server(s => s.MCs.Single(x => x.name == "UHS Transport " + n).id);
                zwei.Senden("64", "KTW " + n, "True", "KTW", "K1", "", "", "", "", "4", "1");
                emid = Server(s => s.Einheiten.Single(x => x.funkruf == "KTW " + n).id);
                zwei.Senden(Mit("30", emid.ToString(), "2", Jetzt()));
                zwei.Senden("32", mcid.ToString(), "Extern" + n, "Max", "1980", "01", "02", "männlich", "", "", "", "", "2", "99", "Fraktur");
                zwei.Senden("32", mcid.ToString(), "Intern" + n, "Mia", "1990", "03", "04", "weiblich", "", "", "", "", "3", "98", "Kreislauf");
                pExt = Server(s => s.Patienten.Single(x => x.name == "Extern" + n).id);
                pInt = Server(s => s.Patienten.Single(x => x.name == "Intern" + n).id);
                zwei.Senden("54", pExt.ToString(), mcid.ToString(), "-1", "false", "false", "false", "false", "false", "true", "false", "false");
                zwei.Senden("72", pInt.ToString(), mcid.ToString(), "-1", "Wache", "false", "false", "6");
                // the notice row (S→C 23) ends each request's frame; a chat row sent after them marks both as read by the client
                zwei.Senden("36", "12", "36", "00", "Leitstelle Zwei", "Transporte " + n);
            }
            // Transport ids are looked up by patient id.
            int tExt = Server(s => s.Transporte.Single(x => x.Pid == pExt).Tid), tInt = Server(s => s.Transporte.Single(x => x.Pid == pInt).Tid);
            // Waits until the chat row arrived, the transport picture changed colour, and the
            // internal transport reached the client.
            Wait(() => SANobjects.Chat.Any(x => x.text == "Transporte " + n) && Farbe(pict) != gesehen && SANobjects.transport.Any(x => x.Tid == tInt));
            // another dispatcher writes a chat, which holds the client's reading, and admits a patient to the MC: the MC update
            // reaches an editor opened meanwhile before its transport data, so the editor has no pickup point
            var drei = new Gegenstelle(c.Server.Port);
            // Sends a chat row and a new patient for the same MC from the third client, waits
            // until the server has stored the patient, and only then runs the click that opens the
            // editor.
            Action<Action> dazwischen = klick =>
            {
                // A fresh name per call, so the server query matches only this patient.
                string name = "Dazu" + Neu();
                drei.Senden("36", "12", "37", "00", "Leitstelle Zwei", name);
                drei.Senden("32", mcid.ToString(), name, "Ben", "2000", "01", "01", "männlich", "", "", "", "", "3", "0", "");
                Wait(() => Server(s => s.Patienten.Any(x => x.name == name)));
                klick();
            };
            try
            {
                Do(c.Form, () => Click(c.Form, "btnTransport"));
                var tb = Dialog<Transportbearbeitung>();
                // Opening the list resets the picture to the seen colour.
                Assert.Equal(gesehen, Farbe(pict));
                // Columns are id, last name, first name, status text, then "RTW" or the requested
                // qualification in short form.
                Assert.Equal(new[] { tExt.ToString(), "Extern" + n, "Max", "angefordert", "RTW" }, Transportzeile(tb, tExt));
                Assert.Equal(new[] { tInt.ToString(), "Intern" + n, "Mia", "angefordert", "Angefordert: " + MainForm.MEDqualifikationID2TXT_short(6) }, Transportzeile(tb, tInt));
                UI(tb, () => tb.lviTransporte.Items.Cast<ListViewItem>().First(i => i.Text == tExt.ToString()).Selected = true);
                // Do wraps the whole sequence because the click opens a modal editor.
                Do(tb, () => dazwischen(() => Click(tb, "btnEdit")));
                var ext = Dialog<Transport_ext>();
                Wait(() => UI(ext, () => ext.E_lblPid.Text == "Pid: " + pExt && ext.cbxRTW.Checked));
                // With no transport data yet, the signal reads "0 - ?" and no pickup point is
                // selected.
                Assert.Equal(("Extern" + n + ", Max", "0 - ?", null), UI(ext, () => (ext.E_lblName.Text, ext.E_lblSignal.Text, ext.cobxAnfahrt.SelectedItem)));
                UI(ext, () => { ext.cobxRTW.SelectedIndex = 0; ext.cobxZiel.SelectedIndex = 1; });
                // Ordering without a pickup point opens a message box titled with the program name
                // and version; the status stays 1.
                Do(ext, () => Click(ext, "btnTbestellt"));
                var mb = Dialog<Form>(x => x.Text == "ObroTia " + SANobjects.Version);
                Do(mb, mb.Close);
                Wait(() => !mb.Visible);
                Assert.Equal(1, Server(s => s.Transporte.Single(x => x.Tid == tExt).status));
                // With the MC as pickup point, the second order raises the status to 2.
                UI(ext, () => ext.cobxAnfahrt.SelectedItem = ext.cobxAnfahrt.Items.Cast<MedicalCenter>().Single(x => x.id == mcid));
                Do(ext, () => Click(ext, "btnTbestellt"));
                Wait(() => Server(s => s.Transporte.Single(x => x.Tid == tExt).status == 2));
                var t = Server(s => s.Transporte.Single(x => x.Tid == tExt));
                // Checks the stored RTW flag, RTWid 3, ZOid 2, patient and MC against the
                // selections made earlier in the editor.
                Assert.True(t.RTW && t.RTWid == 3 && t.ZOid == 2 && t.Pid == pExt && t.MCid == mcid);
                // The list dialog closes after the order, and its row then reads "bestellt".
                Wait(() => !UI(c.Form, () => tb.Visible) && Transportzeile(tb, tExt)[3] == "bestellt");
                Assert.Equal("Rotkreuz Musterstadt 83/1", Transportzeile(tb, tExt)[4]);

                Do(c.Form, () => Click(c.Form, "btnTransport"));
                tb = Dialog<Transportbearbeitung>();
                UI(tb, () => tb.lviTransporte.Items.Cast<ListViewItem>().First(i => i.Text == tInt.ToString()).Selected = true);
                Do(tb, () => dazwischen(() => Click(tb, "btnEdit")));
                var intern = Dialog<Transport_int>();
                // The unit list is keyed by unit id, which the wait and the selection below rely
                // on.
                Wait(() => UI(intern, () => intern.E_lblPid.Text == "Pid: " + pInt && intern.lvEinsatzmittel.Items.ContainsKey(emid.ToString())));
                Assert.Equal(("0 - ?", null), UI(intern, () => (intern.E_lblSignal.Text, intern.cobxAnfahrt.SelectedItem)));
                UI(intern, () => intern.lvEinsatzmittel.Items[emid.ToString()].Selected = true);
                // Selecting a unit enables the button that starts the transport.
                Assert.True(UI(intern, () => intern.btnRMs7.Enabled));
                // As with the external order, the first press without a pickup point only shows a
                // message box.
                Do(intern, () => Click(intern, "btnRMs7"));
                mb = Dialog<Form>(x => x.Text == "ObroTia " + SANobjects.Version);
                Do(mb, mb.Close);
                Wait(() => !mb.Visible);
                UI(intern, () => intern.cobxAnfahrt.SelectedItem = intern.cobxAnfahrt.Items.Cast<MedicalCenter>().Single(x => x.id == mcid));
                Do(intern, () => Click(intern, "btnRMs7"));
                Wait(() => Server(s => s.Transporte.Single(x => x.Tid == tInt).status == 2));
                int eid = Server(s => s.Transporte.Single(x => x.Tid == tInt).Eid);
                // Starting the transport creates an incident and assigns the selected unit to it.
                Assert.Equal(eid, Server(s => s.Einheiten.Single(x => x.id == emid).Eid));
                // The row status becomes "Einsatz erstellt" and column 4 shows the new incident
                // id.
                Wait(() => !UI(c.Form, () => tb.Visible) && Transportzeile(tb, tInt)[3] == "Einsatz erstellt");
                Assert.Equal("Eid: " + eid, Transportzeile(tb, tInt)[4]);
            }
            finally { drei.Dispose(); Aufräumen(); }
        }

        /// <summary>
        /// Finds an incident and a patient by search text and opens the incident in the main form.
        /// </summary>
        [Fact]
        public void J32_EinsatzSuchenUndÖffnenPatientSuchen()
        {
            string n = Neu();
            using (var zwei = new Gegenstelle(c.Server.Port))
            {
                zwei.Senden(Mit("11", "Suchobjekt " + n, "48.1", "11.5", "Suchweg 5", "12345", "Suchstadt", "Finder " + n, Jetzt(), "", "1", "", "False"));
                int eid = Server(s => s.Einsätze.Single(x => x.objekt == "Suchobjekt " + n).id);
                // The patient is attached to the incident just created.
                zwei.Senden("17", eid.ToString(), "Gesucht" + n, "Paul", "1970", "05", "06", "männlich", "", "", "", "", "2", "1", "", "KEM");
                int pid = Server(s => s.Patienten.Single(x => x.name == "Gesucht" + n).id);
                Wait(() => SANobjects.EinsatzOverview.Any(x => x.id == eid) && SANobjects.PatOverview.Any(x => x.id == pid));
                try
                {
                    Do(c.Form, () => Click(c.Form, "btnSearchEinsatz"));
                    var se = Dialog<SearchEinsatz>();
                    var lv = (ListView)Find(se, "lvErgebnis");
                    UI(se, () => Set(se, "tbxSuche", "gibt es nicht " + n));
                    // A text with no match leaves the result list empty.
                    Assert.Equal(0, UI(se, () => lv.Items.Count));
                    // The lower-case query still finds the "Finder" entry, so the search ignores
                    // case.
                    UI(se, () => Set(se, "tbxSuche", "finder " + n));
                    Assert.Equal(new[] { eid.ToString(), "Suchobjekt " + n, "Suchweg 5", "Suchstadt", "Finder " + n }, UI(se, () => lv.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray()));
                    UI(se, () => lv.Items[0].Selected = true);
                    UI(se, () => Ereignis(lv, "OnDoubleClick", EventArgs.Empty));
                    // Double-clicking a hit opens the incident in the main form and closes the
                    // search dialog.
                    Wait(() => MainForm.einsatz.id == eid && UI(c.Form, () => Find(c.Form, "tbxID").Text) == eid.ToString() && !se.Visible);

                    Do(c.Form, () => Click(c.Form, "btnSearchPatient"));
                    var sp = Dialog<SearchPatient>();
                    UI(sp, () => Set(sp, "tbxSuche", "gesucht" + n));
                    // Birth year, month and day 1970, 05, 06 are expected as "06.05.1970" in the
                    // third column, after the id and "last name, first name".
                    Assert.Equal(new[] { pid.ToString(), "Gesucht" + n + ", Paul", "06.05.1970" }, UI(sp, () => ((ListView)Find(sp, "lvErgebnis")).Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(x => x.Text).ToArray()));
                }
                finally { Aufräumen(); }
            }
        }

        // ---------------- helpers ----------------

        static string Neu() => DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref zähler);

        /// <summary>Picks the section in MainForm's cobxAbschnitt (-1 = all) and waits for its lists.</summary>
        void Abschnitt(int id)
        {
            // Selects section id in the main form; -1 stands for all sections.
            var box = (ComboBox)Find(c.Form, "cobxAbschnitt");
            UI(c.Form, () => box.SelectedItem = box.Items.Cast<Einsatzabschnitt>().First(a => a.id == id));
            // Waits until the MC overview is non-empty, holds only MCs of that section (any MC
            // when id is -1), and has as many entries as versorgung has for it.
            Wait(() => SANobjects.MCOverview.Count > 0 && SANobjects.MCOverview.All(m => id == -1 || m.abschnitt == id) && SANobjects.MCOverview.Count == SANobjects.versorgung.Count(m => id == -1 || m.abschnitt == id));
        }

        /// <summary>The colour the picture box shows (each Resources getter makes a new Bitmap, so the reference tells nothing).</summary>
        Color Farbe(PictureBox p) => UI(c.Form, () => ((Bitmap)p.Image).GetPixel(0, 0));

        /// <summary>
        /// Splitting on the separator gives six strings without leading zeros, such as "9" and "5"
        /// for 09:05.
        /// </summary>
        static string[] Jetzt() => DateTime.Now.ToString("yyyy°M°d°H°m°s").Split('°');

        /// <summary>
        /// Each argument that is a string[] is spliced in, and each other argument is cast to
        /// string, so Mit("30", "7", "1", Jetzt()) yields nine strings. A non-string, non-array
        /// argument throws InvalidCastException.
        /// </summary>
        static string[] Mit(params object[] teile) => teile.SelectMany(t => t as string[] ?? new[] { (string)t }).ToArray();

        /// <summary>Waits until the query on the server's data (under its lock) succeeds and returns its result.</summary>
        T Server<T>(Func<ObroTiaServer.Server, T> abfrage)
        {
            T r = default(T);
            // Holding c.Server.Sperre while the query runs keeps it from reading tables the server
            // is changing; the result leaves through the captured r.
            Wait(() => { lock (c.Server.Sperre) r = abfrage(c.Server); return true; });
            return r;
        }

        /// <summary>lat/lng equal the position up to the 15 digits the client writes.</summary>
        static bool Nah(double lat, double lng, PointLatLng p) => Math.Abs(lat - p.Lat) < 1e-9 && Math.Abs(lng - p.Lng) < 1e-9;

        /// <summary>Closes the windows a test left open, innermost first, so that MainForm is alone again.</summary>
        void Aufräumen()
        {
            // The open forms are copied to a list on the UI thread because closing forms changes
            // Application.OpenForms; hidden forms and the main form are skipped.
            foreach (var f in UI(c.Form, () => Application.OpenForms.Cast<Form>().Where(x => x != c.Form && x.Visible).Reverse().ToList()))
            {
                UI(f, () => f.Close());
                // Each window must be gone before the next, outer one is closed.
                Wait(() => !f.Visible);
            }
        }

        /// <summary>
        /// Looks up the protected On… method on Control and invokes it; reflection dispatches to
        /// the override of the concrete control. A misspelled name makes GetMethod return null, and
        /// the call then throws.
        /// </summary>
        static void Ereignis(Control c, string methode, EventArgs e) =>
            typeof(Control).GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });

        /// <summary>
        /// Sends a single click count with the given button, position and wheel delta, on the
        /// control's UI thread.
        /// </summary>
        static void Maus(Control c, string methode, MouseButtons taste, int x, int y, int delta = 0) =>
            UI(c, () => Ereignis(c, methode, new MouseEventArgs(taste, 1, x, y, delta)));

        /// <summary>
        /// Depth-first search with an explicit stack that returns the first node whose text matches
        /// exactly, or null. The last root is searched first.
        /// </summary>
        static TreeNode Knoten(TreeView baum, string text)
        {
            var rest = new Stack<TreeNode>(baum.Nodes.Cast<TreeNode>());
            while (rest.Count > 0)
            {
                var t = rest.Pop();
                if (t.Text == text) return t;
                foreach (TreeNode u in t.Nodes) rest.Push(u);
            }
            return null;
        }

        /// <summary>
        /// Do is used because btnNeu opens a modal input dialog, which is then filled and saved.
        /// </summary>
        static void NeuerEintrag(Einsatztagebuch etb, string text, string bemerkung)
        {
            Do(etb, () => Click(etb, "btnNeu"));
            var d = Dialog<ETBeingabe>();
            UI(d, () => { Set(d, "tbxEintrag", text); Set(d, "tbxBemerkung", bemerkung); Click(d, "btnSave"); });
        }

        /// <summary>
        /// Returns null while the row for id is not in the list yet, which lets Wait poll on it.
        /// </summary>
        static string[] Zeile(Einsatztagebuch etb, int id) =>
            UI(etb, () => etb.listView1.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == id.ToString())?.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());

        /// <summary>
        /// Runs on the main form's thread; First throws if the transport row is missing.
        /// </summary>
        string[] Transportzeile(Transportbearbeitung tb, int tid) =>
            UI(c.Form, () => tb.lviTransporte.Items.Cast<ListViewItem>().First(i => i.Text == tid.ToString()).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());

        /// <summary>Left click on the marker whose tip is at lat/lng (the pin is drawn above its tip).</summary>
        static void MarkerKlick(GMapControl map, double lat, double lng)
        {
            // The click goes 16 pixels above the tip, onto the drawn pin.
            var p = UI(map, () => map.FromLatLngToLocal(new PointLatLng(lat, lng)));
            Maus(map, "OnMouseDown", MouseButtons.Left, (int)p.X, (int)p.Y - 16);
            Maus(map, "OnMouseClick", MouseButtons.Left, (int)p.X, (int)p.Y - 16);
        }

        /// <summary>Arms "Position setzen" and clicks an empty spot of the map below its centre; returns that spot's position.</summary>
        static PointLatLng PositionSetzen(GIS k, string knopf, int dx)
        {
            // While armed the button reads "Abbrechen", and after the map click it returns to
            // "Position setzen"; both labels keep their leading spaces.
            var map = k.gMap;
            UI(k, () => Click(k, knopf));
            Assert.Equal("               Abbrechen", UI(k, () => Find(k, knopf).Text));
            // 120 pixels below the centre, shifted sideways by dx, away from the markers placed
            // around the centre.
            int x = UI(k, () => map.Width / 2 + dx), y = UI(k, () => map.Height / 2 + 120);
            Maus(map, "OnMouseDown", MouseButtons.Left, x, y);
            Maus(map, "OnMouseClick", MouseButtons.Left, x, y);
            Assert.Equal("               Position setzen", UI(k, () => Find(k, knopf).Text));
            return UI(k, () => map.FromLocalToLatLng(x, y));
        }

        /// <summary>Answers the open file dialog with the given title: opens the file, or cancels when it is null.</summary>
        static void Datei(string titel, string pfad)
        {
            // The common dialog is found by its caption; its buttons are matched by their captions
            // "Open" and "Cancel".
            var d = Dialog<Form>(f => f.Text == titel);
            Do(d, () =>
            {
                var knöpfe = d.Controls.OfType<Button>().ToList();
                if (pfad == null) { knöpfe.First(b => b.Text == "Cancel").PerformClick(); return; }
                // The file-name box is the combo box whose text is the preset "Overlay", and the
                // full path is typed into it.
                d.Controls.OfType<ComboBox>().First(x => x.Text == "Overlay").Text = pfad;
                knöpfe.First(b => b.Text == "Open").PerformClick();
            });
            Wait(() => !d.Visible);
        }

        /// <summary>A second dispatcher (disponent2) as a bare TCP client with the real handshake (protocol.md §1.2).</summary>
        sealed class Gegenstelle : IDisposable
        {
            readonly TcpClient tcp = new TcpClient();
            readonly NetworkStream s;
            /// <summary>
            /// Every row received so far, as field arrays; written by the reader thread and read by
            /// Warte, both under a lock on the list.
            /// </summary>
            readonly List<string[]> zeilen = new List<string[]>();
            public readonly int Cid;

            /// <summary>
            /// Handshake: read a block that holds the connection id, acknowledge with byte 1, read
            /// a second block, acknowledge again, then send user name and password hash until the
            /// server answers "Y", read one more block, and start the reader thread.
            /// </summary>
            public Gegenstelle(int port)
            {
                tcp.Connect("127.0.0.1", port);
                s = tcp.GetStream();
                Cid = int.Parse(Block());
                s.WriteByte(1);
                Block();
                s.WriteByte(1);
                // Uppercase hex of the MD5 digest of the password's ASCII bytes.
                string md5 = string.Concat(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("obrotia")).Select(b => b.ToString("X2")));
                // The credentials are sent again for as long as the answer is not "Y".
                Wait(() => { Schreiben("disponent2"); Schreiben(md5); return Block() == "Y"; });
                Block();
                new Thread(Lesen) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Read may return fewer bytes than asked for, so it loops until all are read; a return
            /// of 0 or less means the stream ended and throws.
            /// </summary>
            byte[] Lies(int anzahl)
            {
                var b = new byte[anzahl];
                for (int i = 0, r; i < anzahl; i += r)
                    if ((r = s.Read(b, i, anzahl - i)) <= 0) throw new EndOfStreamException();
                return b;
            }

            /// <summary>
            /// Blocks are always 256 bytes; the text runs up to the first NUL.
            /// </summary>
            string Block() => Encoding.Default.GetString(Lies(256)).Split('\0')[0];

            /// <summary>
            /// Zero-padded to 256 bytes, so the reader on the other side finds the end at the first
            /// NUL. Text longer than 256 bytes throws at CopyTo.
            /// </summary>
            void Schreiben(string text)
            {
                var b = new byte[256];
                Encoding.Default.GetBytes(text).CopyTo(b, 0);
                s.Write(b, 0, 256);
            }

            /// <summary>
            /// Each frame starts with a byte giving its length in 1024-byte units, and a 0 byte or
            /// the end of the stream stops the loop. Text runs to the first NUL and the trailing
            /// "*" is cut off; rows are split on "^" and fields on "°". Any exception, such as the
            /// one after Dispose closes the socket, ends the thread quietly.
            /// </summary>
            void Lesen()
            {
                try
                {
                    for (int n; (n = s.ReadByte()) > 0;)
                    {
                        var text = Encoding.Default.GetString(Lies(n * 1024)).Split('\0')[0].TrimEnd('*');
                        lock (zeilen) zeilen.AddRange(text.Split('^').Select(z => z.Split('°')));
                    }
                }
                catch (Exception) { }
            }

            /// <summary>Sends one row cid°f1°…°fn°* in one frame.</summary>
            public void Senden(params string[] felder)
            {
                // Prefixes the connection id and ends the row with "°*".
                var text = Encoding.Default.GetBytes(Cid + "°" + string.Join("°", felder) + "°*");
                // The block count is (length + 2) / 1024 + 1 in whole KiB. For a 1000-byte row
                // that gives 1 block and a 1025-byte buffer; for 1022 bytes it gives 2 blocks. The
                // zero padding after the text marks where it ends.
                var b = new byte[1 + ((text.Length + 2) / 1024 + 1) * 1024];
                b[0] = (byte)((text.Length + 2) / 1024 + 1);
                text.CopyTo(b, 1);
                s.Write(b, 0, b.Length);
            }

            /// <summary>
            /// Polls the rows collected so far under their lock until one matches.
            /// </summary>
            public void Warte(Func<string[], bool> welche) => Client.Wait(() => { lock (zeilen) return zeilen.Any(welche); });

            public void Dispose()
            {
                // Sends a 0 length byte, the same value Lesen treats as the end of the stream,
                // before closing the socket.
                s.WriteByte(0);
                tcp.Close();
            }
        }
    }
}
