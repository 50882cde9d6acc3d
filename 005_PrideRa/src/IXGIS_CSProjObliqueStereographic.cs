#pragma warning disable 1591

namespace PrideRa
{
	/// <summary>
	/// ComImport with this Guid makes casts to this interface succeed by querying the COM object
	/// for this interface ID, so the Guid must match the one the native library exposes. With no
	/// InterfaceTypeAttribute, the runtime treats the interface as dual, and calls go through
	/// vtable slots in declaration order. Reordering, removing or inserting members here would
	/// shift those slots and invoke the wrong native method. TypeLibType is type library metadata
	/// and does not change how calls are dispatched.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)4160)]
	[System.Runtime.InteropServices.GuidAttribute("0993A1C1-7222-4907-868C-3D45B5DCD03A")]
	[System.Runtime.InteropServices.ComImportAttribute()]
	public interface IXGIS_CSProjObliqueStereographic : PrideRa.IXBaseObject
	{
		/// <summary>
		/// Read-only Int32 whose dispatch ID lies well outside the 300-400 range used by the rest
		/// of the interface. The interface gives no meaning to the value, so treat it as opaque.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100000301)]
		System.Int32 DelphiObj
		{
			// Only this getter and AttachDelphiObj carry a TypeLibFunc flag. Like TypeLibType, it
			// is metadata and does not alter the call path.
			[System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
			[System.Runtime.InteropServices.DispIdAttribute(100000301)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Takes an Int32 of the same type DelphiObj returns, plus a Boolean _own. Both parameters
		/// are In-only, so nothing flows back to the caller through them.
		/// </summary>
		[System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
		[System.Runtime.InteropServices.DispIdAttribute(100000302)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] System.Int32 _obj, [System.Runtime.InteropServices.InAttribute()] System.Boolean _own);
		/// <summary>
		/// BStr marshalling converts the native string into an ordinary System.String for the
		/// caller, so no manual freeing is needed on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(301)]
		System.String Description
		{
			[System.Runtime.InteropServices.DispIdAttribute(301)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// EPSG and MasterEPSG declare getters only, so managed code cannot assign them through
		/// this interface. Create_ is the only member here that accepts an EPSG-style code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(302)]
		System.Int32 EPSG
		{
			[System.Runtime.InteropServices.DispIdAttribute(302)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(303)]
		System.Int32 MasterEPSG
		{
			[System.Runtime.InteropServices.DispIdAttribute(303)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only here and returned as a BSTR. The one way to hand WKT text to the object
		/// through this interface is the _wkt argument of Create_.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(304)]
		System.String WKT
		{
			[System.Runtime.InteropServices.DispIdAttribute(304)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Sends a numeric code and a WKT string, both In-only, with the string passed as a BSTR.
		/// No member uses PreserveSig, so a failing HRESULT from the native side surfaces in the
		/// caller as an exception rather than as a return value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(401)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create_([System.Runtime.InteropServices.InAttribute()] System.Int32 _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _wkt);
		/// <summary>
		/// The point is passed by reference with both In and Out, so the native method receives the
		/// caller's XGIS_Point3D as an interface pointer. On return, the caller's variable is set
		/// from whatever interface the method hands back, which may be the same object or a
		/// different one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(403)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Project3D_Ref([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Same in-place ref contract as Project3D_Ref, for the reverse direction.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(404)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Unlike the _Ref variants, the point goes in In-only and the result comes back as a
		/// separate return value, so the caller's variable is never reassigned. This 2D form uses
		/// XGIS_Point, which has no third coordinate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(405)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		/// <summary>
		/// Reverse of Project, with the same calling contract: In-only argument, result returned
		/// rather than written back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(406)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		/// <summary>
		/// 3D counterpart of Project, returning the result instead of reassigning the argument as
		/// Project3D_Ref does. Choose the _Ref form when the caller wants its own variable updated.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(407)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Reverse of Project3D, with the same contract: the argument variable is left as it is and
		/// the result is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(408)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Read-only flags queried from the native object on every access. Nothing in this
		/// interface sets them directly.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(409)]
		System.Boolean IsRevertible
		{
			[System.Runtime.InteropServices.DispIdAttribute(409)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IsEllipsoid, IsSpheroid and IsGrid are three separate booleans, so the interface type
		/// itself does not force exactly one of them to be true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(410)]
		System.Boolean IsEllipsoid
		{
			[System.Runtime.InteropServices.DispIdAttribute(410)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(411)]
		System.Boolean IsSpheroid
		{
			[System.Runtime.InteropServices.DispIdAttribute(411)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispIdAttribute(412)]
		System.Boolean IsGrid
		{
			[System.Runtime.InteropServices.DispIdAttribute(412)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The extent comes back as a COM interface pointer wrapped for managed use. Each read is a
		/// fresh call across the interop boundary, so hold the result in a local when reading it
		/// repeatedly in a loop.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(413)]
		PrideRa.XGIS_Extent ValidityExtent
		{
			[System.Runtime.InteropServices.DispIdAttribute(413)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Returned the same way as ValidityExtent, as an interface pointer. Each read is a
		/// separate native call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(414)]
		PrideRa.XGIS_Point ValidityOrigin
		{
			[System.Runtime.InteropServices.DispIdAttribute(414)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// A separate member from Description, with dispatch ID 415 instead of 301, and both are
		/// read-only BSTRs. The interface defines no relation between them, so do not assume they
		/// return the same text.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(415)]
		System.String Description_
		{
			[System.Runtime.InteropServices.DispIdAttribute(415)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// A plain integer, not a value the interop layer turns into an exception, so a caller has
		/// to read it explicitly. The interface assigns no meaning to particular values.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(416)]
		System.Int32 Error
		{
			[System.Runtime.InteropServices.DispIdAttribute(416)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// First of the settable parameters, with dispatch IDs 420 to 438. In every one of them the
		/// getter and setter share a single dispatch ID, because IDispatch distinguishes a property
		/// read from a write by its invoke flags, not by ID. The interface states no units for any
		/// parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(420)]
		System.Double CentralMeridian
		{
			[System.Runtime.InteropServices.DispIdAttribute(420)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The In marker on the value means data flows only into the native object. Every
			// assignment is its own native call, so setting several parameters means several
			// crossings of the interop boundary.
			[System.Runtime.InteropServices.DispIdAttribute(420)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// Same get/set pattern and shared dispatch ID as CentralMeridian. Only the dispatch ID and
		/// name differ.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(421)]
		System.Double LatitudeOfOrigin
		{
			[System.Runtime.InteropServices.DispIdAttribute(421)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(421)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// FalseEasting and FalseNorthing are independent doubles, each with its own dispatch ID
		/// and its own native call per read or write.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(422)]
		System.Double FalseEasting
		{
			[System.Runtime.InteropServices.DispIdAttribute(422)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(422)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(423)]
		System.Double FalseNorthing
		{
			[System.Runtime.InteropServices.DispIdAttribute(423)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(423)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// StandardParallel_1, StandardParallel_2 and PseudoStandardParallel_1 are three separate
		/// settable doubles. The interface does not link or validate them against each other.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(424)]
		System.Double StandardParallel_1
		{
			[System.Runtime.InteropServices.DispIdAttribute(424)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(424)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(425)]
		System.Double StandardParallel_2
		{
			[System.Runtime.InteropServices.DispIdAttribute(425)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(425)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(426)]
		System.Double PseudoStandardParallel_1
		{
			[System.Runtime.InteropServices.DispIdAttribute(426)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(426)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// Zone is the only settable parameter typed Int32; every other settable parameter is a
		/// double. A caller holding a double must convert it explicitly before assigning it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(427)]
		System.Int32 Zone
		{
			[System.Runtime.InteropServices.DispIdAttribute(427)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(427)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// ScaleFactor is a single double here, separate from the per-axis XScale and YScale
		/// further down.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(428)]
		System.Double ScaleFactor
		{
			[System.Runtime.InteropServices.DispIdAttribute(428)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(428)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// LongitudeOfCenter and LatitudeOfCenter are distinct members from CentralMeridian and
		/// LatitudeOfOrigin, with their own dispatch IDs 429 and 430. Setting one pair does not, by
		/// this interface, set the other.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(429)]
		System.Double LongitudeOfCenter
		{
			[System.Runtime.InteropServices.DispIdAttribute(429)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(429)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(430)]
		System.Double LatitudeOfCenter
		{
			[System.Runtime.InteropServices.DispIdAttribute(430)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(430)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// Azimuth is a plain settable double. Its units and range are not stated by the interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(431)]
		System.Double Azimuth
		{
			[System.Runtime.InteropServices.DispIdAttribute(431)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(431)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// LongitudeOfPoint_1, LatitudeOfPoint_1 and the _2 pair at 432 to 435 are four independent
		/// doubles. The interface does not tie a longitude to its latitude, so each one has to be
		/// assigned on its own.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(432)]
		System.Double LongitudeOfPoint_1
		{
			[System.Runtime.InteropServices.DispIdAttribute(432)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(432)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(433)]
		System.Double LatitudeOfPoint_1
		{
			[System.Runtime.InteropServices.DispIdAttribute(433)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(433)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(434)]
		System.Double LongitudeOfPoint_2
		{
			[System.Runtime.InteropServices.DispIdAttribute(434)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(434)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(435)]
		System.Double LatitudeOfPoint_2
		{
			[System.Runtime.InteropServices.DispIdAttribute(435)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(435)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// XScale and YScale are separate properties, so the interface allows different scale
		/// values on the two axes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(436)]
		System.Double XScale
		{
			[System.Runtime.InteropServices.DispIdAttribute(436)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(436)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		[System.Runtime.InteropServices.DispIdAttribute(437)]
		System.Double YScale
		{
			[System.Runtime.InteropServices.DispIdAttribute(437)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(437)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
		/// <summary>
		/// Last member and highest dispatch ID. Because calls go through vtable slots in
		/// declaration order, a new member added after this one only works if the native interface
		/// places it in the same position.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(438)]
		System.Double XYPlaneRotation
		{
			[System.Runtime.InteropServices.DispIdAttribute(438)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(438)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.InAttribute()]
			set;
		}
	}
	
}
