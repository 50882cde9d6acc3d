/*
 * Declares a dual COM interface through which managed code reaches a native Euler projection
 * object. Every member is a runtime-provided stub, so each call crosses into the COM object and
 * comes back through interop marshaling, and no state is kept on the managed side. Create_ takes a
 * master EPSG code and a WKT string. The getter-only properties report codes, text and flags held
 * by the native object, and the paired get/set properties expose individual projection parameters.
 * Project, Unproject and their 3D forms return a new point object, while the _Ref forms pass the
 * caller's reference in and out, so the variable may come back holding a different wrapper.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// ComImport marks the interface as defined by the COM type rather than by managed code. The
    /// GUID must match that interface's IID, or QueryInterface on the native object fails and a
    /// cast to this type throws InvalidCastException. Because the interface is dual, callers can
    /// bind early through the vtable, whose slots follow the declaration order below, or late
    /// through IDispatch by DispId. Reordering members breaks early binding, and renumbering
    /// DispIds breaks late binding. .NET does not place the inherited IXBaseObject members in this
    /// vtable, so only the members declared here define its slots.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("8798AFD8-4928-488A-B1A5-29D8CB65141F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjEuler : PrideRa.IXBaseObject {
        
        /// <summary>
        /// Object reference in LorlaRel Developer Kernel.
        /// </summary>
        [DispIdAttribute(100000301)]
        int DelphiObj {
            // The getter carries the same DispId as its property, so IDispatch and vtable callers
            // reach the same member. I4 marshaling fixes the value at four bytes in both 32-bit
            // and 64-bit processes. FHidden keeps the member out of type-library browsing without
            // disabling it.
            [DispIdAttribute(100000301)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Attach Delphi object.
        /// </summary>
        /// <param name="_obj">
        /// Delphi Object</param>
        /// <param name="_own">
        /// If True object will be released by COM interface upon exit</param>
        [DispIdAttribute(100000302)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachDelphiObj(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.I4)] int _obj, 
                    [InAttribute()] bool _own);
        
        /// <summary>
        /// Preferred projection name.
        /// </summary>
        [DispIdAttribute(301)]
        string Description {
            // The string returns as a BSTR, which the marshaler copies into a managed string, so
            // the result stays valid after the native object is gone. DispId 301 differs from
            // Description_ at 415, so late-bound callers choose between the two by number.
            [DispIdAttribute(301)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// EPSG code.
        /// </summary>
        [DispIdAttribute(302)]
        int EPSG {
            // EPSG has only a getter, so a projection's code can be read back from the native
            // object but not assigned through this interface. Create_ is the member that takes an
            // EPSG value as input.
            [DispIdAttribute(302)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// EPSG code of master coordinate system.
        /// </summary>
        [DispIdAttribute(303)]
        int MasterEPSG {
            // MasterEPSG is also getter-only and, like EPSG, is marshaled as a 32-bit integer, so
            // a code outside the Int32 range cannot pass through it.
            [DispIdAttribute(303)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// WKT parameters used for fetching custom Euler projection.
        /// </summary>
        [DispIdAttribute(304)]
        string WKT {
            // WKT returns the parameter text as a BSTR copied into a managed string. It has no
            // setter, so new WKT text reaches the native object only through the _wkt argument of
            // Create_.
            [DispIdAttribute(304)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Create Euler projection.
        /// </summary>
        /// <param name="_epsg">
        /// master EPSG parameter</param>
        /// <param name="_wkt">
        /// WKT parameters</param>
        [DispIdAttribute(401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create_(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.I4)] int _epsg, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Project 3D point when independent Z coordinate is required.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates; for elevations Z is returned unchanged</param>
        [DispIdAttribute(403)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Project3D_Ref(
                    [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject 3D point when independent Z coordinate is required.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates; for elevations Z is returned unchanged</param>
        [DispIdAttribute(404)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unproject3D_Ref(
                    [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Project 2D point.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates</param>
        /// <returns>
        /// Point</returns>
        [DispIdAttribute(405)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PrideRa.XGIS_Point Project(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Unproject 2D point.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates</param>
        /// <returns>
        /// Point</returns>
        [DispIdAttribute(406)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PrideRa.XGIS_Point Unproject(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Project 3D point.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates; for elevations Z is returned unchanged</param>
        /// <returns>
        /// Point</returns>
        [DispIdAttribute(407)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PrideRa.XGIS_Point3D Project3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Unproject 3D point.
        /// </summary>
        /// <param name="_coords">
        /// point coordinates; for elevations Z is returned unchanged</param>
        /// <returns>
        /// Point</returns>
        [DispIdAttribute(408)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PrideRa.XGIS_Point3D Unproject3D(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Check if the projection is revertible.
        /// </summary>
        [DispIdAttribute(409)]
        bool IsRevertible {
            // The flag getters here and below carry no MarshalAs, so COM interop uses its default
            // VARIANT_BOOL, in which the native side reports true as -1 and false as 0. They are
            // getter-only and report whatever state the native object holds.
            [DispIdAttribute(409)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Check if the projection is ellipsoid.
        /// </summary>
        [DispIdAttribute(410)]
        bool IsEllipsoid {
            // IsEllipsoid and IsSpheroid have separate DispIds, 410 and 411, and are separate
            // native calls, so reading both costs two interop round trips. Nothing in this
            // interface makes one the negation of the other.
            [DispIdAttribute(410)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Check if the projection is spheroid.
        /// </summary>
        [DispIdAttribute(411)]
        bool IsSpheroid {
            // Each access is a fresh interop call with no managed cache. If the native object
            // changes its state after Create_ or a parameter setter runs, the next read shows that
            // change.
            [DispIdAttribute(411)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Check if the projection is using grid shift.
        /// </summary>
        [DispIdAttribute(412)]
        bool IsGrid {
            // IsGrid follows the same VARIANT_BOOL pattern and is the last of the four flag
            // getters, numbered 409 through 412.
            [DispIdAttribute(412)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Validity extent.
        /// </summary>
        [DispIdAttribute(413)]
        PrideRa.XGIS_Extent ValidityExtent {
            // ValidityExtent is marshaled as an interface pointer, so the caller receives a
            // runtime callable wrapper around a native extent object rather than a managed copy.
            // The object lives as long as that wrapper, and Marshal.ReleaseComObject can release
            // it early.
            [DispIdAttribute(413)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Validity origin.
        /// </summary>
        [DispIdAttribute(414)]
        PrideRa.XGIS_Point ValidityOrigin {
            // ValidityOrigin returns a point through the same interface marshaling. It uses the
            // XGIS_Point type that Project and Unproject accept and return, so it can be passed
            // straight into those methods.
            [DispIdAttribute(414)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Projection name.
        /// </summary>
        [DispIdAttribute(415)]
        string Description_ {
            // Description_ at DispId 415 is a different member from Description at 301, despite
            // the near-identical names. A late-bound call that picks the wrong one returns the
            // other string.
            [DispIdAttribute(415)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Error in numbers.
        /// </summary>
        [DispIdAttribute(416)]
        int Error {
            // Error is read as a 32-bit integer and has no setter. None of the projection method
            // signatures carries an error value, so this getter is the only error number this
            // interface exposes.
            [DispIdAttribute(416)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Central meridian.
        /// </summary>
        [DispIdAttribute(420)]
        double CentralMeridian {
            // The getter and setter share DispId 420 because IDispatch tells a property get from a
            // property put by invoke flags, not by number.
            [DispIdAttribute(420)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The value passes one way only. It is marked In and marshaled as an 8-byte R8 double,
            // and the interface applies no range check, so any double, including NaN or infinity,
            // reaches the native object as given.
            [DispIdAttribute(420)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Latitude of origin.
        /// </summary>
        [DispIdAttribute(421)]
        double LatitudeOfOrigin {
            // LatitudeOfOrigin follows the same get/put pattern under DispId 421. No unit is
            // stated for it; among these parameters, only Azimuth's summary names one.
            [DispIdAttribute(421)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Each setter is its own interop call, so assigning several parameters costs one round
            // trip per property. A caller that sets five values makes five crossings into the
            // native object.
            [DispIdAttribute(421)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// False Easting.
        /// </summary>
        [DispIdAttribute(422)]
        double FalseEasting {
            // FalseEasting is a plain R8 double with one DispId for both accessors. Setting it and
            // then reading it back takes two calls, one put and one get.
            [DispIdAttribute(422)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(422)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// False Northing.
        /// </summary>
        [DispIdAttribute(423)]
        double FalseNorthing {
            // FalseNorthing mirrors FalseEasting at DispId 423 and is read and written
            // independently of it.
            [DispIdAttribute(423)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(423)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Standard parallel 1.
        /// </summary>
        [DispIdAttribute(424)]
        double StandardParallel_1 {
            // The underscore suffix is part of the member name that late-bound clients look up
            // through IDispatch GetIDsOfNames. Renaming StandardParallel_1 or StandardParallel_2
            // therefore breaks callers that bind by name, even if the DispIds 424 and 425 stay the
            // same.
            [DispIdAttribute(424)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(424)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Standard parallel 2.
        /// </summary>
        [DispIdAttribute(425)]
        double StandardParallel_2 {
            // StandardParallel_2 is a separate property from StandardParallel_1. Each setter sends
            // only its own value across the boundary.
            [DispIdAttribute(425)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(425)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Pseudo standard parallel 1.
        /// </summary>
        [DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            // PseudoStandardParallel_1 has no numbered counterpart in this interface. It keeps the
            // same R8 get/put shape as the standard parallels, under DispId 426.
            [DispIdAttribute(426)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(426)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Zone.
        /// </summary>
        [DispIdAttribute(427)]
        int Zone {
            // Zone is the only settable integer parameter. It is marshaled as a 32-bit I4 in both
            // directions, so a zone number such as 33 is passed as an integer with no conversion
            // to double.
            [DispIdAttribute(427)]
            [return: MarshalAsAttribute(UnmanagedType.I4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter is In-only, so a zone value the native object adjusts or rejects is seen
            // only by reading the getter again.
            [DispIdAttribute(427)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.I4)]
            set;
        }
        
        /// <summary>
        /// Scale factor on the central meridian.
        /// </summary>
        [DispIdAttribute(428)]
        double ScaleFactor {
            // ScaleFactor is a double, so a factor just below one, such as 0.9996, crosses the
            // boundary at full R8 precision with no rounding by the marshaler.
            [DispIdAttribute(428)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(428)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Longitude of center.
        /// </summary>
        [DispIdAttribute(429)]
        double LongitudeOfCenter {
            // LongitudeOfCenter and LatitudeOfCenter take DispIds 429 and 430 and are set one at a
            // time. Between the two calls the native object holds the new longitude alongside the
            // old latitude.
            [DispIdAttribute(429)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(429)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Latitude of center.
        /// </summary>
        [DispIdAttribute(430)]
        double LatitudeOfCenter {
            // LatitudeOfCenter uses the same R8 get/put shape, with the In-only setter below.
            [DispIdAttribute(430)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(430)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Azimuth in degrees.
        /// </summary>
        [DispIdAttribute(431)]
        double Azimuth {
            // Azimuth is the one parameter whose summary states a unit. Assigning 45 therefore
            // means 45 degrees, not 45 radians.
            [DispIdAttribute(431)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(431)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Longitude of point 1.
        /// </summary>
        [DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            // The two defining points use four independent properties, DispIds 432 through 435. A
            // caller that changes one point assigns its longitude and latitude with two separate
            // calls.
            [DispIdAttribute(432)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(432)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Latitude of point 1.
        /// </summary>
        [DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            // LatitudeOfPoint_1 pairs with LongitudeOfPoint_1 by name only. The interface links
            // the two properties in no other way.
            [DispIdAttribute(433)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(433)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Longitude of point 2.
        /// </summary>
        [DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            // LongitudeOfPoint_2 and the latitude after it repeat the point 1 pattern, using
            // DispIds 434 and 435.
            [DispIdAttribute(434)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(434)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Latitude of point 2.
        /// </summary>
        [DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            [DispIdAttribute(435)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(435)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// X axis scale factor.
        /// </summary>
        [DispIdAttribute(436)]
        double XScale {
            // XScale and YScale are set independently, so the interface accepts unequal axis
            // scales, such as 1.0 for X and 0.5 for Y.
            [DispIdAttribute(436)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(436)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Y axis scale factor.
        /// </summary>
        [DispIdAttribute(437)]
        double YScale {
            // YScale uses DispId 437. Like every setter here, it passes its value In only and
            // returns nothing.
            [DispIdAttribute(437)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispIdAttribute(437)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
        
        /// <summary>
        /// Rotation of XY plane.
        /// </summary>
        [DispIdAttribute(438)]
        double XYPlaneRotation {
            // XYPlaneRotation is the last member, so DispId 438 and its accessor slots close the
            // interface. Appending a new member after it leaves existing slots and DispIds in
            // place, while inserting one earlier shifts the vtable that early-bound callers rely
            // on.
            [DispIdAttribute(438)]
            [return: MarshalAsAttribute(UnmanagedType.R8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The rotation value is sent as an R8 double with no range check here. Angles beyond a
            // full turn or negative angles reach the native object exactly as passed.
            [DispIdAttribute(438)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.R8)]
            set;
        }
    }
}
