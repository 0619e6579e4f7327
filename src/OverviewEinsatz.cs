/*
 * Reduced incident record for overview lists. It carries address, reporter, status, signal,
 * keyword, info and coordinates, but no unit or patient links.
 */
namespace ObroTia
{
    public class OverviewEinsatz
    {
        public int id;
        public string objekt;
        public string straße;
        public string postleitzahl;
        public string ort;
        public string meldender;
        public int status;
        public int signal;
        public string stichwort;
        public string info;
        public double xPos;
        public double yPos;

        public OverviewEinsatz() { }

        /// <summary>
        /// The parameter melder fills the meldender field. Status, signal, keyword, info and
        /// coordinates keep their defaults.
        /// </summary>
        public OverviewEinsatz(int id, string objekt, string straße, string postleitzahl, string ort, string melder)
        {
            this.id = id;
            this.objekt = objekt;
            this.straße = straße;
            this.postleitzahl = postleitzahl;
            this.ort = ort;
            this.meldender = melder;
        }
    }
}
