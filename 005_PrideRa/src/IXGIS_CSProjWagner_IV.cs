/*
 * Declares a COM interface through which managed code drives an external Wagner IV projection
 * object. Through it, code reads the object's identifying codes and text, sets projection
 * parameters and converts points in both directions. The GUID and every DispId must match what the
 * COM object exposes, because late-bound callers find members by those numbers. No explicit
 * interface type is given, so the runtime treats the interface as dual, and the order of
 * declarations here also fixes the vtable slots, so it must not be changed.
 */
using System;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// CS Projection Wagner IV(r).
	/// </summary>
	[ComImport, 
	 Guid("1C118C00-E1B9-4665-9FEC-89A46F607441"), 
	 TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXGIS_CSProjWagner_IV : IXBaseObject
	{
		/// <summary>
		/// Delphi object internal pointer.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj {[DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)]get;}
		
		/// <summary>
		/// Hidden from type library browsers, like DelphiObj above.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(100000302)]
		void AttachDelphiObj([In]int _obj, [In]bool _own);
		/// <summary>
		/// String results cross the boundary as BSTRs, which the marshaller converts into managed
		/// strings.
		/// </summary>
		[DispId(301)]
		string Description {[DispId(301)][return: MarshalAs(UnmanagedType.BStr)]get;}
		[DispId(302)]
		int EPSG {[DispId(302)]get;}
		[DispId(303)]
		int MasterEPSG {[DispId(303)]get;}
		[DispId(304)]
		string WKT {[DispId(304)][return: MarshalAs(UnmanagedType.BStr)]get;}
		[DispId(401)]
		void Create_([In]int _epsg, [In, MarshalAs(UnmanagedType.BStr)]string _wkt);

		/// <summary>
		/// Because the ref parameter is marked In and Out, the point reference is sent to the COM
		/// object and whatever it passes back replaces the caller's variable. Project3D below
		/// instead leaves the argument alone and returns its result.
		/// </summary>
		[DispId(403)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);
		[DispId(404)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref XGIS_Point3D _coords);
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point _coords);
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)]XGIS_Point3D _coords);

		[DispId(409)]
		bool IsRevertible {[DispId(409)]get;}
		[DispId(410)]
		bool IsEllipsoid {[DispId(410)]get;}
		[DispId(411)]
		bool IsSpheroid {[DispId(411)]get;}
		[DispId(412)]
		bool IsGrid {[DispId(412)]get;}
		/// <summary>
		/// Marshalled as a COM interface, so callers receive an object reference rather than a
		/// value copy.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent {[DispId(413)][return: MarshalAs(UnmanagedType.Interface)]get;}
		[DispId(414)]
		XGIS_Point ValidityOrigin {[DispId(414)][return: MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(415)]
		string Description_ {[DispId(415)][return: MarshalAs(UnmanagedType.BStr)]get;}
		[DispId(416)]
		int Error {[DispId(416)]get;}
		/// <summary>
		/// Each settable parameter uses one DispId for both accessors. IDispatch tells a read from
		/// a write by the invoke flag, not the id, so both accessors must keep the same number.
		/// </summary>
		[DispId(420)]
		double CentralMeridian {[DispId(420)]get;[DispId(420)][param: In]set;}
		[DispId(421)]
		double LatitudeOfOrigin {[DispId(421)]get;[DispId(421)][param: In]set;}
		[DispId(422)]
		double FalseEasting {[DispId(422)]get;[DispId(422)][param: In]set;}
		[DispId(423)]
		double FalseNorthing {[DispId(423)]get;[DispId(423)][param: In]set;}
		[DispId(424)]
		double StandardParallel_1 {[DispId(424)]get;[DispId(424)][param: In]set;}
		[DispId(425)]
		double StandardParallel_2 {[DispId(425)]get;[DispId(425)][param: In]set;}
		[DispId(426)]
		double PseudoStandardParallel_1 {[DispId(426)]get;[DispId(426)][param: In]set;}
		[DispId(427)]
		int Zone {[DispId(427)]get;[DispId(427)][param: In]set;}
		[DispId(428)]
		double ScaleFactor {[DispId(428)]get;[DispId(428)][param: In]set;}
		[DispId(429)]
		double LongitudeOfCenter {[DispId(429)]get;[DispId(429)][param: In]set;}
		[DispId(430)]
		double LatitudeOfCenter {[DispId(430)]get;[DispId(430)][param: In]set;}
		[DispId(431)]
		double Azimuth {[DispId(431)]get;[DispId(431)][param: In]set;}
		[DispId(432)]
		double LongitudeOfPoint_1 {[DispId(432)]get;[DispId(432)][param: In]set;}
		[DispId(433)]
		double LatitudeOfPoint_1 {[DispId(433)]get;[DispId(433)][param: In]set;}
		[DispId(434)]
		double LongitudeOfPoint_2 {[DispId(434)]get;[DispId(434)][param: In]set;}
		[DispId(435)]
		double LatitudeOfPoint_2 {[DispId(435)]get;[DispId(435)][param: In]set;}
		[DispId(436)]
		double XScale {[DispId(436)]get;[DispId(436)][param: In]set;}
		[DispId(437)]
		double YScale {[DispId(437)]get;[DispId(437)][param: In]set;}
		[DispId(438)]
		double XYPlaneRotation {[DispId(438)]get;[DispId(438)][param: In]set;}


	}
}
