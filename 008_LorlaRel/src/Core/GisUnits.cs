// Unit classes of the library whose sources are missing. The files force their class
// constructors (the unit initialization) through RuntimeHelpers.RunClassConstructor; these
// units have nothing left to initialize.
namespace LorlaRel.NDK.Units
{
    public sealed class GisBaseObject
    {
        static GisBaseObject()
        {
        }
    }

    public sealed class GisStreams
    {
        static GisStreams()
        {
        }
    }

    public sealed class GisUtils
    {
        static GisUtils()
        {
        }
    }

    public sealed partial class GisParams
    {
        static GisParams()
        {
        }
    }

    public sealed partial class GisLayerVector
    {
        static GisLayerVector()
        {
        }
    }

    public sealed class GisImportProject
    {
        static GisImportProject()
        {
        }
    }
}
