/*
 * Declares the managed view of a COM interface for a projection object whose members are all
 * carried out by an external COM object, so none has a managed body. The object can be set up
 * through Create_, with an integer code and a text definition, or through the writable double and
 * integer parameter properties. Points are then passed to the project and unproject members.
 * Read-only properties report a code, a text form, several flags, a validity area and an error
 * value. Points cross the boundary as COM interface pointers and strings as BSTRs.
 */
namespace PrideRa
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport tells the runtime this type is implemented outside .NET, and the Guid ties it to
	/// that COM interface. No InterfaceType is given, so it is treated as dual: members take vtable
	/// slots in declaration order. Reordering them, or inserting members before existing ones,
	/// would send calls to the wrong slots.
	/// </summary>
	[Guid("71090067-A39A-4A86-949E-6F3687AE4ADD")]
	[TypeLibType(4160)]
	[ComImport()]
	public interface IXGIS_CSProjFoucautSinusoidal : IXBaseObject
	{
		[DispId(100000301)]
		int DelphiObj
		{
			[DispId(100000301)]
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Takes an int and a bool flag, both in-only, and returns nothing. As with every void
		/// member here, a failing HRESULT from the COM side becomes a .NET exception.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(100000302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AttachDelphiObj([In, ] int _obj, [In, ] bool _own);
		/// <summary>
		/// The BStr return marshaling turns the COM string into a .NET string. Description_ at 415
		/// is a separate property with its own dispatch id.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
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
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The definition string is sent as a BSTR alongside the integer code. Errors surface only
		/// as exceptions, since the method returns void.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create_([In, ] int _epsg, [In, MarshalAs(UnmanagedType.BStr), ] string _wkt);
		/// <summary>
		/// The point is marshaled both in and out by ref. The COM object may write a different
		/// interface pointer back into the caller's variable, so read the variable again after the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface), ] ref XGIS_Point3D _coords);
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface), ] ref XGIS_Point3D _coords);
		/// <summary>
		/// Unlike the _Ref forms, the caller's variable is not reassigned and the point comes back
		/// as the return value. Project3D and Unproject3D work the same way for three-dimensional
		/// points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface), ] XGIS_Point _coords);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface), ] XGIS_Point _coords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface), ] XGIS_Point3D _coords);
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface), ] XGIS_Point3D _coords);
		/// <summary>
		/// These flags are read-only booleans marshaled from the COM object.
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
		/// <summary>
		/// ValidityExtent and ValidityOrigin return interface references to extent and point
		/// objects.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(415)]
		string Description_
		{
			[DispId(415)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Error is a plain int read from the COM object, and no other member here returns it.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[DispId(416)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Each parameter property uses one DispId for both accessors, so late-bound callers see a
		/// single property. [param: In] sends the new value one way to the COM object.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[ 
				DispId(420), 
				MethodImpl(MethodImplOptions.InternalCall), 
			]
			[param: In]
			set;
		}
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(421),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(422), 
				MethodImpl(MethodImplOptions.InternalCall), 
			]
			[param: In]
			set;
		}
		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(423),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(424),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(425),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(426),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		/// <summary>
		/// Zone is the only writable parameter of type int; the others are doubles.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(427),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(428),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(429),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(430),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(431),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(432),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(433),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(434),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(435),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		/// <summary>
		/// XScale, YScale and XYPlaneRotation are the last members, so new members belong after
		/// them to keep existing vtable slots in place.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(436),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(437),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[
				DispId(438),
				MethodImpl(MethodImplOptions.InternalCall),
			]
			[param: In]
			set;
		}
	}
}
