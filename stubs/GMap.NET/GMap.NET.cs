// Stand-in for the GMap.NET core types (PointLatLng, GPoint, enums, map provider), written from the
// callers in src/. No tiles and no online services: see GMapControl.cs.
namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public struct GPoint
    {
        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public long X { get; set; }
        public long Y { get; set; }
    }

    public enum GeoCoderStatusCode
    {
        G_GEO_SUCCESS,
        G_GEO_BAD_REQUEST,
        G_GEO_UNKNOWN_ADDRESS
    }

    public enum AccessMode
    {
        ServerOnly
    }

    public enum MouseWheelZoomType
    {
        MousePositionWithoutCenter
    }

    public delegate void MapZoomChanged();

    public class GMaps
    {
        public AccessMode Mode { get; set; }
    }
}

namespace GMap.NET.MapProviders
{
    public sealed class OpenStreetMapProvider
    {
        public static readonly OpenStreetMapProvider Instance = new OpenStreetMapProvider();

        private OpenStreetMapProvider()
        {
        }
    }
}
