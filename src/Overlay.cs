/*
 * Map image overlay: a picture placed between its top-left and bottom-right geographic corners.
 */
using System.Drawing;

namespace ObroTia
{
    public class Overlay
    {
        public Image picture;
        public GMap.NET.PointLatLng LinksOben;
        public GMap.NET.PointLatLng RechtsUnten;
    }
}
