namespace ObroTia
{
    public class lbxItemPatient
    {
        public int id;
        public string name;
        public string vorname;
        public int schlüssel;
        public bool status;
        public string versorger = "";

        public override string ToString()
        {
            var a = "";
            if (id >= 0 && (name != "" || vorname != ""))
            { a = id.ToString() + " - " + name + ", " + vorname + " - #" + (schlüssel); }
            else
            {
                if (id >= 0) { a = id.ToString() + " - ??, ?? - #" + (schlüssel); }
                else { a = "[NEU] - " + name + ", " + vorname + " - #" + (schlüssel); }
            }
            return a;
        }
    }
}
