/*
 * Declares the managed view of a COM object that exposes identity values (Description, EPSG,
 * MasterEPSG, WKT), Create_, forward and inverse point conversions in 2D and 3D, capability flags,
 * a validity extent and origin, an error code, and read/write numeric parameters. Every member is
 * marked InternalCall and carries a DispId, so the runtime forwards each call through COM to the
 * object behind the interface and runs no managed body. The interface keeps no state of its own;
 * every value lives in that object, so a setter followed by a getter reads back whatever the
 * object stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using PrideRa;

namespace PrideRa
{
  /// <summary>
  /// The Guid is the interface identifier the runtime uses when it queries the COM object for this
  /// interface; if it changes, casts to this interface fail.
  /// </summary>
  [Guid("E95CD4BE-88D9-41D5-8BA3-6F616ED8BE14")]
  [ComImport]
  [ TypeLibType((short) 4160)]
  public interface IXGIS_CSProjTissot : PrideRa.IXBaseObject 
  {
      /// <summary>
      /// Exposed as a plain 32-bit int, the same type that AttachDelphiObj takes as _obj.
      /// </summary>
      [DispId(100000301)]
      int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100000301)] [TypeLibFunc((short) 64)] get; }
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(100000302)]
      [ TypeLibFunc((short) 64)]
      void AttachDelphiObj([In] int _obj, [In] bool _own);
      [DispId(301)]
      string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      [DispId(302)]
      int EPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(302)] get; }
      [DispId(303)]
      int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(303)] get; }
      [DispId(304)]
      string WKT { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(401)]
      void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(403)]
      void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(404)]
      void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(405)]
      [return: MarshalAs(UnmanagedType.Interface)]
      PrideRa.XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(406)]
      [return: MarshalAs(UnmanagedType.Interface)]
      PrideRa.XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(407)]
      [return: MarshalAs(UnmanagedType.Interface)]
      PrideRa.XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(408)]
      [return: MarshalAs(UnmanagedType.Interface)]
      PrideRa.XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
      /// <summary>
      /// Each read of these flags is a separate COM call into the object.
      /// </summary>
      [DispId(409)]
      bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(409)] get; }
      [DispId(410)]
      bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(410)] get; }
      [DispId(411)]
      bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(411)] get; }
      [DispId(412)]
      bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)] get; }
      /// <summary>
      /// The extent and origin come back as COM interface references, which the runtime wraps in
      /// runtime callable wrappers.
      /// </summary>
      [DispId(413)]
      PrideRa.XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      [DispId(414)]
      PrideRa.XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      /// <summary>
      /// Has its own DispId, 415, apart from Description at 301, so the two are distinct members of
      /// the object.
      /// </summary>
      [DispId(415)]
      string Description_ { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      [DispId(416)]
      int Error { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(416)] get; }
      /// <summary>
      /// Each parameter's get and set share one DispId as the property get and put of the same COM
      /// member; the setter's value is passed in only.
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
      /// Zone is the only writable parameter typed int; all the others are double.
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
      /// Last declared member; appending new members after it leaves the slots of all members above
      /// unchanged.
      /// </summary>
      [DispId(438)]
      double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] [param: In] set; }
  }
}
