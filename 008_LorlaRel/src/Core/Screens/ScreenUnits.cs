// Unit classes and the thread class that the screen units (Units/GisControlScale.cs,
// Units/GisControlPrintPreview.cs, Units/GisControlPrintPreviewWFrm.cs) name and that are missing
// from the present files.
namespace LorlaRel.NDK
{
    /// <summary>
    ///   Thread guard object; the scale unit keeps one shared instance.
    /// </summary>
    public class TGIS_ThreadClass : TGIS_BaseObjectDisposable
    {
    }
}

// The screen units import this namespace; its forms are not among the present files.
namespace LorlaRel.NDK.Units.Forms
{
}

namespace LorlaRel.NDK.Units
{
    public sealed class GisViewer
    {
        static GisViewer()
        {
        }
    }

    public sealed class GisPrinters
    {
        static GisPrinters()
        {
        }
    }

    public sealed class GisGDI
    {
        static GisGDI()
        {
        }
    }
}
