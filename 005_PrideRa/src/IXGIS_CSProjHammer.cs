/*
 * Declares a COM interface that the .NET runtime binds to an unmanaged object: no managed code
 * implements these members, so each call is marshalled across the COM boundary. The members fall
 * into read-only descriptive properties, one creation call taking an integer and a string, paired
 * forward and inverse point methods in 2D and 3D, and read/write numeric parameters. Strings cross
 * as BSTRs and point or extent values cross as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// ComImport with a Guid lets the runtime wrap an existing COM object as this interface, and
	/// FDual with FDispatchable means clients may call through the vtable or late-bound through
	/// IDispatch using the DispIds. For vtable calls the slot order follows the declaration order
	/// here, so reordering or inserting members shifts every later slot.
	/// </summary>
	[ComImport()]
	[Guid("60933D9A-6021-4768-956A-65D0758BFE36")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXGIS_CSProjHammer : IXBaseObject
	{
		/// <summary>
		/// Hidden from type-library browsers by FHidden; its DispId sits far above the 301–438
		/// range used by the other members, so the two groups cannot collide.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// Hidden like DelphiObj, taking an int and a bool _own; both are In-only, so nothing is
		/// returned to the caller through them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// The BStr return marshalling turns the native string into a managed string.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(301)]
			get;
		}

		[DispId(302)]
		int EPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)]
			get;
		}

		[DispId(303)]
		int MasterEPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(303)]
			get;
		}

		[DispId(304)]
		string WKT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(304)]
			get;
		}

		/// <summary>
		/// Takes an int and a BStr-marshalled string, both In-only, and returns nothing, so any
		/// failure must be read back through properties such as Error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// The argument is In and Out by ref, so after the call the caller's variable may refer to
		/// a different interface pointer than the one passed in. This differs from Project3D, which
		/// leaves its argument untouched and returns the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// The argument is In-only and the result comes back as a separate interface pointer, so
		/// the caller's input reference is not replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are get-only bools, so they can be
		/// queried but not changed through this interface.
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(409)]
			get;
		}

		[DispId(410)]
		bool IsEllipsoid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(410)]
			get;
		}

		[DispId(411)]
		bool IsSpheroid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(411)]
			get;
		}

		[DispId(412)]
		bool IsGrid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(412)]
			get;
		}

		/// <summary>
		/// Returned as an interface pointer, not a value copy, like ValidityOrigin below.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(413)]
			get;
		}

		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(414)]
			get;
		}

		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(415)]
			get;
		}

		/// <summary>
		/// An int read back after a call; no member here throws or returns a status code directly.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// The getter and setter share DispId 420; late-bound callers tell them apart by the
		/// property-get versus property-put invoke flag. The same pattern repeats for each
		/// read/write parameter through 438.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In]
			set;
		}

		[DispId(421)]
		double LatitudeOfOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)]
			[param: In]
			set;
		}

		[DispId(422)]
		double FalseEasting
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)]
			[param: In]
			set;
		}

		[DispId(423)]
		double FalseNorthing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(423)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(423)]
			[param: In]
			set;
		}

		[DispId(424)]
		double StandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(424)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(424)]
			[param: In]
			set;
		}

		[DispId(425)]
		double StandardParallel_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(425)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(425)]
			[param: In]
			set;
		}

		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)]
			[param: In]
			set;
		}

		/// <summary>
		/// The only read/write parameter typed int; the other settable parameters are doubles.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In]
			set;
		}

		[DispId(428)]
		double ScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)]
			[param: In]
			set;
		}

		[DispId(429)]
		double LongitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)]
			[param: In]
			set;
		}

		[DispId(430)]
		double LatitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)]
			[param: In]
			set;
		}

		[DispId(431)]
		double Azimuth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)]
			[param: In]
			set;
		}

		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)]
			[param: In]
			set;
		}

		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(433)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(433)]
			[param: In]
			set;
		}

		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(434)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(434)]
			[param: In]
			set;
		}

		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(435)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(435)]
			[param: In]
			set;
		}

		[DispId(436)]
		double XScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In]
			set;
		}

		[DispId(437)]
		double YScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)]
			[param: In]
			set;
		}

		/// <summary>
		/// The last declared member, so adding members after it leaves every existing vtable slot
		/// where it is.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)]
			[param: In]
			set;
		}

	}
}
