/*
 * Declares the managed view of a native COM object that describes a projected coordinate system.
 * It exposes read-only identity properties (description, numeric codes, WKT text), an initializer,
 * forward and inverse point transforms in 2D and 3D, capability flags, and a block of read/write
 * projection parameters. Every member is implemented by the COM object, and the runtime wrapper
 * forwards each call to it. Because the interface is dual, callers can bind early through the
 * vtable, whose slots follow declaration order, or late by DispId through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// ComImport with this Guid binds the interface to an existing COM interface identity, so the
	/// Guid must not change. 4160 is the sum of the dual and dispatchable type-library flags.
	/// </summary>
	[ComImport]
	[Guid("607B78AC-0441-4F84-91FB-B5DB6279DAB7")]
	[TypeLibType(4160)]
  public interface IXGIS_CSProjAlbers : IXBaseObject
	{
		/// <summary>
		/// Base members are redeclared with new because a COM-imported interface does not inherit
		/// its parent's vtable slots. These two must stay first so the slots line up with the
		/// native layout.
		/// </summary>
		[DispId(100000301)]
		new int DelphiObj
		{
			// Flag 64 marks the member as hidden in the type library, so type browsers and
			// late-binding tools do not list it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(64)]
			[DispId(100000301)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100000302)]
    [TypeLibFunc(64)]
		new void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Strings come back as BSTRs, which the marshaler turns into managed strings and then
		/// frees.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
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

		[DispId(304)]
		string WKT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Both arguments travel in only and the method returns nothing, so any outcome has to be
		/// read back through properties such as EPSG, WKT or Error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// The point is passed by reference with In and Out, so the native side may hand back a
		/// different interface pointer, and the caller's variable then refers to it.
		/// Unproject3D_Ref below works the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Unlike the _Ref forms, these return the result as an interface reference rather than
		/// writing through the argument variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// These flags, the validity extent and the validity origin have getters only, so they
		/// cannot be changed through this interface.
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

		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(415)]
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
		/// From here on, each parameter has both accessors on one DispId, so late-bound callers
		/// read and write it through the same identifier.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			// The In attribute makes the value flow into the native object only.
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
		/// Zone is the only integer in the parameter block; every other parameter is a double.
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
		/// Declaration order is vtable order, so new members belong after this last property.
		/// Inserting or reordering members would shift every later slot and send early-bound calls
		/// to the wrong native method.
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
