using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace PrideRa
{
	/// <summary>
	/// COM imports this interface by this GUID, so changing it breaks binding to the registered
	/// type. TypeLibType 4160 combines the dual and dispatchable flags (64 + 4096), so late-bound
	/// callers reach every member through the DispId values below, which must not be renumbered or
	/// reused.
	/// </summary>
	[Guid("D31A7712-17B0-4C19-853A-63FE2DBBDDA0")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IXGIS_CSProjNell : IXBaseObject 
	{
		/// <summary>
		/// Delphi object.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj 
		{
			// TypeLibFunc 64 marks this member hidden in the type library, so browsers and
			// late-bound tooling do not list it.
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// Hidden like DelphiObj. The int handle and the _own flag are passed through as they are;
		/// what ownership means for release is decided by the native side, not by this declaration.
		/// </summary>
		[DispId(100000302)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Description of projection.
		/// </summary>
		[DispId(301)]
		string Description 
		{
			// Returned as a BSTR, which the interop layer turns into a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// EPSG datum define.
		/// </summary>
		[DispId(302)]
		int EPSG 
		{
			// The getter's DispId repeats the property's DispId. Both must stay equal, or the call
			// dispatches to a different member.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)]
			get;
		}

		/// <summary>
		/// Master EPSG datum.
		/// </summary>
		[DispId(303)]
		int MasterEPSG 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(303)]
			get;
		}

		/// <summary>
		/// WKT of the Datum.
		/// </summary>
		[DispId(304)]
		string WKT 
		{
			// Returned as a BSTR. This is the text form of the definition that Create_ accepts
			// through its _wkt argument.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Create Projection defined by EPSG datum or WKT string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// Project 3D point from geo to map.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Unproject 3D point from map to geo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Project a point from geo to map.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		/// <summary>
		/// Unproject a point from map to geo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		/// <summary>
		/// Project 3D point from geo to map.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// Unproject 3D point from map to geo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// True if projection is revertible.
		/// </summary>
		[DispId(409)]
		bool IsRevertible 
		{
			// Read-only. Callers can check this before calling Unproject or Unproject3D.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(409)]
			get;
		}

		/// <summary>
		/// True if a geographical coordinate system in form of a ellipsoid description.
		/// </summary>
		[DispId(410)]
		bool IsEllipsoid 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(410)]
			get;
		}

		/// <summary>
		/// True if a geographical coordinate system in form of a Spheroid description.
		/// </summary>
		[DispId(411)]
		bool IsSpheroid 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(411)]
			get;
		}

		/// <summary>
		/// True if the datum shift must be stored in a grid.
		/// </summary>
		[DispId(412)]
		bool IsGrid 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(412)]
			get;
		}

		/// <summary>
		/// Reference extent in geographical coordinates.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent 
		{
			// Marshaled as a COM interface, so the caller receives an object reference rather than
			// a copied struct.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Reference origin in geographical coordinates.
		/// </summary>
		[DispId(414)]
		XGIS_Point ValidityOrigin 
		{
			// Marshaled as a COM interface, like ValidityExtent.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Description of projectrion (w/o WKT keywords).
		/// </summary>
		[DispId(415)]
		string Description_ 
		{
			// Separate from Description at DispId 301. The trailing underscore is part of the
			// member name, and callers bind to it as written.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Error code.
		/// </summary>
		[DispId(416)]
		int Error 
		{
			// Read-only error state. Nothing in this interface resets it, so read it right after
			// the call it should reflect.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// Gets or sets Central Meridian.
		/// </summary>
		[DispId(420)]
		double CentralMeridian 
		{
			// Each projection parameter below has a matching getter and setter, both carrying the
			// same DispId as the property.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			// The value is passed one way only; [param: In] means nothing is copied back to the
			// caller.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In]
			set;
		}

		/// <summary>
		/// Gets or sets Latitude Of Origin.
		/// </summary>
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

		/// <summary>
		/// Gets or sets False Easting.
		/// </summary>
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

		/// <summary>
		/// Gets or sets False Northing.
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
		/// Gets or sets Latitude Of 1st Standard Parallel.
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
		/// Gets or sets Latitude Of 2nd Standard Parallel.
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
		/// Gets or sets Latitude Of 1st Pseudo Standard Parallel.
		/// </summary>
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
		/// Gets or sets Zone.
		/// </summary>
		[DispId(427)]
		int Zone 
		{
			// Zone is the only projection parameter typed int; every other parameter here is a
			// double.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In]
			set;
		}

		/// <summary>
		/// Gets or sets Scale Factor.
		/// </summary>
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

		/// <summary>
		/// Gets or sets Longitude Of Center.
		/// </summary>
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

		/// <summary>
		/// Gets or sets Latitude Of Center.
		/// </summary>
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

		/// <summary>
		/// Gets or sets Azimuth.
		/// </summary>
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

		/// <summary>
		/// Gets or sets Longitude Of 1st Point.
		/// </summary>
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

		/// <summary>
		/// Gets or sets Latitude Of 1st Point.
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
		/// Gets or sets Longitude Of 2nd Point.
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
		/// Gets or sets Latitude Of 2nd Point.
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
		/// Gets or sets X Scale.
		/// </summary>
		[DispId(436)]
		double XScale 
		{
			// XScale, YScale and XYPlaneRotation are declared the same way as the geographic
			// parameters above, with a getter and setter on one DispId.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In]
			set;
		}

		/// <summary>
		/// Gets or sets Y Scale.
		/// </summary>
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
		/// Gets or sets XY Plane Rotation.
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
