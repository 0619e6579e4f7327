/*
 * Transport record linking patient, treatment point and ZOid by id. It holds a flag and an id for
 * each vehicle class, a taxi flag, qualification, status and Eid.
 */
namespace ObroTia
{
    public class Transport
    {
        public int Tid;
        public int typ;
        public int status;
        public int Pid;
        public int MCid;
        public int ZOid;
        public string ZOtext;
        public bool ZOinfo;
        public bool SoSi;
        public bool RTH;
        public int RTHid;
        public bool NAW;
        public int NAWid;
        public bool NEF;
        public int NEFid;
        public bool RTW;
        public int RTWid;
        public bool KTW;
        public int KTWid;
        public bool Taxi;
        public int Qualifikation;
        public int Eid;
    }
}
