/*
 * Reads server messages from the TCP stream and applies them to the client's state. The read is
 * asynchronous: a one-byte read supplies a size prefix, and the method then reads chunks until one
 * contains "*\0". It splits the text into rows by '^' and fields by '°', and uses each row's
 * leading command number to update SANobjects collections, the current einsatz, or form controls
 * (through Invoke when off the UI thread). Replies gathered during the pass are joined, sent with
 * sendstring, and a new one-byte read is started with this method as its callback, which keeps the
 * receive loop alive. Many list commands carry an "art" field: 1 or 4 clears the list before
 * adding, 3 or 4 refreshes the views after adding, and any other value only appends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using GMap.NET;

namespace ObroTia
{
public partial class MainForm : Form
{
/// <summary>
/// Callback for the one-byte BeginRead at the end of this method, so tcpByte[0] holds the size
/// prefix in units of 1024 bytes; a prefix of 4, for example, gives a 4096-byte read buffer.
/// </summary>
void newServerInput(IAsyncResult result)
{
// temporäres Tabellenlesearray
int bytesToRead = tcpByte[0] * 1024;
// The array is replaced after the prefix has been used. The closing BeginRead reuses this larger
// array and writes only index 0.
tcpByte = new byte[bytesToRead];
string tableString = "";
try // lese in tcpByte den Stream, reagiere, falls Exception
{
// 0 gelesene Bytes: die Verbindung ist geschlossen, nicht weiter lesen
if (Stream.EndRead(result) == 0) return;
// mache, bis letzte Nachricht mit '*' abgeschlossen
bool finished = false;
do
{
// Read can return fewer bytes than requested, so each chunk is decoded using its own count
// gelesen.
int gelesen = Stream.Read(tcpByte, 0, bytesToRead);
if (gelesen == 0) return;
if (Encoding.Default.GetString(tcpByte, 0, gelesen).Contains("*\0")) finished = true;
// NUL padding is stripped. The '*' end marker stays in the text, so a row made up only of it fails
// the command parse below and is skipped.
tableString += Encoding.Default.GetString(tcpByte, 0, gelesen).Replace("\0", "");
} while (!finished);
}
catch
{
// Any exception from EndRead or Read ends up here. The message box blocks until it is closed, and
// the process then exits with code 0.
MessageBox.Show("ERROR\n\nDer Server wurde beendet oder die Verbindung ist abgebrochen.\nDas Programmm wird beendet.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
Environment.Exit(0);
}
// The rows are split from the whole collected text, so a row that spanned two chunks is already
// joined again.
string[] rows = tableString.Split('^');// gib Tabelle nach '^' in Zeilen aufgeteilt raus
// Bearbeite Tabelle
int command = -1;
// Replies are collected here and sent in one batch after every row has been handled; command 27 is
// the only case that adds to it.
List<string> tcpIPsend = new List<string>();
for (int i = 0; i < rows.Length; i++)// Bearbeite jede Zeile
{
// Field 0 is the command number and the other fields are its arguments in fixed positions;
// "3°7°Name°..." is command 3 with id 7.
string[] dataRows = rows[i].Split('°');
try
{
// A row whose first field is not an integer, including an empty row, is skipped by the continue
// below.
command = Int32.Parse(dataRows[0]);
}
catch
{
continue;
}
try
{
// Commands 4 to 9, 14, 16, 19 and 20 are accepted but do nothing here, and numbers with no case
// are ignored.
switch(command)
{
#region *Kommando 4 *
case 4:
break;
#endregion
#region *Kommando 5 *
case 5:
break;
#endregion
#region *Kommando 6 *
case 6:
break;
#endregion
#region *Kommando 7 *
case 7: break;
#endregion
#region *Kommando 8 *
case 8:
break;
#endregion
#region *Kommando 9 *
case 9:
break;
#endregion
#region *Kommando 14*
case 14:
break;
#endregion
#region *Kommando 16*
case 16:
break;
#endregion
#region *Kommando 19*
case 19:
break;
#endregion
#region *Kommando 20*
case 20: break;
#endregion
#region *Kommando 100*
case 100: // Testsignal
// MessageBox.Show blocks this receive thread until it is closed, so later rows and the next read
// wait for it.
MessageBox.Show("Testsignal 1 erhalten ;-)");
break;
#endregion
#region *Kommando 2* // Diagnoseschlüssel
case 2:
// Two separate Diagnoseschlüssel objects are built from the same fields, one for
// SANobjects.diagnose and one for the combo box.
SANobjects.diagnose.Add(new Diagnoseschlüssel(Int32.Parse(dataRows[1]), dataRows[2]));
if (this.InvokeRequired)
{
this.Invoke(new MethodInvoker(delegate()
{
cobxDiagnose.Items.Add(new Diagnoseschlüssel(Int32.Parse(dataRows[1]), dataRows[2]));
}));
}
else
cobxDiagnose.Items.Add(new Diagnoseschlüssel(Int32.Parse(dataRows[1]), dataRows[2]));
break;
#endregion
#region *Kommando 3* // Empfängt Krankenhäuser
case 3:
// Hospitals are only appended, with no clear and no art field, so sending them again adds them
// again.
Krankenhaus KH = new Krankenhaus();
KH.id = Int32.Parse(dataRows[1]);
KH.name = dataRows[2];
KH.xPos = Double.Parse(dataRows[3]);
KH.yPos = Double.Parse(dataRows[4]);
KH.info = dataRows[5];
SANobjects.krankenhäuser.Add(KH);
break;
#endregion
#region *Kommando 111* // Einsatznachricht mit Einsatzabschnitt
case 111:
Einsatzabschnitt Abschnitt = new Einsatzabschnitt();
// Field 1 is a mode that goes to EAsync together with the section, and the section's own fields
// start at index 2.
int artAbschnitt = Int32.Parse(dataRows[1]);
Abschnitt.id = Int32.Parse(dataRows[2]);
Abschnitt.name = dataRows[3];
Abschnitt.funkruf = dataRows[4];
Abschnitt.funkkanal1 = dataRows[5];
Abschnitt.funkkanal2 = dataRows[6];
Abschnitt.funkkanal3 = dataRows[7];
Abschnitt.funkkanal4 = dataRows[8];
Abschnitt.Leiter = Int32.Parse(dataRows[9]);
Abschnitt.stvLeiter = Int32.Parse(dataRows[10]);
Abschnitt.telefon1 = dataRows[11];
Abschnitt.telefon2 = dataRows[12];
EAsync(Abschnitt, artAbschnitt);
break;
#endregion
#region *Kommando 10* // Empfängt Einsatz
case 10:
// Replaces the shared einsatz; commands 11 and 12 add their ids to whichever einsatz the latest
// command 10 created.
einsatz = new Einsatz();
einsatz.id = Int32.Parse(dataRows[1]);
lEid = einsatz.id;
einsatz.status = Int32.Parse(dataRows[2]);
einsatz.objekt = dataRows[3];
einsatz.xPos = Double.Parse(dataRows[4]);
einsatz.yPos = Double.Parse(dataRows[5]);
einsatz.straße = dataRows[6];
einsatz.postleitzahl = dataRows[7];
einsatz.ort = dataRows[8];
einsatz.meldender = dataRows[9];
// Fields 10 to 15 are year, month, day, hour, minute and second. An impossible date throws
// ArgumentOutOfRangeException, which is caught below and drops the whole row.
einsatz.time = new DateTime(Int32.Parse(dataRows[10]), Int32.Parse(dataRows[11]), Int32.Parse(dataRows[12]), Int32.Parse(dataRows[13]), Int32.Parse(dataRows[14]), Int32.Parse(dataRows[15]));
einsatz.info = dataRows[16];
einsatz.signal = Convert.ToInt32(dataRows[17]);
einsatz.stichwort = dataRows[18];
// Convert.ToBoolean accepts only "True" or "False" text, case ignored; anything else throws
// FormatException and the row is skipped.
einsatz.SoSi = Convert.ToBoolean(dataRows[19]);
EinsatzTextAkt();
break;
#endregion
#region *Kommando 11* // Empfängt Einsatzmittel
case 11:
lbxItemEinsatzmittel tEM = new lbxItemEinsatzmittel();
tEM.id = Int32.Parse(dataRows[1]);
tEM.name = dataRows[2];
tEM.funkruf = dataRows[3];
tEM.FÜqualifikation = Int32.Parse(dataRows[4]);
tEM.status = Int32.Parse(dataRows[5]);
tEM.statuszeit = new DateTime(Int32.Parse(dataRows[6]), Int32.Parse(dataRows[7]), Int32.Parse(dataRows[8]), Int32.Parse(dataRows[9]), Int32.Parse(dataRows[10]), Int32.Parse(dataRows[11]));
tEM.ZOtyp = Int32.Parse(dataRows[12]);
tEM.ZOid = Int32.Parse(dataRows[13]);
tEM.ZOtext = dataRows[14];
// The id goes into the einsatz's list and the full item goes to addEM for display.
einsatz.einsatzmittel.Add(tEM.id);
addEM(tEM);
break;
#endregion
#region *Kommando 12* // Empfängt Patienten
case 12:
lbxItemPatient tPAT = new lbxItemPatient();
tPAT.id = Int32.Parse(dataRows[1]);
tPAT.name = dataRows[2];
tPAT.vorname = dataRows[3];
tPAT.schlüssel = Int32.Parse(dataRows[4]);
tPAT.status = bool.Parse(dataRows[5]);
tPAT.versorger = dataRows[6];
einsatz.patienten.Add(tPAT.id);
addPAT(tPAT);
break;
#endregion
#region *Kommando 13* // EID zum Einsatz
case 13:		// Empfängt EID für Einsatz
string eidText = dataRows[1];
addEid(eidText);
break;
#endregion
#region *Kommando 15* // Empfängt Patientendaten zum Nachtragen
case 15:
Patient PATmore = new Patient();
PATmore.id = Int32.Parse(dataRows[1]);
PATmore.name = dataRows[2];
PATmore.vorname = dataRows[3];
// The date of birth uses fields 4 to 6 as year, month and day.
PATmore.geburtsdatum = new DateTime(Int32.Parse(dataRows[4]), Int32.Parse(dataRows[5]), Int32.Parse(dataRows[6]));
PATmore.geschlecht = dataRows[7];
PATmore.straße = dataRows[8];
PATmore.postleitzahl = dataRows[9];
PATmore.ort = dataRows[10];
PATmore.telefon = dataRows[11];
PATmore.einstufung = Int32.Parse(dataRows[12]);
PATmore.schlüssel = Int32.Parse(dataRows[13]);
PATmore.info = dataRows[14];
// Newlines are removed from the team text before it gets its prefix.
PATmore.betreuerText = "Einsatzmittel: " + dataRows[15].Replace("\n", "");
PatEditLoad(PATmore);
break;
#endregion
#region *Kommando 17* // Empfängt Einsatzmittel
case 17:
Einsatzmittel EM = new Einsatzmittel();
EM.id = Int32.Parse(dataRows[1]);
EM.status = Int32.Parse(dataRows[2]);
EM.typ = dataRows[3];
EM.funkruf = dataRows[4];
EM.transport = Convert.ToBoolean(dataRows[5]);
EM.funkkanal1 = dataRows[6];
EM.funkkanal2 = dataRows[7];
EM.fms = dataRows[8];
EM.melder = dataRows[9];
// Member ids are separated by '~'; a first entry of "KM" leaves the member list empty.
string[] idstrings = dataRows[10].Split('~');
if (idstrings[0] != "KM")
{
for (int n = 0; n < idstrings.Length; n++)
EM.Member.Add(Int32.Parse(idstrings[n]));
}
break;
#endregion
#region *Kommando 18* // Empfängt Medizentrum
case 18:
MedicalCenter MC = new MedicalCenter();
MC.id = Int32.Parse(dataRows[1]);
MC.name = dataRows[2];
MC.funkkanal1 = dataRows[3];
MC.funkkanal2 = dataRows[4];
MC.PLÄTZErot = Int32.Parse(dataRows[5]);
MC.PLÄTZEgelb = Int32.Parse(dataRows[6]);
MC.PLÄTZEgrün = Int32.Parse(dataRows[7]);
// Same '~' list with the "KM" check as in command 17, here for the center's members.
string[] idlist = dataRows[8].Split('~');
if (idlist[0] != "KM")
{
for (int n = 0; n < idlist.Length; n++)
MC.Member.Add(Int32.Parse(idlist[n]));
}
break;
#endregion
#region *Kommando 109* // Empfängt Chatnachricht
case 109:
int senderID = Int32.Parse(dataRows[1]);
// Only the time of day is sent, so the date part is fixed at year 1, January 1.
DateTime time = new DateTime(1, 1, 1, Int32.Parse(dataRows[2]), Int32.Parse(dataRows[3]), Int32.Parse(dataRows[4]));
string absender = dataRows[5];
string nachricht = dataRows[6];
SANobjects.Chat.Add(new Nachricht(senderID, time, absender, nachricht));
// The connection's own messages are stored in SANobjects.Chat but never shown again. Messages from
// others go to the chat window if it is open, and otherwise switch the chat icon to the
// new-message image.
if (senderID != tcpIPconnectionID)		// Nachrichten anderer Leute start
{
if (chat.shown)
chat.newMessage(time, absender, nachricht);
else if (senderID != tcpIPconnectionID)
{
if (this.InvokeRequired)
this.Invoke(new MethodInvoker(delegate()
{
pictChat.Image = ObroTia.Properties.Resources.Chat_Nachricht;
}));
else
pictChat.Image = ObroTia.Properties.Resources.Chat_Nachricht;
}
}	// Nachrichten anderer Leute ende
break;
#endregion
#region *Kommando 110*
case 110:
ETB ETBmore = new ETB();
// art uses the same values as the overview commands: 1 or 4 clears SANobjects.ETB first, and 3 or
// 4 calls ETBupdate after the add.
int art = Int32.Parse(dataRows[1]);
ETBmore.id = Int32.Parse(dataRows[2]);
ETBmore.zeit = new DateTime(Int32.Parse(dataRows[3]), Int32.Parse(dataRows[4]), Int32.Parse(dataRows[5]), Int32.Parse(dataRows[6]), Int32.Parse(dataRows[7]), Int32.Parse(dataRows[8]));
ETBmore.autoeintrag = bool.Parse(dataRows[9]);
ETBmore.verfasser = dataRows[10];
ETBmore.ereignis = dataRows[11];
ETBmore.bemerkung = dataRows[12];
if (art == 1 || art == 4)
SANobjects.ETB.Clear();
SANobjects.ETB.Add(ETBmore);
if (art == 3 || art == 4)
ETBupdate();
break;
#endregion
#region *Kommando 21* // Empfängt GIS-Marker
case 21: // Add GIS Marker to List
GISmarker tInfoMarker = new GISmarker();
tInfoMarker.id = Convert.ToInt32(dataRows[1]);
tInfoMarker.pos.Lat = Convert.ToDouble(dataRows[2]);
tInfoMarker.pos.Lng = Convert.ToDouble(dataRows[3]);
tInfoMarker.kategorie = Convert.ToInt32(dataRows[4]);
tInfoMarker.text = dataRows[5];
tInfoMarker.verfasser = dataRows[6];
// An open map gets the marker at once; the list keeps it whether or not the map is shown.
if (Karte.shown)
Karte.newInfoMarker(tInfoMarker);
SANobjects.GISmarker.Add(tInfoMarker);
break;
#endregion
#region *Kommando 22* // Empfängt neuen Transport
case 22:
Patient transportPatient = new Patient();
transportPatient.id = Convert.ToInt32(dataRows[1]);
transportPatient.name = dataRows[2];
transportPatient.vorname = dataRows[3];
transportPatient.geburtsdatum = new DateTime(Int32.Parse(dataRows[4]), Int32.Parse(dataRows[5]), Int32.Parse(dataRows[6]));
transportPatient.schlüssel = Convert.ToInt32(dataRows[7]);
transportPatient.info = dataRows[8];
newTransport(transportPatient);
break;
#endregion
#region *Kommando 23* // Empfängt Meldung neuer Transportanforderung
case 23:
if(this.InvokeRequired)
{
this.Invoke((MethodInvoker)delegate
{
pictTransport.Image = ObroTia.Properties.Resources.Transport_Neu;
});
}
else
pictTransport.Image = ObroTia.Properties.Resources.Transport_Neu;
// Play notification
SystemSounds.Hand.Play();
break;
#endregion
#region *Kommando 24*	// Empfängt Meldung über fehlenden Zielort eines Transports
case 24:
// Eid, EMid, t and Status are declared in this case and assigned again in case 25, because all
// switch sections share one scope.
int Eid = Convert.ToInt32(dataRows[1]);
int EMid = Convert.ToInt32(dataRows[2]);
DateTime t = new DateTime(int.Parse(dataRows[3]), int.Parse(dataRows[4]), int.Parse(dataRows[5]), int.Parse(dataRows[6]), int.Parse(dataRows[7]), int.Parse(dataRows[8]));
int Status = Convert.ToInt32(dataRows[9]);
fehlenderZielort(Eid, EMid, t, Status);
break;
#endregion
#region *Kommando 25*	// Empfängt Meldung über fehlenden Patienten
case 25:
Eid = Convert.ToInt32(dataRows[1]);
EMid = Convert.ToInt32(dataRows[2]);
t = new DateTime(int.Parse(dataRows[3]), int.Parse(dataRows[4]), int.Parse(dataRows[5]), int.Parse(dataRows[6]), int.Parse(dataRows[7]), int.Parse(dataRows[8]));
Status = Convert.ToInt32(dataRows[9]);
fehlendePatienten(Eid, EMid, t, Status);
break;
#endregion
#region *Kommando 26*	// Empfängt Patient für Team
case 26:
lbxItemPatient tPatient = new lbxItemPatient();
tPatient.id = Convert.ToInt32(dataRows[1]);
tPatient.name = dataRows[2];
tPatient.vorname = dataRows[3];
tPatient.schlüssel = Convert.ToInt32(dataRows[4]);
Ptrans(tPatient);
break;
#endregion
#region *Kommando 27*	// Empfängt Anweisung, einsatzformular zu senden
case 27:
int einsatzAender = Convert.ToInt32(dataRows[1]);
// Only when Eupdatecheck approves the einsatz id is a reply queued. With connection id 5 and
// einsatz 42 the reply is "5°10°42°".
if (!Eupdatecheck(einsatzAender)) break;
string newMessage = tcpIPconnectionID.ToString() + "°10°" + einsatzAender.ToString() + "°";
tcpIPsend.Add(newMessage);
break;
#endregion
#region *Kommando 28*	// Empfängt Transport
case 28:
Transport tTransport = new Transport();
Patient tPAtransport = new Patient();
// The transport fields and the patient fields are mixed in one row: 4 to 11 belong to the patient
// and the rest to the transport.
tTransport.Tid = Int32.Parse(dataRows[1]);
tTransport.typ = Int32.Parse(dataRows[2]);
tTransport.status = Int32.Parse(dataRows[3]);
tPAtransport.id = Int32.Parse(dataRows[4]);
tPAtransport.name = dataRows[5];
tPAtransport.vorname = dataRows[6];
tPAtransport.geburtsdatum = new DateTime(Int32.Parse(dataRows[7]), Int32.Parse(dataRows[8]), Int32.Parse(dataRows[9]));
tPAtransport.schlüssel = Int32.Parse(dataRows[10]);
tPAtransport.info = dataRows[11];
tTransport.MCid = Int32.Parse(dataRows[12]);
tTransport.ZOid = Int32.Parse(dataRows[13]);
tTransport.ZOtext = dataRows[14];
tTransport.ZOinfo = bool.Parse(dataRows[15]);
tTransport.SoSi = bool.Parse(dataRows[16]);
tTransport.RTH = bool.Parse(dataRows[17]);
tTransport.RTHid = Int32.Parse(dataRows[18]);
tTransport.NAW = bool.Parse(dataRows[19]);
tTransport.NAWid = Int32.Parse(dataRows[20]);
tTransport.NEF = bool.Parse(dataRows[21]);
tTransport.NEFid = Int32.Parse(dataRows[22]);
tTransport.RTW = bool.Parse(dataRows[23]);
tTransport.RTWid = Int32.Parse(dataRows[24]);
tTransport.KTW = bool.Parse(dataRows[25]);
tTransport.KTWid = Int32.Parse(dataRows[26]);
tTransport.Taxi = bool.Parse(dataRows[27]);
tTransport.Qualifikation = Int32.Parse(dataRows[28]);
tTransport.Eid = Int32.Parse(dataRows[29]);
// typ 1 opens the external transport editor, and every other typ opens the internal one.
if (tTransport.typ == 1)
extTransportEdit(tTransport, tPAtransport);
else
intTransportEdit(tTransport, tPAtransport);
break;
#endregion
#region *Kommando 29* // Empfängt Listenupdate für Einsatzkräfte
case 29:
// The force tree is only rebuilt while that window is shown.
if (Kräfte.isshown)
Kräfte.trvAbschnittUpdate();
break;
#endregion
#region *Kommando 30*
case 30:
Patient Patret = new Patient();
Patret.id = Convert.ToInt32(dataRows[1]);
Patret.name = dataRows[2];
Patret.vorname = dataRows[3];
Patret.geburtsdatum = new DateTime(Int32.Parse(dataRows[4]), Int32.Parse(dataRows[5]), Int32.Parse(dataRows[6]));
Patret.schlüssel = Convert.ToInt32(dataRows[7]);
Patret.info = dataRows[8];
infoTransport(Patret);
break;
#endregion
#region *Kommando 101* // Empfängt Übersicht Patienten
case 101:
int artPatienten = Int32.Parse(dataRows[1]);
OverviewPatient tOPat = new OverviewPatient();
tOPat.id = Int32.Parse(dataRows[2]);
tOPat.name = dataRows[3];
tOPat.gebdat = dataRows[4];
tOPat.triage = Int32.Parse(dataRows[5]);
tOPat.schlüssel = Int32.Parse(dataRows[6]);
tOPat.status = Int32.Parse(dataRows[7]);
tOPat.aufenthalt = dataRows[8];
// Clear on art 1 or 4 before Add means that a list sent as art 1, then art 2 rows, then art 3
// replaces the old list completely and triggers one refresh at the end.
if(artPatienten == 1 || artPatienten == 4)
SANobjects.PatOverview.Clear();
SANobjects.PatOverview.Add(tOPat);
if(artPatienten == 3 || artPatienten == 4)
PatientenUpdate();
break;
#endregion
#region *Kommando 102* // Empfängt Übersicht Teams
case 102:
int artTeams =Int32.Parse(dataRows[1]);
Einsatzmittel FS = new Einsatzmittel();
FS.id = Convert.ToInt32(dataRows[2]);
FS.status = Convert.ToInt32(dataRows[3]);
FS.funkruf = dataRows[4];
FS.transport = Convert.ToBoolean(dataRows[5]);
FS.typ = dataRows[6];
FS.funkkanal1 = dataRows[7];
FS.funkkanal2 = dataRows[8];
FS.fms = dataRows[9];
FS.issi = dataRows[10];
FS.melder = dataRows[11];
FS.abschnitt = Int32.Parse(dataRows[12]);
// The '~' list holds id and name pairs, so "3~Meier~8~Schulz" gives two patients. Splitting an
// empty field gives a single element, which the Length > 1 check treats as no patients; an odd
// count throws IndexOutOfRangeException and drops the row.
string[] PatIDS = dataRows[13].Split('~');
if (PatIDS.Length > 1)
{
for (int n = 0; n < PatIDS.Length; n += 2)
{
OverviewPatient OPat = new OverviewPatient();
OPat.id = Int32.Parse(PatIDS[n]);
OPat.name = PatIDS[n + 1];
FS.patient.Add(OPat);
}
}
FS.xPos = Convert.ToDouble(dataRows[14]);
FS.yPos = Convert.ToDouble(dataRows[15]);
FS.qualifikation = Convert.ToInt32(dataRows[16]);
// transport is set again from field 17, which overwrites the value read from field 5.
FS.transport = Convert.ToBoolean(dataRows[17]);

// Expanded state is kept by id in TeamExtended, so it survives the list being rebuilt.
if (SANobjects.TeamExtended.FindIndex(x => x == FS.id) != -1)
FS.extended = true;
// An EAid of -1 shows teams from every section; otherwise only the selected section's teams are
// shown.
if(EAid == FS.abschnitt || EAid == -1)
FS.shown = true;
if (artTeams == 1 || artTeams == 4)
SANobjects.einsatzmittel.Clear();
SANobjects.einsatzmittel.Add(FS);
if (artTeams == 3 || artTeams == 4)
{
// On art 3 or 4 the team list, the team map markers and, if open, the force tree are refreshed
// from the rebuilt list.
TeamsMCUpdate();
EinsatzmittelMarkerUpdate();
if(Kräfte.isshown)
Kräfte.trvAbschnittUpdate();
}
break;
#endregion
#region *Kommando 103* // Empfängt Übersicht Einsätze
case 103:
int artEinsätze = Int32.Parse(dataRows[1]);
OverviewEinsatz tOEin = new OverviewEinsatz();
tOEin.id = Int32.Parse(dataRows[2]);
tOEin.objekt = dataRows[3];
tOEin.straße = dataRows[4];
tOEin.postleitzahl = dataRows[5];
tOEin.ort = dataRows[6];
tOEin.meldender = dataRows[7];
tOEin.status = Convert.ToInt32(dataRows[8]);
tOEin.signal = Convert.ToInt32(dataRows[9]);
tOEin.stichwort = dataRows[10];
tOEin.info = dataRows[11];
tOEin.xPos = Convert.ToDouble(dataRows[12]);
tOEin.yPos = Convert.ToDouble(dataRows[13]);
if(artEinsätze == 1 || artEinsätze == 4)
SANobjects.EinsatzOverview.Clear();
SANobjects.EinsatzOverview.Add(tOEin);
if(artEinsätze == 3 || artEinsätze == 4)
{
EinsatzListUpdate();
EinsatzMarkerUpdate();
}
break;
#endregion
#region *Kommando 104* // Empfängt Übersicht Medizentren
case 104:
int artMC = Int32.Parse(dataRows[1]);
MedicalCenter MModules = new MedicalCenter();
MModules.id = Int32.Parse(dataRows[2]);
MModules.name = dataRows[3];
MModules.abschnitt = Int32.Parse(dataRows[4]);
MModules.funkkanal1 = dataRows[5];
MModules.funkkanal2 = dataRows[6];
MModules.PLÄTZErot = Int32.Parse(dataRows[7]);
MModules.PLÄTZEgelb = Int32.Parse(dataRows[8]);
MModules.PLÄTZEgrün = Int32.Parse(dataRows[9]);
MModules.qualifikation = Int32.Parse(dataRows[10]);
string[] MCPatientsAddon = dataRows[11].Split('~');
if (MCPatientsAddon.Length > 1)
{
// Each patient takes seven '~' fields: id, name, first name, einstufung, schlüssel, MCaktiv and
// Tid. Fourteen fields give two patients; a count that is not a multiple of seven throws and drops
// the row.
for (int n = 0; n < MCPatientsAddon.Length; n += 7)
{
Patient MCPat = new Patient();
MCPat.id = Int32.Parse(MCPatientsAddon[n]);
MCPat.name = MCPatientsAddon[n + 1];
MCPat.vorname = MCPatientsAddon[n + 2];
MCPat.einstufung = Int32.Parse(MCPatientsAddon[n + 3]);
MCPat.schlüssel = Int32.Parse(MCPatientsAddon[n + 4]);
MCPat.MCaktiv = Convert.ToBoolean(MCPatientsAddon[n + 5]);
MCPat.Tid = Convert.ToInt32(MCPatientsAddon[n + 6]);
MModules.patient.Add(MCPat);
}
}
MModules.xPos = Convert.ToDouble(dataRows[12]);
MModules.yPos = Convert.ToDouble(dataRows[13]);
if (SANobjects.MCExtended.FindIndex(x => x == MModules.id) != -1)
MModules.extended = true;
if (artMC == 1 || artMC == 4)
{
// Both center lists are cleared together, because they are rebuilt from the same rows.
SANobjects.versorgung.Clear();
SANobjects.MCOverview.Clear();
}
// A center with abschnitt -1 is left out of both versorgung and MCOverview.
if(MModules.abschnitt != -1)
SANobjects.versorgung.Add(MModules);
if (MModules.abschnitt == EAid || EAid == -1)
{
if(MModules.abschnitt != -1)
{
// The total is the sum of the three colour counts; 2 red, 3 yellow and 5 green give 10.
MCOverview tmc = new MCOverview(MModules.id, MModules.name, MModules.abschnitt, 1, MModules.PLÄTZErot+MModules.PLÄTZEgelb+MModules.PLÄTZEgrün, MModules.PLÄTZErot, MModules.PLÄTZEgelb, MModules.PLÄTZEgrün);
tmc.shown = true;
tmc.extended = MModules.extended;
for (int n = 0; n < MModules.patient.Count; n++)
{
// Only patients flagged MCaktiv appear in the overview, each as "name, vorname" with its
// einstufung as triage.
if (MModules.patient[n].MCaktiv)
{
OverviewPatient nPat = new OverviewPatient();
nPat.id = MModules.patient[n].id;
nPat.name = MModules.patient[n].name + ", " + MModules.patient[n].vorname;
nPat.triage = MModules.patient[n].einstufung;
tmc.patient.Add(nPat);
}
}
SANobjects.MCOverview.Add(tmc);
}
}
if (artMC == 3 || artMC == 4)
{
TeamsMCUpdate();
MedicalCenterUpdate();
MedicalcenterMarkerUpdate();
if (Kräfte.isshown)
Kräfte.trvAbschnittUpdate();
if (this.InvokeRequired)
this.Invoke(new MethodInvoker(delegate()
{
try
{
// After the refresh, the center that was selected before is selected again by selectedMCid. Find
// gives null if it is gone, and any exception here is ignored.
MedicalCenter tMC = SANobjects.versorgung.Find(x => x.id == selectedMCid);
M_lbxMC.SelectedItem = tMC;
}
catch { }
}));
else
{
try
{
MedicalCenter tMC = SANobjects.versorgung.Find(x => x.id == selectedMCid);
M_lbxMC.SelectedItem = tMC;
}
catch { }
}
}
break;
#endregion
#region *Kommando 105* // Empfängt Kartenmarker
case 105:
int artMarker = Int32.Parse(dataRows[1]);
GISmarker k = new GISmarker();
k.id = Convert.ToInt32(dataRows[2]);
k.pos.Lat = Convert.ToDouble(dataRows[3]);
k.pos.Lng = Convert.ToDouble(dataRows[4]);
k.kategorie = Convert.ToInt32(dataRows[5]);
k.text = dataRows[6];
k.verfasser = dataRows[7];
if (artMarker == 1 || artMarker == 4)
SANobjects.GISmarker.Clear();
SANobjects.GISmarker.Add(k);
break;
#endregion
#region *Kommando 106*	// Empfängt Veranstaltungsdaten
case 106:
SANobjects.VVeranstaltung = dataRows[1];
SANobjects.VObjekt = dataRows[2];
SANobjects.VOrt = dataRows[3];
// Fields 4 and 5 are latitude and longitude for the event location.
SANobjects.VLocation = new PointLatLng(Convert.ToDouble(dataRows[4]), Convert.ToDouble(dataRows[5]));
SANobjects.VVeranstalter = dataRows[6];
SANobjects.VTelefonVeranstalter = dataRows[7];
// SSupdate runs after all event fields have been set from this row.
SSupdate();
break;
#endregion
#region *Kommando 107* // Empfängt Rettungsmittel
case 107:
Rettungsmittel RettMit = new Rettungsmittel();
RettMit.id = Convert.ToInt32(dataRows[1]);
RettMit.funkruf = dataRows[2];
RettMit.funkkanal = dataRows[3];
RettMit.medQualifikation = Convert.ToInt32(dataRows[4]);
// Rescue units are only appended, like hospitals, with no art field.
SANobjects.rettungsmittel.Add(RettMit);
break;
#endregion
#region *Kommando 108* // Empfängt Übersicht Transporte
case 108:
int artTransporte = Int32.Parse(dataRows[1]);
Transport TransTrans = new Transport();
TransTrans.Tid = Int32.Parse(dataRows[2]);
TransTrans.typ = Int32.Parse(dataRows[3]);
TransTrans.status = Int32.Parse(dataRows[4]);
TransTrans.Pid = Int32.Parse(dataRows[5]);
TransTrans.MCid = Int32.Parse(dataRows[6]);
TransTrans.ZOid = Int32.Parse(dataRows[7]);
TransTrans.ZOtext = dataRows[8];
TransTrans.ZOinfo = bool.Parse(dataRows[9]);
TransTrans.SoSi = bool.Parse(dataRows[10]);
TransTrans.RTH = bool.Parse(dataRows[11]);
TransTrans.RTHid = Int32.Parse(dataRows[12]);
TransTrans.NAW = bool.Parse(dataRows[13]);
TransTrans.NAWid = Int32.Parse(dataRows[14]);
TransTrans.NEF = bool.Parse(dataRows[15]);
TransTrans.NEFid = Int32.Parse(dataRows[16]);
TransTrans.RTW = bool.Parse(dataRows[17]);
TransTrans.RTWid = Int32.Parse(dataRows[18]);
TransTrans.KTW = bool.Parse(dataRows[19]);
TransTrans.KTWid = Int32.Parse(dataRows[20]);
TransTrans.Taxi = bool.Parse(dataRows[21]);
TransTrans.Qualifikation = Int32.Parse(dataRows[22]);
TransTrans.Eid = Int32.Parse(dataRows[23]);
// Same art handling: 1 or 4 clears SANobjects.transport, and 3 or 4 calls TransportUpdate.
if (artTransporte == 1 || artTransporte == 4)
SANobjects.transport.Clear();
SANobjects.transport.Add(TransTrans);
if(artTransporte == 3 || artTransporte == 4)
TransportUpdate();
break;
#endregion
#region *Kommando 112* // Empfängt Einsatzkräfte
case 112:
int artKräfte = Int32.Parse(dataRows[1]);
Personal FE = new Personal();
FE.id = Convert.ToInt32(dataRows[2]);
FE.name = dataRows[3];
FE.vorname = dataRows[4];
FE.einsatzabschnitt = Convert.ToInt32(dataRows[5]);
FE.ZOtyp = Convert.ToInt32(dataRows[6]);
FE.ZOid = Convert.ToInt32(dataRows[7]);
FE.MEDqualifikation = Convert.ToInt32(dataRows[8]);
FE.FÜqualifikation = Convert.ToInt32(dataRows[9]);
FE.TELprivat = dataRows[10];
FE.TELmobil = dataRows[11];
FE.TELdienst = dataRows[12];
FE.info = dataRows[13];
// Personnel rows only clear on art 1 or 4; no view refresh follows here.
if (artKräfte == 1 || artKräfte == 4)
SANobjects.einsatzkräfte.Clear();
SANobjects.einsatzkräfte.Add(FE);
break;
#endregion
}
}
// Zeile mit fehlenden oder fehlerhaften Feldern überspringen
catch (FormatException) { }
catch (IndexOutOfRangeException) { }
catch (OverflowException) { }
catch (ArgumentOutOfRangeException) { }
}
// Bearbeite gesammelte tcpIP-Antworten
if (tcpIPsend.Count != 0)
{
// Replies are joined with '^' and closed with '*', the same framing the incoming text uses;
// replies "A" and "B" become "A^B*".
string tcpIPconn = "";
for (int n = 0; n < tcpIPsend.Count; n++)
{
tcpIPconn += tcpIPsend[n];
if (n == tcpIPsend.Count - 1)
tcpIPconn += "*";
else tcpIPconn += "^";
}
sendstring(tcpIPconn);
}
// Reads the next one-byte size prefix into tcpByte[0] and sets this method as the callback again,
// which continues the receive loop.
Stream.BeginRead(tcpByte, 0, 1, new AsyncCallback(newServerInput), null);
}
    }
}
