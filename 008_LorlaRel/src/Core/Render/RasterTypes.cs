// Holders of the rasterizer and the arc labels (missing from the present files). The rasterizer
// keeps its map-to-device transform in MapToDeviceTransform: device X = (X - OffsetX) * ScaleX,
// device Y = (Y - OffsetY) * ScaleY.
namespace DeviceTransforms
{
    internal struct MapToDeviceTransform
    {
        public double ScaleX;
        public double ScaleY;
        public double OffsetX;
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
