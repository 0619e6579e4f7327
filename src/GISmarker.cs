/*
 * Map marker record with category, geographic position, label text and author.
 */
namespace ObroTia
{
    public class GISmarker
    {
        public int id;
        public int kategorie;
        public GMap.NET.PointLatLng pos;
        public string text;
        public string verfasser;
    }
}
