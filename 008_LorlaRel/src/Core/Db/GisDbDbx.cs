// The dbExpress layer's unit and the field conversion it reads values through.
namespace LorlaRel.NDK
{
    public partial class TGIS_DbDbx
    {
        // Set once doDestroy has run, as the library's other dbExpress classes keep it.
        internal bool Disposed_;
    }
}

namespace LorlaRel.NDK.Units
{
    using System.Text;

    /// <summary>
    ///   Unit class of TGIS_DbDbx.
    /// </summary>
    public sealed class GisDbDbx
    {
    }

    public static partial class GisDefs
    {
        /// <summary>
        ///   The value of a field; text read in the code page _outCodePage is read again in _codePage
        ///   (0: the system's ANSI code page).
        /// </summary>
        public static object ConvertDBFieldCP(Borland.Vcl.TField _field, int _codePage, int _outCodePage)
        {
            string text = _field.Value as string;
            if (text == null || _codePage == _outCodePage)
                return _field.Value;
            Encoding read = _outCodePage == 0 ? Encoding.Default : Encoding.GetEncoding(_outCodePage);
            Encoding wanted = _codePage == 0 ? Encoding.Default : Encoding.GetEncoding(_codePage);
            return wanted.GetString(read.GetBytes(text));
        }
    }
}
