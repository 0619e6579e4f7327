/*
 * Process-wide shared state: static lists of patients, treatment points, units, overview entries,
 * diagnoses, hospitals, log entries, chat, vehicles, transports, staff and map data, plus event
 * details. All members are static, so every form reads and writes the same instances. Each list is
 * created empty when the type first initialises.
 */
using System;
using System.Collections.Generic;

namespace ObroTia
{
    public class SANobjects
    {
        /// <summary>
        /// Client version shown in window titles and version labels, for example in Patientenliste.
        /// </summary>
        public static string Version = "2.1.5";
        public static string VersionServer = "";
        public static string Name = "";
        public static List<Patient> patient = new List<Patient>();
        public static List<MedicalCenter> versorgung = new List<MedicalCenter>();
        public static List<Einsatzmittel> einsatzmittel = new List<Einsatzmittel>();
        public static List<MCOverview> MCOverview = new List<MCOverview>();
        public static List<OverviewPatient> PatOverview = new List<OverviewPatient>();
        public static List<OverviewEinsatz> EinsatzOverview = new List<OverviewEinsatz>();
        /// <summary>
        /// TeamShown, TeamExtended and MCExtended hold ids, not objects.
        /// </summary>
        public static List<int> TeamShown = new List<int>();
        public static List<int> TeamExtended = new List<int>();
        public static List<int> MCExtended = new List<int>();
        public static List<Diagnoseschlüssel> diagnose = new List<Diagnoseschlüssel>();
        public static List<Krankenhaus> krankenhäuser = new List<Krankenhaus>();
        /// <summary>
        /// A single sector object, unlike KMeinsatzabschnitte below, which holds several.
        /// </summary>
        public static Einsatzabschnitt einsatzabschnitt = new Einsatzabschnitt();
        public static List<ETB> ETB = new List<ETB>();
        public static List<Nachricht> Chat = new List<Nachricht>();
        public static List<Rettungsmittel> rettungsmittel = new List<Rettungsmittel>();
        public static List<Transport> transport = new List<Transport>();
        public static List<Personal> einsatzkräfte = new List<Personal>();
        public static List<Overlay> GISoverlay = new List<Overlay>();
        public static List<GISmarker> GISmarker = new List<GISmarker>();
        public static List<Einsatzabschnitt> KMeinsatzabschnitte = new List<Einsatzabschnitt>();
        /// <summary>
        /// The V-prefixed string fields start as null until they are assigned.
        /// </summary>
        public static string VVeranstaltung;
        public static string VObjekt;
        public static string VOrt;
        public static GMap.NET.PointLatLng VLocation;
        public static string VVeranstalter;
        public static string VTelefonVeranstalter;
    }
}
