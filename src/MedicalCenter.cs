/*
 * Mutable record for a treatment point: sector, two radio channels, place counts per triage
 * colour, status, position and qualification, with display flags, member ids and patients.
 */
using System.Collections.Generic;

namespace ObroTia
{
    public class MedicalCenter
    {
        public MedicalCenter() { }
        public MedicalCenter(int id, string name) { this.id = id; this.name = name; }
        public int id;
        public string name;
        public int abschnitt;
        public string funkkanal1;
        public string funkkanal2;
        public bool shown;
        public bool extended;
        public int PLÄTZErot;
        public int PLÄTZEgelb;
        public int PLÄTZEgrün;
        public int status;
        public double xPos;
        public double yPos;
        public int qualifikation;
        public List<int> Member = new List<int>();
        /// <summary>
        /// Unlike the overview records, this list holds full Patient objects.
        /// </summary>
        public List<Patient> patient = new List<Patient>();

        public override string ToString()
        {
            return name;
        }
    }
}
