// Types the holder structs of App/Buffering/Records.cs, App/SymbolDrawing/App.States.cs and
// StreamShapeState/StreamShapeHolder.cs name only as field types; their own files are not in the
// repository. Nothing reads a member of them, so they are declared without members.
namespace LorlaRel.NDK
{
    /// <summary>
    ///   Stream of the library's own files (StreamShapeHolder, StreamHolder2).
    /// </summary>
    public class TGIS_Stream
    {
    }

    /// <summary>
    ///   Printer a render pass draws to (App.Rendering.RenderContext).
    /// </summary>
    public class TGIS_Printer
    {
    }

    /// <summary>
    ///   Column of an Erdas IMG table (App.Columns.ColumnRef).
    /// </summary>
    public class TGIS_FileIMG_Edsc_Column
    {
    }
}

namespace App.Decoding
{
    /// <summary>
    ///   Phase of a decoder (DecoderState.Phase).
    /// </summary>
    internal enum T_DecodeState
    {
    }
}

namespace fd
{
    internal enum ShapeKind
    {
    }
}

namespace App.ShapeOptionTypes
{
    internal class ShapeOptions
    {
    }
}

namespace RIb3etGdkP1to6vM7Ne
{
    internal class mFyI6kG4VeKwgKBGAq9
    {
    }
}

namespace Sbk4s57uYHeHwPAdUkr
{
    internal class yZtxY57LXUi7IaSi99N
    {
    }
}

namespace fatSPljJgCymhEeuVpA
{
    internal class hN4rh6jXCUH3KRm6SZN
    {
    }
}

namespace e7jDGWJTvWsfeVdt1m4
{
    internal class AVQbWkJry1yNf2mkAd7
    {
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   SVG file unit (Graphics.StyleSerialization.ShapeStyle forces it).
    /// </summary>
    public sealed class GisFileSVG
    {
        static GisFileSVG()
        {
        }
    }
}
