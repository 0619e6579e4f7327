// Replacement for the dispatch server of the client in src/ (protocol.md §6), not the original program:
// handshake and framing (§1), one reader thread per client, every client message applied to the
// in-memory data and answered with the server messages built from it (§2, §4, §6.3).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace ObroTiaServer
{
    public partial class Server
    {
        public const string Version = "2.1.5";
        const int MaxText = 3 * 1024 - 3;

        class Verbindung
        {
            public TcpClient client;
            public NetworkStream stream;
            public int cid;
            public string user, name;
            public readonly object schreibSperre = new object();
        }

        class Antwort
        {
            public Verbindung von;
            public readonly HashSet<int> listen = new HashSet<int>();
            public readonly List<int> e27 = new List<int>();
            public bool k29;
            public readonly List<string> alle = new List<string>(), sender = new List<string>();
        }

        class Unbekannt : Exception { public Unbekannt(string was) : base("unbekannt: " + was) { } }

        readonly List<Verbindung> verbindungen = new List<Verbindung>();
        TcpListener listener;
        int letzteCid;

        public int Port { get; private set; }

        /// <summary>Loads users.txt and seed.txt from the given folder (default: the folder of Server.exe).</summary>
        public Server(string verzeichnis = null)
        {
            Laden(verzeichnis ?? Verzeichnis());
        }

        static string Verzeichnis()
        {
            var a = typeof(Server).Assembly;
            var orte = new[] { Path.GetDirectoryName(new Uri(a.CodeBase).LocalPath), AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(a.Location) };
            return orte.FirstOrDefault(o => File.Exists(Path.Combine(o, "users.txt"))) ?? orte[0];
        }

        public static void Main(string[] args)
        {
            var s = new Server();
            s.Start(args.Length > 0 ? int.Parse(args[0]) : 4711);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free port, see <see cref="Port"/>.</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Log("Server " + Version + " hört auf 127.0.0.1:" + Port);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = listener.AcceptTcpClient();
                        new Thread(() => Bedienen(c)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (Sperre)
                foreach (var v in verbindungen) v.client.Close();
        }

        /// <summary>Sends the rows as they are, in one frame, to every logged-in client (tests of the client's reading).</summary>
        public void AnAlle(params string[] zeilen)
        {
            lock (Sperre)
                foreach (var v in verbindungen.Where(x => x.user != null).ToList()) Senden(v, zeilen.ToList());
        }

        static void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);
        }

        // ---------------- connection ----------------

        static byte[] Lesen(Stream s, int anzahl)
        {
            var b = new byte[anzahl];
            for (int n = 0; n < anzahl;)
            {
                int r = s.Read(b, n, anzahl - n);
                if (r <= 0) throw new EndOfStreamException();
                n += r;
            }
            return b;
        }

        static string Text(byte[] b)
        {
            string t = Encoding.Default.GetString(b);
            int i = t.IndexOf('\0');
            return i < 0 ? t : t.Substring(0, i);
        }

        static void Block(Verbindung v, string text)
        {
            var b = new byte[256];
            Encoding.Default.GetBytes(text, 0, text.Length, b, 0);
            lock (v.schreibSperre) v.stream.Write(b, 0, 256);
        }

        static string MD5Hex(string s)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(s)).Select(x => x.ToString("X2")));
        }

        void Bedienen(TcpClient c)
        {
            var v = new Verbindung { client = c, stream = c.GetStream() };
            lock (Sperre) { v.cid = ++letzteCid; verbindungen.Add(v); }
            Log("Verbindung " + v.cid + " von " + c.Client.RemoteEndPoint);
            try
            {
                Block(v, v.cid.ToString());
                Lesen(v.stream, 1);
                Block(v, Version);
                Lesen(v.stream, 1);
                while (v.user == null)
                {
                    string user = Text(Lesen(v.stream, 256)), md5 = Text(Lesen(v.stream, 256));
                    lock (Sperre)
                    {
                        string antwort = !Benutzer.TryGetValue(user, out var b) || verbindungen.Any(x => x.user == user) ? "U"
                            : MD5Hex(b[0]) != md5 ? "P" : "Y";
                        Log("Verbindung " + v.cid + ": Anmeldung " + user + " → " + antwort);
                        Block(v, antwort);
                        if (antwort == "Y")
                        {
                            v.user = user;
                            v.name = b[1];
                            Block(v, v.name);
                        }
                    }
                }
                for (bool erste = true; ; erste = false)
                {
                    int n = v.stream.ReadByte();
                    if (n <= 0) break;
                    string t = Text(Lesen(v.stream, n * 1024));
                    // the first frame (cid°2°*, end of the MainForm constructor) is padded in chars, not bytes: with a
                    // multi-byte Encoding.Default (UTF-8 under Mono) that many NUL bytes more follow it
                    int mehr = Encoding.Default.GetByteCount(t) - t.Length;
                    var b = new byte[Math.Max(mehr, 0)];
                    if (erste && mehr > 0 && v.client.Available >= mehr && v.client.Client.Receive(b, SocketFlags.Peek) == mehr && b.All(x => x == 0))
                        Lesen(v.stream, mehr);
                    Nachricht(v, t);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
            finally
            {
                lock (Sperre) verbindungen.Remove(v);
                c.Close();
                Log("Verbindung " + v.cid + " beendet" + (v.user != null ? " (" + v.user + ")" : ""));
            }
        }

        /// <summary>Sends the rows in frames of at most three blocks, each frame in one Write.</summary>
        static void Senden(Verbindung v, List<string> zeilen)
        {
            var frames = new List<string>();
            var sb = new StringBuilder();
            foreach (var z in zeilen)
            {
                if (sb.Length > 0 && Encoding.Default.GetByteCount(sb + "^" + z + "*") > MaxText)
                {
                    frames.Add(sb + "*");
                    sb.Clear();
                }
                if (sb.Length > 0) sb.Append('^');
                sb.Append(z);
            }
            if (sb.Length > 0) frames.Add(sb + "*");
            try
            {
                foreach (var f in frames)
                {
                    var text = Encoding.Default.GetBytes(f);
                    int n = (text.Length + 2) / 1024 + 1;
                    var b = new byte[1 + n * 1024];
                    b[0] = (byte)n;
                    text.CopyTo(b, 1);
                    lock (v.schreibSperre) v.stream.Write(b, 0, b.Length);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Log("Verbindung " + v.cid + ": Senden fehlgeschlagen");
            }
        }

        void Nachricht(Verbindung v, string text)
        {
            Log("Verbindung " + v.cid + " → " + text.Replace("\n", "\\n"));
            if (text.EndsWith("*")) text = text.Substring(0, text.Length - 1);
            var zeilen = text.Split('^').Where(z => z.Length > 0).Select(z => z.Split('°')).ToList();
            // a status row (15) goes after the destination and patient rows of the same frame
            zeilen = zeilen.Where(f => f.Length < 2 || f[1] != "15").Concat(zeilen.Where(f => f.Length >= 2 && f[1] == "15")).ToList();
            lock (Sperre)
            {
                var a = new Antwort { von = v };
                foreach (var f in zeilen)
                {
                    try { Befehl(a, f); }
                    catch (Exception e) { Log("Verbindung " + v.cid + ": Zeile übersprungen (" + e.Message + "): " + string.Join("°", f)); }
                }
                var rows = new List<string>();
                foreach (int l in new[] { 111, 112, 104, 102, 101, 103, 108, 110 })
                    if (a.listen.Contains(l)) rows.AddRange(Liste(l));
                if (a.k29 || a.listen.Contains(112)) rows.Add("29°");
                rows.AddRange(a.alle);
                var e27 = a.e27.Distinct().Select(e => "27°" + e + "°").ToList();
                foreach (var x in verbindungen.Where(x => x.user != null).ToList())
                    Senden(x, x == v ? rows.Concat(a.sender).Concat(e27).ToList() : rows.Concat(e27).ToList());
            }
        }

        // ---------------- rows S→C ----------------

        static string Z(params object[] felder)
        {
            return string.Join("°", felder.Select(x => x is double d ? d.ToString(CultureInfo.InvariantCulture) : x is bool b ? (b ? "True" : "False") : Convert.ToString(x, CultureInfo.InvariantCulture))) + "°";
        }

        static object[] Zeit(DateTime t) { return new object[] { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second }; }

        static object[] Mit(params object[] teile)
        {
            return teile.SelectMany(t => t as object[] ?? new[] { t }).ToArray();
        }

        string PatientenVon(Einheit m)
        {
            var l = Patienten.Where(p => p.imEinsatz && p.versorger.Contains(m.id)).Select(p => p.id + "~" + p.name + ", " + p.vorname).ToList();
            return l.Count == 0 ? "-" : string.Join("~", l);
        }

        string Aufenthalt(Patient p)
        {
            if (p.MCaktiv) return MCs.First(m => m.id == p.MCid).name;
            if (p.imEinsatz && p.versorger.Count > 0) return string.Join(", ", p.versorger.Select(i => EM(i).funkruf));
            return "entlassen";
        }

        List<string> Liste(int cmd)
        {
            IEnumerable<string> r;
            switch (cmd)
            {
                case 101:
                    r = Patienten.Select(p => Z(p.id, p.name + ", " + p.vorname, p.geburt.Year == 1 ? "k.A." : p.geburt.ToString("dd.MM.yyyy"), p.einstufung, p.schlüssel, p.MCaktiv || p.imEinsatz ? 1 : 0, Aufenthalt(p)));
                    break;
                case 102:
                    r = Einheiten.Select(m => Z(m.id, m.status, m.funkruf, m.transport, m.typ, m.funk1, m.funk2, m.fms, m.issi, m.melder, m.abschnitt, PatientenVon(m), m.lat, m.lng, m.qualifikation, m.transport));
                    break;
                case 103:
                    r = Einsätze.Select(e => Z(e.id, e.objekt, e.straße, e.plz, e.ort, e.meldender, e.status, e.signal, e.stichwort, e.info, e.lat, e.lng));
                    break;
                case 104:
                    r = MCs.Select(m =>
                    {
                        var pl = Patienten.Where(p => p.MCid == m.id).Select(p => string.Join("~", p.id, p.name, p.vorname, p.einstufung, p.schlüssel, p.MCaktiv ? "True" : "False", p.Tid)).ToList();
                        return Z(m.id, m.name, m.abschnitt, m.funk1, m.funk2, m.rot, m.gelb, m.grün, m.qualifikation, pl.Count == 0 ? "-" : string.Join("~", pl), m.lat, m.lng);
                    });
                    break;
                case 105:
                    r = Markerliste.Select(k => Z(k.id, k.lat, k.lng, k.kategorie, k.text, k.verfasser));
                    break;
                case 108:
                    r = Transporte.Select(t => Z(t.Tid, t.typ, t.status, t.Pid, t.MCid, t.ZOid, t.ZOtext, t.ZOinfo, t.SoSi, t.RTH, t.RTHid, t.NAW, t.NAWid, t.NEF, t.NEFid, t.RTW, t.RTWid, t.KTW, t.KTWid, t.Taxi, t.qualifikation, t.Eid));
                    break;
                case 110:
                    r = ETB.Select(e => Z(Mit(e.id, Zeit(e.zeit), e.autoeintrag, e.verfasser, e.ereignis, e.bemerkung)));
                    break;
                case 111:
                    r = Abschnitte.Select(s => Z(s.id, s.name, s.funkruf, s.funk1, s.funk2, s.funk3, s.funk4, s.leiter, s.stvLeiter, s.tel1, s.tel2));
                    break;
                default:
                    r = Personal.Select(p => Z(p.id, p.name, p.vorname, p.abschnitt, p.ZOtyp, p.ZOid, p.MED, p.FÜ, p.telPrivat, p.telMobil, p.telDienst, p.info));
                    break;
            }
            var l = r.ToList();
            if (l.Count == 0)
                return cmd == 104 ? new List<string> { "104°4°0°°-1°°°0°0°0°0°-°0°0°" } : l;
            return l.Select((z, i) => cmd + "°" + (l.Count == 1 ? 4 : i == 0 ? 1 : i == l.Count - 1 ? 3 : 2) + "°" + z).ToList();
        }

        List<string> Gesamtliste()
        {
            var r = new List<string> { "106°" + Z(Veranstaltung) };
            r.AddRange(Diagnosen.Select(d => "2°" + Z(d.id, d.text)));
            r.AddRange(Krankenhäuser.Select(k => "3°" + Z(k.id, k.name, k.lat, k.lng, k.info)));
            r.AddRange(Rettungsmittelliste.Select(m => "107°" + Z(m.id, m.funkruf, m.funkkanal, m.art)));
            r.AddRange(Liste(111));
            r.AddRange(Liste(112));
            r.Add("29°");
            foreach (int l in new[] { 104, 102, 101, 103, 105, 108, 110 }) r.AddRange(Liste(l));
            r.AddRange(Chat.Select(n => "109°" + Z(n.cid, n.hh, n.mm, n.ss, n.name, n.text)));
            return r;
        }

        List<string> Paket(Einsatz e)
        {
            var r = new List<string> { "10°" + Z(Mit(e.id, e.status, e.objekt, e.lat, e.lng, e.straße, e.plz, e.ort, e.meldender, Zeit(e.zeit), e.info, e.signal, e.stichwort, e.SoSi)) };
            foreach (var m in Einheiten.Where(m => m.Eid == e.id))
            {
                var fü = Personal.Where(p => p.ZOtyp == 1 && p.ZOid == m.id && p.FÜ > 0).Select(p => p.FÜ).DefaultIfEmpty(0).Min();
                r.Add("11°" + Z(Mit(m.id, m.funkruf, m.funkruf, fü, m.status, Zeit(m.statuszeit), m.ZOtyp, m.ZOid, m.ZOtext)));
            }
            foreach (var p in Patienten.Where(p => p.Eid == e.id))
                r.Add("12°" + Z(p.id, p.name, p.vorname, p.schlüssel, p.imEinsatz, string.Concat(p.versorger.Select(i => EM(i).funkruf + "\n"))));
            r.Add("13°" + Z(e.id));
            return r;
        }

        // ---------------- rows C→S ----------------

        Einsatz E(int id) { return Einsätze.Find(x => x.id == id) ?? throw new Unbekannt("Einsatz " + id); }
        Einheit EM(int id) { return Einheiten.Find(x => x.id == id) ?? throw new Unbekannt("Einsatzmittel " + id); }
        Patient P(int id) { return Patienten.Find(x => x.id == id) ?? throw new Unbekannt("Patient " + id); }
        MedicalCenter MC(int id) { return MCs.Find(x => x.id == id) ?? throw new Unbekannt("MedicalCenter " + id); }
        Abschnitt AB(int id) { return Abschnitte.Find(x => x.id == id) ?? throw new Unbekannt("Abschnitt " + id); }
        Transport TR(int id) { return Transporte.Find(x => x.Tid == id) ?? throw new Unbekannt("Transport " + id); }
        Krankenhaus KH(int id) { return Krankenhäuser.Find(x => x.id == id) ?? throw new Unbekannt("Krankenhaus " + id); }
        int RM(int id) { return id == 0 || Rettungsmittelliste.Exists(x => x.id == id) ? id : throw new Unbekannt("Rettungsmittel " + id); }

        static int I(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        static int Zahl(string s) { return int.TryParse(s, out int i) ? i : 0; }
        static DateTime T(string[] f, int k) { return new DateTime(I(f[k]), I(f[k + 1]), I(f[k + 2]), I(f[k + 3]), I(f[k + 4]), I(f[k + 5])); }

        List<int> EMids(string s)
        {
            return s == "KEM" ? new List<int>() : s.Split('~').Select(x => EM(I(x)).id).Distinct().ToList();
        }

        static Patient PatientFelder(string[] f, int k)
        {
            return new Patient
            {
                name = f[k], vorname = f[k + 1], geburt = new DateTime(I(f[k + 2]), I(f[k + 3]), I(f[k + 4])), geschlecht = f[k + 5], straße = f[k + 6],
                plz = f[k + 7], ort = f[k + 8], telefon = f[k + 9], einstufung = I(f[k + 10]), schlüssel = I(f[k + 11]), info = f[k + 12]
            };
        }

        static Person PersonFelder(string[] f)
        {
            return new Person
            {
                name = f[2], vorname = f[3], MED = I(f[4]), FÜ = I(f[5]), abschnitt = I(f[6]), ZOtyp = I(f[7]), ZOid = I(f[8]),
                telPrivat = f[9], telMobil = f[10], telDienst = f[11], info = f[12]
            };
        }

        Patient NeuerPatient(Patient p)
        {
            p.id = Patienten.Count + 1;
            Patienten.Add(p);
            return p;
        }

        void NeuerETB(DateTime zeit, bool auto, string verfasser, string ereignis, string bemerkung)
        {
            ETB.Add(new ETBEintrag { id = ETB.Count + 1, zeit = zeit, autoeintrag = auto, verfasser = verfasser, ereignis = ereignis, bemerkung = bemerkung });
        }

        static void Entlassen(Einheit m)
        {
            m.Eid = 0;
            m.ZOtyp = 2;
            m.ZOid = 0;
            m.ZOtext = "k.A.";
        }

        void Beitreten(Antwort a, Einheit m, Einsatz e)
        {
            if (m.Eid != 0 && m.Eid != e.id)
            {
                a.e27.Add(m.Eid);
                Entlassen(m);
            }
            m.Eid = e.id;
            if (e.status == 0) e.status = 1;
        }

        static bool HatZiel(Einheit m)
        {
            return !(m.ZOtyp == 2 && (m.ZOtext == "k.A." || m.ZOtext == ""));
        }

        void Befehl(Antwort a, string[] f)
        {
            Einsatz e;
            Einheit m;
            Patient p;
            MedicalCenter mc;
            Transport t;
            switch (I(f[1]))
            {
                case 2:
                    a.sender.AddRange(Gesamtliste());
                    break;
                case 10:
                    a.sender.AddRange(Paket(E(I(f[2]))));
                    break;
                case 11:
                    e = new Einsatz { objekt = f[2], lat = D(f[3]), lng = D(f[4]), straße = f[5], plz = f[6], ort = f[7], meldender = f[8], zeit = T(f, 9), info = f[15], signal = I(f[16]), stichwort = f[17], SoSi = bool.Parse(f[18]) };
                    e.id = Einsätze.Count + 1;
                    Einsätze.Add(e);
                    a.sender.AddRange(Paket(e));
                    a.listen.Add(103);
                    break;
                case 12:
                {
                    e = E(I(f[2]));
                    double lat = D(f[4]), lng = D(f[5]);
                    DateTime zeit = T(f, 10);
                    int status = I(f[17]), signal = I(f[18]);
                    bool sosi = bool.Parse(f[20]);
                    e.objekt = f[3]; e.lat = lat; e.lng = lng; e.straße = f[6]; e.plz = f[7]; e.ort = f[8]; e.meldender = f[9]; e.zeit = zeit;
                    e.info = f[16]; e.status = status; e.signal = signal; e.stichwort = f[19]; e.SoSi = sosi;
                    a.listen.Add(103);
                    a.e27.Add(e.id);
                    break;
                }
                case 14:
                    e = E(I(f[2]));
                    m = EM(I(f[3]));
                    Beitreten(a, m, e);
                    a.listen.Add(102); a.listen.Add(103);
                    a.e27.Add(e.id);
                    break;
                case 15:
                {
                    e = E(I(f[2]));
                    m = EM(I(f[3]));
                    int status = I(f[4]);
                    DateTime zeit = T(f, 5);
                    var kopf = Z(Mit(e.id, m.id, Zeit(zeit), status));
                    var pats = Patienten.Where(x => x.Eid == e.id && x.imEinsatz).ToList();
                    if (status == 7 && !pats.Any(x => x.versorger.Contains(m.id)))
                    {
                        a.sender.AddRange(pats.Select((x, i) => "26°" + Z(x.id, x.name, x.vorname, i == 0 ? 1 : 0)));
                        a.sender.Add("25°" + kopf);
                        Log("Status 7 für " + m.funkruf + " abgelehnt: keine Patienten");
                    }
                    else if (status == 7 && !HatZiel(m))
                    {
                        a.sender.Add("24°" + kopf);
                        Log("Status 7 für " + m.funkruf + " abgelehnt: kein Zielort");
                    }
                    else
                    {
                        m.status = status;
                        m.statuszeit = zeit;
                    }
                    a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                }
                case 16:
                {
                    e = E(I(f[2]));
                    m = EM(I(f[3]));
                    int typ = I(f[4]);
                    if (f.Length > 6)
                    {
                        if (typ == 2) { m.ZOid = 0; m.ZOtext = f[5]; }
                        else { m.ZOid = typ == 0 ? MC(I(f[5])).id : KH(I(f[5])).id; m.ZOtext = ""; }
                        m.ZOtyp = typ;
                    }
                    a.e27.Add(e.id);
                    break;
                }
                case 17:
                case 56:
                {
                    e = E(I(f[2]));
                    var neu = PatientFelder(f, 3);
                    neu.versorger = EMids(f[16]);
                    neu.Eid = e.id;
                    neu.imEinsatz = true;
                    NeuerPatient(neu);
                    a.listen.Add(101); a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                }
                case 18:
                    p = P(I(f[2]));
                    a.sender.Add("15°" + Z(p.id, p.name, p.vorname, p.geburt.Year, p.geburt.Month, p.geburt.Day, p.geschlecht, p.straße, p.plz, p.ort, p.telefon,
                        p.einstufung, p.schlüssel, p.info, string.Join(", ", p.versorger.Select(i => EM(i).funkruf))));
                    break;
                case 19:
                {
                    p = P(I(f[2]));
                    var n = PatientFelder(f, 3);
                    p.name = n.name; p.vorname = n.vorname; p.geburt = n.geburt; p.geschlecht = n.geschlecht; p.straße = n.straße; p.plz = n.plz;
                    p.ort = n.ort; p.telefon = n.telefon; p.einstufung = n.einstufung; p.schlüssel = n.schlüssel; p.info = n.info;
                    a.listen.Add(101); a.listen.Add(104);
                    if (p.Eid != 0) a.e27.Add(p.Eid);
                    break;
                }
                case 20:
                    a.sender.AddRange(Liste(102));
                    a.sender.AddRange(Liste(104));
                    break;
                case 28:
                    e = E(I(f[2]));
                    p = P(I(f[3]));
                    p.versorger = EMids(f[4]);
                    a.listen.Add(101); a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                case 29:
                    m = EM(I(f[2]));
                    e = Einsätze.Find(x => x.id == m.Eid);
                    if (e != null) a.sender.AddRange(Paket(e));
                    break;
                case 30:
                {
                    m = EM(I(f[2]));
                    int status = I(f[3]), alt = m.Eid;
                    m.statuszeit = T(f, 4);
                    m.status = status;
                    if (status == 1 || status == 2 || status == 6) Entlassen(m);
                    a.listen.Add(102); a.listen.Add(103);
                    if (alt != 0) a.e27.Add(alt);
                    break;
                }
                case 31:
                    e = E(I(f[2]));
                    p = P(I(f[3]));
                    p.versorger = EMids(f[4]);
                    p.Eid = e.id;
                    p.imEinsatz = true;
                    a.listen.Add(101); a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                case 32:
                {
                    mc = MC(I(f[2]));
                    var neu = PatientFelder(f, 3);
                    neu.MCid = mc.id;
                    neu.MCaktiv = true;
                    NeuerPatient(neu);
                    a.listen.Add(101); a.listen.Add(104);
                    break;
                }
                case 33:
                    mc = MC(I(f[2]));
                    p = P(I(f[3]));
                    p.MCid = mc.id;
                    p.MCaktiv = true;
                    a.listen.Add(101); a.listen.Add(104);
                    break;
                case 34:
                {
                    MC(I(f[2]));
                    p = P(I(f[3]));
                    var notiz = f[4];
                    p.MCaktiv = false;
                    NeuerETB(DateTime.Now, true, a.von.name, notiz, "");
                    a.listen.Add(101); a.listen.Add(104); a.listen.Add(110);
                    break;
                }
                case 36:
                {
                    var n = new Chatnachricht { cid = a.von.cid, hh = f[2], mm = f[3], ss = f[4], name = f[5], text = f[6] };
                    Chat.Add(n);
                    a.alle.Add("109°" + Z(n.cid, n.hh, n.mm, n.ss, n.name, n.text));
                    break;
                }
                case 38:
                    NeuerETB(T(f, 2), false, f[8], f[9], f[10]);
                    a.listen.Add(110);
                    break;
                case 39:
                {
                    int id = I(f[2]);
                    var eintrag = ETB.Find(x => x.id == id) ?? throw new Unbekannt("ETB " + id);
                    eintrag.bemerkung = f[3];
                    a.listen.Add(110);
                    break;
                }
                case 40:
                {
                    e = E(I(f[2]));
                    double lat = D(f[3]), lng = D(f[4]);
                    e.lat = lat; e.lng = lng;
                    a.listen.Add(103);
                    a.e27.Add(e.id);
                    break;
                }
                case 53:
                    p = P(I(f[2]));
                    a.sender.Add("22°" + Z(p.id, p.name, p.vorname, p.geburt.Year, p.geburt.Month, p.geburt.Day, p.schlüssel, p.info));
                    break;
                case 54:
                {
                    p = P(I(f[2]));
                    mc = MC(I(f[3]));
                    int kh = I(f[4]);
                    t = new Transport
                    {
                        typ = 1, Pid = p.id, MCid = mc.id, ZOid = kh, ZOtext = kh == -1 ? "" : KH(kh).name, ZOinfo = bool.Parse(f[5]), SoSi = bool.Parse(f[6]),
                        RTH = bool.Parse(f[7]), NAW = bool.Parse(f[8]), NEF = bool.Parse(f[9]), RTW = bool.Parse(f[10]), KTW = bool.Parse(f[11]), Taxi = bool.Parse(f[12])
                    };
                    t.Tid = Transporte.Count + 1;
                    Transporte.Add(t);
                    p.Tid = t.Tid;
                    a.listen.Add(108); a.listen.Add(104);
                    a.alle.Add("23°");
                    break;
                }
                case 55:
                    e = E(I(f[2]));
                    m = EM(I(f[3]));
                    p = P(I(f[4]));
                    if (p.Eid != e.id) p.versorger = new List<int>();
                    if (!p.versorger.Contains(m.id)) p.versorger.Add(m.id);
                    p.Eid = e.id;
                    p.imEinsatz = true;
                    a.listen.Add(101); a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                case 57:
                    t = TR(I(f[2]));
                    p = P(t.Pid);
                    a.sender.Add("28°" + Z(t.Tid, t.typ, t.status, p.id, p.name, p.vorname, p.geburt.Year, p.geburt.Month, p.geburt.Day, p.schlüssel, p.info, t.MCid, t.ZOid, t.ZOtext,
                        t.ZOinfo, t.SoSi, t.RTH, t.RTHid, t.NAW, t.NAWid, t.NEF, t.NEFid, t.RTW, t.RTWid, t.KTW, t.KTWid, t.Taxi, t.qualifikation, t.Eid));
                    break;
                case 58:
                {
                    t = TR(I(f[2]));
                    int kh = I(f[5]);
                    var n = new Transport
                    {
                        Tid = t.Tid, typ = t.typ, Pid = t.Pid, qualifikation = t.qualifikation, Eid = t.Eid, status = I(f[3]), MCid = MC(I(f[4])).id, ZOid = kh,
                        ZOtext = kh == -1 ? "" : KH(kh).name, ZOinfo = bool.Parse(f[6]), SoSi = bool.Parse(f[7]), RTH = bool.Parse(f[8]), RTHid = RM(I(f[9])),
                        NAW = bool.Parse(f[10]), NAWid = RM(I(f[11])), NEF = bool.Parse(f[12]), NEFid = RM(I(f[13])), RTW = bool.Parse(f[14]), RTWid = RM(I(f[15])),
                        KTW = bool.Parse(f[16]), KTWid = RM(I(f[17])), Taxi = bool.Parse(f[18])
                    };
                    Transporte[Transporte.IndexOf(t)] = n;
                    a.listen.Add(108); a.listen.Add(104);
                    break;
                }
                case 59:
                {
                    m = EM(I(f[2]));
                    double lat = D(f[3]), lng = D(f[4]);
                    m.lat = lat; m.lng = lng;
                    a.listen.Add(102);
                    break;
                }
                case 60:
                    Abschnitte.Add(new Abschnitt { id = Abschnitte.Count + 1, name = f[2], funkruf = f[3], funk1 = f[4], funk2 = f[5], funk3 = f[6], funk4 = f[7], leiter = I(f[8]), stvLeiter = I(f[9]), tel1 = f[10], tel2 = f[11] });
                    a.listen.Add(111);
                    break;
                case 61:
                {
                    var s = AB(I(f[2]));
                    int leiter = I(f[9]), stv = I(f[10]);
                    s.name = f[3]; s.funkruf = f[4]; s.funk1 = f[5]; s.funk2 = f[6]; s.funk3 = f[7]; s.funk4 = f[8]; s.leiter = leiter; s.stvLeiter = stv; s.tel1 = f[11]; s.tel2 = f[12];
                    a.listen.Add(111);
                    break;
                }
                case 62:
                    MCs.Add(new MedicalCenter
                    {
                        id = MCs.Count + 1, name = f[2], funk1 = f[3], funk2 = f[4], rot = Zahl(f[5]), gelb = Zahl(f[6]), grün = Zahl(f[7]), qualifikation = I(f[8]),
                        abschnitt = AB(I(f[9])).id, lat = D(Veranstaltung[3]), lng = D(Veranstaltung[4])
                    });
                    a.listen.Add(104);
                    break;
                case 63:
                {
                    mc = MC(I(f[2]));
                    int q = I(f[9]);
                    mc.name = f[3]; mc.funk1 = f[4]; mc.funk2 = f[5]; mc.rot = Zahl(f[6]); mc.gelb = Zahl(f[7]); mc.grün = Zahl(f[8]);
                    if (q >= 0) mc.qualifikation = q;
                    a.listen.Add(104);
                    break;
                }
                case 64:
                    Einheiten.Add(new Einheit
                    {
                        id = Einheiten.Count + 1, funkruf = f[2], transport = bool.Parse(f[3]), typ = f[4], funk1 = f[5], funk2 = f[6], fms = f[7], issi = f[8], melder = f[9],
                        qualifikation = I(f[10]), abschnitt = AB(I(f[11])).id, status = 6, lat = D(Veranstaltung[3]), lng = D(Veranstaltung[4])
                    });
                    a.listen.Add(102);
                    break;
                case 65:
                {
                    m = EM(I(f[2]));
                    bool transport = bool.Parse(f[4]);
                    int q = I(f[11]);
                    m.funkruf = f[3]; m.transport = transport; m.typ = f[5]; m.funk1 = f[6]; m.funk2 = f[7]; m.fms = f[8]; m.issi = f[9]; m.melder = f[10];
                    if (q >= 0) m.qualifikation = q;
                    a.listen.Add(102);
                    break;
                }
                case 66:
                {
                    var n = PersonFelder(f);
                    if (n.abschnitt != -1) AB(n.abschnitt);
                    n.id = Personal.Count + 1;
                    Personal.Add(n);
                    a.listen.Add(112);
                    break;
                }
                case 67:
                {
                    int id = I(f[13]);
                    var alt = Personal.Find(x => x.id == id) ?? throw new Unbekannt("Person " + id);
                    var n = PersonFelder(f);
                    if (n.abschnitt != -1) AB(n.abschnitt);
                    n.id = id;
                    if (n.MED < 0) n.MED = alt.MED;
                    if (n.FÜ < 0) n.FÜ = alt.FÜ;
                    Personal[Personal.IndexOf(alt)] = n;
                    a.listen.Add(112);
                    break;
                }
                case 68:
                {
                    t = TR(I(f[2]));
                    mc = MC(I(f[3]));
                    int ziel = I(f[4]);
                    if (ziel != -1) MC(ziel);
                    bool info = bool.Parse(f[6]), sosi = bool.Parse(f[7]);
                    var ems = Enumerable.Range(0, I(f[8])).Select(i => EM(I(f[9 + i]))).ToList();
                    t.MCid = mc.id; t.ZOid = ziel; t.ZOtext = f[5]; t.ZOinfo = info; t.SoSi = sosi;
                    if (ems.Count > 0)
                    {
                        p = Patienten.Find(x => x.id == t.Pid);
                        e = new Einsatz { id = Einsätze.Count + 1, objekt = f[5], status = 1, lat = mc.lat, lng = mc.lng, SoSi = sosi, signal = p?.schlüssel ?? 0,
                            info = "Transport " + t.Tid + (p != null ? ": " + p.name + ", " + p.vorname : "") };
                        Einsätze.Add(e);
                        foreach (var x in ems) Beitreten(a, x, e);
                        t.Eid = e.id;
                        t.status = 2;
                    }
                    a.listen.Add(108); a.listen.Add(102); a.listen.Add(103);
                    break;
                }
                case 69:
                    p = P(I(f[2]));
                    a.sender.Add("30°" + Z(p.id, p.name, p.vorname, p.geburt.Year, p.geburt.Month, p.geburt.Day, p.schlüssel, p.info));
                    break;
                case 70:
                {
                    e = E(I(f[2]));
                    int status = I(f[3]);
                    foreach (var x in Einheiten.Where(x => x.Eid == e.id)) { x.status = status; x.statuszeit = DateTime.Now; }
                    a.listen.Add(102);
                    a.e27.Add(e.id);
                    break;
                }
                case 71:
                    t = TR(I(f[2]));
                    t.status = I(f[3]);
                    a.listen.Add(108); a.listen.Add(104);
                    break;
                case 72:
                {
                    p = P(I(f[2]));
                    mc = MC(I(f[3]));
                    int ziel = I(f[4]);
                    if (ziel != -1) MC(ziel);
                    t = new Transport { typ = 2, Pid = p.id, MCid = mc.id, ZOid = ziel, ZOtext = f[5], ZOinfo = bool.Parse(f[6]), SoSi = bool.Parse(f[7]), qualifikation = I(f[8]) };
                    t.Tid = Transporte.Count + 1;
                    Transporte.Add(t);
                    p.Tid = t.Tid;
                    a.listen.Add(108); a.listen.Add(104);
                    a.alle.Add("23°");
                    break;
                }
                case 73:
                {
                    mc = MC(I(f[2]));
                    double lat = D(f[3]), lng = D(f[4]);
                    mc.lat = lat; mc.lng = lng;
                    a.listen.Add(104);
                    break;
                }
                case 74:
                {
                    e = E(I(f[2]));
                    p = P(I(f[3]));
                    var notiz = f[4];
                    p.imEinsatz = false;
                    NeuerETB(DateTime.Now, true, a.von.name, notiz, "");
                    a.listen.Add(101); a.listen.Add(110);
                    a.e27.Add(e.id);
                    break;
                }
                case 81:
                {
                    bool istEM = bool.Parse(f[2]), istMC = bool.Parse(f[3]);
                    int id = I(f[4]), abschnitt = AB(I(f[5])).id;
                    if (istEM) { EM(id).abschnitt = abschnitt; a.listen.Add(102); }
                    else if (istMC) { MC(id).abschnitt = abschnitt; a.listen.Add(104); }
                    else throw new Unbekannt("Ziel von 81");
                    a.k29 = true;
                    break;
                }
                default:
                    throw new Unbekannt("Befehl " + f[1]);
            }
        }
    }
}
