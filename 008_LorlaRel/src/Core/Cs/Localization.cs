// Localization of the GisResource strings: the callback that fills a string slot, the notifier that
// tells listeners the strings changed, and the provider that translates slots from a list of
// key=value lines (the keys come from the hidden string table and stay as their ids).
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   Fills the string slot _r with the text for the key _key.
    /// </summary>
    public delegate void TGIS_GetLocalizedString(ref string _r, string _key);

    /// <summary>
    ///   Tells the listeners that the localized strings changed.
    /// </summary>
    public class TGIS_LocalizedNotification
    {
        public event EventHandler Changed;

        public void Update()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Free()
        {
            Changed = null;
        }
    }

}

namespace LorlaRel.NDK.Units
{
    public static partial class GisDefs
    {
        /// <summary>
        ///   Text read as single bytes re-read in the code page _cp.
        /// </summary>
        public static string ConvertStr2WStrCP(string _str, int _cp)
        {
            if (string.IsNullOrEmpty(_str))
                return _str;
            byte[] bytes = System.Text.Encoding.GetEncoding(28591).GetBytes(_str);
            return System.Text.Encoding.GetEncoding(_cp).GetString(bytes);
        }
    }

    public sealed partial class GisResource
    {
        /// <summary>
        ///   Text of a resource string slot (localized when a provider filled it).
        /// </summary>
        public static string _rsrc(ref string _r)
        {
            return GetLocalizedString(ref _r);
        }
    }

    public sealed partial class GisParams
    {
        /// <summary>
        ///   Font charset written as a number; _default when the text is no number.
        /// </summary>
        public static Borland.Vcl.TFontCharset ParamFontCharset(string _str, Borland.Vcl.TFontCharset _default)
        {
            byte value;
            if (byte.TryParse(_str, System.Globalization.NumberStyles.Integer,
                    System.Globalization.CultureInfo.InvariantCulture, out value))
                return (Borland.Vcl.TFontCharset)value;
            return _default;
        }
    }
}

namespace LocalizationProviders
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///   Translates string slots from key=value lines; keys with no line are written, one a line,
    ///   to the file _errpath (when one is given) and keep their text.
    /// </summary>
    public class LocalizedStringProvider
    {
        private readonly Dictionary<string, string> FValues = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly string FErrPath;

        public LocalizedStringProvider(Borland.Vcl.TStrings _lines, string _errpath)
        {
            FErrPath = _errpath;
            for (int i = 0; i < _lines.Count; i++)
            {
                string line = _lines.get_Strings(i);
                int eq = line.IndexOf('=');
                if (eq > 0 && !FValues.ContainsKey(line.Substring(0, eq)))
                    FValues.Add(line.Substring(0, eq), line.Substring(eq + 1));
            }
        }

        public void Translate(ref string _r, string _key)
        {
            string value;
            if (_key != null && FValues.TryGetValue(_key, out value))
                _r = value;
            else if (!string.IsNullOrEmpty(FErrPath))
                System.IO.File.AppendAllText(FErrPath, _key + "=" + _r + Environment.NewLine);
        }
    }
}
