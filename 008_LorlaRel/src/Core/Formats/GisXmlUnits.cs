// Units of the XML-based file formats (missing from the present files): their initialization has
// nothing left to do.
namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the WFS file (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisFileWFS
    {
        static GisFileWFS()
        {
        }
    }
}
