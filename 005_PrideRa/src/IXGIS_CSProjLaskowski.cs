#pragma warning disable 1591

namespace PrideRa
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// HELP:Interface describe readable projection.<para></para>This allow create a polymorphism both under CS as CT2, GK or other <para></para>projections based on a common formula.
	/// </summary>
	[Guid("09C5ED2A-D12A-4FBF-AA68-294E51D0B744")]
	[ComVisible(true)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXGIS_CSProjLaskowski : IXBaseObject
	{

		#region HELP:INTEROP PROPERTIES ========================================

		/// <summary>
		/// Hidden from the type library, so it stays out of scripting IntelliSense, but it is still
		/// callable through IDispatch by this DispId.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj {
			// The accessor must repeat the property's DispId; a mismatch would split the property
			// into two dispatch members and late-bound callers would miss the getter.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// HELP:Delphi pointer.
		/// </summary>
		[DispId(100000302)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AttachDelphiObj(
			[In] int _obj, [In] bool _own
		);

		/// <summary>
		/// HELP:Provides the description of this coordinate system or transformation.
		/// </summary>
		[DispId(301)]
		string Description {
			// BStr marshaling means the native side allocates the string and the interop layer
			// frees it after copying it into a managed string.
			[DispId(301)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// HELP:Provides the EPSG code of this coordinate system or transformation. Returns 0, if the exact
		/// </summary>
		[DispId(302)]
		int EPSG {
			// The summary above suggests 0 means no exact code is known, so callers should not
			// treat 0 as a valid EPSG code to look up.
			[DispId(302)]
			get;
		}

		/// <summary>
		/// HELP:Provides the EPSG code of the master Geographic/Geodetic Coordinate System used by this object.
		/// </summary>
		[DispId(303)]
		int MasterEPSG {
			[DispId(303)]
			get;
		}

		/// <summary>
		/// HELP:Provides the Well-Known Text (WKT) describing this object.
		/// </summary>
		[DispId(304)]
		string WKT {
			// The WKT is returned as a BStr, so a change to this marshaling would have to match
			// the native signature exactly.
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion HELP:INTEROP PROPERTIES

		#region HELP:INTEROP METHODS ===========================================

		/// <summary>
		/// HELP:Factory method to create coordinate system or transformation.
		/// </summary>
		/// <param name="_epsg">
		///   coordinate reference system code
		/// </param>
		/// <param name="_wkt">
		///   coordinate reference system WKT
		/// </param>
		[DispId(401)]
		void Create_(
			[In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt
		);

		/// <summary>
		/// HELP:Performs a projection executed for a 3D point.<para></para>The point is modified if the projection succeeded, or not changed if unsuccessful.
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		[DispId(403)]
		void Project3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords
		);

		/// <summary>
		/// HELP:Performs an inverse projection executed for a 3D point.<para></para>The point is modified if the projection succeeded, or not changed if unsuccessful.
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		[DispId(404)]
		void Unproject3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords
		);

		/// <summary>
		/// HELP:Performs a projection executed for a point.<para></para>
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		/// <returns>
		///   projected point or null if error occurred
		/// </returns>
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords
		);

		/// <summary>
		/// HELP:Performs an inverse projection executed for a point.
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		/// <returns>
		///   projected point or null if error occurred
		/// </returns>
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords
		);

		/// <summary>
		/// HELP:Performs a projection executed for a 3D point.
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		/// <returns>
		///   projected 3D point or null if error occurred
		/// </returns>
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords
		);

		/// <summary>
		/// HELP:Execute an inverse projection for a point.<para></para>
		/// </summary>
		/// <param name="_coords">
		///   coordinates to be projected
		/// </param>
		/// <returns>
		///   projected 3D point or null if error occurred
		/// </returns>
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords
		);

		#endregion HELP:INTEROP METHODS

		#region HELP:INTEROP PROPERTIES ========================================

		/// <summary>
		/// HELP:Return true if inverse projection is available.
		/// </summary>
		[DispId(409)]
		bool IsRevertible {
			// Callers should check this before calling Unproject, Unproject3D or Unproject3D_Ref,
			// because the inverse may not be available.
			[DispId(409)]
			get;
		}

		/// <summary>
		/// HELP:Return true if Projection parameters refer to Ellipsoid.
		/// </summary>
		[DispId(410)]
		bool IsEllipsoid {
			// IsEllipsoid, IsSpheroid and IsGrid are reported separately; the interface itself
			// does not require exactly one of them to be true.
			[DispId(410)]
			get;
		}

		/// <summary>
		/// HELP:Return true if Projection parameters refer to Spheroid.
		/// </summary>
		[DispId(411)]
		bool IsSpheroid {
			[DispId(411)]
			get;
		}

		/// <summary>
		/// HELP:Return true if Projection parameters refer to Grid.
		/// </summary>
		[DispId(412)]
		bool IsGrid {
			[DispId(412)]
			get;
		}

		/// <summary>
		/// HELP:Extent of the area for which the projection works.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent {
			// The object is returned as a COM interface, so its lifetime follows COM reference
			// counting rather than ownership by the caller.
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// HELP:The internal center of the Projection area.<para></para> 
		/// </summary>
		[DispId(414)]
		XGIS_Point ValidityOrigin {
			// DispIds 301–304 and 401–438 form the dispatch contract with the native object, so
			// renumbering any of them breaks existing late-bound clients.
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// HELP:Description of the Projection.
		/// </summary>
		[DispId(415)]
		string Description_ {
			// DispId 415 is separate from Description at 301; the trailing underscore keeps the
			// two names distinct on this interface.
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// HELP:Error flag.
		/// </summary>
		[DispId(416)]
		int Error {
			// The value is an int, and nothing here maps specific values to meanings; it is set by
			// the native engine after an operation.
			[DispId(416)]
			get;
		}

		/// <summary>
		/// HELP:Projection parameter. Meadian from the Prime Meridian or negative Prime Meridian if on the west side.
		/// </summary>
		[DispId(420)]
		double CentralMeridian {
			// Like the other setters below, the value is passed in only ([param: In]), and the
			// interface does not say whether it is checked against a range.
			[DispId(420)]
			get;
			[DispId(420)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(421)]
		double LatitudeOfOrigin {
			[DispId(421)]
			get;
			[DispId(421)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(422)]
		double FalseEasting {
			[DispId(422)]
			get;
			[DispId(422)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(423)]
		double FalseNorthing {
			[DispId(423)]
			get;
			[DispId(423)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(424)]
		double StandardParallel_1 {
			[DispId(424)]
			get;
			[DispId(424)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(425)]
		double StandardParallel_2 {
			[DispId(425)]
			get;
			[DispId(425)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(426)]
		double PseudoStandardParallel_1 {
			[DispId(426)]
			get;
			[DispId(426)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(427)]
		int Zone {
			// Zone is the only integer projection parameter here; every other parameter is a
			// double.
			[DispId(427)]
			get;
			[DispId(427)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(428)]
		double ScaleFactor {
			[DispId(428)]
			get;
			[DispId(428)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(429)]
		double LongitudeOfCenter {
			[DispId(429)]
			get;
			[DispId(429)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(430)]
		double LatitudeOfCenter {
			[DispId(430)]
			get;
			[DispId(430)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(431)]
		double Azimuth {
			[DispId(431)]
			get;
			[DispId(431)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(432)]
		double LongitudeOfPoint_1 {
			[DispId(432)]
			get;
			[DispId(432)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(433)]
		double LatitudeOfPoint_1 {
			[DispId(433)]
			get;
			[DispId(433)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(434)]
		double LongitudeOfPoint_2 {
			[DispId(434)]
			get;
			[DispId(434)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(435)]
		double LatitudeOfPoint_2 {
			[DispId(435)]
			get;
			[DispId(435)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(436)]
		double XScale {
			// XScale, YScale and XYPlaneRotation complete the parameter set at DispIds 436–438, so
			// new parameters must use numbers not already taken.
			[DispId(436)]
			get;
			[DispId(436)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(437)]
		double YScale {
			[DispId(437)]
			get;
			[DispId(437)]
			[param: In]
			set;
		}

		/// <summary>
		/// HELP:Projection parameter.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation {
			[DispId(438)]
			get;
			[DispId(438)]
			[param: In]
			set;
		}

		#endregion HELP:INTEROP PROPERTIES
	}
	#pragma warning restore 1591
}
