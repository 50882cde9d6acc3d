/*
 * Declares the managed view of a COM interface for a coordinate projection object, so .NET code
 * can call an unmanaged implementation through interop. Callers read identity values (Description,
 * EPSG, WKT), adjust projection parameters through read/write properties, and convert points with
 * Project and Unproject pairs in 2D and 3D. Conversions either return a new point interface or
 * replace a ref argument. No state is held on the managed side; every member forwards through COM
 * interop to the object behind the interface.
 */
namespace PrideRa {

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport with a fixed Guid means a cast to this interface triggers QueryInterface on the
	/// COM object; the Guid must match the unmanaged interface exactly, or the cast fails with
	/// InvalidCastException.
	/// </summary>
	[ComImport, Guid("025D0781-E430-48D1-BC9F-045CBC2CAEA9"), TypeLibType((System.Int16)(0x1040))]
	public interface IXGIS_CSProjPolyconicAmerican : IXBaseObject {
	  /// <summary>
	  /// Base members are repeated with new because COM interop does not place inherited members in
	  /// a derived interface's vtable; these two must stay first and in this order so every later
	  /// slot lines up with the unmanaged layout.
	  /// </summary>
	  [DispId(100000301)]
		new System.Int32 DelphiObj {
			[DispId(100000301), TypeLibFunc((System.Int16)(0x40))]
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		
		/// <summary>
		/// [In] on both parameters means they are marshaled to the callee only, and nothing the
		/// callee does to them is copied back.
		/// </summary>
		[DispId(100000302), TypeLibFunc((System.Int16)(0x40))]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AttachDelphiObj([In] System.Int32 _obj, [In] System.Boolean _own);



        /// <summary>
        /// BStr return marshaling turns the returned COM string into a managed string and releases
        /// the unmanaged copy, so callers get an ordinary string with nothing to free.
        /// </summary>
        [DispId(301)]
        System.String Description {
            [DispId(301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(302)]
        System.Int32 EPSG {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(303)]
        System.Int32 MasterEPSG {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(304)]
        System.String WKT {
            [DispId(304)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both arguments are in-only; the marshaler allocates a BSTR for the string before the
        /// call and frees it afterwards.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In] System.Int32 _epsg, [In, MarshalAs(UnmanagedType.BStr)] System.String _wkt);

        /// <summary>
        /// The ref argument is In and Out, so the callee receives the caller's interface pointer
        /// and may hand back a different one, which then replaces the caller's variable; Project3D
        /// below leaves the caller's variable unchanged and returns its result instead.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// Same in/out contract as Project3D_Ref: the caller's variable may hold a different object
        /// after the call.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

        /// <summary>
        /// The 2D and 3D calls use distinct interface types, XGIS_Point and XGIS_Point3D, so a 3D
        /// point cannot be passed here without converting it first.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// These flags have getters only, so assigning them from .NET does not compile.
        /// </summary>
        [DispId(409)]
        System.Boolean IsRevertible {
            [DispId(409)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(410)]
        System.Boolean IsEllipsoid {
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(411)]
        System.Boolean IsSpheroid {
            [DispId(411)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(412)]
        System.Boolean IsGrid {
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Extent and origin come back as COM interfaces, like the point types, so the caller holds
        /// a reference to an object across interop rather than a copied struct.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent {
            [DispId(413)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(414)]
        XGIS_Point ValidityOrigin {
            [DispId(414)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Description_ has its own DispId, 415, separate from Description at 301, so the two are
        /// distinct members; renaming either one must keep its DispId.
        /// </summary>
        [DispId(415)]
        System.String Description_ {
            [DispId(415)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Error is a read-only Int32, separate from the HRESULT each call returns; the interop
        /// layer turns a failing HRESULT into a COMException.
        /// </summary>
        [DispId(416)]
        System.Int32 Error {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here on, each parameter property has a getter and a setter that share one DispId;
        /// under IDispatch they are told apart by the invoke flag (property get versus property
        /// put), not by number.
        /// </summary>
        [DispId(420)]
        System.Double CentralMeridian {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [param: In] makes the direction explicit; the Double is passed by value, so nothing
            // would flow back in any case.
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(421)]
        System.Double LatitudeOfOrigin {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(422)]
        System.Double FalseEasting {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(423)]
        System.Double FalseNorthing {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(424)]
        System.Double StandardParallel_1 {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(425)]
        System.Double StandardParallel_2 {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(426)]
        System.Double PseudoStandardParallel_1 {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Zone is the only Int32 among the read/write parameters; every other one is a Double, so
        /// code that copies parameters generically must treat it separately.
        /// </summary>
        [DispId(427)]
        System.Int32 Zone {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(428)]
        System.Double ScaleFactor {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(429)]
        System.Double LongitudeOfCenter {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(430)]
        System.Double LatitudeOfCenter {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(431)]
        System.Double Azimuth {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(432)]
        System.Double LongitudeOfPoint_1 {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(433)]
        System.Double LatitudeOfPoint_1 {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(434)]
        System.Double LongitudeOfPoint_2 {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(435)]
        System.Double LatitudeOfPoint_2 {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(436)]
        System.Double XScale {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(437)]
        System.Double YScale {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is the last member; anything added to the unmanaged interface must be declared
        /// after it, in the same order, to keep the vtable slots aligned.
        /// </summary>
        [DispId(438)]
        System.Double XYPlaneRotation {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
