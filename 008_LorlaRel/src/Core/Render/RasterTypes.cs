// Holders of the rasterizer and the arc labels (missing from the present files). The rasterizer
// keeps its map-to-device transform in the obfuscated one: device X = (X - r4f0ww8dg) * dve,
// device Y = (Y - OffsetY) * UfZKYAfO0.
namespace DeviceTransforms
{
    internal struct MapToDeviceTransform
    {
        public double dve;
        public double UfZKYAfO0;
        public double r4f0ww8dg;
        public double OffsetY;
    }
}

namespace ArcLabeling
{
    /// <summary>
    ///   Ends of the chord a label is laid along (screen pixels).
    /// </summary>
    internal struct ArcLabelState
    {
        public Borland.Vcl.TPoint start;
        public Borland.Vcl.TPoint ctr;
    }
}
