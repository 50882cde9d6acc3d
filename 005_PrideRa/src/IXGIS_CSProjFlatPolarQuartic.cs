/*
 * Exposes an unmanaged COM object to managed code as a dual interface whose members have no
 * managed bodies. The runtime forwards every call, either through the vtable in declaration order
 * for early-bound callers or through IDispatch by DispId for late-bound ones. Strings cross as
 * BSTRs and booleans as VARIANT_BOOL, while XGIS_Point, XGIS_Point3D and XGIS_Extent values cross
 * as interface pointers. Because no member sets PreserveSig, a failing HRESULT from any call is
 * raised as a managed exception rather than returned. Warning CS1591 is silenced only for this
 * declaration and restored after the namespace.
 */
#pragma warning disable 1591

namespace PrideRa
{
    /// <summary>
    /// ComImport means an instance comes from casting a COM object, and the cast works only if that
    /// object answers QueryInterface for this Guid. TypeLibType 4160 is the sum of the
    /// TypeLibTypeFlags values FDual (64) and FDispatchable (4096). With no InterfaceType attribute
    /// the interface is treated as dual, so declaration order fixes each member's vtable slot.
    /// Reordering, inserting or removing a member here shifts every later slot and sends
    /// early-bound calls to the wrong COM method. Slots are laid out from the members declared in
    /// this interface, not from those of IXBaseObject.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((global::System.Int16)(4160)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E1BE7EEF-4B68-4C15-A87C-26E0985084A8")]
    public  interface IXGIS_CSProjFlatPolarQuartic : IXBaseObject
    {
        /// <summary>
        /// The property and its getter share DispId 100000301, so a late-bound call reaches the
        /// same entry either way. The value lies well outside the 301 to 438 range that the other
        /// members use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides the accessor from
            // type-library browsers but still leaves it callable.
            [global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
        	[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Int16)(64)))]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        /// <summary>
        /// Takes an int and a bool and returns nothing. With no MarshalAs override, the bool
        /// crosses as a VARIANT_BOOL, where true is -1 and false is 0, which is the default for COM
        /// interface parameters. Like DelphiObj it is hidden, and its DispId follows that
        /// property's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Int16)(64)))]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([global::System.Runtime.InteropServices.In] int _obj, [global::System.Runtime.InteropServices.In] bool _own);
        
        /// <summary>
        /// Description and Description_ (DispId 415) are separate members with separate dispatch
        /// ids, so the two names reach different entries. Neither has a setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        global::System.String Description
        {
            // The BStr return attribute makes the marshaler copy the returned BSTR into a
            // System.String and free the native string, so the caller holds only the managed copy.
            [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        	get;
        
        }
        
        /// <summary>
        /// EPSG is read-only, so it cannot be assigned through this interface. Of the members here,
        /// Create_ is the one that takes an _epsg argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        int EPSG
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        /// <summary>
        /// Each read of a property like MasterEPSG is a separate call into the COM object. Code
        /// that reads it repeatedly, for example inside a loop, pays that cost on every read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        int MasterEPSG
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        /// <summary>
        /// WKT is read-only here. Text enters the object through the _wkt argument of Create_, not
        /// through this property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        global::System.String WKT
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        	get;
        
        }
        
        /// <summary>
        /// Both arguments are In-only, so nothing flows back through them. The marshaler builds a
        /// temporary BSTR from _wkt for the duration of the call and releases it afterwards. If the
        /// COM side fails, the exception prevents any later statement in the caller from running.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(401)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([global::System.Runtime.InteropServices.In] int _epsg, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String _wkt);
        
        /// <summary>
        /// The point crosses by ref as an In/Out interface pointer. The COM method receives the
        /// caller's object and may return a different pointer. After the call the variable holds
        /// whatever reference came back, so other references to the original object are not
        /// guaranteed to see the result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(403)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Shares the in/out contract of Project3D_Ref. Callers should reread their variable after
        /// the call rather than rely on the object they passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(404)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// The argument is In only and the result arrives through a separate returned pointer, so
        /// unlike the _Ref forms the caller's variable is never replaced. Whether the returned
        /// object is the same one passed in depends on the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(405)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Unproject mirrors Project's signature. If either call fails, the runtime throws before
        /// assigning a result, so a caller never receives a partial point.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(406)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Same point type as Project3D_Ref, but this form returns the result. Use it when the
        /// caller's variable must keep referring to the input object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(407)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// This is the returning counterpart to Unproject3D_Ref, with the input passed In only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(408)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// IsRevertible and the three flags after it are read-only VARIANT_BOOL values converted to
        /// System.Boolean. No member here sets them, so any change in their values comes from the
        /// COM object itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(409)]
        bool IsRevertible
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(409)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(410)]
        bool IsEllipsoid
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(410)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(411)]
        bool IsSpheroid
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(411)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(412)]
        bool IsGrid
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(412)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        /// <summary>
        /// ValidityExtent and ValidityOrigin return interface pointers wrapped by the runtime.
        /// Reference equality between two reads holds only when the COM side returns the same
        /// object both times.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(413)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        	get;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(414)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        	get;
        
        }
        
        /// <summary>
        /// Description_ sits among the status members at 415, away from Description at 301. Code
        /// that switches between the two names therefore reaches a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(415)]
        global::System.String Description_
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(415)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        	get;
        
        }
        
        /// <summary>
        /// Error is a read-only int that no member of this interface writes or clears. Its value
        /// comes entirely from the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(416)]
        int Error
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(416)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        }
        
        /// <summary>
        /// From here to the end, every property has both a getter and a setter under one DispId.
        /// IDispatch tells them apart by invoke kind, property get versus property put. In the
        /// vtable, each getter takes the slot just before its setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(420)]
        double CentralMeridian
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(420)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	// [param: In] sends the double by value only, so the setter cannot alter the caller's
        	// variable. No managed code checks the range before the COM object receives it.
        	[global::System.Runtime.InteropServices.DispIdAttribute(420)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// Setting several of these parameters costs one COM call per property, and each call can
        /// fail and throw on its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(421)]
        double LatitudeOfOrigin
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(421)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(421)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(422)]
        double FalseEasting
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(422)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(422)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(423)]
        double FalseNorthing
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(423)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(423)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// StandardParallel_1 and StandardParallel_2 are set independently. Between the two
        /// assignments, the COM object holds one new value and one old one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(424)]
        double StandardParallel_1
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(424)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(424)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(425)]
        double StandardParallel_2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(425)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(425)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(426)]
        double PseudoStandardParallel_1
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(426)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(426)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// Zone is the only int among the settable parameters; the others are doubles. Assigning a
        /// fractional value here needs an explicit cast, which truncates, so 3.7 becomes 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(427)]
        int Zone
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(427)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(427)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// No managed code stands between the caller and the COM object, so NaN and infinities
        /// reach the setter unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(428)]
        double ScaleFactor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(428)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(428)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(429)]
        double LongitudeOfCenter
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(429)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(429)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(430)]
        double LatitudeOfCenter
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(430)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(430)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(431)]
        double Azimuth
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(431)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(431)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// The two point pairs, DispIds 432 to 435, are four separate setters. Moving both points
        /// takes four calls, and the COM object sees each intermediate combination in turn.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(432)]
        double LongitudeOfPoint_1
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(432)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(432)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(433)]
        double LatitudeOfPoint_1
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(433)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(433)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(434)]
        double LongitudeOfPoint_2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(434)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(434)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(435)]
        double LatitudeOfPoint_2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(435)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(435)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// XScale and YScale are independent setters like the others. Scaling both axes therefore
        /// takes two calls, with one axis updated before the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(436)]
        double XScale
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(436)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(436)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(437)]
        double YScale
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(437)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(437)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }
        
        /// <summary>
        /// XYPlaneRotation's setter is the last declared slot. Any member inserted above it would
        /// shift its slot and every slot between.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(438)]
        double XYPlaneRotation
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(438)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	get;
        
        	[global::System.Runtime.InteropServices.DispIdAttribute(438)]
        	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        	[param: global::System.Runtime.InteropServices.In]
        	set;
        
        }

    }
}
#pragma warning restore 1591
