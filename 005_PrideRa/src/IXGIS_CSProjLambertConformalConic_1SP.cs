/*
 * Declares a COM-imported interface that lets managed code reach an unmanaged object. Read-only
 * properties report identifiers, text, flags and status. Four pairs of methods convert XGIS_Point
 * and XGIS_Point3D values forward and back. A run of double and int properties can be both read
 * and written. Every member is marked InternalCall and has no managed body, so the runtime sends
 * each call to the COM object behind the interface, marshalling strings as BSTR and point and
 * extent values as interface pointers. Warning 1591 is turned off here and restored after the
 * namespace, so the undocumented public members raise no missing XML comment warnings.
 */
#pragma warning disable 1591

namespace PrideRa
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the type is only described here and defined in COM. Instances come from
    /// casting a COM object to this interface, never from a managed class. The Guid below must
    /// match an interface ID that the object accepts in QueryInterface; otherwise the cast throws
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("7BC57D43-8048-4502-9E57-AB94ACA61AF1")]
    public interface IXGIS_CSProjLambertConformalConic_1SP : IXBaseObject
    {
        /// <summary>
        /// This is a read-only int taken straight from the COM object. Its DispId, 100000301, sits
        /// next to AttachDelphiObj at 100000302, apart from the 300 and 400 ranges used by the
        /// other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both arguments are In and passed by value, so nothing is copied back to the caller. The
        /// bool follows the default COM interface rule and crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Because of the BStr return marshalling, the COM side allocates the string, and the
        /// interop layer copies it into a managed string and then frees the BSTR. If the object
        /// returns a null BSTR, the caller gets null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// No setter is declared, so managed code cannot assign this value directly. Each read is a
        /// fresh call into the COM object rather than a cached field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a separate read-only int under its own DispId, 303, and is read with its own
        /// call independent of EPSG. As with EPSG, nothing on the managed side keeps the two values
        /// in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The string is returned as a BSTR, the same way as Description: the COM allocation is
        /// copied and then released by the interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This method takes an int and a BSTR string, both In only. A null managed string is
        /// passed as a null BSTR, and an empty string as a zero-length BSTR. A failing HRESULT from
        /// the object is thrown back to the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// The parameter is ref with both In and Out, so the interface pointer is marshalled both
        /// ways. After the call, _coords may refer to an object other than the one passed in, so
        /// callers must read the result from their variable, not from an old copy of the reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// This mirrors Project3D_Ref in the other direction, with the same two-way marshalling.
        /// The caller's variable can be replaced by the pointer the COM side writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The argument is In only, so the caller's variable is never reassigned. The result comes
        /// back as a separate interface reference, unlike Project3D_Ref, which returns its result
        /// through its ref argument. A null pointer from the COM side arrives as null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// This is the reverse of Project for two-dimensional points. It keeps the same In-only
        /// argument and returns its result through the return value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// This is the value-returning three-dimensional form, a counterpart to Project3D_Ref. The
        /// argument stays untouched on the managed side, and the result arrives through the return
        /// value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// This is the value-returning counterpart of Unproject3D_Ref. Choose this form when the
        /// caller's reference must stay unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The bool getter uses the default COM marshalling, a VARIANT_BOOL, so the native value is
        /// turned into true or false at the interop boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This read-only flag is fetched with its own call under DispId 410. Nothing shown here
        /// ties its value to IsSpheroid or IsGrid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a read-only flag under DispId 411, marshalled the same way as IsRevertible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a read-only flag under DispId 412. Like the other Is properties, it has no
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The extent is returned as an interface pointer, not copied as a struct, so the caller
        /// holds a reference to a COM object. A null pointer from the native side arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The point is returned as an interface reference, the same way as ValidityExtent. A null
        /// pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a distinct member from Description, with its own DispId 415 and vtable slot. On
        /// the managed side, neither one reads through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        string Description_
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This read-only int comes straight from the COM object. Reading it makes no change on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This double is both readable and writable. Its getter and setter share DispId 420, and
        /// late-bound callers tell them apart by the property-get versus property-put invocation
        /// kind. DispIds 420 through 438 cover nineteen properties of this form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The [param: In] marks the value as input only. The 8-byte double is passed by value,
            // nothing comes back, and the managed side does no range check before the call.
            [System.Runtime.InteropServices.DispIdAttribute(420)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 421 for both accessors. Its getter and setter take
        /// two vtable slots in the order the accessors are declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value is passed In by value. If the COM side returns a failing HRESULT, the
            // setter throws, as all members here do.
            [System.Runtime.InteropServices.DispIdAttribute(421)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 422. Assigning it is a live call into the COM object,
        /// not a managed field write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(422)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 423 and is marshalled the same way as FalseEasting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(423)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 424. Its getter and setter are separate COM calls, so
        /// a value read right after a set comes from whatever the object reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 425, is independent of StandardParallel_1 on the
        /// managed side, and is passed the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 426 and follows the same In-only setter pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(426)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the only int in the read-write block: a 32-bit value passed by value under
        /// DispId 427, where the neighbouring members are doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The int is passed In by value. The managed side checks neither sign nor range before
            // the call.
            [System.Runtime.InteropServices.DispIdAttribute(427)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 428. A set crosses to the COM object on each
        /// assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(428)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 429, with its getter and setter in consecutive slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(429)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 430 and is marshalled the same way as
        /// LongitudeOfCenter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(430)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 431. The value passes through unchanged, with no
        /// conversion at the interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(431)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// DispIds 432 through 435 form two longitude and latitude pairs, each one a separate
        /// read-write double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the latitude half of the first pair, DispId 433. Setting it does not touch
        /// LongitudeOfPoint_1 on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the longitude half of the second pair, DispId 434.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is the latitude half of the second pair, DispId 435, and the last of the four point
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 436 and is paired by name with YScale. Each one is
        /// set through its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 437 and follows the same In-only setter pattern as
        /// XScale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This read-write double uses DispId 438, the highest DispId in the interface, and it
        /// occupies the last two vtable slots. Any member added after it takes the slots that
        /// follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}

#pragma warning restore 1591
