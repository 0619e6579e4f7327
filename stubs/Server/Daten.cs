// Replacement for the dispatch server of the client in src/ (protocol.md §6), not the original program:
// the server's in-memory data and the loading of users.txt and seed.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ObroTiaServer
{
    public partial class Server
    {
        public class Einsatz { public int id, status, signal; public string objekt = "", straße = "", plz = "", ort = "", meldender = "", info = "", stichwort = ""; public double lat, lng; public DateTime zeit = DateTime.Now; public bool SoSi; }
        public class Einheit { public int id, status = 6, abschnitt = -1, qualifikation, Eid, ZOtyp = 2, ZOid; public string funkruf = "", typ = "", funk1 = "", funk2 = "", fms = "", issi = "", melder = "", ZOtext = "k.A."; public bool transport; public double lat, lng; public DateTime statuszeit = DateTime.Now; }
        public class Patient { public int id, einstufung = 3, schlüssel, Eid, MCid, Tid = -1; public string name = "", vorname = "", geschlecht = "?", straße = "", plz = "", ort = "", telefon = "", info = ""; public DateTime geburt = DateTime.MinValue; public List<int> versorger = new List<int>(); public bool imEinsatz, MCaktiv; }
        public class MedicalCenter { public int id, abschnitt, rot, gelb, grün, qualifikation; public string name = "", funk1 = "", funk2 = ""; public double lat, lng; }
        public class Abschnitt { public int id, leiter = -1, stvLeiter = -1; public string name = "", funkruf = "", funk1 = "", funk2 = "", funk3 = "", funk4 = "", tel1 = "", tel2 = ""; }
        public class Person { public int id, abschnitt = -1, ZOtyp = -1, ZOid, MED, FÜ; public string name = "", vorname = "", telPrivat = "", telMobil = "", telDienst = "", info = ""; }
        public class Transport { public int Tid, typ, status = 1, Pid, MCid, ZOid = -1, RTHid, NAWid, NEFid, RTWid, KTWid, qualifikation, Eid; public string ZOtext = ""; public bool ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi; }
        public class ETBEintrag { public int id; public DateTime zeit; public bool autoeintrag; public string verfasser = "", ereignis = "", bemerkung = ""; }
        public class Chatnachricht { public int cid; public string hh, mm, ss, name, text; }
        public class Marker { public int id, kategorie; public double lat, lng; public string text = "", verfasser = ""; }
        public class Diagnose { public int id; public string text; }
        public class Krankenhaus { public int id; public string name, info; public double lat, lng; }
        public class Rettungsmittel { public int id, art; public string funkruf, funkkanal; }

        /// <summary>Lock for every list below; hold it while reading them from another thread.</summary>
        public readonly object Sperre = new object();
        /// <summary>Fields 1-7 of message 106: Veranstaltung, Objekt, Ort, lat, lng, Veranstalter, Telefon.</summary>
        public string[] Veranstaltung = { "", "", "", "0", "0", "", "" };
        public readonly List<Diagnose> Diagnosen = new List<Diagnose>();
        public readonly List<Krankenhaus> Krankenhäuser = new List<Krankenhaus>();
        public readonly List<Rettungsmittel> Rettungsmittelliste = new List<Rettungsmittel>();
        public readonly List<Abschnitt> Abschnitte = new List<Abschnitt>();
        public readonly List<Person> Personal = new List<Person>();
        public readonly List<MedicalCenter> MCs = new List<MedicalCenter>();
        public readonly List<Einheit> Einheiten = new List<Einheit>();
        public readonly List<Patient> Patienten = new List<Patient>();
        public readonly List<Einsatz> Einsätze = new List<Einsatz>();
        public readonly List<Marker> Markerliste = new List<Marker>();
        public readonly List<Transport> Transporte = new List<Transport>();
        public readonly List<ETBEintrag> ETB = new List<ETBEintrag>();
        public readonly List<Chatnachricht> Chat = new List<Chatnachricht>();
        /// <summary>user name → { password, display name }</summary>
        public readonly Dictionary<string, string[]> Benutzer = new Dictionary<string, string[]>();

        static double D(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        static IEnumerable<string[]> Zeilen(string datei)
        {
            return File.ReadAllLines(datei).Select(z => z.Trim()).Where(z => z.Length > 0 && !z.StartsWith("#")).Select(z => z.Split(';'));
        }

        void Laden(string verzeichnis)
        {
            foreach (var f in Zeilen(Path.Combine(verzeichnis, "users.txt")))
                Benutzer[f[0]] = new[] { f[1], f[2] };
            foreach (var f in Zeilen(Path.Combine(verzeichnis, "seed.txt")))
            {
                switch (f[0])
                {
                    case "veranstaltung": Veranstaltung = f.Skip(1).Take(7).ToArray(); break;
                    case "diagnose": Diagnosen.Add(new Diagnose { id = int.Parse(f[1]), text = f[2] }); break;
                    case "krankenhaus": Krankenhäuser.Add(new Krankenhaus { id = Krankenhäuser.Count + 1, name = f[1], lat = D(f[2]), lng = D(f[3]), info = f[4] }); break;
                    case "rettungsmittel": Rettungsmittelliste.Add(new Rettungsmittel { id = Rettungsmittelliste.Count + 1, funkruf = f[1], funkkanal = f[2], art = int.Parse(f[3]) }); break;
                    case "abschnitt":
                        Abschnitte.Add(new Abschnitt { id = Abschnitte.Count + 1, name = f[1], funkruf = f[2], funk1 = f[3], funk2 = f[4], funk3 = f[5], funk4 = f[6], tel1 = f[7], tel2 = f[8] });
                        break;
                    case "mc":
                        MCs.Add(new MedicalCenter { id = MCs.Count + 1, name = f[1], abschnitt = int.Parse(f[2]), funk1 = f[3], funk2 = f[4], rot = int.Parse(f[5]), gelb = int.Parse(f[6]), grün = int.Parse(f[7]), qualifikation = int.Parse(f[8]), lat = D(f[9]), lng = D(f[10]) });
                        break;
                    case "einheit":
                        Einheiten.Add(new Einheit { id = Einheiten.Count + 1, funkruf = f[1], typ = f[2], transport = bool.Parse(f[3]), funk1 = f[4], funk2 = f[5], fms = f[6], issi = f[7], melder = f[8], qualifikation = int.Parse(f[9]), abschnitt = int.Parse(f[10]), status = int.Parse(f[11]), lat = D(f[12]), lng = D(f[13]) });
                        break;
                    case "person":
                        Personal.Add(new Person { id = Personal.Count + 1, name = f[1], vorname = f[2], abschnitt = int.Parse(f[3]), ZOtyp = int.Parse(f[4]), ZOid = int.Parse(f[5]), MED = int.Parse(f[6]), FÜ = int.Parse(f[7]), telPrivat = f[8], telMobil = f[9], telDienst = f[10], info = f[11] });
                        break;
                    case "marker": Markerliste.Add(new Marker { id = Markerliste.Count + 1, lat = D(f[1]), lng = D(f[2]), kategorie = int.Parse(f[3]), text = f[4], verfasser = f[5] }); break;
                    default: Log("seed.txt: unbekannte Zeile " + string.Join(";", f)); break;
                }
            }
        }
    }
}
