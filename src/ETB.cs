/*
 * Plain log-entry record with time, author, event text, remark and a flag for automatic entries.
 */
using System;

namespace ObroTia
{
    public class ETB
    {
        public int id;
        public DateTime zeit;
        public bool autoeintrag;
        public string verfasser;
        public string ereignis;
        public string bemerkung;
    }
}
