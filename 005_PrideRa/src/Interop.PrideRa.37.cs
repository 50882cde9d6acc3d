/*
 * Declares the managed face of the control library's type library: coclass interfaces, the default
 * interfaces behind some of them, interfaces that are only passed along, and enumerations. A
 * coclass interface that carries ComImport, Guid and CoClass can be used with new. That creates
 * the COM object of the named *Class and returns it as that interface; the other coclass
 * interfaces serve only as types to cast to. Each DispId is the member's dispatch id in the type
 * library, the number an IDispatch call uses to name it. Parameters typed as coclass interfaces
 * cross as COM interface pointers.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: each stands on its default interface and names its *Class (and so its
    // CLSID) through CoClass. Where the default interface's IID is in the files, the coclass
    // interface carries it, as interop assemblies do; where it is not, the interface is declared
    // without ComImport/Guid (the CLR derives an id from the name) and the README lists it.
    [ComImport, Guid("884DA5B0-6E9E-475E-B9A5-12F09AFA03D1"), CoClass(typeof(XBaseObjectClass))] public interface XBaseObject : IXBaseObject { }
    /// <summary>
    /// For a ComImport interface, casting a COM object to it makes the runtime QueryInterface for
    /// the Guid given, so a Guid the object does not answer to surfaces as an InvalidCastException
    /// at the cast.
    /// </summary>
    [ComImport, Guid("20D51BFD-065C-4360-8D00-AC67D74F5612"), CoClass(typeof(XGIS_AliasListClass))] public interface XGIS_AliasList : IXGIS_AliasList { }
    [ComImport, Guid("93B81C4D-F58B-4FB8-BEEF-7056DE636583"), CoClass(typeof(XGIS_GridArrayClass))] public interface XGIS_GridArray : IXGIS_GridArray { }
    [ComImport, Guid("9C15A08A-02DC-4740-B587-0F2732908122"), CoClass(typeof(XGIS_Point3DClass))] public interface XGIS_Point3D : IXGIS_Point3D { }
    [ComImport, Guid("6CF04E02-CCA1-4BB5-9757-52A1AADDB3A0"), CoClass(typeof(XGIS_PrinterClass))] public interface XGIS_Printer : IXGIS_Printer { }
    [ComImport, Guid("4DE012BC-8FA1-4AC3-A9DB-C2893E99D135"), CoClass(typeof(XGIS_PrinterPDFClass))] public interface XGIS_PrinterPDF : IXGIS_PrinterPDF { }
    [ComImport, Guid("E42D766C-17AE-4727-8CAC-8EC690167B97"), CoClass(typeof(XGIS_PrinterPreviewClass))] public interface XGIS_PrinterPreview : IXGIS_PrinterPreview { }
    [ComImport, Guid("447B0968-4601-4372-B34E-E1849C7A08E8"), CoClass(typeof(XListClass))] public interface XList : IXList { }
    [ComImport, Guid("4833CCE1-C909-43E4-92D7-D7E0108BB272"), CoClass(typeof(XPointClass))] public interface XPoint : IXPoint { }
    [ComImport, Guid("D2998289-ABAA-4E03-AC39-62B6EC7C4F43"), CoClass(typeof(XRGBTripleClass))] public interface XRGBTriple : IXRGBTriple { }
    [ComImport, Guid("4CEEF25F-4DB2-421A-999B-5C466DF848D0"), CoClass(typeof(XRectClass))] public interface XRect : IXRect { }
    [ComImport, Guid("CA41858F-20C0-47E6-8989-672468982426"), CoClass(typeof(XStringListClass))] public interface XStringList : IXStringList { }
    [ComImport, Guid("4BA16BFC-63C4-43BD-B546-C05CC0D3501C"), CoClass(typeof(XTestClass))] public interface XTest : IXTest { }
    /// <summary>
    /// Without ComImport, C# rejects new on this interface and on each one after it down to
    /// XGIS_Point. A reference to one of them comes from casting an object obtained some other way.
    /// </summary>
    [CoClass(typeof(XGIS_Extent3DClass))] public interface XGIS_Extent3D : IXGIS_Extent3D { }
    [CoClass(typeof(XGIS_ExtentClass))] public interface XGIS_Extent : IXGIS_Extent { }
    [CoClass(typeof(XGIS_ForEachLayerClass))] public interface XGIS_ForEachLayer : IXGIS_ForEachLayer { }
    /// <summary>
    /// Also inherits IXGIS_LayerAbstractEvents_Event, so the five layer events can be subscribed
    /// directly on an XGIS_LayerAbstract reference. That interface's ComEventInterface attribute
    /// names the provider that carries out each add and remove.
    /// </summary>
    [CoClass(typeof(XGIS_LayerAbstractClass))] public interface XGIS_LayerAbstract : IXGIS_LayerAbstract, IXGIS_LayerAbstractEvents_Event { }
    [CoClass(typeof(XGIS_LayerVectorEnumeratorClass))] public interface XGIS_LayerVectorEnumerator : IXGIS_LayerVectorEnumerator { }
    [CoClass(typeof(XGIS_LayerVectorEnumeratorFactoryClass))] public interface XGIS_LayerVectorEnumeratorFactory : IXGIS_LayerVectorEnumeratorFactory { }
    [CoClass(typeof(XGIS_Line3DClass))] public interface XGIS_Line3D : IXGIS_Line3D { }
    [CoClass(typeof(XGIS_LineClass))] public interface XGIS_Line : IXGIS_Line { }
    [CoClass(typeof(XGIS_PixelCapabilitiesClass))] public interface XGIS_PixelCapabilities : IXGIS_PixelCapabilities { }
    [CoClass(typeof(XGIS_PointClass))] public interface XGIS_Point : IXGIS_Point { }
    // Used by the scale bar wrapper; no *Class for them is in the files, so no CoClass (CLSID).
    [ComImport, Guid("127C395E-782C-4590-ABE0-69BEDFCCD068")] public interface XGIS_CSUnits : IXGIS_CSUnits { }
    /// <summary>
    /// Has ComImport and Guid but no CoClass, like the line above, so new on it does not compile. A
    /// reference comes from casting a COM object, which makes the runtime QueryInterface for this
    /// Guid.
    /// </summary>
    [ComImport, Guid("AD8C3C64-8F4C-47C4-953A-9D12E7B5C87F")] public interface XGIS_Scale : IXGIS_Scale { }
    /// <summary>
    /// Carries no attribute, so it serves only as a .NET type wherever an IXGIS_Viewer is accepted.
    /// </summary>
    public interface XGIS_Viewer : IXGIS_Viewer { }

    // Default interfaces whose IIDs are not in the files: members and DispIds from their *Class.
    [TypeLibType((short)0x1040)] public interface IXGIS_Point : IXBaseObject
    {
        /// <summary>
        /// TypeLibFunc(64) is TypeLibFuncFlags.FHidden, which keeps the member out of type
        /// browsers. Every default interface below declares this member with the same DispId,
        /// 100000302, and TypeLibType 0x1040 on each combines TypeLibTypeFlags.FDual (0x40) and
        /// FDispatchable (0x1000).
        /// </summary>
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        [DispId(301)] void Prepare([In] double _x, [In] double _y);
        [DispId(302)] void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _source);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_Extent : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// 0x12d is 301 and 0x12e is 302, the ids IXGIS_Point and IXGIS_Line write in decimal.
        /// Prepare and Assign_ therefore share their ids across all five geometry interfaces.
        /// </summary>
        [DispId(0x12d)] void Prepare([In] double _xmin, [In] double _ymin, [In] double _xmax, [In] double _ymax);
        [DispId(0x12e)] void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent _source);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_Extent3D : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// As in the 2D Prepare, all minimums come first and then all maximums: xmin, ymin, zmin,
        /// xmax, ymax, zmax.
        /// </summary>
        [DispId(0x12d)] void Prepare([In] double _xmin, [In] double _ymin, [In] double _zmin, [In] double _xmax, [In] double _ymax, [In] double _zmax);
        [DispId(0x12e)] void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent3D _source);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_Line : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// A line is prepared from two XGIS_Point references, _ptA and _ptB; IXGIS_Line3D does the
        /// same with XGIS_Point3D.
        /// </summary>
        [DispId(301)] void Prepare([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptA, [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptB);
        [DispId(302)] void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Line _source);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_Line3D : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        [DispId(301)] void Prepare([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptA, [In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptB);
        [DispId(302)] void Assign_([In, MarshalAs(UnmanagedType.Interface)] XGIS_Line3D _source);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_PixelCapabilities : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_ForEachLayer : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// _abort is an [In] bool passed by value, so a value the callee assigns to it does not
        /// reach the caller.
        /// </summary>
        [DispId(0x12d)] void Do([In, MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _layer, [In] bool _abort);
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_LayerVectorEnumerator : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// Takes the same six parameters in the same order as the factory's SetUp; the query and
        /// _de9im cross as BSTR strings.
        /// </summary>
        [DispId(301)] void Create_([In, MarshalAs(UnmanagedType.Interface)] IXGIS_LayerVector _lv, [In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent, [In, MarshalAs(UnmanagedType.BStr)] string _query, [In, MarshalAs(UnmanagedType.Interface)] IXGIS_Shape _shape, [In, MarshalAs(UnmanagedType.BStr)] string _de9im, [In] bool _skipDeleted);
        [DispId(302)] void Reset();
        [DispId(303)] bool MoveNext();
        [DispId(305)] [return: MarshalAs(UnmanagedType.Interface)] IXGIS_Shape GetCurrent();
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_LayerVectorEnumeratorFactory : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        [DispId(301)] void SetUp([In, MarshalAs(UnmanagedType.Interface)] IXGIS_LayerVector _lv, [In, MarshalAs(UnmanagedType.Interface)] XGIS_Extent _extent, [In, MarshalAs(UnmanagedType.BStr)] string _query, [In, MarshalAs(UnmanagedType.Interface)] IXGIS_Shape _shape, [In, MarshalAs(UnmanagedType.BStr)] string _de9im, [In] bool _skipDeleted);
        /// <summary>
        /// The returned enumerator has MoveNext but a GetCurrent method instead of a Current
        /// property, so a C# foreach over the factory does not compile. Loop with MoveNext and
        /// GetCurrent instead.
        /// </summary>
        [DispId(302)] [return: MarshalAs(UnmanagedType.Interface)] XGIS_LayerVectorEnumerator GetEnumerator();
    }
    [TypeLibType((short)0x1040)] public interface IXGIS_LayerAbstract : IXBaseObject
    {
        [DispId(100000302), TypeLibFunc(64)] void AttachDelphiObj([In] int _obj, [In] bool _own);
        /// <summary>
        /// The DispIds here mix hex and decimal but rise in declaration order. For example, Draw is
        /// 0x132 (306), PaintChart is 0x135 (309), DrawLabel is 310 and DrawChart is 0x137 (311);
        /// later, Alive is 0x15d (349) and Dormant follows at 350.
        /// </summary>
        [DispId(0x132)] bool Draw();
        [DispId(0x133)] void DrawEditingPoints();
        [DispId(0x134)] void PaintLabel();
        [DispId(0x135)] void PaintChart();
        [DispId(310)] bool DrawLabel();
        [DispId(0x137)] bool DrawChart();
        [DispId(0x138)] void RevertAll();
        [DispId(0x14e)] void Move([In] int _step);
        [DispId(0x14f)] void ReadConfig();
        [DispId(0x150)] void RereadConfig();
        [DispId(0x151)] void WriteConfig();
        [DispId(0x152)] void SaveAll();
        [DispId(0x153)] void SaveData();
        [DispId(0x154)] bool MustSave();
        [DispId(0x155)] void RecalcExtent();
        [DispId(0x156)] void RecalcProjectedExtent();
        [DispId(0x157)] void Lock();
        [DispId(0x158)] void Unlock();
        [DispId(0x159)] [return: MarshalAs(UnmanagedType.Interface)] XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptg);
        [DispId(0x15a)] [return: MarshalAs(UnmanagedType.Interface)] XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptg);
        [DispId(0x15b)] [return: MarshalAs(UnmanagedType.Interface)] XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptg);
        [DispId(0x15c)] [return: MarshalAs(UnmanagedType.Interface)] XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _ptg);
        [DispId(0x15d)] void Alive();
        [DispId(350)] void Dormant();
        [DispId(0x165)] void Open();
        [DispId(0x16e)] void MoveEx([In] int _step);
        /// <summary>
        /// The coordinate system can be set from WKT text, an EPSG code or a path to a WKT file;
        /// both strings cross as BSTRs.
        /// </summary>
        [DispId(0x174)] void SetCSByWKT([In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        [DispId(0x175)] void SetCSByEPSG([In] int _epsg);
        [DispId(0x176)] void SetCSByWKTFile([In, MarshalAs(UnmanagedType.BStr)] string _path);
        [DispId(0x177)] [return: MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract RootLayer();
        /// <summary>
        /// The callback is an XGIS_ForEachLayer, whose Do takes an IXGIS_LayerAbstract and a bool.
        /// </summary>
        [DispId(0x178)] void ForEachSubLayer([In, MarshalAs(UnmanagedType.Interface)] XGIS_ForEachLayer _callback);
    }

    // Interfaces the files only pass through; no member of them is called.
    [TypeLibType((short)0x1040)] public interface IXGIS_LayerVector { }
    /// <summary>
    /// With no members, references of these types can only be stored, passed on or cast to another
    /// interface.
    /// </summary>
    [TypeLibType((short)0x1040)] public interface IXGIS_Shape { }
    [TypeLibType((short)0x1040)] public interface IXGIS_Viewer { }

    // Enumerations of the type library; no member name or value of them is in the files.
    public enum XShiftState { }
    /// <summary>
    /// With no named members, values of these enums can only be made or tested through casts, as in
    /// (int)shift; their underlying type is the default, int.
    /// </summary>
    public enum XMouseButton { }
    public enum XBevelCut { }
    public enum XBorderStyle { }
    public enum XAlign { }
    public enum XGIS_LabelPosition { }
}
