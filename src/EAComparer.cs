/*
 * Orders Einsatzmittel objects by ascending abschnitt, using that field's own CompareTo.
 */
using System.Collections.Generic;

namespace ObroTia
{
    public class EAComparer : IComparer<Einsatzmittel>
    {
        public int Compare(Einsatzmittel x, Einsatzmittel y)
        {
            return x.abschnitt.CompareTo(y.abschnitt);
        }
    }
}
