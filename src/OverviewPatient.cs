/*
 * Lightweight patient entry for overview lists, with triage, key, status, birth date as text and
 * current whereabouts.
 */
namespace ObroTia
{
    public class OverviewPatient
    {
        public int id;
        public string name;
        public int triage;
        public int schlüssel;
        public int status;
        public string gebdat;
        public string aufenthalt;

        public OverviewPatient(int ID, string NAME)
        {
            this.id = ID;
            this.name = NAME;
        }

        public OverviewPatient()
        {
        }

        /// <summary>
        /// Sets only id, name and triage. Key, status, birth date and whereabouts keep their
        /// defaults.
        /// </summary>
        public OverviewPatient(int ID, string NAME, int TRIAGE)
        {
            this.id = ID;
            this.name = NAME;
            this.triage = TRIAGE;
        }
    }
}
