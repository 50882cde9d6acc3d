/*
 * Declares a dual COM interface that managed code uses to drive an unmanaged
 * cylindrical-projection object through a runtime callable wrapper, so no accessor or method here
 * has a managed body. TypeLibType 4160 includes the dual and dispatchable flags. Early-bound calls
 * therefore use vtable slots in declaration order, and late-bound calls use each member's DispId.
 * A caller sets up the object with Create_ or the parameter properties, converts points with the
 * Project and Unproject families, and reads status from read-only properties. The _Ref variants
 * take a ref interface pointer, so the caller's variable may be reassigned; the others return
 * their result instead.
 */
namespace PrideRa
{
	
	
	/// <summary>
	/// Supported interfaces:
	///  IXGIS_CSProjCentralCylindrical
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("589A369E-23D7-4D63-B96C-2C931F5488E2")]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
	public interface IXGIS_CSProjCentralCylindrical : IXBaseObject
	{
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(100000301)]
		int DelphiObj
		{
			// Reached through the wrapper like every accessor here. TypeLibFunc 64 is the hidden
			// flag, so type-library browsers omit this member, but callers can still read it.
			// Because early-bound slots follow declaration order, moving this member would shift
			// every slot after it.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(100000301)]
			[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(100000302)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
		string Description
		{
			// The BStr attribute makes the wrapper copy the returned COM string into a managed
			// string and free the native BSTR, so callers never handle unmanaged memory.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(301)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
		int EPSG
		{
			// A 32-bit int needs no MarshalAs and passes through COM unchanged.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(302)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(303)]
		int MasterEPSG
		{
			// Read-only, with its own DispId 303 next to EPSG at 302, so late-bound callers see
			// two separate values.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(303)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
		string WKT
		{
			// Marshaled like Description. A null BSTR from the COM object arrives as a null
			// string, so check for null before parsing the text.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(304)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(401)]
		void Create_([System.Runtime.InteropServices.In()] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(403)]
		void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(404)]
		void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(405)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(406)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(407)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(408)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		bool IsRevertible
		{
			// No MarshalAs is given, so COM interop marshals this bool as VARIANT_BOOL, the
			// default for COM interface members.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(409)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
		bool IsEllipsoid
		{
			// The interface declares no setter for this flag, so managed callers can only read it.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(410)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
		bool IsSpheroid
		{
			// Each read is a fresh call through the wrapper, with no managed copy cached, so
			// reading it inside a loop costs one COM call per pass.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(411)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
		bool IsGrid
		{
			// Same getter-only shape as IsEllipsoid and IsSpheroid, each with its own DispId: 410,
			// 411 and 412.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(412)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
		XGIS_Extent ValidityExtent
		{
			// The returned COM interface pointer is wrapped as an XGIS_Extent object, and a null
			// pointer comes back as null.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(413)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
		XGIS_Point ValidityOrigin
		{
			// Marshaled as an interface pointer like ValidityExtent, so the result is a reference
			// to a COM object rather than a struct copy.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(414)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		string Description_
		{
			// A separate member from Description, with DispId 415 against 301 and its own vtable
			// slot, so callers must pick the one they mean.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(415)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
		int Error
		{
			// No member here uses PreserveSig, so a failing HRESULT surfaces as an exception from
			// the wrapper. This int is a separate value the caller must read explicitly.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(416)]
			get;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
		double CentralMeridian
		{
			// DispIds jump from 416 to 420 here. Late-bound callers must use the ids the COM
			// object's type library expects, so they are not renumbered to close the gap.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(420)]
			get;
			// No managed check runs before the call, so any double, including NaN or infinity,
			// reaches the COM object exactly as given.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(420)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		double LatitudeOfOrigin
		{
			// Getter and setter share DispId 421. Late-bound callers tell them apart by the
			// property-get or property-put dispatch flag, not by the id.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(421)]
			get;
			// The In attribute marks the value as flowing only into the COM object, and nothing is
			// copied back to the caller.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(421)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
		double FalseEasting
		{
			// Doubles need no MarshalAs, because the 8-byte value crosses the COM boundary
			// unchanged in either direction.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(422)]
			get;
			// The setter returns nothing, so a rejected value shows up only as an exception from a
			// failing HRESULT, or when the property is read back.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(422)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
		double FalseNorthing
		{
			// Reads come straight from the COM object through the wrapper, so the value reflects
			// the object's current state rather than a managed cache.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(423)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(423)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
		double StandardParallel_1
		{
			// StandardParallel_1 and StandardParallel_2 are independent properties with DispIds
			// 424 and 425, so setting both takes two separate COM calls.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(424)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(424)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
		double StandardParallel_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(425)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(425)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
		double PseudoStandardParallel_1
		{
			// Has its own DispId 426 and no link to the StandardParallel pair at the interface
			// level.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(426)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(426)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		int Zone
		{
			// Zone is an int, unlike the double parameters around it, and maps to a 32-bit COM
			// integer.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(427)]
			get;
			// Takes only whole numbers, so a fractional value must be converted by the caller
			// before assignment.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(427)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
		double ScaleFactor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(428)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(428)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
		double LongitudeOfCenter
		{
			// LongitudeOfCenter and LatitudeOfCenter use DispIds 429 and 430, each shared by its
			// own getter and setter.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(429)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(429)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
		double LatitudeOfCenter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(430)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(430)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
		double Azimuth
		{
			// Azimuth is passed as a plain double, and its unit is not stated by the interface.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(431)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(431)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
		double LongitudeOfPoint_1
		{
			// The Point_1 and Point_2 coordinates take DispIds 432 to 435, one id per property,
			// and each is set through its own call.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(432)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(432)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		double LatitudeOfPoint_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(433)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(433)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
		double LongitudeOfPoint_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(434)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(434)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
		double LatitudeOfPoint_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(435)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(435)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
		double XScale
		{
			// XScale and YScale are separate properties with DispIds 436 and 437, so changing one
			// leaves the other's value untouched.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(436)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(436)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
		double YScale
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(437)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(437)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Supported by the Runtime Callable Wrapper
		/// </summary>
		[System.Runtime.InteropServices.DispId(438)]
		double XYPlaneRotation
		{
			// XYPlaneRotation is the last member, so it holds the final vtable slots. Members
			// appended after it keep every earlier slot unchanged, while inserting one above would
			// shift them all.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(438)]
			get;
			// Like every setter in this interface, it takes its value in only; no setter here has
			// an out or ref parameter.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(438)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	}
}
