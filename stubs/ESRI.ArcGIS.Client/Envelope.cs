// Stand-in for the map runtime library's Envelope: a rectangle given by its four bounds.
namespace ESRI.ArcGIS.Client.Geometry
{
    public class Envelope
    {
        public Envelope(double xmin, double ymin, double xmax, double ymax)
        {
            XMin = xmin;
            YMin = ymin;
            XMax = xmax;
            YMax = ymax;
        }

        public double XMin { get; }
        public double YMin { get; }
        public double XMax { get; }
        public double YMax { get; }

        public override string ToString()
        {
            return $"Envelope({XMin}, {YMin}, {XMax}, {YMax})";
        }
    }
}
