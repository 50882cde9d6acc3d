#pragma warning disable 1591

namespace PrideRa
{

    /// <summary>
    /// When a COM object is cast to this interface, the runtime asks it for this Guid through
    /// QueryInterface, and a refusal surfaces as InvalidCastException. Changing the Guid breaks
    /// every such cast. There is no InterfaceType attribute, so the runtime treats the interface as
    /// dual. Vtable callers bind by declaration order and late-bound callers bind by DispId, so
    /// reordering members or renumbering ids silently redirects calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5910444-9103-46F1-954C-1D0D1CF922EE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSTransformPositionVector7Params : IXBaseObject
    {
        
        /// <summary>
        /// The getter carries the same DispId as the property, so late-bound and early-bound reads
        /// reach one member. With no setter, the value can only be read from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // InternalCall on a ComImport member tells the runtime that the COM object supplies
            // the body, so no managed implementation exists or may be added. The FHidden flag
            // keeps the accessor out of type-library browsers but does not block calls.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }

        /// <summary>
        /// Takes an int and a bool _own, both input only. In a COM interface a bool parameter is
        /// marshaled by default as a VARIANT_BOOL, so true crosses as -1 and false as 0. Like
        /// DelphiObj, it is hidden from type-library browsers but stays callable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Because the return is marked BStr, the marshaler copies the returned BSTR into a new
        /// .NET string and frees the unmanaged buffer. A null BSTR comes back as a null string, so
        /// callers should not assume a non-null result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            get;
        }

        /// <summary>
        /// Read-only int getter. Ints cross unchanged as 32-bit values, so no conversion or
        /// allocation happens on the way back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }

        /// <summary>
        /// Read-only int with DispId 303. It is read by the same mechanism as EPSG and is
        /// independent of it on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }

        /// <summary>
        /// Returned as a BSTR and copied into a new string on each read. Repeated reads therefore
        /// allocate repeatedly, and callers that need the value more than once should hold the
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            get;
        }

        /// <summary>
        /// Takes fifteen input arguments in this exact order: int _epsg, BStr _wkt, the ints
        /// _ellipsoid, _number and _area, then ten doubles _a through _j. Parameters travel by
        /// position, so swapping two doubles still compiles and sends each value to the wrong slot
        /// with no error. The runtime allocates a temporary BSTR for _wkt and frees it after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt, [System.Runtime.InteropServices.InAttribute()] int _ellipsoid, [System.Runtime.InteropServices.InAttribute()] int _number, [System.Runtime.InteropServices.InAttribute()] int _area, [System.Runtime.InteropServices.InAttribute()] double _a, [System.Runtime.InteropServices.InAttribute()] double _b, [System.Runtime.InteropServices.InAttribute()] double _c, [System.Runtime.InteropServices.InAttribute()] double _d, [System.Runtime.InteropServices.InAttribute()] double _e, [System.Runtime.InteropServices.InAttribute()] double _f, [System.Runtime.InteropServices.InAttribute()] double _g, [System.Runtime.InteropServices.InAttribute()] double _h, [System.Runtime.InteropServices.InAttribute()] double _i, [System.Runtime.InteropServices.InAttribute()] double _j);

        /// <summary>
        /// _coords goes in as a COM interface pointer, and the result comes back as a separate
        /// interface reference. Callers should not assume that the returned object is _coords, or
        /// that _coords is left unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ToWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Uses the same marshaling as ToWGS, with DispId 403. It takes and returns an XGIS_Point
        /// interface pointer rather than a struct, so no coordinate values are copied on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point FromWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// The three-dimensional form of ToWGS. It takes and returns XGIS_Point3D, so a 2D
        /// XGIS_Point cannot be passed here without converting it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D ToWGS3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// The 3D counterpart of FromWGS, with DispId 405. Its input and result are both
        /// XGIS_Point3D interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D FromWGS3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Read-only int with DispId 406. It sits after the conversion methods in the slot order,
        /// so inserting a member above it shifts its vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        int Method
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(406)]
            get;
        }

        /// <summary>
        /// Read-only int getter with DispId 407.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        int EllipsoidEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(407)]
            get;
        }

        /// <summary>
        /// Read-only int getter with DispId 408. Like the other getters in this block, it has no
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        int Number
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(408)]
            get;
        }

        /// <summary>
        /// Read-only int getter with DispId 409. It ends the run of int properties before the
        /// double-valued ones start.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        int AreaEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(409)]
            get;
        }

        /// <summary>
        /// This begins ten read-only double getters, A through J, with DispIds 410 to 419 in
        /// sequence. Doubles cross as 8-byte values with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        double A
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(410)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(411)]
        double B
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(412)]
        double C
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(412)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(413)]
        double D
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(414)]
        double E
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(414)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(415)]
        double F
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(415)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(416)]
        double G
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(416)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(417)]
        double H
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(417)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(418)]
        double I
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(418)]
            get;
        }

        /// <summary>
        /// Last member of the interface, so it occupies the final vtable slot. Any member added to
        /// this interface should go below it to keep the existing slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(419)]
        double J
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(419)]
            get;
        }
    }

    /// <summary>
    /// Has its own Guid, so an object must answer QueryInterface for this id before it can be cast
    /// to this interface. Its DispIds restart at 301, independently of the other interfaces here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("127C395E-782C-4590-ABE0-69BEDFCCD068")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSUnits : IXBaseObject
    {
        /// <summary>
        /// Declared directly in this interface, because members of a managed base interface are not
        /// folded into a ComImport interface's slot layout. This getter is therefore the first slot
        /// the runtime binds here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }
        
        /// <summary>
        /// Same signature, flags and DispId as in the other interfaces, and placed second so that
        /// its slot stays right after DelphiObj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            get;
        }

        /// <summary>
        /// Takes twelve inputs in positional order: int _epsg, BStr _wkt, then ten ints _subunit0
        /// through _subunit9. Every argument must be supplied, because C# gives none of them a
        /// default value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        void Create2_(
                [System.Runtime.InteropServices.InAttribute()] int _epsg, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string _wkt, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit0, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit1, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit2, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit3, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit4, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit5, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit6, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit7, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit8, 
                [System.Runtime.InteropServices.InAttribute()] 
                int _subunit9);

        /// <summary>
        /// Takes a double and returns a double, with no reference types involved. Nothing is
        /// allocated or freed while marshaling, so this is the cheapest call shape in the
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        double ToBase([System.Runtime.InteropServices.InAttribute()] double _value);

        /// <summary>
        /// Same shape as ToBase, with DispId 404. Each direction is a separate COM call, so
        /// converting a value and back costs two crossings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        double FromBase([System.Runtime.InteropServices.InAttribute()] double _value);

        /// <summary>
        /// Returns a new .NET string copied from the returned BSTR. _prec crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AsLinear([System.Runtime.InteropServices.InAttribute()] double _value, [System.Runtime.InteropServices.InAttribute()] bool _prec);

        /// <summary>
        /// Like AsLinear, but with a third input, _format, marshaled as a temporary BSTR that is
        /// freed after the call. Passing null sends a null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AsAreal(
                [System.Runtime.InteropServices.InAttribute()] double _value, 
                [System.Runtime.InteropServices.InAttribute()] bool _prec, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string _format);

        /// <summary>
        /// Same signature and marshaling as AsLinear, with DispId 409. It returns a fresh string on
        /// each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AsAngular([System.Runtime.InteropServices.InAttribute()] double _value, [System.Runtime.InteropServices.InAttribute()] bool _prec);

        /// <summary>
        /// Read-only string, copied from a BSTR on each access. A null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        string Symbol
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(411)]
            get;
        }

        /// <summary>
        /// Read-only double getter with DispId 413. It is the last member, so its vtable slot
        /// follows Symbol.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        double Factor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(413)]
            get;
        }
    }

    /// <summary>
    /// Has its own Guid and DispIds starting at 301. Apart from the two shared members, every
    /// member here is a plain method, with no properties.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C84BA55C-08BC-4212-A29E-C56E64B2AF99")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSUnitsList : IXBaseObject
    {
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reported by the COM object surfaces
        /// as a COMException, because no PreserveSig is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void Init();

        /// <summary>
        /// Returns void. Failures are reported through the returned HRESULT, which the runtime
        /// turns into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void Clear();

        /// <summary>
        /// Declared as a method, not a property, so callers write Count(), and each call crosses
        /// into COM. Hold the result instead of calling it inside a loop condition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int Count();

        /// <summary>
        /// Takes int _epsg, a BStr _wkt and an int _master, in that order. _wkt is copied into a
        /// temporary BSTR for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void AddAlias(
                [System.Runtime.InteropServices.InAttribute()] int _epsg, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string _wkt, 
                [System.Runtime.InteropServices.InAttribute()] int _master);

        /// <summary>
        /// Takes two ints, _epsg and _master. Unlike AddAlias, no string crosses, so nothing is
        /// allocated during marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        void Alias([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] int _master);
    }

    /// <summary>
    /// Has its own Guid. It repeats the Description, EPSG, MasterEPSG and WKT getters of the other
    /// coordinate-system interfaces with the same DispIds, but a cast between the interfaces still
    /// requires its own QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FEFA8A06-F402-4579-A276-4FD1DD44761D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSUnknownCoordinateSystem : IXBaseObject
    {
        /// <summary>
        /// Declared first here, so it is the first vtable slot of this interface. IXBaseObject
        /// contributes no slots to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }
        
        /// <summary>
        /// Hidden helper with the same signature and DispId as in the other interfaces. Keep it
        /// second to preserve the slot layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Read-only BSTR getter with DispId 301. Each read allocates a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            get;
        }

        /// <summary>
        /// Read-only int getter with DispId 302.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            get;
        }

        /// <summary>
        /// Read-only int getter with DispId 303.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            get;
        }

        /// <summary>
        /// Read-only BSTR getter with DispId 304. Compare it with FullWKT and PrettyWKT below,
        /// which are separate members with their own ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        string WKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            get;
        }

        /// <summary>
        /// Takes and returns an XGIS_Point interface pointer. As with the other conversions,
        /// callers should not assume the result is the same object as _coords.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ToGeocs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// The 3D form of ToGeocs. It requires an XGIS_Point3D and returns one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D ToGeocs3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Declared after the two ToGeocs members. The order of declarations, not the pairing by
        /// name, fixes the slot each call uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point FromGeocs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Takes and returns an XGIS_Point3D, with DispId 404.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(404)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D FromGeocs3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Unlike ToWGS3D, this returns nothing. _coords is a ref marked In and Out, so the
        /// caller's variable goes in and, after the call, holds whatever interface pointer the COM
        /// object wrote back, which may be a different object. The caller must pass an assignable
        /// variable, not an expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(405)]
        void ToWGS3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Uses the same in-and-out ref marshaling as ToWGS3D_Ref. Read the result from the
        /// caller's variable after the call, because the method itself returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        void FromWGS3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Takes and returns an XGIS_Extent interface pointer. Here the From member is declared
        /// before the To member, the reverse of the point methods, and that order must be kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Extent ExtentFromWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Extent _extent);

        /// <summary>
        /// Uses the same marshaling as ExtentFromWGS, with DispId 408.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Extent ExtentToWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Extent _extent);

        /// <summary>
        /// The DispId jumps to 416 here. Late-bound callers use these numbers, while vtable callers
        /// rely only on position, so both must stay as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ToWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// Returns a new XGIS_Point3D reference. Contrast it with ToWGS3D_Ref, which writes through
        /// the caller's variable instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(417)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D ToWGS3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Takes and returns an XGIS_Point with DispId 418.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point FromWGS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

        /// <summary>
        /// The 3D counterpart of FromWGS, with DispId 419.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(419)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D FromWGS3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

        /// <summary>
        /// Takes only _path, marshaled as a temporary BSTR. Any file error is reported back as an
        /// HRESULT, and the runtime raises it as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        void SaveAsWKTFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);

        /// <summary>
        /// Same shape as SaveAsWKTFile, with DispId 423.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        void SaveAsPrettyWKTFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);

        /// <summary>
        /// Read-only BSTR getter with DispId 424. It is distinct from WKT, which uses DispId 304.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        string FullWKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(424)]
            get;
        }

        /// <summary>
        /// Read-only BSTR getter with DispId 425. It is the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        string PrettyWKT
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(425)]
            get;
        }
    }

    /// <summary>
    /// Has its own Guid and DispIds from 301. Unlike the coordinate-system interfaces, it has no
    /// Description, EPSG or WKT members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A2774648-95D1-475E-911E-DC371EB56DF5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_ComputeGCP : IXBaseObject
    {
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);

        /// <summary>
        /// Takes no arguments and returns void, with DispId 301.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void Clear();

        /// <summary>
        /// _src and _dst go in as XGIS_Point interface pointers. _uid is a ref int, so the caller
        /// must pass an assigned int variable, not a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void AddPoint(
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                PrideRa.XGIS_Point _src, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                PrideRa.XGIS_Point _dst, 
                [System.Runtime.InteropServices.InAttribute()] 
                ref int _uid);

        /// <summary>
        /// Takes one XGIS_Point, _ptg, and returns a new XGIS_Point reference, with DispId 304.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ComputeFwd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _ptg);

        /// <summary>
        /// Uses the same signature and marshaling as ComputeFwd, with DispId 305.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ComputeRev([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _ptg);

        /// <summary>
        /// Read-only int getter with DispId 306.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        int Error
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(306)]
            get;
        }

        /// <summary>
        /// Read-only double getter with DispId 307. It is the last member of the interface and of
        /// this namespace block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        double RMS
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(307)]
            get;
        }
    }
}
