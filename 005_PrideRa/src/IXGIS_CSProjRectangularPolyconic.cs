/*
 * Declares a COM interface through which managed code drives a native coordinate-system object: it
 * reads the object's identifiers and WKT text, converts points forward and back in 2D and 3D, and
 * gets or sets projection parameters. No member has a managed body. ComImport together with
 * InternalCall routes each call through the runtime's COM wrapper to the native object.
 * TypeLibType 4160 combines the dual and dispatchable flags. Callers can therefore bind early
 * through the vtable, whose slot order follows declaration order, or late through IDispatch by
 * DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PrideRa
{
   /// <summary>
   /// Moving, inserting or removing a member shifts every later vtable slot, so early-bound calls
   /// would reach the wrong native method. DispIds protect only late-bound callers from such a
   /// change.
   /// </summary>
   [TypeLibType((short)4160)]
   [Guid("EA279784-C7D9-4695-9006-E30C5034CBCC")]
   [ComImport]
   public interface IXGIS_CSProjRectangularPolyconic : IXBaseObject
   {
      /// <summary>
      /// TypeLibFunc 64 is the hidden flag, which keeps this member and AttachDelphiObj out of
      /// type-library browsers. The value is a plain int, so the marshaller passes it through
      /// unchanged rather than wrapping an object.
      /// </summary>
      [DispId(100000301)] int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100000301)] [TypeLibFunc((short)64)] get; }
      /// <summary>
      /// Takes an int of the same type that DelphiObj returns, plus a flag. What the native side
      /// does with either is decided there, not in this declaration.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc((short)64)]
      [DispId(100000302)]
      void AttachDelphiObj([In] int _obj, [In] bool _own);
      /// <summary>
      /// BStr marshalling copies the returned COM string into a managed string and frees the native
      /// buffer. Description at 301 and Description_ at 415 are separate members with separate
      /// DispIds.
      /// </summary>
      [DispId(301)] string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      [DispId(302)] int EPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(302)] get; }
      [DispId(303)] int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(303)] get; }
      [DispId(304)] string WKT { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      /// <summary>
      /// Returns nothing and has no out parameters, so the call reports no result to managed code.
      /// A failing HRESULT is raised by the runtime as an exception.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(401)]
      void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
      /// <summary>
      /// With ref, In and Out, the interface pointer travels both ways. The native method receives
      /// the caller's point and may hand back a different object, which then replaces the caller's
      /// variable. Project3D instead leaves the argument variable untouched and returns its result.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(403)]
      void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      /// <summary>
      /// Same in/out contract as Project3D_Ref, but for the inverse direction.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(404)]
      void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      /// <summary>
      /// The 2D point crosses as a COM interface pointer in both directions. The returned reference
      /// is distinct from the argument only if native code chooses to return a new object.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(405)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(406)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(407)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(408)]
      [return: MarshalAs(UnmanagedType.Interface)]
      XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
      /// <summary>
      /// These flags have getters only, so assigning to them from managed code does not compile.
      /// </summary>
      [DispId(409)] bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(409)] get; }
      [DispId(410)] bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(410)] get; }
      [DispId(411)] bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(411)] get; }
      [DispId(412)] bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)] get; }
      /// <summary>
      /// ValidityExtent and ValidityOrigin come back as interface pointers to native objects, not
      /// as copied value types.
      /// </summary>
      [DispId(413)] XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      [DispId(414)] XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      [DispId(415)] string Description_ { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      [DispId(416)] int Error { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(416)] get; }
      /// <summary>
      /// Getter and setter share DispId 420. IDispatch tells them apart by invoke kind (property
      /// get versus property put), so each property pair needs only one id.
      /// </summary>
      [DispId(420)]
      double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] [param: In] set; }
      [DispId(421)]
      double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] [param: In] set; }
      [DispId(422)]
      double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] [param: In] set; }
      [DispId(423)]
      double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] [param: In] set; }
      [DispId(424)]
      double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] [param: In] set; }
      [DispId(425)]
      double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] [param: In] set; }
      [DispId(426)]
      double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] [param: In] set; }
      /// <summary>
      /// Zone is the only parameter here typed int; all the others are doubles.
      /// </summary>
      [DispId(427)]
      int Zone { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] [param: In] set; }
      [DispId(428)]
      double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(428)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(428)] [param: In] set; }
      [DispId(429)]
      double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(429)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(429)] [param: In] set; }
      [DispId(430)]
      double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] [param: In] set; }
      [DispId(431)]
      double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] [param: In] set; }
      [DispId(432)]
      double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] [param: In] set; }
      [DispId(433)]
      double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] [param: In] set; }
      [DispId(434)]
      double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] [param: In] set; }
      [DispId(435)]
      double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] [param: In] set; }
      [DispId(436)]
      double XScale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] [param: In] set; }
      [DispId(437)]
      double YScale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] [param: In] set; }
      /// <summary>
      /// Every getter and setter here is InternalCall, so values go straight to and from the native
      /// object. The interface keeps no managed copy of any parameter.
      /// </summary>
      [DispId(438)]
      double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] [param: In] set; }
   }
}
