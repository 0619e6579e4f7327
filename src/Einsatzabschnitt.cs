/*
 * Mutable record for an operational sector with call sign, up to four radio channels, phone
 * numbers, position and leader ids.
 */
namespace ObroTia
{
    public class Einsatzabschnitt
    {
        public int id;
        public string name;
        public string funkruf;
        public string funkkanal1;
        public string funkkanal2;
        public string funkkanal3;
        public string funkkanal4;
        public string melder;
        public string telefon1;
        public string telefon2;
        public float xPos;
        public float yPos;
        public int Leiter;
        public int stvLeiter;

        public Einsatzabschnitt() { }

        public Einsatzabschnitt(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public override string ToString()
        {
            // Id -1 yields the bare name. Otherwise the call sign is appended in brackets: name
            // "Nord" with an empty call sign gives "Nord [-]".
            if (id == -1) { return name; }
            if (string.IsNullOrEmpty(funkruf)) { return name + " [-]"; }
            return name + " [" + funkruf + "]";
        }
    }
}
