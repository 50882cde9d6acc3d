/*
 * Declares a COM-imported dual interface through which managed code drives a native projected
 * coordinate system object of the Eckert family, so every call is passed by the runtime's COM
 * interop to that object rather than run as managed code. Callers either bind a new instance to a
 * definition through Create_ or bind the wrapper to an existing native object through
 * AttachDelphiObj, optionally adjust the angular and planar parameters through the read-write
 * properties, and then convert points with the Project and Unproject members. Because the type is
 * ComImport, member declaration order defines the vtable layout, so reordering, inserting or
 * removing members breaks early-bound calls.
 */
namespace PrideRa
{
    
    
    /// <summary>Projected Coordinate Systems by Eckert (all subtypes)</summary>
    [System.Runtime.InteropServices.GuidAttribute("1B178034-57B4-47CA-813C-0270B39F190B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IXGIS_CSProjEckert_III : IXBaseObject
    {
        /// <summary>Object handle.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(100000301))]
        int DelphiObj
        {
            // The accessor repeats the property's DispId so that a late-bound IDispatch call and
            // an early-bound vtable call reach the same native member. The FHidden flag keeps this
            // getter, like AttachDelphiObj, out of type-library browsers. The value is a 32-bit
            // int, so it is the only form of the handle this interface exposes.
            [System.Runtime.InteropServices.DispIdAttribute((int)(100000301))]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Attaches existing Delphi object.</summary>
        /// <param name="_obj">Object handle.</param>
        /// <param name="_own">Object ownership (should be <see langword="true" />).</param>
        [System.Runtime.InteropServices.DispIdAttribute((int)(100000302))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        void AttachDelphiObj([System.Runtime.InteropServices.InAttribute()] int _obj, [System.Runtime.InteropServices.InAttribute()] bool _own);
        
        /// <summary>Object"s description.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(301))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Description
        {
            // The native side hands back a COM BSTR, which the marshaler turns into a managed
            // string. This is a fixed text for the object, while Description_ further down reports
            // the description as the projection was initialized.
            [System.Runtime.InteropServices.DispIdAttribute((int)(301))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>EPSG Code for the initialized coordinate system</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(302))]
        int EPSG
        {
            // Read-only here. The code can only be changed by calling Create_ again, because the
            // interface has no EPSG setter. When the system was built from WKT with a zero code,
            // the value read back depends on the native object, so callers should not assume it is
            // nonzero.
            [System.Runtime.InteropServices.DispIdAttribute((int)(302))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Return Master EPSG Code for the initialized coordinate
        /// system. E.g. for 2176 will return 2180 and for 4277 will return
        /// 4326</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(303))]
        int MasterEPSG
        {
            // Like EPSG, this is a plain 32-bit integer with no marshaling attribute. Comparing
            // MasterEPSG of two instances is one way to tell whether they share a base system even
            // when their own EPSG codes differ.
            [System.Runtime.InteropServices.DispIdAttribute((int)(303))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Return WKT for the initialized coordinate system. This
        /// property is used with EPGS=0 and will return
        /// based on EPGS</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(304))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string WKT
        {
            // Returned as a BSTR and converted to a managed string. Paired with Create_, this lets
            // a caller take the WKT from one instance and pass it as the second argument of
            // Create_ with a zero first argument to build an equivalent instance.
            [System.Runtime.InteropServices.DispIdAttribute((int)(304))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Method for creating the coordianate syste based on file
        /// internals.</summary>
        /// <param name="_epsg">EPSG code to look for in shipped file. If =0
        /// use next argument</param>
        /// <param name="_wkt">WKT string to build transformation class based
        /// on the string</param>
        [System.Runtime.InteropServices.DispIdAttribute((int)(401))]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        void Create_([System.Runtime.InteropServices.InAttribute()] int _epsg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
        
        /// <summary>In-place projection of coordinates.</summary>
        /// <param name="_coords">Coordinates to project (x, y, z).</param>
        [System.Runtime.InteropServices.DispIdAttribute((int)(403))]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        void Project3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>In-place unprojection of coordinates.</summary>
        /// <param name="_coords">Coordinates to unproject (x, y, z).</param>
        [System.Runtime.InteropServices.DispIdAttribute((int)(404))]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        void Unproject3D_Ref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        
        /// <summary>Function for projecting coordinates.</summary>
        /// <param name="_coords">Point to be projected (in c.s. of GCS),
        /// result will be projected (in c.s. of PCS).</param>
        /// <returns>XGIS_Point</returns>
        [System.Runtime.InteropServices.DispIdAttribute((int)(405))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>Function for unprojecting coordinates.</summary>
        /// <param name="_coords">Point to be unprojected (in c.s. of PCS),
        /// result will be geographical (in c.s. of GCS).</param>
        /// <returns>XGIS_Point</returns>
        [System.Runtime.InteropServices.DispIdAttribute((int)(406))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>Function for projecting coordinates (including Z). Third
        /// value (z) is treated as is, i.e. without transformation between
        /// vertical coordinate systems.</summary>
        /// <param name="_coords">Point to be projected (in c.s. of GCS),
        /// result will be projected (in c.s. of PCS).</param>
        /// <returns>XGIS_Point3D</returns>
        [System.Runtime.InteropServices.DispIdAttribute((int)(407))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>Function for unprojecting coordinates (including Z). Third
        /// value (z) is treated as is, i.e. without transformation between
        /// vertical coordinate systems.</summary>
        /// <param name="_coords">Point to be unprojected (in c.s. of PCS),
        /// result will be geographical (in c.s. of GCS).</param>
        /// <returns>XGIS_Point3D</returns>
        [System.Runtime.InteropServices.DispIdAttribute((int)(408))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>True if the projection is revertable.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(409))]
        bool IsRevertible
        {
            // Read through the same DispId on both binding paths. It speaks to Unproject and
            // Unproject3D, the inverse direction, so checking it before relying on those calls
            // avoids depending on an inverse the native object may not support.
            [System.Runtime.InteropServices.DispIdAttribute((int)(409))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>True if the projection is ellipsoidal.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(410))]
        bool IsEllipsoid
        {
            // A bare bool with no MarshalAs attribute on a dual interface, so it crosses as the
            // default COM boolean form for this binding. It can be read together with IsSpheroid
            // to tell which earth model the current parameters use.
            [System.Runtime.InteropServices.DispIdAttribute((int)(410))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>True if the projection is spheroidal.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(411))]
        bool IsSpheroid
        {
            // Read-only and derived by the native object from its current state, so it can change
            // after Create_ or after a parameter setter is called. A caller should not cache it
            // across such calls.
            [System.Runtime.InteropServices.DispIdAttribute((int)(411))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>True if the projection is gridded.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(412))]
        bool IsGrid
        {
            // Like the other Is* flags, it has only a getter, so whether the projection is gridded
            // is decided entirely by how the native object was initialized, not set directly.
            [System.Runtime.InteropServices.DispIdAttribute((int)(412))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Projection validity extent.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(413))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            // The extent comes back as an interface pointer wrapped in a managed XGIS_Extent, not
            // as a value copy. Points outside this extent may still pass through Project and
            // Unproject, because those calls take no extent argument, so callers that care must
            // test against it themselves.
            [System.Runtime.InteropServices.DispIdAttribute((int)(413))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Projection validity origin.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(414))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            // Returned as an XGIS_Point interface, the same type that Project and Unproject accept
            // and return, so the origin can be passed straight to those methods, for example to
            // check where it lands on the grid.
            [System.Runtime.InteropServices.DispIdAttribute((int)(414))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Get more detailed description as the projecttion was
        /// initialized.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(415))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Description_
        {
            // The trailing underscore separates this member from Description, which has DispId
            // 301. This one has DispId 415 and reflects the initialized state, so after Create_ or
            // a parameter change the two strings may differ.
            [System.Runtime.InteropServices.DispIdAttribute((int)(415))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>Code of last error.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(416))]
        int Error
        {
            // None of the methods in this interface return a status: Create_ and the _Ref methods
            // are void, and the others return points. This integer is therefore the member here
            // that exposes a failure code, and it should be read right after the call whose
            // outcome matters, before another call can replace it.
            [System.Runtime.InteropServices.DispIdAttribute((int)(416))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
        }
        
        /// <summary>The central meridian [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(420))]
        double CentralMeridian
        {
            // Returned in radians, not degrees. For example, a central meridian of 15° reads back
            // as 15 × π / 180 ≈ 0.2618.
            [System.Runtime.InteropServices.DispIdAttribute((int)(420))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The setter reuses DispId 420, and its value is marked In, so it is only passed to
            // the native object and nothing is copied back. Passing degrees by mistake, such as 15
            // instead of about 0.2618, puts the meridian roughly 859° away.
            [System.Runtime.InteropServices.DispIdAttribute((int)(420))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of the grid"s origin [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(421))]
        double LatitudeOfOrigin
        {
            // Returned in radians, like every angular property in this interface. The equator
            // reads as 0, and 45° N reads as about 0.7854.
            [System.Runtime.InteropServices.DispIdAttribute((int)(421))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, under the same DispId 421 as the getter. Because the
            // Is* flags, ValidityExtent and ValidityOrigin are read from the native object, they
            // should be read again after this setter is called.
            [System.Runtime.InteropServices.DispIdAttribute((int)(421))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Origin of Easting coordinates for the grid in [m].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(422))]
        double FalseEasting
        {
            // Unlike the angular properties, this is in metres. The value can be read back to
            // confirm what a WKT definition given to Create_ set up.
            [System.Runtime.InteropServices.DispIdAttribute((int)(422))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is a metre offset passed in only. Mixing it with the radian-based
            // properties through a shared unit conversion would corrupt it, so keep it out of any
            // degree-to-radian helper.
            [System.Runtime.InteropServices.DispIdAttribute((int)(422))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Origin of Northing coordinates for the grid in [m].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(423))]
        double FalseNorthing
        {
            // Also in metres. Together with FalseEasting it gives the planar coordinates that a
            // grid origin maps to.
            [System.Runtime.InteropServices.DispIdAttribute((int)(423))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // This setter uses DispId 423, the same as its getter. Like every setter here, it
            // returns nothing, so the Error property is the member that can show whether the
            // native object accepted the value.
            [System.Runtime.InteropServices.DispIdAttribute((int)(423))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of 1st standard parallel [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(424))]
        double StandardParallel_1
        {
            // In radians. It belongs to the generic parameter set shared by this family of
            // interfaces, and a projection of this kind may not use it at all.
            [System.Runtime.InteropServices.DispIdAttribute((int)(424))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only. Set it in radians: for example, 30° is about 0.5236.
            [System.Runtime.InteropServices.DispIdAttribute((int)(424))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of 2nd standard parallel [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(425))]
        double StandardParallel_2
        {
            // In radians, under DispId 425, one above the first standard parallel. Both parallels
            // are read and written independently, with no call that sets them together.
            [System.Runtime.InteropServices.DispIdAttribute((int)(425))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only. Because the two parallels are separate calls, the
            // native object briefly holds one new and one old parallel between them.
            [System.Runtime.InteropServices.DispIdAttribute((int)(425))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of the pseudo parallel that defines the x-axis
        /// direction [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(426))]
        double PseudoStandardParallel_1
        {
            // In radians, under DispId 426. Its position between the second standard parallel and
            // Zone fixes its vtable slot, so it must stay where it is.
            [System.Runtime.InteropServices.DispIdAttribute((int)(426))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as an angle in radians.
            [System.Runtime.InteropServices.DispIdAttribute((int)(426))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>UTM zone.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(427))]
        int Zone
        {
            // This is an integer zone number, not an angle, so no radian conversion applies. It is
            // the only int-typed read-write property in the interface.
            [System.Runtime.InteropServices.DispIdAttribute((int)(427))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The int is passed in only. Every 32-bit value crosses the COM boundary as it is, and
            // which values are accepted is decided by the native object.
            [System.Runtime.InteropServices.DispIdAttribute((int)(427))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Scale factor at natural origin.</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(428))]
        double ScaleFactor
        {
            // A dimensionless ratio, neither metres nor radians, so none of the unit conversions
            // used for the other properties apply to it.
            [System.Runtime.InteropServices.DispIdAttribute((int)(428))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only. Which values are valid is checked by the native object,
            // and the Error property is the member that can report a rejected one.
            [System.Runtime.InteropServices.DispIdAttribute((int)(428))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Longitude of center of the projection [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(429))]
        double LongitudeOfCenter
        {
            // In radians, under DispId 429, next to LatitudeOfCenter at 430. The two are read
            // separately.
            [System.Runtime.InteropServices.DispIdAttribute((int)(429))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as a longitude in radians: for example, −90° is about
            // −1.5708.
            [System.Runtime.InteropServices.DispIdAttribute((int)(429))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of center of the oblique mercator projection
        /// [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(430))]
        double LatitudeOfCenter
        {
            // In radians. It is one of several centre, point and azimuth parameters that only some
            // projections in the family read.
            [System.Runtime.InteropServices.DispIdAttribute((int)(430))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as a latitude in radians.
            [System.Runtime.InteropServices.DispIdAttribute((int)(430))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Azimuth of center of the projection [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(431))]
        double Azimuth
        {
            // An angle in radians, not degrees. An azimuth of 90° reads back as about 1.5708.
            [System.Runtime.InteropServices.DispIdAttribute((int)(431))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, under DispId 431 like its getter.
            [System.Runtime.InteropServices.DispIdAttribute((int)(431))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Longitude of 1st point used to define origin north
        /// direction. For projections without a center pointit is also longitude
        /// of a point part of the central line[rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(432))]
        double LongitudeOfPoint_1
        {
            // In radians. It forms a pair with LatitudeOfPoint_1, and the two together define the
            // first point.
            [System.Runtime.InteropServices.DispIdAttribute((int)(432))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only. Setting the longitude without its matching latitude
            // leaves the first point half updated.
            [System.Runtime.InteropServices.DispIdAttribute((int)(432))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of 1st point used to define origin north
        /// direction. For projections without a center point it is also latitude
        /// of a point part of the central line[rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(433))]
        double LatitudeOfPoint_1
        {
            // In radians, under DispId 433, right after its longitude partner at 432.
            [System.Runtime.InteropServices.DispIdAttribute((int)(433))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as a latitude in radians.
            [System.Runtime.InteropServices.DispIdAttribute((int)(433))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Longitude of 2nd point used to define origin north
        /// direction [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(434))]
        double LongitudeOfPoint_2
        {
            // In radians. It forms the second point together with LatitudeOfPoint_2, independently
            // of the first pair.
            [System.Runtime.InteropServices.DispIdAttribute((int)(434))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, under DispId 434.
            [System.Runtime.InteropServices.DispIdAttribute((int)(434))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Latitude of 2nd point used to define origin north
        /// direction [rad].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(435))]
        double LatitudeOfPoint_2
        {
            // In radians, under DispId 435, the last of the four point coordinates.
            [System.Runtime.InteropServices.DispIdAttribute((int)(435))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as a latitude in radians.
            [System.Runtime.InteropServices.DispIdAttribute((int)(435))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Factor for Easting in planar coordinates [-].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(436))]
        double XScale
        {
            // A plain multiplier with no unit, for example 1.0 or 0.5, applied in the planar
            // coordinate space rather than to angles.
            [System.Runtime.InteropServices.DispIdAttribute((int)(436))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, under DispId 436 like its getter.
            [System.Runtime.InteropServices.DispIdAttribute((int)(436))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Factor for Northing in planar coordinates [-].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(437))]
        double YScale
        {
            // The companion multiplier to XScale, under DispId 437. The two are independent, so
            // unequal values stretch the two axes differently.
            [System.Runtime.InteropServices.DispIdAttribute((int)(437))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, as a unitless factor.
            [System.Runtime.InteropServices.DispIdAttribute((int)(437))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
        
        /// <summary>Angle from Given North in planar coordinates to True
        /// North[-].</summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)(438))]
        double XYPlaneRotation
        {
            // This is the last member, so its vtable slot is the final one. New members must be
            // added after it, not before, to keep the earlier slots in place.
            [System.Runtime.InteropServices.DispIdAttribute((int)(438))]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            get;
            // The value is passed in only, under DispId 438, the highest dispatch number declared
            // in this interface.
            [System.Runtime.InteropServices.DispIdAttribute((int)(438))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions)(4096))]
            set;
        }
    }
}
