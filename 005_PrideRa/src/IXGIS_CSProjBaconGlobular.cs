using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
namespace PrideRa
{
	// IID          : XGIS_CSProjBaconGlobular {9DD2BA06-11AD-495F-B436-E860EB700FB4}
	[ComImport]
	[Guid("9DD2BA06-11AD-495F-B436-E860EB700FB4")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IXGIS_CSProjBaconGlobular : IXBaseObject
	{
		/// <summary>
		/// Delphi object
		/// </summary>
		/// return
		/// A bare object
		/// <remarks>
		/// This property is a raw Delphi <see href="http://docs.embarcadero.com/products/rad_studio/delphiAndcpp2009/HelpUpdate2/EN/html/delphivclwin32/Classes_TPersistent.html">TPersistent</see> object.
		/// It could be changed in a future.<br />
		/// For internal use.
		/// </remarks>
		[DispId(100000301)]
		int DelphiObj
		{
			// Hidden from type library browsers by TypeLibFunc 0x0040 (FUNCFLAG_FHIDDEN), but
			// still callable. The value is an int handle, not a managed object, so it has no
			// meaning on the .NET side beyond being passed back to AttachDelphiObj. Because this
			// is a ComImport dual interface, the order of members here fixes the vtable slot
			// order. Moving, inserting or removing any member shifts every later slot, and
			// early-bound calls then reach the wrong native function.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(100000301)]
			[TypeLibFunc(0x0040)]
			get;
		}
		/// <summary>
		/// Attach Delphi object
		/// </summary>
		/// <param name="_obj">
		/// TPersistent Object to attach
		/// </param>
		/// <param name="_own">
		/// True if object ownership should be passed
		/// </param>
		/// <remarks>
		/// This method is a raw Delphi <see href="http://docs.embarcadero.com/products/rad_studio/delphiAndcpp2009/HelpUpdate2/EN/html/delphivclwin32/Classes_TPersistent.html">TPersistent</see> object.
		/// It could be changed in a futureas a raw Delphi TPersistent object.
		/// Is is not recommended to directly manipulate on it.
		/// For internal use.
		/// </remarks>
		[DispId(100000302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(0x0040)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);
		/// <summary>
		/// Description
		/// </summary>
		/// return
		/// Description
		[DispId(301)]
		string Description
		{
			// The getter repeats DispId 301 so late-bound (IDispatch) callers and early-bound
			// callers reach the same member. The BStr return is freed by the interop marshaller
			// after conversion to a managed string. DispId 415 below is a separate member with a
			// similar name, so the two must not be merged.
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// EPSG
		/// </summary>
		/// return
		/// EPSG
		[DispId(302)]
		int EPSG
		{
			// Read-only here. The code is set only through Create_, which takes the EPSG code and
			// a WKT string together.
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Master EPSG
		/// </summary>
		/// return
		/// Master EPSG
		[DispId(303)]
		int MasterEPSG
		{
			// Read-only. It is a separate DispId from EPSG, so the two values can differ for the
			// same system.
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Current state
		/// </summary>
		/// return
		/// Current state
		[DispId(304)]
		string WKT
		{
			// Returned as a BStr. A null BStr arrives as a null string, so callers should expect
			// null as well as empty text.
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Create coordinate system
		/// </summary>
		/// <param name="_epsg">
		/// EPSG code of the CS
		/// </param>
		/// <param name="_wkt">
		/// WKT string to set
		/// </param>
		/// <remarks>
		/// Parameter <paramref name="_epsg" /> if set to 0 will create the CS using _wkt string.
		/// If both parameter are not set than coordinate system will be set to
		/// a null.
		/// </remarks>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Forward 3D projection with result as a reference (don't use)
		/// </summary>
		/// <param name="_coords">
		/// 3D Coordinates of the point
		/// </param>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		/// <summary>
		/// Inverse 3D projection with result as a reference (don't use)
		/// </summary>
		/// <param name="_coords">
		/// 3D Coordinates of the point
		/// </param>
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		/// <summary>
		/// Forward projection
		/// </summary>
		/// <param name="_coords">
		/// Coordinates of the point
		/// </param>
		/// <returns>
		/// Converted coordinates
		/// </returns>
		[DispId(405)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		/// <summary>
		/// Inverse projection
		/// </summary>
		/// <param name="_coords">
		/// Coordinates of the point
		/// </param>
		/// <returns>
		/// Converted coordinates
		/// </returns>
		[DispId(406)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
		/// <summary>
		/// Forward 3D projection
		/// </summary>
		/// <param name="_coords">
		/// 3D Coordinates of the point
		/// </param>
		/// <returns>
		/// Coordinates in 3d space
		/// </returns>
		[DispId(407)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		/// <summary>
		/// Inverse 3D projection
		/// </summary>
		/// <param name="_coords">
		/// 3D coordinates of the point
		/// </param>
		/// <returns>
		/// Coordinates in 3d space
		/// </returns>
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
		/// <summary>
		/// True if projection is revertible
		/// </summary>
		/// <returns>
		/// True if projection is revertible
		/// </returns>
		/// <remarks>
		/// Note that this parameter defines projection type, not the revertability of its parameters.
		/// </remarks>
		[DispId(409)]
		bool IsRevertible
		{
			// The remark above says this reports the projection type only. True does not promise
			// that a given point or parameter set will unproject.
			[DispId(409)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// True if projection is on ellipsoid
		/// </summary>
		/// <returns>
		/// True if projection is on ellipsoid
		/// </returns>
		[DispId(410)]
		bool IsEllipsoid
		{
			// IsEllipsoid and IsSpheroid are separate DispIds, and nothing in this interface says
			// they are mutually exclusive.
			[DispId(410)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// True if projection is on spheroid
		/// </summary>
		/// <returns>
		/// True if projection is on spheroid
		/// </returns>
		[DispId(411)]
		bool IsSpheroid
		{
			[DispId(411)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// True if projection is based on grids
		/// </summary>
		/// <returns>
		/// True if projection is based on the grid
		/// </returns>
		[DispId(412)]
		bool IsGrid
		{
			// No other member here exposes grid details. Only the flag is available.
			[DispId(412)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Validity extent
		/// </summary>
		/// <returns>
		/// Validity extent
		/// </returns>
		[DispId(413)]
		XGIS_Extent ValidityExtent
		{
			// Marshalled as a COM interface pointer, so the returned extent is a runtime callable
			// wrapper around a native object, not a managed value copy.
			[DispId(413)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Validity center
		/// </summary>
		/// <returns>
		/// Validity center
		/// </returns>
		[DispId(414)]
		XGIS_Point ValidityOrigin
		{
			// Also returned as an interface pointer, in the same way as ValidityExtent.
			[DispId(414)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Description
		/// </summary>
		/// <returns>
		/// Description
		/// </returns>
		/// <remarks>
		/// Additional text reagarding the projection's state
		/// </remarks>
		[DispId(415)]
		string Description_
		{
			// Distinct from Description (DispId 301). The doc comment describes this one as extra
			// text about the projection's current state.
			[DispId(415)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Error
		/// </summary>
		/// <returns>
		/// Error
		/// </returns>
		/// <remarks>
		/// Number of most recent error
		/// </remarks>
		[DispId(416)]
		int Error
		{
			// Holds only the most recent error number. Read it right after the call you are
			// checking, because a later call may replace it.
			[DispId(416)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Central Meridian
		/// </summary>
		/// <remarks>
		/// Central Meridian
		/// </remarks>
		[DispId(420)]
		double CentralMeridian
		{
			// Every parameter property from here through XYPlaneRotation follows the same pattern.
			// The get and set accessors each carry the same DispId as their property, so IDispatch
			// maps a propget/propput pair to one member. Changing only one of the two numbers
			// splits the pair.
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter takes its value as [In] only, so nothing is marshalled back. Check Error
			// afterwards to see whether the native side accepted the value.
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Latitude of Origin
		/// </summary>
		/// <remarks>
		/// Latitude of Origin
		/// </remarks>
		[DispId(421)]
		double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter is marshalled the same way as the one for CentralMeridian: the value
			// passes in only.
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// False Easting
		/// </summary>
		/// <remarks>
		/// False Easting
		/// </remarks>
		[DispId(422)]
		double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// False Northing
		/// </summary>
		/// <remarks>
		/// False Northing
		/// </remarks>
		[DispId(423)]
		double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// FalseEasting and FalseNorthing are independent setters. Setting one leaves the other
			// unchanged on the managed side.
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Standart Paraller 1/2
		/// </summary>
		/// <remarks>
		/// Standart Paraller 1
		/// </remarks>
		[DispId(424)]
		double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// StandardParallel_1 and StandardParallel_2 are separate DispIds (424 and 425).
			// Setting them in either order sends two separate native calls.
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Standart Paraller 2/2
		/// </summary>
		/// <remarks>
		/// Standart Paraller 2
		/// </remarks>
		[DispId(425)]
		double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Pseudo Standart Parallel 1
		/// </summary>
		/// <remarks>
		/// Pseudo Standart Parallel 1
		/// </remarks>
		[DispId(426)]
		double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// Hidden by nothing, and set independently of the two standard parallels above.
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Zone
		/// </summary>
		/// <remarks>
		/// Zone
		/// </remarks>
		[DispId(427)]
		int Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// Zone is the only integer parameter in this group. A double passed here must be
			// converted by the caller before the call.
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Scale Factor
		/// </summary>
		/// <remarks>
		/// Scale Factor
		/// </remarks>
		[DispId(428)]
		double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// Set as a plain double. This interface declares no range check.
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Longitude of Center
		/// </summary>
		/// <remarks>
		/// Longitude of Center
		/// </remarks>
		[DispId(429)]
		double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Latitude of Center
		/// </summary>
		/// <remarks>
		/// Latitude of Center
		/// </remarks>
		[DispId(430)]
		double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Azimuth
		/// </summary>
		/// <remarks>
		/// Azimuth
		/// </remarks>
		[DispId(431)]
		double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// Azimuth is sent as a double with no unit conversion on the managed side.
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Longitude of Point 1
		/// </summary>
		/// <remarks>
		/// Longitude of Point 1
		/// </remarks>
		[DispId(432)]
		double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// Point 1 and Point 2 each use their own longitude and latitude DispIds (432 to 435).
			// Each coordinate is a separate call, so a point is only partly updated between calls.
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Latitude of Point 1
		/// </summary>
		/// <remarks>
		/// Latitude of Point 1
		/// </remarks>
		[DispId(433)]
		double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Longitude of Point 2
		/// </summary>
		/// <remarks>
		/// Longitude of Point 2
		/// </remarks>
		[DispId(434)]
		double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Latitude of Point 2
		/// </summary>
		/// <remarks>
		/// Latitude of Point 2
		/// </remarks>
		[DispId(435)]
		double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// X Scale
		/// </summary>
		/// <remarks>
		/// X Scale
		/// </remarks>
		[DispId(436)]
		double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// XScale and YScale are independent, so setting one does not change the other.
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Y Scale
		/// </summary>
		/// <remarks>
		/// Y Scale
		/// </remarks>
		[DispId(437)]
		double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// XY Plane Rotation
		/// </summary>
		/// <remarks>
		/// XY Plane Rotation
		/// </remarks>
		[DispId(438)]
		double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// This is the last member of the interface. New members can be appended after it
			// without shifting existing vtable slots.
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
