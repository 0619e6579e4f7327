/*
 * Holds public fields. Its text comes from a Patient built from id, name, vorname and schlüssel
 * only, so status and versorger never change what ToString returns.
 */
namespace ObroTia
{
    public class lbxItemPatient
    {
        public int id;
        public string name;
        public string vorname;
        public int schlüssel;
        public bool status;
        public string versorger = "";

        /// <summary>Shown as a Patient is (Patient.ToString).</summary>
        public override string ToString()
        {
            return new Patient { id = id, name = name, vorname = vorname, schlüssel = schlüssel }.ToString();
        }
    }
}
