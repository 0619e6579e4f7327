/*
 * Staff member record with sector, medical and leadership qualifications, three phone numbers,
 * ZOtyp, ZOid and notes.
 */
namespace ObroTia
{
    public class Personal
    {
        public Personal() { }
        public Personal(int ID, string NAME, string VORNAME)
        {
            id = ID;
            name = NAME;
            vorname = VORNAME;
        }
        public int id;
        public int einsatzabschnitt;
        public string name;
        public string vorname;
        public int MEDqualifikation;
        public int FÜqualifikation;
        public string TELprivat;
        public string TELmobil;
        public string TELdienst;
        public int ZOtyp;
        public int ZOid;
        public string info;

        public override string ToString()
        {
            // Id -1 yields an empty string, so such an entry shows as a blank list item. Other ids
            // give "name, vorname".
            if (id != -1) { return name + ", " + vorname; }
            else { return ""; }
        }
    }
}
