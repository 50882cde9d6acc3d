/*
 * Declares the managed side of a COM transverse Mercator projection object. Every member is a call
 * into the native instance behind the runtime wrapper, and the interface holds no managed state. A
 * caller can set up a projection with Create_ from an EPSG code and WKT text, read back its
 * identity and flags, convert points with the Project and Unproject methods, and read or write the
 * numeric parameters. The two _Ref methods pass the point by reference in both directions, so the
 * caller's variable may afterwards hold a different interface pointer, while the other four return
 * a point. With no InterfaceType attribute the interface is dual, so early-bound calls use slots
 * fixed by declaration order and late-bound calls use each DispId; adding, removing or reordering
 * members shifts the slot of every later member.
 */
namespace PrideRa {
    /// <summary>
    /// <para>
    /// CS_XTransverseMercator object.
    /// </para>
    /// <para>
    /// Transverse Mercator projection object.
    /// </para>
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4160))]
    [System.Runtime.InteropServices.Guid("A9AEC704-2877-4F12-9E02-70C82BCCB77C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IXGIS_CSProjTransverseMercator : IXBaseObject {
        /// <summary>
        /// Read-only integer whose DispId sits in a much higher range than the 301–438 block used
        /// by the other members, so the two groups cannot collide. There is no setter, so from
        /// managed code this value can only be read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100000301)]
        System.Int32 DelphiObj {
            // InternalCall means the runtime supplies the body and routes the call through the COM
            // wrapper. TypeLibFunc value 64 is the hidden flag, so type-library browsers leave
            // this accessor out of their listings. The DispId repeats the property's own, so
            // early-bound and late-bound callers reach the same member.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc((System.Int16)(64))]
            [System.Runtime.InteropServices.DispId(100000301)]
            get;
        }
        /// <summary>
        /// Hidden method that passes a 32-bit integer and a flag to the native object in one call,
        /// both marked input only, so nothing comes back through them. By default the bool crosses
        /// COM as a VARIANT_BOOL, so true arrives as -1 and false as 0. A failing HRESULT is turned
        /// into a managed exception because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)(64))]
        [System.Runtime.InteropServices.DispId(100000302)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] System.Int32 _obj, [System.Runtime.InteropServices.In()] bool _own);
        /// <summary>
        /// Description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        System.String Description {
            // The native side returns a BSTR. The marshaler copies it into a managed string and
            // frees the native buffer, so the caller owns only the managed copy and has nothing to
            // release. Each read is a new cross-boundary call, so cache the string when it is
            // needed in a loop.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// EPSG.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        System.Int32 EPSG {
            // Plain 32-bit read with no marshaling conversion. There is no setter, and the only
            // member in this interface that takes an EPSG code as input is Create_, as its first
            // argument.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(302)]
            get;
        }
        /// <summary>
        /// MasterEPSG.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        System.Int32 MasterEPSG {
            // A separate read from EPSG, with its own slot and DispId, so each property is its own
            // call to the native object. Nothing in this declaration links the two values, so do
            // not assume one can stand in for the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(303)]
            get;
        }
        /// <summary>
        /// WKT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        System.String WKT {
            // Crosses as a BSTR, the same way as Description: the marshaler copies the text and
            // frees the native buffer. WKT text goes into the object only through the second
            // argument of Create_, because this property has no setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// <para>
        /// Create a projection based on the EPSG code or WKT format.
        /// </para>
        /// <para>
        /// Create a projection based on the EPSG code or WKT format.
        /// </para>
        /// </summary>
        /// <param name="_epsg">
        ///  <paramref name="_epsg"/> EPSG code for projection
        /// </param>
        /// <param name="_wkt">
        ///  <paramref name="_wkt"/> WKT for projection
        /// </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        void Create_([System.Runtime.InteropServices.In()] System.Int32 _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _wkt);
        /// <summary>
        /// <para>
        /// Projecting a coordinates.
        /// </para>
        /// <para>
        /// Projecting a coordinates. Note that _coords will be modified.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// <para>
        /// Unprojecting a coordinates.
        /// </para>
        /// <para>
        /// Unprojecting a coordinates. Note that _coords will be modified.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// <para>
        /// Projecting a coordinates.
        /// </para>
        /// <para>
        /// Projecting a coordinates. Note that _coords will be copied.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        /// <returns>
        /// projected coordinates
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
        /// <summary>
        /// <para>
        /// Unprojecting a coordinates.
        /// </para>
        /// <para>
        /// Unprojecting a coordinates. Note that _coords will be copied.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        /// <returns>
        /// unprojected coordinates
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
        /// <summary>
        /// <para>
        /// Projecting a coordinates.
        /// </para>
        /// <para>
        /// Projecting a coordinates. Note that _coords will be copied.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        /// <returns>
        /// projected coordinates
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
        /// <summary>
        /// <para>
        /// Unprojecting a coordinates.
        /// </para>
        /// <para>
        /// Unprojecting a coordinates. Note that _coords will be copied.
        /// </para>
        /// </summary>
        /// <param name="_coords">
        ///  <paramref name="_coords"/> coordinates
        /// </param>
        /// <returns>
        /// unprojected coordinates
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
        /// <summary>
        /// <para>
        /// Checks if projection is revertible.
        /// </para>
        /// <para>
        /// Checks if projection is revertible.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        System.Boolean IsRevertible {
            // The native VARIANT_BOOL becomes a managed bool, with zero read as false and any
            // nonzero value as true. The property is read-only and each access asks the native
            // object again, so the result reflects the object's state at the moment of the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(409)]
            get;
        }
        /// <summary>
        /// <para>
        /// Checks if datum is ellipsoid.
        /// </para>
        /// <para>
        /// Checks if datum is ellipsoid.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        System.Boolean IsEllipsoid {
            // Read-only flag, marshaled from VARIANT_BOOL the same way as IsRevertible. It is a
            // separate call from IsSpheroid and IsGrid, and nothing in this interface ties the
            // three together, so reading one proves nothing about the others.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(410)]
            get;
        }
        /// <summary>
        /// <para>
        /// Checks if datum is non-ellipsoid.
        /// </para>
        /// <para>
        /// Checks if datum is non-ellipsoid.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(411)]
        System.Boolean IsSpheroid {
            // Separate slot and DispId from IsEllipsoid. The two are independent reads on the
            // native object and are not computed from each other on the managed side, so check
            // each one if the code depends on both.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(411)]
            get;
        }
        /// <summary>
        /// <para>
        /// Checks if datum is grid based.
        /// </para>
        /// <para>
        /// Checks if datum is grid based.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        System.Boolean IsGrid {
            // Another independent read-only flag. Like the other flag properties, a native failure
            // while reading it surfaces as an exception rather than as false, because the wrapper
            // turns failing HRESULTs into exceptions.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(412)]
            get;
        }
        /// <summary>
        /// <para>
        /// ValidityExtent.
        /// </para>
        /// <para>
        /// ValidityExtent.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        XGIS_Extent ValidityExtent {
            // Returned as a COM interface pointer, which the runtime wraps in a managed object.
            // Each read is a new call and may return a different wrapper, so hold the result in a
            // local variable when it is used more than once.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// <para>
        /// ValidityOrigin.
        /// </para>
        /// <para>
        /// ValidityOrigin.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        XGIS_Point ValidityOrigin {
            // Uses the same two-dimensional point type that Project and Unproject take and return,
            // passed as a COM interface pointer. The property is read-only, so the origin cannot
            // be set through this interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// <para>
        /// Description.
        /// </para>
        /// <para>
        /// Description.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        System.String Description_ {
            // A second description read, separate from Description: it has its own DispId and a
            // later slot in the declaration. Both return BSTRs that are copied and freed the same
            // way, but they are different native calls, so they are not interchangeable by
            // declaration alone.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// <para>
        /// Error code.
        /// </para>
        /// <para>
        /// Error code.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        System.Int32 Error {
            // A plain integer that the native object exposes. The managed wrapper never inspects
            // it: failing HRESULTs already become exceptions, so a caller that wants this code
            // after Create_ or a coordinate call has to read it explicitly.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(416)]
            get;
        }
        /// <summary>
        /// <para>
        /// CentralMeridian.
        /// </para>
        /// <para>
        /// CentralMeridian.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        System.Double CentralMeridian {
            // Getter and setter each take their own slot, in the order written, so swapping the
            // accessors would move calls into the wrong slot. The double is returned by value with
            // no conversion, and the unit is whatever the native object uses.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            get;
            // The value is passed in by value and marked input only. No managed check runs first,
            // so NaN, infinity or an out-of-range angle reach the native object unchanged, and a
            // rejection would show up only as a failing HRESULT exception.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LatitudeOfOrigin.
        /// </para>
        /// <para>
        /// LatitudeOfOrigin.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        System.Double LatitudeOfOrigin {
            // Read of a double returned as is, with no rounding or normalisation on the managed
            // side. Reading straight after a write gives whatever the native object reports, which
            // may differ from the value written if the native side adjusts it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            get;
            // Input-only double setter. Like every other parameter setter here, it is a single
            // native call with no batching, so setting several parameters means several round
            // trips through the wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// FalseEasting.
        /// </para>
        /// <para>
        /// FalseEasting.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        System.Double FalseEasting {
            // Plain double read from the native object. Its unit, like that of the other
            // parameters, is set by the native implementation, and nothing in this declaration
            // converts it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            get;
            // Writes the value straight through. The managed side does not range-check it, so zero
            // and negative values pass unchanged; whether they are accepted depends only on the
            // native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// FalseNorthing.
        /// </para>
        /// <para>
        /// FalseNorthing.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        System.Double FalseNorthing {
            // Read-only access to the stored value, with its own DispId. The getter sits before
            // the setter in declaration order, which fixes their relative slot positions.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            get;
            // Input-only setter. Once it returns successfully the value lives in the native
            // object, not in any managed field, so any other reference to the same COM object sees
            // the change.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// StandardParallel1.
        /// </para>
        /// <para>
        /// StandardParallel1.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        System.Double StandardParallel_1 {
            // A parameter slot that is exposed even though its name is not one usually associated
            // with a transverse Mercator projection. The getter returns whatever the native object
            // currently holds, with no managed default.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            get;
            // The write passes straight to the native object. Nothing here checks it against
            // StandardParallel_2 or any other parameter, so the two values can be set in any
            // order.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// StandardParallel2.
        /// </para>
        /// <para>
        /// StandardParallel2.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        System.Double StandardParallel_2 {
            // Separate slot and DispId from StandardParallel_1. The two are read independently,
            // and neither is derived from the other on the managed side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            get;
            // Input-only double. The order of this setter after its getter inside the property,
            // and of the whole property after StandardParallel_1, fixes the slots used for
            // early-bound calls.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// PseudoStandardParallel1.
        /// </para>
        /// <para>
        /// PseudoStandardParallel1.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        System.Double PseudoStandardParallel_1 {
            // Returns a double with no conversion. This is the only pseudo parallel exposed here,
            // and it is numbered 1 even though there is no matching second member.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            get;
            // The setter forwards the value unchanged. As with every parameter setter in this
            // interface, a failure is reported by a failing HRESULT, which the wrapper raises as
            // an exception.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// Zone.
        /// </para>
        /// <para>
        /// Zone.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        System.Int32 Zone {
            // The only integer among the projection parameters. It comes back as a 32-bit value
            // with no conversion and no implied range on the managed side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            get;
            // Because the type is Int32, fractional zones cannot be passed, while zero and
            // negative numbers go through unchecked. The native object decides which values it
            // accepts.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// ScaleFactor.
        /// </para>
        /// <para>
        /// ScaleFactor.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        System.Double ScaleFactor {
            // Plain double read. Its default, and whether it is one or some other value, is held
            // by the native object; nothing in this declaration shows it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            get;
            // Input-only setter with no managed validation, so zero or a negative factor reaches
            // the native object unchanged. Check the value before calling when that matters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LongitudeOfCenter.
        /// </para>
        /// <para>
        /// LongitudeOfCenter.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        System.Double LongitudeOfCenter {
            // Separate member from CentralMeridian, with its own slot and DispId. The two are
            // independent reads here, and nothing on the managed side keeps them equal.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            get;
            // Writes only this parameter. It does not update CentralMeridian or any other property
            // on the managed side, because the interface has no body to do so.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LatitudeOfCenter.
        /// </para>
        /// <para>
        /// LatitudeOfCenter.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        System.Double LatitudeOfCenter {
            // A double read that is independent of LatitudeOfOrigin. The two have distinct DispIds
            // and slots, so reading one does not return the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            get;
            // Input-only setter that forwards the value unchanged. The order of this accessor pair
            // in the declaration fixes the slots of every member after it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// Azimuth.
        /// </para>
        /// <para>
        /// Azimuth.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        System.Double Azimuth {
            // Double read with no normalisation, so angles come back in whatever range the native
            // object stores. For example, nothing here converts 370 to 10.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            get;
            // Passes the value straight through, so an out-of-range angle is not wrapped or
            // clamped on the managed side. Wrap it before assigning if a normalised value is
            // required.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LongitudeOfPoint1.
        /// </para>
        /// <para>
        /// LongitudeOfPoint1.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        System.Double LongitudeOfPoint_1 {
            // First of four point-coordinate parameters, which are ordered longitude then latitude
            // for point 1 and then for point 2. That ordering fixes their slots.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            get;
            // Input-only setter. Each coordinate of each point is set by a separate call, so a
            // point is only partly updated between the two writes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LatitudeOfPoint1.
        /// </para>
        /// <para>
        /// LatitudeOfPoint1.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(433)]
        System.Double LatitudeOfPoint_1 {
            // Double read paired by name with LongitudeOfPoint_1. The two are still separate
            // native calls with distinct DispIds.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            get;
            // Forwards the latitude unchanged. No managed check keeps it within plus or minus 90,
            // so an invalid latitude reaches the native object as is.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LongitudeOfPoint2.
        /// </para>
        /// <para>
        /// LongitudeOfPoint2.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        System.Double LongitudeOfPoint_2 {
            // Separate from the point 1 pair. Reading it makes one native call and returns a
            // double with no conversion.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            get;
            // Input-only setter for the second point's longitude. It does not touch the point 1
            // values or LatitudeOfPoint_2.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// LatitudeOfPoint2.
        /// </para>
        /// <para>
        /// LatitudeOfPoint2.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        System.Double LatitudeOfPoint_2 {
            // Last of the point-coordinate parameters in slot order. It comes back as a plain
            // double from the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            get;
            // Input-only setter. As with the other point coordinates, no managed code checks it
            // against the first point.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// XScale.
        /// </para>
        /// <para>
        /// XScale.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        System.Double XScale {
            // Returns a double with no conversion. Its DispId is separate from YScale's, so the
            // two scales are read independently.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            get;
            // Writes the horizontal scale without touching YScale. Setting both takes two calls,
            // and between them the native object holds a mixed pair.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// YScale.
        /// </para>
        /// <para>
        /// YScale.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        System.Double YScale {
            // Separate slot and DispId from XScale. Each read is an independent native call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            get;
            // Input-only setter. Zero or negative scales are not rejected on the managed side and
            // pass through unchanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// <para>
        /// XYPlaneRotation.
        /// </para>
        /// <para>
        /// XYPlaneRotation.
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        System.Double XYPlaneRotation {
            // Last member, so it occupies the final slot of the interface. Any new member must be
            // added after it, or the slot of every member that follows the insertion point
            // changes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            get;
            // Input-only setter for the rotation. The angle is not wrapped or checked before it
            // crosses to the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
