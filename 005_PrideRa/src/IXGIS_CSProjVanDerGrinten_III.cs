/*
 * Declares a COM interface through which managed code reaches a projection object implemented
 * outside .NET. No member has a managed body, so every call crosses into the COM object through
 * the runtime's interop layer. Callers get an object that implements the interface, read or write
 * its parameter properties, and pass point objects to the project and unproject calls. Late-bound
 * clients reach each member by its DispId. Early-bound clients go through the vtable, whose slot
 * order follows the order of declaration here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{

	/// <summary>
	/// ComImport with this Guid makes a cast of a COM wrapper to this type issue a QueryInterface
	/// for that IID. The dual and dispatchable flags mean members must keep this order and their
	/// DispIds; otherwise vtable or IDispatch calls reach the wrong member.
	/// </summary>
	[ComImport]
	[Guid("44EC2F23-55B6-49F3-8771-03536DBDF305")]
	[TypeLibType((System.Int16) (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
	public interface IXGIS_CSProjVanDerGrinten_III : IXBaseObject
	{
		/// <summary>
		/// FHidden hides this from type-library browsers, and the large DispId keeps it apart from
		/// the numbered public ranges used below.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[DispId(100000301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16) (TypeLibFuncFlags.FHidden))]
			get;
		}
		/// <summary>
		/// Both arguments are passed by value; because this is a COM interface method, the bool
		/// crosses the boundary as a VARIANT_BOOL.
		/// </summary>
		[DispId(100000302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((System.Int16) (TypeLibFuncFlags.FHidden))]
		void AttachDelphiObj([In] int _obj, [In] bool _own);
		/// <summary>
		/// The marshaller converts the BSTR returned by the object into a managed string and
		/// releases it, so callers only ever hold an ordinary string.
		/// </summary>
		[DispId(301)]
		string Description { [return: MarshalAs(UnmanagedType.BStr)][DispId(301)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(302)]
		int EPSG { [DispId(302)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(303)]
		int MasterEPSG { [DispId(303)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(304)]
		string WKT { [return: MarshalAs(UnmanagedType.BStr)][DispId(304)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The string argument is marshaled as a BSTR that lives only for the duration of the call.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// The point is passed as an interface pointer in both directions, so after the call the
		/// caller's variable may refer to a different object than the one passed in. The returning
		/// Project3D form cannot reassign the caller's variable.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		/// <summary>
		/// Takes and returns interface pointers, so the result arrives as its own wrapper and the
		/// argument variable is not reassigned. The 2D and 3D pairs use different point types and
		/// are not interchangeable.
		/// </summary>
		[DispId(405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[DispId(406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[DispId(407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		/// <summary>
		/// These getters return bool, which COM interface marshaling carries as VARIANT_BOOL and
		/// converts back to true or false.
		/// </summary>
		[DispId(409)]
		bool IsRevertible { [DispId(409)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(410)]
		bool IsEllipsoid { [DispId(410)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(411)]
		bool IsSpheroid { [DispId(411)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(412)]
		bool IsGrid { [DispId(412)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Returned as an interface pointer wrapped for managed use, and each read is a fresh call
		/// into the COM object.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent { [return: MarshalAs(UnmanagedType.Interface)][DispId(413)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(414)]
		XGIS_Point ValidityOrigin { [return: MarshalAs(UnmanagedType.Interface)][DispId(414)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Uses a different DispId from Description (301), so late-bound callers reach two separate
		/// members despite the similar names.
		/// </summary>
		[DispId(415)]
		string Description_ { [return: MarshalAs(UnmanagedType.BStr)][DispId(415)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(416)]
		int Error { [DispId(416)][MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Getter and setter share DispId 420, and IDispatch tells them apart by the property-get
		/// or property-put invoke flag. Every read-write property below follows the same pattern.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// This is the only read-write property in this group typed int rather than double.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// As the last declared member, this takes the final vtable slot, so members added after it
		/// leave every earlier slot unchanged.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
