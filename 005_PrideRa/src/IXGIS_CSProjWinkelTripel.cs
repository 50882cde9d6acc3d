namespace PrideRa
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Winkel Tripel projection.<para />
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4160)))]
    [Guid("C6490727-4D8B-4973-8457-BC4A5BBDA39E")]
    public interface IXGIS_CSProjWinkelTripel : IXBaseObject
    {
        /// <summary>
        /// Returns Delphi object. <para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            // TypeLibFunc flag 64 marks this getter as hidden in the type library, so browsers and
            // IntelliSense over the library do not list it; calls through this interface still
            // reach it by DispId 100000301.
            [TypeLibFunc(((short)(64)))]
            [DispId(100000301)]
            get;
        }
        
        /// <summary>
        /// Attach Delphi object to wrapper. Also sets own parameter.<para />
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        
        /// <summary>
        /// Description.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(301)]
        string Description
        {
            // The native side returns a BSTR. The marshaller turns it into a managed string and
            // frees the native copy, so callers must not release anything themselves.
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Definition number (E.P.S.G. Code) or zero if not defined.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            // This reads zero when the system has no definition number. Test for zero before using
            // it as a lookup key.
            [DispId(302)]
            get;
        }
        
        /// <summary>
        /// Returns coordinate system for master projection. <para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(303)]
        int MasterEPSG
        {
            [DispId(303)]
            get;
        }
        
        /// <summary>
        /// Returns the projection as string, e.g., Well Known Text specification.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(304)]
        string WKT
        {
            // The BStr marshalling rule on the return value must match the native signature.
            // Changing it to another string type would misread the returned pointer.
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Create projection by its EPSG number or WKT.<para />
        /// </summary>
        /// <param name="_epsg">
        /// definition number (E.P.S.G. Code)
        /// </param>
        /// <param name="_wkt">
        /// definition WKT string
        /// </param>
        [DispId(401)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Projection from DegreesOfLatitude & Longitude to CS.<para />
        /// </summary>
        /// <param name="_coords">
        /// [in, out] Longitude/Latitude
        /// </param>
        [DispId(403)]
        void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Projection from CS to DegreesOfLatitude & Longitude.<para />
        /// </summary>
        /// <param name="_coords">
        /// [in, out] Northing/Easting
        /// </param>
        [DispId(404)]
        void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Projection from DegreesOfLatitude & Longitude to CS.<para />
        /// </summary>
        /// <param name="_coords">
        /// Longitude/Latitude
        /// </param>
        /// <returns>
        /// Northing/Easting
        /// </returns>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Projection from CS to DegreesOfLatitude & Longitude.<para />
        /// </summary>
        /// <param name="_coords">
        /// Northing/Easting
        /// </param>
        /// <returns>
        /// Longitude/Latitude
        /// </returns>
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Projection from DegreesOfLatitude & Longitude to CS.<para />
        /// </summary>
        /// <param name="_coords">
        /// Longitude/Latitude
        /// </param>
        /// <returns>
        /// Northing/Easting
        /// </returns>
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Projection from CS to DegreesOfLatitude & Longitude.<para />
        /// </summary>
        /// <param name="_coords">
        /// Northing/Easting
        /// </param>
        /// <returns>
        /// Longitude/Latitude
        /// </returns>
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// True if projection is revertible.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            // Read this before calling Unproject or Unproject3D on values from Project. When it is
            // false, the inverse direction is not promised to give back the original coordinates.
            [DispId(409)]
            get;
        }
        
        /// <summary>
        /// True if CS is defined as a geocentric coordinate system.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid
        {
            [DispId(410)]
            get;
        }
        
        /// <summary>
        /// True if CS is defined as a geodetic coordinate system?<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(411)]
        bool IsSpheroid
        {
            [DispId(411)]
            get;
        }
        
        /// <summary>
        /// True if CS is defined as a grid system.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(412)]
        bool IsGrid
        {
            [DispId(412)]
            get;
        }
        
        /// <summary>
        /// Limit rectangle.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            // The rectangle comes back as an interface reference to a COM object, not a copy. Its
            // coordinates are read relative to ValidityOrigin.
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Used as reference point for ValidityExtent.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            // This is the reference point for ValidityExtent. Read both together when testing
            // whether a coordinate falls inside the limit rectangle.
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Description.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(415)]
        string Description_
        {
            // This has the same summary as Description but a different DispId, 415 against 301.
            // Late-bound callers select by DispId, so the two must stay separate members.
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Error code.<para />
        /// Read-Only Property.<para />
        /// </summary>
        [DispId(416)]
        int Error
        {
            // A numeric code read after a call. The shown interface gives no meaning for its
            // values, so compare it only with codes the native library defines.
            [DispId(416)]
            get;
        }
        
        /// <summary>
        /// Central meridian of the projection in degrees.<para />
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            // Every setter below follows the same pattern: the getter and setter share one DispId,
            // and [param: In] makes the value travel one way only. Keeping DispIds equal is what
            // makes the getter and setter act as one property for IDispatch callers.
            [DispId(420)]
            get;
            // Degrees, matching the longitude units that Project takes as input.
            [param: In]
            [DispId(420)]
            set;
        }
        
        /// <summary>
        /// Latitude of origin for the projection.<para />
        /// </summary>
        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            get;
            [param: In]
            [DispId(421)]
            set;
        }
        
        /// <summary>
        /// X-offset in meters.<para />
        /// </summary>
        [DispId(422)]
        double FalseEasting
        {
            // Meters, added to the projected X value. For example, 500000 here shifts every
            // easting by 500000.
            [DispId(422)]
            get;
            [param: In]
            [DispId(422)]
            set;
        }
        
        /// <summary>
        /// Y-offset in meters.<para />
        /// </summary>
        [DispId(423)]
        double FalseNorthing
        {
            // Meters, added to the projected Y value in the same way as FalseEasting is added to
            // X.
            [DispId(423)]
            get;
            [param: In]
            [DispId(423)]
            set;
        }
        
        /// <summary>
        /// Standard parallel number one.<para />
        /// </summary>
        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            get;
            [param: In]
            [DispId(424)]
            set;
        }
        
        /// <summary>
        /// Standard parallel number two.<para />
        /// </summary>
        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            get;
            [param: In]
            [DispId(425)]
            set;
        }
        
        /// <summary>
        /// Pseudo standard parallel.<para />
        /// </summary>
        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            get;
            [param: In]
            [DispId(426)]
            set;
        }
        
        /// <summary>
        /// Zone; for UTM only.<para />
        /// </summary>
        [DispId(427)]
        int Zone
        {
            // Only meaningful for UTM, as stated in the summary. This interface exposes it as one
            // member of a shared parameter set.
            [DispId(427)]
            get;
            [param: In]
            [DispId(427)]
            set;
        }
        
        /// <summary>
        /// Normal scale.<para />
        /// </summary>
        [DispId(428)]
        double ScaleFactor
        {
            // Scale multiplier for projected distances. A value of 1.0 leaves them unscaled.
            [DispId(428)]
            get;
            [param: In]
            [DispId(428)]
            set;
        }
        
        /// <summary>
        /// Longitude of center of the azimuthal projection in degrees.<para />
        /// </summary>
        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            get;
            [param: In]
            [DispId(429)]
            set;
        }
        
        /// <summary>
        /// Latitude of center of the azimuthal projection in degrees.<para />
        /// </summary>
        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            get;
            [param: In]
            [DispId(430)]
            set;
        }
        
        /// <summary>
        /// Oblique angle in degrees.<para />
        /// </summary>
        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            get;
            [param: In]
            [DispId(431)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(432)]
        double LongitudeOfPoint_1
        {
            // The four point parameters from here through LatitudeOfPoint_2 form two longitude and
            // latitude pairs. Set them as pairs so each point keeps its matching latitude.
            [DispId(432)]
            get;
            [param: In]
            [DispId(432)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            get;
            [param: In]
            [DispId(433)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            get;
            [param: In]
            [DispId(434)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            get;
            [param: In]
            [DispId(435)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            get;
            [param: In]
            [DispId(436)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            get;
            [param: In]
            [DispId(437)]
            set;
        }
        
        /// <summary>
        /// Used in transformations.<para />
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            get;
            [param: In]
            [DispId(438)]
            set;
        }
    }
}
