#pragma warning disable 1591

namespace PrideRa
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport stops the runtime from looking for a managed implementation. A cast of a COM
	/// object to this interface succeeds only if the object answers QueryInterface for the Guid
	/// below, so that value must match the server's interface ID exactly.
	/// </summary>
	[ComImport()]
	[TypeLibType(4160)]
	[Guid("F381934F-02B7-4BA1-A6A5-3614676D925B")]
	public interface IXGIS_CSProjFlatPolarSinusoidal : IXBaseObject
	{
		/// <summary>
		/// The new keyword hides the inherited member of the same name. Late-bound callers reach
		/// this getter through DispId 100000301, so that number must match the server's dispatch
		/// table.
		/// </summary>
		[DispId(100000301)]
		new System.Int32 DelphiObj
		{
			// MethodImpl with InternalCall and Runtime marks the accessor as having no IL body.
			// The runtime supplies the call through COM, and every accessor and method in this
			// interface carries the same pair.
			[DispId(100000301)]
			[TypeLibFunc((short)64)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Sends an Int32 and a bool to the COM object. Both are marked In, so nothing is copied
		/// back into the caller's variables.
		/// </summary>
		[DispId(100000302)]
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void AttachDelphiObj([In]System.Int32 _obj, [In]bool _own);


		/// <summary>
		/// The BSTR return is converted to a managed string and the native buffer is freed by the
		/// marshaller, so the caller holds an ordinary string and owns no native memory.
		/// </summary>
		[DispId(301)]
		new System.String Description
		{
			[DispId(301)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Only a getter is declared, so the value cannot be assigned through this property.
		/// Create_ is the only member here that accepts an EPSG-named argument.
		/// </summary>
		[DispId(302)]
		int EPSG
		{
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

		}


		[DispId(303)]
		int MasterEPSG
		{
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

		}


		[DispId(304)]
		System.String WKT
		{
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Both arguments are in-only. A null managed string crosses as a null BSTR.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Create_([In]System.Int32 _epsg, [In, MarshalAs(UnmanagedType.BStr)]System.String _wkt);

		/// <summary>
		/// The point is passed by ref with In and Out. The server therefore receives the caller's
		/// interface pointer and may return a different one, which then replaces the caller's
		/// variable. Other references to the original point are not rebound.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref PrideRa.XGIS_Point3D _coords);

		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)]ref PrideRa.XGIS_Point3D _coords);

		/// <summary>
		/// The input is in-only and the result comes back as a separate interface pointer, so the
		/// argument variable keeps referring to the object it held. Project3D_Ref, by contrast, may
		/// rebind its argument.
		/// </summary>
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		PrideRa.XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point _coords);

		/// <summary>
		/// Mirrors Project. The input point goes in only, and the result arrives as a new interface
		/// reference.
		/// </summary>
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		PrideRa.XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point _coords);

		/// <summary>
		/// The 3D counterpart of Project, returning its result instead of writing through a ref
		/// argument as Project3D_Ref does.
		/// </summary>
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		PrideRa.XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point3D _coords);

		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		PrideRa.XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point3D _coords);

		/// <summary>
		/// This flag and the next three are get-only booleans read from the COM object on each
		/// access. Nothing is cached on the managed side.
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			[DispId(409)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[DispId(410)]
		bool IsEllipsoid
		{
			[DispId(410)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[DispId(411)]
		bool IsSpheroid
		{
			[DispId(411)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[DispId(412)]
		bool IsGrid
		{
			[DispId(412)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Comes back as an interface pointer, so the caller receives a reference to a COM object,
		/// not a copied value.
		/// </summary>
		[DispId(413)]
		PrideRa.XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Has DispId 415, separate from Description at 301, so the two properties are distinct
		/// calls that can return different text.
		/// </summary>
		[DispId(415)]
		System.String Description_
		{
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// A read-only integer taken from the server on every read.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[DispId(416)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// Getter and setter share DispId 420. IDispatch tells them apart by the property-get
		/// versus property-put invocation flag, not by the ID.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			// The value is marked In. An assignment sends the double to the COM object, and
			// nothing flows back to the caller.
			[param: In]
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// Zone is the only settable parameter in this group typed as int. Assigning a double needs
		/// an explicit cast, and the cast truncates, so 33.9 becomes 33.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// Like the other parameters, this is stored in the COM object. A getter call makes a fresh
		/// round trip rather than reading a managed copy.
		/// </summary>
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// Read/write through DispId 431. The get and put forms share the ID in the same way as the
		/// other parameters.
		/// </summary>
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// This property and the next three form two longitude/latitude pairs, with DispIds 432
		/// through 435 in sequence.
		/// </summary>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// XScale and YScale are independent doubles with their own DispIds, 436 and 437, so
		/// setting one does not pass the other.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}


		/// <summary>
		/// The last dispatch member, at DispId 438. Any new member needs an ID the server also
		/// uses.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;

			[param: In]
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

	}
}
