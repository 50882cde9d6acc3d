using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// "ECW III (Wagner II)" projection methods and properties.<br />EPSG:9818
	/// </summary>
	[ComImport]
	[Guid("5B21320E-9594-43F1-ACBA-51E1C53825FB")]
	[TypeLibType(4160)]
	public interface IXGIS_CSProjWagner_II : IXBaseObject
	{
		/// <summary>
		/// Delphi internal usage.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100000301)] [TypeLibFunc(64)] get; }
		
		/// <summary>
		/// Delphi internal usage.
		/// </summary>
		/// <param name="_obj">Delphi internal usage.</param>
		/// <param name="_own">Delphi internal usage.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100000302)]
		[TypeLibFunc(64)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);
		
		/// <summary>
		/// Coordinate system description.
		/// </summary>
		[DispId(301)]
		string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(301)] [return: MarshalAs(UnmanagedType.BStr)]  get; }
		
		/// <summary>
		/// Coordinate System EPSG number.
		/// </summary>
		[DispId(302)]
		int EPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(302)]  get; }

		/// <summary>
		/// Coordinate System EPSG lower second level (i.e. EPSG of ellipsoid when
		/// NativeEPSG is projection ID).<br />
		/// Use EPSG if second level EPSG is not available.
		/// </summary>
		[DispId(303)]
		int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(303)]  get; }

		/// <summary>
		/// Coordinate System WKT string.
		/// </summary>
		[DispId(304)]
		string WKT { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)]  get; }
		
		/// <summary>
		/// Create internal projection object.(shpCreateProjection wrapper)
		/// </summary>
		/// <param name="_epsg">See CS_SystemFactory.CreateFromFactory</param>
		/// <param name="_wkt">See CS_SystemFactory.CreateFromWKT</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		/// Project from WGS84 to projection coordinates.
		/// </summary>
		/// <param name="_coords">Geocentric coordinates in meters. (Do not use radians or dregees)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Project from projection coordinates to WGS84.<br />
		/// Available for revertible projection only. (see IsRevertible)
		/// </summary>
		/// <param name="_coords">Projection coordinate</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Project from WGS84 to projection coordinates.
		/// </summary>
		/// <param name="_coords">Geodetic WGS84 coordinates in degrees.</param>
		/// <returns>
		/// Projected coordinates in meters.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(405)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// Project from projection coordinates to WGS84.<br />
		/// Available for revertible projection only. (see IsRevertible)
		/// </summary>
		/// <param name="_coords">Projection coordinate.</param>
		/// <returns>
		/// Geodetic WGS84 coordinates in degrees.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(406)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		
		/// <summary>
		/// Project from WGS84 to projection coordinates.
		/// </summary>
		/// <param name="_coords">Geocentric WGS84 coordinates in meters.</param>
		/// <returns>
		/// Coordinates in meters.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(407)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// Project from projection coordinates to WGS84.<br />
		/// Available for revertible projection only. (see IsRevertible)
		/// </summary>
		/// <param name="_coords">Projection coordinate.</param>
		/// <returns>
		/// Geocentric WGS84 coordinates in meters.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(408)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		/// <summary>
		/// Is projection revertible.
		/// </summary>
		[DispId(409)]
		bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(409)]  get; }

		/// <summary>
		/// Is coordinate system an ellipsoid.
		/// </summary>
		[DispId(410)]
		bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(410)]  get; }

		/// <summary>
		/// Is coordinate system an sheroid.
		/// </summary>
		[DispId(411)]
		bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(411)]  get; }

		/// <summary>
		/// Is coordinate system a grid.
		/// </summary>
		[DispId(412)]
		bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)]  get; }

		/// <summary>
		/// Validity extent for shown coordinate system.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(413)] [return: MarshalAs(UnmanagedType.Interface)]  get; }
		
		/// <summary>
		/// Validity origin - upper left corner of validity extent.
		/// </summary>
		[DispId(414)]
		XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(414)] [return: MarshalAs(UnmanagedType.Interface)]  get; }
		
		/// <summary>
		/// Extended coordinate system description with details.
		/// </summary>
		[DispId(415)]
		string Description_ { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(415)] [return: MarshalAs(UnmanagedType.BStr)]  get; }
		
		/// <summary>
		/// Error code:<br />
		/// 0 not error<br />
		/// 1 validation error (0,0 point not within validity extent)<br />
		/// -1 unspecific null points<br />
		/// -2 unspecific domain error<br />
		/// -3 input error (parameter)<br />
		/// -4 unspecific bounds error<br />
		/// -5 unspecific range error (inside library)<br />
		/// -6 unspecific convergence error<br />
		/// error in calculate ellipsoid prameters<br />
		/// -12 unrecognized 3D-parameter
		/// </summary>
		[DispId(416)]
		int Error { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(416)]  get; }

		/// <summary>
		/// Projection parameter: Longitude of origin, longitude of center.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			// The get and set accessors are declared in the same order as in the type library. For
			// a ComImport interface that declaration order fixes the vtable slot of each call, so
			// moving, adding or removing an accessor anywhere in this interface shifts every later
			// slot and sends calls to the wrong native method.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			// The setter repeats the property's DispId 420 so late-bound IDispatch callers reach
			// the same native property as vtable callers. Changing one DispId without the other
			// splits the property in two.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Latitude of origin, latitude of center.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(421)]
		double LatitudeOfOrigin
		{
			// InternalCall leaves no managed body here. The runtime forwards the call through COM
			// interop to the native projection object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)]
			get;
			// The [param: In] marks the double as passed one way only. Nothing is marshaled back
			// to the caller after the set.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: False easting.<br />
		/// Units in units of the coordinate system.
		/// </summary>
		[DispId(422)]
		double FalseEasting
		{
			// The value is in units of the coordinate system, not degrees. It is not converted
			// before it reaches the native object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)]
			get;
			// False easting and false northing move the projected origin only. They do not change
			// angular parameters such as CentralMeridian.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: False northing.<br />
		/// Units in units of the coordinate system.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: First standard parallel.<br />
		/// Units in degrees.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: Second standard parallel.<br />
		/// Units in degrees.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: Pseudo standard parallel.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			// PseudoStandardParallel_1 has its own DispId, 426, separate from StandardParallel_1
			// and StandardParallel_2. Writing one of the three does not set the others.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Projection zone.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			// Zone is the only integer projection parameter in this interface. Callers holding a
			// double must convert it before assigning.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Scale factor.<br />
		/// Represented in unit scale where 0.9996 is 0.9996, not 99.96%.
		/// </summary>
		[DispId(428)]
		double ScaleFactor
		{
			// ScaleFactor is a plain ratio. A scale of 0.9996 is passed as 0.9996, and passing
			// 99.96 would scale coordinates by about 100 times.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)]
			get;
			// A value written here reaches the native object unchanged. Check Error after
			// projecting to see whether the library rejected a parameter; code -3 marks an input
			// error.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Longitude of center of rectified grid.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(429)]
		double LongitudeOfCenter
		{
			// LongitudeOfCenter (DispId 429) is a different property from CentralMeridian (DispId
			// 420), even though the CentralMeridian summary also mentions the longitude of center.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Latitude of center of rectified grid.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(430)]
		double LatitudeOfCenter
		{
			// LatitudeOfCenter (DispId 430) is likewise separate from LatitudeOfOrigin (DispId
			// 421). Setting one does not update the other through this interface.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Azimuth.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(431)]
		double Azimuth
		{
			// Azimuth is in degrees. Passing radians gives a wrong angle without any marshaling
			// error.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Longitude of first point<br />
		/// of great circle arc defining a rectified grid.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			// Points 1 and 2 define a great circle arc together. Their four accessors, DispIds 432
			// to 435, are set one at a time, and nothing here updates them as a group.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Latitude of first point<br />
		/// of great circle arc defining a rectified grid.<br />
		/// Units in degrees.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: Longitude of second point<br />
		/// of great circle arc defining a rectified grid.<br />
		/// Units in degrees.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: Latitude of second point<br />
		/// of great circle arc defining a rectified grid.<br />
		/// Units in degrees.
		/// </summary>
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
		
		/// <summary>
		/// Projection parameter: Scale of unit of the X-axis relative to meters.<br />
		/// X-axis is for Easting on the projection plane.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			// XScale relates the X-axis unit to meters. A value of 1 keeps easting in meters.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Scale of unit of the Y-axis relative to meters.<br />
		/// Y-axis is for Northing on the projection plane.
		/// </summary>
		[DispId(437)]
		double YScale
		{
			// YScale is independent of XScale. The two axes can use different unit scales.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Projection parameter: Angle from true north to the X-axis.<br />
		/// Units in degrees.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			// XYPlaneRotation is measured from true north to the X-axis, in degrees.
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
