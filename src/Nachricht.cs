/*
 * Chat message record holding Cid, timestamp, name and text, all set by its single constructor.
 */
using System;

namespace ObroTia
{
    public class Nachricht
    {
        public Nachricht(int Cid, DateTime time, string name, string text)
        {
            this.Cid = Cid;
            this.time = time;
            this.name = name;
            this.text = text;
        }

        public int Cid;
        public DateTime time;
        public string name;
        public string text;
    }
}
