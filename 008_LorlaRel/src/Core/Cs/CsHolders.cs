// Obfuscated holder types that Support/ObjectPairs/CODETYPE9D.cs names as field types only (their
// users are not in the sources): declared so the holder file builds.
namespace bn
{
    internal class RecordSource
    {
    }
}

namespace al
{
    internal class SourceDescriptor
    {
    }
}

namespace y0PKUb79LXwc6DiQlDa
{
    /// <summary>
    ///   Ground control point of TGIS_ComputeGCP: the source point, the destination point and the
    ///   point's id.
    /// </summary>
    internal class PointPair
    {
        public LorlaRel.NDK.TGIS_Point JyM22r2bO;
        public LorlaRel.NDK.TGIS_Point j5uJ46UQ2;
        public int ZnO6DFcKt;
    }
}
