/*
 * Stores two public integers, type and id, set directly or through a constructor.
 */
namespace ObroTia
{
    public class treeValues
    {
        public int type;
        public int id;

        /// <summary>
        /// Leaves type and id at zero.
        /// </summary>
        public treeValues()
        {

        }

        public treeValues(int type, int id)
        {
            this.type = type;
            this.id = id;
        }
    }
}
