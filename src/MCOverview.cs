/*
 * Summary record for a medical care point: name, sector, status, bed count and three per-colour
 * counts, with display flags and its patients.
 */
using System.Collections.Generic;

namespace ObroTia
{
    public class MCOverview
    {
        /// <summary>
        /// Sets every field except the two display flags. The patient list always starts empty
        /// rather than null.
        /// </summary>
        public MCOverview(int ID, string NAME, int ABSCHNITT, int STATUS, int BETTEN, int ROT, int GELB, int GRÜN)
        {
            this.id = ID;
            this.name = NAME;
            this.abschnitt = ABSCHNITT;
            this.status = STATUS;
            this.betten = BETTEN;
            this.Brot = ROT;
            this.Bgelb = GELB;
            this.Bgrün = GRÜN;
            this.patient = new List<OverviewPatient>();
        }
        
        /// <summary>
        /// Only the constructor can set the id.
        /// </summary>
        public int id { get; private set; }
        public string name;
        public int abschnitt;
        public int status;
        public int betten;
        public int Brot;
        public int Bgelb;
        public int Bgrün;
        public bool shown;
        public bool extended;
        public List<OverviewPatient> patient;
        
        public override string ToString()
        {
            return name;
        }
    }
}
