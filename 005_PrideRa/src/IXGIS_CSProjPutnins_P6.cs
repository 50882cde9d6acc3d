/*
 * Declares, for the runtime, the COM interface through which managed code drives an externally
 * implemented object. That object is identified by EPSG number, description and WKT text, and
 * converts points with the Project and Unproject calls. Each member has no managed body: a call
 * goes through the runtime-created wrapper to the COM object. Members come in three groups: a few
 * read-only descriptive and status values; conversion calls taking and returning XGIS_Point or
 * XGIS_Point3D interfaces; and read/write numeric parameters, each a get/set pair sharing one
 * DispId. The interface extends IXBaseObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;


namespace PrideRa
{
	/// <summary>
	/// The Guid is the interface identifier used when a COM object is cast to this interface, so
	/// changing it makes that cast fail. Declaration order also fixes the early-bound slot of each
	/// member, so members should not be reordered or inserted in the middle.
	/// </summary>
	[Guid("8603A445-7C33-4273-8885-B440673CF9EB")]
	[ComImport()]
	[TypeLibType(4160)]
	public interface IXGIS_CSProjPutnins_P6 : IXBaseObject
    {

		/// <summary>
		/// DelphiObj and AttachDelphiObj use DispIds in a separate high range from the other
		/// members, and both are tagged with the same TypeLibFunc flag.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// Passes an int handle and a bool flag to the COM object; the declaration gives no return
		/// value, so any outcome is visible only through later calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Strings here and in WKT and Description_ are marshaled as BSTR, which the wrapper turns
		/// into a managed string.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(301)]
			get;
		}

		/// <summary>
		/// EPSG and MasterEPSG are two separate read-only ints; nothing in the declaration links
		/// their values.
		/// </summary>
		[DispId(302)]
		int EPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(302)]
			get;
		}

		[DispId(303)]
		int MasterEPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(303)]
			get;
		}

		/// <summary>
		/// Read-only from managed code; the only member here that takes WKT text as input is
		/// Create_.
		/// </summary>
		[DispId(304)]
		string WKT
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(304)]
			get;
		}

		/// <summary>
		/// Passes both an EPSG number and a WKT string in a single call; the declaration does not
		/// show which one wins when both are given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(401)]
		void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// Because the parameter is ref with In and Out, the caller's variable may refer to a
		/// different XGIS_Point3D interface after the call. Project3D, by contrast, returns its
		/// result separately and leaves the argument variable untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(403)]
		void Project3D_Ref([In, Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// The in-place counterpart of Unproject3D, with the same ref behavior as Project3D_Ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(404)]
		void Unproject3D_Ref([In, Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Returns a new interface reference instead of changing the argument; the 2D calls have no
		/// ref variant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(405)]
		XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(406)]
		XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		/// <summary>
		/// DispIds 405 to 408 pair each Project with its Unproject for 2D and 3D points; 402 is not
		/// used in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(407)]
		XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(408)]
		XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// IsRevertible and the other Is flags are read-only bools, so managed code cannot set
		/// them.
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(409)]
			get;
		}

		[DispId(410)]
		bool IsEllipsoid
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(410)]
			get;
		}

		[DispId(411)]
		bool IsSpheroid
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(411)]
			get;
		}

		[DispId(412)]
		bool IsGrid
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(412)]
			get;
		}

		/// <summary>
		/// Returned as an XGIS_Extent interface; ValidityOrigin below likewise returns an
		/// XGIS_Point interface.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(413)]
			get;
		}

		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(414)]
			get;
		}

		/// <summary>
		/// A second, separate description string with its own DispId (415); it is not the same
		/// member as Description (301).
		/// </summary>
		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(415)]
			get;
		}

		/// <summary>
		/// An int error value read after a call; the declaration defines no codes, so callers must
		/// compare against values defined elsewhere.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// Each read/write parameter below uses one DispId for both its getter and its setter;
		/// under IDispatch the two are told apart by the invoke kind, property get or property put.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(420)]
			get;
			// Each set is its own COM call, so assigning several parameters makes one round trip
			// per assignment.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(420)]
			[param: In]
			set;
		}

		[DispId(421)]
		double LatitudeOfOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(421)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(421)]
			[param: In]
			set;
		}

		[DispId(422)]
		double FalseEasting
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(422)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(422)]
			[param: In]
			set;
		}

		[DispId(423)]
		double FalseNorthing
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(423)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(423)]
			[param: In]
			set;
		}

		[DispId(424)]
		double StandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(424)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(424)]
			[param: In]
			set;
		}

		[DispId(425)]
		double StandardParallel_2
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(425)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(425)]
			[param: In]
			set;
		}

		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(426)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(426)]
			[param: In]
			set;
		}

		/// <summary>
		/// Zone is the only read/write parameter that is an int rather than a double.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(427)]
			[param: In]
			set;
		}

		[DispId(428)]
		double ScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(428)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(428)]
			[param: In]
			set;
		}

		/// <summary>
		/// LongitudeOfCenter and LatitudeOfCenter are distinct members from CentralMeridian and
		/// LatitudeOfOrigin, with their own DispIds.
		/// </summary>
		[DispId(429)]
		double LongitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(429)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(429)]
			[param: In]
			set;
		}

		[DispId(430)]
		double LatitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(430)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(430)]
			[param: In]
			set;
		}

		[DispId(431)]
		double Azimuth
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(431)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(431)]
			[param: In]
			set;
		}

		/// <summary>
		/// Point_1 and Point_2 each have separate longitude and latitude properties, DispIds 432 to
		/// 435.
		/// </summary>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(432)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(432)]
			[param: In]
			set;
		}

		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(433)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(433)]
			[param: In]
			set;
		}

		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(434)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(434)]
			[param: In]
			set;
		}

		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(435)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(435)]
			[param: In]
			set;
		}

		/// <summary>
		/// XScale and YScale are independent doubles, so a caller wanting equal scaling must set
		/// both.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(436)]
			[param: In]
			set;
		}

		[DispId(437)]
		double YScale
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(437)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(437)]
			[param: In]
			set;
		}

		/// <summary>
		/// The last read/write parameter; DispIds 420 to 438 run without gaps from CentralMeridian
		/// to here.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(438)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(438)]
			[param: In]
			set;
		}
	}
}
