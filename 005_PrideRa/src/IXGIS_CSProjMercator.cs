/*
 * Declares a .NET view of a COM object that maps points between coordinate forms and holds a set
 * of numeric parameters, so managed code can call into it without implementing anything itself.
 * Callers get an object from COM, cast it to this interface, and the runtime sends each call
 * either through the object's vtable or, when late-bound, through IDispatch using the dispatch IDs
 * listed here. Points travel as COM interface pointers and strings as BSTRs, in both directions.
 * The Project and Unproject members come in plain, 3D and by-reference forms, while most of the
 * double and int properties can be both read and written.
 */
namespace PrideRa
{
	/// <summary>
	/// ComImport means the runtime builds a COM wrapper instead of expecting a managed class, and
	/// the Guid must match the interface ID the COM object answers to in QueryInterface, or the
	/// cast fails with InvalidCastException. The value 4160 is 0x1040, which is
	/// TypeLibTypeFlags.FDispatchable (0x1000) plus FDual (0x40). Because the interface is dual,
	/// vtable slots follow declaration order, so adding, removing or reordering members misroutes
	/// early-bound calls even though the dispatch IDs stay correct.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("6BEB84B8-0002-4B11-88A7-D081A2F81E81")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	public interface IXGIS_CSProjMercator : IXBaseObject
	{
		
		/// <summary>
		/// Read-only integer handle exposed under a high dispatch ID that keeps it apart from the
		/// 301 to 438 range the other members use.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
		int DelphiObj
		{
			// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, so object browsers and IntelliSense
			// built from the type library hide this accessor, although it can still be called.
			// InternalCall marks the body as supplied by the COM interop layer.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
			[global::System.Runtime.InteropServices.DispIdAttribute(100000301)]
			get;
		}
		
		/// <summary>
		/// Also hidden (flag 64), and it pairs with the DelphiObj getter through the next dispatch
		/// ID. Both arguments are input-only and passed by value: _obj as a 32-bit integer and _own
		/// as a bool, which COM interop marshals by default as a 4-byte Win32 BOOL for this
		/// signature.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
		[global::System.Runtime.InteropServices.DispIdAttribute(100000302)]
		void AttachDelphiObj([global::System.Runtime.InteropServices.In()] int _obj, [global::System.Runtime.InteropServices.In()] bool _own);
		
		/// <summary>
		/// The getter returns a BSTR that the marshaller copies into a managed string and then
		/// frees, so the caller never handles native memory.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(301)]
		string Description
		{
			// Only a getter is declared, so managed code cannot assign this value through the
			// interface.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(301)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// A plain int needs no MarshalAs and crosses the boundary as a 32-bit integer. It is
		/// read-only here; the only member in this interface that takes an EPSG value as input is
		/// Create_.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(302)]
		int EPSG
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(302)]
			get;
		}
		
		/// <summary>
		/// A separate read-only code under its own dispatch ID. Nothing in this interface links it
		/// to EPSG, so do not assume the two are equal.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(303)]
		int MasterEPSG
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(303)]
			get;
		}
		
		/// <summary>
		/// Returned as a BSTR and converted to a managed string. It is read-only here, and Create_
		/// is the only member in this interface that accepts WKT text.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(304)]
		string WKT
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(304)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Takes an integer and a BSTR, both input-only, and returns nothing, so failures can show
		/// up only as a COM exception raised from the HRESULT or through state that other members
		/// read later.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(401)]
		void Create_([global::System.Runtime.InteropServices.In()] int _epsg, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		/// The [In, Out] ref parameter lets the callee write back through the caller's variable.
		/// After the call the variable can point to a different XGIS_Point3D object than the one
		/// passed in, so keep a separate reference if the input is still needed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(403)]
		void Project3D_Ref([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// This is the reverse-direction counterpart of Project3D_Ref and has the same in-and-out
		/// contract. The callee may replace the interface reference held by the caller's variable.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(404)]
		void Unproject3D_Ref([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Takes the point as an input-only interface pointer and returns a point as an interface
		/// pointer. Unlike the _Ref forms, the caller's variable is never reassigned, although the
		/// shown signature cannot tell whether the argument object itself is changed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(405)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point Project([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// This is the reverse counterpart of Project, with the same by-value interface argument
		/// and returned interface pointer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(406)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point Unproject([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// The 3D form of Project. It takes an XGIS_Point3D in and returns one, which makes it the
		/// non-ref alternative to Project3D_Ref.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(407)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point3D Project3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// The 3D form of Unproject, and the non-ref alternative to Unproject3D_Ref.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispIdAttribute(408)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// Read-only bool marshalled with the default COM rule for a dual interface, which is
		/// VARIANT_BOOL on the native side and managed bool on this side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(409)]
		bool IsRevertible
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(409)]
			get;
		}
		
		/// <summary>
		/// Read-only flag under its own dispatch ID. It is separate from IsSpheroid, so the
		/// interface does not guarantee that the two are mutually exclusive.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(410)]
		bool IsEllipsoid
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(410)]
			get;
		}
		
		/// <summary>
		/// Read-only flag, marshalled in the same way as IsEllipsoid.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(411)]
		bool IsSpheroid
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(411)]
			get;
		}
		
		/// <summary>
		/// Read-only flag, the last of the four boolean queries, under dispatch ID 412.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(412)]
		bool IsGrid
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(412)]
			get;
		}
		
		/// <summary>
		/// Returns an XGIS_Extent interface pointer. The runtime wraps it in a runtime callable
		/// wrapper, so the managed object stays alive for as long as it is referenced.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(413)]
		XGIS_Extent ValidityExtent
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(413)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Returns an XGIS_Point interface pointer through the same wrapping as ValidityExtent.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(414)]
		XGIS_Point ValidityOrigin
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(414)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Uses dispatch ID 415, distinct from Description at 301, so by-name late-bound calls and
		/// vtable calls reach two separate members. Keep both, and do not merge them on the
		/// assumption that they return the same text.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(415)]
		string Description_
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(415)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Read-only integer. It has no setter in this interface, so managed code can read it but
		/// cannot clear or change it here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(416)]
		int Error
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(416)]
			get;
		}
		
		/// <summary>
		/// From here to the end, every property has both a getter and a setter under a single
		/// dispatch ID, which is how COM pairs propget and propput. The getter comes first, so it
		/// takes the earlier vtable slot.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(420)]
		double CentralMeridian
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(420)]
			get;
			// [param: In] marks the incoming double as input-only, so the setter sends a plain
			// 8-byte value and nothing is copied back.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(420)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double. The setter has the same In-only contract as CentralMeridian.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(421)]
		double LatitudeOfOrigin
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(421)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(421)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double, with the getter and setter sharing dispatch ID 422.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(422)]
		double FalseEasting
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(422)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(422)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double, with the getter and setter sharing dispatch ID 423.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(423)]
		double FalseNorthing
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(423)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(423)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The first of two parallel-style settings. The _1 and _2 suffixes are separate members
		/// with separate dispatch IDs, 424 and 425.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(424)]
		double StandardParallel_1
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(424)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(424)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The second setting of the pair, under dispatch ID 425, read and written independently of
		/// StandardParallel_1.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(425)]
		double StandardParallel_2
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(425)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(425)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 426. It has only a _1 form in this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(426)]
		double PseudoStandardParallel_1
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(426)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(426)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The only integer among the read/write parameters. A value assigned here crosses the
		/// boundary as a 32-bit int, so a caller's long would have to be narrowed first.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(427)]
		int Zone
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(427)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(427)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 428.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(428)]
		double ScaleFactor
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(428)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(428)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double, paired in name with LatitudeOfCenter under the next dispatch ID.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(429)]
		double LongitudeOfCenter
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(429)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(429)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 430.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(430)]
		double LatitudeOfCenter
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(430)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(430)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 431.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(431)]
		double Azimuth
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(431)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(431)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The first of four point-coordinate properties, at dispatch IDs 432 to 435. Each one is
		/// read and written independently, so a caller that sets both points must make four
		/// separate calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(432)]
		double LongitudeOfPoint_1
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(432)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(432)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The latitude partner of LongitudeOfPoint_1, under dispatch ID 433.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(433)]
		double LatitudeOfPoint_1
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(433)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(433)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The longitude of the second point, under dispatch ID 434.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(434)]
		double LongitudeOfPoint_2
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(434)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(434)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The latitude of the second point, and the last of the four point-coordinate properties,
		/// under dispatch ID 435.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(435)]
		double LatitudeOfPoint_2
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(435)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(435)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 436, declared next to YScale.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(436)]
		double XScale
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(436)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(436)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Read/write double under dispatch ID 437.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(437)]
		double YScale
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(437)]
			get;
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(437)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The last member, so its getter and setter occupy the final two vtable slots of the
		/// interface. Any new member must be appended after it so that the existing slots do not
		/// shift.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(438)]
		double XYPlaneRotation
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(438)]
			get;
			// The setter takes the double as input-only, matching every other setter in this
			// interface.
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispIdAttribute(438)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}
	}
}
