/*
 * Declares the managed view of a COM object for a Universal Transverse Mercator projection:
 * identity strings and EPSG codes, forward and inverse point conversion in 2D and 3D, validity
 * limits, and read-write projection parameters. Every member is an InternalCall stub with no C#
 * body, so the runtime forwards each call to the COM object behind the interface. Each member also
 * carries a DispId, so late-bound IDispatch callers reach the same members by number that
 * early-bound callers reach through the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	#region IXGIS_CSProjUniversalTransverseMercator Interface

	/// <summary>
	/// TypeLibType 4160 is 0x1040, the FDispatchable and FDual flags together, so the interface can
	/// be called both through its vtable and through IDispatch.
	/// </summary>
	[TypeLibType(4160)]
	[Guid("55911061-414E-45E8-8114-66678F73DD7E")]
	[ComImport]
	public interface IXGIS_CSProjUniversalTransverseMercator : IXBaseObject
	{

		#region Auto-generated member declarations
		/// <summary>
		/// TypeLibFunc 64 is FHidden, which hides DelphiObj and AttachDelphiObj from type-library
		/// browsers; their DispIds also sit apart from the 3xx and 4xx ranges of the other members.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[DispId(100000301)]
			[TypeLibFunc((short)64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Both arguments are marked [In], so they are only sent and nothing is copied back to the
		/// caller.
		/// </summary>
		[DispId(100000302)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);
		/// <summary>
		/// BStr marshaling makes the runtime turn the returned BSTR into a managed string and free
		/// the native copy.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(302)]
		int EPSG
		{
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(303)]
		int MasterEPSG
		{
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(304)]
		string WKT
		{
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Both arguments are input-only; the WKT string is marshaled as a BSTR for the duration of
		/// the call.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Unlike Project3D, the _Ref variants pass the point by reference with In and Out, so
		/// after the call the caller's variable holds whatever interface reference the callee wrote
		/// back, which may be a different object from the one passed in.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		/// <summary>
		/// The argument is marked [In], so the marshaler copies nothing back into the caller's
		/// variable; the result comes only through the returned interface reference.
		/// </summary>
		[DispId(405)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[DispId(406)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[DispId(407)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		[DispId(408)]
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		/// <summary>
		/// For COM interfaces the default marshaling maps bool to VARIANT_BOOL, which is how
		/// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid reach managed code.
		/// </summary>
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
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Description_ has its own DispId, 415, separate from Description at 301, so the two are
		/// distinct members on the COM side even though both return BSTR strings.
		/// </summary>
		[DispId(415)]
		string Description_
		{
			[DispId(415)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(416)]
		int Error
		{
			[DispId(416)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// From here on, each parameter's getter and setter share one DispId, and IDispatch tells
		/// them apart by the property-get or property-put invoke flag; [param: In] marks the
		/// assigned value as sent only.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		/// <summary>
		/// Zone is the only int among the settable parameters; all the others are doubles, so an
		/// assignment to it must fit an int.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		/// <summary>
		/// XScale, YScale and XYPlaneRotation close the settable range, following the same
		/// shared-DispId get and set pattern as the parameters above.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param : In]
			set;
		}
		#endregion
	}
	#endregion IXGIS_CSProjUniversalTransverseMercator Interface

} //namespace PrideRa
