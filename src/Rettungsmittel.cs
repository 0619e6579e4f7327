namespace ObroTia
{
    public class Rettungsmittel
    {
        public int id;
        public string typ;
        public string funkruf;
        public int medQualifikation;
        public string funkkanal;
        public string FMS;
        public string melder;

        /// <summary>
        /// The radio call sign is the display text, so list boxes show the call sign.
        /// </summary>
        public override string ToString()
        {
            return funkruf;
        }
    }
}
