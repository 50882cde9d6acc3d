// Obfuscated holder types that Support/ObjectPairs/HolderRecords.cs names as field types only (their
// users are not in the sources): declared so the holder file builds.
namespace bn
{
    /// <summary>
    ///   Rows of the ECW layer's datum table (GisLayerECW.PopulateEllipsoids): the geographic
    ///   system's EPSG code (-1 for a custom one), the datum name, the ellipsoid name and, for a
    ///   custom datum, the semi-major axis and inverse flattening.
    /// </summary>
    internal class RecordSource
    {
        private readonly System.Collections.Generic.List<object[]> FRows = new System.Collections.Generic.List<object[]>();

        public void Add(int _epsg, string _datum, string _ellipsoid, double _semi_major, double _inverse_flattening)
        {
            FRows.Add(new object[] { _epsg, _datum, _ellipsoid, _semi_major, _inverse_flattening });
        }
    }
}

namespace al
{
    internal class SourceDescriptor
    {
    }
}

namespace ControlPoints
{
    /// <summary>
    ///   Ground control point of TGIS_ComputeGCP: the source point, the destination point and the
    ///   point's id.
    /// </summary>
    internal class PointPair
    {
        public LorlaRel.NDK.TGIS_Point Source;
        public LorlaRel.NDK.TGIS_Point Destination;
        public int Uid;
    }
}

namespace CsFactoryKeys
{
    /// <summary>
    ///   Key of CsFactoryInternals.CsFactoryRecord; nothing in the sources reads it.
    /// </summary>
    internal struct bxi
    {
    }
}

namespace ObfuscatorSupport
{
    /// <summary>
    ///   Start-up hook of the obfuscator that record types call first: there is nothing to set up.
    /// </summary>
    public static class StartupHook
    {
        public static void lcg()
        {
        }
    }
}
