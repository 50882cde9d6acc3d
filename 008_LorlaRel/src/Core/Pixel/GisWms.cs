// What WmsLayer/WmsFile.cs (the WMS client) names and the present files lack: the nodes of the
// service's layer tree, the URL helpers, the template expansion and the unit.
namespace WmsLayerNodes
{
    using Borland.Vcl;
    using LorlaRel.NDK;

    /// <summary>
    ///   A layer of the service's capabilities: children (ChildLayers), parent (ParentLayer), depth
    ///   (Depth), enabled flag (Enabled), title (Title), name (Name), extent
    ///   (Extent), bounding boxes per CRS (BoundingBoxes), CRS names (CrsNames) and legend (Legend).
    /// </summary>
    internal class LayerNode : TGIS_BaseObjectDisposable
    {
        public TObjectList ChildLayers = new TObjectList();
        public LayerNode ParentLayer;
        public int Depth;
        public bool vQZKoWhxM;
        public bool Enabled;
        public string Title;
        public string Name;
        public TGIS_Extent Extent;
        public TObjectList BoundingBoxes = new TObjectList();
        public TStringList CrsNames = new TStringList();
        public WmsLegends.LegendInfo Legend = new WmsLegends.LegendInfo();

        protected internal override void doDestroy()
        {
            ChildLayers.Free();
            BoundingBoxes.Free();
            CrsNames.Free();
            base.doDestroy();
        }
    }
}

namespace WmsBoundingBoxes
{
    using LorlaRel.NDK;

    /// <summary>
    ///   A layer's bounding box (Extent) in one CRS (Crs).
    /// </summary>
    internal class LayerInfo
    {
        public TGIS_Extent Extent;
        public string Crs;
    }
}

namespace WmsLegends
{
    /// <summary>
    ///   A layer's legend: its URL (Url) and format (Format).
    /// </summary>
    internal class LegendInfo
    {
        public string Url;
        public string Format;
    }
}

namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;

    /// <summary>
    ///   Asks for the text a template token stands for.
    /// </summary>
    public class TGIS_TemplateProducerEventArgs : EventArgs
    {
        public TGIS_TemplateProducerEventArgs(string _token)
        {
            Token = _token;
        }

        public string Token { get; private set; }
    }

    public delegate string TGIS_TemplateProducerEvent(object _sender, TGIS_TemplateProducerEventArgs _e);

    public partial class TGIS_Viewer
    {
        /// <summary>
        ///   Lets the handlers of OnBusy run during a task of unknown length; true when one asked
        ///   to stop it.
        /// </summary>
        public bool HourglassShake()
        {
            bool abort = false;
            BusyShake(this, 0, 0, ref abort);
            return abort;
        }
    }

    public partial class TGIS_Tokenizer
    {
        /// <summary>
        ///   Splits the text at the separators; with _quotes false double quotes are plain
        ///   characters.
        /// </summary>
        public void Execute(string _txt, char[] _separators, bool _quotes)
        {
            if (_quotes)
            {
                Execute(_txt, _separators);
                return;
            }
            FResult.Clear();
            if (string.IsNullOrEmpty(_txt))
                return;
            foreach (string token in _txt.Split(_separators))
                FResult.Add(token);
        }
    }
}

namespace WmsLayer
{
    using TextPair;

    internal partial class WmsFile
    {
        /// <summary>
        ///   The request: the service URL (its own parameters kept unless the request gives them)
        ///   followed by the request's parameters.
        /// </summary>
        private static string BuildRequestUrl(string _params, string _url)
        {
            TextPairHolder pair = new TextPairHolder();
            pair.Prefix = _params;
            pair.Suffix = _url;
            MergeUrlParameters(ref pair);
            string url = pair.Suffix ?? "";
            if (url.IndexOf('?') < 0)
                url += "?";
            else if (!url.EndsWith("?") && !url.EndsWith("&"))
                url += "&";
            return url + pair.Prefix;
        }

        /// <summary>
        ///   Escapes the spaces the request's values may carry (titles, styles).
        /// </summary>
        private static void EscapeSpaces(ref string _url)
        {
            _url = _url.Replace(" ", "%20");
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using System.Text;
    using Borland.Vcl;

    /// <summary>
    ///   Unit of the WMS client (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisFileWMS
    {
        static GisFileWMS()
        {
        }
    }

    public static partial class GisDefs
    {
        /// <summary>
        ///   The part of the URL after '?' (empty when it has none).
        /// </summary>
        public static string URLGetQuery(string _url)
        {
            int i = (_url ?? "").IndexOf('?');
            return i < 0 ? "" : _url.Substring(i + 1);
        }

        /// <summary>
        ///   The URL up to its query, '?' included (added when it has none).
        /// </summary>
        public static string URLGetPath(string _url)
        {
            string url = _url ?? "";
            int i = url.IndexOf('?');
            return i < 0 ? url + "?" : url.Substring(0, i + 1);
        }

        /// <summary>
        ///   The parameters of a query ('?' or '&amp;' before it skipped) as name=value lines.
        /// </summary>
        public static TStringList URLGetParameters(string _query)
        {
            TStringList list = new TStringList();
            foreach (string item in (_query ?? "").Split('&', '?'))
                if (item.Length > 0)
                    list.Add(item);
            return list;
        }

        /// <summary>
        ///   Value of the named parameter of the URL's query (names in any case; empty when absent).
        /// </summary>
        public static string URLGetParameterValue(string _url, string _name)
        {
            foreach (string item in URLGetQuery(_url).Split('&'))
            {
                int i = item.IndexOf('=');
                if (i >= 0 && string.Equals(item.Substring(0, i), _name, StringComparison.OrdinalIgnoreCase))
                    return Uri.UnescapeDataString(item.Substring(i + 1));
            }
            return "";
        }

        /// <summary>
        ///   The URL without the named parameter.
        /// </summary>
        public static string URLDeleteParameter(string _url, string _name)
        {
            string url = _url ?? "";
            int q = url.IndexOf('?');
            if (q < 0)
                return url;
            StringBuilder sb = new StringBuilder(url.Substring(0, q + 1));
            bool first = true;
            foreach (string item in url.Substring(q + 1).Split('&'))
            {
                int i = item.IndexOf('=');
                string name = i < 0 ? item : item.Substring(0, i);
                if (item.Length == 0 || string.Equals(name, _name, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (!first)
                    sb.Append('&');
                sb.Append(item);
                first = false;
            }
            return sb.ToString();
        }

        /// <summary>
        ///   The template with each &lt;#token#&gt; replaced by its value in _values or, when
        ///   _values has none, by what _producer gives for it. Names match in any case unless
        ///   _caseSensitive.
        /// </summary>
        public static string TemplateProducer(string _template, TStrings _values, Func<string, string> _producer, bool _caseSensitive)
        {
            if (string.IsNullOrEmpty(_template))
                return _template;
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            while (true)
            {
                int start = _template.IndexOf("<#", pos, StringComparison.Ordinal);
                int end = start < 0 ? -1 : _template.IndexOf("#>", start + 2, StringComparison.Ordinal);
                if (end < 0)
                    break;
                sb.Append(_template, pos, start - pos);
                string token = _template.Substring(start + 2, end - start - 2);
                string value = null;
                if (_values != null)
                    for (int i = 0; i < _values.Count && value == null; i++)
                    {
                        string line = _values.get_Strings(i);
                        int eq = line.IndexOf('=');
                        if (eq >= 0 && string.Equals(line.Substring(0, eq), token,
                                _caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                            value = line.Substring(eq + 1);
                    }
                if (value == null && _producer != null)
                    value = _producer(token);
                sb.Append(value);
                pos = end + 2;
            }
            sb.Append(_template, pos, _template.Length - pos);
            return sb.ToString();
        }
    }
}
