/*
 * Declares the COM interface through which managed code drives an unmanaged coordinate-system
 * object. Through it, callers read identifying data such as EPSG codes, WKT and descriptions. They
 * convert 2D and 3D points in both directions, read validity bounds and capability flags, and get
 * or set the projection's numeric parameters. Every member is implemented on the unmanaged side,
 * and the runtime forwards each call to the COM object. Strings cross the boundary as BSTRs, and
 * points and extents cross as COM interface pointers.
 */
namespace PrideRa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID must equal the interface ID the unmanaged object answers to in QueryInterface. The
	/// dual and dispatchable flags let members be reached through the vtable and, by the DispId on
	/// each member, through IDispatch. For a ComImport interface the member order fixes the vtable
	/// layout, so reordering, inserting or removing members breaks binding with the native object.
	/// </summary>
	[ComImport(), Guid("C0AC188D-D036-42B3-9A6B-7E04D58F2910"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXGIS_CSProjF16GRS : IXBaseObject
	{
		/// <summary>
		/// Hidden from type-library browsing by FHidden and returned as a plain 32-bit int, so no
		/// COM reference counting applies to it.
		/// </summary>
		[DispId(100000301)] int DelphiObj
		{
			[DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Shares the hidden flag with DelphiObj, and both arguments are passed by value; what _own
		/// changes is decided by the implementation.
		/// </summary>
		[DispId(100000302), TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] void AttachDelphiObj([In] int _obj, [In] bool _own);
		/// <summary>
		/// Description here and Description_ at 415 are separate properties with separate dispatch
		/// IDs, both returned as a BSTR that the marshaler turns into a managed string.
		/// </summary>
		[DispId(301)] string Description
		{
			[DispId(301)] [return:MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(302)] int EPSG
		{
			[DispId(302)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(303)] int MasterEPSG
		{
			[DispId(303)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(304)] string WKT
		{
			[DispId(304)] [return:MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Takes an EPSG number and WKT text in one call, and a null managed string arrives as a
		/// null BSTR.
		/// </summary>
		[DispId(401)] [MethodImpl(MethodImplOptions.InternalCall)] void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Because the point is passed by ref with In and Out, the interface pointer goes in and
		/// whatever pointer the callee leaves is written back. The caller's variable may therefore
		/// refer to a different object after the call.
		/// </summary>
		[DispId(403)] [MethodImpl(MethodImplOptions.InternalCall)] void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		[DispId(404)] [MethodImpl(MethodImplOptions.InternalCall)] void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Unlike the _Ref variants, the argument here is In only and the result comes back as a
		/// separately returned interface pointer, which the caller must use instead of the
		/// argument.
		/// </summary>
		[DispId(405), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		[DispId(406), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		[DispId(407), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		[DispId(408), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		[DispId(409)] bool IsRevertible
		{
			[DispId(409)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(410)] bool IsEllipsoid
		{
			[DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(411)] bool IsSpheroid
		{
			[DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[DispId(412)] bool IsGrid
		{
			[DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Returned as an interface pointer, and a null pointer from the native side becomes null
		/// in managed code.
		/// </summary>
		[DispId(413)] PrideRa.XGIS_Extent ValidityExtent
		{
			[DispId(413), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] get;
		}
		[DispId(414)] PrideRa.XGIS_Point ValidityOrigin
		{
			[DispId(414), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] get;
		}
		[DispId(415)] string Description_
		{
			[DispId(415)] [return:MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Read-only integer whose meaning is defined by the implementation.
		/// </summary>
		[DispId(416)] int Error
		{
			[DispId(416)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Each parameter from 420 to 438 uses one DispId for both getter and setter. Through
		/// IDispatch the two are told apart by the invoke kind, property get or property put, not
		/// by ID.
		/// </summary>
		[DispId(420)] double CentralMeridian
		{
			[DispId(420)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(420)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(421)] double LatitudeOfOrigin
		{
			[DispId(421)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(421)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(422)] double FalseEasting
		{
			[DispId(422)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(422)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(423)] double FalseNorthing
		{
			[DispId(423)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(423)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(424)] double StandardParallel_1
		{
			[DispId(424)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(424)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(425)] double StandardParallel_2
		{
			[DispId(425)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(425)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(426)] double PseudoStandardParallel_1
		{
			[DispId(426)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(426)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		/// <summary>
		/// Zone is the only parameter in this group typed as int; the others are double.
		/// </summary>
		[DispId(427)] int Zone
		{
			[DispId(427)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(427)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(428)] double ScaleFactor
		{
			[DispId(428)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(428)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(429)] double LongitudeOfCenter
		{
			[DispId(429)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(429)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(430)] double LatitudeOfCenter
		{
			[DispId(430)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(430)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(431)] double Azimuth
		{
			// Like the other setters, assigning this property is a cross-boundary call, so a value
			// is only checked when the native side checks it.
			[DispId(431)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(431)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(432)] double LongitudeOfPoint_1
		{
			[DispId(432)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(432)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(433)] double LatitudeOfPoint_1
		{
			[DispId(433)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(433)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(434)] double LongitudeOfPoint_2
		{
			[DispId(434)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(434)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(435)] double LatitudeOfPoint_2
		{
			[DispId(435)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(435)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		/// <summary>
		/// XScale, YScale and XYPlaneRotation follow the same get and set pattern as the projection
		/// parameters above.
		/// </summary>
		[DispId(436)] double XScale
		{
			[DispId(436)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(436)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(437)] double YScale
		{
			[DispId(437)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(437)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[DispId(438)] double XYPlaneRotation
		{
			[DispId(438)] [MethodImpl(MethodImplOptions.InternalCall)] get;
			[DispId(438)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		/// <summary>
		/// The precision is declared as a ref parameter, so a C# caller must pass a variable, not a
		/// literal, for example int p = 3 then ProjectedTxt(pt, ref p).
		/// </summary>
		[DispId(501), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.BStr)] string ProjectedTxt([In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords, [In] ref int _prec);
		/// <summary>
		/// Takes coordinates as a BSTR and returns a point as an interface pointer, the text
		/// counterpart of ProjectedTxt.
		/// </summary>
		[DispId(502), MethodImpl(MethodImplOptions.InternalCall)] [return:MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point UnprojectedTxt([In, MarshalAs(UnmanagedType.BStr)] string _coords);
	}
}
