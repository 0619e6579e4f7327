/*
 * Holds public fields. ToString joins name and funkruf, so name A with funkruf 12 reads "A [12]";
 * an id of 0 gives an empty string whatever the other fields hold.
 */
using System;

namespace ObroTia
{
    public class lbxItemEinsatzmittel
    {
        public int id;
        public string name;
        public string funkruf;
        public int FÜqualifikation;
        public string FÜname;
        public int status;
        public DateTime statuszeit;
        public int ZOtyp;
        public int ZOid;
        public string ZOtext;

        public override string ToString()
        {
            if (id == 0) { return ""; }
            return name + " [" + funkruf + "]";
        }
    }
}
