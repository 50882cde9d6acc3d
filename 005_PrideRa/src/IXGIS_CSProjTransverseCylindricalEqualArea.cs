/*
 * Declares the COM interface through which .NET code reaches an object that lives on the COM side.
 * No member has a managed body, so every call and every property read or write crosses into that
 * object. TypeLibType(4160) is 4096 plus 64, the FDispatchable and FDual flags, so callers can
 * bind late by DispId through IDispatch or early through vtable slots. The object exposes
 * read-only identity values, a Create_ call taking an int and a BSTR, 2D and 3D point conversions
 * in return-value and ref forms, read-only flags and an Error value, and nineteen read-write
 * parameters. Nothing in these declarations enforces an order between Create_ and the other
 * members.
 */
namespace PrideRa
{
  // IXGIS_CSProjTransverseCylindricalEqualArea
  [System.Runtime.InteropServices.GuidAttribute("D061C946-474A-4EA9-8F83-CE84A0D74211")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IXGIS_CSProjTransverseCylindricalEqualArea : IXBaseObject
	{
		/// <summary>
		/// DelphiObj
		/// </summary>
		[System.Runtime.InteropServices.DispId(100000301)]
    int DelphiObj
		{
			// TypeLibFunc(64) is the FHidden flag, so type-library browsers hide this getter and
			// AttachDelphiObj. Their DispIds, 100000301 and 100000302, lie far above the 301 to
			// 438 range the other members use, so the two groups never collide.
			[System.Runtime.InteropServices.DispId(100000301)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
			get;
		}
		/// <summary>
		/// AttachDelphiObj
		/// </summary>
		[System.Runtime.InteropServices.DispId(100000302)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
		void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);
		/// <summary>
		/// Description
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
    string Description
		{
			// The getter returns a COM BSTR, which the marshaler turns into a managed string. A
			// null BSTR arrives as a null string, so callers should not assume a non-empty value.
			// DispId 301 opens the identity block that runs to 304.
			[System.Runtime.InteropServices.DispId(301)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// EPSG
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
    int EPSG
		{
			// EPSG has only a getter, so code holding this interface can read it but cannot assign
			// it. The int is blittable and crosses the COM boundary without conversion.
			[System.Runtime.InteropServices.DispId(302)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// MasterEPSG
		/// </summary>
		[System.Runtime.InteropServices.DispId(303)]
    int MasterEPSG
		{
			// MasterEPSG is a second read-only int beside EPSG, at its own DispId 303. The
			// declarations do not tie the two values together, so neither should be assumed equal
			// to the other.
			[System.Runtime.InteropServices.DispId(303)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// WKT
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
    string WKT
		{
			// WKT comes back as a BSTR like Description, with the same null-string case to handle.
			[System.Runtime.InteropServices.DispId(304)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Create_
		/// </summary>
		[System.Runtime.InteropServices.DispId(401)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		/// <summary>
		/// Project3D_Ref
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Project3D_Ref([System.Runtime.InteropServices.In,System.Runtime.InteropServices.Out,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Unproject3D_Ref
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Unproject3D_Ref([System.Runtime.InteropServices.In,System.Runtime.InteropServices.Out,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Project
		/// </summary>
		[System.Runtime.InteropServices.DispId(405)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		/// <summary>
		/// Unproject
		/// </summary>
		[System.Runtime.InteropServices.DispId(406)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
		/// <summary>
		/// Project3D
		/// </summary>
		[System.Runtime.InteropServices.DispId(407)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// Unproject3D
		/// </summary>
		[System.Runtime.InteropServices.DispId(408)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
		/// <summary>
		/// IsRevertible
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
    bool IsRevertible
		{
			// Every bool here crosses as VARIANT_BOOL, the default for COM interface members,
			// where true is -1 on the COM side. That covers this flag and AttachDelphiObj's _own.
			// Changing the managed type to int would break that mapping.
			[System.Runtime.InteropServices.DispId(409)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IsEllipsoid
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
    bool IsEllipsoid
		{
			// IsEllipsoid, IsSpheroid and IsGrid are separate getters at DispIds 410 to 412.
			// Nothing in these declarations makes them mutually exclusive, so test each one rather
			// than inferring one from another.
			[System.Runtime.InteropServices.DispId(410)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IsSpheroid
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
    bool IsSpheroid
		{
			// As with IsEllipsoid, each read is a fresh call into the COM object. The interface
			// itself holds no state.
			[System.Runtime.InteropServices.DispId(411)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IsGrid
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
    bool IsGrid
		{
			// Early-bound slots follow member declaration order in a dual interface. Moving this
			// flag or any member above it would shift every later slot and break compiled
			// early-bound callers. Late-bound callers using DispIds would be unaffected.
			[System.Runtime.InteropServices.DispId(412)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ValidityExtent
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
    PrideRa.XGIS_Extent ValidityExtent
		{
			// ValidityExtent is returned as a COM interface pointer, and every read is a separate
			// COM call. Code that uses the extent repeatedly can hold the returned reference
			// instead of reading the property again.
			[System.Runtime.InteropServices.DispId(413)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// ValidityOrigin
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
    PrideRa.XGIS_Point ValidityOrigin
		{
			// ValidityOrigin returns an XGIS_Point through the same interface-pointer marshaling
			// that Project and Unproject use for their argument and result.
			[System.Runtime.InteropServices.DispId(414)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Description_
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
    string Description_
		{
			// Description_ is a separate member from Description at 301. It has DispId 415, so
			// late-bound callers must use the trailing-underscore name or id 415 to reach it.
			[System.Runtime.InteropServices.DispId(415)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Error
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
    int Error
		{
			// No member is marked PreserveSig, so a failing HRESULT from any call surfaces as a
			// .NET exception. This int is a separate value that callers must read themselves.
			// After it, the DispIds skip 417 to 419.
			[System.Runtime.InteropServices.DispId(416)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// CentralMeridian
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
    double CentralMeridian
		{
			// The getter and setter of CentralMeridian share DispId 420. IDispatch tells them
			// apart by invoke kind, property get versus property put, so one id serves both.
			[System.Runtime.InteropServices.DispId(420)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// [param: In] marks the double as flowing only into the COM object. Nothing is
			// marshaled back to the caller when the set returns.
			[System.Runtime.InteropServices.DispId(420)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LatitudeOfOrigin
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
    double LatitudeOfOrigin
		{
			// LatitudeOfOrigin, like every member from 420 to 438, is both readable and writable.
			// Each accessor is its own COM call.
			[System.Runtime.InteropServices.DispId(421)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Writing this value is one put call. These declarations link it to no other member,
			// so re-read any value that depends on it rather than assuming it changed.
			[System.Runtime.InteropServices.DispId(421)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// FalseEasting
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
    double FalseEasting
		{
			// FalseEasting returns a plain double, which is blittable and needs no marshaling
			// conversion.
			[System.Runtime.InteropServices.DispId(422)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter shares DispId 422 with the getter, following the same get/put pairing as
			// CentralMeridian.
			[System.Runtime.InteropServices.DispId(422)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// FalseNorthing
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
    double FalseNorthing
		{
			// FalseNorthing at 423 sits directly after FalseEasting at 422. Each is a separate
			// member with its own slots.
			[System.Runtime.InteropServices.DispId(423)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// An In double passed by value; the caller's variable is not touched by the call.
			[System.Runtime.InteropServices.DispId(423)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// StandardParallel_1
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
    double StandardParallel_1
		{
			// StandardParallel_1 and StandardParallel_2 occupy DispIds 424 and 425. The numeric
			// suffix is part of the name that late-bound callers must match exactly.
			[System.Runtime.InteropServices.DispId(424)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Setting one parallel does not set the other through this interface; each needs its
			// own put call.
			[System.Runtime.InteropServices.DispId(424)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// StandardParallel_2
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
    double StandardParallel_2
		{
			// The getter for the second parallel, DispId 425, returns a double by value like the
			// first.
			[System.Runtime.InteropServices.DispId(425)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Paired with the getter on 425; the put carries only the new double.
			[System.Runtime.InteropServices.DispId(425)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// PseudoStandardParallel_1
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
    double PseudoStandardParallel_1
		{
			// PseudoStandardParallel_1 has DispId 426 and no numbered counterpart in this
			// interface.
			[System.Runtime.InteropServices.DispId(426)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter passes the double inward only, like the other parameter setters.
			[System.Runtime.InteropServices.DispId(426)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Zone
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
    int Zone
		{
			// Zone is the only int among the read-write members 420 to 438; every other one is a
			// double. Assigning a fractional value therefore needs an explicit cast in C#, which
			// truncates, for example 3.7 to 3.
			[System.Runtime.InteropServices.DispId(427)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter takes a 32-bit int by value, with DispId 427 shared between get and put.
			[System.Runtime.InteropServices.DispId(427)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// ScaleFactor
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
    double ScaleFactor
		{
			// ScaleFactor at 428 is a double. The declaration sets no range on it; any checks on
			// the value happen in the COM object.
			[System.Runtime.InteropServices.DispId(428)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// A put of any double, including zero or negative values, compiles and is sent as is.
			[System.Runtime.InteropServices.DispId(428)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LongitudeOfCenter
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
    double LongitudeOfCenter
		{
			// LongitudeOfCenter and LatitudeOfCenter at 429 and 430 are separate members from
			// CentralMeridian and LatitudeOfOrigin at 420 and 421. Writing one pair does not write
			// the other through this interface.
			[System.Runtime.InteropServices.DispId(429)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter for 429 follows the same inward-only double pattern.
			[System.Runtime.InteropServices.DispId(429)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LatitudeOfCenter
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
    double LatitudeOfCenter
		{
			// LatitudeOfCenter getter at DispId 430, paired with LongitudeOfCenter at 429.
			[System.Runtime.InteropServices.DispId(430)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Put call for 430; the value travels only into the COM object.
			[System.Runtime.InteropServices.DispId(430)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Azimuth
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
    double Azimuth
		{
			// Azimuth at 431 is a plain double read from the COM object on each access.
			[System.Runtime.InteropServices.DispId(431)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter shares id 431 and sends the double by value.
			[System.Runtime.InteropServices.DispId(431)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LongitudeOfPoint_1
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
    double LongitudeOfPoint_1
		{
			// The four point members at 432 to 435 run longitude then latitude, point 1 then point
			// 2. Each coordinate is set by its own call.
			[System.Runtime.InteropServices.DispId(432)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Writing LongitudeOfPoint_1 leaves LatitudeOfPoint_1 untouched; a full point needs
			// two puts.
			[System.Runtime.InteropServices.DispId(432)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LatitudeOfPoint_1
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
    double LatitudeOfPoint_1
		{
			// LatitudeOfPoint_1 getter, DispId 433, completes the first longitude and latitude
			// pair.
			[System.Runtime.InteropServices.DispId(433)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The put for 433 sends one double inward.
			[System.Runtime.InteropServices.DispId(433)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LongitudeOfPoint_2
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
    double LongitudeOfPoint_2
		{
			// LongitudeOfPoint_2 at 434 opens the second pair.
			[System.Runtime.InteropServices.DispId(434)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter for 434; set the matching latitude at 435 separately.
			[System.Runtime.InteropServices.DispId(434)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// LatitudeOfPoint_2
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
    double LatitudeOfPoint_2
		{
			// LatitudeOfPoint_2 at 435 closes the point pairs.
			[System.Runtime.InteropServices.DispId(435)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The put for 435, inward-only like the rest.
			[System.Runtime.InteropServices.DispId(435)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// XScale
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
    double XScale
		{
			// XScale and YScale at 436 and 437 are separate doubles. The interface does not link
			// them, so each is read and written on its own.
			[System.Runtime.InteropServices.DispId(436)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// Setting XScale leaves YScale unchanged through this interface.
			[System.Runtime.InteropServices.DispId(436)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// YScale
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
    double YScale
		{
			// YScale getter at 437 returns its double by value.
			[System.Runtime.InteropServices.DispId(437)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The put for 437 carries a single double into the COM object.
			[System.Runtime.InteropServices.DispId(437)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// XYPlaneRotation
		/// </summary>
		[System.Runtime.InteropServices.DispId(438)]
    double XYPlaneRotation
		{
			// XYPlaneRotation at 438 is the last member. A member appended after it would take the
			// next vtable slot without moving any existing one, whereas inserting one earlier
			// shifts every later slot.
			[System.Runtime.InteropServices.DispId(438)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

			// The setter closes the interface; 438 is the highest DispId outside the hidden
			// 100000301 group.
			[System.Runtime.InteropServices.DispId(438)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
	}
}
