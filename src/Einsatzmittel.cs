/*
 * Mutable record for a deployable unit: call sign, type, radio and paging identifiers, sector,
 * base, position and qualification, plus display flags and attached patients and members.
 */
using System.Collections.Generic;

namespace ObroTia
{
    public class Einsatzmittel
    {
        public int id;
        public string funkruf;
        public int abschnitt;
        public int status;
        public bool transport;
        public string typ;
        public string funkkanal1;
        public string funkkanal2;
        public string fms;
        public string issi;
        public string melder;
        public int basis;
        public double xPos;
        public double yPos;
        public int qualifikation;
        public bool shown;
        public bool extended;
        /// <summary>
        /// Patients are held as overview objects, while members are kept as integer ids.
        /// </summary>
        public List<OverviewPatient> patient = new List<OverviewPatient>();
        public List<int> Member = new List<int>();

        public override string ToString()
        {
            return funkruf + " [" + typ + "]";
        }
    }
}
