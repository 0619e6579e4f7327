/*
 * Map marker that draws Image stretched to Size at LocalPosition; it takes no mouse hits and draws
 * nothing while Image is null.
 */
using System.Drawing;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace ObroTia
{
    public class gMapImage : GMapMarker
    {
        public Image Image { get; set; }

        public gMapImage(PointLatLng topLeft) : base(topLeft)
        {
            IsHitTestVisible = false;
        }

        public override void OnRender(Graphics g)
        {
            if (Image == null) { return; }
            g.DrawImage(Image, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
        }
    }
}
