// Stand-in for the GMap.NET Windows Forms map control and its markers, written from the callers in
// src/. It draws no tiles: a plain background, the overlays' markers and the child controls, placed
// by Web Mercator arithmetic (256-pixel tiles at Zoom, centred on Position). Geocoding looks the
// address up in Geocoding.txt beside the program instead of asking an online service.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public enum HelperLineOptions
    {
        DontShow
    }

    public enum ScaleModes
    {
        Integer
    }

    public class GMapMarker
    {
        internal Point Offset;

        public GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
        public Point LocalPosition { get; set; }
        public Size Size { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public bool IsHitTestVisible { get; set; } = true;

        public virtual void OnRender(Graphics g)
        {
        }
    }

    public class GMapOverlay
    {
        internal GMapControl Control;

        public GMapOverlay()
        {
            Markers.CollectionChanged += delegate { if (Control != null) Control.MarkersChanged(); };
        }

        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
    }

    public class GMapControl : UserControl
    {
        private const double MaxLat = 85.05112878;
        private PointLatLng position;
        private double zoom;
        private Point dragStart;
        private double dragX, dragY;
        private bool dragging;
        private GMapMarker hover;

        public GMapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.FromArgb(242, 239, 233);
            Overlays.CollectionChanged += delegate
            {
                foreach (GMapOverlay o in Overlays)
                    o.Control = this;
                MarkersChanged();
            };
        }

        public event MarkerClick OnMarkerClick;
        public event MapZoomChanged OnMapZoomChanged;

        /// <summary>
        /// In this stub, Bearing, EmptyTileColor, GrayScaleMode, NegativeMode, ShowTileGridLines,
        /// RetryLoadTile, RoutesEnabled, PolygonsEnabled, MapProvider and the other tile settings
        /// are only stored and change nothing drawn. In GMap.NET they rotate the map, colour,
        /// invert or grid the tiles, or choose where tiles come from.
        /// </summary>
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; }
        public Color EmptyTileColor { get; set; }
        public bool GrayScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public bool MarkersEnabled { get; set; } = true;
        public int MaxZoom { get; set; } = 17;
        public int MinZoom { get; set; } = 2;
        public bool MouseWheelZoomEnabled { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; }
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public OpenStreetMapProvider MapProvider { get; set; }
        /// <summary>
        /// Each control gets its own GMaps here, and Mode is never read. In GMap.NET, Manager is
        /// the shared GMaps.Instance, so setting its Mode there affects every map in the process.
        /// </summary>
        public GMaps Manager { get; } = new GMaps();
        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = value;
                Invalidate();
            }
        }

        public double Zoom
        {
            get { return zoom; }
            set { SetZoom(value, new Point(Width / 2, Height / 2)); }
        }

        private double MapSize
        {
            get { return 256 * Math.Pow(2, zoom); }
        }

        private void ToPixel(PointLatLng p, out double x, out double y)
        {
            double s = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, p.Lat)) * Math.PI / 180);
            x = (p.Lng + 180) / 360 * MapSize;
            y = (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * MapSize;
        }

        private PointLatLng FromPixel(double x, double y)
        {
            double lat = 90 - 360 * Math.Atan(Math.Exp((y / MapSize - 0.5) * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, x / MapSize * 360 - 180);
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double cx, cy;
            ToPixel(position, out cx, out cy);
            return FromPixel(cx + x - Width / 2, cy + y - Height / 2);
        }

        public GPoint FromLatLngToLocal(PointLatLng p)
        {
            double x, y, cx, cy;
            ToPixel(p, out x, out y);
            ToPixel(position, out cx, out cy);
            return new GPoint((long)Math.Round(x - cx + Width / 2), (long)Math.Round(y - cy + Height / 2));
        }

        // Zooms so that the point under the local pixel fix stays where it is.
        private void SetZoom(double value, Point fix)
        {
            value = Math.Max(MinZoom, Math.Min(MaxZoom, value));
            if (value == zoom)
                return;
            PointLatLng p = FromLocalToLatLng(fix.X, fix.Y);
            zoom = value;
            double x, y;
            ToPixel(p, out x, out y);
            Position = FromPixel(x - fix.X + Width / 2, y - fix.Y + Height / 2);
            if (OnMapZoomChanged != null)
                OnMapZoomChanged();
        }

        // The data file has one address;lat;lng a line (invariant culture); other lines are ignored.
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(GMapControl).Assembly.Location), "Geocoding.txt");
            if (!File.Exists(file))
                return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(';');
                if (f.Length == 3 && string.Equals(Normalise(f[0]), Normalise(keys), StringComparison.CurrentCultureIgnoreCase))
                {
                    Position = new PointLatLng(double.Parse(f[1], CultureInfo.InvariantCulture), double.Parse(f[2], CultureInfo.InvariantCulture));
                    return GeoCoderStatusCode.G_GEO_SUCCESS;
                }
            }
            return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
        }

        private static string Normalise(string s)
        {
            return string.Join(",", Array.ConvertAll(s.Split(','), t => t.Trim()));
        }

        // Nothing is imported: the stand-in draws no tiles.
        public bool ShowImportDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Kartencache importieren";
                dlg.Filter = "Kartencache (*.gmdb)|*.gmdb|Alle Dateien (*.*)|*.*";
                return dlg.ShowDialog(this) == DialogResult.OK;
            }
        }

        internal void MarkersChanged()
        {
            hover = null;
            Invalidate();
        }

        private void UpdateLocalPosition(GMapMarker m)
        {
            GPoint p = FromLatLngToLocal(m.Position);
            m.LocalPosition = new Point((int)p.X + m.Offset.X, (int)p.Y + m.Offset.Y);
        }

        private GMapMarker MarkerAt(Point pt)
        {
            GMapMarker found = null;
            if (MarkersEnabled)
                foreach (GMapOverlay o in Overlays)
                    foreach (GMapMarker m in o.Markers)
                    {
                        UpdateLocalPosition(m);
                        if (m.IsHitTestVisible && new Rectangle(m.LocalPosition, m.Size).Contains(pt))
                            found = m;
                    }
            return found;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (MarkersEnabled)
                foreach (GMapOverlay o in Overlays)
                    foreach (GMapMarker m in o.Markers)
                    {
                        UpdateLocalPosition(m);
                        m.OnRender(g);
                    }
            if (hover != null && !string.IsNullOrEmpty(hover.ToolTipText))
            {
                SizeF s = g.MeasureString(hover.ToolTipText, Font);
                Rectangle r = new Rectangle(hover.LocalPosition.X + hover.Size.Width, hover.LocalPosition.Y, (int)s.Width + 8, (int)s.Height + 6);
                g.FillRectangle(Brushes.White, r);
                g.DrawRectangle(Pens.Gray, r);
                g.DrawString(hover.ToolTipText, Font, Brushes.Black, r.X + 4, r.Y + 3);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Focus();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            MarkersChanged();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragStart = e.Location;
                ToPixel(position, out dragX, out dragY);
                dragging = false;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CanDragMap)
            {
                Size d = SystemInformation.DragSize;
                if (Math.Abs(e.X - dragStart.X) > d.Width / 2 || Math.Abs(e.Y - dragStart.Y) > d.Height / 2)
                    dragging = true;
                if (dragging)
                    Position = FromPixel(dragX - e.X + dragStart.X, dragY - e.Y + dragStart.Y);
            }
            else
            {
                GMapMarker m = MarkerAt(e.Location);
                if (m != hover)
                {
                    hover = m;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        // A drag is no click.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (dragging)
                return;
            if (e.Button == MouseButtons.Left && OnMarkerClick != null)
            {
                GMapMarker m = MarkerAt(e.Location);
                if (m != null)
                    OnMarkerClick(m, e);
            }
            base.OnMouseClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (MouseWheelZoomEnabled)
                SetZoom(Math.Round(zoom) + Math.Sign(e.Delta), e.Location);
            base.OnMouseWheel(e);
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// GMap.NET's enum has many more pin types than these six. Here each value's number indexes
    /// Farben in GMarkerGoogle, so the order of the two lists must stay the same.
    /// </summary>
    public enum GMarkerGoogleType
    {
        arrow,
        blue,
        green,
        lightblue,
        orange,
        red
    }

    // A pin whose tip is at Position; arrow is a downward arrow.
    public class GMarkerGoogle : GMapMarker
    {
        private static readonly Color[] Farben = { Color.DarkRed, Color.RoyalBlue, Color.LimeGreen, Color.LightSkyBlue, Color.Orange, Color.Red };
        private readonly GMarkerGoogleType type;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            this.type = type;
            Size = new Size(20, 32);
            Offset = new Point(-10, -32);
        }

        /// <summary>
        /// GMap.NET's GMarkerGoogle draws bundled bitmap pins. This stub draws a vector pin or
        /// arrow filled with the colour from Farben, so the markers look different from the real
        /// ones.
        /// </summary>
        public override void OnRender(Graphics g)
        {
            int x = LocalPosition.X, y = LocalPosition.Y, w = Size.Width, h = Size.Height;
            using (GraphicsPath p = new GraphicsPath())
            using (SolidBrush b = new SolidBrush(Farben[(int)type]))
            {
                if (type == GMarkerGoogleType.arrow)
                {
                    p.AddPolygon(new[] { new Point(x + w / 2, y + h), new Point(x, y + h / 2), new Point(x + w / 3, y + h / 2), new Point(x + w / 3, y),
                        new Point(x + 2 * w / 3, y), new Point(x + 2 * w / 3, y + h / 2), new Point(x + w, y + h / 2) });
                }
                else
                {
                    p.AddArc(x, y, w, w, 135, 270);
                    p.AddLine(x + w - w * 0.15f, y + w - w * 0.15f, x + w / 2, y + h);
                    p.CloseFigure();
                }
                g.FillPath(b, p);
                g.DrawPath(Pens.Black, p);
                if (type != GMarkerGoogleType.arrow)
                    g.FillEllipse(Brushes.White, x + w / 2 - 3, y + w / 2 - 3, 6, 6);
            }
        }
    }
}
