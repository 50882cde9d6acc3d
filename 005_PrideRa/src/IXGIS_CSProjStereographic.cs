/*
 * Declares a COM dual interface through which .NET code reads and sets the parameters of a
 * stereographic projection object and converts 2D and 3D points with it. Because the interface is
 * marked ComImport and every accessor is InternalCall, no member has a managed body. Each call
 * goes through the runtime's COM interop to the native object, and late-bound callers reach a
 * member through its DispId. Strings cross the boundary as BSTR values, and points and extents
 * cross as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// DispatchInterface IXGIS_CSProjStereographic
	/// </summary>
	[Guid("1295163C-1B46-4E39-A46F-F5DB6F0AEA6A")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IXGIS_CSProjStereographic : IXBaseObject
	{
		#region Property/methods

		/// <summary>
		/// TypeLibFunc(64) is the FHidden flag, so this getter and AttachDelphiObj are hidden from
		/// type-library browsers. Their DispIds also sit far outside the 301 to 438 range used by
		/// the other members.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(64)]
			[DispId(100000301)] get;
		}
		/// <summary>
		/// Sends an int and a bool to the native object, both marked input-only, and returns
		/// nothing, so nothing comes back to the caller through this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);
		/// <summary>
		/// Description (DispId 301) and Description_ (DispId 415) are separate members with
		/// separate DispIds, so a late-bound call by one id never reaches the other.
		/// </summary>
		[DispId(301)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(301)] get;
		}
		/// <summary>
		/// EPSG and MasterEPSG are read-only ints with no setter, so they cannot be assigned from
		/// managed code.
		/// </summary>
		[DispId(302)]
		int EPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)] get;
		}
		[DispId(303)]
		int MasterEPSG
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(303)] get;
		}
		[DispId(304)]
		string WKT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(304)] get;
		}
		/// <summary>
		/// Takes an int and a BSTR string, both input-only, and returns void, so a caller gets no
		/// result from this call itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Unlike Project3D, the point is passed by reference with In and Out. The native side may
		/// therefore write a different interface pointer back into the caller's variable, and
		/// Unproject3D_Ref at DispId 404 is declared the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(404)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		/// <summary>
		/// Project, Unproject, Project3D and Unproject3D take an input-only point and hand the
		/// result back as the return value. The caller's argument variable keeps its original
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(408)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		/// <summary>
		/// The four Is* flags from DispId 409 to 412 are read-only bools with no setter.
		/// </summary>
		[DispId(409)]
		bool IsRevertible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(409)] get;
		}
		[DispId(410)]
		bool IsEllipsoid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(410)] get;
		}
		[DispId(411)]
		bool IsSpheroid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(411)] get;
		}
		[DispId(412)]
		bool IsGrid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(412)] get;
		}
		/// <summary>
		/// Returns an interface pointer that the marshaller exposes as XGIS_Extent. ValidityOrigin
		/// below does the same with XGIS_Point.
		/// </summary>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(413)] get;
		}
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(414)] get;
		}
		[DispId(415)]
		string Description_
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(415)] get;
		}
		/// <summary>
		/// Read-only int with no setter, exposed at DispId 416.
		/// </summary>
		[DispId(416)]
		int Error
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(416)] get;
		}
		/// <summary>
		/// Every parameter property from here through XYPlaneRotation binds its getter and setter
		/// to the same DispId. Through IDispatch, the setter is a property put on that id, with the
		/// value passed input-only.
		/// </summary>
		[DispId(420)]
		double CentralMeridian
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(420)]
			[param: In]
			set;
		}
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(421)]
			[param: In]
			set;
		}
		[DispId(422)]
		double FalseEasting
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(422)]
			[param: In]
			set;
		}
		[DispId(423)]
		double FalseNorthing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(423)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(423)]
			[param: In]
			set;
		}
		[DispId(424)]
		double StandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(424)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(424)]
			[param: In]
			set;
		}
		[DispId(425)]
		double StandardParallel_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(425)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(425)]
			[param: In]
			set;
		}
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(426)]
			[param: In]
			set;
		}
		/// <summary>
		/// Zone is the only settable parameter typed int, while the others are double, so a caller
		/// cannot pass a fractional value here.
		/// </summary>
		[DispId(427)]
		int Zone
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(427)]
			[param: In]
			set;
		}
		[DispId(428)]
		double ScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(428)]
			[param: In]
			set;
		}
		[DispId(429)]
		double LongitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(429)]
			[param: In]
			set;
		}
		[DispId(430)]
		double LatitudeOfCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(430)]
			[param: In]
			set;
		}
		[DispId(431)]
		double Azimuth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(431)]
			[param: In]
			set;
		}
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(432)]
			[param: In]
			set;
		}
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(433)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(433)]
			[param: In]
			set;
		}
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(434)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(434)]
			[param: In]
			set;
		}
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(435)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(435)]
			[param: In]
			set;
		}
		/// <summary>
		/// XScale and YScale are independent doubles with their own DispIds (436 and 437), so
		/// setting one does not pass a value to the other.
		/// </summary>
		[DispId(436)]
		double XScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(436)]
			[param: In]
			set;
		}
		[DispId(437)]
		double YScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(437)]
			[param: In]
			set;
		}
		/// <summary>
		/// The last member and the highest DispId, 438, with read/write access like the other
		/// parameters.
		/// </summary>
		[DispId(438)]
		double XYPlaneRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)] get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(438)]
			[param: In]
			set;
		}

		#endregion
	}
}
