/*
 * Orders OverviewEinsatz objects by ascending id, using the id type's own CompareTo.
 */
using System.Collections.Generic;

namespace ObroTia
{
    public class CompareOverviewEinsatzID : IComparer<OverviewEinsatz>
    {
        public int Compare(OverviewEinsatz x, OverviewEinsatz y)
        {
            return x.id.CompareTo(y.id);
        }
    }
}
