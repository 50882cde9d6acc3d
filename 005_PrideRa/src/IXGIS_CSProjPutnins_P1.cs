/*
 * Declares the COM interface through which managed code drives one native projection object. Each
 * call goes either through the vtable, in declaration order, or through IDispatch by the listed
 * DispId. A caller sets the projection up with Create_ or with the settable parameter properties,
 * converts points with the Project and Unproject members, and reads its state from the read-only
 * properties. Reordering, adding or removing members shifts the vtable slots and breaks
 * early-bound calls, so the layout must match the registered type library exactly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// ComImport means there is no managed implementation: instances are COM objects cast to this
	/// interface, and the GUID must equal the native interface's IID.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("5A6AAFB9-4620-4AA3-858C-D2759DD48BB9")]
	public interface IXGIS_CSProjPutnins_P1 : IXBaseObject
	{
		/// <summary>
		/// Hidden from type-library browsers; read-only and exposed as a plain int, so the value is
		/// not typed as an object on the managed side.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(100000301)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		/// <summary>
		/// Hidden like DelphiObj; the int handle and the bool flag are passed in unchanged to the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100000302)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Both arguments are passed on every call; the WKT text is marshalled as a BSTR, so a null
		/// string arrives as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// The point is a COM interface passed by reference in both directions, so after the call
		/// the caller's variable holds whatever reference the callee wrote back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// The inverse of Project3D_Ref with the same by-reference contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Unlike the _Ref variants, the caller's variable is left as it is and the result comes
		/// back as a separate interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// The four Is flags are getter-only, so they reflect the object's state and cannot be
		/// forced from managed code.
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(409)]
			get;
		}

		[DispId(410)]
		bool IsEllipsoid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(410)]
			get;
		}

		[DispId(411)]
		bool IsSpheroid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(411)]
			get;
		}

		[DispId(412)]
		bool IsGrid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(412)]
			get;
		}

		/// <summary>
		/// The extent and origin come back as interface references, so callers receive COM objects
		/// rather than copied structs.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(413)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(414)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// A plain integer status; this interface assigns no meaning to its values.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// From here on each parameter has a getter and a setter sharing one DispId; IDispatch
		/// tells them apart by the property-get or property-put invoke flag.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In]
			set;
		}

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
		/// Zone is the only integer among the settable parameters; every other one is a double.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In]
			set;
		}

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
		/// XScale, YScale and XYPlaneRotation close the settable set; like the others they are
		/// plain doubles with no range checks on the managed side.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In]
			set;
		}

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
