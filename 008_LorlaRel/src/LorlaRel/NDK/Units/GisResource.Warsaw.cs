/*
 * Hands a localized text to each named static field of GisResource through one long, fixed list of
 * calls. For each field, the provider reached through holder is invoked with a reference to that
 * field and the string that Resources2.Messages.GetString returns for a fixed integer key. Because
 * the field goes in by ref, the provider gets the storage location itself and decides what ends up
 * there; the method stores and returns nothing of its own. The calls run strictly top to bottom.
 * The charset and general error texts come first, then legend, dialog, coordinate-system, 3D and
 * busy texts, and last a long run of fields whose names end in a number.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorlaRel.NDK.Units
{
    #pragma warning disable 1591

    public sealed partial class GisResource
    {

        /// <summary>
        /// Marked NoInlining, so the JIT keeps this body as its own call and does not copy it into
        /// a caller; an exception from any line therefore shows this method on the stack. Every
        /// line from the charset entry to the last numbered field is one provider call, 840 calls
        /// in all. Since holder is a ref parameter, the [In] marker only affects interop marshaling
        /// and does not make holder read-only here; the body only reads holder.Provider.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        internal static void RegisterResourceStrings
        (
            [In] ref LocalizedStringHolder.LocalizedStringProvider holder
        )
        {
            // Each line follows the same steps. It reads holder.Provider, takes the address of the
            // target field, calls Resources2.Messages.GetString with the integer key, and then
            // invokes the provider with both. C# evaluates these left to right, so a line's lookup
            // finishes before its provider call, and both finish before the next line starts. The
            // pairing of field and key exists only on this line. A key moved to the wrong line
            // still compiles, because every call has the same argument types, and the field then
            // silently receives another entry's text.
            holder.Provider.Invoke( ref GIS_RS_CHARSET, Resources2.Messages.GetString( 1198488 ) );
            // The key decides which text arrives, not the field name. Renaming
            // GIS_RS_SHOULD_NOT_BE_CALLED would leave it paired with 1198520. Giving two lines the
            // same key would hand the same looked-up text to two different fields without any
            // error.
            holder.Provider.Invoke( ref GIS_RS_SHOULD_NOT_BE_CALLED, Resources2.Messages.GetString( 1198520 ) );
            // The button captions start here and end with GIS_RS_BTN_HELP, nine calls in all.
            // GIS_RS_BTN_HELP (key 1198870) and GIS_RS_PREVIEW_HELP further down (key 1213882) are
            // separate fields with separate keys, so changing one entry in Messages does not carry
            // over to the other.
            holder.Provider.Invoke( ref GIS_RS_BTN_OK, Resources2.Messages.GetString( 1198578 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_APPLY, Resources2.Messages.GetString( 1198608 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_CANCEL, Resources2.Messages.GetString( 1198644 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_RESET, Resources2.Messages.GetString( 1198682 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_SELECT, Resources2.Messages.GetString( 1198718 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_WIZARD, Resources2.Messages.GetString( 1198756 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_NEXT, Resources2.Messages.GetString( 1198794 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_PREVIOUS, Resources2.Messages.GetString( 1198828 ) );
            holder.Provider.Invoke( ref GIS_RS_BTN_HELP, Resources2.Messages.GetString( 1198870 ) );
            // Error texts begin here and run for 61 lines through GIS_RS_ERR_COORDINATE_INVALID,
            // grouped by name prefix. If GetString or the provider throws on any line, the method
            // stops at that line. Fields above it have already gone to the provider; that field
            // and every later one, including all later groups, stay as they were before the call.
            holder.Provider.Invoke( ref GIS_RS_ERR_UNIMPLEMENTED, Resources2.Messages.GetString( 1198904 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNTESTED, Resources2.Messages.GetString( 1198956 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_INI_PARAMS, Resources2.Messages.GetString( 1198998 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_ABSTRACT_CLASS, Resources2.Messages.GetString( 1199044 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_ABSTRACT_METHOD, Resources2.Messages.GetString( 1199098 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_BAD_CALL, Resources2.Messages.GetString( 1199154 ) );
            // The licensing, shape, field-name and SQL error texts on the next lines are looked up
            // one by one like the rest. None of these lines checks the value GetString returns, so
            // whatever it yields, including an empty string, is passed straight to the provider.
            holder.Provider.Invoke( ref GIS_RS_ERR_NOTLICENSED, Resources2.Messages.GetString( 1199196 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_WRONGSHAPE, Resources2.Messages.GetString( 1199244 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_WRONGFIELD, Resources2.Messages.GetString( 1199290 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_SQLQUERY, Resources2.Messages.GetString( 1199336 ) );
            // The eight file errors from GIS_RS_ERR_FILEMAPPING through GIS_RS_ERR_FILEPASSWORD
            // form one unbroken run. Each still stands alone, so their order only matters for
            // which of them are already handled when an earlier line fails.
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEMAPPING, Resources2.Messages.GetString( 1199378 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEREAD, Resources2.Messages.GetString( 1199426 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEWRITE, Resources2.Messages.GetString( 1199468 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEEXIST, Resources2.Messages.GetString( 1199512 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEBADFORMAT, Resources2.Messages.GetString( 1199556 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILENEWERVERSION, Resources2.Messages.GetString( 1199608 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEEXTENSION, Resources2.Messages.GetString( 1199666 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FILEPASSWORD, Resources2.Messages.GetString( 1199718 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_GEOMETRY, Resources2.Messages.GetString( 1199768 ) );
            // Three field-name errors (FIELDEXIST, FIELDNOEXIST, FIELDREADONLY) and NOEDITABLE
            // come next, then one text each for float, boolean and date values. Each has its own
            // key, so a further value type would need its own field and its own line here; it
            // would not share one of these.
            holder.Provider.Invoke( ref GIS_RS_ERR_FIELDEXIST, Resources2.Messages.GetString( 1199810 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FIELDNOEXIST, Resources2.Messages.GetString( 1199856 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_FIELDREADONLY, Resources2.Messages.GetString( 1199906 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_NOEDITABLE, Resources2.Messages.GetString( 1199958 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_WRONGFLOAT, Resources2.Messages.GetString( 1200004 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_WRONGBOOLEAN, Resources2.Messages.GetString( 1200050 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_WRONGDATE, Resources2.Messages.GetString( 1200100 ) );
            // Seven layer error texts follow, from GIS_RS_ERR_LAYEREXIST to
            // GIS_RS_ERR_LAYERBADEXTENT, with keys 1200144 through 1200446. Their names resemble
            // the field and file errors above, but they are distinct fields with distinct keys.
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYEREXIST, Resources2.Messages.GetString( 1200144 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERNOEXIST, Resources2.Messages.GetString( 1200190 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERMISSED, Resources2.Messages.GetString( 1200240 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERBADFORMAT, Resources2.Messages.GetString( 1200288 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERSQLERROR, Resources2.Messages.GetString( 1200342 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERSAVERROR, Resources2.Messages.GetString( 1200394 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_LAYERBADEXTENT, Resources2.Messages.GetString( 1200446 ) );
            // The text-file, E00, join and parameter errors on these lines each make one lookup.
            // Together with the pixel-format and image-size entries they sit between the layer and
            // unsupported-format groups only by position. Moving them changes nothing but the
            // order of provider calls.
            holder.Provider.Invoke( ref GIS_RS_ERR_TXTFILESTRUCT, Resources2.Messages.GetString( 1200500 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_E00ENTRY, Resources2.Messages.GetString( 1200552 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_ADOJOIN, Resources2.Messages.GetString( 1200594 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_BADPARAM, Resources2.Messages.GetString( 1200634 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_BADPIXELFORMAT, Resources2.Messages.GetString( 1200676 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_IMAGETOBIG, Resources2.Messages.GetString( 1200730 ) );
            // The six GIS_RS_ERR_UNSUPPORTED fields each get a different key, from 1200776 to
            // 1201056. WKB and WKT share one message only if Messages holds the same text under
            // both keys; this code does not link them.
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDWKB, Resources2.Messages.GetString( 1200776 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDWKT, Resources2.Messages.GetString( 1200830 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDJSON, Resources2.Messages.GetString( 1200884 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDGDO, Resources2.Messages.GetString( 1200940 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDFEATURE, Resources2.Messages.GetString( 1200994 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_UNSUPPORTEDDIALECT, Resources2.Messages.GetString( 1201056 ) );
            // The two topology texts, CANTBEFIXED (1201118) and EMPTYAFTERFIX (1201184), are
            // independent assignments even though their names form a pair. Either can be looked up
            // and stored while the other fails.
            holder.Provider.Invoke( ref GIS_RS_ERR_TOPOLOGY_CANTBEFIXED, Resources2.Messages.GetString( 1201118 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_TOPOLOGY_EMPTYAFTERFIX, Resources2.Messages.GetString( 1201184 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PIXELSTORE_WRONGSOURCE, Resources2.Messages.GetString( 1201254 ) );
            // Three server texts follow: a URL error, a general error and a timeout. As elsewhere,
            // a failure while fetching GIS_RS_ERR_SERVER_WRONGURL would leave the error and
            // timeout fields, and everything after them, unvisited.
            holder.Provider.Invoke( ref GIS_RS_ERR_SERVER_WRONGURL, Resources2.Messages.GetString( 1201324 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_SERVER_ERROR, Resources2.Messages.GetString( 1201380 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_SERVER_TIMEOUT, Resources2.Messages.GetString( 1201430 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PAINT_EXCEPTION, Resources2.Messages.GetString( 1201484 ) );
            // Eight projection error texts run from GIS_RS_ERR_PRJ_UNITS_NOEXIST to
            // GIS_RS_ERR_PRJ_NOTSOLVABLE. The six NOEXIST names follow one pattern, but each still
            // needs its own line and key. Nothing builds the field name or the key from a shared
            // template.
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_UNITS_NOEXIST, Resources2.Messages.GetString( 1201540 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_ELLIPSOID_NOEXIST, Resources2.Messages.GetString( 1201600 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_PRIMEMERIDIAN_NOEXIST, Resources2.Messages.GetString( 1201668 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_DATUM_NOEXIST, Resources2.Messages.GetString( 1201744 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_GEOCS_NOEXIST, Resources2.Messages.GetString( 1201804 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_PROJECTION_NOEXIST, Resources2.Messages.GetString( 1201864 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_INCOMPATIBLE_CS, Resources2.Messages.GetString( 1201934 ) );
            holder.Provider.Invoke( ref GIS_RS_ERR_PRJ_NOTSOLVABLE, Resources2.Messages.GetString( 1201998 ) );
            // GIS_RS_ERR_COORDINATE_INVALID closes the error block with key 1202054. If a call
            // fails past this point, all 61 error fields and the two lines before them have
            // already been passed to the provider.
            holder.Provider.Invoke( ref GIS_RS_ERR_COORDINATE_INVALID, Resources2.Messages.GetString( 1202054 ) );
            // Eight general texts, GIS_RS_GENERAL_ALLFILES through
            // GIS_RS_GENERAL_DEFAULT_LAYERNAME, are fetched as whole strings. Any joining or
            // formatting of them happens outside this method.
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLFILES, Resources2.Messages.GetString( 1202116 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_COMMONFILES, Resources2.Messages.GetString( 1202166 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLSUPPORTED, Resources2.Messages.GetString( 1202222 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLPROJECT, Resources2.Messages.GetString( 1202280 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLVECTOR, Resources2.Messages.GetString( 1202334 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLGRID, Resources2.Messages.GetString( 1202386 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_ALLPIXEL, Resources2.Messages.GetString( 1202434 ) );
            holder.Provider.Invoke( ref GIS_RS_GENERAL_DEFAULT_LAYERNAME, Resources2.Messages.GetString( 1202484 ) );
            // Legend texts begin here and make up the longest non-numbered stretch, lines for the
            // legend dialogs, sections, pages, tabs, parameters, font, bitmap and symbol dialogs,
            // wizard and text entries. They end with GIS_RS_LEGEND_TEXT_DEFAULTLABEL.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_NONE, Resources2.Messages.GetString( 1202552 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGVECTOR, Resources2.Messages.GetString( 1202592 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGPIXEL, Resources2.Messages.GetString( 1202642 ) );
            // GIS_RS_LEGEND_OTHER takes key 1202690, while GIS_RS_LEGEND_TEXT_OTHER later takes
            // key 1211954. They are two fields, and code that reads one does not see the other's
            // text.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_OTHER, Resources2.Messages.GetString( 1202690 ) );
            // Five section captions (VISIBLE, HIDDEN, SCALE, QUERY, RENDERER) come from keys
            // 1202732 to 1202938. Each line is self-contained, so removing one leaves its field
            // unassigned by this method without touching its neighbours.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_SEC_VISIBLE, Resources2.Messages.GetString( 1202732 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_SEC_HIDDEN, Resources2.Messages.GetString( 1202786 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_SEC_SCALE, Resources2.Messages.GetString( 1202838 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_SEC_QUERY, Resources2.Messages.GetString( 1202888 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_SEC_RENDERER, Resources2.Messages.GetString( 1202938 ) );
            // Eleven page captions follow, from GIS_RS_LEGEND_PAG_LAYER to GIS_RS_LEGEND_PAG_3D.
            // Their order here only fixes the order of provider calls; it does not number or sort
            // anything.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_LAYER, Resources2.Messages.GetString( 1202994 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_SECTION, Resources2.Messages.GetString( 1203044 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_RENDERER, Resources2.Messages.GetString( 1203098 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_LINE, Resources2.Messages.GetString( 1203154 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_AREA, Resources2.Messages.GetString( 1203202 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_MARKER, Resources2.Messages.GetString( 1203250 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_LABEL, Resources2.Messages.GetString( 1203302 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_CHART, Resources2.Messages.GetString( 1203352 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_PIXEL, Resources2.Messages.GetString( 1203402 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_GRID, Resources2.Messages.GetString( 1203452 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PAG_3D, Resources2.Messages.GetString( 1203500 ) );
            // Fourteen tab captions run from GIS_RS_LEGEND_TAB_PARAMS to
            // GIS_RS_LEGEND_TAB_VALUES58. Several share a word with page or parameter names, for
            // example TAB_LINE with PAG_LINE or TAB_LABEL with PAG_LABEL. Each is still a separate
            // field with its own key.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_PARAMS, Resources2.Messages.GetString( 1203544 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_INFO, Resources2.Messages.GetString( 1203596 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_FIRST, Resources2.Messages.GetString( 1203644 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_SECOND, Resources2.Messages.GetString( 1203694 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_LINE, Resources2.Messages.GetString( 1203746 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_AREA, Resources2.Messages.GetString( 1203794 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_OUTLINE, Resources2.Messages.GetString( 1203842 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_MARKER, Resources2.Messages.GetString( 1203896 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_LABEL, Resources2.Messages.GetString( 1203948 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_POSITION, Resources2.Messages.GetString( 1203998 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_SMART, Resources2.Messages.GetString( 1204054 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_CHART, Resources2.Messages.GetString( 1204104 ) );
            // GIS_RS_LEGEND_TAB_VALUES14 (1204154) and GIS_RS_LEGEND_TAB_VALUES58 (1204210) are
            // tab captions. GIS_RS_LEGEND_PRM_VALUES below uses 1207780, so the word VALUES in
            // three names does not mean shared text.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_VALUES14, Resources2.Messages.GetString( 1204154 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TAB_VALUES58, Resources2.Messages.GetString( 1204210 ) );
            // The parameter block starts here and runs for 94 lines through
            // GIS_RS_LEGEND_PRM_LOWEST. It is the largest group before the numbered fields, so a
            // failure inside it leaves a large share of the legend texts and every later group
            // untouched.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_VISIBLE, Resources2.Messages.GetString( 1204266 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_PATH, Resources2.Messages.GetString( 1204320 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_NAME, Resources2.Messages.GetString( 1204368 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CAPTION, Resources2.Messages.GetString( 1204416 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CATEGORY, Resources2.Messages.GetString( 1204470 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CS, Resources2.Messages.GetString( 1204526 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SELECT, Resources2.Messages.GetString( 1204570 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CACHEDPAINT, Resources2.Messages.GetString( 1204622 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_INCREMENTALPAINT, Resources2.Messages.GetString( 1204684 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LABELSONTOP, Resources2.Messages.GetString( 1204756 ) );
            // The three scale labels take keys 1204818 (MINSCALE), 1204874 (SCALE_CURRENT) and
            // 1204940 (MAXSCALE). The middle one sits between the other two only by position;
            // nothing ties the three values together.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MINSCALE, Resources2.Messages.GetString( 1204818 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SCALE_CURRENT, Resources2.Messages.GetString( 1204874 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MAXSCALE, Resources2.Messages.GetString( 1204940 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_TRANSPARENCY, Resources2.Messages.GetString( 1204996 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ADDITION, Resources2.Messages.GetString( 1205060 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_INFO, Resources2.Messages.GetString( 1205116 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_COMMENTS, Resources2.Messages.GetString( 1205164 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CODEPAGE, Resources2.Messages.GetString( 1205220 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_OUTCODEPAGE, Resources2.Messages.GetString( 1205276 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_IGNORESHAPEPARAMS, Resources2.Messages.GetString( 1205338 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_QUERY, Resources2.Messages.GetString( 1205412 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LEGEND, Resources2.Messages.GetString( 1205462 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ZONES, Resources2.Messages.GetString( 1205514 ) );
            // MINVAL and MAXVAL are followed by six start, end and default entries for color and
            // size. Each of the eight is one lookup, so a shared wording across them exists only
            // if Messages holds it under every key.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MINVAL, Resources2.Messages.GetString( 1205564 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MAXVAL, Resources2.Messages.GetString( 1205616 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_STARTCOLOR, Resources2.Messages.GetString( 1205668 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ENDCOLOR, Resources2.Messages.GetString( 1205728 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_DEFAULTCOLOR, Resources2.Messages.GetString( 1205784 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_STARTSIZE, Resources2.Messages.GetString( 1205848 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ENDSIZE, Resources2.Messages.GetString( 1205906 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_DEFAULTSIZE, Resources2.Messages.GetString( 1205960 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_EXPRESSION, Resources2.Messages.GetString( 1206022 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ROUND, Resources2.Messages.GetString( 1206082 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_STYLE, Resources2.Messages.GetString( 1206132 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_WIDTH, Resources2.Messages.GetString( 1206182 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_HEIGHT, Resources2.Messages.GetString( 1206232 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_USERENDERER, Resources2.Messages.GetString( 1206284 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_COLOR, Resources2.Messages.GetString( 1206346 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_BITMAP, Resources2.Messages.GetString( 1206396 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_PATTERN, Resources2.Messages.GetString( 1206448 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SYMBOL, Resources2.Messages.GetString( 1206502 ) );
            // The symbol and label spacing, rotation and size captions (SYMBOLGAP, SYMBOLROTATE,
            // LABELROTATE, SYMBOLSIZE) sit before the plain SIZE entry. SIZE (1206798) and
            // SYMBOLSIZE (1206738) are separate fields.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SYMBOLGAP, Resources2.Messages.GetString( 1206554 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SYMBOLROTATE, Resources2.Messages.GetString( 1206612 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LABELROTATE, Resources2.Messages.GetString( 1206676 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SYMBOLSIZE, Resources2.Messages.GetString( 1206738 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SIZE, Resources2.Messages.GetString( 1206798 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FIELD, Resources2.Messages.GetString( 1206846 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_VALUE, Resources2.Messages.GetString( 1206896 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FONT, Resources2.Messages.GetString( 1206946 ) );
            // The position, flow and alignment captions lead into the justification entries. Each
            // caption is stored on its own, so a choice list built from them has to read every
            // field separately.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_POSITION, Resources2.Messages.GetString( 1206994 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FLOW, Resources2.Messages.GetString( 1207050 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ALIGNMENT, Resources2.Messages.GetString( 1207098 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SINGLELINE, Resources2.Messages.GetString( 1207156 ) );
            // LEFTJUSTIFY, CENTER and RIGHTJUSTIFY are three independent fields with keys 1207216,
            // 1207278 and 1207330. Adding another alignment means adding both a field and a line
            // with its own key.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LEFTJUSTIFY, Resources2.Messages.GetString( 1207216 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CENTER, Resources2.Messages.GetString( 1207278 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_RIGHTJUSTIFY, Resources2.Messages.GetString( 1207330 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FOLLOW, Resources2.Messages.GetString( 1207394 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_AVOIDOVERLAP, Resources2.Messages.GetString( 1207446 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_AVOIDDUPLICATES, Resources2.Messages.GetString( 1207510 ) );
            // MINIMUM, MAXIMUM, MIN and MAX are four fields with four keys (1207580, 1207634,
            // 1207688, 1207734). They are also distinct from GIS_RS_ATTRIBUTES_DLG_MIN (1213532)
            // and GIS_RS_LEGEND_WIZARD_LBLMIN (1210962). Reading any one of them never yields
            // another's text unless Messages repeats it.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MINIMUM, Resources2.Messages.GetString( 1207580 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MAXIMUM, Resources2.Messages.GetString( 1207634 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MIN, Resources2.Messages.GetString( 1207688 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_MAX, Resources2.Messages.GetString( 1207734 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_VALUES, Resources2.Messages.GetString( 1207780 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LEGENDS, Resources2.Messages.GetString( 1207832 ) );
            // The RED, GREEN and BLUE captions are followed by BRIGHTNESS, CONTRAST and three band
            // captions. The band entries use their own keys (1208146, 1208200, 1208258), separate
            // from the plain color names.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_RED, Resources2.Messages.GetString( 1207886 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_GREEN, Resources2.Messages.GetString( 1207932 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_BLUE, Resources2.Messages.GetString( 1207982 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_BRIGHTNESS, Resources2.Messages.GetString( 1208030 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_CONTRAST, Resources2.Messages.GetString( 1208090 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_REDBAND, Resources2.Messages.GetString( 1208146 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_GREENBAND, Resources2.Messages.GetString( 1208200 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_BLUEBAND, Resources2.Messages.GetString( 1208258 ) );
            // Inversion, grayscale, histogram, include-in-legend, shadow, grid band, off and
            // default follow as single lookups. GIS_RS_LEGEND_PRM_SHADOW (1208558) is not the same
            // field as GIS_RS_3D_SHADOW_INTESITY (1216358) further down.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_INVERSION, Resources2.Messages.GetString( 1208314 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_GRAYSCALE, Resources2.Messages.GetString( 1208372 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_HISTOGRAM, Resources2.Messages.GetString( 1208430 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_INCLUDEINLEGEND, Resources2.Messages.GetString( 1208488 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SHADOW, Resources2.Messages.GetString( 1208558 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_GRIDBAND, Resources2.Messages.GetString( 1208610 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_OFF, Resources2.Messages.GetString( 1208666 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_DEFAULT, Resources2.Messages.GetString( 1208712 ) );
            // The three TREAT_AS captions (2D, DEM, 3DSHAPES) take keys 1208766, 1208828 and
            // 1208892. They are plain strings here; which one applies is not decided in this
            // method.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_TREAT_AS_2D, Resources2.Messages.GetString( 1208766 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_TREAT_AS_DEM, Resources2.Messages.GetString( 1208828 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_TREAT_AS_3DSHAPES, Resources2.Messages.GetString( 1208892 ) );
            // GIS_RS_LEGEND_PRM_SCALE_Z gets key 1208966 and GIS_RS_3D_SCALE_Z gets 1216488. The
            // same holds for SCALE_M (1209020 against 1216526), so the legend and 3D versions of
            // these labels can differ and change separately.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SCALE_Z, Resources2.Messages.GetString( 1208966 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_SCALE_M, Resources2.Messages.GetString( 1209020 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FALSE_Z, Resources2.Messages.GetString( 1209074 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_FALSE_M, Resources2.Messages.GetString( 1209128 ) );
            // ADJUST_Z, RELATIVE_0, RELATIVE_DEM, EQUAL_DEM, ADJUST_BASEMENT and LOWEST end the
            // parameter block with keys up to 1209490. The GIS_RS_3D_REFERENCE_ entries later are
            // a separate set of fields.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ADJUST_Z, Resources2.Messages.GetString( 1209182 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_RELATIVE_0, Resources2.Messages.GetString( 1209238 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_RELATIVE_DEM, Resources2.Messages.GetString( 1209298 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_EQUAL_DEM, Resources2.Messages.GetString( 1209362 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_ADJUST_BASEMENT, Resources2.Messages.GetString( 1209420 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_PRM_LOWEST, Resources2.Messages.GetString( 1209490 ) );
            // Eight font dialog texts, from the dialog title to STRIKEOUT, come from keys 1209542
            // to 1209980. The label, group and checkbox texts are handed to the provider in the
            // order they appear.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT, Resources2.Messages.GetString( 1209542 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_LBLFONTS, Resources2.Messages.GetString( 1209588 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_LBLCHARS, Resources2.Messages.GetString( 1209652 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_GRPSTYLES, Resources2.Messages.GetString( 1209716 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_CHKBOLD, Resources2.Messages.GetString( 1209782 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_CHKITALIC, Resources2.Messages.GetString( 1209844 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_CHKUNDELINE, Resources2.Messages.GetString( 1209910 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGFONT_STRIKEOUT, Resources2.Messages.GetString( 1209980 ) );
            // The bitmap dialog has two entries, a title and a filter text. The symbol dialog that
            // follows has five, from GIS_RS_LEGEND_DLGSYMBOL to GIS_RS_LEGEND_DLGSYMBOL_FILTER.
            // The two FILTER fields (1210096 and 1210404) are separate and may hold different
            // strings.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGBITMAP, Resources2.Messages.GetString( 1210046 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGBITMAP_FILTER, Resources2.Messages.GetString( 1210096 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGSYMBOL, Resources2.Messages.GetString( 1210160 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGSYMBOL_TRANSPARENT, Resources2.Messages.GetString( 1210210 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGSYMBOL_FONT, Resources2.Messages.GetString( 1210284 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGSYMBOL_FILE, Resources2.Messages.GetString( 1210344 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_DLGSYMBOL_FILTER, Resources2.Messages.GetString( 1210404 ) );
            // Twenty-four wizard texts run from GIS_RS_LEGEND_WIZARD_RENDER to
            // GIS_RS_LEGEND_WIZARD_OVERLIMIT. Radio-button, label, checkbox and group captions are
            // mixed in one run, and each line still stands alone.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RENDER, Resources2.Messages.GetString( 1210468 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_GRID, Resources2.Messages.GetString( 1210526 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_VALLIMIT, Resources2.Messages.GetString( 1210580 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RECLIMIT, Resources2.Messages.GetString( 1210642 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_FORMULA, Resources2.Messages.GetString( 1210704 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RDBUNIQUE, Resources2.Messages.GetString( 1210764 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RDBCONTINOUS, Resources2.Messages.GetString( 1210828 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_LBLUNIQUE, Resources2.Messages.GetString( 1210898 ) );
            // The wizard's LBLMIN (1210962) and LBLMAX (1211020) labels are not the legend's
            // PRM_MIN and PRM_MAX fields. A wizard page that reads these fields sees only the text
            // stored under these two keys.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_LBLMIN, Resources2.Messages.GetString( 1210962 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_LBLMAX, Resources2.Messages.GetString( 1211020 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_LBLSTEP, Resources2.Messages.GetString( 1211078 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_LBLLEGSTEP, Resources2.Messages.GetString( 1211138 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_CHKAVG, Resources2.Messages.GetString( 1211204 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_CHKLOG, Resources2.Messages.GetString( 1211262 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_GRPSHAPE, Resources2.Messages.GetString( 1211320 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_GRPVALUE, Resources2.Messages.GetString( 1211382 ) );
            // The RDB and RBD prefixes on these lines are used exactly as the field names give
            // them. Each pairs with its own key from 1211444 to 1211688, and the prefix has no
            // effect on the lookup.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RDBMARKER, Resources2.Messages.GetString( 1211444 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RDBLINE, Resources2.Messages.GetString( 1211508 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RDBAREA, Resources2.Messages.GetString( 1211568 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RBDSIZE, Resources2.Messages.GetString( 1211628 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_RBDCOLOR, Resources2.Messages.GetString( 1211688 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_OUTLINEWIDTH, Resources2.Messages.GetString( 1211750 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_OUTLINECOLOR, Resources2.Messages.GetString( 1211820 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_WIZARD_OVERLIMIT, Resources2.Messages.GetString( 1211890 ) );
            // Two legend text entries, OTHER and DEFAULTLABEL, close the legend groups with keys
            // 1211954 and 1212006. Everything up to here has gone to the provider before the
            // field-factor texts start.
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TEXT_OTHER, Resources2.Messages.GetString( 1211954 ) );
            holder.Provider.Invoke( ref GIS_RS_LEGEND_TEXT_DEFAULTLABEL, Resources2.Messages.GetString( 1212006 ) );
            // Five field-factor texts: a title, then field, factor, units and scalable captions,
            // keys 1212072 to 1212270. If any of them fails, the attribute, preview, GPS,
            // coordinate-system, 3D, busy and numbered fields are all left unvisited.
            holder.Provider.Invoke( ref GIS_RS_FIELDFACTOR, Resources2.Messages.GetString( 1212072 ) );
            holder.Provider.Invoke( ref GIS_RS_FIELDFACTOR_FIELD, Resources2.Messages.GetString( 1212112 ) );
            holder.Provider.Invoke( ref GIS_RS_FIELDFACTOR_FACTOR, Resources2.Messages.GetString( 1212164 ) );
            holder.Provider.Invoke( ref GIS_RS_FIELDFACTOR_UNITS, Resources2.Messages.GetString( 1212218 ) );
            holder.Provider.Invoke( ref GIS_RS_FIELDFACTOR_SCALABLE, Resources2.Messages.GetString( 1212270 ) );
            // Twenty-one attribute texts follow: three menu entries, then dialog labels, type
            // choices, actions and aggregates. GIS_RS_ATTRIBUTES_MNUADD (1212328) and
            // GIS_RS_ATTRIBUTES_DLG_ADD (1213192) are two fields, as are the MODIFY and DELETE
            // pairs.
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_MNUADD, Resources2.Messages.GetString( 1212328 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_MNUMODIFY, Resources2.Messages.GetString( 1212380 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_MNUDELETE, Resources2.Messages.GetString( 1212438 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_LBLNAME, Resources2.Messages.GetString( 1212496 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_LBLTYPE, Resources2.Messages.GetString( 1212558 ) );
            // The five type choices (STRING, NUMBER, FLOAT, BOOLEAN, DATE) are stored as separate
            // strings with keys 1212620 to 1212924. A combo box filled from them depends on
            // reading all five fields, not on any list kept here.
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_CMBTYPE_STRING, Resources2.Messages.GetString( 1212620 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_CMBTYPE_NUMBER, Resources2.Messages.GetString( 1212696 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_CMBTYPE_FLOAT, Resources2.Messages.GetString( 1212772 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_CMBTYPE_BOOLEAN, Resources2.Messages.GetString( 1212846 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_CMBTYPE_DATE, Resources2.Messages.GetString( 1212924 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_LBLWIDTH, Resources2.Messages.GetString( 1212996 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_LBLDECIMAL, Resources2.Messages.GetString( 1213060 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_NEWFIELD, Resources2.Messages.GetString( 1213128 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_ADD, Resources2.Messages.GetString( 1213192 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_MODIFY, Resources2.Messages.GetString( 1213246 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_DELETE, Resources2.Messages.GetString( 1213306 ) );
            // COUNT, SUM, AVG, MIN and MAX take keys 1213366 to 1213586. These MIN and MAX fields
            // are separate from the legend and wizard fields with similar names.
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_COUNT, Resources2.Messages.GetString( 1213366 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_SUM, Resources2.Messages.GetString( 1213424 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_AVG, Resources2.Messages.GetString( 1213478 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_MIN, Resources2.Messages.GetString( 1213532 ) );
            holder.Provider.Invoke( ref GIS_RS_ATTRIBUTES_DLG_MAX, Resources2.Messages.GetString( 1213586 ) );
            // Six preview texts, from the dialog title to GIS_RS_PREVIEW_HELP, use keys 1213640 to
            // 1213882. NEXTPAGE and PREVPAGE here are not the wizard's or buttons' next and
            // previous captions.
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_DLG, Resources2.Messages.GetString( 1213640 ) );
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_PRINT, Resources2.Messages.GetString( 1213680 ) );
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_PRINTERSETUP, Resources2.Messages.GetString( 1213724 ) );
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_NEXTPAGE, Resources2.Messages.GetString( 1213782 ) );
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_PREVPAGE, Resources2.Messages.GetString( 1213832 ) );
            holder.Provider.Invoke( ref GIS_RS_PREVIEW_HELP, Resources2.Messages.GetString( 1213882 ) );
            // Nine GPS labels run from GIS_RS_GPS_TIME to GIS_RS_GPS_UNDEFINED.
            // GIS_RS_GPS_LONGITUDE and GIS_RS_GPS_LATITUDE are unrelated to the coordinate-setup
            // longitude and latitude fields below, which have their own keys.
            holder.Provider.Invoke( ref GIS_RS_GPS_TIME, Resources2.Messages.GetString( 1213924 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_LONGITUDE, Resources2.Messages.GetString( 1213958 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_LATITUDE, Resources2.Messages.GetString( 1214002 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_PRECISION, Resources2.Messages.GetString( 1214044 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_ALTITUDE, Resources2.Messages.GetString( 1214088 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_SPEED, Resources2.Messages.GetString( 1214130 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_COURSE, Resources2.Messages.GetString( 1214166 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_SATELLITES, Resources2.Messages.GetString( 1214204 ) );
            holder.Provider.Invoke( ref GIS_RS_GPS_UNDEFINED, Resources2.Messages.GetString( 1214250 ) );
            // Four coordinate-system texts (dialog, GEOGCS, PROJCS, UNKNOWN). GIS_RS_CS_GEOGCS
            // uses key 1214324, while GIS_RS_CSSETUP_GEOGCS just below uses 1214474, so the two
            // dialogs can show different wording for the same idea.
            holder.Provider.Invoke( ref GIS_RS_CS_DLG, Resources2.Messages.GetString( 1214294 ) );
            holder.Provider.Invoke( ref GIS_RS_CS_GEOGCS, Resources2.Messages.GetString( 1214324 ) );
            holder.Provider.Invoke( ref GIS_RS_CS_PROJCS, Resources2.Messages.GetString( 1214360 ) );
            holder.Provider.Invoke( ref GIS_RS_CS_UNKNOWN, Resources2.Messages.GetString( 1214396 ) );
            // Thirty-one coordinate-setup texts run from the dialog title to
            // GIS_RS_CSSETUP_PRETTY_WKT. They include the system kinds, datum, meridian,
            // projection, unit and a long list of projection parameter captions.
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_DLG, Resources2.Messages.GetString( 1214434 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_GEOGCS, Resources2.Messages.GetString( 1214474 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PROJCS, Resources2.Messages.GetString( 1214520 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PROJCS_WKT, Resources2.Messages.GetString( 1214566 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_DATUM, Resources2.Messages.GetString( 1214620 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PRIME_MERIDIAN, Resources2.Messages.GetString( 1214664 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PROJECTION, Resources2.Messages.GetString( 1214726 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_UNIT, Resources2.Messages.GetString( 1214780 ) );
            // The projection parameter captions from CENTRAL_MERIDIAN to CENTRAL_PARALLEL are
            // single fields with keys 1214822 to 1216056. Field names like
            // GIS_RS_CSSETUP_STANDARD_PARELLEL_1 are used exactly as declared, and the key on the
            // line decides the text.
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_CENTRAL_MERIDIAN, Resources2.Messages.GetString( 1214822 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LATITUDE_OF_ORIGIN, Resources2.Messages.GetString( 1214888 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_FALSE_EASTING, Resources2.Messages.GetString( 1214958 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_FALSE_NORTHING, Resources2.Messages.GetString( 1215018 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_STANDARD_PARELLEL_1, Resources2.Messages.GetString( 1215080 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_STANDARD_PARALLEL_2, Resources2.Messages.GetString( 1215152 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PSEUDO_STANDARD_PARALLEL_1, Resources2.Messages.GetString( 1215224 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_ZONE, Resources2.Messages.GetString( 1215310 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_SCALE_FACTOR, Resources2.Messages.GetString( 1215352 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LONGITUDE_OF_CENTER, Resources2.Messages.GetString( 1215410 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LATITUDE_OF_CENTER, Resources2.Messages.GetString( 1215482 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_AZIMUTH, Resources2.Messages.GetString( 1215552 ) );
            // The two point-pair captions alternate longitude and latitude (POINT_1, then POINT_2)
            // with keys 1215600, 1215674, 1215746 and 1215820. Swapping two of these keys would
            // swap the captions without any error.
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LONGITUDE_OF_POINT_1, Resources2.Messages.GetString( 1215600 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LATITUDE_OF_POINT_1, Resources2.Messages.GetString( 1215674 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LONGITUDE_OF_POINT_2, Resources2.Messages.GetString( 1215746 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_LATITUDE_OF_POINT_2, Resources2.Messages.GetString( 1215820 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_X_SCALE, Resources2.Messages.GetString( 1215892 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_Y_SCALE, Resources2.Messages.GetString( 1215940 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_XY_PLANE_ROTATION, Resources2.Messages.GetString( 1215988 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_CENTRAL_PARALLEL, Resources2.Messages.GetString( 1216056 ) );
            // IMPORT, EXPORT and PRETTY_WKT close the coordinate-setup group. After them, the 3D
            // group begins with no other step in between.
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_IMPORT, Resources2.Messages.GetString( 1216122 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_EXPORT, Resources2.Messages.GetString( 1216168 ) );
            holder.Provider.Invoke( ref GIS_RS_CSSETUP_PRETTY_WKT, Resources2.Messages.GetString( 1216214 ) );
            // Twenty-nine 3D texts run from GIS_RS_3D_REFERENCE_POINT to GIS_RS_3D_WALLS_TEXTURE.
            // They include lights, shadow, wireframe, edges, the Z and M scale labels, flood,
            // wall, camera and coordinate captions, and the reference and wall choices.
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_POINT, Resources2.Messages.GetString( 1216268 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_LIGHTS, Resources2.Messages.GetString( 1216322 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_SHADOW_INTESITY, Resources2.Messages.GetString( 1216358 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_WIREFRAME, Resources2.Messages.GetString( 1216412 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_EDGES, Resources2.Messages.GetString( 1216454 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_SCALE_Z, Resources2.Messages.GetString( 1216488 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_SCALE_M, Resources2.Messages.GetString( 1216526 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_FLOOD, Resources2.Messages.GetString( 1216564 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_WALL, Resources2.Messages.GetString( 1216598 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_ROTATION, Resources2.Messages.GetString( 1216630 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_XYZ_POSITION, Resources2.Messages.GetString( 1216670 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_CAMERA_ANGLE, Resources2.Messages.GetString( 1216718 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_SUN_POSITION, Resources2.Messages.GetString( 1216766 ) );
            // The seven coordinate captions (VERTICAL, HORIZONTAL, DISTANCE, TILT, X, Y, Z) take
            // keys 1216814 to 1217154. Each is a separate field even where a caption may be a
            // single letter.
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_VERTICAL, Resources2.Messages.GetString( 1216814 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_HORIZONTAL, Resources2.Messages.GetString( 1216876 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_DISTANCE, Resources2.Messages.GetString( 1216942 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_TILT, Resources2.Messages.GetString( 1217004 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_X, Resources2.Messages.GetString( 1217058 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_Y, Resources2.Messages.GetString( 1217106 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_COORDINATE_Z, Resources2.Messages.GetString( 1217154 ) );
            // Six reference choices follow, from BASE to FLY_ON_DEM. They are independent of the
            // legend's RELATIVE_ and EQUAL_DEM parameter captions, which were filled earlier under
            // other keys.
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_BASE, Resources2.Messages.GetString( 1217202 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_ZERO, Resources2.Messages.GetString( 1217254 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_LOWEST, Resources2.Messages.GetString( 1217306 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_HIGHEST, Resources2.Messages.GetString( 1217362 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_ON_DEM, Resources2.Messages.GetString( 1217420 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_REFERENCE_FLY_ON_DEM, Resources2.Messages.GetString( 1217476 ) );
            // The three wall choices (OFF, COLOR, TEXTURE) end the 3D group with keys 1217540 to
            // 1217628.
            holder.Provider.Invoke( ref GIS_RS_3D_WALLS_OFF, Resources2.Messages.GetString( 1217540 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_WALLS_COLOR, Resources2.Messages.GetString( 1217582 ) );
            holder.Provider.Invoke( ref GIS_RS_3D_WALLS_TEXTURE, Resources2.Messages.GetString( 1217628 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_DEFAULT, Resources2.Messages.GetString( 1217678 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_PAINT, Resources2.Messages.GetString( 1217720 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_READ, Resources2.Messages.GetString( 1217758 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_OPEN, Resources2.Messages.GetString( 1217794 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_SAVE, Resources2.Messages.GetString( 1217830 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_RTREE, Resources2.Messages.GetString( 1217866 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_EXPORT, Resources2.Messages.GetString( 1217904 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_DATA_LOAD, Resources2.Messages.GetString( 1217944 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_GEOCODE, Resources2.Messages.GetString( 1217990 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_ROUTE_BUILD, Resources2.Messages.GetString( 1218032 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_ROUTE_UPDATE, Resources2.Messages.GetString( 1218082 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_ROUTE_FIND, Resources2.Messages.GetString( 1218134 ) );
            holder.Provider.Invoke( ref GIS_RS_BUSY_EDIT, Resources2.Messages.GetString( 1218182 ) );
            // The last 473 lines, to the end of the method, fill fields named GIS_RS_EPSG_
            // followed by a number. The number in each name is part of the identifier only. The
            // key on the same line, not that number, decides which text the field receives.
            holder.Provider.Invoke( ref GIS_RS_EPSG_1024, Resources2.Messages.GetString( 1218218 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1025, Resources2.Messages.GetString( 1218254 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1026, Resources2.Messages.GetString( 1218290 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1027, Resources2.Messages.GetString( 1218326 ) );
            // The numeric suffixes are not consecutive: 1027 is followed by 1030. A suffix that
            // has no line here gets no call from this method at all, not an empty one.
            holder.Provider.Invoke( ref GIS_RS_EPSG_1030, Resources2.Messages.GetString( 1218362 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1031, Resources2.Messages.GetString( 1218398 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1033, Resources2.Messages.GetString( 1218434 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1036, Resources2.Messages.GetString( 1218470 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1037, Resources2.Messages.GetString( 1218506 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1038, Resources2.Messages.GetString( 1218542 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1040, Resources2.Messages.GetString( 1218578 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1041, Resources2.Messages.GetString( 1218614 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1044, Resources2.Messages.GetString( 1218650 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1047, Resources2.Messages.GetString( 1218686 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1049, Resources2.Messages.GetString( 1218722 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1051, Resources2.Messages.GetString( 1218758 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1053, Resources2.Messages.GetString( 1218794 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1057, Resources2.Messages.GetString( 1218830 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1058, Resources2.Messages.GetString( 1218866 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1060, Resources2.Messages.GetString( 1218902 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1061, Resources2.Messages.GetString( 1218938 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1063, Resources2.Messages.GetString( 1218974 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1066, Resources2.Messages.GetString( 1219010 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1067, Resources2.Messages.GetString( 1219046 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1069, Resources2.Messages.GetString( 1219082 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1070, Resources2.Messages.GetString( 1219118 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1072, Resources2.Messages.GetString( 1219154 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1076, Resources2.Messages.GetString( 1219190 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1077, Resources2.Messages.GetString( 1219226 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1078, Resources2.Messages.GetString( 1219262 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1079, Resources2.Messages.GetString( 1219298 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1080, Resources2.Messages.GetString( 1219334 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1081, Resources2.Messages.GetString( 1219370 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1082, Resources2.Messages.GetString( 1219406 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1085, Resources2.Messages.GetString( 1219442 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1086, Resources2.Messages.GetString( 1219478 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1089, Resources2.Messages.GetString( 1219514 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1090, Resources2.Messages.GetString( 1219550 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1091, Resources2.Messages.GetString( 1219586 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1094, Resources2.Messages.GetString( 1219622 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1095, Resources2.Messages.GetString( 1219658 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1096, Resources2.Messages.GetString( 1219694 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1100, Resources2.Messages.GetString( 1219730 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1104, Resources2.Messages.GetString( 1219766 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1105, Resources2.Messages.GetString( 1219802 ) );
            // In this run, suffixes and keys both rise line by line, for example 1106 with 1219838
            // and 1107 with 1219874. The link still holds only because each pair shares one line;
            // nothing derives the key from the suffix.
            holder.Provider.Invoke( ref GIS_RS_EPSG_1106, Resources2.Messages.GetString( 1219838 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1107, Resources2.Messages.GetString( 1219874 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1108, Resources2.Messages.GetString( 1219910 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1110, Resources2.Messages.GetString( 1219946 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1112, Resources2.Messages.GetString( 1219982 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1113, Resources2.Messages.GetString( 1220018 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1114, Resources2.Messages.GetString( 1220054 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1118, Resources2.Messages.GetString( 1220090 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1119, Resources2.Messages.GetString( 1220126 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1120, Resources2.Messages.GetString( 1220162 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1122, Resources2.Messages.GetString( 1220198 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1123, Resources2.Messages.GetString( 1220234 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1128, Resources2.Messages.GetString( 1220270 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1129, Resources2.Messages.GetString( 1220306 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1131, Resources2.Messages.GetString( 1220342 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1132, Resources2.Messages.GetString( 1220378 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1135, Resources2.Messages.GetString( 1220414 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1136, Resources2.Messages.GetString( 1220450 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1139, Resources2.Messages.GetString( 1220486 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1141, Resources2.Messages.GetString( 1220522 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1142, Resources2.Messages.GetString( 1220558 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1145, Resources2.Messages.GetString( 1220594 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1146, Resources2.Messages.GetString( 1220630 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1149, Resources2.Messages.GetString( 1220666 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1150, Resources2.Messages.GetString( 1220702 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1152, Resources2.Messages.GetString( 1220738 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1153, Resources2.Messages.GetString( 1220774 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1154, Resources2.Messages.GetString( 1220810 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1160, Resources2.Messages.GetString( 1220846 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1165, Resources2.Messages.GetString( 1220882 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1166, Resources2.Messages.GetString( 1220918 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1167, Resources2.Messages.GetString( 1220954 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1169, Resources2.Messages.GetString( 1220990 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1172, Resources2.Messages.GetString( 1221026 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1175, Resources2.Messages.GetString( 1221062 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1178, Resources2.Messages.GetString( 1221098 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1183, Resources2.Messages.GetString( 1221134 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1184, Resources2.Messages.GetString( 1221170 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1188, Resources2.Messages.GetString( 1221206 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1189, Resources2.Messages.GetString( 1221242 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1191, Resources2.Messages.GetString( 1221278 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1192, Resources2.Messages.GetString( 1221314 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1193, Resources2.Messages.GetString( 1221350 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1195, Resources2.Messages.GetString( 1221386 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1197, Resources2.Messages.GetString( 1221422 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1198, Resources2.Messages.GetString( 1221458 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1200, Resources2.Messages.GetString( 1221494 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1201, Resources2.Messages.GetString( 1221530 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1202, Resources2.Messages.GetString( 1221566 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1206, Resources2.Messages.GetString( 1221602 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1207, Resources2.Messages.GetString( 1221638 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1209, Resources2.Messages.GetString( 1221674 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1210, Resources2.Messages.GetString( 1221710 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1211, Resources2.Messages.GetString( 1221746 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1212, Resources2.Messages.GetString( 1221782 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1214, Resources2.Messages.GetString( 1221818 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1215, Resources2.Messages.GetString( 1221854 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1218, Resources2.Messages.GetString( 1221890 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1219, Resources2.Messages.GetString( 1221926 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1221, Resources2.Messages.GetString( 1221962 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1222, Resources2.Messages.GetString( 1221998 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1224, Resources2.Messages.GetString( 1222034 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1225, Resources2.Messages.GetString( 1222070 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1226, Resources2.Messages.GetString( 1222106 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1227, Resources2.Messages.GetString( 1222142 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1228, Resources2.Messages.GetString( 1222178 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1230, Resources2.Messages.GetString( 1222214 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1231, Resources2.Messages.GetString( 1222250 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1235, Resources2.Messages.GetString( 1222286 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1236, Resources2.Messages.GetString( 1222322 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1237, Resources2.Messages.GetString( 1222358 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1243, Resources2.Messages.GetString( 1222394 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1247, Resources2.Messages.GetString( 1222430 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1251, Resources2.Messages.GetString( 1222466 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1252, Resources2.Messages.GetString( 1222502 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1257, Resources2.Messages.GetString( 1222538 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1259, Resources2.Messages.GetString( 1222574 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1260, Resources2.Messages.GetString( 1222610 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1261, Resources2.Messages.GetString( 1222646 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1262, Resources2.Messages.GetString( 1222682 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1264, Resources2.Messages.GetString( 1222718 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1271, Resources2.Messages.GetString( 1222754 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1273, Resources2.Messages.GetString( 1222790 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1275, Resources2.Messages.GetString( 1222826 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1282, Resources2.Messages.GetString( 1222862 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1286, Resources2.Messages.GetString( 1222898 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1287, Resources2.Messages.GetString( 1222934 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1301, Resources2.Messages.GetString( 1222970 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1305, Resources2.Messages.GetString( 1223006 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1309, Resources2.Messages.GetString( 1223042 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1312, Resources2.Messages.GetString( 1223078 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1314, Resources2.Messages.GetString( 1223114 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1316, Resources2.Messages.GetString( 1223150 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1317, Resources2.Messages.GetString( 1223186 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1322, Resources2.Messages.GetString( 1223222 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1323, Resources2.Messages.GetString( 1223258 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1325, Resources2.Messages.GetString( 1223294 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1328, Resources2.Messages.GetString( 1223330 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1331, Resources2.Messages.GetString( 1223366 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1332, Resources2.Messages.GetString( 1223402 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1333, Resources2.Messages.GetString( 1223438 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1334, Resources2.Messages.GetString( 1223474 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1335, Resources2.Messages.GetString( 1223510 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1336, Resources2.Messages.GetString( 1223546 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1338, Resources2.Messages.GetString( 1223582 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1339, Resources2.Messages.GetString( 1223618 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1340, Resources2.Messages.GetString( 1223654 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1341, Resources2.Messages.GetString( 1223690 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1343, Resources2.Messages.GetString( 1223726 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1344, Resources2.Messages.GetString( 1223762 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1345, Resources2.Messages.GetString( 1223798 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1346, Resources2.Messages.GetString( 1223834 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1352, Resources2.Messages.GetString( 1223870 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1355, Resources2.Messages.GetString( 1223906 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1360, Resources2.Messages.GetString( 1223942 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1362, Resources2.Messages.GetString( 1223978 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1365, Resources2.Messages.GetString( 1224014 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1367, Resources2.Messages.GetString( 1224050 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1368, Resources2.Messages.GetString( 1224086 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1372, Resources2.Messages.GetString( 1224122 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1373, Resources2.Messages.GetString( 1224158 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1374, Resources2.Messages.GetString( 1224194 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1376, Resources2.Messages.GetString( 1224230 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1379, Resources2.Messages.GetString( 1224266 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1380, Resources2.Messages.GetString( 1224302 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1382, Resources2.Messages.GetString( 1224338 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1383, Resources2.Messages.GetString( 1224374 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1384, Resources2.Messages.GetString( 1224410 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1385, Resources2.Messages.GetString( 1224446 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1386, Resources2.Messages.GetString( 1224482 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1387, Resources2.Messages.GetString( 1224518 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1388, Resources2.Messages.GetString( 1224554 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1391, Resources2.Messages.GetString( 1224590 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1392, Resources2.Messages.GetString( 1224626 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1393, Resources2.Messages.GetString( 1224662 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1394, Resources2.Messages.GetString( 1224698 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1396, Resources2.Messages.GetString( 1224734 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1397, Resources2.Messages.GetString( 1224770 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1399, Resources2.Messages.GetString( 1224806 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1400, Resources2.Messages.GetString( 1224842 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1401, Resources2.Messages.GetString( 1224878 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1403, Resources2.Messages.GetString( 1224914 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1404, Resources2.Messages.GetString( 1224950 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1405, Resources2.Messages.GetString( 1224986 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1410, Resources2.Messages.GetString( 1225022 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1411, Resources2.Messages.GetString( 1225058 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1413, Resources2.Messages.GetString( 1225094 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1415, Resources2.Messages.GetString( 1225130 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1417, Resources2.Messages.GetString( 1225166 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1418, Resources2.Messages.GetString( 1225202 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1419, Resources2.Messages.GetString( 1225238 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1447, Resources2.Messages.GetString( 1225274 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1489, Resources2.Messages.GetString( 1225310 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1494, Resources2.Messages.GetString( 1225346 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1533, Resources2.Messages.GetString( 1225382 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1546, Resources2.Messages.GetString( 1225418 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1547, Resources2.Messages.GetString( 1225454 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1548, Resources2.Messages.GetString( 1225490 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1549, Resources2.Messages.GetString( 1225526 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1550, Resources2.Messages.GetString( 1225562 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1623, Resources2.Messages.GetString( 1225598 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1717, Resources2.Messages.GetString( 1225634 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_1754, Resources2.Messages.GetString( 1225670 ) );
            // The suffixes jump from 1754 to 2157 here. A new numbered field inserted in this
            // region needs its own line with its own key; its position among the others only
            // affects the call order.
            holder.Provider.Invoke( ref GIS_RS_EPSG_2157, Resources2.Messages.GetString( 1225706 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2282, Resources2.Messages.GetString( 1225742 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2283, Resources2.Messages.GetString( 1225778 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2284, Resources2.Messages.GetString( 1225814 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2286, Resources2.Messages.GetString( 1225850 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2288, Resources2.Messages.GetString( 1225886 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2289, Resources2.Messages.GetString( 1225922 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2297, Resources2.Messages.GetString( 1225958 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2298, Resources2.Messages.GetString( 1225994 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2307, Resources2.Messages.GetString( 1226030 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2308, Resources2.Messages.GetString( 1226066 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2309, Resources2.Messages.GetString( 1226102 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2310, Resources2.Messages.GetString( 1226138 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2311, Resources2.Messages.GetString( 1226174 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2312, Resources2.Messages.GetString( 1226210 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2313, Resources2.Messages.GetString( 1226246 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2315, Resources2.Messages.GetString( 1226282 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2316, Resources2.Messages.GetString( 1226318 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2317, Resources2.Messages.GetString( 1226354 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2318, Resources2.Messages.GetString( 1226390 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2319, Resources2.Messages.GetString( 1226426 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2320, Resources2.Messages.GetString( 1226462 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2321, Resources2.Messages.GetString( 1226498 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2322, Resources2.Messages.GetString( 1226534 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2323, Resources2.Messages.GetString( 1226570 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2324, Resources2.Messages.GetString( 1226606 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2325, Resources2.Messages.GetString( 1226642 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2326, Resources2.Messages.GetString( 1226678 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2327, Resources2.Messages.GetString( 1226714 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2328, Resources2.Messages.GetString( 1226750 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2330, Resources2.Messages.GetString( 1226786 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2333, Resources2.Messages.GetString( 1226822 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2334, Resources2.Messages.GetString( 1226858 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2335, Resources2.Messages.GetString( 1226894 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2336, Resources2.Messages.GetString( 1226930 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2337, Resources2.Messages.GetString( 1226966 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2338, Resources2.Messages.GetString( 1227002 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2339, Resources2.Messages.GetString( 1227038 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2340, Resources2.Messages.GetString( 1227074 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2341, Resources2.Messages.GetString( 1227110 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2342, Resources2.Messages.GetString( 1227146 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2343, Resources2.Messages.GetString( 1227182 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2344, Resources2.Messages.GetString( 1227218 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2345, Resources2.Messages.GetString( 1227254 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2346, Resources2.Messages.GetString( 1227290 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2347, Resources2.Messages.GetString( 1227326 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2348, Resources2.Messages.GetString( 1227362 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2349, Resources2.Messages.GetString( 1227398 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2350, Resources2.Messages.GetString( 1227434 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2351, Resources2.Messages.GetString( 1227470 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2352, Resources2.Messages.GetString( 1227506 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2353, Resources2.Messages.GetString( 1227542 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2354, Resources2.Messages.GetString( 1227578 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2355, Resources2.Messages.GetString( 1227614 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2356, Resources2.Messages.GetString( 1227650 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2357, Resources2.Messages.GetString( 1227686 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2358, Resources2.Messages.GetString( 1227722 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2359, Resources2.Messages.GetString( 1227758 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2360, Resources2.Messages.GetString( 1227794 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2361, Resources2.Messages.GetString( 1227830 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2362, Resources2.Messages.GetString( 1227866 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2363, Resources2.Messages.GetString( 1227902 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2364, Resources2.Messages.GetString( 1227938 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2365, Resources2.Messages.GetString( 1227974 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2369, Resources2.Messages.GetString( 1228010 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2370, Resources2.Messages.GetString( 1228046 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2372, Resources2.Messages.GetString( 1228082 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2375, Resources2.Messages.GetString( 1228118 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2376, Resources2.Messages.GetString( 1228154 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2377, Resources2.Messages.GetString( 1228190 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2378, Resources2.Messages.GetString( 1228226 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2379, Resources2.Messages.GetString( 1228262 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2380, Resources2.Messages.GetString( 1228298 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2381, Resources2.Messages.GetString( 1228334 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2382, Resources2.Messages.GetString( 1228370 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2383, Resources2.Messages.GetString( 1228406 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2384, Resources2.Messages.GetString( 1228442 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2385, Resources2.Messages.GetString( 1228478 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2386, Resources2.Messages.GetString( 1228514 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2387, Resources2.Messages.GetString( 1228550 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2388, Resources2.Messages.GetString( 1228586 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2389, Resources2.Messages.GetString( 1228622 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2390, Resources2.Messages.GetString( 1228658 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2391, Resources2.Messages.GetString( 1228694 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2392, Resources2.Messages.GetString( 1228730 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2394, Resources2.Messages.GetString( 1228766 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2395, Resources2.Messages.GetString( 1228802 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2396, Resources2.Messages.GetString( 1228838 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2397, Resources2.Messages.GetString( 1228874 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2398, Resources2.Messages.GetString( 1228910 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2399, Resources2.Messages.GetString( 1228946 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2400, Resources2.Messages.GetString( 1228982 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2401, Resources2.Messages.GetString( 1229018 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2402, Resources2.Messages.GetString( 1229054 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2403, Resources2.Messages.GetString( 1229090 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2404, Resources2.Messages.GetString( 1229126 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2405, Resources2.Messages.GetString( 1229162 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2406, Resources2.Messages.GetString( 1229198 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2407, Resources2.Messages.GetString( 1229234 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2408, Resources2.Messages.GetString( 1229270 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2409, Resources2.Messages.GetString( 1229306 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2410, Resources2.Messages.GetString( 1229342 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2411, Resources2.Messages.GetString( 1229378 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2412, Resources2.Messages.GetString( 1229414 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2413, Resources2.Messages.GetString( 1229450 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2414, Resources2.Messages.GetString( 1229486 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2415, Resources2.Messages.GetString( 1229522 ) );
            // The 2xxx suffixes run mostly in steps of one through this stretch, each with its own
            // key. A duplicated suffix would not compile as two fields, but a duplicated key would
            // compile and give two fields the same text.
            holder.Provider.Invoke( ref GIS_RS_EPSG_2416, Resources2.Messages.GetString( 1229558 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2417, Resources2.Messages.GetString( 1229594 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2418, Resources2.Messages.GetString( 1229630 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2419, Resources2.Messages.GetString( 1229666 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2420, Resources2.Messages.GetString( 1229702 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2421, Resources2.Messages.GetString( 1229738 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2424, Resources2.Messages.GetString( 1229774 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2425, Resources2.Messages.GetString( 1229810 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2426, Resources2.Messages.GetString( 1229846 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2427, Resources2.Messages.GetString( 1229882 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2428, Resources2.Messages.GetString( 1229918 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2429, Resources2.Messages.GetString( 1229954 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2430, Resources2.Messages.GetString( 1229990 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2431, Resources2.Messages.GetString( 1230026 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2432, Resources2.Messages.GetString( 1230062 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2433, Resources2.Messages.GetString( 1230098 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2434, Resources2.Messages.GetString( 1230134 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2435, Resources2.Messages.GetString( 1230170 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2436, Resources2.Messages.GetString( 1230206 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2437, Resources2.Messages.GetString( 1230242 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2438, Resources2.Messages.GetString( 1230278 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2439, Resources2.Messages.GetString( 1230314 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2440, Resources2.Messages.GetString( 1230350 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2441, Resources2.Messages.GetString( 1230386 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2442, Resources2.Messages.GetString( 1230422 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2443, Resources2.Messages.GetString( 1230458 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2444, Resources2.Messages.GetString( 1230494 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2445, Resources2.Messages.GetString( 1230530 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2446, Resources2.Messages.GetString( 1230566 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2447, Resources2.Messages.GetString( 1230602 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2448, Resources2.Messages.GetString( 1230638 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2449, Resources2.Messages.GetString( 1230674 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2450, Resources2.Messages.GetString( 1230710 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2451, Resources2.Messages.GetString( 1230746 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2452, Resources2.Messages.GetString( 1230782 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2453, Resources2.Messages.GetString( 1230818 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2454, Resources2.Messages.GetString( 1230854 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2455, Resources2.Messages.GetString( 1230890 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2456, Resources2.Messages.GetString( 1230926 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2457, Resources2.Messages.GetString( 1230962 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2458, Resources2.Messages.GetString( 1230998 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2459, Resources2.Messages.GetString( 1231034 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2460, Resources2.Messages.GetString( 1231070 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2461, Resources2.Messages.GetString( 1231106 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2462, Resources2.Messages.GetString( 1231142 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2463, Resources2.Messages.GetString( 1231178 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2464, Resources2.Messages.GetString( 1231214 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2465, Resources2.Messages.GetString( 1231250 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2466, Resources2.Messages.GetString( 1231286 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2467, Resources2.Messages.GetString( 1231322 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2468, Resources2.Messages.GetString( 1231358 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2469, Resources2.Messages.GetString( 1231394 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2470, Resources2.Messages.GetString( 1231430 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2471, Resources2.Messages.GetString( 1231466 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2472, Resources2.Messages.GetString( 1231502 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2473, Resources2.Messages.GetString( 1231538 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2474, Resources2.Messages.GetString( 1231574 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2475, Resources2.Messages.GetString( 1231610 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2476, Resources2.Messages.GetString( 1231646 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2477, Resources2.Messages.GetString( 1231682 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2478, Resources2.Messages.GetString( 1231718 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2479, Resources2.Messages.GetString( 1231754 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2480, Resources2.Messages.GetString( 1231790 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2481, Resources2.Messages.GetString( 1231826 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2482, Resources2.Messages.GetString( 1231862 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2483, Resources2.Messages.GetString( 1231898 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2484, Resources2.Messages.GetString( 1231934 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2485, Resources2.Messages.GetString( 1231970 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2486, Resources2.Messages.GetString( 1232006 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2487, Resources2.Messages.GetString( 1232042 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2488, Resources2.Messages.GetString( 1232078 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2489, Resources2.Messages.GetString( 1232114 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2490, Resources2.Messages.GetString( 1232150 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2491, Resources2.Messages.GetString( 1232186 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2492, Resources2.Messages.GetString( 1232222 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2493, Resources2.Messages.GetString( 1232258 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2494, Resources2.Messages.GetString( 1232294 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2495, Resources2.Messages.GetString( 1232330 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2496, Resources2.Messages.GetString( 1232366 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2497, Resources2.Messages.GetString( 1232402 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2498, Resources2.Messages.GetString( 1232438 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2499, Resources2.Messages.GetString( 1232474 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2500, Resources2.Messages.GetString( 1232510 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2501, Resources2.Messages.GetString( 1232546 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2502, Resources2.Messages.GetString( 1232582 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2503, Resources2.Messages.GetString( 1232618 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2504, Resources2.Messages.GetString( 1232654 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2505, Resources2.Messages.GetString( 1232690 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2506, Resources2.Messages.GetString( 1232726 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2507, Resources2.Messages.GetString( 1232762 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2508, Resources2.Messages.GetString( 1232798 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2509, Resources2.Messages.GetString( 1232834 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2510, Resources2.Messages.GetString( 1232870 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2511, Resources2.Messages.GetString( 1232906 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2512, Resources2.Messages.GetString( 1232942 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2513, Resources2.Messages.GetString( 1232978 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2514, Resources2.Messages.GetString( 1233014 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2515, Resources2.Messages.GetString( 1233050 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2516, Resources2.Messages.GetString( 1233086 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2517, Resources2.Messages.GetString( 1233122 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2518, Resources2.Messages.GetString( 1233158 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2519, Resources2.Messages.GetString( 1233194 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2520, Resources2.Messages.GetString( 1233230 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2521, Resources2.Messages.GetString( 1233266 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2522, Resources2.Messages.GetString( 1233302 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2523, Resources2.Messages.GetString( 1233338 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2524, Resources2.Messages.GetString( 1233374 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2525, Resources2.Messages.GetString( 1233410 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2526, Resources2.Messages.GetString( 1233446 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2547, Resources2.Messages.GetString( 1233482 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2555, Resources2.Messages.GetString( 1233518 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2570, Resources2.Messages.GetString( 1233554 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2571, Resources2.Messages.GetString( 1233590 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2574, Resources2.Messages.GetString( 1233626 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2577, Resources2.Messages.GetString( 1233662 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2588, Resources2.Messages.GetString( 1233698 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2590, Resources2.Messages.GetString( 1233734 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2593, Resources2.Messages.GetString( 1233770 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2594, Resources2.Messages.GetString( 1233806 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2595, Resources2.Messages.GetString( 1233842 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2598, Resources2.Messages.GetString( 1233878 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2599, Resources2.Messages.GetString( 1233914 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2600, Resources2.Messages.GetString( 1233950 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2601, Resources2.Messages.GetString( 1233986 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2770, Resources2.Messages.GetString( 1234022 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2771, Resources2.Messages.GetString( 1234058 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2780, Resources2.Messages.GetString( 1234094 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2781, Resources2.Messages.GetString( 1234130 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2782, Resources2.Messages.GetString( 1234166 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2783, Resources2.Messages.GetString( 1234202 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2785, Resources2.Messages.GetString( 1234238 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2786, Resources2.Messages.GetString( 1234274 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_2816, Resources2.Messages.GetString( 1234310 ) );
            // The final 25 lines use six-digit suffixes and keys from 1234346 to 1235306. They
            // follow the same one-line pattern, and a failure among them leaves the 815 earlier
            // fields already handled.
            holder.Provider.Invoke( ref GIS_RS_EPSG_907024, Resources2.Messages.GetString( 1234346 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907025, Resources2.Messages.GetString( 1234386 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907026, Resources2.Messages.GetString( 1234426 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907027, Resources2.Messages.GetString( 1234466 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907028, Resources2.Messages.GetString( 1234506 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907029, Resources2.Messages.GetString( 1234546 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907030, Resources2.Messages.GetString( 1234586 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907031, Resources2.Messages.GetString( 1234626 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907032, Resources2.Messages.GetString( 1234666 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907033, Resources2.Messages.GetString( 1234706 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907034, Resources2.Messages.GetString( 1234746 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907035, Resources2.Messages.GetString( 1234786 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907036, Resources2.Messages.GetString( 1234826 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907037, Resources2.Messages.GetString( 1234866 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907038, Resources2.Messages.GetString( 1234906 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907039, Resources2.Messages.GetString( 1234946 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907040, Resources2.Messages.GetString( 1234986 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907041, Resources2.Messages.GetString( 1235026 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907042, Resources2.Messages.GetString( 1235066 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907043, Resources2.Messages.GetString( 1235106 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_901044, Resources2.Messages.GetString( 1235146 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907045, Resources2.Messages.GetString( 1235186 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907046, Resources2.Messages.GetString( 1235226 ) );
            holder.Provider.Invoke( ref GIS_RS_EPSG_907047, Resources2.Messages.GetString( 1235266 ) );
            // Last provider call, the 840th. After it returns, the method ends. Nothing after this
            // line checks the results, so any validation of the stored texts has to happen in the
            // provider or later.
            holder.Provider.Invoke( ref GIS_RS_EPSG_907048, Resources2.Messages.GetString( 1235306 ) );
        }
    }
}
