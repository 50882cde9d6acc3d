/*
 * Declares managed wrappers for COM classes in the PrideRa type library: a shape enumerator over a
 * vector layer and a factory that returns one, 2D and 3D line and point objects, a
 * pixel-capabilities object, three printer classes, a list, an integer point and an RGB triple.
 * Each class is marked ComImport with a Guid, so constructing it with new makes the runtime create
 * that coclass. Every method is an extern InternalCall, so its work is done in the COM server, not
 * in managed code. Each class has a hidden AttachDelphiObj at DispId 100000302, next to its own
 * members numbered from 301.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{

    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, and ClassInterface 0 is
    /// ClassInterfaceType.None, so no class interface is generated. Callers work through the listed
    /// interfaces, and the Guid identifies the coclass to instantiate. The same pattern repeats on
    /// every class below.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    [Guid("F66DA7BA-F5D0-403D-BDDA-6680C0AFB22D")]
    public class XGIS_LayerVectorEnumeratorClass : PrideRa.IXGIS_LayerVectorEnumerator, XGIS_LayerVectorEnumerator
    {

        /// <summary>
        /// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides this member from type-library
        /// browsers. It takes an int and a bool, and every class here gives it the same DispId
        /// 100000302.
        /// </summary>
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)64))]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Passes six inputs to the server in a fixed order. The layer and shape go as COM
        /// interfaces, the extent as an interface, _query and _de9im as BSTRs, and _skipDeleted as
        /// a bool. A null C# string arrives as a null BSTR.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create_([In, MarshalAs(UnmanagedType.Interface)] PrideRa.IXGIS_LayerVector _lv, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Extent _extent, [In, MarshalAs(UnmanagedType.BStr)] string _query, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.IXGIS_Shape _shape, [In, MarshalAs(UnmanagedType.BStr)] string _de9im, [In] bool _skipDeleted);

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is visible only through later
        /// MoveNext and GetCurrent results.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Returns the bool that the server reports. No iteration state is kept on the managed
        /// side.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MoveNext();

        /// <summary>
        /// This is a method, not a property. It returns the shape as a COM interface pointer
        /// wrapped for managed use.
        /// </summary>
        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrideRa.IXGIS_Shape GetCurrent();
    }

    [ComImport]
    [Guid("D0197DEB-C70C-4041-B231-D8017A3F49AA")]
    [ClassInterface(((short)0))]
    [TypeLibType(((short)2))]
    public class XGIS_LayerVectorEnumeratorFactoryClass : PrideRa.IXGIS_LayerVectorEnumeratorFactory, XGIS_LayerVectorEnumeratorFactory
    {

        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)64))]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Takes the same six arguments as the enumerator's Create_, with the same types, order and
        /// marshaling. GetEnumerator below then returns an XGIS_LayerVectorEnumerator interface,
        /// which is also one of the interfaces implemented by XGIS_LayerVectorEnumeratorClass.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUp([In, MarshalAs(UnmanagedType.Interface)] PrideRa.IXGIS_LayerVector _lv, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Extent _extent, [In, MarshalAs(UnmanagedType.BStr)] string _query, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.IXGIS_Shape _shape, [In, MarshalAs(UnmanagedType.BStr)] string _de9im, [In] bool _skipDeleted);

        /// <summary>
        /// The return value is unwrapped as a COM interface, so callers get an
        /// XGIS_LayerVectorEnumerator reference rather than the concrete class.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrideRa.XGIS_LayerVectorEnumerator GetEnumerator();
    }

    [ComImport]
    [Guid("465DE059-B3EC-455C-8E98-677ABE80B0C0")]
    [ClassInterface(((short)0))]
    [TypeLibType(((short)2))]
    public class XGIS_Line3DClass : PrideRa.IXGIS_Line3D, XGIS_Line3D
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Takes its two endpoints as XGIS_Point3D interfaces rather than raw doubles. A point
        /// object, such as an XGIS_Point3DClass prepared with four doubles, can be passed directly.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _ptA, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _ptB);

        /// <summary>
        /// Takes another XGIS_Line3D interface as its source. Its effect on this object is decided
        /// by the server.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Line3D _source);
    }

    [ComImport]
    [Guid("514D0E95-5ABA-4DD0-8E8A-C71243FE911C")]
    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    public class XGIS_LineClass : PrideRa.IXGIS_Line, XGIS_Line
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Same shape as the 3D line's Prepare, but it takes XGIS_Point interfaces, which
        /// XGIS_PointClass implements.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _ptA, [In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _ptB);

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Line _source);
    }

    [ClassInterface(((short)0))]
    [ComImport]
    [TypeLibType(((short)2))]
    [Guid("942400DA-2CDB-4931-9FB8-409CD15D401C")]
    public class XGIS_PixelCapabilitiesClass : PrideRa.IXGIS_PixelCapabilities, XGIS_PixelCapabilities
    {

        /// <summary>
        /// Exposes only the hidden AttachDelphiObj. Anything else about this object is reached
        /// through its interfaces.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
    }

    [Guid("649A8BA3-9BB0-4637-BE0C-CEFC9CE14096")]
    [ClassInterface(((short)0))]
    [ComImport]
    [TypeLibType(((short)2))]
    public class XGIS_Point3DClass : PrideRa.IXGIS_Point3D, XGIS_Point3D
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Takes four doubles, _x, _y, _z and _m, passed by value, which is two more than
        /// XGIS_PointClass.Prepare.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([In] double _x, [In] double _y, [In] double _z, [In] double _m);

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _source);
    }

    [ClassInterface(((short)0))]
    [ComImport]
    [TypeLibType(((short)2))]
    [Guid("FB296ED8-40C0-4FA4-BC87-3610974235C6")]
    public class XGIS_PointClass : PrideRa.IXGIS_Point, XGIS_Point
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Takes two doubles. Compare XPointClass.Prepare further down, which takes ints.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([In] double _x, [In] double _y);

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _source);
    }

    [ClassInterface(((short)0))]
    [ComImport]
    [Guid("57889802-C71C-4080-8BD3-577827680646")]
    [TypeLibType(((short)2))]
    public class XGIS_PrinterClass : PrideRa.IXGIS_Printer, XGIS_Printer
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// The printer members use DispIds 322 to 327. XGIS_PrinterPDFClass and
        /// XGIS_PrinterPreviewClass reuse the same numbers for the same-named members.
        /// </summary>
        [DispId(322)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        [DispId(323)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginDoc();

        [DispId(324)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndDoc();

        [DispId(325)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewPage();

        /// <summary>
        /// Takes an int and returns an int, both by value. No conversion is done in managed code.
        /// </summary>
        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TwipsToX([In] int _size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(327)]
        public virtual extern int TwipsToY([In] int _size);
    }

    /// <summary>
    /// Lists IXGIS_Printer in addition to IXGIS_PrinterPDF, so an instance can be passed wherever
    /// an IXGIS_Printer is expected.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    [Guid("30F847F0-F82B-45AE-83D2-69D1A0E9FD19")]
    public class XGIS_PrinterPDFClass : PrideRa.IXGIS_PrinterPDF, XGIS_PrinterPDF, PrideRa.IXGIS_Printer
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(322)]
        public virtual extern void Abort();

        [DispId(323)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginDoc();

        [DispId(324)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndDoc();

        [DispId(325)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewPage();

        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TwipsToX([In] int _size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(327)]
        public virtual extern int TwipsToY([In] int _size);

        /// <summary>
        /// These explicit implementations are reached only through an IXGIS_Printer reference. They
        /// carry no DispId of their own, and like the public members they are extern calls into the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)64))]
        extern void PrideRa.IXGIS_Printer.AttachDelphiObj([In] int _obj, [In] bool _own);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.BeginDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.EndDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.NewPage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int PrideRa.IXGIS_Printer.TwipsToX([In] int _size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int PrideRa.IXGIS_Printer.TwipsToY([In] int _size);
    }

    /// <summary>
    /// Mirrors XGIS_PrinterPDFClass: the same public printer members with the same DispIds, plus
    /// explicit IXGIS_Printer implementations.
    /// </summary>
    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    [Guid("15F39EB8-68BF-4D0D-B671-798344B7B3A4")]
    [ComImport]
    public class XGIS_PrinterPreviewClass : PrideRa.IXGIS_PrinterPreview, XGIS_PrinterPreview, PrideRa.IXGIS_Printer
    {

        [DispId(100000302)]
        [TypeLibFunc(((short)64))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(322)]
        public virtual extern void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(323)]
        public virtual extern void BeginDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(324)]
        public virtual extern void EndDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(325)]
        public virtual extern void NewPage();

        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TwipsToX([In] int _size);

        [DispId(327)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TwipsToY([In] int _size);

        /// <summary>
        /// Calls made through an IXGIS_Printer variable bind here, not to the public virtual
        /// members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)64))]
        extern void PrideRa.IXGIS_Printer.AttachDelphiObj([In] int _obj, [In] bool _own);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.BeginDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.EndDoc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void PrideRa.IXGIS_Printer.NewPage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int PrideRa.IXGIS_Printer.TwipsToX([In] int _size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int PrideRa.IXGIS_Printer.TwipsToY([In] int _size);
    }

    [ComImport]
    [ClassInterface(((short)0))]
    [TypeLibType(((short)2))]
    [Guid("AD5159CB-29B7-4E47-9331-AB814CC43349")]
    public class XListClass : PrideRa.IXList, XList
    {

        [TypeLibFunc(((short)64))]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Like AttachDelphiObj, but with an extra int _type argument. It is not hidden and uses
        /// DispId 301.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObjEx([In] int _obj, [In] bool _own, [In] int _type);

        /// <summary>
        /// The value is marshaled as an IDispatch pointer. A managed object passed here is exposed
        /// to the server through a COM callable wrapper.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object _value);

        /// <summary>
        /// Nothing on the managed side checks _index, so any range check on it is made by the
        /// server. The value is marshaled as IDispatch, as in Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern void Insert([In] int _index, [In, MarshalAs(UnmanagedType.IDispatch)] object _value);

        /// <summary>
        /// Only an int index crosses to the server. An out-of-range value is neither checked nor
        /// clamped here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        public virtual extern void Delete([In] int _index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Implements IXPoint and XPoint without the PrideRa prefix, which resolve because they share
    /// this namespace.
    /// </summary>
    [Guid("3988B3F0-BC12-4947-ADC7-C1F5E1A80462")]
    [ComImport]
    [ClassInterface(((short)0))]
    [TypeLibType(((short)2))]
    public class XPointClass : IXPoint, XPoint
    {

        [TypeLibFunc(((short)64))]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// Takes int coordinates, unlike the double-based XGIS_PointClass.Prepare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        public virtual extern void Prepare([In] int _x, [In] int _y);

        /// <summary>
        /// Takes an XPoint interface as its source, so an XPointClass instance can be passed.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] XPoint _source);
    }

    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    [ComImport]
    [Guid("F508E706-A42C-4810-AEB4-0782459C4A79")]
    public class XRGBTripleClass : IXRGBTriple, XRGBTriple
    {

        /// <summary>
        /// Like XGIS_PixelCapabilitiesClass, this exposes only the hidden AttachDelphiObj.
        /// </summary>
        [TypeLibFunc(((short)64))]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachDelphiObj([In] int _obj, [In] bool _own);
    }
}
