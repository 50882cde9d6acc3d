/*
 * Declares how managed code calls a COM object that has identity values (EPSG, MasterEPSG, WKT,
 * two description strings, an Error code, a validity extent and origin), point conversion methods
 * in 2D and 3D, and a block of read/write numeric parameters. The interface has no managed
 * implementation: every accessor and method is an InternalCall stub that the runtime forwards to
 * the unmanaged object, early-bound through vtable slots or late-bound through IDispatch by
 * DispId. Strings cross as BSTR, and points and extents cross as COM interface pointers. A failing
 * HRESULT from any call reaches the caller as an exception, because no member uses PreserveSig.
 */
namespace PrideRa
{
	/// <summary>
	/// 4160 is 4096 plus 64, that is TypeLibTypeFlags.FDispatchable combined with FDual, so the
	/// interface can be reached both by vtable and by IDispatch. Casting a COM object to this type
	/// runs QueryInterface with the Guid below, and a mismatch throws InvalidCastException.
	/// Early-bound calls use slots in declaration order. Reordering, inserting or removing members
	/// breaks the binding unless the COM type changes in the same way.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType((global::System.Int16)(4160))]
	[global::System.Runtime.InteropServices.Guid("FD52922F-FEAD-4331-B7FA-45D485CF14BE")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IXGIS_CSProjWagner_V : global::PrideRa.IXBaseObject
	{
		/// <summary>
		/// Read-only int. Its DispId 100000301, like AttachDelphiObj's 100000302, lies outside the
		/// 301 to 438 range that every other member here uses.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(100000301)]
		int DelphiObj
		{
			// TypeLibFunc 64 is TypeLibFuncFlags.FHidden. It hides the getter from type-library
			// browsers, but the getter stays callable.
			[global::System.Runtime.InteropServices.DispId(100000301)]
			[global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Also flagged FHidden. Both arguments are In only, so changes the callee makes to them
		/// are never copied back. With no MarshalAs, _own crosses as a VARIANT_BOOL: 0 means false
		/// and -1 means true.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(100000302)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AttachDelphiObj([global::System.Runtime.InteropServices.In] int _obj, [global::System.Runtime.InteropServices.In] bool _own);
		/// <summary>
		/// The BSTR result is copied into a new managed string, and the marshaler then frees the
		/// native BSTR. Each read therefore makes a separate COM call and yields an independent
		/// string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(301)]
		string Description
		{
			[global::System.Runtime.InteropServices.DispId(301)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Getter only. The one member here that takes an EPSG code is Create_.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(302)]
		int EPSG
		{
			[global::System.Runtime.InteropServices.DispId(302)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Has its own DispId, 303, separate from EPSG at 302. No member of this interface writes
		/// it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(303)]
		int MasterEPSG
		{
			[global::System.Runtime.InteropServices.DispId(303)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returned as a BSTR and copied like Description. Create_ is the only member that accepts
		/// a WKT string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(304)]
		string WKT
		{
			[global::System.Runtime.InteropServices.DispId(304)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Both arguments go in only. The marshaler allocates a BSTR for _wkt for the length of the
		/// call and frees it afterwards, and a null string crosses as a null BSTR. There is no
		/// return value, so any outcome must be observed through other members.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(401)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create_([global::System.Runtime.InteropServices.In] int _epsg, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Marked In, Out and ref with UnmanagedType.Interface, the caller's interface pointer goes
		/// in and whatever pointer the callee leaves comes back. The caller's variable may
		/// therefore refer to a different XGIS_Point3D object after the call. Project3D, at DispId
		/// 407, instead leaves its argument variable as it was and returns the result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(403)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Project3D_Ref([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Uses the same In/Out ref passing as Project3D_Ref, so the caller's variable can be
		/// replaced. It is paired with DispId 403, one below.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(404)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Argument and result both cross as COM interface pointers. The argument is In only, so
		/// the caller's variable is never reassigned, and the converted point arrives only as the
		/// return value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(405)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::PrideRa.XGIS_Point Project([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point _coords);
		/// <summary>
		/// DispId 406, one above Project. This mirrors the pairs at 403/404 and 407/408, where each
		/// even DispId is the reverse operation of the odd one before it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(406)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::PrideRa.XGIS_Point Unproject([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point _coords);
		/// <summary>
		/// 3D counterpart of Project, with the same passing rules. Callers that want the input
		/// variable itself updated use Project3D_Ref.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(407)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::PrideRa.XGIS_Point3D Project3D([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// 3D counterpart of Unproject. The argument is In only and the result is a separate
		/// returned interface pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(408)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::PrideRa.XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// With no MarshalAs, a bool on a COM interface marshals as VARIANT_BOOL, and any nonzero
		/// value becomes true. The same applies to IsEllipsoid, IsSpheroid and IsGrid.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(409)]
		bool IsRevertible
		{
			[global::System.Runtime.InteropServices.DispId(409)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only flag with its own DispId, 410. Nothing in this interface sets it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(410)]
		bool IsEllipsoid
		{
			[global::System.Runtime.InteropServices.DispId(410)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only flag at DispId 411, independent of IsEllipsoid at 410 as far as this
		/// declaration shows.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(411)]
		bool IsSpheroid
		{
			[global::System.Runtime.InteropServices.DispId(411)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only flag at DispId 412, the last of the four bool getters.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(412)]
		bool IsGrid
		{
			[global::System.Runtime.InteropServices.DispId(412)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Each read makes a COM call and returns an interface pointer wrapped in a runtime
		/// callable wrapper. Holding the result keeps that COM object referenced until the wrapper
		/// is released or collected.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(413)]
		global::PrideRa.XGIS_Extent ValidityExtent
		{
			[global::System.Runtime.InteropServices.DispId(413)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns an XGIS_Point interface pointer, the same type that Project and Unproject take
		/// and return.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(414)]
		global::PrideRa.XGIS_Point ValidityOrigin
		{
			[global::System.Runtime.InteropServices.DispId(414)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A separate getter at DispId 415, distinct from Description at 301. The declaration gives
		/// no basis for assuming that both return the same text.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(415)]
		string Description_
		{
			[global::System.Runtime.InteropServices.DispId(415)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Plain int read as a getter. No member of this interface writes or clears it, and no
		/// member returns it directly.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(416)]
		int Error
		{
			[global::System.Runtime.InteropServices.DispId(416)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The getter and setter share DispId 420. Late-bound callers choose between them with the
		/// DISPATCH_PROPERTYGET and DISPATCH_PROPERTYPUT flags, while early-bound calls use two
		/// slots, getter first. DispIds jump from 416 to 420 and from 401 to 403, but those gaps do
		/// not affect slots, which follow declaration order only.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(420)]
		double CentralMeridian
		{
			[global::System.Runtime.InteropServices.DispId(420)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The In attribute on the value only fixes the marshaling direction. A double is
			// blittable and passed by value whether or not the attribute is there.
			[global::System.Runtime.InteropServices.DispId(420)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 421, declared with the same get-then-set slot order as
		/// CentralMeridian.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(421)]
		double LatitudeOfOrigin
		{
			[global::System.Runtime.InteropServices.DispId(421)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(421)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 422. Its setter follows the pattern of every setter here, a
		/// single In-only value with no return.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(422)]
		double FalseEasting
		{
			[global::System.Runtime.InteropServices.DispId(422)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(422)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 423, declared directly after FalseEasting.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(423)]
		double FalseNorthing
		{
			[global::System.Runtime.InteropServices.DispId(423)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(423)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 424. The suffix _1 pairs it with StandardParallel_2 at 425.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(424)]
		double StandardParallel_1
		{
			[global::System.Runtime.InteropServices.DispId(424)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(424)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Second of the pair, at DispId 425, with the same get-then-set slot order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(425)]
		double StandardParallel_2
		{
			[global::System.Runtime.InteropServices.DispId(425)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(425)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 426. It has no _2 partner in this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(426)]
		double PseudoStandardParallel_1
		{
			[global::System.Runtime.InteropServices.DispId(426)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(426)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// The only int among the read/write members from DispId 420 to 438. The others are
		/// doubles, so a value written here is never converted from a fractional number by the
		/// marshaler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(427)]
		int Zone
		{
			[global::System.Runtime.InteropServices.DispId(427)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(427)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 428, which resumes the run of double members after Zone.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(428)]
		double ScaleFactor
		{
			[global::System.Runtime.InteropServices.DispId(428)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(428)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 429, paired in name with LatitudeOfCenter at 430.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(429)]
		double LongitudeOfCenter
		{
			[global::System.Runtime.InteropServices.DispId(429)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(429)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 430, declared right after LongitudeOfCenter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(430)]
		double LatitudeOfCenter
		{
			[global::System.Runtime.InteropServices.DispId(430)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(430)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 431, placed between the center pair and the point pairs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(431)]
		double Azimuth
		{
			[global::System.Runtime.InteropServices.DispId(431)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(431)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Starts four read/write doubles from DispId 432 to 435: longitude then latitude for point
		/// 1, then the same for point 2.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(432)]
		double LongitudeOfPoint_1
		{
			[global::System.Runtime.InteropServices.DispId(432)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(432)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Latitude half of the point 1 pair, at DispId 433.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(433)]
		double LatitudeOfPoint_1
		{
			[global::System.Runtime.InteropServices.DispId(433)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(433)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Longitude half of the point 2 pair, at DispId 434.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(434)]
		double LongitudeOfPoint_2
		{
			[global::System.Runtime.InteropServices.DispId(434)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(434)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Latitude half of the point 2 pair, at DispId 435.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(435)]
		double LatitudeOfPoint_2
		{
			[global::System.Runtime.InteropServices.DispId(435)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(435)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 436, declared before YScale so that its two slots come
		/// first.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(436)]
		double XScale
		{
			[global::System.Runtime.InteropServices.DispId(436)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(436)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Read/write double at DispId 437, the counterpart of XScale.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(437)]
		double YScale
		{
			[global::System.Runtime.InteropServices.DispId(437)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(437)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Last declared member, so its getter and setter take the final vtable slots. A member
		/// appended after it would take the next slot, while one inserted earlier would shift every
		/// later slot.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(438)]
		double XYPlaneRotation
		{
			[global::System.Runtime.InteropServices.DispId(438)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispId(438)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
	}
}
