/*
 * Declares a COM-imported interface through which managed code drives an unmanaged coordinate
 * projection object; each member is reached through its DispId, so the ids must stay matched to
 * the type library. Create_ takes an integer code and a text definition, and read-only members
 * report identifiers, text, flags and an error value. Points cross the boundary as interface
 * pointers through Project and Unproject, in 2D and 3D forms. The read-write double and int
 * members expose the projection parameters one by one.
 */
namespace PrideRa
{
	using PrideRa;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The runtime queries the unmanaged object for this GUID when it is cast to the interface, so
	/// a wrong value makes that cast fail at run time.
	/// </summary>
	[ComImport()]
	[GuidAttribute("1B388F7E-A6CE-4203-B207-A5CD5CD343A3")]
	[TypeLibTypeAttribute(((short)(4160)))]
	public interface IXGIS_CSProjWagner_VII : IXBaseObject
	{
		
		/// <summary>
		/// The handle crosses the boundary as an int, so it is carried as a 32-bit value.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[DispId(100000301)]
			[TypeLibFuncAttribute(((short)(64)))]
			get;
		}
		
		[DispId(100000302)]
		[TypeLibFuncAttribute(((short)(64)))]
		void AttachDelphiObj([In()] int _obj, [In()] bool _own);
		
		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string and frees the unmanaged
		/// copy.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[DispId(301)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(302)]
		int EPSG
		{
			[DispId(302)]
			get;
		}
		
		[DispId(303)]
		int MasterEPSG
		{
			[DispId(303)]
			get;
		}
		
		[DispId(304)]
		string WKT
		{
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Both arguments go in only, with the text passed as a BSTR.
		/// </summary>
		[DispId(401)]
		void Create_([In()] int _epsg, [In(), MarshalAs(UnmanagedType.BStr)] string _wkt);
		
		/// <summary>
		/// With ref plus In and Out, the current point is sent and whatever interface the callee
		/// writes back replaces the caller's variable, which may then refer to a different object.
		/// </summary>
		[DispId(403)]
		void Project3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		[DispId(404)]
		void Unproject3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		
		/// <summary>
		/// Returns a point and leaves the argument variable as it was, unlike the _Ref forms.
		/// </summary>
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		
		[DispId(409)]
		bool IsRevertible
		{
			[DispId(409)]
			get;
		}
		
		[DispId(410)]
		bool IsEllipsoid
		{
			[DispId(410)]
			get;
		}
		
		[DispId(411)]
		bool IsSpheroid
		{
			[DispId(411)]
			get;
		}
		
		[DispId(412)]
		bool IsGrid
		{
			[DispId(412)]
			get;
		}
		
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(415)]
		string Description_
		{
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(416)]
		int Error
		{
			[DispId(416)]
			get;
		}
		
		[DispId(420)]
		double CentralMeridian
		{
			[DispId(420)]
			get;
			// Getter and setter share one DispId because IDispatch tells a property read from a
			// write by invocation kind, not by id; every settable property below follows this
			// pattern.
			[DispId(420)]
			[param: In()]
			set;
		}
		
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			get;
			[DispId(421)]
			[param: In()]
			set;
		}
		
		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			get;
			[DispId(422)]
			[param: In()]
			set;
		}
		
		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			get;
			[DispId(423)]
			[param: In()]
			set;
		}
		
		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			get;
			[DispId(424)]
			[param: In()]
			set;
		}
		
		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			get;
			[DispId(425)]
			[param: In()]
			set;
		}
		
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			get;
			[DispId(426)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// The only settable parameter typed int; all the others are doubles.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			get;
			[DispId(427)]
			[param: In()]
			set;
		}
		
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			get;
			[DispId(428)]
			[param: In()]
			set;
		}
		
		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			get;
			[DispId(429)]
			[param: In()]
			set;
		}
		
		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			get;
			[DispId(430)]
			[param: In()]
			set;
		}
		
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			get;
			[DispId(431)]
			[param: In()]
			set;
		}
		
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			get;
			[DispId(432)]
			[param: In()]
			set;
		}
		
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			get;
			[DispId(433)]
			[param: In()]
			set;
		}
		
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			get;
			[DispId(434)]
			[param: In()]
			set;
		}
		
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			get;
			[DispId(435)]
			[param: In()]
			set;
		}
		
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			get;
			[DispId(436)]
			[param: In()]
			set;
		}
		
		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			get;
			[DispId(437)]
			[param: In()]
			set;
		}
		
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			get;
			[DispId(438)]
			[param: In()]
			set;
		}
	}
}
