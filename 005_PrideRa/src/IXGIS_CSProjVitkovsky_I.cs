namespace PrideRa
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// <p>IXGIS_CSProjVitkovsky_I Interface for C#.</p>
	/// </summary>
	[Guid("C5D3E625-805F-4BA5-A83C-3CF018114A27")]
	[TypeLibType(((System.Int16)(4160)))]
	[ComImport()]
	public interface IXGIS_CSProjVitkovsky_I : IXBaseObject
	{
		/// <summary>
		/// <p>LorlaRel API interface object attached to this wrapper interface. Use directly if needed.</p>
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			// Member order in this interface fixes vtable slots, because the type library flags
			// 4160 mark it dual and dispatchable and calls go through the vtable. Adding, removing
			// or reordering members here shifts every later slot and breaks every later call. Flag
			// 64 on this getter marks it hidden in the type library, and the same flag marks
			// AttachDelphiObj hidden. Hidden members still take a slot, so they must stay in
			// place.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[TypeLibFunc(((System.Int16)(64)))]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// <p>Attach API (Delphi) object to this wrapper interface. Use if needed.</p>
		/// </summary>
		/// <param name="_obj">API (Delphi) object</param>
		/// <param name="_own">if True then object will be destroyed when releasing this wrapper</param>
		[DispId(100000302)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(((System.Int16)(64)))]
		void AttachDelphiObj([In()] int _obj, [In()] bool _own);

		/// <summary>
		/// <p>Here is a projection name</p>
		/// </summary>
		[DispId(301)]
		string Description
		{
			// BStr marshalling turns the returned native string into a managed string and frees
			// the native one. Callers never release it themselves. Description and Description_
			// are separate members with their own DispIds and slots, so neither can be dropped as
			// a duplicate.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(301)]
			get;
		}

		/// <summary>
		/// <p>Here is a CS EPSG code</p>
		/// </summary>
		[DispId(302)]
		int EPSG
		{
			// EPSG and MasterEPSG are read-only here. They are declared with a getter only, so
			// adding a setter would add a slot and shift every later member.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(302)]
			get;
		}

		/// <summary>
		/// <p>Here is a master CS EPSG code</p>
		/// </summary>
		[DispId(303)]
		int MasterEPSG
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(303)]
			get;
		}

		/// <summary>
		/// <p>Here is CS definition as WKT string. Note that path 'FILE:\\path_to_file' is also valid as WKT input.</p>
		/// </summary>
		[DispId(304)]
		string WKT
		{
			// The WKT is returned as a BStr in the same way as Description. Keep the return
			// attribute, because a different string marshalling would read the native buffer
			// wrongly.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(304)]
			get;
		}

		/// <summary>
		/// <p>Rebuild Coordinate System mathematics from EPSG or WKT. Internal only.</p>
		/// </summary>
		/// <param name="_epsg">CS EPSG code; use either EPSG or WKT</param>
		/// <param name="_wkt">CS WKT (text) or EPSG (002 prefix) or OGC WMS code</param>
		[DispId(401)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// <p>Project global coordinates (longitude, latitude, elevation) back to current CS coordinates.</p>
		/// <p>Point3D coordinates will be changed since it is passed as a reference.</p>
		/// </summary>
		/// <param name="_coords">passed as reference coordinates to be changed through projection</param>
		[DispId(403)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// <p>Project current CS coordinates to global coordinates (longitude, latitude, elevation).</p>
		/// <p>Point3D coordinates will be changed since it is passed as a reference.</p>
		/// </summary>
		/// <param name="_coords">passed as reference coordinates to be changed through projection</param>
		[DispId(404)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// <p>Project global coordinates (longitude, latitude) to current CS coordinates.</p>
		/// </summary>
		/// <param name="_coords">coordinates to be changed through projection</param>
		/// <returns>returns new coordinates</returns>
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		/// <summary>
		/// <p>Project current CS coordinates back to global coordinates (longitude, latitude).</p>
		/// </summary>
		/// <param name="_coords">coordinates to be changed through unprojection</param>
		/// <returns>returns new coordinates</returns>
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		/// <summary>
		/// <p>Project global coordinates (longitude, latitude, elevation) to current CS coordinates.</p>
		/// </summary>
		/// <param name="_coords">coordinates to be changed through projection</param>
		/// <returns>returns new coordinates</returns>
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// <p>Project current CS coordinates back to global coordinates (longitude, latitude, elevation).</p>
		/// </summary>
		/// <param name="_coords">coordinates to be changed through unprojection</param>
		/// <returns>returns new coordinates</returns>
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// <p>Check if coordinate system is revertible.</p>
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			// IsRevertible, IsEllipsoid, IsSpheroid and IsGrid are read-only flags. Each has one
			// slot, in the order shown.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(409)]
			get;
		}

		/// <summary>
		/// <p>Check if coordinate system is ellipsoid.</p>
		/// </summary>
		[DispId(410)]
		bool IsEllipsoid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(410)]
			get;
		}

		/// <summary>
		/// <p>Check if coordinate system is spheroid.</p>
		/// </summary>
		[DispId(411)]
		bool IsSpheroid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(411)]
			get;
		}

		/// <summary>
		/// <p>Check if coordinate system is grid.</p>
		/// </summary>
		[DispId(412)]
		bool IsGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(412)]
			get;
		}

		/// <summary>
		/// <p>Area valid for projections MBR.</p>
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			// The extent comes back as a COM interface reference, not a copied struct. The
			// marshaler manages its reference count through the runtime callable wrapper.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(413)]
			get;
		}

		/// <summary>
		/// <p>Unprojection origin (native CS coordinates).</p>
		/// </summary>
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			// The origin is also returned as an interface reference. It is described as being in
			// native CS coordinates, not longitude and latitude.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(414)]
			get;
		}

		/// <summary>
		/// <p>Natural name of Coordinate System.</p>
		/// </summary>
		[DispId(415)]
		string Description_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(415)]
			get;
		}

		/// <summary>
		/// <p>Last error code bound to CS is stored here.</p>
		/// </summary>
		[DispId(416)]
		int Error
		{
			// Error holds only the last code bound to this CS. Read it right after the call being
			// checked, because a later call can replace it.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// <p>Central meridian of projection.</p>
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			// The same get-then-set slot order described above applies to every settable property
			// from here through XYPlaneRotation.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			// Each settable property takes two vtable slots: the getter first, then the setter.
			// Keep the getter declared before the setter, or the two calls swap with each other.
			// The DispId on each accessor must equal the property's DispId so late-bound callers
			// reach the same member.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Latitude of projection origin.</p>
		/// </summary>
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(421)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(421)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>False easting.</p>
		/// </summary>
		[DispId(422)]
		double FalseEasting
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(422)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(422)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>False northing.</p>
		/// </summary>
		[DispId(423)]
		double FalseNorthing
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(423)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(423)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Lower standard parallel.</p>
		/// </summary>
		[DispId(424)]
		double StandardParallel_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(424)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(424)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Higher standard parallel.</p>
		/// </summary>
		[DispId(425)]
		double StandardParallel_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(425)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(425)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Pseudo Standard Parallel_1.</p>
		/// </summary>
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(426)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(426)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Zone number.</p>
		/// </summary>
		[DispId(427)]
		int Zone
		{
			// Zone is the only int among the settable parameters; all the others are double. Its
			// declared type must stay int to match the native slot signature.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Map scale factor.</p>
		/// </summary>
		[DispId(428)]
		double ScaleFactor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(428)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(428)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Longitude of center.</p>
		/// </summary>
		[DispId(429)]
		double LongitudeOfCenter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(429)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(429)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Latitude of center.</p>
		/// </summary>
		[DispId(430)]
		double LatitudeOfCenter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(430)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(430)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Azimuth.</p>
		/// </summary>
		[DispId(431)]
		double Azimuth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(431)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(431)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Longitude of point 1.</p>
		/// </summary>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(432)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(432)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Latitude of point 1.</p>
		/// </summary>
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(433)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(433)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Longitude of point 2.</p>
		/// </summary>
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(434)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(434)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Latitude of point 2.</p>
		/// </summary>
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(435)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(435)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>X scale.</p>
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(436)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>Y scale.</p>
		/// </summary>
		[DispId(437)]
		double YScale
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(437)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(437)]
			[param: In()]
			set;
		}

		/// <summary>
		/// <p>XY plane rotation.</p>
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(438)]
			get;
			// This is the last slot. New members can only be appended after it without moving
			// existing slots.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[DispId(438)]
			[param: In()]
			set;
		}
	}
}
