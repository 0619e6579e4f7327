/*
 * Holds one diagnosis key as a fixed id and text pair. ToString returns only the text, so a list
 * control shows the diagnosis directly.
 */
namespace ObroTia
{
    public class Diagnoseschlüssel
    {
        public Diagnoseschlüssel(int ID, string DIAGNOSE)
        {
            this.id = ID;
            this.diagnose = DIAGNOSE;
        }
        public int id { get; private set; }
        public string diagnose { get; private set; }

        public override string ToString()
        {
            return diagnose;
        }
    }
}
