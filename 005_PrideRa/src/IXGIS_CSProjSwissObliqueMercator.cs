/*
 * Declares a COM interface through which managed code drives a projection object implemented
 * outside .NET. Callers set up the object through paired get/set numeric properties, read its
 * identity and capability values, and convert coordinates through the Project and Unproject
 * methods. No member has a managed body: each is marked InternalCall with Runtime code type, so
 * the CLR forwards every call to the underlying COM object. The two 3D _Ref methods can replace
 * the caller's point reference, while the others return a point.
 */
namespace PrideRa
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   
   /// <summary>
   /// ComImport with this Guid makes a cast of a runtime callable wrapper call QueryInterface for
   /// exactly this identifier, so it must match the identifier the native type library declares.
   /// TypeLibType 4160 combines the dual (64) and dispatchable (4096) flags, so clients can call
   /// either by vtable slot or by DispId. Slots follow declaration order, so reordering, inserting
   /// or removing members shifts every later slot and sends calls to the wrong native method.
   /// </summary>
   [ComImport()]
   [TypeLibType(((short)(4160)))]
   [Guid("CC3DC72F-F323-4734-BEA0-3B3A5545039D")]
   public interface IXGIS_CSProjSwissObliqueMercator : IXBaseObject
   {
      /// <summary>
      /// DispIds in the 100000300 range keep this pair separate from the 300 and 400 ranges below.
      /// TypeLibFunc 64 is the hidden flag, so type-library browsers leave the member out.
      /// </summary>
      [DispId(100000301)]
      int DelphiObj
      {
         [DispId(100000301)]
         [TypeLibFunc(((short)(64)))]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Both arguments are input only, so nothing is written back to the caller's variables; the
      /// native object decides what the 32-bit value and the _own flag mean.
      /// </summary>
      [DispId(100000302)]
      [TypeLibFunc(((short)(64)))]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void AttachDelphiObj([In()] int _obj, [In()] bool _own);
      
      /// <summary>
      /// BStr return marshaling makes the runtime copy the native string into a managed string and
      /// free the returned BSTR. Description (301) and Description_ (415) have different DispIds,
      /// so they are separate native calls.
      /// </summary>
      [DispId(301)]
      string Description
      {
         [DispId(301)]
         [return: MarshalAs(UnmanagedType.BStr)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Only a getter is declared, so managed code cannot assign EPSG or MasterEPSG through this
      /// interface.
      /// </summary>
      [DispId(302)]
      int EPSG
      {
         [DispId(302)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      [DispId(303)]
      int MasterEPSG
      {
         [DispId(303)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Read-only text returned as a BSTR, marshaled the same way as Description.
      /// </summary>
      [DispId(304)]
      string WKT
      {
         [DispId(304)]
         [return: MarshalAs(UnmanagedType.BStr)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Returns nothing, and PreserveSig is not applied, so a failing HRESULT from this or any
      /// other member reaches the caller as a .NET exception instead of a return code.
      /// </summary>
      [DispId(401)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
      
      /// <summary>
      /// [In, Out] ref with Interface marshaling passes the caller's point in. Whatever interface
      /// pointer the callee stores back then replaces the caller's variable, so afterwards it may
      /// hold the same object or a different one.
      /// </summary>
      [DispId(403)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// Mirrors Project3D_Ref in the other direction, with the same in/out marshaling, so the
      /// caller's reference can likewise be replaced.
      /// </summary>
      [DispId(404)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// The argument is input only, so the caller's variable is never reassigned. The returned
      /// point arrives as a separate interface reference whose relation to the input object is up
      /// to the native side.
      /// </summary>
      [DispId(405)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      
      [DispId(406)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      
      /// <summary>
      /// Unlike Project3D_Ref, this form leaves the caller's variable untouched and hands the
      /// result back as the return value.
      /// </summary>
      [DispId(407)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      [DispId(408)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      /// <summary>
      /// A bool in a COM interface method is marshaled by default as a two-byte VARIANT_BOOL. A
      /// native value of -1 or any other nonzero value arrives as true, and 0 arrives as false. The
      /// same holds for IsEllipsoid, IsSpheroid and IsGrid.
      /// </summary>
      [DispId(409)]
      bool IsRevertible
      {
         [DispId(409)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      [DispId(410)]
      bool IsEllipsoid
      {
         [DispId(410)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      [DispId(411)]
      bool IsSpheroid
      {
         [DispId(411)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      [DispId(412)]
      bool IsGrid
      {
         [DispId(412)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Returned as a COM interface reference with no setter, so the extent can only be read
      /// through this member.
      /// </summary>
      [DispId(413)]
      XGIS_Extent ValidityExtent
      {
         [DispId(413)]
         [return: MarshalAs(UnmanagedType.Interface)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Read-only point, marshaled as an interface just like the results of Project and Unproject.
      /// </summary>
      [DispId(414)]
      XGIS_Point ValidityOrigin
      {
         [DispId(414)]
         [return: MarshalAs(UnmanagedType.Interface)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Separate from Description at DispId 301: late-bound clients have to pick the DispId for
      /// the one they want.
      /// </summary>
      [DispId(415)]
      string Description_
      {
         [DispId(415)]
         [return: MarshalAs(UnmanagedType.BStr)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Read-only integer; nothing in the signature ties it to particular calls, so its meaning
      /// comes from the native object.
      /// </summary>
      [DispId(416)]
      int Error
      {
         [DispId(416)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
      }
      
      /// <summary>
      /// Getter and setter share DispId 420. Late-bound callers tell them apart by the property-get
      /// or property-put invoke flag, while vtable callers reach them through consecutive slots.
      /// </summary>
      [DispId(420)]
      double CentralMeridian
      {
         [DispId(420)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         // The setter's value is input only, marshaled as an eight-byte double with no conversion.
         [DispId(420)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(421)]
      double LatitudeOfOrigin
      {
         [DispId(421)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(421)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(422)]
      double FalseEasting
      {
         [DispId(422)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(422)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(423)]
      double FalseNorthing
      {
         [DispId(423)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(423)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// StandardParallel_1 and StandardParallel_2 use separate DispIds 424 and 425, so setting one
      /// does not go through the other's accessor.
      /// </summary>
      [DispId(424)]
      double StandardParallel_1
      {
         [DispId(424)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(424)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(425)]
      double StandardParallel_2
      {
         [DispId(425)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(425)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// Declared with its own DispId 426 and the same get/put pairing as the other double
      /// parameters.
      /// </summary>
      [DispId(426)]
      double PseudoStandardParallel_1
      {
         [DispId(426)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(426)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// The only settable integer parameter; every other settable parameter is a double.
      /// </summary>
      [DispId(427)]
      int Zone
      {
         [DispId(427)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(427)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// Another get/put double pair; as with all members, moving it would shift the vtable slots
      /// of everything declared after it.
      /// </summary>
      [DispId(428)]
      double ScaleFactor
      {
         [DispId(428)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(428)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(429)]
      double LongitudeOfCenter
      {
         [DispId(429)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(429)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(430)]
      double LatitudeOfCenter
      {
         [DispId(430)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(430)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// Azimuth sits among the center and point coordinates, and as a plain double it is passed
      /// with no unit conversion by the marshaler.
      /// </summary>
      [DispId(431)]
      double Azimuth
      {
         [DispId(431)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(431)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// LongitudeOfPoint_1 through LatitudeOfPoint_2 take four consecutive DispIds, 432 to 435,
      /// each with its own getter and setter.
      /// </summary>
      [DispId(432)]
      double LongitudeOfPoint_1
      {
         [DispId(432)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(432)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(433)]
      double LatitudeOfPoint_1
      {
         [DispId(433)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(433)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(434)]
      double LongitudeOfPoint_2
      {
         [DispId(434)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(434)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(435)]
      double LatitudeOfPoint_2
      {
         [DispId(435)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(435)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// XScale, YScale and XYPlaneRotation are the last members declared. A member added after
      /// them leaves every existing vtable slot unchanged, while a member added earlier would not.
      /// </summary>
      [DispId(436)]
      double XScale
      {
         [DispId(436)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(436)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      [DispId(437)]
      double YScale
      {
         [DispId(437)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(437)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
      
      /// <summary>
      /// Last vtable entry; DispId 438 closes the 420 to 438 run of settable parameters.
      /// </summary>
      [DispId(438)]
      double XYPlaneRotation
      {
         [DispId(438)]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         get;
         [DispId(438)]
         [param: In()]
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
         set;
      }
   }
}
