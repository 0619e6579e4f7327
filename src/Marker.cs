/*
 * Holds a category number and an id, both set by the constructor.
 */
namespace ObroTia
{
    public class Marker
    {
        public int kategorie;
        public int id;

        public Marker(int kategorie, int id)
        {
            this.kategorie = kategorie;
            this.id = id;
        }
    }
}
