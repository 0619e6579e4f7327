/*
 * Holds one time-stamped text entry. The parameterless constructor leaves time at
 * DateTime.MinValue and info null.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ObroTia
{
    public class PatientHistorie
    {
        public DateTime time;
        public String info;

        public PatientHistorie()
        {
        }

        public PatientHistorie(DateTime time, string info)
        {
            this.time = time;
            this.info = info;
        }
    }
}
