/*
 * Declares a COM interface through which managed code drives a native coordinate-system object.
 * Through it, callers read identifying strings and integer codes, pass points in for conversion,
 * and read or set numeric projection parameters. The runtime supplies no body for any member: each
 * accessor and method is marked InternalCall and forwards to the COM object behind the reference.
 * Because the interface is dual, that call goes either through the vtable or late-bound through
 * IDispatch using the listed DispId. Points and extents cross the boundary as COM interface
 * pointers and strings as BSTRs. A failing HRESULT from the native side surfaces as an exception,
 * since no member uses PreserveSig.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PrideRa
{

   /// <summary>
   /// ComImport makes the runtime treat this as an existing COM interface identified by the Guid,
   /// so casting a COM object to it performs a QueryInterface for that identifier. FDual with
   /// FDispatchable allows both vtable and IDispatch calls. Declaration order of the members fixes
   /// the vtable slot each one calls, so reordering, inserting or removing members breaks calls
   /// unless the native side changes in the same way.
   /// </summary>
   [System.Runtime.InteropServices.ComImport, 
    System.Runtime.InteropServices.Guid("3921C41B-8820-4486-9E83-A93825AB6D58"), 
    System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface IXGIS_CSProjNewZealandMapGrid : IXBaseObject
   {

      /// <summary>
      /// Read-only integer whose getter is flagged FHidden, so type library browsers omit it. Its
      /// DispIds 100000301 and 100000302 sit well apart from the 301 to 438 range used by the other
      /// members.
      /// </summary>
      [System.Runtime.InteropServices.DispId(100000301)]
      int DelphiObj
      {
        [System.Runtime.InteropServices.DispId(100000301), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      /// <summary>
      /// Also hidden from type library browsers. Both arguments are In only, so nothing is written
      /// back into the caller's variables and the method returns no value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(100000302), 
       MethodImplAttribute(MethodImplOptions.InternalCall), 
       System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
      void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);
      
      /// <summary>
      /// The BStr return marshaling means the native side allocates a BSTR, and the runtime copies
      /// it into a managed string and frees the BSTR. The caller therefore holds no native memory
      /// after the call.
      /// </summary>
      [System.Runtime.InteropServices.DispId(301)]
      string Description
      {
        [System.Runtime.InteropServices.DispId(301), MethodImplAttribute(MethodImplOptions.InternalCall)]
       [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
       get;
      }

      /// <summary>
      /// EPSG and MasterEPSG are getter-only here, so managed code cannot assign them through this
      /// interface.
      /// </summary>
      [System.Runtime.InteropServices.DispId(302)]
      int EPSG
      {
        [System.Runtime.InteropServices.DispId(302), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      [System.Runtime.InteropServices.DispId(303)]
      int MasterEPSG
      {
        [System.Runtime.InteropServices.DispId(303), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      /// <summary>
      /// Returned as a BSTR and marshaled the same way as Description, so the caller receives an
      /// ordinary managed string.
      /// </summary>
      [System.Runtime.InteropServices.DispId(304)]
      string WKT
      {
        [System.Runtime.InteropServices.DispId(304), MethodImplAttribute(MethodImplOptions.InternalCall)]
       [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
       get;
      }

      /// <summary>
      /// The managed string is turned into a temporary BSTR for the duration of the call. With both
      /// arguments In only and a void return, the caller sees the effect only through later reads
      /// or through an exception on a failing HRESULT.
      /// </summary>
      [System.Runtime.InteropServices.DispId(401), 
       MethodImplAttribute(MethodImplOptions.InternalCall)]
      void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

      /// <summary>
      /// In/Out ref with Interface marshaling: the caller's point goes in, and the native side
      /// hands an interface pointer back that overwrites the caller's variable. That pointer may
      /// wrap the same object or a different one, so other references to the original point are not
      /// guaranteed to see the result.
      /// </summary>
      [System.Runtime.InteropServices.DispId(403), 
       MethodImplAttribute(MethodImplOptions.InternalCall)]
      void Project3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

      /// <summary>
      /// Same in/out passing as Project3D_Ref, so the result arrives through _coords rather than as
      /// a return value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(404), 
       MethodImplAttribute(MethodImplOptions.InternalCall)]
      void Unproject3D_Ref([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// The point goes in as an In-only interface pointer and the result comes back as the return
      /// value. The caller's variable is therefore never replaced, unlike with the _Ref methods.
      /// </summary>
      [System.Runtime.InteropServices.DispId(405), MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      XGIS_Point Project([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
      
      [System.Runtime.InteropServices.DispId(406), MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      XGIS_Point Unproject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

      /// <summary>
      /// Same pass-in, return-out shape as Project and Unproject, but taking and returning
      /// XGIS_Point3D instead of XGIS_Point.
      /// </summary>
      [System.Runtime.InteropServices.DispId(407), MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      XGIS_Point3D Project3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

      [System.Runtime.InteropServices.DispId(408), MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

      /// <summary>
      /// This flag and the three after it are getter-only booleans. In COM interop a bool return is
      /// marshaled as VARIANT_BOOL by default and converted to a managed bool by the runtime.
      /// </summary>
      [System.Runtime.InteropServices.DispId(409)]
      bool IsRevertible
      {
        [System.Runtime.InteropServices.DispId(409), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      [System.Runtime.InteropServices.DispId(410)]
      bool IsEllipsoid
      {
        [System.Runtime.InteropServices.DispId(410), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      [System.Runtime.InteropServices.DispId(411)]
      bool IsSpheroid
      {
        [System.Runtime.InteropServices.DispId(411), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      [System.Runtime.InteropServices.DispId(412)]
      bool IsGrid
      {
        [System.Runtime.InteropServices.DispId(412), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }

      /// <summary>
      /// The extent arrives as a COM interface pointer, which the runtime wraps in a managed
      /// XGIS_Extent reference. Each read is a separate call to the native object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(413)]
      XGIS_Extent ValidityExtent
      {
        [System.Runtime.InteropServices.DispId(413), MethodImplAttribute(MethodImplOptions.InternalCall)]
       [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
       get;
      }

      /// <summary>
      /// The point arrives as an interface pointer just like ValidityExtent; it is read-only here
      /// and has no setter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(414)]
      XGIS_Point ValidityOrigin
      {
        [System.Runtime.InteropServices.DispId(414), MethodImplAttribute(MethodImplOptions.InternalCall)]
       [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
       get;
      }

      /// <summary>
      /// A member distinct from Description, with its own DispId and vtable slot, so the two
      /// strings are fetched by separate calls.
      /// </summary>
      [System.Runtime.InteropServices.DispId(415)]
      string Description_
      {
        [System.Runtime.InteropServices.DispId(415), MethodImplAttribute(MethodImplOptions.InternalCall)]
       [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
       get;
      }

      /// <summary>
      /// Read-only integer with no setter, so managed code cannot reset it through this interface.
      /// </summary>
      [System.Runtime.InteropServices.DispId(416)]
      int Error
      {
        [System.Runtime.InteropServices.DispId(416), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
      }
      
      /// <summary>
      /// The members from DispId 420 through 438 are read-write parameters. Getter and setter share
      /// one DispId because IDispatch tells them apart by the property-get and property-put invoke
      /// flags. On the vtable they are two slots, getter first, in declaration order.
      /// </summary>
      [System.Runtime.InteropServices.DispId(420)]
      double CentralMeridian
      {
        [System.Runtime.InteropServices.DispId(420), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       // [param: In] passes the new value into the native object only. The setter returns nothing,
       // so whether a value was kept can only be seen by reading the property back or by an
       // exception on a failing HRESULT.
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(420)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(421)]
      double LatitudeOfOrigin
      {
        [System.Runtime.InteropServices.DispId(421), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(421)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(422)]
      double FalseEasting
      {
        [System.Runtime.InteropServices.DispId(422), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(422)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(423)]
      double FalseNorthing
      {
        [System.Runtime.InteropServices.DispId(423), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(423)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// StandardParallel_1 and StandardParallel_2 are independent properties with separate
      /// DispIds; setting one does not pass the other.
      /// </summary>
      [System.Runtime.InteropServices.DispId(424)]
      double StandardParallel_1
      {
        [System.Runtime.InteropServices.DispId(424), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(424)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(425)]
      double StandardParallel_2
      {
        [System.Runtime.InteropServices.DispId(425), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(425)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(426)]
      double PseudoStandardParallel_1
      {
        [System.Runtime.InteropServices.DispId(426), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(426)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// Zone is the only integer among the settable parameters. Its setter lists DispId before
      /// InternalCall, which changes nothing because attribute order has no effect.
      /// </summary>
      [System.Runtime.InteropServices.DispId(427)]
      int Zone
      {
        [System.Runtime.InteropServices.DispId(427), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [System.Runtime.InteropServices.DispId(427), 
        MethodImplAttribute(MethodImplOptions.InternalCall)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// A double with the same get and set pattern as CentralMeridian; every write is an immediate
      /// call into the native object rather than a cached field.
      /// </summary>
      [System.Runtime.InteropServices.DispId(428)]
      double ScaleFactor
      {
        [System.Runtime.InteropServices.DispId(428), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(428)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(429)]
      double LongitudeOfCenter
      {
        [System.Runtime.InteropServices.DispId(429), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(429)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// The getter's attributes are split over two lines but carry the same DispId 430 and
      /// InternalCall as the setter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(430)]
      double LatitudeOfCenter
      {
        [System.Runtime.InteropServices.DispId(430), 
        MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(430)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(431)]
      double Azimuth
      {
        [System.Runtime.InteropServices.DispId(431), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(431)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// The four point properties that follow (DispIds 432 to 435) are each set and read on their
      /// own. Changing a longitude does not touch the matching latitude from the managed side.
      /// </summary>
      [System.Runtime.InteropServices.DispId(432)]
      double LongitudeOfPoint_1
      {
        [System.Runtime.InteropServices.DispId(432), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(432)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(433)]
      double LatitudeOfPoint_1
      {
        [System.Runtime.InteropServices.DispId(433), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(433)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(434)]
      double LongitudeOfPoint_2
      {
        [System.Runtime.InteropServices.DispId(434), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(434)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(435)]
      double LatitudeOfPoint_2
      {
        [System.Runtime.InteropServices.DispId(435), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(435)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// XScale and YScale are separate read-write doubles at DispIds 436 and 437, each following
      /// the same getter and setter pattern.
      /// </summary>
      [System.Runtime.InteropServices.DispId(436)]
      double XScale
      {
        [System.Runtime.InteropServices.DispId(436), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(436)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      [System.Runtime.InteropServices.DispId(437)]
      double YScale
      {
        [System.Runtime.InteropServices.DispId(437), 
        MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(437)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
      
      /// <summary>
      /// As the last member, it occupies the final vtable slots of this interface. A member
      /// appended after it leaves existing slots intact, while one inserted earlier would shift
      /// every slot below it.
      /// </summary>
      [System.Runtime.InteropServices.DispId(438)]
      double XYPlaneRotation
      {
        [System.Runtime.InteropServices.DispId(438), MethodImplAttribute(MethodImplOptions.InternalCall)]
       get;
       
       [MethodImplAttribute(MethodImplOptions.InternalCall), 
        System.Runtime.InteropServices.DispId(438)]
       [param : System.Runtime.InteropServices.In]
       set;
      }
   }
}
