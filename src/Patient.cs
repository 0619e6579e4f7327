/*
 * Full patient record with personal data, carer, whereabouts, coordinates, classification and
 * diagnosis key. ToString builds the list label from id, names and key.
 */
using System;

namespace ObroTia
{
    public class Patient
    {
        public Patient(){}
        public Patient(int ID) { id = ID; }
        public int id;
        public int status;
        public string betreuerID;
        public string betreuerText;
        public string name;
        public string vorname;
        public DateTime geburtsdatum;
        public string geschlecht;
        public string straße;
        public string postleitzahl;
        public string ort;
        public string telefon;
        public string aufenthalt;
        public int Tid;
        public bool MCaktiv;
        public double xPos;
        public double yPos;
        public int einstufung;
        public int schlüssel;
        public string info;

        public override string ToString()
        {
            var a = "";
            // An id of 0 or more with a name not equal to "" gives "id - name, vorname - #key". If
            // both names are "", the names become placeholders: id 7 with key 3 gives "7 - ??, ??
            // - #3".
            if (id >= 0 && (name != "" || vorname != ""))
            { a = id.ToString() + " - " + name + ", " + vorname + " - #" + (schlüssel); }
            else
            {
                // Negative ids are labelled [NEU] whatever the names are.
                if (id >= 0) { a = id.ToString() + " - ??, ?? - #" + (schlüssel); }
                else { a = "[NEU] - " + name + ", " + vorname + " - #" + (schlüssel); }
            }
            return a;
        }
    }
}
