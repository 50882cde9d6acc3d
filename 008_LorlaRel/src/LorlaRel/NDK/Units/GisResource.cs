/*
 * Holds the fixed text the program works with: file extensions, INI section and key names, the
 * values those keys can take, print-template item names, and one key=value description per SQL
 * engine. All of these are compile-time constants on a single sealed class that declares no
 * methods. The SQL dialect texts are built from CRLF-joined lines, and each one opens with an
 * ENGINE line naming its engine. A second block of public static string fields, along with the
 * LocalizedNotification delegate field, has no initializer. Those fields are null until something
 * assigns them, so any reader has to allow for null.
 */
using System;
using System.IO;
using System.Resources;

namespace LorlaRel.NDK.Units
{
    /// <summary>
    /// Static strings with providers extensions and commonly used legend commands.
    /// </summary>
    public sealed partial class GisResource
    {
        /// <summary>
        ///   ResourceManager class callback delegate.
        /// </summary>
        public static TGIS_LocalizedNotification LocalizedNotification;

        // ------------------------------------------------------------------------
        // GENERAL
        // ------------------------------------------------------------------------

        public const string GIS_PARAM_NIL = "nil";

        /// <summary>
        /// Every extension constant keeps its leading dot, which is the form Path.GetExtension
        /// returns. Path.GetExtension(@"data\roads.rtree") gives ".rtree", so it compares equal
        /// without adding a dot. GetExtension keeps the file's own letter case, so an ordinal
        /// comparison would not match ".RTREE".
        /// </summary>
        public const string GIS_RTREE_EXTENSION = ".rtree";

        /// <summary>
        /// As with every const member here, the text is copied into each calling assembly when that
        /// assembly is compiled. A changed value reaches another assembly only after that assembly
        /// is rebuilt.
        /// </summary>
        public const string GIS_TTKGP_EXTENSION = ".ttkgp";
        /// <summary>
        /// This is caption text, not an extension. It has spaces and no leading dot, so it never
        /// equals a value returned by Path.GetExtension.
        /// </summary>
        public const string GIS_TTKGP_NAME = "LorlaRel Project File";

        /// <summary>
        /// The layer-set and pixel-store extensions differ only in their fifth character (l against
        /// p). The project extension ".ttkgp" also shares the first four characters ".ttk", so only
        /// a whole-extension comparison tells the three apart.
        /// </summary>
        public const string GIS_TTKLS_EXTENSION = ".ttkls";
        public const string GIS_TTKPS_EXTENSION = ".ttkps";
        /// <summary>
        /// Path.ChangeExtension replaces an existing extension rather than adding a second one.
        /// Path.ChangeExtension("LorlaRel.ini", GIS_INI_EXTENSION) therefore still gives
        /// "LorlaRel.ini".
        /// </summary>
        public const string GIS_INI_EXTENSION = ".ini";
        /// <summary>
        /// This is lower case with its dot, like the other extension constants. A file named with
        /// ".PRJ" matches it only under a case-insensitive comparison.
        /// </summary>
        public const string GIS_PRJ_EXTENSION = ".prj";

        /// <summary>
        /// This is a caption with spaces, of the same kind as GIS_TTKGP_NAME. It is not an
        /// extension or an INI key.
        /// </summary>
        public const string GIS_SQL_LAYER_CONNECTOR = "SQL Layer Connector";

        /// <summary>
        /// This has the same text as GIS_INI_GENERAL_HEADER, but the two are independent constants.
        /// Editing one leaves the other unchanged, and values compared against one would then stop
        /// equalling the other.
        /// </summary>
        public const string GIS_COMMONFILES_LORLAREL = "LorlaRel";
        /// <summary>
        /// These are bare names with no separator, so joining them to a folder needs Path.Combine.
        /// For example, Path.Combine("X", GIS_COMMONFILES_GEOCODING) gives "X\Geocoding" on Windows
        /// and "X/Geocoding" where the separator is a slash.
        /// </summary>
        public const string GIS_COMMONFILES_GEOCODING = "Geocoding";
        /// <summary>
        /// "SQLDialect" mixes upper and lower case within the word. An ordinal comparison has to
        /// use exactly this spelling.
        /// </summary>
        public const string GIS_COMMONFILES_SQLDIALECT = "SQLDialect";

        /// <summary>
        /// The file name already ends with GIS_INI_EXTENSION, so adding the extension again would
        /// give "LorlaRel.ini.ini".
        /// </summary>
        public const string GIS_CONFIG_FILE = "LorlaRel.ini";
        /// <summary>
        /// The trailing 9 is part of the text, so "Samples" on its own does not equal this value
        /// under any string comparison.
        /// </summary>
        public const string GIS_CONFIG_FILE_SAMPLES = "Samples9";
        /// <summary>
        /// This is mixed case, like most key texts in this class. Ordinal comparisons must match
        /// the case written here.
        /// </summary>
        public const string GIS_CONFIG_FILE_DATADIR = "DataDir";

        /// <summary>
        /// The prefix ends with a dot, so a field name joins it directly: "db." + "NAME" gives
        /// "db.NAME". The prefix is three characters long, so Substring(3) on such a joined text
        /// gives back "NAME".
        /// </summary>
        public const string GIS_FIELD_JOINPREFIX = "db.";

        // ------------------------------------------------------------------------
        // LAYERS
        // ------------------------------------------------------------------------

        public const string GIS_INI_GENERAL_HEADER = "LorlaRel";
        /// <summary>
        /// This equals GIS_INI_GENERAL_HEADER + " Layer", so both spellings give the same section
        /// name. The group and hierarchy headers are built the same way from one added word.
        /// </summary>
        public const string GIS_INI_LAYER_HEADER = "LorlaRel Layer";
        /// <summary>
        /// "LorlaRel Group" and "LorlaRel Layer" share their first nine characters, "LorlaRel "
        /// with its trailing space. They first differ at the tenth character, G against L.
        /// </summary>
        public const string GIS_INI_GROUP_HEADER = "LorlaRel Group";
        public const string GIS_INI_HIERARCHY_HEADER = "LorlaRel Hierarchy";
        /// <summary>
        /// Section names overlap by prefix. "LorlaRel Hierarchy" is the start of "LorlaRel
        /// Hierarchy Alias", and "LorlaRel" (GIS_INI_GENERAL_HEADER) starts every header in this
        /// class, including the print template, rectify and symbol headers. Compare section names
        /// whole, because a StartsWith test would pick the wrong section.
        /// </summary>
        public const string GIS_INI_HIERARCHY_ALIAS_HEADER = "LorlaRel Hierarchy Alias";
        /// <summary>
        /// "Fields" shares no prefix with the other header words. The general header is still a
        /// prefix of this text, as it is of every header here.
        /// </summary>
        public const string GIS_INI_FIELDS_HEADER = "LorlaRel Fields";

        /// <summary>
        /// BackgroundColor and TilePicture have no dot in them, so they belong to none of the
        /// dotted Line., Area., Marker. or Label. groups further down.
        /// </summary>
        public const string GIS_INI_BACKGROUNDCOLOR = "BackgroundColor";
        public const string GIS_INI_TILEPICTURE = "TilePicture";

        /// <summary>
        /// These four keys differ only in their last four characters: XMin, XMax, YMin and YMax.
        /// The same suffixes recur in the ScopeExtent., VisibleExtent., Datum.Validity. and rectify
        /// keys, so respelling one group does not respell the others.
        /// </summary>
        public const string GIS_INI_RESTRICTED_XMIN = "RestrictedXMin";
        public const string GIS_INI_RESTRICTED_XMAX = "RestrictedXMax";
        public const string GIS_INI_RESTRICTED_YMIN = "RestrictedYMin";
        public const string GIS_INI_RESTRICTED_YMAX = "RestrictedYMax";

        /// <summary>
        /// "CodePage" is also the tail of "OutCodePage" on the next line. An EndsWith("CodePage")
        /// test would therefore match both keys.
        /// </summary>
        public const string GIS_INI_CODEPAGE = "CodePage";
        public const string GIS_INI_OUTCODEPAGE = "OutCodePage";
        /// <summary>
        /// Units and Category are plain one-word keys.
        /// </summary>
        public const string GIS_INI_UNITS = "Units";
        public const string GIS_INI_CATEGORY = "Category";
        /// <summary>
        /// The dot is part of the key text, so CS.WKT and CS.EPSG share the prefix "CS." and differ
        /// only after it. Splitting at the first dot gives "CS" and the remainder.
        /// </summary>
        public const string GIS_INI_CS_WKT = "CS.WKT";
        public const string GIS_INI_CS_EPSG = "CS.EPSG";
        /// <summary>
        /// Path, Name, Caption and Comments are separate single-word keys. The
        /// GIS_RS_LEGEND_PRM_PATH, _NAME, _CAPTION and _COMMENTS caption fields are named after the
        /// same words.
        /// </summary>
        public const string GIS_INI_PATH = "Path";
        public const string GIS_INI_NAME = "Name";
        public const string GIS_INI_CAPTION = "Caption";
        public const string GIS_INI_COMMENTS = "Comments";
        /// <summary>
        /// Active, Config, DormantMode, LabelsOnTop and HideFromLegend are plain key texts. The
        /// GIS_INI_PARAM_DORMANT_ constants further down carry the value names whose constant names
        /// match DormantMode.
        /// </summary>
        public const string GIS_INI_ACTIVE = "Active";
        public const string GIS_INI_CONFIG = "Config";
        public const string GIS_INI_DORMANTMODE = "DormantMode";
        public const string GIS_INI_LABELSONTOP = "LabelsOnTop";
        public const string GIS_INI_HIDEFROMLEGEND = "HideFromLegend";
        public const string GIS_INI_STYLE = "Style";
        /// <summary>
        /// MinZoom, MaxZoom, MinScale and MaxScale are four distinct keys, each holding one bound.
        /// Every Min key differs from its Max partner only in the letters i/a and n/x.
        /// </summary>
        public const string GIS_INI_MINZOOM = "MinZoom";
        public const string GIS_INI_MAXZOOM = "MaxZoom";
        public const string GIS_INI_MINSCALE = "MinScale";
        public const string GIS_INI_MAXSCALE = "MaxScale";
        public const string GIS_INI_IGNORESHAPEPARAMS = "IgnoreShapeParams";
        /// <summary>
        /// Transparency and Addition have caption fields of the same names among the
        /// GIS_RS_LEGEND_PRM_ fields. The key text and the caption field are separate values.
        /// </summary>
        public const string GIS_INI_TRANSPARENCY = "Transparency";
        public const string GIS_INI_ADDITION = "Addition";
        /// <summary>
        /// IncrementalPaint and CachedPaint both end in "Paint", so an EndsWith test on that word
        /// would match both.
        /// </summary>
        public const string GIS_INI_INCREMENTALPAINT = "IncrementalPaint";
        public const string GIS_INI_CACHEDPAINT = "CachedPaint";
        /// <summary>
        /// Visible is a bare key. Label.Visible further down is a different, dotted text, so the
        /// two never equal each other.
        /// </summary>
        public const string GIS_INI_VISIBLE = "Visible";
        public const string GIS_INI_COLLAPSED = "Collapsed";
        /// <summary>
        /// Legend is a plain key. Chart.Legend and Chart.ShowLegend further down are separate texts
        /// that only contain the word.
        /// </summary>
        public const string GIS_INI_LEGEND = "Legend";

        /// <summary>
        /// The next three constants hold this key's value names. They are mixed case (SingleUser,
        /// MultiUser, Default), unlike the upper-case GIS_INI_PARAM_ value constants.
        /// </summary>
        public const string GIS_INI_MULTIUSER_MODE = "MultiUserMode";
        public const string GIS_INI_MULTIUSER_MODE_SINGLE = "SingleUser";
        public const string GIS_INI_MULTIUSER_MODE_MULTI = "MultiUser";
        public const string GIS_INI_MULTIUSER_MODE_DEFAULT = "Default";

        /// <summary>
        /// These three texts begin with a dot, so they read as suffixes to another key. Appended to
        /// "Marker.Size" they would give "Marker.Size.Field", "Marker.Size.Factor" and
        /// "Marker.Size.Scalable". The GIS_RS_FIELDFACTOR_ caption fields include the same three
        /// words.
        /// </summary>
        public const string GIS_INI_PARAMSFIELD_FIELD = ".Field";
        public const string GIS_INI_PARAMSFIELD_FACTOR = ".Factor";
        public const string GIS_INI_PARAMSFIELD_SCALABLE = ".Scalable";

        /// <summary>
        /// The two value texts that follow hold the same two letters in opposite order. The first
        /// character alone tells them apart: 'E' for EN and 'N' for NE.
        /// </summary>
        public const string GIS_INI_AXIS_ORDER = "AxisOrder";
        public const string GIS_INI_AXIS_ORDER_EN = "EN";
        public const string GIS_INI_AXIS_ORDER_NE = "NE";

        /// <summary>
        /// This key is FalseZ, with the letter after the word. GIS_INI_LAYERSQL_FALSEZ is ZFalse,
        /// with the letter before it. The two are different key texts even though their constant
        /// names differ only by LAYERSQL.
        /// </summary>
        public const string GIS_INI_FALSEZ = "FalseZ";
        /// <summary>
        /// ScaleZ has the same text as GIS_INI_LAYERSQL_SCALEZ. Both constant names produce one key
        /// text.
        /// </summary>
        public const string GIS_INI_SCALEZ = "ScaleZ";
        /// <summary>
        /// "Scope" is a prefix of every ScopeExtent. key below it. A StartsWith test on Scope would
        /// catch all five texts, so compare whole keys.
        /// </summary>
        public const string GIS_INI_SCOPE = "Scope";
        /// <summary>
        /// ScopeExtent.XMin to ScopeExtent.YMax use the XMin, XMax, YMin, YMax order. The
        /// VisibleExtent. keys further down keep that order.
        /// </summary>
        public const string GIS_INI_SCOPEEXTENT_XMIN = "ScopeExtent.XMin";
        public const string GIS_INI_SCOPEEXTENT_XMAX = "ScopeExtent.XMax";
        public const string GIS_INI_SCOPEEXTENT_YMIN = "ScopeExtent.YMin";
        public const string GIS_INI_SCOPEEXTENT_YMAX = "ScopeExtent.YMax";
        /// <summary>
        /// Query is a single plain key. The three join keys after it share the "Join" prefix and
        /// end in ADO, Primary and Foreign.
        /// </summary>
        public const string GIS_INI_QUERY = "Query";
        public const string GIS_INI_JOIN_ADO = "JoinADO";
        public const string GIS_INI_JOIN_PRIMARY = "JoinPrimary";
        public const string GIS_INI_JOIN_FOREIGN = "JoinForeign";
        /// <summary>
        /// All Render. keys share one prefix. Render.Expression and Render.Chart come first, then
        /// the value range and zones.
        /// </summary>
        public const string GIS_INI_RENDER_EXPRESSION = "Render.Expression";
        public const string GIS_INI_RENDER_CHART = "Render.Chart";
        /// <summary>
        /// MinVal, MaxVal and Zones each have an Ex partner, and each plain key is a prefix of its
        /// partner: "Render.MinVal" is the start of "Render.MinValEx". A StartsWith match would
        /// confuse the pair.
        /// </summary>
        public const string GIS_INI_RENDER_MINVAL = "Render.MinVal";
        public const string GIS_INI_RENDER_MAXVAL = "Render.MaxVal";
        public const string GIS_INI_RENDER_ZONES = "Render.Zones";
        public const string GIS_INI_RENDER_MINVAL_EX = "Render.MinValEx";
        public const string GIS_INI_RENDER_MAXVAL_EX = "Render.MaxValEx";
        public const string GIS_INI_RENDER_ZONES_EX = "Render.ZonesEx";
        /// <summary>
        /// This text puts Default after the property (SizeDefault, ColorDefault). The caption field
        /// names GIS_RS_LEGEND_PRM_DEFAULTSIZE and DEFAULTCOLOR put it first, so go by the text
        /// written here.
        /// </summary>
        public const string GIS_INI_RENDER_SIZE_DEF = "Render.SizeDefault";
        public const string GIS_INI_RENDER_COLOR_DEF = "Render.ColorDefault";
        /// <summary>
        /// There are four plain start/end keys and four Ex keys. Each plain text is the start of
        /// its Ex partner; for example, "Render.StartSize" is the first 16 characters of the
        /// 18-character "Render.StartSizeEx".
        /// </summary>
        public const string GIS_INI_RENDER_STARTSIZE = "Render.StartSize";
        public const string GIS_INI_RENDER_ENDSIZE = "Render.EndSize";
        public const string GIS_INI_RENDER_STARTCOLOR = "Render.StartColor";
        public const string GIS_INI_RENDER_ENDCOLOR = "Render.EndColor";
        public const string GIS_INI_RENDER_STARTSIZE_EX = "Render.StartSizeEx";
        public const string GIS_INI_RENDER_ENDSIZE_EX = "Render.EndSizeEx";
        public const string GIS_INI_RENDER_STARTCOLOR_EX = "Render.StartColorEx";
        public const string GIS_INI_RENDER_ENDCOLOR_EX = "Render.EndColorEx";
        /// <summary>
        /// Render.Round has no Ex partner, unlike the start, end, min and max keys before it.
        /// </summary>
        public const string GIS_INI_RENDER_ROUND = "Render.Round";

        /// <summary>
        /// Many property tails repeat across the Line., Area., Marker. and Label. groups.
        /// ".OutlineColor", for example, appears after all four prefixes, so the prefix alone picks
        /// the feature kind.
        /// </summary>
        public const string GIS_INI_LINE_STYLE = "Line.Style";
        public const string GIS_INI_LINE_WIDTH = "Line.Width";
        /// <summary>
        /// Each Ex key in this group extends a plain key of the same name, which is a prefix of the
        /// Ex text. This holds for WidthEx, ColorEx, SymbolRotateEx, OutlineWidthEx and
        /// OutlineColorEx.
        /// </summary>
        public const string GIS_INI_LINE_WIDTHEX = "Line.WidthEx";
        public const string GIS_INI_LINE_COLOR = "Line.Color";
        public const string GIS_INI_LINE_COLOREX = "Line.ColorEx";
        public const string GIS_INI_LINE_BITMAP = "Line.Bitmap";
        public const string GIS_INI_LINE_PATTERN = "Line.Pattern";
        /// <summary>
        /// Line.Symbol is a prefix of Line.SymbolGap, Line.SymbolRotate and Line.SymbolRotateEx. A
        /// StartsWith test for it would match all four keys.
        /// </summary>
        public const string GIS_INI_LINE_SYMBOL = "Line.Symbol";
        public const string GIS_INI_LINE_SYMBOLGAP = "Line.SymbolGap";
        public const string GIS_INI_LINE_SYMBOLROTATE = "Line.SymbolRotate";
        public const string GIS_INI_LINE_SYMBOLROTATEEX = "Line.SymbolRotateEx";
        /// <summary>
        /// The Line.Outline keys repeat the style, width, colour, bitmap and pattern set of the
        /// main line keys, with Outline placed before the property name.
        /// </summary>
        public const string GIS_INI_LINE_OUTLINESTYLE = "Line.OutlineStyle";
        public const string GIS_INI_LINE_OUTLINEWIDTH = "Line.OutlineWidth";
        public const string GIS_INI_LINE_OUTLINEWIDTHEX = "Line.OutlineWidthEx";
        public const string GIS_INI_LINE_OUTLINECOLOR = "Line.OutlineColor";
        public const string GIS_INI_LINE_OUTLINECOLOREX = "Line.OutlineColorEx";
        public const string GIS_INI_LINE_OUTLINEBITMAP = "Line.OutlineBitmap";
        public const string GIS_INI_LINE_OUTLINEPATTERN = "Line.OutlinePattern";
        /// <summary>
        /// SmartSize and SmartSizeEx.Field are separate keys. Splitting the second on every dot
        /// gives three parts (Line, SmartSizeEx, Field), while the first splits into two.
        /// </summary>
        public const string GIS_INI_LINE_SMARTSIZE = "Line.SmartSize";
        public const string GIS_INI_LINE_SMARTFIELD = "Line.SmartSizeEx.Field";
        /// <summary>
        /// ShowLegend closes the Line., Area., Marker. and Label. groups, and the Chart. group
        /// below. These texts differ only by their prefix.
        /// </summary>
        public const string GIS_INI_LINE_SHOWLEGEND = "Line.ShowLegend";

        /// <summary>
        /// Area. has no Style key, unlike Line. and Marker. It opens with colour, bitmap and
        /// pattern, and it carries an Area.SymbolSize key.
        /// </summary>
        public const string GIS_INI_AREA_COLOR = "Area.Color";
        public const string GIS_INI_AREA_COLOREX = "Area.ColorEx";
        /// <summary>
        /// Area.Bitmap and Area.Pattern match the tails of Line.Bitmap and Line.Pattern, so only
        /// the prefix distinguishes them.
        /// </summary>
        public const string GIS_INI_AREA_BITMAP = "Area.Bitmap";
        public const string GIS_INI_AREA_PATTERN = "Area.Pattern";
        public const string GIS_INI_AREA_SYMBOL = "Area.Symbol";
        /// <summary>
        /// SymbolSize, SymbolGap, SymbolRotate and SymbolRotateEx all begin with "Area.Symbol", and
        /// Area.Symbol itself is a prefix of all four.
        /// </summary>
        public const string GIS_INI_AREA_SYMBOLSIZE = "Area.SymbolSize";
        public const string GIS_INI_AREA_SYMBOLGAP = "Area.SymbolGap";
        public const string GIS_INI_AREA_SYMBOLROTATE = "Area.SymbolRotate";
        public const string GIS_INI_AREA_SYMBOLROTATEEX = "Area.SymbolRotateEx";
        /// <summary>
        /// The Area. outline keys use the same seven tails as the Line. outline keys: OutlineStyle,
        /// OutlineWidth, OutlineWidthEx, OutlineColor, OutlineColorEx, OutlineBitmap and
        /// OutlinePattern.
        /// </summary>
        public const string GIS_INI_AREA_OUTLINESTYLE = "Area.OutlineStyle";
        public const string GIS_INI_AREA_OUTLINEWIDTH = "Area.OutlineWidth";
        public const string GIS_INI_AREA_OUTLINEWIDTHEX = "Area.OutlineWidthEx";
        public const string GIS_INI_AREA_OUTLINECOLOR = "Area.OutlineColor";
        public const string GIS_INI_AREA_OUTLINECOLOREX = "Area.OutlineColorEx";
        public const string GIS_INI_AREA_OUTLINEBITMAP = "Area.OutlineBitmap";
        public const string GIS_INI_AREA_OUTLINEPATTERN = "Area.OutlinePattern";
        public const string GIS_INI_AREA_OUTLINESYMBOL = "Area.OutlineSymbol";
        /// <summary>
        /// The texts are Area.OutlineGap here and Area.OutlineRotate on the next line. The constant
        /// names say OUTLINESYMBOLGAP and OUTLINESYMBOLROTATE, but "Symbol" is not in either text,
        /// so code matching by text must use these exact spellings.
        /// </summary>
        public const string GIS_INI_AREA_OUTLINESYMBOLGAP = "Area.OutlineGap";
        public const string GIS_INI_AREA_OUTLINESYMBOLROTATE = "Area.OutlineRotate";
        /// <summary>
        /// Area.SmartSize and Area.SmartSizeEx.Field follow the same two-key pattern as the Line.
        /// smart-size keys.
        /// </summary>
        public const string GIS_INI_AREA_SMARTSIZE = "Area.SmartSize";
        public const string GIS_INI_AREA_SMARTFIELD = "Area.SmartSizeEx.Field";
        public const string GIS_INI_AREA_SHOWLEGEND = "Area.ShowLegend";

        /// <summary>
        /// The Marker. group mirrors Line. key for key, with two differences: it has Size and
        /// SizeEx where Line. has Width and WidthEx, and it has no SymbolGap key.
        /// </summary>
        public const string GIS_INI_MARKER_STYLE = "Marker.Style";
        /// <summary>
        /// Marker.Size is a prefix of Marker.SizeEx, so a StartsWith test on it matches both.
        /// </summary>
        public const string GIS_INI_MARKER_SIZE = "Marker.Size";
        public const string GIS_INI_MARKER_SIZEEX = "Marker.SizeEx";
        public const string GIS_INI_MARKER_COLOR = "Marker.Color";
        public const string GIS_INI_MARKER_COLOREX = "Marker.ColorEx";
        public const string GIS_INI_MARKER_BITMAP = "Marker.Bitmap";
        public const string GIS_INI_MARKER_PATTERN = "Marker.Pattern";
        /// <summary>
        /// Marker.Symbol, Marker.SymbolRotate and Marker.SymbolRotateEx share the Marker.Symbol
        /// prefix.
        /// </summary>
        public const string GIS_INI_MARKER_SYMBOL = "Marker.Symbol";
        public const string GIS_INI_MARKER_SYMBOLROTATE = "Marker.SymbolRotate";
        public const string GIS_INI_MARKER_SYMBOLROTATEEX = "Marker.SymbolRotateEx";
        /// <summary>
        /// These are the same seven outline tails as in the Line. and Area. groups, here under the
        /// Marker. prefix.
        /// </summary>
        public const string GIS_INI_MARKER_OUTLINESTYLE = "Marker.OutlineStyle";
        public const string GIS_INI_MARKER_OUTLINEWIDTH = "Marker.OutlineWidth";
        public const string GIS_INI_MARKER_OUTLINEWIDTHEX = "Marker.OutlineWidthEx";
        public const string GIS_INI_MARKER_OUTLINECOLOR = "Marker.OutlineColor";
        public const string GIS_INI_MARKER_OUTLINECOLOREX = "Marker.OutlineColorEx";
        public const string GIS_INI_MARKER_OUTLINEBITMAP = "Marker.OutlineBitmap";
        public const string GIS_INI_MARKER_OUTLINEPATTERN = "Marker.OutlinePattern";
        /// <summary>
        /// Marker.SmartSize and Marker.SmartSizeEx.Field end the sizing part of the group, before
        /// ShowLegend.
        /// </summary>
        public const string GIS_INI_MARKER_SMARTSIZE = "Marker.SmartSize";
        public const string GIS_INI_MARKER_SMARTFIELD = "Marker.SmartSizeEx.Field";
        public const string GIS_INI_MARKER_SHOWLEGEND = "Marker.ShowLegend";

        /// <summary>
        /// Label. has the widest set of keys. It covers visibility, allocator, duplicates, the
        /// field or fixed value, a Font. sub-group, box width and height, position, alignment and
        /// rotation, then the same fill and outline keys as the other groups.
        /// </summary>
        public const string GIS_INI_LABEL_VISIBLE = "Label.Visible";
        public const string GIS_INI_LABEL_ALLOCATOR = "Label.Allocator";
        public const string GIS_INI_LABEL_DUPLICATES = "Label.Duplicates";
        /// <summary>
        /// Label.Field and Label.Value are two distinct keys. Neither is built from the dotted
        /// GIS_INI_PARAMSFIELD_ suffixes.
        /// </summary>
        public const string GIS_INI_LABEL_FIELD = "Label.Field";
        public const string GIS_INI_LABEL_VALUE = "Label.Value";
        /// <summary>
        /// The font keys carry a second dot, so Font. is a sub-group inside Label. Label.Font.Color
        /// and Label.Font.ColorEx follow the same plain/Ex pairing as the other colour keys.
        /// </summary>
        public const string GIS_INI_LABEL_FONTNAME = "Label.Font.Name";
        public const string GIS_INI_LABEL_FONTSIZE = "Label.Font.Size";
        /// <summary>
        /// The GIS_INI_PARAM_FONTSTYLE_ constants further down hold the five upper-case style words
        /// whose constant names match this key.
        /// </summary>
        public const string GIS_INI_LABEL_FONTSTYLE = "Label.Font.Style";
        public const string GIS_INI_LABEL_FONTCOLOR = "Label.Font.Color";
        public const string GIS_INI_LABEL_FONTCOLOREX = "Label.Font.ColorEx";
        /// <summary>
        /// Label.Width and Label.Height are the only Width and Height keys without a further suffix
        /// in any of the four feature groups.
        /// </summary>
        public const string GIS_INI_LABEL_WIDTH = "Label.Width";
        public const string GIS_INI_LABEL_HEIGHT = "Label.Height";
        /// <summary>
        /// Position and PositionEx follow the plain/Ex pairing. The GIS_INI_PARAM_POSITION_
        /// constants further down hold eleven position words.
        /// </summary>
        public const string GIS_INI_LABEL_POSITION = "Label.Position";
        public const string GIS_INI_LABEL_POSITIONEX = "Label.PositionEx";
        /// <summary>
        /// Alignment has no Ex partner. The five GIS_INI_PARAM_ALIGNMENT_ constants hold the value
        /// words named for it.
        /// </summary>
        public const string GIS_INI_LABEL_ALIGNMENT = "Label.Alignment";
        public const string GIS_INI_LABEL_ROTATE = "Label.Rotate";
        /// <summary>
        /// Label.Rotate is a prefix of Label.RotateEx. Unlike the Symbol-rotate keys of the other
        /// groups, the word Symbol does not appear here.
        /// </summary>
        public const string GIS_INI_LABEL_ROTATEEX = "Label.RotateEx";
        public const string GIS_INI_LABEL_COLOR = "Label.Color";
        /// <summary>
        /// The label fill keys Color, ColorEx, Bitmap and Pattern have the same tails as the Area.
        /// fill keys.
        /// </summary>
        public const string GIS_INI_LABEL_COLOREX = "Label.ColorEx";
        public const string GIS_INI_LABEL_BITMAP = "Label.Bitmap";
        public const string GIS_INI_LABEL_PATTERN = "Label.Pattern";
        /// <summary>
        /// The label outline keys repeat the seven outline tails used by Line., Area. and Marker.
        /// </summary>
        public const string GIS_INI_LABEL_OUTLINESTYLE = "Label.OutlineStyle";
        public const string GIS_INI_LABEL_OUTLINEWIDTH = "Label.OutlineWidth";
        public const string GIS_INI_LABEL_OUTLINEWIDTHEX = "Label.OutlineWidthEx";
        public const string GIS_INI_LABEL_OUTLINECOLOR = "Label.OutlineColor";
        public const string GIS_INI_LABEL_OUTLINECOLOREX = "Label.OutlineColorEx";
        public const string GIS_INI_LABEL_OUTLINEBITMAP = "Label.OutlineBitmap";
        public const string GIS_INI_LABEL_OUTLINEPATTERN = "Label.OutlinePattern";
        /// <summary>
        /// Label.SmartSize and Label.SmartSizeEx.Field complete the same smart-size pair found in
        /// every feature group.
        /// </summary>
        public const string GIS_INI_LABEL_SMARTSIZE = "Label.SmartSize";
        public const string GIS_INI_LABEL_SMARTFIELD = "Label.SmartSizeEx.Field";
        public const string GIS_INI_LABEL_SHOWLEGEND = "Label.ShowLegend";

        /// <summary>
        /// The Chart. group has five keys: style, size, values, legend and show-legend.
        /// Chart.Legend and the general Legend key are different texts.
        /// </summary>
        public const string GIS_INI_CHART_STYLE = "Chart.Style";
        public const string GIS_INI_CHART_SIZE = "Chart.Size";
        /// <summary>
        /// Chart.Values and Chart.Legend are plain keys. Caption fields named
        /// GIS_RS_LEGEND_TAB_VALUES14 and VALUES58 exist among the GIS_RS_ fields.
        /// </summary>
        public const string GIS_INI_CHART_VALUES = "Chart.Values";
        public const string GIS_INI_CHART_LEGEND = "Chart.Legend";
        public const string GIS_INI_CHART_SHOWLEGEND = "Chart.ShowLegend";

        /// <summary>
        /// FalseM and ScaleM put the letter last, like FalseZ and ScaleZ above. In the LayerSQL
        /// keys the false value puts it first (MFalse), while ScaleM has this same text there.
        /// </summary>
        public const string GIS_INI_FALSEM = "FalseM";
        public const string GIS_INI_SCALEM = "ScaleM";
        /// <summary>
        /// Ground and Basement are plain keys. Their value constants, GIS_INI_PARAM_GROUND_ and
        /// GIS_INI_PARAM_BASEMENT_, are mixed case rather than the upper case used by most value
        /// constants.
        /// </summary>
        public const string GIS_INI_GROUND = "Ground";
        public const string GIS_INI_BASEMENT = "Basement";

        /// <summary>
        /// CurrentPage and PixelStore are bare keys. "PixelStore" is also a prefix of the LayerSQL
        /// text PixelStore2, so compare whole texts.
        /// </summary>
        public const string GIS_INI_CURRENTPAGE = "CurrentPage";
        public const string GIS_INI_PIXELSTORE = "PixelStore";

        /// <summary>
        /// The Pixel. keys cover band choice, colour adjustments, zone lists and histogram
        /// settings. "Pixel.Red" is a prefix of both "Pixel.RedBand" and "Pixel.RedMapZone", so
        /// only a whole-key match picks the right one.
        /// </summary>
        public const string GIS_INI_PIXEL_PAGE = "Pixel.Page";
        public const string GIS_INI_PIXEL_REDBAND = "Pixel.RedBand";
        public const string GIS_INI_PIXEL_GREENBAND = "Pixel.GreenBand";
        public const string GIS_INI_PIXEL_BLUEBAND = "Pixel.BlueBand";
        /// <summary>
        /// GridBand, GridNoValue and GridShadow share the "Pixel.Grid" prefix.
        /// </summary>
        public const string GIS_INI_PIXEL_GRIDBAND = "Pixel.GridBand";
        public const string GIS_INI_PIXEL_GRIDNOVALUE = "Pixel.GridNoValue";
        public const string GIS_INI_PIXEL_GRIDSHADOW = "Pixel.GridShadow";
        /// <summary>
        /// Pixel.Red, Pixel.Green and Pixel.Blue are prefixes of their Band and MapZone keys, the
        /// same trap as noted for Red above.
        /// </summary>
        public const string GIS_INI_PIXEL_RED = "Pixel.Red";
        public const string GIS_INI_PIXEL_GREEN = "Pixel.Green";
        public const string GIS_INI_PIXEL_BLUE = "Pixel.Blue";
        /// <summary>
        /// Brightness, Contrast, GrayScale and Inversion each have a caption field of the same word
        /// among the GIS_RS_LEGEND_PRM_ fields.
        /// </summary>
        public const string GIS_INI_PIXEL_BRIGHTNESS = "Pixel.Brightness";
        public const string GIS_INI_PIXEL_CONTRAST = "Pixel.Contrast";
        public const string GIS_INI_PIXEL_GRAYSCALE = "Pixel.GrayScale";
        public const string GIS_INI_PIXEL_INVERSION = "Pixel.Inversion";
        /// <summary>
        /// There are seven zone keys, all ending in "Zone", and six of them end in "MapZone". The
        /// key text alone picks the channel or mode.
        /// </summary>
        public const string GIS_INI_PIXEL_TRANSPARENTZONE = "Pixel.TransparentZone";
        public const string GIS_INI_PIXEL_GRAYMAPZONE = "Pixel.GrayMapZone";
        public const string GIS_INI_PIXEL_REDMAPZONE = "Pixel.RedMapZone";
        public const string GIS_INI_PIXEL_GREENMAPZONE = "Pixel.GreenMapZone";
        public const string GIS_INI_PIXEL_BLUEMAPZONE = "Pixel.BlueMapZone";
        public const string GIS_INI_PIXEL_FULLRGBMAPZONE = "Pixel.FullRGBMapZone";
        public const string GIS_INI_PIXEL_ALTITUDEMAPZONE = "Pixel.AltitudeMapZone";
        /// <summary>
        /// "Pixel.Histogram" is a prefix of "Pixel.HistogramPath", so the two must be compared
        /// whole. SaveHistogram and LoadHistogram put the verb first instead.
        /// </summary>
        public const string GIS_INI_PIXEL_HISTOGRAM = "Pixel.Histogram";
        public const string GIS_INI_PIXEL_HISTOGRAMPATH = "Pixel.HistogramPath";
        public const string GIS_INI_PIXEL_SAVEHISTOGRAM = "Pixel.SaveHistogram";
        public const string GIS_INI_PIXEL_LOADHISTOGRAM = "Pixel.LoadHistogram";

        /// <summary>
        /// LayerSQL opens a long run of constants whose names carry LAYERSQL, running down to
        /// MetadataTable. Those constants mix key names and value words.
        /// </summary>
        public const string GIS_INI_LAYERSQL = "LayerSQL";
        /// <summary>
        /// These two default database names already include their extensions, .mdb and .sqlite, so
        /// nothing needs to be appended to them.
        /// </summary>
        public const string GIS_INI_LAYERSQL_DEFAULT_DATABASE = "Layers.mdb";
        public const string GIS_INI_LAYERSQL_DEFAULT_DATABASE_SQLITE = "Layers.sqlite";
        /// <summary>
        /// The %s marker is printf style, not a .NET format item. String.Format("%s.mdb", "roads")
        /// returns "%s.mdb" unchanged, so the marker must be swapped by text replacement:
        /// Replace("%s", "roads") gives "roads.mdb".
        /// </summary>
        public const string GIS_INI_LAYERSQL_MDB_DATABASE = "%s.mdb";
        /// <summary>
        /// The CONNECTOR_ constants after this key hold connector words. "ADO" is a prefix of
        /// "ADONET", so StartsWith("ADO") would take ADONET for ADO.
        /// </summary>
        public const string GIS_INI_LAYERSQL_CONNECTOR = "Connector";
        public const string GIS_INI_LAYERSQL_CONNECTOR_ADO = "ADO";
        public const string GIS_INI_LAYERSQL_CONNECTOR_ADONET = "ADONET";
        /// <summary>
        /// Provider and DriverName are full words rather than short engine names like ADO, OCI or
        /// Zdbc.
        /// </summary>
        public const string GIS_INI_LAYERSQL_CONNECTOR_PROVIDER = "Provider";
        public const string GIS_INI_LAYERSQL_CONNECTOR_DBX = "DriverName";
        public const string GIS_INI_LAYERSQL_CONNECTOR_ZDBC = "Zdbc";
        public const string GIS_INI_LAYERSQL_CONNECTOR_SQLITE = "Sqlite";
        public const string GIS_INI_LAYERSQL_CONNECTOR_OCI = "OCI";
        /// <summary>
        /// ZdbcParameters sits between the connector constants, but its constant name lacks the
        /// CONNECTOR_ part. "Zdbc" is also a prefix of this text.
        /// </summary>
        public const string GIS_INI_LAYERSQL_ZDBC_PARAMETERS = "ZdbcParameters";
        public const string GIS_INI_LAYERSQL_CONNECTOR_NXDB = "NxDB";
        /// <summary>
        /// Dataset, Layer and Features are plain words. "Layer" is also the tail of the
        /// GIS_INI_LAYER_HEADER text, but here it stands alone as a key.
        /// </summary>
        public const string GIS_INI_LAYERSQL_DATASET = "Dataset";
        public const string GIS_INI_LAYERSQL_LAYER = "Layer";
        public const string GIS_INI_LAYERSQL_FEATURES = "Features";
        /// <summary>
        /// ReadOnly, Dialect and OpenGIS are separate texts. OpenGIS is a prefix of every OpenGis…
        /// value only when case is ignored, because of the capital IS.
        /// </summary>
        public const string GIS_INI_LAYERSQL_READONLY = "ReadOnly";
        /// <summary>
        /// The text after this key relates to the GIS_SQL_DIALECT_NAME_ words below. Each
        /// GIS_SQL_DIALECT_ text starts with ENGINE= followed by one of those words.
        /// </summary>
        public const string GIS_INI_LAYERSQL_DIALECT = "Dialect";
        public const string GIS_INI_LAYERSQL_OPENGIS = "OpenGIS";
        /// <summary>
        /// Several of the words after Storage share prefixes: OpenGisBlob and OpenGisBlob2,
        /// OpenGisNormalized and OpenGisNormalized2. Katmai also ends OpenGisKatmai, so compare
        /// whole texts.
        /// </summary>
        public const string GIS_INI_LAYERSQL_STORAGE = "Storage";
        /// <summary>
        /// Native here and GIS_INI_LAYERSQL_METADATA_TABLE_NATIVE hold the same text. A value of
        /// "Native" alone does not show which setting it came from; only its key does.
        /// </summary>
        public const string GIS_INI_LAYERSQL_NATIVE = "Native";
        public const string GIS_INI_LAYERSQL_OPENGISBLOB = "OpenGisBlob";
        public const string GIS_INI_LAYERSQL_OPENGISWKT = "OpenGisWkt";
        public const string GIS_INI_LAYERSQL_OPENGISBLOB2 = "OpenGisBlob2";
        public const string GIS_INI_LAYERSQL_OPENGISKATMAI = "OpenGisKatmai";
        public const string GIS_INI_LAYERSQL_OPENGISNORMALIZED = "OpenGisNormalized";
        public const string GIS_INI_LAYERSQL_OPENGISNORMALIZED2 = "OpenGisNormalized2";
        /// <summary>
        /// PostGis, Katmai, Geomedia, SpatialWare, OracleSpatial and OracleGeoraster are single
        /// mixed-case words. OracleSpatial and OracleGeoraster share the "Oracle" prefix.
        /// </summary>
        public const string GIS_INI_LAYERSQL_POSTGIS = "PostGis";
        public const string GIS_INI_LAYERSQL_KATMAI = "Katmai";
        public const string GIS_INI_LAYERSQL_GEOMEDIA = "Geomedia";
        public const string GIS_INI_LAYERSQL_SPATIALWARE = "SpatialWare";
        public const string GIS_INI_LAYERSQL_ORACLESPATIAL = "OracleSpatial";
        public const string GIS_INI_LAYERSQL_ORACLEGEORASTER = "OracleGeoraster";
        /// <summary>
        /// DB2SpatialExtender and IfxSpatialDataBlade both contain "Spatial" but neither starts
        /// with it. PixelStore2 follows with a trailing digit that is part of the text.
        /// </summary>
        public const string GIS_INI_LAYERSQL_DB2GSE = "DB2SpatialExtender";
        public const string GIS_INI_LAYERSQL_IFXSDB = "IfxSpatialDataBlade";
        public const string GIS_INI_LAYERSQL_PIXELSTORE2 = "PixelStore2";
        /// <summary>
        /// Version is a key, and the next two constants hold the words Old and New, both mixed
        /// case.
        /// </summary>
        public const string GIS_INI_LAYERSQL_VERSION = "Version";
        public const string GIS_INI_LAYERSQL_VERSION_OLD = "Old";
        public const string GIS_INI_LAYERSQL_VERSION_NEW = "New";
        /// <summary>
        /// GeometryFieldCast is followed by Binary, Text, EWKB and LongRaw. EWKB is the only one in
        /// capitals, so case-sensitive code must write it that way.
        /// </summary>
        public const string GIS_INI_LAYERSQL_GEOMETRY_FIELDCAST = "GeometryFieldCast";
        public const string GIS_INI_LAYERSQL_GEOMETRY_BINARY = "Binary";
        public const string GIS_INI_LAYERSQL_GEOMETRY_TEXT = "Text";
        public const string GIS_INI_LAYERSQL_GEOMETRY_EWKB = "EWKB";
        public const string GIS_INI_LAYERSQL_GEOMETRY_LONGRAW = "LongRaw";
        /// <summary>
        /// GeometryRelationships is followed by Server and Client, two single-word texts.
        /// </summary>
        public const string GIS_INI_LAYERSQL_GEOMETRY_RELATIONSHIPS = "GeometryRelationships";
        public const string GIS_INI_LAYERSQL_GEOMETRY_SERVER = "Server";
        public const string GIS_INI_LAYERSQL_GEOMETRY_CLIENT = "Client";
        /// <summary>
        /// Five texts start with "Sde" here, and SdeRaster further down makes a sixth, so a prefix
        /// test on Sde would catch all six.
        /// </summary>
        public const string GIS_INI_LAYERSQL_PERSONALGDB = "PersonalGdb";
        public const string GIS_INI_LAYERSQL_SDEBINARY = "SdeBinary";
        public const string GIS_INI_LAYERSQL_SDEOGCWKB = "SdeOgcWkb";
        public const string GIS_INI_LAYERSQL_SDELOB = "SdeLob";
        public const string GIS_INI_LAYERSQL_SDESTGEOMETRY = "SdeStGeometry";
        public const string GIS_INI_LAYERSQL_SDESDOGEOMETRY = "SdeSdoGeometry";
        /// <summary>
        /// XFalse, YFalse, ZFalse and MFalse put the axis letter first, while GIS_INI_FALSEZ and
        /// GIS_INI_FALSEM put it last. ScaleXY, ScaleZ and ScaleM put it last in both places.
        /// </summary>
        public const string GIS_INI_LAYERSQL_FALSEX = "XFalse";
        public const string GIS_INI_LAYERSQL_FALSEY = "YFalse";
        public const string GIS_INI_LAYERSQL_FALSEZ = "ZFalse";
        public const string GIS_INI_LAYERSQL_FALSEM = "MFalse";
        /// <summary>
        /// ScaleZ and ScaleM have the same text as GIS_INI_SCALEZ and GIS_INI_SCALEM. Changing the
        /// text of one constant would make the pair differ.
        /// </summary>
        public const string GIS_INI_LAYERSQL_SCALEXY = "ScaleXY";
        public const string GIS_INI_LAYERSQL_SCALEZ = "ScaleZ";
        public const string GIS_INI_LAYERSQL_SCALEM = "ScaleM";
        /// <summary>
        /// GridSize1 to GridSize3 differ only in their final digit.
        /// </summary>
        public const string GIS_INI_LAYERSQL_GRIDSIZE1 = "GridSize1";
        public const string GIS_INI_LAYERSQL_GRIDSIZE2 = "GridSize2";
        public const string GIS_INI_LAYERSQL_GRIDSIZE3 = "GridSize3";
        public const string GIS_INI_LAYERSQL_SDERASTER = "SdeRaster";
        /// <summary>
        /// Synonyms is a plain key between SdeRaster and the connection keys.
        /// </summary>
        public const string GIS_INI_LAYERSQL_SYNONYMS = "Synonyms";
        /// <summary>
        /// The user key is User_Name, with an underscore and mixed case. Password, Database and
        /// Schema are plain words. These are key names only; no values for them appear in this
        /// class.
        /// </summary>
        public const string GIS_INI_LAYERSQL_USER = "User_Name";
        public const string GIS_INI_LAYERSQL_PASSWORD = "Password";
        public const string GIS_INI_LAYERSQL_DATABASE = "Database";
        public const string GIS_INI_LAYERSQL_SCHEMA = "Schema";
        /// <summary>
        /// GeometryColumn and IndexColumn share the "Column" ending.
        /// </summary>
        public const string GIS_INI_LAYERSQL_GEOMETRY_COLUMN = "GeometryColumn";
        public const string GIS_INI_LAYERSQL_INDEX_COLUMN = "IndexColumn";
        /// <summary>
        /// ValidateSettings, Srid, GeometryType, ForceSpatialIndex and SimplifyGeometryCollection
        /// are separate keys. In Srid only the first letter is a capital.
        /// </summary>
        public const string GIS_INI_LAYERSQL_VALIDATE_SETTINGS = "ValidateSettings";
        public const string GIS_INI_LAYERSQL_SRID = "Srid";
        /// <summary>
        /// GeometryType shares the "Geometry" prefix with GeometryColumn, GeometryFieldCast and
        /// GeometryRelationships.
        /// </summary>
        public const string GIS_INI_LAYERSQL_GEOMETRY_TYPE = "GeometryType";
        public const string GIS_INI_LAYERSQL_FORCE_SPATIAL_INDEX = "ForceSpatialIndex";
        public const string GIS_INI_LAYERSQL_SIMPLIFY_GEOMETRY_COLL = "SimplifyGeometryCollection";
        /// <summary>
        /// MetadataTable is followed by Native and Internal. Native is the same text as
        /// GIS_INI_LAYERSQL_NATIVE.
        /// </summary>
        public const string GIS_INI_LAYERSQL_METADATA_TABLE = "MetadataTable";
        public const string GIS_INI_LAYERSQL_METADATA_TABLE_NATIVE = "Native";
        public const string GIS_INI_LAYERSQL_METADATA_TABLE_INTERNAL = "Internal";

        /// <summary>
        /// This is "LorlaRel " followed by "Rectify Layer". It does not begin with
        /// GIS_INI_LAYER_HEADER, because "Rectify" comes before "Layer".
        /// </summary>
        public const string GIS_INI_RECTIFY_HEADER = "LorlaRel Rectify Layer";
        /// <summary>
        /// ControlFile and Order are plain keys. XMin to YMax below carry no prefix, unlike the
        /// ScopeExtent. and VisibleExtent. keys, so within one section these are the whole key.
        /// </summary>
        public const string GIS_INI_RECTIFY_CONTROLFILE = "ControlFile";
        public const string GIS_INI_RECTIFY_ORDER = "Order";
        public const string GIS_INI_RECTIFY_XMIN = "XMin";
        public const string GIS_INI_RECTIFY_XMAX = "XMax";
        public const string GIS_INI_RECTIFY_YMIN = "YMin";
        public const string GIS_INI_RECTIFY_YMAX = "YMax";

        /// <summary>
        /// There are four Ellipsoid. keys. Datum.Ellipsoid further down contains the word but is a
        /// Datum. key, not one of these.
        /// </summary>
        public const string GIS_INI_ELLIPSOID_CODE = "Ellipsoid.Code";
        public const string GIS_INI_ELLIPSOID_DESCRIPTION = "Ellipsoid.Description";
        public const string GIS_INI_ELLIPSOID_SEMIMAJOR = "Ellipsoid.SemiMajor";
        public const string GIS_INI_ELLIPSOID_FLATTERING = "Ellipsoid.Flattering";
        /// <summary>
        /// The Datum. keys cover code, description and ellipsoid, then X/Y/Z triples under Delta.,
        /// Sigma. and Rotation., a Validity. box and a scale.
        /// </summary>
        public const string GIS_INI_DATUM_CODE = "Datum.Code";
        public const string GIS_INI_DATUM_DESCRIPTION = "Datum.Description";
        public const string GIS_INI_DATUM_ELLIPSOID = "Datum.Ellipsoid";
        /// <summary>
        /// Within each of the Delta., Sigma. and Rotation. triples the three keys differ only in
        /// the last letter.
        /// </summary>
        public const string GIS_INI_DATUM_DELTA_X = "Datum.Delta.X";
        public const string GIS_INI_DATUM_DELTA_Y = "Datum.Delta.Y";
        public const string GIS_INI_DATUM_DELTA_Z = "Datum.Delta.Z";
        public const string GIS_INI_DATUM_SIGMA_X = "Datum.Sigma.X";
        public const string GIS_INI_DATUM_SIGMA_Y = "Datum.Sigma.Y";
        public const string GIS_INI_DATUM_SIGMA_Z = "Datum.Sigma.Z";
        public const string GIS_INI_DATUM_ROTATION_X = "Datum.Rotation.X";
        public const string GIS_INI_DATUM_ROTATION_Y = "Datum.Rotation.Y";
        public const string GIS_INI_DATUM_ROTATION_Z = "Datum.Rotation.Z";
        /// <summary>
        /// The validity keys list YMin and YMax before XMin and XMax. The key texts end .YMin,
        /// .YMax, .XMin and .XMax, with a capital M.
        /// </summary>
        public const string GIS_INI_DATUM_VALIDITY_YMin = "Datum.Validity.YMin";
        public const string GIS_INI_DATUM_VALIDITY_YMax = "Datum.Validity.YMax";
        public const string GIS_INI_DATUM_VALIDITY_XMin = "Datum.Validity.XMin";
        public const string GIS_INI_DATUM_VALIDITY_XMax = "Datum.Validity.XMax";
        /// <summary>
        /// Datum.Scale is the only Datum. key with no second dot.
        /// </summary>
        public const string GIS_INI_DATUM_SCALE = "Datum.Scale";

        /// <summary>
        /// RENDER is upper case like most GIS_INI_PARAM_ texts. The ground and basement values
        /// further down are the mixed-case exceptions.
        /// </summary>
        public const string GIS_INI_PARAM_RENDER = "RENDER";

        /// <summary>
        /// LEFTJUSTIFY and RIGHTJUSTIFY share the JUSTIFY ending, so an EndsWith test cannot tell
        /// them apart.
        /// </summary>
        public const string GIS_INI_PARAM_ALIGNMENT_SINGLE = "SINGLE";
        public const string GIS_INI_PARAM_ALIGNMENT_LEFTJUSTIFY = "LEFTJUSTIFY";
        /// <summary>
        /// CENTER also appears inside the position words UPCENTER, MIDDLECENTER and DOWNCENTER, so
        /// a Contains test would confuse the lists.
        /// </summary>
        public const string GIS_INI_PARAM_ALIGNMENT_CENTER = "CENTER";
        public const string GIS_INI_PARAM_ALIGNMENT_RIGHTJUSTIFY = "RIGHTJUSTIFY";
        public const string GIS_INI_PARAM_ALIGNMENT_FOLLOW = "FOLLOW";

        /// <summary>
        /// Boolean text has six spellings here: YES, NO, TRUE, FALSE and the characters '1' and
        /// '0'. The words are upper case, so an ordinal comparison does not match "Yes" or "true",
        /// while OrdinalIgnoreCase does.
        /// </summary>
        public const string GIS_INI_PARAM_BOOLEAN_YES = "YES";
        public const string GIS_INI_PARAM_BOOLEAN_NO = "NO";
        public const string GIS_INI_PARAM_BOOLEAN_TRUE = "TRUE";
        public const string GIS_INI_PARAM_BOOLEAN_FALSE = "FALSE";
        /// <summary>
        /// These two are char constants, not strings. Comparing them with a string needs s.Length
        /// == 1 &amp;&amp; s[0] == GIS_INI_PARAM_BOOLEAN_1, or ToString(), because == between a
        /// string and a char does not compile.
        /// </summary>
        public const char GIS_INI_PARAM_BOOLEAN_1 = '1';
        public const char GIS_INI_PARAM_BOOLEAN_0 = '0';

        /// <summary>
        /// There are sixteen colour words, all upper case. RED, GREEN and BLUE also occur inside
        /// Pixel. key names, but those are keys and these are values.
        /// </summary>
        public const string GIS_INI_PARAM_COLOR_AQUA = "AQUA";
        public const string GIS_INI_PARAM_COLOR_GRAY = "GRAY";
        public const string GIS_INI_PARAM_COLOR_NAVY = "NAVY";
        public const string GIS_INI_PARAM_COLOR_SILVER = "SILVER";
        public const string GIS_INI_PARAM_COLOR_BLACK = "BLACK";
        public const string GIS_INI_PARAM_COLOR_GREEN = "GREEN";
        public const string GIS_INI_PARAM_COLOR_OLIVE = "OLIVE";
        public const string GIS_INI_PARAM_COLOR_TEAL = "TEAL";
        public const string GIS_INI_PARAM_COLOR_BLUE = "BLUE";
        public const string GIS_INI_PARAM_COLOR_LIME = "LIME";
        public const string GIS_INI_PARAM_COLOR_PURPLE = "PURPLE";
        public const string GIS_INI_PARAM_COLOR_WHITE = "WHITE";
        public const string GIS_INI_PARAM_COLOR_FUCHSIA = "FUCHSIA";
        public const string GIS_INI_PARAM_COLOR_MAROON = "MAROON";
        public const string GIS_INI_PARAM_COLOR_RED = "RED";
        public const string GIS_INI_PARAM_COLOR_YELLOW = "YELLOW";

        /// <summary>
        /// PIE and BAR are the two chart words.
        /// </summary>
        public const string GIS_INI_PARAM_CHART_PIE = "PIE";
        public const string GIS_INI_PARAM_CHART_BAR = "BAR";

        /// <summary>
        /// The dormant word OFF is upper case, while GIS_INI_PARAM_BASEMENT_OFF is "Off". An
        /// ordinal comparison keeps them apart; a case-insensitive one makes them equal.
        /// </summary>
        public const string GIS_INI_PARAM_DORMANT_OFF = "OFF";
        public const string GIS_INI_PARAM_DORMANT_STANDARD = "STANDARD";
        /// <summary>
        /// AGRESSIVE is used exactly as spelled here. Any comparison must use this spelling to
        /// match.
        /// </summary>
        public const string GIS_INI_PARAM_DORMANT_AGRESSIVE = "AGRESSIVE";

        /// <summary>
        /// There are five font style words. NORMAL stands apart from the four effect words BOLD,
        /// ITALIC, UNDERLINE and STRIKEOUT.
        /// </summary>
        public const string GIS_INI_PARAM_FONTSTYLE_NORMAL = "NORMAL";
        public const string GIS_INI_PARAM_FONTSTYLE_BOLD = "BOLD";
        public const string GIS_INI_PARAM_FONTSTYLE_ITALIC = "ITALIC";
        public const string GIS_INI_PARAM_FONTSTYLE_UNDERLINE = "UNDERLINE";
        public const string GIS_INI_PARAM_FONTSTYLE_STRIKEOUT = "STRIKEOUT";

        /// <summary>
        /// There are eight marker shape words. CROSS and DIAGCROSS have the same text as the
        /// pattern constants of those names, and the four triangle words share the TRIANGLE prefix.
        /// </summary>
        public const string GIS_INI_PARAM_MARKER_BOX = "BOX";
        public const string GIS_INI_PARAM_MARKER_CIRCLE = "CIRCLE";
        public const string GIS_INI_PARAM_MARKER_CROSS = "CROSS";
        public const string GIS_INI_PARAM_MARKER_DIAGCROSS = "DIAGCROSS";
        public const string GIS_INI_PARAM_MARKER_TRIANGLEUP = "TRIANGLEUP";
        public const string GIS_INI_PARAM_MARKER_TRIANGLEDOWN = "TRIANGLEDOWN";
        public const string GIS_INI_PARAM_MARKER_TRIANGLELEFT = "TRIANGLELEFT";
        public const string GIS_INI_PARAM_MARKER_TRIANGLERIGHT = "TRIANGLERIGHT";

        /// <summary>
        /// SOLID is the text of both this constant and GIS_INI_PARAM_PEN_SOLID, and CROSS and
        /// DIAGCROSS match marker words too. A value on its own does not show which list it came
        /// from; the key it sits under does.
        /// </summary>
        public const string GIS_INI_PARAM_PATTERN_SOLID = "SOLID";
        /// <summary>
        /// BDIAGONAL and FDIAGONAL differ only in their first letter. DIAGCROSS contains "DIAG" but
        /// not "DIAGONAL".
        /// </summary>
        public const string GIS_INI_PARAM_PATTERN_BDIAGONAL = "BDIAGONAL";
        public const string GIS_INI_PARAM_PATTERN_FDIAGONAL = "FDIAGONAL";
        public const string GIS_INI_PARAM_PATTERN_CROSS = "CROSS";
        public const string GIS_INI_PARAM_PATTERN_DIAGCROSS = "DIAGCROSS";
        /// <summary>
        /// HORIZONTAL and VERTICAL are single words. TRANSPARENT closes the eight pattern words.
        /// </summary>
        public const string GIS_INI_PARAM_PATTERN_HORIZONTAL = "HORIZONTAL";
        public const string GIS_INI_PARAM_PATTERN_VERTICAL = "VERTICAL";
        public const string GIS_INI_PARAM_PATTERN_TRANSPARENT = "TRANSPARENT";

        /// <summary>
        /// DASH is a prefix of DASHDOT, which is a prefix of DASHDOTDOT, so StartsWith cannot
        /// separate them. CLEAR is the last of the six pen words.
        /// </summary>
        public const string GIS_INI_PARAM_PEN_SOLID = "SOLID";
        public const string GIS_INI_PARAM_PEN_DASH = "DASH";
        public const string GIS_INI_PARAM_PEN_DOT = "DOT";
        public const string GIS_INI_PARAM_PEN_DASHDOT = "DASHDOT";
        public const string GIS_INI_PARAM_PEN_DASHDOTDOT = "DASHDOTDOT";
        public const string GIS_INI_PARAM_PEN_CLEAR = "CLEAR";

        /// <summary>
        /// The first nine position words combine UP, MIDDLE or DOWN with LEFT, CENTER or RIGHT,
        /// giving 3 × 3 = 9 texts.
        /// </summary>
        public const string GIS_INI_PARAM_POSITION_UPLEFT = "UPLEFT";
        public const string GIS_INI_PARAM_POSITION_UPCENTER = "UPCENTER";
        public const string GIS_INI_PARAM_POSITION_UPRIGHT = "UPRIGHT";
        public const string GIS_INI_PARAM_POSITION_MIDDLELEFT = "MIDDLELEFT";
        public const string GIS_INI_PARAM_POSITION_MIDDLECENTER = "MIDDLECENTER";
        public const string GIS_INI_PARAM_POSITION_MIDDLERIGHT = "MIDDLERIGHT";
        /// <summary>
        /// The DOWN row matches the UP row word for word apart from its prefix.
        /// </summary>
        public const string GIS_INI_PARAM_POSITION_DOWNLEFT = "DOWNLEFT";
        public const string GIS_INI_PARAM_POSITION_DOWNCENTER = "DOWNCENTER";
        public const string GIS_INI_PARAM_POSITION_DOWNRIGHT = "DOWNRIGHT";
        /// <summary>
        /// ANY and FLOW stand outside the nine-word grid. A caption field GIS_RS_LEGEND_PRM_FLOW
        /// exists among the GIS_RS_ fields.
        /// </summary>
        public const string GIS_INI_PARAM_POSITION_ANY = "ANY";
        public const string GIS_INI_PARAM_POSITION_FLOW = "FLOW";

        /// <summary>
        /// OnDem, AboveDem and AboveZero are mixed case. Two of them end in "Dem", so an EndsWith
        /// test on Dem matches both.
        /// </summary>
        public const string GIS_INI_PARAM_GROUND_ONDEM = "OnDem";
        public const string GIS_INI_PARAM_GROUND_ABOVEDEM = "AboveDem";
        public const string GIS_INI_PARAM_GROUND_ABOVEZERO = "AboveZero";

        /// <summary>
        /// The caption fields GIS_RS_LEGEND_PRM_OFF and GIS_RS_LEGEND_PRM_LOWEST are named after
        /// the same two words as these values.
        /// </summary>
        public const string GIS_INI_PARAM_BASEMENT_OFF = "Off";
        public const string GIS_INI_PARAM_BASEMENT_LOWEST = "Lowest";

        /// <summary>
        /// Symbol sections use the general header plus " Symbol". Center.X and Center.Y differ only
        /// in their last character.
        /// </summary>
        public const string GIS_INI_SYMBOL_HEADER = "LorlaRel Symbol";
        public const string GIS_INI_SYMBOL_CENTERX = "Center.X";
        public const string GIS_INI_SYMBOL_CENTERY = "Center.Y";

        /// <summary>
        /// The VisibleExtent. keys follow the same XMin, XMax, YMin, YMax order as the ScopeExtent.
        /// keys.
        /// </summary>
        public const string GIS_INI_VISIBLEEXTENT_XMIN = "VisibleExtent.XMin";
        public const string GIS_INI_VISIBLEEXTENT_XMAX = "VisibleExtent.XMax";
        public const string GIS_INI_VISIBLEEXTENT_YMIN = "VisibleExtent.YMin";
        public const string GIS_INI_VISIBLEEXTENT_YMAX = "VisibleExtent.YMax";

        // ------------------------------------------------------------------------
        // PRINTTEMPLATE
        // ------------------------------------------------------------------------

        public const string GIS_TPL_GENERAL_HEADER = "LorlaRel PrintTemplate";

        /// <summary>
        /// PAGESIZE has no %d marker, unlike the seven template names after it, so nothing is
        /// substituted into it.
        /// </summary>
        public const string GIS_TPL_PAGESIZE = "PAGESIZE";
        /// <summary>
        /// %d is a printf-style marker, which String.Format leaves untouched. Replacing the two
        /// characters with a number, as in Replace("%d", "3"), turns GRAPHIC%d into GRAPHIC3.
        /// </summary>
        public const string GIS_TPL_GRAPHIC = "GRAPHIC%d";
        public const string GIS_TPL_TEXT = "TEXT%d";
        public const string GIS_TPL_BOX = "BOX%d";
        /// <summary>
        /// BOX%d and FRAME%d are separate names. Their numbers come from the same %d substitution
        /// used by every numbered template item.
        /// </summary>
        public const string GIS_TPL_FRAME = "FRAME%d";
        public const string GIS_TPL_MAP = "MAP%d";
        public const string GIS_TPL_LEGEND = "LEGEND%d";
        /// <summary>
        /// SCALE%d shares its word with the ScaleZ and ScaleM keys only in spirit. As a text it is
        /// upper case and carries the marker, so it never equals them.
        /// </summary>
        public const string GIS_TPL_SCALE = "SCALE%d";

        // ------------------------------------------------------------------------
        // DB ENGINES
        // ------------------------------------------------------------------------

        public const string GIS_SQL_DIALECT_NAME_MSJET = "MSJET";
        /// <summary>
        /// These are upper-case engine words. "MSSQL" is a prefix of "MSSQLCE", so a
        /// StartsWith("MSSQL") test would take the compact edition for the full one.
        /// </summary>
        public const string GIS_SQL_DIALECT_NAME_MSSQL = "MSSQL";
        public const string GIS_SQL_DIALECT_NAME_MSSQLCE = "MSSQLCE";
        public const string GIS_SQL_DIALECT_NAME_INTERBASE = "INTERBASE";
        public const string GIS_SQL_DIALECT_NAME_MYSQL = "MYSQL";
        public const string GIS_SQL_DIALECT_NAME_DB2 = "DB2";
        public const string GIS_SQL_DIALECT_NAME_SYBASE = "SYBASE";
        public const string GIS_SQL_DIALECT_NAME_ORACLE = "ORACLE";
        public const string GIS_SQL_DIALECT_NAME_PROGRESS = "PROGRESS";
        public const string GIS_SQL_DIALECT_NAME_INFORMIX = "INFORMIX";
        public const string GIS_SQL_DIALECT_NAME_ADVANTAGE = "ADVANTAGE";
        public const string GIS_SQL_DIALECT_NAME_SAPDB = "SAPDB";
        public const string GIS_SQL_DIALECT_NAME_POSTGRESQL = "POSTGRESQL";
        public const string GIS_SQL_DIALECT_NAME_FLASHFILER = "FLASHFILER";
        public const string GIS_SQL_DIALECT_NAME_NEXUSDB = "NEXUSDB";
        public const string GIS_SQL_DIALECT_NAME_BLACKFISHSQL = "BLACKFISHSQL";
        public const string GIS_SQL_DIALECT_NAME_SQLITE = "SQLITE";

        /// <summary>
        /// ENGINE and ENGINEOPTIONS are the keys of the first and next-to-last lines in each
        /// dialect text. ENGINE is a prefix of ENGINEOPTIONS, so StartsWith("ENGINE") matches both
        /// lines, while splitting at the first '=' and comparing keys picks the right one.
        /// </summary>
        public const string GIS_SQL_PARAMS_ENGINE = "ENGINE";
        public const string GIS_SQL_PARAMS_ENGINEOPTIONS = "ENGINEOPTIONS";

        /// <summary>
        /// ORIG_ID is seven characters long, well within the smallest MAX_NAMELENGTH in the dialect
        /// texts below, which is 18.
        /// </summary>
        public const string GIS_SQL_ORIGINAL_UID_NAME = "ORIG_ID";

        /// <summary>
        /// Each dialect text is lines of key=value joined by "\r\n", with no trailing CRLF.
        /// Splitting this one on "\r\n" gives 15 entries and no empty last item. No key or value
        /// here contains '=', so splitting a line at its first '=' gives its key and value;
        /// "VARCHAR_LEN=" yields the key VARCHAR_LEN with an empty value. MSJET quotes names with
        /// square brackets and wraps dates in # with month before day.
        /// </summary>
        public const string GIS_SQL_DIALECT_MSJET =
            "ENGINE=MSJET\r\n" +
            "ALTER=ALTER COLUMN\r\n" +
            "VARCHAR_LEN=\r\n" +
            "VARCHAR(2048)=MEMO\r\n" +
            "BIGINT=DOUBLE\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "BLOB=LONGBINARY\r\n" +
            "CLOB=TEXT\r\n" +
            "AS=AS\r\n" +
            "DESC_IB=\r\n" +
            "MAX_NAMELENGTH=64\r\n" +
            "QUOTE LEFT=[\r\n" +
            "QUOTE RIGHT=]\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date=#MM/dd/yyyy#"
            ;

        /// <summary>
        /// This text has 19 lines. Its COUNTER value, "INTEGER IDENTITY(1,1)", contains a comma and
        /// parentheses, so lines must be split only on CRLF and '=', never on commas. Like the two
        /// other bracket-quoting dialects, it uses [ and ] around names.
        /// </summary>
        public const string GIS_SQL_DIALECT_MSSQL =
                "ENGINE=MSSQL\r\n" +
                "ALTER=ALTER COLUMN\r\n" +
                "VARCHAR_LEN=\r\n" +
                "VARCHAR=NVARCHAR\r\n" +
                "VARCHAR(2048)=NVARCHAR(2048)\r\n" +
                "CLOB=NVARCHAR(MAX)\r\n" +
                "BLOB=IMAGE\r\n" +
                "BYTE=SMALLINT\r\n" +
                "DOUBLE=DOUBLE PRECISION\r\n" +
                "DATE=DATETIME\r\n" +
                "LOGICAL=CHAR(1)\r\n" +
                "AS=AS\r\n" +
                "COUNTER=INTEGER IDENTITY(1,1)\r\n" +
                "DESC_IB=\r\n" +
                "MAX_NAMELENGTH=64\r\n" +
                "QUOTE LEFT=[\r\n" +
                "QUOTE RIGHT=]\r\n" +
                "ENGINEOPTIONS=0\r\n" +
                "$date='yyyy-MM-dd'"
                ;

        /// <summary>
        /// This matches GIS_SQL_DIALECT_MSSQL line for line except for two lines: its ENGINE name,
        /// and DOUBLE, which maps to FLOAT here instead of DOUBLE PRECISION.
        /// </summary>
        public const string GIS_SQL_DIALECT_MSSQLCE =
                "ENGINE=MSSQLCE\r\n" +
                "ALTER=ALTER COLUMN\r\n" +
                "VARCHAR_LEN=\r\n" +
                "VARCHAR=NVARCHAR\r\n" +
                "VARCHAR(2048)=NVARCHAR(2048)\r\n" +
                "CLOB=NVARCHAR(MAX)\r\n" +
                "BLOB=IMAGE\r\n" +
                "BYTE=SMALLINT\r\n" +
                "DOUBLE=FLOAT\r\n" +
                "DATE=DATETIME\r\n" +
                "LOGICAL=CHAR(1)\r\n" +
                "AS=AS\r\n" +
                "COUNTER=INTEGER IDENTITY(1,1)\r\n" +
                "DESC_IB=\r\n" +
                "MAX_NAMELENGTH=64\r\n" +
                "QUOTE LEFT=[\r\n" +
                "QUOTE RIGHT=]\r\n" +
                "ENGINEOPTIONS=0\r\n" +
                "$date='yyyy-MM-dd'"
                ;

        /// <summary>
        /// The quote values are a single double-quote character, written \" inside the C# literal.
        /// This is the only text where DESC_IB has a value, DESC, and the only one with a DROP
        /// COLUMN line. Its ENGINEOPTIONS value of 4 is shared with BlackfishSQL only.
        /// </summary>
        public const string GIS_SQL_DIALECT_INTERBASE =
            "ENGINE=INTERBASE\r\n" +
            "VARCHAR_LEN=\r\n" +
            "BIGINT=DOUBLE PRECISION\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "CLOB=BLOB SUB_TYPE TEXT\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "AS= \r\n" +
            "DESC_IB=DESC\r\n" +
            "DESC=\r\n" +
            "MAX_NAMELENGTH=32\r\n" +
            "DROP COLUMN=DROP\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "ENGINEOPTIONS=4\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// MySQL quotes names with a backtick on both sides, the only dialect here to do so. It
        /// sets MAX_NAMELENGTH to 64 and splits into 12 lines.
        /// </summary>
        public const string GIS_SQL_DIALECT_MYSQL =
            "ENGINE=MYSQL\r\n" +
            "VARCHAR_LEN=\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "BLOB=MEDIUMBLOB\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "MAX_NAMELENGTH=64\r\n" +
            "QUOTE LEFT=`\r\n" +
            "QUOTE RIGHT=`\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// DB2 is the only dialect with the three ttkGIS lines and the _IDX_ line, and the only one
        /// whose VARCHAR_LEN has a multi-word value, "SET DATA TYPE". Its BLOB value, "BLOB(50 K)",
        /// contains a space, so values must not be cut at whitespace.
        /// </summary>
        public const string GIS_SQL_DIALECT_DB2 =
            "ENGINE=DB2\r\n" +
            "ttkGISLayerSQL=ttkGIS\r\n" +
            "ttkGISPixelStore=ttkGISPS\r\n" +
            "ttkGISPixelStore2=ttkGISPS2\r\n" +
            "_IDX_=_\r\n" +
            "VARCHAR_LEN=SET DATA TYPE\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "BLOB=BLOB(50 K)\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "MAX_NAMELENGTH=18\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// VARCHAR_LEN here is a single space, not empty, as is the value of AS in several
        /// dialects. A Trim on values would turn both into empty strings and erase that difference.
        /// </summary>
        public const string GIS_SQL_DIALECT_INFORMIX =
            "ENGINE=INFORMIX\r\n" +
            "ALTER=MODIFY\r\n" +
            "VARCHAR_LEN= \r\n" +
            "BIGINT=INTEGER\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "DATE=DATETIME\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "BLOB=BYTE\r\n" +
            "AS=AS\r\n" +
            "DESC_IB=\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "MAX_NAMELENGTH=18\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// Oracle is the only dialect with keys starting with ':' (:WKB_GEOMETRY, :GEOMETRY,
        /// :CELL), all mapped to empty_blob(). It is the only one with ENGINEOPTIONS=1.
        /// INTEGER=NUMERIC(9,0) and BIGINT=NUMERIC(18,0) put commas inside values, and UID=FUID
        /// also appears in the Advantage and SAPDB texts.
        /// </summary>
        public const string GIS_SQL_DIALECT_ORACLE =
            "ENGINE=ORACLE\r\n" +
            "ALTER=MODIFY\r\n" +
            "VARCHAR_LEN=\r\n" +
            "INTEGER=NUMERIC(9,0)\r\n" +
            "BIGINT=NUMERIC(18,0)\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "UID=FUID\r\n" +
            ":WKB_GEOMETRY=empty_blob()\r\n" +
            ":GEOMETRY=empty_blob()\r\n" +
            ":CELL=empty_blob()\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "DESC=\r\n" +
            "MAX_NAMELENGTH=32\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "ENGINEOPTIONS=1\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// Advantage maps SMALLINT to INTEGER and shares UID=FUID with Oracle and SAPDB. It splits
        /// into 12 lines.
        /// </summary>
        public const string GIS_SQL_DIALECT_ADVANTAGE =
            "ENGINE=ADVANTAGE\r\n" +
            "VARCHAR_LEN=\r\n" +
            "SMALLINT=INTEGER\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "UID=FUID\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "MAX_NAMELENGTH=32\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// SAPDB puts BLOB before VARCHAR_LEN, an order that differs from most texts here. Because
        /// line order varies between dialects, entries must be looked up by key rather than by
        /// position.
        /// </summary>
        public const string GIS_SQL_DIALECT_SAPDB =
            "ENGINE=SAPDB\r\n" +
            "BLOB=LONG BYTE\r\n" +
            "VARCHAR_LEN=\r\n" +
            "DOUBLE=FLOAT(38)\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "UID=FUID\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "MAX_NAMELENGTH=32\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// PostgreSQL is the only dialect with the four XMIN, XMAX, YMIN and YMAX lines, each
        /// mapped to the same name with a leading underscore. Its MAX_NAMELENGTH is 63, one less
        /// than the 64 of MSJET, MSSQL and MySQL.
        /// </summary>
        public const string GIS_SQL_DIALECT_POSTGRESQL =
            "ENGINE=POSTGRESQL\r\n" +
            "VARCHAR_LEN=\r\n" +
            "BLOB=BYTEA\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "DATE=TIMESTAMP\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "AS=AS\r\n" +
            "DESC_IB=\r\n" +
            "DESC=\r\n" +
            "XMIN=_XMIN\r\n" +
            "XMAX=_XMAX\r\n" +
            "YMIN=_YMIN\r\n" +
            "YMAX=_YMAX\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "MAX_NAMELENGTH=63\r\n" +
            "ENGINEOPTIONS=0\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// BlackfishSQL maps both BIGINT and DOUBLE to DOUBLE PRECISION and CLOB to plain VARCHAR.
        /// It shares ENGINEOPTIONS=4 with Interbase.
        /// </summary>
        public const string GIS_SQL_DIALECT_BLACKFISHSQL =
            "ENGINE=BLACKFISHSQL\r\n" +
            "BLOB=VARBINARY\r\n" +
            "VARCHAR_LEN=\r\n" +
            "BIGINT=DOUBLE PRECISION\r\n" +
            "DOUBLE=DOUBLE PRECISION\r\n" +
            "CLOB=VARCHAR\r\n" +
            "LOGICAL=CHAR(1)\r\n" +
            "AS= \r\n" +
            "DESC_IB=\r\n" +
            "DESC=\r\n" +
            "MAX_NAMELENGTH=32\r\n" +
            "QUOTE LEFT=\"\r\n" +
            "QUOTE RIGHT=\"\r\n" +
            "ENGINEOPTIONS=4\r\n" +
            "$date='yyyy-MM-dd'"
            ;

        /// <summary>
        /// SQLite has no VARCHAR_LEN line, so a lookup of that key in this text finds no entry at
        /// all. That differs from the empty value the other dialects give it. Every dialect text,
        /// this one included, maps LOGICAL to CHAR(1).
        /// </summary>
        public const string GIS_SQL_DIALECT_SQLITE =
         "ENGINE=SQLITE\r\n" +
         "BIGINT=INTEGER\r\n" +
         "CLOB=TEXT\r\n" +
         "LOGICAL=CHAR(1)\r\n" +
         "AS= \r\n" +
         "DESC_IB=\r\n" +
         "DESC=\r\n" +
         "MAX_NAMELENGTH=32\r\n" +
         "QUOTE LEFT=\"\r\n" +
         "QUOTE RIGHT=\"\r\n" +
         "ENGINEOPTIONS=0\r\n" +
         "$date='yyyy-MM-dd'"
         ;

        // ------------------------------------------------------------------------
        // BUSY
        // ------------------------------------------------------------------------
        public const string GIS_BUSY_NOEVENTS = "$NOEVENTS";
        /// <summary>
        /// Both busy texts start with "$NO", so compare whole texts to tell them apart.
        /// </summary>
        public const string GIS_BUSY_NOHOURGLASS = "$NOHOURGLASS";

        // ------------------------------------------------------------------------
        //   SERVER
        // ------------------------------------------------------------------------
        public const string GIS_KEY_WPPDF   = "WPPDF";
        /// <summary>
        /// These are short upper-case key words, padded with spaces in the source for alignment
        /// only. USER and PASS are key names; no values for them appear in this class.
        /// </summary>
        public const string GIS_KEY_MRSID   = "MRSID";
        public const string GIS_KEY_SDO     = "SDO";
        public const string GIS_KEY_USER    = "USER";
        public const string GIS_KEY_PASS    = "PASS";

        #region GeoResource files

        /// <summary>
        /// Unlike the const members above, the static fields from here on have no initializer, so
        /// each holds null until code assigns it. They are read at run time, so a new assignment is
        /// seen by every later reader without recompiling.
        /// </summary>
        public static string GIS_RS_CHARSET;
        public static string GIS_RS_SHOULD_NOT_BE_CALLED;

        /// <summary>
        /// Concatenation with + treats a null field as an empty string, so "[" + GIS_RS_BTN_OK +
        /// "]" gives "[]" before assignment. A member access such as GIS_RS_BTN_OK.Length throws
        /// NullReferenceException instead.
        /// </summary>
        public static string GIS_RS_BTN_OK;
        public static string GIS_RS_BTN_APPLY;
        public static string GIS_RS_BTN_CANCEL;
        public static string GIS_RS_BTN_RESET;
        public static string GIS_RS_BTN_SELECT;
        public static string GIS_RS_BTN_WIZARD;
        public static string GIS_RS_BTN_NEXT;
        public static string GIS_RS_BTN_PREVIOUS;
        public static string GIS_RS_BTN_HELP;

        /// <summary>
        /// These error texts are grouped by subject: general, file, field, layer, unsupported
        /// format, topology, pixel store, server and projection. Each is its own field, so
        /// assigning one fills no other.
        /// </summary>
        public static string GIS_RS_ERR_UNIMPLEMENTED;
        public static string GIS_RS_ERR_UNTESTED;
        public static string GIS_RS_ERR_INI_PARAMS;
        public static string GIS_RS_ERR_ABSTRACT_CLASS;
        public static string GIS_RS_ERR_ABSTRACT_METHOD;
        public static string GIS_RS_ERR_BAD_CALL;
        public static string GIS_RS_ERR_NOTLICENSED;
        public static string GIS_RS_ERR_WRONGSHAPE;
        public static string GIS_RS_ERR_WRONGFIELD;
        public static string GIS_RS_ERR_SQLQUERY;
        public static string GIS_RS_ERR_FILEMAPPING;
        public static string GIS_RS_ERR_FILEREAD;
        public static string GIS_RS_ERR_FILEWRITE;
        public static string GIS_RS_ERR_FILEEXIST;
        public static string GIS_RS_ERR_FILEBADFORMAT;
        public static string GIS_RS_ERR_FILENEWERVERSION;
        public static string GIS_RS_ERR_FILEEXTENSION;
        public static string GIS_RS_ERR_FILEPASSWORD;
        public static string GIS_RS_ERR_GEOMETRY;
        public static string GIS_RS_ERR_FIELDEXIST;
        public static string GIS_RS_ERR_FIELDNOEXIST;
        public static string GIS_RS_ERR_FIELDREADONLY;
        public static string GIS_RS_ERR_NOEDITABLE;
        public static string GIS_RS_ERR_WRONGFLOAT;
        public static string GIS_RS_ERR_WRONGBOOLEAN;
        public static string GIS_RS_ERR_WRONGDATE;
        public static string GIS_RS_ERR_LAYEREXIST;
        public static string GIS_RS_ERR_LAYERNOEXIST;
        public static string GIS_RS_ERR_LAYERBADEXTENT;
        public static string GIS_RS_ERR_LAYERMISSED;
        public static string GIS_RS_ERR_LAYERBADFORMAT;
        public static string GIS_RS_ERR_LAYERSQLERROR;
        public static string GIS_RS_ERR_LAYERSAVERROR;
        public static string GIS_RS_ERR_TXTFILESTRUCT;
        public static string GIS_RS_ERR_E00ENTRY;
        public static string GIS_RS_ERR_ADOJOIN;
        public static string GIS_RS_ERR_BADPARAM;
        public static string GIS_RS_ERR_BADPIXELFORMAT;
        public static string GIS_RS_ERR_IMAGETOBIG;
        public static string GIS_RS_ERR_UNSUPPORTEDWKB;
        public static string GIS_RS_ERR_UNSUPPORTEDJSON;
        public static string GIS_RS_ERR_UNSUPPORTEDWKT;
        public static string GIS_RS_ERR_UNSUPPORTEDGDO;
        public static string GIS_RS_ERR_UNSUPPORTEDFEATURE;
        public static string GIS_RS_ERR_UNSUPPORTEDDIALECT;
        public static string GIS_RS_ERR_TOPOLOGY_CANTBEFIXED;
        public static string GIS_RS_ERR_TOPOLOGY_EMPTYAFTERFIX;
        public static string GIS_RS_ERR_PIXELSTORE_WRONGSOURCE;
        public static string GIS_RS_ERR_SERVER_WRONGURL;
        public static string GIS_RS_ERR_SERVER_ERROR;
        public static string GIS_RS_ERR_SERVER_TIMEOUT;
        public static string GIS_RS_ERR_PAINT_EXCEPTION;
        /// <summary>
        /// The GIS_RS_ERR_PRJ_ fields after this one form the projection group. Their suffixes name
        /// units, ellipsoid, prime meridian, datum, geographic system and projection.
        /// </summary>
        public static string GIS_RS_ERR_COORDINATE_INVALID;
        public static string GIS_RS_ERR_PRJ_UNITS_NOEXIST;
        public static string GIS_RS_ERR_PRJ_ELLIPSOID_NOEXIST;
        public static string GIS_RS_ERR_PRJ_PRIMEMERIDIAN_NOEXIST;
        public static string GIS_RS_ERR_PRJ_DATUM_NOEXIST;
        public static string GIS_RS_ERR_PRJ_GEOCS_NOEXIST;
        public static string GIS_RS_ERR_PRJ_PROJECTION_NOEXIST;
        public static string GIS_RS_ERR_PRJ_INCOMPATIBLE_CS;
        public static string GIS_RS_ERR_PRJ_NOTSOLVABLE;

        /// <summary>
        /// These are general texts named for file-dialog use, such as ALLFILES and ALLSUPPORTED,
        /// plus a default layer name. They start as null like every other GIS_RS_ field.
        /// </summary>
        public static string GIS_RS_GENERAL_ALLFILES;
        public static string GIS_RS_GENERAL_COMMONFILES;
        public static string GIS_RS_GENERAL_ALLSUPPORTED;
        public static string GIS_RS_GENERAL_ALLPROJECT;
        public static string GIS_RS_GENERAL_ALLVECTOR;
        public static string GIS_RS_GENERAL_ALLGRID;
        public static string GIS_RS_GENERAL_ALLPIXEL;
        public static string GIS_RS_GENERAL_DEFAULT_LAYERNAME;

        /// <summary>
        /// The legend fields are grouped by name part: DLG, SEC, PAG, TAB, PRM, DLGFONT, DLGBITMAP,
        /// DLGSYMBOL, WIZARD and TEXT. Many PRM fields share their word with an INI key constant
        /// above, but the two hold separate values.
        /// </summary>
        public static string GIS_RS_LEGEND_NONE;
        public static string GIS_RS_LEGEND_DLGVECTOR;
        public static string GIS_RS_LEGEND_DLGPIXEL;
        public static string GIS_RS_LEGEND_OTHER;
        public static string GIS_RS_LEGEND_SEC_VISIBLE;
        public static string GIS_RS_LEGEND_SEC_HIDDEN;
        public static string GIS_RS_LEGEND_SEC_SCALE;
        public static string GIS_RS_LEGEND_SEC_QUERY;
        public static string GIS_RS_LEGEND_SEC_RENDERER;
        public static string GIS_RS_LEGEND_PAG_LAYER;
        public static string GIS_RS_LEGEND_PAG_SECTION;
        public static string GIS_RS_LEGEND_PAG_RENDERER;
        public static string GIS_RS_LEGEND_PAG_LINE;
        public static string GIS_RS_LEGEND_PAG_AREA;
        public static string GIS_RS_LEGEND_PAG_MARKER;
        public static string GIS_RS_LEGEND_PAG_LABEL;
        public static string GIS_RS_LEGEND_PAG_CHART;
        public static string GIS_RS_LEGEND_PAG_PIXEL;
        public static string GIS_RS_LEGEND_PAG_GRID;
        public static string GIS_RS_LEGEND_PAG_3D;
        public static string GIS_RS_LEGEND_TAB_PARAMS;
        public static string GIS_RS_LEGEND_TAB_INFO;
        public static string GIS_RS_LEGEND_TAB_FIRST;
        public static string GIS_RS_LEGEND_TAB_SECOND;
        public static string GIS_RS_LEGEND_TAB_LINE;
        public static string GIS_RS_LEGEND_TAB_AREA;
        public static string GIS_RS_LEGEND_TAB_OUTLINE;
        public static string GIS_RS_LEGEND_TAB_MARKER;
        public static string GIS_RS_LEGEND_TAB_LABEL;
        public static string GIS_RS_LEGEND_TAB_POSITION;
        public static string GIS_RS_LEGEND_TAB_SMART;
        public static string GIS_RS_LEGEND_TAB_CHART;
        public static string GIS_RS_LEGEND_TAB_VALUES14;
        public static string GIS_RS_LEGEND_TAB_VALUES58;
        public static string GIS_RS_LEGEND_PRM_VISIBLE;
        public static string GIS_RS_LEGEND_PRM_PATH;
        public static string GIS_RS_LEGEND_PRM_NAME;
        public static string GIS_RS_LEGEND_PRM_CAPTION;
        public static string GIS_RS_LEGEND_PRM_CATEGORY;
        public static string GIS_RS_LEGEND_PRM_CS;
        public static string GIS_RS_LEGEND_PRM_SELECT;
        public static string GIS_RS_LEGEND_PRM_CACHEDPAINT;
        public static string GIS_RS_LEGEND_PRM_INCREMENTALPAINT;
        public static string GIS_RS_LEGEND_PRM_LABELSONTOP;
        public static string GIS_RS_LEGEND_PRM_MINSCALE;
        public static string GIS_RS_LEGEND_PRM_SCALE_CURRENT;
        public static string GIS_RS_LEGEND_PRM_MAXSCALE;
        public static string GIS_RS_LEGEND_PRM_TRANSPARENCY;
        public static string GIS_RS_LEGEND_PRM_ADDITION;
        public static string GIS_RS_LEGEND_PRM_INFO;
        public static string GIS_RS_LEGEND_PRM_COMMENTS;
        public static string GIS_RS_LEGEND_PRM_CODEPAGE;
        public static string GIS_RS_LEGEND_PRM_OUTCODEPAGE;
        public static string GIS_RS_LEGEND_PRM_IGNORESHAPEPARAMS;
        public static string GIS_RS_LEGEND_PRM_QUERY;
        public static string GIS_RS_LEGEND_PRM_LEGEND;
        public static string GIS_RS_LEGEND_PRM_ZONES;
        public static string GIS_RS_LEGEND_PRM_MINVAL;
        public static string GIS_RS_LEGEND_PRM_MAXVAL;
        public static string GIS_RS_LEGEND_PRM_STARTCOLOR;
        public static string GIS_RS_LEGEND_PRM_ENDCOLOR;
        public static string GIS_RS_LEGEND_PRM_DEFAULTCOLOR;
        public static string GIS_RS_LEGEND_PRM_STARTSIZE;
        public static string GIS_RS_LEGEND_PRM_ENDSIZE;
        public static string GIS_RS_LEGEND_PRM_DEFAULTSIZE;
        public static string GIS_RS_LEGEND_PRM_EXPRESSION;
        public static string GIS_RS_LEGEND_PRM_ROUND;
        public static string GIS_RS_LEGEND_PRM_STYLE;
        public static string GIS_RS_LEGEND_PRM_WIDTH;
        public static string GIS_RS_LEGEND_PRM_HEIGHT;
        public static string GIS_RS_LEGEND_PRM_USERENDERER;
        public static string GIS_RS_LEGEND_PRM_COLOR;
        public static string GIS_RS_LEGEND_PRM_BITMAP;
        public static string GIS_RS_LEGEND_PRM_PATTERN;
        public static string GIS_RS_LEGEND_PRM_SYMBOL;
        public static string GIS_RS_LEGEND_PRM_SYMBOLGAP;
        public static string GIS_RS_LEGEND_PRM_SYMBOLROTATE;
        public static string GIS_RS_LEGEND_PRM_SYMBOLSIZE;
        public static string GIS_RS_LEGEND_PRM_LABELROTATE;
        public static string GIS_RS_LEGEND_PRM_SIZE;
        public static string GIS_RS_LEGEND_PRM_FIELD;
        public static string GIS_RS_LEGEND_PRM_VALUE;
        public static string GIS_RS_LEGEND_PRM_FONT;
        public static string GIS_RS_LEGEND_PRM_POSITION;
        public static string GIS_RS_LEGEND_PRM_FLOW;
        public static string GIS_RS_LEGEND_PRM_ALIGNMENT;
        public static string GIS_RS_LEGEND_PRM_SINGLELINE;
        public static string GIS_RS_LEGEND_PRM_LEFTJUSTIFY;
        public static string GIS_RS_LEGEND_PRM_CENTER;
        public static string GIS_RS_LEGEND_PRM_RIGHTJUSTIFY;
        public static string GIS_RS_LEGEND_PRM_FOLLOW;
        public static string GIS_RS_LEGEND_PRM_AVOIDOVERLAP;
        public static string GIS_RS_LEGEND_PRM_AVOIDDUPLICATES;
        public static string GIS_RS_LEGEND_PRM_MINIMUM;
        public static string GIS_RS_LEGEND_PRM_MAXIMUM;
        public static string GIS_RS_LEGEND_PRM_MIN;
        public static string GIS_RS_LEGEND_PRM_MAX;
        public static string GIS_RS_LEGEND_PRM_VALUES;
        public static string GIS_RS_LEGEND_PRM_LEGENDS;
        public static string GIS_RS_LEGEND_PRM_RED;
        public static string GIS_RS_LEGEND_PRM_GREEN;
        public static string GIS_RS_LEGEND_PRM_BLUE;
        public static string GIS_RS_LEGEND_PRM_BRIGHTNESS;
        public static string GIS_RS_LEGEND_PRM_CONTRAST;
        public static string GIS_RS_LEGEND_PRM_REDBAND;
        public static string GIS_RS_LEGEND_PRM_GREENBAND;
        public static string GIS_RS_LEGEND_PRM_BLUEBAND;
        public static string GIS_RS_LEGEND_PRM_INVERSION;
        public static string GIS_RS_LEGEND_PRM_GRAYSCALE;
        public static string GIS_RS_LEGEND_PRM_HISTOGRAM;
        public static string GIS_RS_LEGEND_PRM_INCLUDEINLEGEND;
        public static string GIS_RS_LEGEND_PRM_SHADOW;
        public static string GIS_RS_LEGEND_PRM_GRIDBAND;
        public static string GIS_RS_LEGEND_PRM_OFF;
        public static string GIS_RS_LEGEND_PRM_DEFAULT;
        public static string GIS_RS_LEGEND_PRM_TREAT_AS_2D;
        public static string GIS_RS_LEGEND_PRM_TREAT_AS_DEM;
        public static string GIS_RS_LEGEND_PRM_TREAT_AS_3DSHAPES;
        public static string GIS_RS_LEGEND_PRM_SCALE_Z;
        public static string GIS_RS_LEGEND_PRM_SCALE_M;
        public static string GIS_RS_LEGEND_PRM_FALSE_Z;
        public static string GIS_RS_LEGEND_PRM_FALSE_M;
        public static string GIS_RS_LEGEND_PRM_ADJUST_Z;
        public static string GIS_RS_LEGEND_PRM_RELATIVE_0;
        public static string GIS_RS_LEGEND_PRM_RELATIVE_DEM;
        public static string GIS_RS_LEGEND_PRM_EQUAL_DEM;
        public static string GIS_RS_LEGEND_PRM_ADJUST_BASEMENT;
        public static string GIS_RS_LEGEND_PRM_LOWEST;
        /// <summary>
        /// The DLGFONT fields match the style words of GIS_INI_PARAM_FONTSTYLE_ by name (bold,
        /// italic, underline, strikeout), but they are run-time caption fields, not value words.
        /// </summary>
        public static string GIS_RS_LEGEND_DLGFONT;
        public static string GIS_RS_LEGEND_DLGFONT_LBLFONTS;
        public static string GIS_RS_LEGEND_DLGFONT_LBLCHARS;
        public static string GIS_RS_LEGEND_DLGFONT_GRPSTYLES;
        public static string GIS_RS_LEGEND_DLGFONT_CHKBOLD;
        public static string GIS_RS_LEGEND_DLGFONT_CHKITALIC;
        public static string GIS_RS_LEGEND_DLGFONT_CHKUNDELINE;
        public static string GIS_RS_LEGEND_DLGFONT_STRIKEOUT;
        public static string GIS_RS_LEGEND_DLGBITMAP;
        public static string GIS_RS_LEGEND_DLGBITMAP_FILTER;
        public static string GIS_RS_LEGEND_DLGSYMBOL;
        public static string GIS_RS_LEGEND_DLGSYMBOL_TRANSPARENT;
        public static string GIS_RS_LEGEND_DLGSYMBOL_FONT;
        public static string GIS_RS_LEGEND_DLGSYMBOL_FILE;
        public static string GIS_RS_LEGEND_DLGSYMBOL_FILTER;
        /// <summary>
        /// The WIZARD fields hold texts named after controls, with prefixes such as RDB, LBL, CHK,
        /// GRP and RBD. Each control text is a separate field.
        /// </summary>
        public static string GIS_RS_LEGEND_WIZARD_RENDER;
        public static string GIS_RS_LEGEND_WIZARD_GRID;
        public static string GIS_RS_LEGEND_WIZARD_VALLIMIT;
        public static string GIS_RS_LEGEND_WIZARD_RECLIMIT;
        public static string GIS_RS_LEGEND_WIZARD_FORMULA;
        public static string GIS_RS_LEGEND_WIZARD_RDBMARKER;
        public static string GIS_RS_LEGEND_WIZARD_RDBLINE;
        public static string GIS_RS_LEGEND_WIZARD_RDBAREA;
        public static string GIS_RS_LEGEND_WIZARD_RDBUNIQUE;
        public static string GIS_RS_LEGEND_WIZARD_RDBCONTINOUS;
        public static string GIS_RS_LEGEND_WIZARD_LBLUNIQUE;
        public static string GIS_RS_LEGEND_WIZARD_LBLMIN;
        public static string GIS_RS_LEGEND_WIZARD_LBLMAX;
        public static string GIS_RS_LEGEND_WIZARD_LBLSTEP;
        public static string GIS_RS_LEGEND_WIZARD_LBLLEGSTEP;
        public static string GIS_RS_LEGEND_WIZARD_CHKAVG;
        public static string GIS_RS_LEGEND_WIZARD_CHKLOG;
        public static string GIS_RS_LEGEND_WIZARD_GRPSHAPE;
        public static string GIS_RS_LEGEND_WIZARD_GRPVALUE;
        public static string GIS_RS_LEGEND_WIZARD_RBDSIZE;
        public static string GIS_RS_LEGEND_WIZARD_RBDCOLOR;
        public static string GIS_RS_LEGEND_WIZARD_OUTLINEWIDTH;
        public static string GIS_RS_LEGEND_WIZARD_OUTLINECOLOR;
        public static string GIS_RS_LEGEND_WIZARD_OVERLIMIT;
        public static string GIS_RS_LEGEND_TEXT_OTHER;
        public static string GIS_RS_LEGEND_TEXT_DEFAULTLABEL;

        /// <summary>
        /// The four FIELDFACTOR fields after this one are named FIELD, FACTOR, UNITS and SCALABLE,
        /// in line with the dotted GIS_INI_PARAMSFIELD_ suffixes plus one for units.
        /// </summary>
        public static string GIS_RS_FIELDFACTOR;
        public static string GIS_RS_FIELDFACTOR_FIELD;
        public static string GIS_RS_FIELDFACTOR_FACTOR;
        public static string GIS_RS_FIELDFACTOR_UNITS;
        public static string GIS_RS_FIELDFACTOR_SCALABLE;
        /// <summary>
        /// The ATTRIBUTES fields split into MNU texts and DLG texts. CMBTYPE lists five type words
        /// and the aggregate texts COUNT to MAX close the group.
        /// </summary>
        public static string GIS_RS_ATTRIBUTES_MNUADD;
        public static string GIS_RS_ATTRIBUTES_MNUMODIFY;
        public static string GIS_RS_ATTRIBUTES_MNUDELETE;
        public static string GIS_RS_ATTRIBUTES_MNUCOPYTOCLIPBOARD;
        public static string GIS_RS_ATTRIBUTES_DLG_LBLNAME;
        public static string GIS_RS_ATTRIBUTES_DLG_LBLTYPE;
        public static string GIS_RS_ATTRIBUTES_DLG_CMBTYPE_STRING;
        public static string GIS_RS_ATTRIBUTES_DLG_CMBTYPE_NUMBER;
        public static string GIS_RS_ATTRIBUTES_DLG_CMBTYPE_FLOAT;
        public static string GIS_RS_ATTRIBUTES_DLG_CMBTYPE_BOOLEAN;
        public static string GIS_RS_ATTRIBUTES_DLG_CMBTYPE_DATE;
        public static string GIS_RS_ATTRIBUTES_DLG_LBLWIDTH;
        public static string GIS_RS_ATTRIBUTES_DLG_LBLDECIMAL;
        public static string GIS_RS_ATTRIBUTES_DLG_NEWFIELD;
        public static string GIS_RS_ATTRIBUTES_DLG_ADD;
        public static string GIS_RS_ATTRIBUTES_DLG_MODIFY;
        public static string GIS_RS_ATTRIBUTES_DLG_DELETE;
        public static string GIS_RS_ATTRIBUTES_DLG_COUNT;
        public static string GIS_RS_ATTRIBUTES_DLG_SUM;
        public static string GIS_RS_ATTRIBUTES_DLG_AVG;
        public static string GIS_RS_ATTRIBUTES_DLG_MIN;
        public static string GIS_RS_ATTRIBUTES_DLG_MAX;

        /// <summary>
        /// These are six preview texts, read at run time like all GIS_RS_ fields.
        /// </summary>
        public static string GIS_RS_PREVIEW_DLG;
        public static string GIS_RS_PREVIEW_PRINT;
        public static string GIS_RS_PREVIEW_PRINTERSETUP;
        public static string GIS_RS_PREVIEW_NEXTPAGE;
        public static string GIS_RS_PREVIEW_PREVPAGE;
        public static string GIS_RS_PREVIEW_HELP;

        /// <summary>
        /// These are nine GPS texts, ending with one named UNDEFINED.
        /// </summary>
        public static string GIS_RS_GPS_TIME;
        public static string GIS_RS_GPS_LONGITUDE;
        public static string GIS_RS_GPS_LATITUDE;
        public static string GIS_RS_GPS_PRECISION;
        public static string GIS_RS_GPS_ALTITUDE;
        public static string GIS_RS_GPS_SPEED;
        public static string GIS_RS_GPS_COURSE;
        public static string GIS_RS_GPS_SATELLITES;
        public static string GIS_RS_GPS_UNDEFINED;

        /// <summary>
        /// The CS fields are a small set of four. The CSSETUP fields that follow are a separate,
        /// larger set.
        /// </summary>
        public static string GIS_RS_CS_DLG;
        public static string GIS_RS_CS_GEOGCS;
        public static string GIS_RS_CS_PROJCS;
        public static string GIS_RS_CS_UNKNOWN;

        /// <summary>
        /// The CSSETUP fields follow the parameter names of a projected system one per field. Two
        /// of them have suffixes spelled PARELLEL_1 and PARALLEL_2, and each name is used exactly
        /// as written.
        /// </summary>
        public static string GIS_RS_CSSETUP_DLG;
        public static string GIS_RS_CSSETUP_GEOGCS;
        public static string GIS_RS_CSSETUP_PROJCS;
        public static string GIS_RS_CSSETUP_PROJCS_WKT;
        public static string GIS_RS_CSSETUP_DATUM;
        public static string GIS_RS_CSSETUP_PRIME_MERIDIAN;
        public static string GIS_RS_CSSETUP_PROJECTION;
        public static string GIS_RS_CSSETUP_UNIT;
        public static string GIS_RS_CSSETUP_CENTRAL_MERIDIAN;
        public static string GIS_RS_CSSETUP_LATITUDE_OF_ORIGIN;
        public static string GIS_RS_CSSETUP_FALSE_EASTING;
        public static string GIS_RS_CSSETUP_FALSE_NORTHING;
        public static string GIS_RS_CSSETUP_STANDARD_PARELLEL_1;
        public static string GIS_RS_CSSETUP_STANDARD_PARALLEL_2;
        public static string GIS_RS_CSSETUP_PSEUDO_STANDARD_PARALLEL_1;
        public static string GIS_RS_CSSETUP_ZONE;
        public static string GIS_RS_CSSETUP_SCALE_FACTOR;
        public static string GIS_RS_CSSETUP_LONGITUDE_OF_CENTER;
        public static string GIS_RS_CSSETUP_LATITUDE_OF_CENTER;
        public static string GIS_RS_CSSETUP_AZIMUTH;
        public static string GIS_RS_CSSETUP_LONGITUDE_OF_POINT_1;
        public static string GIS_RS_CSSETUP_LATITUDE_OF_POINT_1;
        public static string GIS_RS_CSSETUP_LONGITUDE_OF_POINT_2;
        public static string GIS_RS_CSSETUP_LATITUDE_OF_POINT_2;
        public static string GIS_RS_CSSETUP_X_SCALE;
        public static string GIS_RS_CSSETUP_Y_SCALE;
        public static string GIS_RS_CSSETUP_XY_PLANE_ROTATION;
        public static string GIS_RS_CSSETUP_CENTRAL_PARALLEL;
        public static string GIS_RS_CSSETUP_IMPORT;
        public static string GIS_RS_CSSETUP_EXPORT;
        public static string GIS_RS_CSSETUP_PRETTY_WKT;

        /// <summary>
        /// The 3D fields cover reference, lights, view coordinates and walls. The REFERENCE_ and
        /// WALLS_ fields share prefixes but each is a separate field.
        /// </summary>
        public static string GIS_RS_3D_REFERENCE_POINT;
        public static string GIS_RS_3D_LIGHTS;
        public static string GIS_RS_3D_SHADOW_INTESITY;
        public static string GIS_RS_3D_WIREFRAME;
        public static string GIS_RS_3D_EDGES;
        public static string GIS_RS_3D_SCALE_Z;
        public static string GIS_RS_3D_SCALE_M;
        public static string GIS_RS_3D_FLOOD;
        public static string GIS_RS_3D_WALL;
        public static string GIS_RS_3D_ROTATION;
        public static string GIS_RS_3D_XYZ_POSITION;
        public static string GIS_RS_3D_CAMERA_ANGLE;
        public static string GIS_RS_3D_SUN_POSITION;
        public static string GIS_RS_3D_COORDINATE_VERTICAL;
        public static string GIS_RS_3D_COORDINATE_HORIZONTAL;
        public static string GIS_RS_3D_COORDINATE_DISTANCE;
        public static string GIS_RS_3D_COORDINATE_TILT;
        public static string GIS_RS_3D_COORDINATE_X;
        public static string GIS_RS_3D_COORDINATE_Y;
        public static string GIS_RS_3D_COORDINATE_Z;
        public static string GIS_RS_3D_REFERENCE_BASE;
        public static string GIS_RS_3D_REFERENCE_ZERO;
        public static string GIS_RS_3D_REFERENCE_LOWEST;
        public static string GIS_RS_3D_REFERENCE_HIGHEST;
        public static string GIS_RS_3D_REFERENCE_ON_DEM;
        public static string GIS_RS_3D_REFERENCE_FLY_ON_DEM;
        public static string GIS_RS_3D_WALLS_OFF;
        public static string GIS_RS_3D_WALLS_COLOR;
        public static string GIS_RS_3D_WALLS_TEXTURE;

        /// <summary>
        /// These run-time busy texts are separate from the const GIS_BUSY_ texts above. Assigning
        /// one of these does not change those, and the reverse holds too.
        /// </summary>
        public static string GIS_RS_BUSY_DEFAULT;
        public static string GIS_RS_BUSY_PAINT;
        public static string GIS_RS_BUSY_READ;
        public static string GIS_RS_BUSY_OPEN;
        public static string GIS_RS_BUSY_SAVE;
        public static string GIS_RS_BUSY_RTREE;
        public static string GIS_RS_BUSY_EXPORT;
        public static string GIS_RS_BUSY_DATA_LOAD;
        public static string GIS_RS_BUSY_GEOCODE;
        public static string GIS_RS_BUSY_ROUTE_BUILD;
        public static string GIS_RS_BUSY_ROUTE_UPDATE;
        public static string GIS_RS_BUSY_ROUTE_FIND;
        public static string GIS_RS_BUSY_EDIT;

        /// <summary>
        /// These fields end in a number. The numbers rise but skip values, for example 1024 to 1027
        /// and then 1030, so a field cannot be reached by counting from the first; each must be
        /// named directly.
        /// </summary>
        public static string GIS_RS_EPSG_1024;
        public static string GIS_RS_EPSG_1025;
        public static string GIS_RS_EPSG_1026;
        public static string GIS_RS_EPSG_1027;
        public static string GIS_RS_EPSG_1030;
        public static string GIS_RS_EPSG_1031;
        public static string GIS_RS_EPSG_1033;
        public static string GIS_RS_EPSG_1036;
        public static string GIS_RS_EPSG_1037;
        public static string GIS_RS_EPSG_1038;
        public static string GIS_RS_EPSG_1040;
        public static string GIS_RS_EPSG_1041;
        public static string GIS_RS_EPSG_1044;
        public static string GIS_RS_EPSG_1047;
        public static string GIS_RS_EPSG_1049;
        public static string GIS_RS_EPSG_1051;
        public static string GIS_RS_EPSG_1053;
        public static string GIS_RS_EPSG_1057;
        public static string GIS_RS_EPSG_1058;
        public static string GIS_RS_EPSG_1060;
        public static string GIS_RS_EPSG_1061;
        public static string GIS_RS_EPSG_1063;
        public static string GIS_RS_EPSG_1066;
        public static string GIS_RS_EPSG_1067;
        public static string GIS_RS_EPSG_1069;
        public static string GIS_RS_EPSG_1070;
        public static string GIS_RS_EPSG_1072;
        public static string GIS_RS_EPSG_1076;
        public static string GIS_RS_EPSG_1077;
        public static string GIS_RS_EPSG_1078;
        public static string GIS_RS_EPSG_1079;
        public static string GIS_RS_EPSG_1080;
        public static string GIS_RS_EPSG_1081;
        public static string GIS_RS_EPSG_1082;
        public static string GIS_RS_EPSG_1085;
        public static string GIS_RS_EPSG_1086;
        public static string GIS_RS_EPSG_1089;
        public static string GIS_RS_EPSG_1090;
        public static string GIS_RS_EPSG_1091;
        public static string GIS_RS_EPSG_1094;
        public static string GIS_RS_EPSG_1095;
        public static string GIS_RS_EPSG_1096;
        public static string GIS_RS_EPSG_1100;
        public static string GIS_RS_EPSG_1104;
        public static string GIS_RS_EPSG_1105;
        public static string GIS_RS_EPSG_1106;
        public static string GIS_RS_EPSG_1107;
        public static string GIS_RS_EPSG_1108;
        public static string GIS_RS_EPSG_1110;
        public static string GIS_RS_EPSG_1112;
        public static string GIS_RS_EPSG_1113;
        public static string GIS_RS_EPSG_1114;
        public static string GIS_RS_EPSG_1118;
        public static string GIS_RS_EPSG_1119;
        public static string GIS_RS_EPSG_1120;
        public static string GIS_RS_EPSG_1122;
        public static string GIS_RS_EPSG_1123;
        public static string GIS_RS_EPSG_1128;
        public static string GIS_RS_EPSG_1129;
        public static string GIS_RS_EPSG_1131;
        public static string GIS_RS_EPSG_1132;
        public static string GIS_RS_EPSG_1135;
        public static string GIS_RS_EPSG_1136;
        public static string GIS_RS_EPSG_1139;
        public static string GIS_RS_EPSG_1141;
        public static string GIS_RS_EPSG_1142;
        public static string GIS_RS_EPSG_1145;
        public static string GIS_RS_EPSG_1146;
        public static string GIS_RS_EPSG_1149;
        public static string GIS_RS_EPSG_1150;
        public static string GIS_RS_EPSG_1152;
        public static string GIS_RS_EPSG_1153;
        public static string GIS_RS_EPSG_1154;
        public static string GIS_RS_EPSG_1160;
        public static string GIS_RS_EPSG_1165;
        public static string GIS_RS_EPSG_1166;
        public static string GIS_RS_EPSG_1167;
        public static string GIS_RS_EPSG_1169;
        public static string GIS_RS_EPSG_1172;
        public static string GIS_RS_EPSG_1175;
        public static string GIS_RS_EPSG_1178;
        public static string GIS_RS_EPSG_1183;
        public static string GIS_RS_EPSG_1184;
        public static string GIS_RS_EPSG_1188;
        public static string GIS_RS_EPSG_1189;
        public static string GIS_RS_EPSG_1191;
        public static string GIS_RS_EPSG_1192;
        public static string GIS_RS_EPSG_1193;
        public static string GIS_RS_EPSG_1195;
        public static string GIS_RS_EPSG_1197;
        public static string GIS_RS_EPSG_1198;
        public static string GIS_RS_EPSG_1200;
        public static string GIS_RS_EPSG_1201;
        public static string GIS_RS_EPSG_1202;
        public static string GIS_RS_EPSG_1206;
        public static string GIS_RS_EPSG_1207;
        public static string GIS_RS_EPSG_1209;
        public static string GIS_RS_EPSG_1210;
        public static string GIS_RS_EPSG_1211;
        public static string GIS_RS_EPSG_1212;
        public static string GIS_RS_EPSG_1214;
        public static string GIS_RS_EPSG_1215;
        public static string GIS_RS_EPSG_1218;
        public static string GIS_RS_EPSG_1219;
        public static string GIS_RS_EPSG_1221;
        public static string GIS_RS_EPSG_1222;
        public static string GIS_RS_EPSG_1224;
        public static string GIS_RS_EPSG_1225;
        public static string GIS_RS_EPSG_1226;
        public static string GIS_RS_EPSG_1227;
        public static string GIS_RS_EPSG_1228;
        public static string GIS_RS_EPSG_1230;
        public static string GIS_RS_EPSG_1231;
        public static string GIS_RS_EPSG_1235;
        public static string GIS_RS_EPSG_1236;
        public static string GIS_RS_EPSG_1237;
        public static string GIS_RS_EPSG_1243;
        public static string GIS_RS_EPSG_1247;
        public static string GIS_RS_EPSG_1251;
        public static string GIS_RS_EPSG_1252;
        public static string GIS_RS_EPSG_1257;
        public static string GIS_RS_EPSG_1259;
        public static string GIS_RS_EPSG_1260;
        public static string GIS_RS_EPSG_1261;
        public static string GIS_RS_EPSG_1262;
        public static string GIS_RS_EPSG_1264;
        public static string GIS_RS_EPSG_1271;
        public static string GIS_RS_EPSG_1273;
        public static string GIS_RS_EPSG_1275;
        public static string GIS_RS_EPSG_1282;
        public static string GIS_RS_EPSG_1286;
        public static string GIS_RS_EPSG_1287;
        public static string GIS_RS_EPSG_1301;
        public static string GIS_RS_EPSG_1305;
        public static string GIS_RS_EPSG_1309;
        public static string GIS_RS_EPSG_1312;
        public static string GIS_RS_EPSG_1314;
        public static string GIS_RS_EPSG_1316;
        public static string GIS_RS_EPSG_1317;
        public static string GIS_RS_EPSG_1322;
        public static string GIS_RS_EPSG_1323;
        public static string GIS_RS_EPSG_1325;
        public static string GIS_RS_EPSG_1328;
        public static string GIS_RS_EPSG_1331;
        public static string GIS_RS_EPSG_1332;
        public static string GIS_RS_EPSG_1333;
        public static string GIS_RS_EPSG_1334;
        public static string GIS_RS_EPSG_1335;
        public static string GIS_RS_EPSG_1336;
        public static string GIS_RS_EPSG_1338;
        public static string GIS_RS_EPSG_1339;
        public static string GIS_RS_EPSG_1340;
        public static string GIS_RS_EPSG_1341;
        public static string GIS_RS_EPSG_1343;
        public static string GIS_RS_EPSG_1344;
        public static string GIS_RS_EPSG_1345;
        public static string GIS_RS_EPSG_1346;
        public static string GIS_RS_EPSG_1352;
        public static string GIS_RS_EPSG_1355;
        public static string GIS_RS_EPSG_1360;
        public static string GIS_RS_EPSG_1362;
        public static string GIS_RS_EPSG_1365;
        public static string GIS_RS_EPSG_1367;
        public static string GIS_RS_EPSG_1368;
        public static string GIS_RS_EPSG_1372;
        public static string GIS_RS_EPSG_1373;
        public static string GIS_RS_EPSG_1374;
        public static string GIS_RS_EPSG_1376;
        public static string GIS_RS_EPSG_1379;
        public static string GIS_RS_EPSG_1380;
        public static string GIS_RS_EPSG_1382;
        public static string GIS_RS_EPSG_1383;
        public static string GIS_RS_EPSG_1384;
        public static string GIS_RS_EPSG_1385;
        public static string GIS_RS_EPSG_1386;
        public static string GIS_RS_EPSG_1387;
        public static string GIS_RS_EPSG_1388;
        public static string GIS_RS_EPSG_1391;
        public static string GIS_RS_EPSG_1392;
        public static string GIS_RS_EPSG_1393;
        public static string GIS_RS_EPSG_1394;
        public static string GIS_RS_EPSG_1396;
        public static string GIS_RS_EPSG_1397;
        public static string GIS_RS_EPSG_1399;
        public static string GIS_RS_EPSG_1400;
        public static string GIS_RS_EPSG_1401;
        public static string GIS_RS_EPSG_1403;
        public static string GIS_RS_EPSG_1404;
        public static string GIS_RS_EPSG_1405;
        public static string GIS_RS_EPSG_1410;
        public static string GIS_RS_EPSG_1411;
        public static string GIS_RS_EPSG_1413;
        public static string GIS_RS_EPSG_1415;
        public static string GIS_RS_EPSG_1417;
        public static string GIS_RS_EPSG_1418;
        public static string GIS_RS_EPSG_1419;
        public static string GIS_RS_EPSG_1447;
        public static string GIS_RS_EPSG_1489;
        public static string GIS_RS_EPSG_1494;
        public static string GIS_RS_EPSG_1533;
        public static string GIS_RS_EPSG_1546;
        public static string GIS_RS_EPSG_1547;
        public static string GIS_RS_EPSG_1548;
        public static string GIS_RS_EPSG_1549;
        public static string GIS_RS_EPSG_1550;
        public static string GIS_RS_EPSG_1623;
        public static string GIS_RS_EPSG_1717;
        public static string GIS_RS_EPSG_1754;
        /// <summary>
        /// From this field on the suffixes jump into a higher range, and from 2307 to 2526 they run
        /// with only a few gaps. Like the rest, each field starts as null.
        /// </summary>
        public static string GIS_RS_EPSG_2157;
        public static string GIS_RS_EPSG_2282;
        public static string GIS_RS_EPSG_2283;
        public static string GIS_RS_EPSG_2284;
        public static string GIS_RS_EPSG_2286;
        public static string GIS_RS_EPSG_2288;
        public static string GIS_RS_EPSG_2289;
        public static string GIS_RS_EPSG_2297;
        public static string GIS_RS_EPSG_2298;
        public static string GIS_RS_EPSG_2307;
        public static string GIS_RS_EPSG_2308;
        public static string GIS_RS_EPSG_2309;
        public static string GIS_RS_EPSG_2310;
        public static string GIS_RS_EPSG_2311;
        public static string GIS_RS_EPSG_2312;
        public static string GIS_RS_EPSG_2313;
        public static string GIS_RS_EPSG_2315;
        public static string GIS_RS_EPSG_2316;
        public static string GIS_RS_EPSG_2317;
        public static string GIS_RS_EPSG_2318;
        public static string GIS_RS_EPSG_2319;
        public static string GIS_RS_EPSG_2320;
        public static string GIS_RS_EPSG_2321;
        public static string GIS_RS_EPSG_2322;
        public static string GIS_RS_EPSG_2323;
        public static string GIS_RS_EPSG_2324;
        public static string GIS_RS_EPSG_2325;
        public static string GIS_RS_EPSG_2326;
        public static string GIS_RS_EPSG_2327;
        public static string GIS_RS_EPSG_2328;
        public static string GIS_RS_EPSG_2330;
        public static string GIS_RS_EPSG_2333;
        public static string GIS_RS_EPSG_2334;
        public static string GIS_RS_EPSG_2335;
        public static string GIS_RS_EPSG_2336;
        public static string GIS_RS_EPSG_2337;
        public static string GIS_RS_EPSG_2338;
        public static string GIS_RS_EPSG_2339;
        public static string GIS_RS_EPSG_2340;
        public static string GIS_RS_EPSG_2341;
        public static string GIS_RS_EPSG_2342;
        public static string GIS_RS_EPSG_2343;
        public static string GIS_RS_EPSG_2344;
        public static string GIS_RS_EPSG_2345;
        public static string GIS_RS_EPSG_2346;
        public static string GIS_RS_EPSG_2347;
        public static string GIS_RS_EPSG_2348;
        public static string GIS_RS_EPSG_2349;
        public static string GIS_RS_EPSG_2350;
        public static string GIS_RS_EPSG_2351;
        public static string GIS_RS_EPSG_2352;
        public static string GIS_RS_EPSG_2353;
        public static string GIS_RS_EPSG_2354;
        public static string GIS_RS_EPSG_2355;
        public static string GIS_RS_EPSG_2356;
        public static string GIS_RS_EPSG_2357;
        public static string GIS_RS_EPSG_2358;
        public static string GIS_RS_EPSG_2359;
        public static string GIS_RS_EPSG_2360;
        public static string GIS_RS_EPSG_2361;
        public static string GIS_RS_EPSG_2362;
        public static string GIS_RS_EPSG_2363;
        public static string GIS_RS_EPSG_2364;
        public static string GIS_RS_EPSG_2365;
        public static string GIS_RS_EPSG_2369;
        public static string GIS_RS_EPSG_2370;
        public static string GIS_RS_EPSG_2371;
        public static string GIS_RS_EPSG_2372;
        public static string GIS_RS_EPSG_2375;
        public static string GIS_RS_EPSG_2376;
        public static string GIS_RS_EPSG_2377;
        public static string GIS_RS_EPSG_2378;
        public static string GIS_RS_EPSG_2379;
        public static string GIS_RS_EPSG_2380;
        public static string GIS_RS_EPSG_2381;
        public static string GIS_RS_EPSG_2382;
        public static string GIS_RS_EPSG_2383;
        public static string GIS_RS_EPSG_2384;
        public static string GIS_RS_EPSG_2385;
        public static string GIS_RS_EPSG_2386;
        public static string GIS_RS_EPSG_2387;
        public static string GIS_RS_EPSG_2388;
        public static string GIS_RS_EPSG_2389;
        public static string GIS_RS_EPSG_2390;
        public static string GIS_RS_EPSG_2391;
        public static string GIS_RS_EPSG_2392;
        public static string GIS_RS_EPSG_2394;
        public static string GIS_RS_EPSG_2395;
        public static string GIS_RS_EPSG_2396;
        public static string GIS_RS_EPSG_2397;
        public static string GIS_RS_EPSG_2398;
        public static string GIS_RS_EPSG_2399;
        public static string GIS_RS_EPSG_2400;
        public static string GIS_RS_EPSG_2401;
        public static string GIS_RS_EPSG_2402;
        public static string GIS_RS_EPSG_2403;
        public static string GIS_RS_EPSG_2404;
        public static string GIS_RS_EPSG_2405;
        public static string GIS_RS_EPSG_2406;
        public static string GIS_RS_EPSG_2407;
        public static string GIS_RS_EPSG_2408;
        public static string GIS_RS_EPSG_2409;
        public static string GIS_RS_EPSG_2410;
        public static string GIS_RS_EPSG_2411;
        public static string GIS_RS_EPSG_2412;
        public static string GIS_RS_EPSG_2413;
        public static string GIS_RS_EPSG_2414;
        public static string GIS_RS_EPSG_2415;
        public static string GIS_RS_EPSG_2416;
        public static string GIS_RS_EPSG_2417;
        public static string GIS_RS_EPSG_2418;
        public static string GIS_RS_EPSG_2419;
        public static string GIS_RS_EPSG_2420;
        public static string GIS_RS_EPSG_2421;
        public static string GIS_RS_EPSG_2424;
        public static string GIS_RS_EPSG_2425;
        public static string GIS_RS_EPSG_2426;
        public static string GIS_RS_EPSG_2427;
        public static string GIS_RS_EPSG_2428;
        public static string GIS_RS_EPSG_2429;
        public static string GIS_RS_EPSG_2430;
        public static string GIS_RS_EPSG_2431;
        public static string GIS_RS_EPSG_2432;
        public static string GIS_RS_EPSG_2433;
        public static string GIS_RS_EPSG_2434;
        public static string GIS_RS_EPSG_2435;
        public static string GIS_RS_EPSG_2436;
        public static string GIS_RS_EPSG_2437;
        public static string GIS_RS_EPSG_2438;
        public static string GIS_RS_EPSG_2439;
        public static string GIS_RS_EPSG_2440;
        public static string GIS_RS_EPSG_2441;
        public static string GIS_RS_EPSG_2442;
        public static string GIS_RS_EPSG_2443;
        public static string GIS_RS_EPSG_2444;
        public static string GIS_RS_EPSG_2445;
        public static string GIS_RS_EPSG_2446;
        public static string GIS_RS_EPSG_2447;
        public static string GIS_RS_EPSG_2448;
        public static string GIS_RS_EPSG_2449;
        public static string GIS_RS_EPSG_2450;
        public static string GIS_RS_EPSG_2451;
        public static string GIS_RS_EPSG_2452;
        public static string GIS_RS_EPSG_2453;
        public static string GIS_RS_EPSG_2454;
        public static string GIS_RS_EPSG_2455;
        public static string GIS_RS_EPSG_2456;
        public static string GIS_RS_EPSG_2457;
        public static string GIS_RS_EPSG_2458;
        public static string GIS_RS_EPSG_2459;
        public static string GIS_RS_EPSG_2460;
        public static string GIS_RS_EPSG_2461;
        public static string GIS_RS_EPSG_2462;
        public static string GIS_RS_EPSG_2463;
        public static string GIS_RS_EPSG_2464;
        public static string GIS_RS_EPSG_2465;
        public static string GIS_RS_EPSG_2466;
        public static string GIS_RS_EPSG_2467;
        public static string GIS_RS_EPSG_2468;
        public static string GIS_RS_EPSG_2469;
        public static string GIS_RS_EPSG_2470;
        public static string GIS_RS_EPSG_2471;
        public static string GIS_RS_EPSG_2472;
        public static string GIS_RS_EPSG_2473;
        public static string GIS_RS_EPSG_2474;
        public static string GIS_RS_EPSG_2475;
        public static string GIS_RS_EPSG_2476;
        public static string GIS_RS_EPSG_2477;
        public static string GIS_RS_EPSG_2478;
        public static string GIS_RS_EPSG_2479;
        public static string GIS_RS_EPSG_2480;
        public static string GIS_RS_EPSG_2481;
        public static string GIS_RS_EPSG_2482;
        public static string GIS_RS_EPSG_2483;
        public static string GIS_RS_EPSG_2484;
        public static string GIS_RS_EPSG_2485;
        public static string GIS_RS_EPSG_2486;
        public static string GIS_RS_EPSG_2487;
        public static string GIS_RS_EPSG_2488;
        public static string GIS_RS_EPSG_2489;
        public static string GIS_RS_EPSG_2490;
        public static string GIS_RS_EPSG_2491;
        public static string GIS_RS_EPSG_2492;
        public static string GIS_RS_EPSG_2493;
        public static string GIS_RS_EPSG_2494;
        public static string GIS_RS_EPSG_2495;
        public static string GIS_RS_EPSG_2496;
        public static string GIS_RS_EPSG_2497;
        public static string GIS_RS_EPSG_2498;
        public static string GIS_RS_EPSG_2499;
        public static string GIS_RS_EPSG_2500;
        public static string GIS_RS_EPSG_2501;
        public static string GIS_RS_EPSG_2502;
        public static string GIS_RS_EPSG_2503;
        public static string GIS_RS_EPSG_2504;
        public static string GIS_RS_EPSG_2505;
        public static string GIS_RS_EPSG_2506;
        public static string GIS_RS_EPSG_2507;
        public static string GIS_RS_EPSG_2508;
        public static string GIS_RS_EPSG_2509;
        public static string GIS_RS_EPSG_2510;
        public static string GIS_RS_EPSG_2511;
        public static string GIS_RS_EPSG_2512;
        public static string GIS_RS_EPSG_2513;
        public static string GIS_RS_EPSG_2514;
        public static string GIS_RS_EPSG_2515;
        public static string GIS_RS_EPSG_2516;
        public static string GIS_RS_EPSG_2517;
        public static string GIS_RS_EPSG_2518;
        public static string GIS_RS_EPSG_2519;
        public static string GIS_RS_EPSG_2520;
        public static string GIS_RS_EPSG_2521;
        public static string GIS_RS_EPSG_2522;
        public static string GIS_RS_EPSG_2523;
        public static string GIS_RS_EPSG_2524;
        public static string GIS_RS_EPSG_2525;
        public static string GIS_RS_EPSG_2526;
        public static string GIS_RS_EPSG_2547;
        public static string GIS_RS_EPSG_2555;
        public static string GIS_RS_EPSG_2570;
        public static string GIS_RS_EPSG_2571;
        public static string GIS_RS_EPSG_2574;
        public static string GIS_RS_EPSG_2577;
        public static string GIS_RS_EPSG_2588;
        public static string GIS_RS_EPSG_2590;
        public static string GIS_RS_EPSG_2593;
        public static string GIS_RS_EPSG_2594;
        public static string GIS_RS_EPSG_2595;
        public static string GIS_RS_EPSG_2598;
        public static string GIS_RS_EPSG_2599;
        public static string GIS_RS_EPSG_2600;
        public static string GIS_RS_EPSG_2601;
        public static string GIS_RS_EPSG_2770;
        public static string GIS_RS_EPSG_2771;
        public static string GIS_RS_EPSG_2780;
        public static string GIS_RS_EPSG_2781;
        public static string GIS_RS_EPSG_2782;
        public static string GIS_RS_EPSG_2783;
        public static string GIS_RS_EPSG_2785;
        public static string GIS_RS_EPSG_2786;
        public static string GIS_RS_EPSG_2816;
        /// <summary>
        /// The last group uses six-digit number suffixes. Nothing in this class maps a number to
        /// its field, so the field name is the only way to reach each one.
        /// </summary>
        public static string GIS_RS_EPSG_907024;
        public static string GIS_RS_EPSG_907025;
        public static string GIS_RS_EPSG_907026;
        public static string GIS_RS_EPSG_907027;
        public static string GIS_RS_EPSG_907028;
        public static string GIS_RS_EPSG_907029;
        public static string GIS_RS_EPSG_907030;
        public static string GIS_RS_EPSG_907031;
        public static string GIS_RS_EPSG_907032;
        public static string GIS_RS_EPSG_907033;
        public static string GIS_RS_EPSG_907034;
        public static string GIS_RS_EPSG_907035;
        public static string GIS_RS_EPSG_907036;
        public static string GIS_RS_EPSG_907037;
        public static string GIS_RS_EPSG_907038;
        public static string GIS_RS_EPSG_907039;
        public static string GIS_RS_EPSG_907040;
        public static string GIS_RS_EPSG_907041;
        public static string GIS_RS_EPSG_907042;
        public static string GIS_RS_EPSG_907043;
        public static string GIS_RS_EPSG_901044;
        public static string GIS_RS_EPSG_907045;
        public static string GIS_RS_EPSG_907046;
        public static string GIS_RS_EPSG_907047;
        /// <summary>
        /// This is the last field in the class. It starts as null like every GIS_RS_ field.
        /// </summary>
        public static string GIS_RS_EPSG_907048;
        #endregion
    }
}
