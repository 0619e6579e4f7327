/*
 * Hospital record with name, coordinates and free-text info. ToString returns the name for display
 * in lists.
 */
namespace ObroTia
{
    public class Krankenhaus
    {
        public int id;
        public string name;
        public double xPos;
        public double yPos;
        public string info;

        public override string ToString()
        {
            return name;
        }
    }
}
