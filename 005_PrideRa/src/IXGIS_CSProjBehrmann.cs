/*
 * Declares a COM-imported dual interface that gives managed code access to an unmanaged
 * coordinate-system object. Through it, callers read identifiers and text forms, transform 2D and
 * 3D points in both directions, query boolean flags and a validity area, and get or set numeric
 * parameters. No member has a managed body: every call crosses the runtime's COM interop layer,
 * which marshals strings as BSTR and point, extent and other object arguments as COM interface
 * pointers.
 */
namespace PrideRa
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// The Guid is the interface ID that the runtime asks the COM object for when casting to this
   /// type, so changing it makes the cast fail. ComImport interfaces map their members onto vtable
   /// slots in declaration order, and FDual exposes them through IDispatch by DispId as well.
   /// Reordering, inserting or renumbering members therefore breaks calls from either path.
   /// </summary>
   [Guid("7d8d793c-bec6-4e36-80b7-6099c191ccc6")]
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
   public interface IXGIS_CSProjBehrmann : IXBaseObject
   {
      /// <summary>
      /// FHidden keeps this member out of type-library browsers. The int it returns is of the same
      /// type as the first argument of AttachDelphiObj, which is also hidden and has the adjacent
      /// DispId.
      /// </summary>
      [DispId(100000301)]
      int DelphiObj
      {
         // Every accessor and method here carries InternalCall with MethodCodeType.Runtime,
         // meaning the runtime supplies the call stub. Each accessor repeats its property's
         // DispId, and the two numbers must stay equal.
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [TypeLibFunc(TypeLibFuncFlags.FHidden)]
         [DispId(100000301)]
         get;
      }
      
      /// <summary>
      /// Takes an int together with a flag named _own. In COM interop, a bool parameter is
      /// marshaled by default as a VARIANT_BOOL, as are the bool properties further down.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [DispId(100000302)]
      void AttachDelphiObj([In] int _obj, [In] bool _own);
      
      /// <summary>
      /// Read-only text returned as a BSTR. Description_ at DispId 415 is a separate dispatch
      /// member with its own slot, not another accessor of this one.
      /// </summary>
      [DispId(301)]
      string Description
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(301)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// EPSG and MasterEPSG are read-only ints here. The only member in this interface that
      /// accepts an EPSG-style int is Create_.
      /// </summary>
      [DispId(302)]
      int EPSG
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(302)]
         get;
      }
      
      [DispId(303)]
      int MasterEPSG
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(303)]
         get;
      }
      
      /// <summary>
      /// Read-only text returned as a BSTR. Create_ takes a string argument of the same kind.
      /// </summary>
      [DispId(304)]
      string WKT
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(304)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// Both arguments are input-only. The string goes across as a BSTR, so passing a null string
      /// gives the callee a null BSTR rather than an empty one.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(401)]
      void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
      
      /// <summary>
      /// Because the parameter is ref with In and Out, the callee receives the caller's point
      /// reference and may hand back a different one. Whatever comes back overwrites the caller's
      /// variable. Project3D at 407 instead leaves the argument variable alone and returns its
      /// result.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(403)]
      void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// Reverse counterpart of Project3D_Ref, with identical ref and marshaling rules. A caller
      /// holding the point only through this variable sees any replacement object the callee
      /// returns.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(404)]
      void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// Takes and returns a 2D point as COM interfaces. This interface declares _Ref forms only
      /// for the 3D point type, so 2D callers always work with the returned object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(405)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(406)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      
      /// <summary>
      /// The 3D result is returned rather than written into the argument. Callers that need the
      /// output must keep the return value.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(407)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [DispId(408)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      /// <summary>
      /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid form a block of read-only flags. None of
      /// them has a setter, so the object alone determines their values.
      /// </summary>
      [DispId(409)]
      bool IsRevertible
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(409)]
         get;
      }
      
      [DispId(410)]
      bool IsEllipsoid
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(410)]
         get;
      }
      
      [DispId(411)]
      bool IsSpheroid
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(411)]
         get;
      }
      
      [DispId(412)]
      bool IsGrid
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(412)]
         get;
      }
      
      /// <summary>
      /// Returned as a COM interface to an extent object, not as a value copy. ValidityOrigin below
      /// is returned the same way, as a point.
      /// </summary>
      [DispId(413)]
      XGIS_Extent ValidityExtent
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(413)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }
      
      [DispId(414)]
      XGIS_Point ValidityOrigin
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(414)]
         [return: MarshalAs(UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Distinct from Description at DispId 301. Both are read-only BSTRs, and a caller switching
      /// between them changes which dispatch member is invoked.
      /// </summary>
      [DispId(415)]
      string Description_
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(415)]
         [return: MarshalAs(UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// Read-only int with no setter or reset member in this interface. Its meaning comes from the
      /// unmanaged object.
      /// </summary>
      [DispId(416)]
      int Error
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(416)]
         get;
      }
      
      /// <summary>
      /// Every member from DispId 420 through 438 is a read/write property with both accessors
      /// declared. All are doubles except Zone, which is an int.
      /// </summary>
      [DispId(420)]
      double CentralMeridian
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(420)]
         get;
         // The param: In target applies to the setter's implicit value argument, marking it
         // input-only for marshaling.
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(420)]
         [param: In]
         set;
      }
      
      [DispId(421)]
      double LatitudeOfOrigin
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(421)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(421)]
         [param: In]
         set;
      }
      
      [DispId(422)]
      double FalseEasting
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(422)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(422)]
         [param: In]
         set;
      }
      
      [DispId(423)]
      double FalseNorthing
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(423)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(423)]
         [param: In]
         set;
      }
      
      [DispId(424)]
      double StandardParallel_1
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(424)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(424)]
         [param: In]
         set;
      }
      
      [DispId(425)]
      double StandardParallel_2
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(425)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(425)]
         [param: In]
         set;
      }
      
      [DispId(426)]
      double PseudoStandardParallel_1
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(426)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(426)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// Zone is the only integer among the settable parameters. Values written here cross as a
      /// plain int with no managed range check.
      /// </summary>
      [DispId(427)]
      int Zone
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(427)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(427)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// Same get/set pattern as the other parameter properties. Nothing managed stands between the
      /// setter and the unmanaged object, so any double is passed through unchanged.
      /// </summary>
      [DispId(428)]
      double ScaleFactor
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(428)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(428)]
         [param: In]
         set;
      }
      
      [DispId(429)]
      double LongitudeOfCenter
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(429)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(429)]
         [param: In]
         set;
      }
      
      [DispId(430)]
      double LatitudeOfCenter
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(430)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(430)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// Read/write double in the same parameter block. The interface declares no unit or range for
      /// it.
      /// </summary>
      [DispId(431)]
      double Azimuth
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(431)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(431)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// LongitudeOfPoint_1 through LatitudeOfPoint_2 are four read/write doubles with consecutive
      /// DispIds 432–435. Each keeps the same get/set attribute pattern as the rest of the block.
      /// </summary>
      [DispId(432)]
      double LongitudeOfPoint_1
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(432)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(432)]
         [param: In]
         set;
      }
      
      [DispId(433)]
      double LatitudeOfPoint_1
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(433)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(433)]
         [param: In]
         set;
      }
      
      [DispId(434)]
      double LongitudeOfPoint_2
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(434)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(434)]
         [param: In]
         set;
      }
      
      [DispId(435)]
      double LatitudeOfPoint_2
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(435)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(435)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// XScale and YScale are separate read/write doubles at DispIds 436 and 437, so each axis is
      /// set independently.
      /// </summary>
      [DispId(436)]
      double XScale
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(436)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(436)]
         [param: In]
         set;
      }
      
      [DispId(437)]
      double YScale
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(437)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(437)]
         [param: In]
         set;
      }
      
      /// <summary>
      /// Last member of the interface, at DispId 438. Appending further members after it keeps
      /// every existing vtable slot in place.
      /// </summary>
      [DispId(438)]
      double XYPlaneRotation
      {
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(438)]
         get;
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
         [DispId(438)]
         [param: In]
         set;
      }
   }
}
