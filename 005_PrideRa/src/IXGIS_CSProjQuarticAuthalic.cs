/*
 * Declares a COM interface through which managed code reads and sets the parameters of a map
 * projection object and converts points with it. The object itself lives outside the runtime. The
 * runtime supplies every member body and forwards each call to that object as a call through its
 * virtual table. Strings cross the boundary as BSTRs, and point and extent values cross as
 * interface pointers. There are read-only identity and status properties, projection methods for
 * 2D and 3D points, and read-write parameters that share one block of dispatch identifiers.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for when a reference is
    /// cast to this type. The interface has no InterfaceType attribute, so it defaults to dual.
    /// Calls therefore go through the virtual table in declaration order, and reordering, inserting
    /// or removing members would shift every later slot. The TypeLibType flags only describe the
    /// interface for type library tools and do not change how calls are made.
    /// </summary>
    [ComImport]
    [Guid("882D7187-6F50-4929-8698-6BF694529F21")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjQuarticAuthalic : IXBaseObject
    {
      #region Property DelphiObj

      /// <summary>
      /// Getter-only, so managed code can read this value but not assign it. It is a plain 32-bit
      /// signed integer and is not converted in either direction.
      /// </summary>
      [DispId(100000301)]
      int DelphiObj
      {
        // The FHidden flag only hides the getter from type library browsers. It is still callable.
        [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(100000301)] get;
      }

      #endregion

      #region Method AttachDelphiObj

      /// <summary>
      /// A managed bool passed through a COM interface is marshalled as VARIANT_BOOL by default, so
      /// _own arrives as -1 or 0 rather than 1 or 0.
      /// </summary>
      [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(100000302)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      void AttachDelphiObj([     In]              int _obj, [     In]              bool _own);

      #endregion

      #region Property Description

      /// <summary>
      /// The returned BSTR is copied into a managed string and then freed by the marshaller.
      /// Description_ further down uses a different dispatch identifier, 415, so the two are
      /// separate members.
      /// </summary>
      [DispId(301)]
      string Description
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]    [DispId(301)] get;
      }

      #endregion

      #region Property EPSG

      /// <summary>
      /// EPSG and MasterEPSG are read-only integers. Create_ is the only member here that takes an
      /// EPSG code as input.
      /// </summary>
      [DispId(302)]
      int EPSG
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)] get;
      }

      #endregion

      #region Property MasterEPSG

      [DispId(303)]
      int MasterEPSG
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)] get;
      }

      #endregion

      #region Property WKT

      /// <summary>
      /// Like Description, the WKT text comes back as a BSTR that the marshaller converts and
      /// frees.
      /// </summary>
      [DispId(304)]
      string WKT
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]    [DispId(304)] get;
      }

      #endregion

      #region Method Create_

      /// <summary>
      /// Both arguments are input only. The string is passed as a BSTR that the marshaller
      /// allocates for the call and releases afterwards.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(401)]
      void Create_([     In]              int _epsg, [     In]     [MarshalAs(UnmanagedType.BStr)] string _wkt);

      #endregion

      #region Method Project3D_Ref

      /// <summary>
      /// Because the parameter is ref with In and Out, an interface pointer goes in and whatever
      /// pointer the callee stores comes back. The caller's variable may then refer to a different
      /// object than the one it passed.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(403)]
      void Project3D_Ref([     In, Out]     [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

      #endregion

      #region Method Unproject3D_Ref

      /// <summary>
      /// Uses the same in-out passing as Project3D_Ref, so the variable passed by ref can be
      /// replaced when the call returns.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(404)]
      void Unproject3D_Ref([     In, Out]     [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

      #endregion

      #region Method Project

      /// <summary>
      /// The input point goes in as an interface pointer and the result comes back as one. Whether
      /// the result is the same object as the input is decided by the callee.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.Interface)]    [DispId(405)]
      XGIS_Point Project([     In]     [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

      #endregion

      #region Method Unproject

      [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.Interface)]    [DispId(406)]
      XGIS_Point Unproject([     In]     [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

      #endregion

      #region Method Project3D

      /// <summary>
      /// This is the value-returning counterpart of Project3D_Ref. It takes and returns 3D points
      /// as interface pointers instead of replacing a ref argument.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.Interface)]    [DispId(407)]
      XGIS_Point3D Project3D([     In]     [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

      #endregion

      #region Method Unproject3D

      [MethodImpl(MethodImplOptions.InternalCall)]
          [return: MarshalAs(UnmanagedType.Interface)]    [DispId(408)]
      XGIS_Point3D Unproject3D([     In]     [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

      #endregion

      #region Property IsRevertible

      /// <summary>
      /// Like the other bool members, the value arrives as VARIANT_BOOL and is converted to a
      /// managed true or false.
      /// </summary>
      [DispId(409)]
      bool IsRevertible
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(409)] get;
      }

      #endregion

      #region Property IsEllipsoid

      [DispId(410)]
      bool IsEllipsoid
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)] get;
      }

      #endregion

      #region Property IsSpheroid

      [DispId(411)]
      bool IsSpheroid
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(411)] get;
      }

      #endregion

      #region Property IsGrid

      [DispId(412)]
      bool IsGrid
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(412)] get;
      }

      #endregion

      #region Property ValidityExtent

      /// <summary>
      /// The extent is returned as an interface pointer, so it is a COM object reference rather
      /// than a copied managed struct.
      /// </summary>
      [DispId(413)]
      XGIS_Extent ValidityExtent
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]    [DispId(413)] get;
      }

      #endregion

      #region Property ValidityOrigin

      [DispId(414)]
      XGIS_Point ValidityOrigin
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]    [DispId(414)] get;
      }

      #endregion

      #region Property Description_

      [DispId(415)]
      string Description_
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]    [DispId(415)] get;
      }

      #endregion

      #region Property Error

      /// <summary>
      /// The code gives no meaning to this integer. It is read-only and passed through unchanged.
      /// </summary>
      [DispId(416)]
      int Error
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(416)] get;
      }

      #endregion

      #region Property CentralMeridian

      /// <summary>
      /// From here to the end, each parameter is a read-write property. The getter and setter share
      /// one dispatch identifier, which late-bound callers tell apart by invoke kind, property get
      /// or property put. The values are 8-byte doubles that cross the boundary unconverted. The
      /// setters add no range check on the managed side.
      /// </summary>
      [DispId(420)]
      double CentralMeridian
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)] [param : In]      set;
      }

      #endregion

      #region Property LatitudeOfOrigin

      [DispId(421)]
      double LatitudeOfOrigin
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)] [param : In]      set;
      }

      #endregion

      #region Property FalseEasting

      [DispId(422)]
      double FalseEasting
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)] [param : In]      set;
      }

      #endregion

      #region Property FalseNorthing

      [DispId(423)]
      double FalseNorthing
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)] [param : In]      set;
      }

      #endregion

      #region Property StandardParallel_1

      [DispId(424)]
      double StandardParallel_1
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)] [param : In]      set;
      }

      #endregion

      #region Property StandardParallel_2

      [DispId(425)]
      double StandardParallel_2
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)] [param : In]      set;
      }

      #endregion

      #region Property PseudoStandardParallel_1

      [DispId(426)]
      double PseudoStandardParallel_1
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)] [param : In]      set;
      }

      #endregion

      #region Property Zone

      /// <summary>
      /// Unlike the surrounding double parameters, Zone is a 32-bit integer.
      /// </summary>
      [DispId(427)]
      int Zone
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)] [param : In]      set;
      }

      #endregion

      #region Property ScaleFactor

      [DispId(428)]
      double ScaleFactor
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)] [param : In]      set;
      }

      #endregion

      #region Property LongitudeOfCenter

      [DispId(429)]
      double LongitudeOfCenter
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)] [param : In]      set;
      }

      #endregion

      #region Property LatitudeOfCenter

      [DispId(430)]
      double LatitudeOfCenter
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)] [param : In]      set;
      }

      #endregion

      #region Property Azimuth

      [DispId(431)]
      double Azimuth
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)] [param : In]      set;
      }

      #endregion

      #region Property LongitudeOfPoint_1

      [DispId(432)]
      double LongitudeOfPoint_1
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)] [param : In]      set;
      }

      #endregion

      #region Property LatitudeOfPoint_1

      [DispId(433)]
      double LatitudeOfPoint_1
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)] [param : In]      set;
      }

      #endregion

      #region Property LongitudeOfPoint_2

      [DispId(434)]
      double LongitudeOfPoint_2
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)] [param : In]      set;
      }

      #endregion

      #region Property LatitudeOfPoint_2

      [DispId(435)]
      double LatitudeOfPoint_2
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)] [param : In]      set;
      }

      #endregion

      #region Property XScale

      [DispId(436)]
      double XScale
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)] [param : In]      set;
      }

      #endregion

      #region Property YScale

      [DispId(437)]
      double YScale
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)] [param : In]      set;
      }

      #endregion

      #region Property XYPlaneRotation

      /// <summary>
      /// This is the last member, so new members can be appended after it without shifting the
      /// virtual table slots of those above.
      /// </summary>
      [DispId(438)]
      double XYPlaneRotation
      {
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)] get;
        [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)] [param : In]      set;
      }

      #endregion
    }
}
