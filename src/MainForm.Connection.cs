/*
 * Connects the main dispatch window to a server over TCP, performs the login handshake inside the
 * constructor, and draws the incident, patient and team listings from the shared SANobjects lists.
 * Outgoing requests are text fields joined by '°' and ended by '*'. sendstring frames each one as
 * a single block-count byte followed by that many 1024-byte blocks padded with zero characters,
 * and holds StreamMutex so header and body stay together. The constructor runs the handshake steps
 * in a fixed order and only then arms the first asynchronous read, whose replies reach
 * newServerInput; the list refresh methods therefore hop onto the UI thread with Invoke. Click and
 * drag handlers recover record ids from the Name strings given to each control when its row is
 * built.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using GMap.NET.WindowsForms;
using GMap.NET;
using System.Security.Cryptography;
using System.Text;

namespace ObroTia
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends one request as a block-count header byte followed by size*1024 bytes, so the
        /// receiver knows how much to read. Example: a 100-byte string gives size 1, one header
        /// byte and then 1024 bytes. The header fits in one byte only for counts up to 255.
        /// </summary>
        public static void sendstring(string s)
        {
            // The encoded array is reused as the buffer for the header. Byte 0 is overwritten with
            // the count and only that one byte is sent; the whole string is encoded again below.
            byte[] output = Encoding.Default.GetBytes(s);
            int size = StreamSizing(output);
            output[0] = (byte)size;
            // The mutex is held across both writes so that another sender cannot slip its bytes
            // between this header and its body.
            StreamMutex.WaitOne();
            //send sizer
            Stream.Write(output, 0, 1);
            // send req
            output = Encoding.Default.GetBytes(s.PadRight(size * 1024, '\0'));
            Stream.Write(output, 0, size * 1024);
            StreamMutex.ReleaseMutex();
        }
        /// <summary>
        /// Number of 1024-byte blocks needed for a payload, keeping at least two bytes spare in the
        /// last block. Example: 1021 bytes gives (1023/1024)+1 = 1 block, while 1022 bytes gives
        /// (1024/1024)+1 = 2 blocks.
        /// </summary>
        private static int StreamSizing(byte[] b)
        {
            return ((b.Length + 2) / 1024) + 1;
        }

        /// <summary>
        /// Replaced with a fresh TcpClient after every failed or rejected connection attempt,
        /// because a closed client cannot connect again.
        /// </summary>
        TcpClient              Client = new TcpClient();
        /// <summary>
        /// Holds the user name the server sends back after a successful login; MainForm_Load shows
        /// it and copies it into SANobjects.Name.
        /// </summary>
        private string         tcpUser = "";
        /// <summary>
        /// One-byte receive buffer for BeginRead. It catches the block-count header of each
        /// incoming server message before newServerInput handles it.
        /// </summary>
        private Byte[]         tcpByte = new Byte[1];
        /// <summary>
        /// Dialogs and tool windows are created once with the form and reused for its whole
        /// lifetime, not rebuilt on each use.
        /// </summary>
        private PatientEdit    PatEdit = new PatientEdit();
        private Login          loginForm = new Login();
        private Einsatzmittelauswahl EMauswahl = new Einsatzmittelauswahl();
        private StatusZO       SZO = new StatusZO();
        private Kräftemanagement Kräfte = new Kräftemanagement();
        private EMzuweisen     zuweis = new EMzuweisen();
        private Patientenliste PatList = new Patientenliste();
        private Chat           chat = new Chat();
        private Einsatztagebuch etb = new Einsatztagebuch();
        private GIS            Karte = new GIS();
        private Transportanforderung Trapoanforderung = new Transportanforderung();
        private Transportbearbeitung Trapoedit = new Transportbearbeitung();
        private Transportinfo        Trapoinfo = new Transportinfo();
        private int            selectedMCid = -1;
        public  bool           enEAchange = true;

        /// <summary>
        /// Besides building the UI, the constructor loads map overlays, connects and logs in before
        /// the form is shown. If the user gives up, it calls Close and returns early.
        /// </summary>
        public MainForm()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
            InitializeComponent();
            // Each picture box is made a child of its button at a fixed offset, so the icon sits
            // inside the button and moves with it.
            this.pictSettings.Top = 13;
            this.pictSettings.Left = 34;
            this.btnSettings.Controls.Add(this.pictSettings);
            this.pictETB.Top = 13;
            this.pictETB.Left = 34;
            this.btnETB.Controls.Add(this.pictETB);
            this.pictChat.Top = 13;
            this.pictChat.Left = 34;
            this.btnChat.Controls.Add(this.pictChat);
            this.pictMap.Top = 13;
            this.pictMap.Left = 34;
            this.btnMap.Controls.Add(this.pictMap);
            this.pictTransport.Top = 13;
            this.pictTransport.Left = 34;
            this.btnTransport.Controls.Add(this.pictTransport);
            this.pictESC.Top = 13;
            this.pictESC.Left = 34;
            this.btnESC.Controls.Add(this.pictESC);
            this.pictEsave.Top = 13;
            this.pictEsave.Left = 34;
            this.btnEsave.Controls.Add(this.pictEsave);
            this.pictNewEinsatz.Top = 13;
            this.pictNewEinsatz.Left = 34;
            this.btnNewEinsatz.Controls.Add(this.pictNewEinsatz);
            this.pictAnmelden.Top = 12;
            this.pictAnmelden.Left = 108;
            this.btnAnmelden.Controls.Add(this.pictAnmelden);
            this.pictEnewPat.Top = 10;
            this.pictEnewPat.Left = 15;
            this.btnEnewPat.Controls.Add(this.pictEnewPat);
            this.pictEbekPat.Top = 10;
            this.pictEbekPat.Left = 15;
            this.btnEbekPat.Controls.Add(this.pictEbekPat);
            this.pictEPatEdit.Top = 10;
            this.pictEPatEdit.Left = 15;
            this.btnEPatEdit.Controls.Add(this.pictEPatEdit);
            this.pictEEMzuweis.Top = 10;
            this.pictEEMzuweis.Left = 15;
            this.btnEEMzuweis.Controls.Add(this.pictEEMzuweis);
            this.pictEMadd.Top = 10;
            this.pictEMadd.Left = 15;
            this.btnEMadd.Controls.Add(this.pictEMadd);
            this.pictEstatus.Top = 10;
            this.pictEstatus.Left = 15;
            this.btnEstatus.Controls.Add(this.pictEstatus);
            this.pictSearchEinsatz.Top = 10;
            this.pictSearchEinsatz.Left = 15;
            this.btnSearchEinsatz.Controls.Add(this.pictSearchEinsatz);
            this.pictSearchPatient.Top = 10;
            this.pictSearchPatient.Left = 15;
            this.btnSearchPatient.Controls.Add(this.pictSearchPatient);
            this.pictMPatAdd.Top = 10;
            this.pictMPatAdd.Left = 15;
            this.btnMPatAdd.Controls.Add(this.pictMPatAdd);
            this.pictMbekPat.Top = 10;
            this.pictMbekPat.Left = 15;
            this.btnMbekPat.Controls.Add(this.pictMbekPat);
            this.pictMPatedit.Top = 10;
            this.pictMPatedit.Left = 15;
            this.btnMPatedit.Controls.Add(this.pictMPatedit);
            this.pictMEntlassen.Top = 10;
            this.pictMEntlassen.Left = 15;
            this.btnMEntlassen.Controls.Add(this.pictMEntlassen);
            this.pictMVerlegen.Top = 10;
            this.pictMVerlegen.Left = 15;
            this.btnMVerlegen.Controls.Add(this.pictMVerlegen);
            this.pictMPatwieder.Top = 10;
            this.pictMPatwieder.Left = 15;
            this.btnMPatwieder.Controls.Add(this.pictMPatwieder);
            this.pictLogin.Top = 10;
            this.pictLogin.Left = 10;
            this.btnLogin.Controls.Add(this.pictLogin);
            this.pictEPosition.Top = 10;
            this.pictEPosition.Left = 10;
            this.btnEPosition.Controls.Add(this.pictEPosition);
            this.pictMPosition.Top = 10;
            this.pictMPosition.Left = 10;
            this.btnMPosition.Controls.Add(this.pictMPosition);
            this.pictMsave.Top = 10;
            this.pictMsave.Left = 10;
            this.btnMsave.Controls.Add(this.pictMsave);
            // Preselects the "all" option so the unit picker opens with no filter applied.
            EMauswahl.rbAlle.Checked = true;
            // Overlays laden
            try
            {
                // Each line of overlay.ini holds name;lat;lng;lat;lng. The image comes from
                // overlays/<name>.ol, and the two coordinate pairs are the top-left and
                // bottom-right corners. Example: "park;48.1;11.5;48.0;11.6" loads overlays/park.ol
                // spanning those two corners.
                var sr = new StreamReader("overlay.ini");
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    string[] items = line.Split(';');
                    Overlay NewOverlay = new Overlay();
                    NewOverlay.picture = Image.FromFile("overlays/" + items[0] + ".ol");
                    NewOverlay.LinksOben = new PointLatLng(Convert.ToDouble(items[1]),Convert.ToDouble(items[2]));
                    NewOverlay.RechtsUnten = new PointLatLng(Convert.ToDouble(items[3]), Convert.ToDouble(items[4]));
                    SANobjects.GISoverlay.Add(NewOverlay);
                }
                sr.Close();
                sr.Dispose();
            }
            catch { }
            loginForm.ShowDialog();
            // Every failure path below shows the login dialog again and jumps back here. The
            // closeapp check then decides whether to quit or retry with whatever IP, port and
            // credentials the dialog now holds.
            Loop1: //Loop
            if (loginForm.closeapp) { Close(); return; }
            try
            {
                // BeginConnect plus a 2-second wait on its handle limits how long the form blocks
                // on an unreachable address, which a plain Connect would not.
                var result = Client.BeginConnect(System.Net.IPAddress.Parse(loginForm.sip), loginForm.sport, null, null);
                var success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2));
                if (!success)
                {
                    Client.Close();
                    Client = new TcpClient();
                    loginForm.infotext = "VERBINDUNGSFEHLER\n\nUnter der angegebenen IP Adresse konnte kein Server \ngefunden werden oder es wurde der falsche Port an-\ngesprochen.";
                    // closeapp is set before the dialog reopens. After the dialog returns, the
                    // check at Loop1 closes the form if the flag is still set.
                    loginForm.closeapp = true;
                    loginForm.ShowDialog();
                    goto Loop1; //eigentlich schlimm aber naja
                }
                Stream = Client.GetStream();
            }
            catch
            {
                Client.Close();
                Client = new TcpClient();
                loginForm.infotext = "VERBINDUNGSFEHLER\n\nUnter der angegebenen IP Adresse konnte kein Server \ngefunden werden oder es wurde der falsche Port an-\ngesprochen.";
                loginForm.closeapp = true;
                loginForm.ShowDialog();
                goto Loop1; //eigentlich schlimm aber naja
            }
            // Once a connection exists, the login dialog is told to lock its IP field so later
            // retries only change the credentials.
            loginForm.iplock = true;
            Byte[] data      = new Byte[256];
            String text      = "";
            //erhalten der Verbindungsnummer
            Stream.Read(data, 0, data.Length);
            text = Encoding.Default.GetString(data);
            Int32.TryParse(text, out tcpIPconnectionID);
            //abschicken der externen Verbindung
            data = new byte[1];
            // A single byte 1 sent here announces this client as an external connection.
            data[0] = 1;
            Stream.Write(data, 0, 1);
            //erhalten der Versionsnummer des Servers + check auf identische Versionen
            data = new Byte[256];
            Stream.Read(data, 0, data.Length);
            // Client and server version strings must match exactly. Otherwise the connection is
            // dropped and the user is sent back through the login dialog.
            SANobjects.VersionServer = bytetostring(data);
            if (SANobjects.Version != SANobjects.VersionServer)
            {
                Client.Close();
                Client = new TcpClient();
                loginForm.infotext = "VERBINDUNGSFEHLER\n\nDer Version des angesprochenen Servers ist nicht mit\nihrer Version des Clients kompatibel.";
                loginForm.closeapp = true;
                loginForm.ShowDialog();
                goto Loop1;
            }
            //login an der Datenbank
            data = new byte[1];
            // A second byte 1 starts the database login exchange that follows.
            data[0] = 1;
            Stream.Write(data, 0, 1);
            bool ok = false;
            // Each attempt sends the user name and the MD5 hex of the password, each as its own
            // 256-byte zero-padded block. The loop repeats while the server answers anything other
            // than "Y".
            while (!ok)
            {
                data = new Byte[256];
                // The name is copied with one terminating '\0' into the zeroed 256-byte array, so
                // the rest of the block stays zero.
                Encoding.Default.GetBytes(loginForm.user + '\0', 0, loginForm.user.Length + 1, data, 0);
                Stream.Write(data, 0, data.Length);
                data = new Byte[256];
                data = Encoding.Default.GetBytes((CreateMD5(loginForm.password) + '\0').PadRight(data.Length, '\0'));
                Stream.Write(data, 0, data.Length);
                //Check ob Name erhältlich
                data = new Byte[256];
                Stream.Read(data, 0, data.Length);
                text = bytetostring(data);
                // Reply codes: "Y" means accepted, "U" means the name is unknown or already in
                // use, and "P" means the password is wrong. The last two reopen the dialog, and
                // cancelling it closes the form.
                if (text == "Y") { ok = true; }
                if (text == "U") { loginForm.infotext = "ANMELDUNG FEHLGESCHLAGEN\n\nDer eingegebene Benutzername ist nicht vorhanden \noder wird schon verwendet."; loginForm.ShowDialog(); if (loginForm.closeapp) { Close(); return; } }
                if (text == "P") { loginForm.infotext = "ANMELDUNG FEHLGESCHLAGEN\n\nDas eingegebene Passwort ist falsch."; loginForm.ShowDialog(); if (loginForm.closeapp) { Close(); return; } }
            }
            data = new Byte[256];
            // After a successful login the server sends the user name in one more 256-byte block;
            // it is kept as tcpUser.
            Stream.Read(data, 0, data.Length);
            tcpUser = bytetostring(data);
            //Abfrage Gesamtliste
            text = tcpIPconnectionID + "°2°*";
            data = Encoding.Default.GetBytes(text);
            int size = StreamSizing(data);
            Byte[] size_byte = new byte[1];
            size_byte[0] = (byte)size;
            data = Encoding.Default.GetBytes(text.PadRight(size * 1024, '\0'));
            // The asynchronous read is armed before the request is written, so the header byte of
            // the reply lands in tcpByte and is handled by newServerInput. From this point on, all
            // incoming data arrives through that callback.
            Stream.BeginRead(tcpByte, 0, 1, new AsyncCallback(newServerInput), null);
            Stream.Write(size_byte, 0, 1);
            Stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Returns the MD5 digest of the input as 32 uppercase hex characters, two per byte for the
        /// 16 hash bytes. ASCII encoding turns any non-ASCII character into '?' before hashing.
        /// </summary>
        public static string CreateMD5(string input)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(inputBytes);

                // Convert the byte array to hexadecimal string
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// Refreshes the clock and date labels on every tick. It also hands over a medical-center
        /// selection requested from the map window.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            DateTime CurrentTime = DateTime.Now;
            // Values below 10 get a leading "0". Example: 9:05:03 is shown as "09:05:03".
            if (CurrentTime.Hour > 9)
            { lblTime.Text = CurrentTime.Hour.ToString() + ":"; }
            else
            { lblTime.Text = "0" + CurrentTime.Hour.ToString() + ":"; }
            if (CurrentTime.Minute > 9)
            { lblTime.Text += CurrentTime.Minute.ToString() + ":"; }
            else
            { lblTime.Text += "0" + CurrentTime.Minute.ToString() + ":"; }
            if (CurrentTime.Second > 9)
            { lblTime.Text += CurrentTime.Second.ToString(); }
            else
            { lblTime.Text += "0" + CurrentTime.Second.ToString(); }


            // The weekday name is German and is followed by the zero-padded day, month and
            // four-digit year, separated by dots.
            if (CurrentTime.DayOfWeek == DayOfWeek.Monday) { lblDate.Text = "Montag, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Tuesday) { lblDate.Text = "Dienstag, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Wednesday) { lblDate.Text = "Mittwoch, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Thursday) { lblDate.Text = "Donnerstag, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Friday) { lblDate.Text = "Freitag, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Saturday) { lblDate.Text = "Samstag, "; }
            if (CurrentTime.DayOfWeek == DayOfWeek.Sunday) { lblDate.Text = "Sonntag, "; }

            if (CurrentTime.Day > 9)
            { lblDate.Text += CurrentTime.Day.ToString() + "."; }
            else
            { lblDate.Text += "0" + CurrentTime.Day.ToString() + "."; }
            if (CurrentTime.Month > 9)
            { lblDate.Text += CurrentTime.Month.ToString() + "."; }
            else
            { lblDate.Text += "0" + CurrentTime.Month.ToString() + "."; }
            lblDate.Text += CurrentTime.Year.ToString();

            // When the map window is open and has set rmc to 1, the main window comes to the
            // front, switches to the medical-center tab and selects the entry whose id equals
            // Karte.MCid.
            if (Karte.shown)
            {
                if (Karte.rmc == 1)
                {       
                        BringToFront();
                        tabMain.SelectedTab = tabMedicalCenter;
                        M_lbxMC.SelectedItem = SANobjects.versorgung.Find(x => x.id == Karte.MCid);
                        // Setting rmc to -1 makes the hand-over run once per map request instead
                        // of on every tick.
                        Karte.rmc = -1;
                }
            }
        }
        /// <summary>
        /// Runs after the constructor's login succeeded, so tcpUser is already known. Empties the
        /// detail labels and disables the actions that need a selected incident, patient or medical
        /// center.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // KeyPreview lets KeyEvent see keys before the focused control does.
            KeyPreview = true;
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            lblDisponent.Text = tcpUser;
            SANobjects.Name = tcpUser;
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
            btnEPatEdit.Enabled = false;
            btnEEMzuweis.Enabled = false;
            M_lblName.Text = "";
            M_lblFunk0.Text = "";
            M_lblFunk1.Text = "";
            M_lblFunk2.Text = "";
            M_lblLeiter.Text = "";
            M_lbxRot.Items.Clear();
            M_lbxGelb.Items.Clear();
            m_lbxGrün.Items.Clear();
            M_lbxEntlassen.Items.Clear();
            btnMVerlegen.Enabled = false;
            btnMEntlassen.Enabled = false;
            btnMPatedit.Enabled = false;
            btnMPatAdd.Enabled = false;
            btnMbekPat.Enabled = false;
            btnMPatwieder.Visible = false;
            pictMPatwieder.Visible = false;
        }
        
        /// <summary>
        /// Keyboard shortcuts act by clicking the matching button, so they follow that button's
        /// handler and its Enabled state.
        /// </summary>
        private void KeyEvent(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            { btnNewEinsatz.PerformClick(); }
            if (e.KeyCode == Keys.F12)
            { btnEsave.PerformClick(); }
            if (e.KeyCode == Keys.Escape)
            { btnESC.PerformClick(); }
            if (e.Control && e.KeyCode == Keys.L)
            { btnLogin.PerformClick(); }
        }
        /// <summary>
        /// Writes a single zero byte, where sendstring would put its block-count header, just
        /// before the form closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            var output = new byte[1];
            output[0] = 0;
            Stream.Write(output, 0, 1);
        }
        /// <summary>
        /// Lays out the left column from the window height. At 950 pixels or more, the space below
        /// the fixed 575-pixel top part is split two thirds to open incidents and one third to
        /// patients. Example: Height 1175 leaves 600, giving 400 and 200. Below 950 the patient box
        /// is hidden and incidents take all of it.
        /// </summary>
        private void MainForm_SizeChanged(object sender, System.EventArgs e)
        {
            if(Height >= 950)
            {
                gbxOffeneEinsätze.Top = 500;
                gbxOffeneEinsätze.Height = ((Height - 575) / 3) * 2;
                gbxPatienten.Top = gbxOffeneEinsätze.Height + gbxOffeneEinsätze.Top + 6;
                gbxPatienten.Height = (Height - 575) / 3;
                gbxPatienten.Visible = true;
                // The team box always stretches up to 6 pixels left of the map button and ends
                // level with the lowest visible box.
                gbxTeam.Width = btnMap.Left - gbxTeam.Left - 6;
                gbxTeam.Height = gbxPatienten.Bottom - gbxTeam.Top;
                btnSettings.Top = gbxPatienten.Bottom - btnSettings.Height;
                btnSearchPatient.Top = gbxPatienten.Top + 15;
            }
            else
            {
                gbxOffeneEinsätze.Top = 500;
                gbxOffeneEinsätze.Height = Height - 575 + 6;
                gbxPatienten.Visible = false;
                gbxTeam.Width = btnMap.Left - gbxTeam.Left - 6;
                gbxTeam.Height = gbxOffeneEinsätze.Bottom - gbxTeam.Top;
                btnSettings.Top = gbxOffeneEinsätze.Bottom - btnSettings.Height;
                btnSearchPatient.Top = btnSearchEinsatz.Bottom + 10;
            }
            btnSearchEinsatz.Top = gbxOffeneEinsätze.Top + 15;
            // The lock overlay is sized to the window and its inner panel is centered. Example: an
            // outer area 800 wide and an inner panel 300 wide give Left 250.
            panLockExt.Width = this.Width - 20;
            panLockExt.Height = this.Height - 130;
            panLockInt.Top = panLockExt.Height/2-panLockInt.Height/2;
            panLockInt.Left = panLockExt.Width/2-panLockInt.Width/2;
        }
        /// <summary>
        /// Chooses one or two team columns at a width threshold of 448 pixels and stores the choice
        /// in spalten. Example: width 500 gives two columns of (500-20)/2 = 240, the second
        /// starting at 6+240+8 = 254.
        /// </summary>
        private void gbxTeam_SizeChanged(object sender, System.EventArgs e)
        {
            if(gbxTeam.Width < 448)
            {
                panTeamsMC20.Visible = false;
                panTeamsMC10.Height = gbxTeam.Height -24;
                panTeamsMC10.Left = 6;
                panTeamsMC10.Width = (gbxTeam.Width - 12);
                spalten = 1;
            }
            else
            {
                panTeamsMC20.Visible = true;
                panTeamsMC10.Height = gbxTeam.Height - 25;
                panTeamsMC10.Left = 6;
                panTeamsMC10.Width = ((gbxTeam.Width - 20) / 2);
                panTeamsMC20.Height = gbxTeam.Height - 25;
                panTeamsMC20.Left = panTeamsMC10.Right + 8;
                panTeamsMC20.Width = ((gbxTeam.Width - 20) / 2);
                spalten = 2;
            }
            // The listing is redrawn for the new column count. Both inner panels are then moved
            // back to the origin so their scroll position starts at the top.
            TeamsMCUpdate();
            panTeamsMC11.Location = new System.Drawing.Point(0, 0);
            panTeamsMC21.Location = new System.Drawing.Point(0, 0);
        }
        /// <summary>
        /// Row controls are named with the incident id. A click sends request code 10 with that id.
        /// </summary>
        private void EidClick(object sender, System.EventArgs e)
        {
            try
            {
                // A LinkLabel returns after sending. Any other sender makes the cast throw, which
                // is swallowed, and the plain Label path handles it instead.
                System.Windows.Forms.LinkLabel temp = (System.Windows.Forms.LinkLabel)sender;
                sendstring(tcpIPconnectionID + "°10°" + temp.Name + "°*");
                return;
            }
            catch { }
            try
            {
                System.Windows.Forms.Label temp = (System.Windows.Forms.Label)sender;
                sendstring(tcpIPconnectionID + "°10°" + temp.Name + "°*");
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the incident list as rows 20 pixels high, each made of four controls. Calls
        /// from other threads are redirected to the UI thread first.
        /// </summary>
        private void EinsatzListUpdate()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { EinsatzListUpdate(); });
                return;
            }
            int posTop = 0;
            int posID = 50;
            int posC1 = 300;
            int posC2 = 450;
            // Sorting happens in place on the shared overview list, so later readers see it in id
            // order as well.
            SANobjects.EinsatzOverview.Sort(new CompareOverviewEinsatzID());
            List<OverviewEinsatz> EinsatzList;
            if (cbxEaktive.Checked)
            {
                // With the checkbox ticked, only incidents with status below 2 are listed.
                // Otherwise the shared list itself is used.
                EinsatzList = SANobjects.EinsatzOverview.FindAll(x => x.status < 2);
            }
            else
            { 
                EinsatzList = SANobjects.EinsatzOverview;
            }
            // The inner panel is as tall as its rows plus 10 pixels. When it exceeds the visible
            // area, the scrollbar appears and its Maximum counts whole 20-pixel rows. Example: 30
            // rows gives 610 pixels; against a 400-pixel view the Maximum is 210/20 = 10.
            panOffeneEinsätze1.Height = EinsatzList.Count * 20 + 10;
            if (panOffeneEinsätze1.Height <= panOffeneEinsätze0.Height)
            {
                panOffeneEinsätze1.Width = panOffeneEinsätze0.Width;
                scrOffeneEinsätze.Visible = false;
            }
            else
            {
                panOffeneEinsätze1.Width = panOffeneEinsätze0.Width - scrOffeneEinsätze.Width;
                scrOffeneEinsätze.Visible = true;
                scrOffeneEinsätze.Maximum = (panOffeneEinsätze1.Height - panOffeneEinsätze0.Height) / 20;
            }
            // All previous row controls are removed before rebuilding, so each call shows exactly
            // the current list.
            panOffeneEinsätze1.Controls.Clear();

            for (int i = 0; i < EinsatzList.Count; i++)
            {
                Color MyColor;
                // Status 0 is drawn red, status 2 dark gray and every other status black.
                if(EinsatzList[i].status == 0) { MyColor = Color.Red; }
                else { if (EinsatzList[i].status == 2) { MyColor = Color.DarkGray; } else { MyColor = Color.Black; } }

                LinkLabel newLabelID = new System.Windows.Forms.LinkLabel();
                newLabelID.Text = EinsatzList[i].id.ToString();
                // Every control in the row gets the incident id as its Name and the EidClick
                // handler, so clicking any column opens the same incident.
                newLabelID.Name = EinsatzList[i].id.ToString();
                newLabelID.LinkColor = MyColor;
                newLabelID.Location = new System.Drawing.Point(0, posTop);
                newLabelID.AutoSize = true;
                newLabelID.Click += new System.EventHandler(EidClick);
                panOffeneEinsätze1.Controls.Add(newLabelID);
                Label newLabelWO = new System.Windows.Forms.Label();
                newLabelWO.Name = EinsatzList[i].id.ToString();
                newLabelWO.ForeColor = MyColor;
                newLabelWO.Location = new System.Drawing.Point(posID, posTop);
                newLabelWO.AutoSize = true;
                newLabelWO.Click += new System.EventHandler(EidClick);
                panOffeneEinsätze1.Controls.Add(newLabelWO);
                // Location text falls back in order: object name, then street with postal code and
                // town, then postal code and town, then street and town, and finally "-".
                if (EinsatzList[i].objekt != "")
                {
                    newLabelWO.Text = EinsatzList[i].objekt;
                }
                else
                {
                    if (EinsatzList[i].straße != "" && EinsatzList[i].ort != "" && EinsatzList[i].postleitzahl != "")
                    {
                        newLabelWO.Text = EinsatzList[i].straße + ", " + EinsatzList[i].postleitzahl + " " + EinsatzList[i].ort;
                    }
                    else
                    {
                        if (EinsatzList[i].ort != "" && EinsatzList[i].postleitzahl != "")
                        {
                            newLabelWO.Text = EinsatzList[i].postleitzahl + " " + EinsatzList[i].ort;
                        }
                        else
                        {
                            if (EinsatzList[i].straße != "" && EinsatzList[i].ort != "")
                            {
                                newLabelWO.Text = EinsatzList[i].straße + ", " + EinsatzList[i].postleitzahl + " " + EinsatzList[i].ort;
                            }
                            else
                            {
                                newLabelWO.Text = "-";
                            }
                        }
                    }
                }
                Label newLabelC1 = new System.Windows.Forms.Label();
                newLabelC1.Text = "[" + EinsatzList[i].signal + "] - " + EinsatzList[i].stichwort;
                newLabelC1.Name = EinsatzList[i].id.ToString();
                newLabelC1.ForeColor = MyColor;
                newLabelC1.Location = new System.Drawing.Point(posC1, posTop);
                newLabelC1.AutoSize = true;
                newLabelC1.Click += new System.EventHandler(EidClick);
                panOffeneEinsätze1.Controls.Add(newLabelC1);
                Label newLabelC2 = new System.Windows.Forms.Label();
                newLabelC2.Text = EinsatzList[i].info;
                newLabelC2.Name = EinsatzList[i].id.ToString();
                newLabelC2.ForeColor = MyColor;
                newLabelC2.Location = new System.Drawing.Point(posC2, posTop);
                // The info column has a fixed 350-pixel width instead of AutoSize, so long text
                // does not stretch across the panel.
                newLabelC2.Width = 350;
                newLabelC2.Click += new System.EventHandler(EidClick);
                panOffeneEinsätze1.Controls.Add(newLabelC2);

                posTop += 20;
            }
        }
        /// <summary>
        /// Rebuilds the patient listing (id, name, birth date, triage color, diagnosis, location)
        /// on the UI thread. It then refills the list view of the patient list window.
        /// </summary>
        private void PatientenUpdate() //Panel "panPatienten1"
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { PatientenUpdate(); });
                return;
            }
            int posTop = 0;
            int posID = 50;
            int posGeb = 250;
            int posTri = 350;
            int posDia = 535;
            // Rows are 20 pixels high and the panel adds 20 pixels below them. The scrollbar
            // Maximum counts whole rows beyond the visible height.
            panPatienten1.Height = SANobjects.PatOverview.Count * 20 + 20;
            if (panPatienten1.Height <= panPatienten0.Height)
            {
                panPatienten1.Width = panPatienten0.Width;
                scrPatienten.Visible = false;
            }
            else
            {
                panPatienten1.Width = panPatienten0.Width - scrPatienten.Width;
                scrPatienten.Visible = true;
                scrPatienten.Maximum = (panPatienten1.Height - panPatienten0.Height) / 20;
            }
            panPatienten1.Controls.Clear();
            for (int i = 0; i < SANobjects.PatOverview.Count; i++)
            {
                LinkLabel newLabelID = new System.Windows.Forms.LinkLabel();
                newLabelID.Text = SANobjects.PatOverview[i].id.ToString();
                newLabelID.Location = new System.Drawing.Point(0, posTop);
                newLabelID.AutoSize = true;
                panPatienten1.Controls.Add(newLabelID);
                Label newLabelWO = new System.Windows.Forms.Label();
                newLabelWO.Text = SANobjects.PatOverview[i].name;
                newLabelWO.Location = new System.Drawing.Point(posID, posTop);
                newLabelWO.AutoSize = true;
                panPatienten1.Controls.Add(newLabelWO);
                Panel newPanelC1 = new System.Windows.Forms.Panel();
                newPanelC1.Size = new System.Drawing.Size(13, 13);
                newPanelC1.Location = new System.Drawing.Point(posTri, posTop);
                // Triage 1, 2 and 3 color the square red, yellow and green; any other value leaves
                // the default panel color.
                if (SANobjects.PatOverview[i].triage == 1) { newPanelC1.BackColor = Color.Red; }
                if (SANobjects.PatOverview[i].triage == 2) { newPanelC1.BackColor = Color.Yellow; }
                if (SANobjects.PatOverview[i].triage == 3) { newPanelC1.BackColor = Color.Green; }
                newPanelC1.BorderStyle = BorderStyle.FixedSingle;
                panPatienten1.Controls.Add(newPanelC1);
                Label newLabelC2 = new System.Windows.Forms.Label();
                newLabelC2.Text = "[" + SANobjects.PatOverview[i].schlüssel.ToString() + "] - ";
                try
                {
                    // When no diagnosis key matches, Find gives null and reading its text throws.
                    // The catch shows "?" after the bracketed key instead.
                    Diagnoseschlüssel schlüssel = SANobjects.diagnose.Find(x => x.id == SANobjects.PatOverview[i].schlüssel);
                    newLabelC2.Text += schlüssel.diagnose;
                }
                catch { newLabelC2.Text += "?"; }
                newLabelC2.Location = new System.Drawing.Point(posTri + 20, posTop);
                newLabelC2.AutoSize = true;
                panPatienten1.Controls.Add(newLabelC2);
                Label newLabelC3 = new System.Windows.Forms.Label();
                newLabelC3.Text = SANobjects.PatOverview[i].aufenthalt;
                newLabelC3.Location = new System.Drawing.Point(posDia, posTop);
                newLabelC3.AutoSize = true;
                panPatienten1.Controls.Add(newLabelC3);
                Label newLabelC4 = new System.Windows.Forms.Label();
                newLabelC4.Text = SANobjects.PatOverview[i].gebdat;
                newLabelC4.Location = new System.Drawing.Point(posGeb, posTop);
                newLabelC4.AutoSize = true;
                panPatienten1.Controls.Add(newLabelC4);
                posTop += 20;
                // The scroll state is recomputed for every row and resets both the scrollbar value
                // and the panel position to the top, so a refresh always starts scrolled to the
                // first row.
                if (panPatienten0.Height >= panPatienten1.Height)
                {
                    scrPatienten.Visible = false;
                    panPatienten1.Top = 0;
                }
                else
                {
                    scrPatienten.Visible = true;
                    scrPatienten.Maximum = (panPatienten1.Height - panPatienten0.Height) / 20;
                    scrPatienten.Value = 0;
                    panPatienten1.Top = 0;
                }
            }
            PatList.lviPat.Items.Clear();
            // The list view is filled from the last patient to the first. Each name is split at ",
            // " and its first two parts become two separate columns.
            for (int i = SANobjects.PatOverview.Count - 1; i >= 0; i--)
            {
                var newItem = new System.Windows.Forms.ListViewItem();
                newItem.Text = SANobjects.PatOverview[i].id.ToString();
                string[] holder = SANobjects.PatOverview[i].name.Split(new string[] {", "}, StringSplitOptions.None);
                newItem.SubItems.Add(holder[0]);
                newItem.SubItems.Add(holder[1]);
                newItem.SubItems.Add(SANobjects.PatOverview[i].gebdat);
                PatList.lviPat.Items.Add(newItem);
            }
        }
        /// <summary>
        /// A left-button press starts a copy drag whose data is the Name of the pressed control. A
        /// Panel is tried first, and if the cast fails, the sender is treated as a Label.
        /// </summary>
        private void panEMdrag(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            { 
                try
                {
                    System.Windows.Forms.Panel temp = (System.Windows.Forms.Panel)sender;
                    temp.DoDragDrop(temp.Name, DragDropEffects.Copy);
                }
                catch
                {
                    System.Windows.Forms.Label temp = (System.Windows.Forms.Label)sender;
                    temp.DoDragDrop(temp.Name, DragDropEffects.Copy);
                }
            }
        }

        //###################################################################
        //                            TEAMS                                 #
        //###################################################################
        private void TeamsMCUpdate()
        {
            // A positive EAid selects the single-incident view of teams and medical centers;
            // otherwise the overview of all is drawn.
            if (EAid > 0)
            { TeamsMCUpdateSINGLE(); }
            else
            { TeamsMCUpdateMULTI(); }
        }
        /// <summary>
        /// Toggles the expanded state of one unit and records the id in TeamExtended while it is
        /// expanded, so the state can be reapplied when the list is redrawn.
        /// </summary>
        private void panTeam_extend(object sender, System.EventArgs e)
        {
            int id = -1;
            int idIndex = -1;
            // The id is the part of the control Name before the first '°'. Only one of the two
            // casts matches the sender, and the failing one is swallowed.
            try { Int32.TryParse(((System.Windows.Forms.Panel)sender).Name.Split('°')[0], out id); } catch { }
            try { Int32.TryParse(((System.Windows.Forms.Label)sender).Name.Split('°')[0], out id); } catch { }
            idIndex = SANobjects.einsatzmittel.FindIndex(x => x.id == id);
            if (SANobjects.einsatzmittel[idIndex].extended)
            {
                SANobjects.einsatzmittel[idIndex].extended = false;
                // Collapsing shortens the list, so the first column is scrolled back to the top
                // before redrawing.
                panTeamsMC11.Location = new System.Drawing.Point(0, 0);
                SANobjects.TeamExtended.Remove(id);
            }
            else
            {
                SANobjects.einsatzmittel[idIndex].extended = true;
                SANobjects.TeamExtended.Add(id);
            }
            TeamsMCUpdate();
        }
        /// <summary>
        /// Toggles the expanded state of a medical center by id and tracks it in MCExtended. Here
        /// the whole control Name is the id.
        /// </summary>
        private void panMC_extend(object sender, System.EventArgs e)
        {
            int id = -1;
            int index = -1;
            try { Int32.TryParse(((System.Windows.Forms.Panel)sender).Name, out id); } catch { }
            try { Int32.TryParse(((System.Windows.Forms.Label)sender).Name, out id); } catch { }
            // A linear search in which the last entry with a matching id wins. If no entry
            // matches, index stays -1 and nothing is toggled, though the list is still redrawn.
            for(int i=0; i < SANobjects.MCOverview.Count; i++)
            {
                if(SANobjects.MCOverview[i].id == id) { index = i; }
            }
            if (index > -1)
            {
                if (SANobjects.MCOverview.ElementAt(index).extended)
                {
                    SANobjects.MCOverview.ElementAt(index).extended = false;
                    // On collapse, the column that lists medical centers is reset to the top: the
                    // second column in the two-column layout, otherwise the first.
                    if(spalten == 2) { panTeamsMC21.Location = new System.Drawing.Point(0, 0); }
                    else { panTeamsMC11.Location = new System.Drawing.Point(0, 0); }
                    SANobjects.MCExtended.Remove(id);
                }
                else
                {
                    SANobjects.MCOverview.ElementAt(index).extended = true;
                    SANobjects.MCExtended.Add(id);
                }
            }
            TeamsMCUpdate();
        }
        /// <summary>
        /// Keeps the team scrollbar exactly as tall as the first team column whenever that column
        /// is resized.
        /// </summary>
        private void panTeamsMC10_SizeChanged(object sender, System.EventArgs e)
        {
            scrTeams1.Height = panTeamsMC10.Height;
        }
    }
}
