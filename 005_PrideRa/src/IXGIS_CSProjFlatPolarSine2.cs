namespace PrideRa
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// IXGIS_CSProjFlatPolarSine2 Interface wrapper for COM Interface XGIS_CSProjFlatPolarSine
	/// [Guid("636AB3C7-AF97-4965-B2CE-8223CBFFC73F")]
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("636AB3C7-AF97-4965-B2CE-8223CBFFC73F")]
	public interface IXGIS_CSProjFlatPolarSine2 : IXBaseObject
	{
	
        #region IXGIS_CSProjFlatPolarSine2 methods 

		/// <summary>
		/// DelphiObj Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(100000301)]
		///    int DelphiObj { [DispId(100000301)]get; }
		/// </remarks>
		[DispId(100000301)]
		int DelphiObj
        {

			// Hidden from type-library browsers but still takes a vtable slot. Members of a
			// ComImport interface are called by slot in declaration order, after the slots
			// inherited from IXBaseObject. Moving, adding or removing any member shifts every
			// later slot, and early-bound calls then reach the wrong native method.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(100000301)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		

		/// <summary>
		/// AttachDelphiObj Method for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <returns>void</returns>
		/// <remarks>[DispId(100000302)]
		///    void AttachDelphiObj(int _obj, bool _own);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(100000302)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AttachDelphiObj(
			[In] int _obj, 
			[In] bool _own);
		#endregion IXGIS_CSProjFlatPolarSine2 methods 

		#region IXGIS_CSProjFlatPolarSine2 base properties 

		/// <summary>
		/// Description Property for 'XGIS_CSProjFlatPolarSine'
		/// </summary>
		/// <remarks>[DispId(301)]
		///    string Description { [DispId(301)]get; }
		/// </remarks>
		[DispId(301)]
		string Description
        {

			// The string comes back as a BSTR. The marshaler copies it into a managed string and
			// frees the native buffer, so the caller never releases it.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(301)]
			[return:MarshalAs(UnmanagedType.BStr)]

			get;
		}


		/// <summary>
		/// EPSG Property for 'XGIS_CSProjFlatPolarSine'
		/// </summary>
		/// <remarks>[DispId(302)]
		///    int EPSG { [DispId(302)]get; }
		/// </remarks>
		[DispId(302)]
		int EPSG
        {

			// InternalCall with MethodCodeType.Runtime means there is no managed body. The runtime
			// routes the call through the COM interface, and a failing HRESULT surfaces as an
			// exception.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(302)]
			get;
		}


		/// <summary>
		/// MasterEPSG Property for 'XGIS_CSProjFlatPolarSine'
		/// </summary>
		/// <remarks>[DispId(303)]
		///    int MasterEPSG { [DispId(303)]get; }
		/// </remarks>
		[DispId(303)]
		int MasterEPSG
        {

			// DispIds must match the native type library. Late-bound callers go through IDispatch
			// by this number, not by name, so renumbering breaks them even when the vtable order
			// stays intact.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(303)]
			get;
		}


		/// <summary>
		/// WKT Property for 'XGIS_CSProjFlatPolarSine'
		/// </summary>
		/// <remarks>[DispId(304)]
		///    string WKT { [DispId(304)]get; }
		/// </remarks>
		[DispId(304)]
		string WKT
        {

			// The text is marshaled as a BSTR, like Description, so embedded nulls and length
			// survive the trip.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(304)]
			[return:MarshalAs(UnmanagedType.BStr)]

			get;
		}

		#endregion IXGIS_CSProjFlatPolarSine2 base properties 

		#region IXGIS_CSProjection methods 

		/// <summary>
		/// Create_ Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>void</returns>
		/// <remarks>[DispId(401)]
		///    void Create_(int _epsg, string _wkt);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(401)]
		void Create_(
			[In] int _epsg, 
			[In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        
		
		/// <summary>
		/// Project3D_Ref Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>void</returns>
		/// <remarks>[DispId(403)]
		///    void Project3D_Ref(ref XGIS_Point3D _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(403)]
		void Project3D_Ref(
			[In, MarshalAs(UnmanagedType.Interface)] [Out] ref XGIS_Point3D _coords);


		/// <summary>
		/// Unproject3D_Ref Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>void</returns>
		/// <remarks>[DispId(404)]
		///    void Unproject3D_Ref(ref XGIS_Point3D _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(404)]
		void Unproject3D_Ref(
			[In, MarshalAs(UnmanagedType.Interface)] [Out] ref XGIS_Point3D _coords);


		/// <summary>
		/// Project Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>XGIS_Point</returns>
		/// <remarks>[DispId(405)]
		///    XGIS_Point Project([In] XGIS_Point _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(405)]
		[return:MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);


		/// <summary>
		/// Unproject Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>XGIS_Point</returns>
		/// <remarks>[DispId(406)]
		///    XGIS_Point Unproject([In] XGIS_Point _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(406)]
		[return:MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);


		/// <summary>
		/// Project3D Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>XGIS_Point3D</returns>
		/// <remarks>[DispId(407)]
		///    XGIS_Point3D Project3D([In] XGIS_Point3D _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(407)]
		[return:MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);


		/// <summary>
		/// Unproject3D Method for 'XGIS_CSProjection'
		/// </summary>
		/// <returns>XGIS_Point3D</returns>
		/// <remarks>[DispId(408)]
		///    XGIS_Point3D Unproject3D([In] XGIS_Point3D _coords);
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(408)]
		[return:MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D(
			[In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		#endregion IXGIS_CSProjection methods 

		#region IXGIS_CSProjection properties 

		/// <summary>
		/// IsRevertible Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(409)]
		///    bool IsRevertible { [DispId(409)]get; }
		/// </remarks>
		[DispId(409)]
		bool IsRevertible
        {

			// For COM interface members, bool uses the default VARIANT_BOOL marshaling. The native
			// side returns 0 for false and -1 for true, and the marshaler maps these to a managed
			// bool.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(409)]
			get;
		}


		/// <summary>
		/// IsEllipsoid Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(410)]
		///    bool IsEllipsoid { [DispId(410)]get; }
		/// </remarks>
		[DispId(410)]
		bool IsEllipsoid
        {

			// This flag is read-only here because no setter is declared. It reports how the native
			// object is configured.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(410)]
			get;
		}


		/// <summary>
		/// IsSpheroid Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(411)]
		///    bool IsSpheroid { [DispId(411)]get; }
		/// </remarks>
		[DispId(411)]
		bool IsSpheroid
        {

			// This is read-only, like IsEllipsoid. Its value is whatever the native projection
			// reports at the time of the call.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(411)]
			get;
		}


		/// <summary>
		/// IsGrid Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(412)]
		///    bool IsGrid { [DispId(412)]get; }
		/// </remarks>
		[DispId(412)]
		bool IsGrid
        {

			// This is read-only. Its DispId of 412 sits in the sequence between IsSpheroid and
			// ValidityExtent and must stay in that order.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(412)]
			get;
		}


		/// <summary>
		/// ValidityExtent Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(413)]
		///    XGIS_Extent ValidityExtent { [DispId(413)][return:MarshalAs(UnmanagedType.Interface)]get; }
		/// </remarks>
		[DispId(413)]
		XGIS_Extent ValidityExtent
        {

			// The extent is returned as a COM interface pointer, not copied as a struct. The
			// caller gets a wrapper around the native object.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(413)]
			[return:MarshalAs(UnmanagedType.Interface)]

			get;
		}


		/// <summary>
		/// ValidityOrigin Property for 'XGIS_CSProjection'
		/// </summary>
		/// <remarks>[DispId(414)]
		///    XGIS_Point ValidityOrigin { [DispId(414)][return:MarshalAs(UnmanagedType.Interface)]get; }
		/// </remarks>
		[DispId(414)]
		XGIS_Point ValidityOrigin
        {

			// This is returned as an interface, like ValidityExtent. The result is an XGIS_Point
			// wrapper, not a value copy.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(414)]
			[return:MarshalAs(UnmanagedType.Interface)]

			get;
		}

		#endregion IXGIS_CSProjection properties 

		#region IXGIS_CSProjFlatPolarSine2 properties 

		/// <summary>
		/// Description_ Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(415)]
		///    string Description_ { [DispId(415)]get; }
		/// </remarks>
		[DispId(415)]
		string Description_
        {

			// This is a separate member from the inherited Description at DispId 301. Both keep
			// their own slot and DispId, so neither can be removed to merge them.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(415)]
			[return:MarshalAs(UnmanagedType.BStr)]

			get;
		}


		/// <summary>
		/// Error Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(416)]
		///    int Error { [DispId(416)]get; }
		/// </remarks>
		[DispId(416)]
		int Error
        {

			// This is read-only and returns an integer code. Its meaning is defined by the native
			// object.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(416)]
			get;
		}


		/// <summary>
		/// CentralMeridian Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(420)]
		///    double CentralMeridian { [DispId(420)]get; [DispId(420)][param: In]set; }
		/// </remarks>
		[DispId(420)]
		double CentralMeridian
		{
			// Get and set share DispId 420. IDispatch tells them apart by invoke kind (property
			// get versus property put). The vtable gives each accessor its own slot, getter first.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(420)]
			get;
			// [param: In] marshals the value one way into native code. The setter never writes
			// back to the caller.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(420)]
			[param: In]
			set;
		}


		/// <summary>
		/// LatitudeOfOrigin Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(421)]
		///    double LatitudeOfOrigin { [DispId(421)]get; [DispId(421)][param: In]set; }
		/// </remarks>
		[DispId(421)]
		double LatitudeOfOrigin
		{
			// The getter precedes the setter so that the vtable slot order stays get-then-put, as
			// for every read-write property here.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(421)]
			get;
			// The value is passed in by value as a double and is not read back.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(421)]
			[param: In]
			set;
		}


		/// <summary>
		/// FalseEasting Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(422)]
		///    double FalseEasting { [DispId(422)]get; [DispId(422)][param: In]set; }
		/// </remarks>
		[DispId(422)]
		double FalseEasting
		{
			// This follows the same get/put pairing under one DispId, 422.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(422)]
			get;
			// The setter is one-way into the native object.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(422)]
			[param: In]
			set;
		}


		/// <summary>
		/// FalseNorthing Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(423)]
		///    double FalseNorthing { [DispId(423)]get; [DispId(423)][param: In]set; }
		/// </remarks>
		[DispId(423)]
		double FalseNorthing
		{
			// The accessor order matters for vtable layout, as with the other properties.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(423)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(423)]
			[param: In]
			set;
		}


		/// <summary>
		/// StandardParallel_1 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(424)]
		///    double StandardParallel_1 { [DispId(424)]get; [DispId(424)][param: In]set; }
		/// </remarks>
		[DispId(424)]
		double StandardParallel_1
		{
			// This shares DispId 424 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(424)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(424)]
			[param: In]
			set;
		}


		/// <summary>
		/// StandardParallel_2 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(425)]
		///    double StandardParallel_2 { [DispId(425)]get; [DispId(425)][param: In]set; }
		/// </remarks>
		[DispId(425)]
		double StandardParallel_2
		{
			// This shares DispId 425 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(425)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(425)]
			[param: In]
			set;
		}


		/// <summary>
		/// PseudoStandardParallel_1 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(426)]
		///    double PseudoStandardParallel_1 { [DispId(426)]get; [DispId(426)][param: In]set; }
		/// </remarks>
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			// This shares DispId 426 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(426)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(426)]
			[param: In]
			set;
		}


		/// <summary>
		/// Zone Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(427)]
		///    int Zone { [DispId(427)]get; [DispId(427)][param: In]set; }
		/// </remarks>
		[DispId(427)]
		int Zone
		{
			// This is an int, unlike the neighboring double parameters. Changing the type changes
			// the native signature of both accessors.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(427)]
			get;
			// The value is passed in only, as a 32-bit integer.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(427)]
			[param: In]
			set;
		}


		/// <summary>
		/// ScaleFactor Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(428)]
		///    double ScaleFactor { [DispId(428)]get; [DispId(428)][param: In]set; }
		/// </remarks>
		[DispId(428)]
		double ScaleFactor
		{
			// This shares DispId 428 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(428)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(428)]
			[param: In]
			set;
		}


		/// <summary>
		/// LongitudeOfCenter Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(429)]
		///    double LongitudeOfCenter { [DispId(429)]get; [DispId(429)][param: In]set; }
		/// </remarks>
		[DispId(429)]
		double LongitudeOfCenter
		{
			// This shares DispId 429 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(429)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(429)]
			[param: In]
			set;
		}


		/// <summary>
		/// LatitudeOfCenter Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(430)]
		///    double LatitudeOfCenter { [DispId(430)]get; [DispId(430)][param: In]set; }
		/// </remarks>
		[DispId(430)]
		double LatitudeOfCenter
		{
			// This shares DispId 430 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(430)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(430)]
			[param: In]
			set;
		}


		/// <summary>
		/// Azimuth Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(431)]
		///    double Azimuth { [DispId(431)]get; [DispId(431)][param: In]set; }
		/// </remarks>
		[DispId(431)]
		double Azimuth
		{
			// This shares DispId 431 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(431)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(431)]
			[param: In]
			set;
		}


		/// <summary>
		/// LongitudeOfPoint_1 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(432)]
		///    double LongitudeOfPoint_1 { [DispId(432)]get; [DispId(432)][param: In]set; }
		/// </remarks>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			// This shares DispId 432 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(432)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(432)]
			[param: In]
			set;
		}


		/// <summary>
		/// LatitudeOfPoint_1 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(433)]
		///    double LatitudeOfPoint_1 { [DispId(433)]get; [DispId(433)][param: In]set; }
		/// </remarks>
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			// This shares DispId 433 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(433)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(433)]
			[param: In]
			set;
		}


		/// <summary>
		/// LongitudeOfPoint_2 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(434)]
		///    double LongitudeOfPoint_2 { [DispId(434)]get; [DispId(434)][param: In]set; }
		/// </remarks>
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			// This shares DispId 434 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(434)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(434)]
			[param: In]
			set;
		}


		/// <summary>
		/// LatitudeOfPoint_2 Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(435)]
		///    double LatitudeOfPoint_2 { [DispId(435)]get; [DispId(435)][param: In]set; }
		/// </remarks>
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			// This shares DispId 435 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(435)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(435)]
			[param: In]
			set;
		}


		/// <summary>
		/// XScale Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(436)]
		///    double XScale { [DispId(436)]get; [DispId(436)][param: In]set; }
		/// </remarks>
		[DispId(436)]
		double XScale
		{
			// This shares DispId 436 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(436)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(436)]
			[param: In]
			set;
		}


		/// <summary>
		/// YScale Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(437)]
		///    double YScale { [DispId(437)]get; [DispId(437)][param: In]set; }
		/// </remarks>
		[DispId(437)]
		double YScale
		{
			// This shares DispId 437 with its setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(437)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(437)]
			[param: In]
			set;
		}


		/// <summary>
		/// XYPlaneRotation Property for 'XGIS_CSProjFlatPolarSine2'
		/// </summary>
		/// <remarks>[DispId(438)]
		///    double XYPlaneRotation { [DispId(438)]get; [DispId(438)][param: In]set; }
		/// </remarks>
		[DispId(438)]
		double XYPlaneRotation
		{
			// This is the last member. New members can only be appended after this one without
			// shifting existing slots.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(438)]
			get;
			// The value is passed in only.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(438)]
			[param: In]
			set;
		}

		#endregion IXGIS_CSProjFlatPolarSine2 properties 

    }
}
