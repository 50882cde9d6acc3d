/*
 * Declares the managed view of a COM interface for a transverse central cylindrical
 * coordinate-system projection. Through it, .NET code can read the projection's identity (EPSG
 * codes, WKT, descriptions) and validity area, set its numeric parameters, and convert points in
 * 2D or 3D. No logic runs in managed code: every member is InternalCall, so the runtime forwards
 * each call to the native object behind the COM wrapper. The parameter setters and the conversion
 * methods all reach that same native object.
 */
namespace PrideRa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ComImport, the runtime checks for this interface by its Guid when a COM object is cast
	/// to it, so the Guid must match the native interface or the cast throws InvalidCastException.
	/// Early-bound calls go through native slots in declaration order, and inherited interfaces add
	/// no slots here. Reordering, inserting or removing members would therefore call the wrong
	/// native function.
	/// </summary>
	[ComImport()]
	[Guid("D072F3DD-35C7-4DEB-B2DA-DCD95825A987")]
	[TypeLibType(((System.Int16)(4160)))]
	public interface IXGIS_CSProjTransverseCentralCylindrical : IXBaseObject
	{
		
		/// <summary>
		/// The DispId on a property and on its accessors must agree, because late-bound callers
		/// reach the member by this number rather than by name.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(((System.Int16)(64)))]
			[DispId(100000301)]
			get;
		}
		
		/// <summary>
		/// Both arguments are In only, so nothing is copied back. In COM interop, a bool without
		/// MarshalAs travels as VARIANT_BOOL, so the native side must expect that form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100000302)]
		[TypeLibFunc(((short)(64)))]
		void AttachDelphiObj([In()] int _obj, [In()] bool _own);
		
		/// <summary>
		/// The native side allocates the BSTR; the marshaler turns it into a string and frees it. A
		/// null BSTR arrives as null.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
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
		
		/// <summary>
		/// Marshaled like Description: the native side's BSTR becomes a managed string, and a null
		/// BSTR arrives as null.
		/// </summary>
		[DispId(304)]
		string WKT
		{
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// A null _wkt is passed as a null BSTR rather than an empty one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		/// The argument is ref with In and Out, so the interface pointer is passed both ways. After
		/// the call, the caller's variable holds whatever reference the native side left, which may
		/// not be the object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In()] [MarshalAs(UnmanagedType.Interface)] [Out()] ref PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		/// Same two-way passing as Project3D_Ref: keep no other alias to the old point and expect
		/// the variable itself to be changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In()] [MarshalAs(UnmanagedType.Interface)] [Out()] ref PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		/// The input goes In only, so the caller's reference is never replaced. The result is a
		/// separate interface reference returned by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		
		/// <summary>
		/// 3D counterpart of Project with the same In-only input; use Project3D_Ref when the
		/// caller's variable should be updated in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		
		[DispId(409)]
		bool IsRevertible
		{
			[DispId(409)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(410)]
		bool IsEllipsoid
		{
			[DispId(410)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(411)]
		bool IsSpheroid
		{
			[DispId(411)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(412)]
		bool IsGrid
		{
			[DispId(412)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Returned as an interface reference, so the caller gets the native object's extent
		/// object, not a managed copy of its values.
		/// </summary>
		[DispId(413)]
		PrideRa.XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(414)]
		PrideRa.XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(415)]
		string Description_
		{
			[DispId(415)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}
		
		/// <summary>
		/// Each read-write parameter occupies two slots, getter before setter, and the setter's
		/// value is passed In only. Swapping accessor order would therefore misroute calls just as
		/// reordering members would.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Unlike the surrounding parameters, this one is an int, so it is marshaled as a 32-bit
		/// integer, not a double.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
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
			[param: In()]
			set;
		}
		
		/// <summary>
		/// The last declared member holds the last slot, so any new member must be appended after
		/// it to leave every earlier slot in place.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)]
			[param: In()]
			set;
		}
	}
}
