#pragma warning disable 1591

namespace PrideRa
{
    /// <summary>
    /// ComImport marks the interface as an existing COM type, and the Guid must equal the interface
    /// ID the native object answers to in QueryInterface, so it must not change. TypeLibType 4160
    /// is 0x1040, the FDispatchable and FDual flags, so the interface can be called through its
    /// vtable and also through IDispatch by DispId. Vtable calls use slot positions, so the members
    /// must keep their declared order. Moving, adding or removing one shifts every later slot, and
    /// calls then reach the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("892B0EAD-006B-4B26-8BA3-248F9AEC91BE")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjModifiedStererographicsForAlaska : PrideRa.IXBaseObject
    {

        /// <summary>
        /// Read-only 32-bit integer. Its DispId 100000301 lies far outside the 301 to 438 range the
        /// other members use. The getter carries TypeLibFunc 64, the FHidden flag, so type library
        /// browsers do not list it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj
        {
            // Each accessor repeats its property's DispId so that late-bound IDispatch calls reach
            // the same member as vtable calls. InternalCall means the runtime supplies the
            // implementation, so no body can be added here.
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes a 32-bit integer and a bool, both input-only. In a COM interface method the bool
        /// is marshaled by default as a VARIANT_BOOL, so true crosses as -1 and false as 0. Like
        /// DelphiObj, it is flagged hidden and has an ID in the 100000300 range. What happens to
        /// the two values is decided on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);

        /// <summary>
        /// Read-only string. BStr return marshaling turns the native BSTR into a managed string,
        /// and the interop layer frees the native copy, so the caller has nothing to release. It is
        /// a separate member from Description_, which has DispId 415.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description
        {
            // The MarshalAs on the return applies to the getter's result, not to a parameter, so
            // it must stay on the accessor and not move to the property.
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are read-only 32-bit integers with DispIds 302 and 303. Nothing in
        /// this interface links one to the other, so any relation between them comes from the
        /// native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispId(302)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispId(303)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only WKT text, marshaled from a BSTR the same way as Description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT
        {
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes an EPSG number and a WKT string, both input-only. The string is converted to a
        /// BSTR for the call and freed afterwards. This declaration does not show which argument
        /// the native object uses when both are given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The 3D point goes both ways as an interface pointer. The callee gets the caller's
        /// reference and can write back another one, so after the call the variable holds whatever
        /// the native side returned, whether or not it is the same object. Project3D differs: it
        /// leaves the argument variable unchanged and gives its result as the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Inverse of Project3D_Ref with the same ref marshaling. The caller's variable is
        /// overwritten by the reference the native side writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Takes a 2D point interface and returns another point interface. The argument is In only,
        /// so the caller's variable is never reassigned. Whether the result is a new object or the
        /// argument itself is decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Inverse of Project for 2D points, with the same marshaling: one interface pointer in,
        /// one returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// 3D form of Project, using XGIS_Point3D for both argument and result. Unlike
        /// Project3D_Ref, the argument variable is not rewritten.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// 3D form of Unproject, the counterpart of Project3D, with the same in-only argument and
        /// returned interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are read-only. As COM interface bools
        /// they arrive as VARIANT_BOOL values and are converted to managed bool, so any non-zero
        /// native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispId(409)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispId(410)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispId(411)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispId(412)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns an extent interface pointer. Each read of the property is a separate COM call,
        /// so code that uses the extent many times can keep the returned reference rather than
        /// reading it again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only 2D point interface, fetched through a new COM call on every read, as
        /// ValidityExtent is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A separate member from Description, with DispId 415 instead of 301. The two are separate
        /// calls, and nothing here says they return the same text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_
        {
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only 32-bit integer with DispId 416. This interface gives no way to set or clear it
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispId(416)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here to the end, each property has both get and set under one DispId. Through
        /// IDispatch the getter is a property-get and the setter a property-put on that ID. Doubles
        /// cross as plain 64-bit floating-point values with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispId(420)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The param-targeted In attribute marks the setter's implicit value argument as
            // input-only, so nothing is copied back to the caller after the put.
            [System.Runtime.InteropServices.DispId(420)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispId(421)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(421)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispId(422)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(422)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispId(423)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(423)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 are separate read/write doubles with
        /// consecutive DispIds 424 and 425. This declaration does not show whether setting one
        /// affects the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(424)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(424)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispId(425)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(425)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispId(426)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(426)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Zone is the only settable parameter typed as a 32-bit int instead of double, so it
        /// crosses as an integer in both get and put.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispId(427)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(427)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read/write double with DispId 428. Its range is not checked on the managed side; any
        /// limits are applied by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispId(428)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(428)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// LongitudeOfCenter and LatitudeOfCenter, DispIds 429 and 430, are separate members from
        /// CentralMeridian and LatitudeOfOrigin. Each pair is read and written through its own IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(429)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(429)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispId(430)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(430)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read/write double with DispId 431, marshaled in the same way as the other angle-like
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispId(431)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(431)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The four point parameters, DispIds 432 to 435, are separate doubles. Setting one
        /// longitude or latitude does not set its partner through this interface, so a caller sets
        /// each of them itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(432)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispId(433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(433)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(434)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispId(435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(435)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// XScale and YScale are independent read/write doubles with DispIds 436 and 437.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispId(436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(436)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispId(437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(437)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Last declared member, so it holds the final vtable slot of this interface. Any member
        /// added here must come after it so that earlier slots keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispId(438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter for the rotation value. Like the other setters, it passes a double in-only
            // under DispId 438.
            [System.Runtime.InteropServices.DispId(438)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
