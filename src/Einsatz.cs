/*
 * Mutable record for one incident: address fields plus x/y coordinates, timestamp, status, signal,
 * keyword and info, and id lists linking units and patients.
 */
using System;
using System.Collections.Generic;

namespace ObroTia
{
    public class Einsatz
    {
        public int id;
        public int status;
        public string objekt;
        public double xPos;
        public double yPos;
        public string straße;
        public string postleitzahl;
        public string ort;
        public string meldender;
        public DateTime time;
        public string info;
        public int signal;
        public string stichwort;
        public bool SoSi;
        /// <summary>
        /// Units and patients are linked by integer id. Both lists start empty in every
        /// constructor, so adding needs no null check.
        /// </summary>
        public List<int> einsatzmittel = new List<int>();
        public List<int> patienten = new List<int>();

        public Einsatz() { }

        public Einsatz(int ID, DateTime TIME)
        {
            this.id = ID;
            this.time = TIME;
        }

        /// <summary>
        /// Fields not passed here keep their default values, such as the address parts, keyword and
        /// signal.
        /// </summary>
        public Einsatz(int ID, int STATUS, string ORT, double XPos, double YPos, DateTime TIME, string INFO)
        {
            this.id = ID;
            this.status = STATUS;
            this.ort = ORT;
            this.xPos = XPos;
            this.yPos = YPos;
            this.time = TIME;
            this.info = INFO;
        }
    }
}
