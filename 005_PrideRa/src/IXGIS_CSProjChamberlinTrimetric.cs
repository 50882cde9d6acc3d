/*
 * Declares the COM contract through which managed code drives a projection object implemented
 * outside managed code. Callers read its identity and text forms, initialize it through Create_,
 * convert points with the Project and Unproject members in two and three dimensions, query its
 * capability flags and validity area, and read or write its numeric parameters. The interface has
 * no managed body: every accessor and method is marked InternalCall, so the runtime forwards each
 * call across the COM boundary. All state, including every parameter set here, is held by the
 * unmanaged object. Strings cross as BSTRs, and point and extent values cross as interface
 * pointers.
 */
namespace PrideRa
{
    /// <summary>
    /// ComImport means the runtime never builds a managed implementation. Instances come from COM
    /// and are wrapped in a runtime callable wrapper. The Guid is the interface identifier used by
    /// QueryInterface when such a wrapper is cast to this type, so it must match the unmanaged
    /// declaration exactly or the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4410EF52-EB9E-4F2C-BB13-2D059117D374")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IXGIS_CSProjChamberlinTrimetric : IXBaseObject
    {
        /// <summary>
        /// Because no InterfaceType attribute is given, the interface is treated as dual, so the
        /// declaration order below fixes each member's vtable slot. Reordering, inserting or
        /// removing members without the same change on the unmanaged side sends early-bound calls
        /// to the wrong function. The DispId numbers are separate and are used only by late-bound
        /// IDispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj
        {
            // The TypeLibFunc flags on this getter and on AttachDelphiObj are type-library
            // metadata for tools, and they do not change how the call is marshaled.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(100000301)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            get;
        }

        /// <summary>
        /// Both arguments are input only. In a COM interface method, bool marshals by default as
        /// VARIANT_BOOL, so the callee receives -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);

        /// <summary>
        /// The result comes back as a BSTR. The marshaler copies the text into a new managed string
        /// and frees the unmanaged buffer, so the caller never holds native memory for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are both read-only integers with no setter. The only member in this
        /// interface that takes an EPSG-named integer is Create_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(302)]
            get;
        }

        [System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(303)]
            get;
        }

        /// <summary>
        /// WKT is marshaled like Description. Create_ takes a string of the same name, so text
        /// moves in both directions as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The string is copied into a fresh BSTR for the duration of the call and freed by the
        /// marshaler afterwards, so the callee must copy it to keep it. A null C# string arrives as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// Unlike Project3D, the point is passed by reference with both In and Out. The caller's
        /// variable is sent as an interface pointer and, after the call, holds whatever pointer the
        /// callee writes back, which may be the original object or another one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// This mirrors Project3D_Ref for the opposite direction, with the same by-reference
        /// contract and no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Project returns its result instead of rewriting the caller's variable. No member uses
        /// PreserveSig, so a failing HRESULT from this or any other call here is thrown as a
        /// COMException or a mapped exception rather than being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Project([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Unproject has the same value-returning shape as Project. If the callee hands back a null
        /// interface pointer, the caller receives null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Unproject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// Project3D is the three-dimensional counterpart of Project. Use this form when the
        /// caller's variable must stay bound to its original object, and the Ref form when the
        /// variable itself may be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Project3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// Unproject3D is the inverse-direction counterpart of Project3D, returning a new
        /// XGIS_Point3D reference rather than updating the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// The flags from here through IsGrid are read-only, and each read is a separate call into
        /// the unmanaged object. The VARIANT_BOOL result is converted to a C# bool on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(409)]
            get;
        }

        /// <summary>
        /// IsEllipsoid and IsSpheroid are independent members, so nothing on this side enforces any
        /// relation between the two values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(410)]
            get;
        }

        [System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(411)]
            get;
        }

        /// <summary>
        /// IsGrid is the last of the four read-only flags before the validity members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        bool IsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(412)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. That wrapper
        /// holds a COM reference until it is collected or released through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ValidityOrigin is returned the same way as ValidityExtent, but typed as the
        /// two-dimensional XGIS_Point that Project and Unproject use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Description_ is a second read-only string with its own DispId 415, separate from
        /// Description at 301. Late-bound callers therefore reach the two by different numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        string Description_
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Error is read through an ordinary call. Its value is whatever the unmanaged object holds
        /// at the moment of reading, and nothing is recorded on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        int Error
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(416)]
            get;
        }

        /// <summary>
        /// The parameter properties from here to the end are read-write. Each getter and setter
        /// share one DispId, which COM treats as the get and put halves of a single property, so a
        /// late-bound caller addresses both by the same number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            get;
            // The In attribute marks the value as input only. A double crosses by value, so a
            // setter never writes back into the caller's variable.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Each assignment is its own cross-boundary call, so setting several parameters costs one
        /// call each, and the object receives them one at a time in program order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// FalseEasting and FalseNorthing are separate properties, so updating both takes two
        /// calls. A Project call made between them runs against an object that has only the first
        /// change applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        double FalseEasting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 sit at consecutive DispIds 424 and 425.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// PseudoStandardParallel_1 at DispId 426 has no numbered partner in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Zone is the only integer among the parameters. Assigning a fractional value needs an
        /// explicit cast, which truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        int Zone
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// ScaleFactor is marshaled as a plain double. The managed side applies no range check, so
        /// any value, including zero or a negative, reaches the callee unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// LongitudeOfCenter and LatitudeOfCenter are members distinct from CentralMeridian and
        /// LatitudeOfOrigin, each with its own DispId. Setting one does not pass through the
        /// accessor of any other on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Azimuth is an ordinary read-write double like the parameters around it. No unit
        /// conversion happens in the marshaling, so the value arrives exactly as assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        double Azimuth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// LongitudeOfPoint_1 through LatitudeOfPoint_2 form two longitude and latitude pairs at
        /// DispIds 432 to 435. Each coordinate is a separate property, so defining one point takes
        /// two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// XScale and YScale are separate doubles, so unequal values can be set, and nothing on the
        /// managed side compares or checks them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        double XScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(437)]
        double YScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// XYPlaneRotation is the last member and holds the highest DispId, 438. As the final
        /// vtable slot, any member appended to the unmanaged interface belongs after it here, so
        /// that the earlier slots keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
