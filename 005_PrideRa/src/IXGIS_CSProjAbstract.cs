/*
 * Declares, for .NET callers, a COM interface to an external object that exposes a coordinate
 * reference identified by an EPSG code and WKT text. Through it a caller reads descriptive and
 * status values, reads and writes numeric parameters, and passes XGIS_Point or XGIS_Point3D
 * interfaces to the Project and Unproject calls. All member bodies are supplied by the COM object
 * through the runtime. Create_ takes both an EPSG number and a WKT string as input.
 */
namespace PrideRa
{

#pragma warning disable 1591

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The Guid must match the interface ID the COM server answers to. Changing it breaks the cast
	/// from a COM object to this interface. Because the interface is ComImport, members are bound
	/// to vtable slots in declaration order, so reordering or inserting members shifts every later
	/// call.
	/// </summary>
	[Guid("F5F2FFF3-F165-4E13-89B0-2F49ED88DB53")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IXGIS_CSProjAbstract : IXBaseObject
	{
		#region Properties

		/// <summary>
		/// The same TypeLibFunc flag is applied here and on AttachDelphiObj. Its DispId is far
		/// outside the 300 to 438 range used by the other members.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(64)]
			[DispId(100000301)]
			get;
		}

		/// <summary>
		/// BStr marshalling turns the COM BSTR into a managed string, and the marshaler releases
		/// the native buffer. Callers never free it.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(302)]
		int EPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)]
			get;
		}

		[DispId(303)]
		int MasterEPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(303)]
			get;
		}

		[DispId(304)]
		string WKT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(304)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The four bool getters, IsRevertible to IsGrid, are read-only. Their values come entirely
		/// from the COM object.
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
		/// The getter returns an interface reference to a COM object rather than a copied struct.
		/// Reads through it go back across the COM boundary.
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

		/// <summary>
		/// Description_ has its own DispId, 415, separate from Description at 301. Dispatch-based
		/// callers therefore reach two distinct members.
		/// </summary>
		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(415)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Error is an int read back from the object after calls. Its codes are not defined
		/// anywhere in this interface.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)]
			get;
		}

		/// <summary>
		/// This property and the rest of the 420 to 438 block can be read and written. The [param:
		/// In] attribute on each setter marshals the value one way only, into the object.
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
		/// Zone is the only int among the settable parameters. Every other parameter in the block
		/// is a double.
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

		#endregion

		#region Methods

		/// <summary>
		/// This method takes an int and a bool flag. It is hidden with the same TypeLibFunc flag as
		/// DelphiObj.
		/// </summary>
		[DispId(100000302)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Create_ takes the int and the WKT string together, in that argument order. The string is
		/// marshalled as a BSTR.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create_([In] int _epsg, [In][MarshalAs(UnmanagedType.BStr)] string _wkt);

		/// <summary>
		/// Because the argument is passed by ref as In and Out, the COM object may write a
		/// different XGIS_Point3D reference back. After the call, the caller's variable may point
		/// at an object other than the one passed in.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([In][Out][MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);

		/// <summary>
		/// Unlike the _Ref variants, Project passes its argument in only. The result comes back
		/// solely as the return value.
		/// </summary>
		[DispId(405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[DispId(406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

		[DispId(407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		/// <summary>
		/// Unproject3D mirrors Project3D under DispId 408. Like Project3D, it returns its result
		/// rather than writing it through the argument.
		/// </summary>
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In][MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

		#endregion
	}
}
