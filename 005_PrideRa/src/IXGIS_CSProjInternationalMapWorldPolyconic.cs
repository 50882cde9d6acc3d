namespace PrideRa
{
	/// <summary>
	///   Read Write projection class.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
	[global::System.Runtime.InteropServices.Guid("9255F189-1E3C-4829-A228-ED88D3C2E6C3")]
	public interface IXGIS_CSProjInternationalMapWorldPolyconic : global::PrideRa.IXBaseObject
	{
		/// <summary>
		///   Internal handler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(100000301)]
		int DelphiObj
		{
			// TypeLibFunc value 64 is the hidden flag, so type-library browsers do not list this
			// member; it is still callable, and AttachDelphiObj carries the same flag.
			[global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
			[global::System.Runtime.InteropServices.DispId(100000301)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   Internal method.
		/// </summary>
		/// <param name = "_obj">
		///   external handler
		/// </param>
		/// <param name = "_own">
		///   if true internal object will be freed on
		/// destroy
		/// </param>
		[global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
		[global::System.Runtime.InteropServices.DispId(100000302)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AttachDelphiObj([global::System.Runtime.InteropServices.In] int _obj, [global::System.Runtime.InteropServices.In] bool _own);
		
		/// <summary>
		///   Description of the projection.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(301)]
		string Description
		{
			// The string comes back as a COM BSTR, and the interop marshaller copies it into a
			// managed string, so the caller has no native memory to free.
			[global::System.Runtime.InteropServices.DispId(301)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		///   EPSG ID of the projection.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(302)]
		int EPSG
		{
			// An int is returned, so a projection with no registered code still yields a number;
			// check it against WKT rather than taking it as proof of a catalogue entry.
			[global::System.Runtime.InteropServices.DispId(302)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   Master EPSG Id.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(303)]
		int MasterEPSG
		{
			// This is read independently of EPSG; the two may differ when this projection is
			// derived from a parent definition.
			[global::System.Runtime.InteropServices.DispId(303)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   Well Known Text representation.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(304)]
		string WKT
		{
			// The text is marshalled as a BSTR, the same as Description; consumers that parse it
			// should expect the library's own WKT dialect, not a reformatted one.
			[global::System.Runtime.InteropServices.DispId(304)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		///   New projection.
		/// </summary>
		/// <param name = "_epsg">
		///   EPSG Id
		/// </param>
		/// <param name = "_wkt">
		///   Well Known Text or file path
		/// </param>
		[global::System.Runtime.InteropServices.DispId(401)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create_([global::System.Runtime.InteropServices.In] int _epsg, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		///   Transforms coordinates from Unprojected to Projected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// decimal degrees)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(403)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Project3D_Ref([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		///   Transforms coordinates from Projected to Unprojected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// Projected system units)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(404)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		///   Transforms coordinates from Unprojected to Projected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// decimal degrees)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(405)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PrideRa.XGIS_Point Project([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point _coords);
		
		/// <summary>
		///   Transforms coordinates from Projected to Unprojected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// Projected system units)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(406)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PrideRa.XGIS_Point Unproject([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point _coords);
		
		/// <summary>
		///   Transforms coordinates from Unprojected to Projected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// decimal degrees)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(407)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PrideRa.XGIS_Point3D Project3D([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		///   Transforms coordinates from Projected to Unprojected coordinate system.
		/// </summary>
		/// <param name = "_coords">
		///   coordinates to be transformed (in
		/// Projected system units)
		/// </param>
		[global::System.Runtime.InteropServices.DispId(408)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PrideRa.XGIS_Point3D Unproject3D([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PrideRa.XGIS_Point3D _coords);
		
		/// <summary>
		///   True if projection is revertible in terms of any-scale mode.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(409)]
		bool IsRevertible
		{
			// When this reads false, an Unproject call after Project may not return the starting
			// coordinates, so round-trip tests should check it first.
			[global::System.Runtime.InteropServices.DispId(409)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   True if Unprojected coordinate system is Ellipsoidal System.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(410)]
		bool IsEllipsoid
		{
			[global::System.Runtime.InteropServices.DispId(410)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   True if Unprojected coordinate system is Projected Spheroidal System.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(411)]
		bool IsSpheroid
		{
			[global::System.Runtime.InteropServices.DispId(411)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   True if Unprojected coordinate system is Ellipsoidal grid.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(412)]
		bool IsGrid
		{
			[global::System.Runtime.InteropServices.DispId(412)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   Validity extent of the projection, in decimal degree, WGS84.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(413)]
		global::PrideRa.XGIS_Extent ValidityExtent
		{
			// The extent is in WGS84 decimal degrees even when the projection's own datum differs,
			// so compare it to input only after any datum shift.
			[global::System.Runtime.InteropServices.DispId(413)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		///   Origin of the Unprojected coordinates to allow later
		/// Unproject funcions, in decimal degree, WGS84.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(414)]
		global::PrideRa.XGIS_Point ValidityOrigin
		{
			// This origin is also in WGS84 decimal degrees; the Unproject calls rely on it, so
			// read it before unprojecting coordinates from an outside source.
			[global::System.Runtime.InteropServices.DispId(414)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		///   Description of the projection parameters.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(415)]
		string Description_
		{
			[global::System.Runtime.InteropServices.DispId(415)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		///   Error value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(416)]
		int Error
		{
			// The result of the last operation is reported here instead of as an exception, so
			// read it after Create_ or a transform to find out whether the call worked.
			[global::System.Runtime.InteropServices.DispId(416)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		///   Central Meridian, in decimal degre with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(420)]
		double CentralMeridian
		{
			// The value is in decimal degrees, not radians; passing radians gives a meridian near
			// zero with no error.
			[global::System.Runtime.InteropServices.DispId(420)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Setting this changes the projection in place, so points already projected with the
			// old value are no longer consistent with Unproject results.
			[global::System.Runtime.InteropServices.DispId(420)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Origin Latitude, in decimal degre with extra
		/// precision (17 decimal places)..
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(421)]
		double LatitudeOfOrigin
		{
			// Decimal degrees, in the same unit convention as CentralMeridian.
			[global::System.Runtime.InteropServices.DispId(421)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Like every parameter setter here, this alters live state that the next Project or
			// Unproject call uses.
			[global::System.Runtime.InteropServices.DispId(421)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   False Easting, in map units, with extra precision
		/// (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(422)]
		double FalseEasting
		{
			// Map units, not degrees; the value is added to projected X, so 500000 moves every
			// easting by that amount.
			[global::System.Runtime.InteropServices.DispId(422)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Changing the offset shifts projected output but not the geographic input accepted by
			// Project.
			[global::System.Runtime.InteropServices.DispId(422)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   False Northing, in map units, with extra precision
		/// (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(423)]
		double FalseNorthing
		{
			// Map units; the value is added to projected Y, in the same way as FalseEasting.
			[global::System.Runtime.InteropServices.DispId(423)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// A nonzero value moves every projected northing by the same amount, so stored
			// projected data must be reprojected after a change.
			[global::System.Runtime.InteropServices.DispId(423)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   First Standard Parallel, in decimal degre with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(424)]
		double StandardParallel_1
		{
			// Decimal degrees; kept on this interface although a given projection may ignore it.
			[global::System.Runtime.InteropServices.DispId(424)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The value is stored even when the projection does not use it, so reading it back
			// proves nothing about its effect.
			[global::System.Runtime.InteropServices.DispId(424)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Second Standard Parallel, in decimal degre with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(425)]
		double StandardParallel_2
		{
			// Decimal degrees, read and written as a pair with StandardParallel_1.
			[global::System.Runtime.InteropServices.DispId(425)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Set both parallels before projecting, so no transform runs with only one updated.
			[global::System.Runtime.InteropServices.DispId(425)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Pseudo Standard Parallel 1, in decimal degre with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(426)]
		double PseudoStandardParallel_1
		{
			// Decimal degrees, following the same convention as the standard parallels.
			[global::System.Runtime.InteropServices.DispId(426)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Stored as a double with full precision; no rounding to 17 places is done on the
			// managed side.
			[global::System.Runtime.InteropServices.DispId(426)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Zone in the range from 1 to 60 for UTM-based
		/// projections. Set it to positive for the Northern
		/// hemisphere, and negative for the Southen hemisphere.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(427)]
		int Zone
		{
			// The sign carries the hemisphere: 33 means zone 33 north, and -33 means zone 33
			// south.
			[global::System.Runtime.InteropServices.DispId(427)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Valid magnitudes are 1 to 60; zero and larger magnitudes are outside the documented
			// range.
			[global::System.Runtime.InteropServices.DispId(427)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Scale Factor (at the Central Meridian), with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(428)]
		double ScaleFactor
		{
			// The value is unitless; 1.0 leaves distances unscaled at the central meridian.
			[global::System.Runtime.InteropServices.DispId(428)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// A factor such as 0.9996 shrinks projected distances along the meridian by 0.04
			// percent.
			[global::System.Runtime.InteropServices.DispId(428)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Longitude of Center of Projection, in decimal degre
		/// with extra precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(429)]
		double LongitudeOfCenter
		{
			// Decimal degrees; kept apart from CentralMeridian, and each projection reads
			// whichever one it defines.
			[global::System.Runtime.InteropServices.DispId(429)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Setting this does not update CentralMeridian, or the other way round.
			[global::System.Runtime.InteropServices.DispId(429)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Center latitude, in decimal degre with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(430)]
		double LatitudeOfCenter
		{
			// Decimal degrees, paired with LongitudeOfCenter.
			[global::System.Runtime.InteropServices.DispId(430)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Writes go straight to the native object and change the next transform.
			[global::System.Runtime.InteropServices.DispId(430)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Azimuth Angle, with extra precision (17 decimal
		/// places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(431)]
		double Azimuth
		{
			// The unit is not stated beyond this being an angle; match whatever WKT reports before
			// setting it.
			[global::System.Runtime.InteropServices.DispId(431)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// This value and the two-point pair that follows describe the same line, so set only
			// the form the projection uses.
			[global::System.Runtime.InteropServices.DispId(431)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Longitude of the 1st defining the Azimuth line, in
		/// decimal degre with extra precision (17 decimal
		/// places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(432)]
		double LongitudeOfPoint_1
		{
			// Decimal degrees, used with LatitudeOfPoint_1 for the first point on the azimuth
			// line.
			[global::System.Runtime.InteropServices.DispId(432)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Set both coordinates of a point before transforming, so no point is half updated.
			[global::System.Runtime.InteropServices.DispId(432)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Latitude of the 1st defining the Azimuth line, in
		/// decimal degre with extra precision (17 decimal
		/// places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(433)]
		double LatitudeOfPoint_1
		{
			// Decimal degrees, the latitude of the first point.
			[global::System.Runtime.InteropServices.DispId(433)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The value is written directly to the native projection state.
			[global::System.Runtime.InteropServices.DispId(433)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Longitude of the 2nd defining the Azimuth line, in
		/// decimal degre with extra precision (17 decimal
		/// places)
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(434)]
		double LongitudeOfPoint_2
		{
			// Decimal degrees, the longitude of the second point on the azimuth line.
			[global::System.Runtime.InteropServices.DispId(434)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// If the two points coincide, no line is defined.
			[global::System.Runtime.InteropServices.DispId(434)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Latitude of the 2nd defining the Azimuth line, in
		/// decimal degre with extra precision (17 decimal
		/// places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(435)]
		double LatitudeOfPoint_2
		{
			// Decimal degrees, the latitude of the second point.
			[global::System.Runtime.InteropServices.DispId(435)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The value is written directly to the native projection state.
			[global::System.Runtime.InteropServices.DispId(435)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Pipe Scale in X direction (it can be also negative)
		/// Unitless, with extra precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(436)]
		double XScale
		{
			// A negative value mirrors X; for example, -1 flips eastings around the pipe origin.
			[global::System.Runtime.InteropServices.DispId(436)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Zero is not excluded here, but it would collapse every X to one value.
			[global::System.Runtime.InteropServices.DispId(436)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Pipe Scale in Y direction (it can be also negative)
		/// Unitless, with extra precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(437)]
		double YScale
		{
			// A negative value mirrors Y, in the same way as XScale.
			[global::System.Runtime.InteropServices.DispId(437)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Zero would collapse every Y, in the same way as XScale set to zero.
			[global::System.Runtime.InteropServices.DispId(437)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		///   Pipe Rotation (applied within XY-plane), with extra
		/// precision (17 decimal places).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(438)]
		double XYPlaneRotation
		{
			// The rotation is applied within the XY plane only; Z passes through unchanged.
			[global::System.Runtime.InteropServices.DispId(438)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Setting this rotates every later projected result about the plane origin.
			[global::System.Runtime.InteropServices.DispId(438)]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
	}
}
