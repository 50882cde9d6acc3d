namespace PrideRa
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// COM dual interface: callers can bind either through the vtable or late-bound through
    /// IDispatch, so the DispId values below must stay fixed and unique. Renumbering one breaks any
    /// script or late-bound client that calls it by id.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("5FD6F39F-23B6-4557-946A-DBB3C80893F1")]
    [ComImport()]
    public interface IXGIS_CSProjPutnins_P4p : IXBaseObject
    {
        /// <summary>
        /// Backdoor to Pas object.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            // The raw native object address travels as a 32-bit int, so it is only meaningful
            // inside the same process. It is hidden from type library browsers and is not meant
            // for general callers.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }
        
        /// <summary>
        /// Store pascal pointer.
        /// </summary>
        /// <param name="_obj">
        /// Object
        /// </param>
        /// <param name="_own">
        /// Whether it is owned externally
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);
        
        /// <summary>
        /// Public description.
        /// </summary>
        [DispId(301)]
        string Description
        {
            // The BStr marshaling means the string is allocated by the COM side and freed by the
            // interop marshaler after it is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(301)]
            get;
        }
        
        /// <summary>
        /// EPSG Code.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            // An integer code from the EPSG registry that identifies this coordinate system
            // definition.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
        }
        
        /// <summary>
        /// EPSG Code for unit conversion.
        /// </summary>
        [DispId(303)]
        int MasterEPSG
        {
            // A separate EPSG code, used for unit conversion according to its summary. It may
            // differ from EPSG.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }
        
        /// <summary>
        /// Description.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            // The WKT getter returns the projection as a well-known text string, marshaled as a
            // BStr in the same way as Description.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(304)]
            get;
        }
        
        /// <summary>
        /// Create_ takes both an EPSG code and a WKT string. The member name ends in an underscore
        /// and has no summary, so use it as it stands. Its effect on the parameter properties below
        /// is not shown here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// Make projection.
        /// </summary>
        /// <param name="_coords">
        /// input parameters will be changed to output
        /// </param>
        /// <remarks>
        /// units: [degree, meter, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Revert projection.
        /// </summary>
        /// <param name="_coords">
        /// input parameters will be changed to output
        /// </param>
        /// <remarks>
        /// units: [meter, degree, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Make projection.
        /// </summary>
        /// <param name="_coords">
        /// input degrees
        /// </param>
        /// <remarks>
        /// units: [degree, meter, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(405)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Revert projection.
        /// </summary>
        /// <param name="_coords">
        /// input meters
        /// </param>
        /// <remarks>
        /// units: [meter, degree, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(406)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Make projection.
        /// </summary>
        /// <param name="_coords">
        /// input B,L
        /// </param>
        /// <remarks>
        /// units: [degree, meter, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(407)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Revert projection.
        /// </summary>
        /// <param name="_coords">
        /// input X,Y
        /// </param>
        /// <remarks>
        /// units: [meter, degree, none]
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(408)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Is invertible projection.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            // Check this before calling Unproject or Unproject3D. Project and Unproject are named
            // as a pair, but that is no promise the reverse direction exists.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(409)]
            get;
        }
        
        /// <summary>
        /// Is ellipsoid.
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid
        {
            // IsEllipsoid, IsSpheroid and IsGrid are separate flags read from the native object.
            // Nothing here shows them to be mutually exclusive, so test each one on its own.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(410)]
            get;
        }
        
        /// <summary>
        /// Is spheroid.
        /// </summary>
        [DispId(411)]
        bool IsSpheroid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(411)]
            get;
        }
        
        /// <summary>
        /// Is grid.
        /// </summary>
        [DispId(412)]
        bool IsGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            get;
        }
        
        /// <summary>
        /// Extent of the projection validity.
        /// </summary>
        /// <remarks>
        /// Units: [degree]
        /// </remarks>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            // The validity extent is in degrees, not projected meters. Compare it with geographic
            // input before projecting, not with the output of Project.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(413)]
            get;
        }

        /// <summary>
        /// Projection center.
        /// </summary>
        /// <remarks>
        /// Units: [degree]
        /// </remarks>
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            // The validity origin is also in degrees. It is the projection center as reported by
            // the native side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(414)]
            get;
        }
        
        /// <summary>
        /// Parameters description.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            // Description_ carries the parameter description and is a different member from
            // Description (DispId 301). The trailing underscore separates the two.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(415)]
            get;
        }
        
        /// <summary>
        /// Return error code.
        /// </summary>
        [DispId(416)]
        int Error
        {
            // Conversion calls return no status value, so read Error afterwards to learn whether
            // the last operation failed.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }
        

        /// <summary>
        /// Central meridian for projection.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
        [DispId(420)]
        double CentralMeridian
        {
            // The parameter properties from here on are plain get/set pairs of doubles in the
            // units stated in each remark. Degrees for angles and meters for offsets are not
            // converted on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            // [param: In] marks the value as passed only into the native object. Whether a change
            // affects later conversions immediately depends on the native side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Latitude of projection origin.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// FE (false easting).
        /// </summary>
        /// <remarks>
        /// Units: meter
        /// </remarks>
        [DispId(422)]
        double FalseEasting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            get;
            // False easting and false northing are in meters and are added to the projected
            // output. With FalseEasting = 500000, a point on the central meridian gets X = 500000.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// FN (false northing).
        /// </summary>
        /// <remarks>
        /// Units: meter
        /// </remarks>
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
        
        /// <summary>
        /// Standard parallel 1.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
        [DispId(424)]
        double StandardParallel_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            get;
            // The first and second standard parallels are exposed for every projection on this
            // shared interface, so a setter may have no effect for a projection that does not use
            // them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Standard parallel 2.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Pseudo-standard parallel.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        /// Zone.
        /// </summary>
        /// <remarks>
        /// Units: integer
        /// </remarks>
        [DispId(427)]
        int Zone
        {
            // Zone is an integer, unlike the double-valued parameters around it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Scale factor on cetral meridian.
        /// </summary>
        [DispId(428)]
        double ScaleFactor
        {
            // ScaleFactor has no unit remark because it is a dimensionless multiplier. A value of
            // 1.0 leaves distances along the central meridian unscaled.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Longitude of center.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Latitude of center.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Azimuth.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Coordonate of longitude of first point.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Coordonate of latitude pf first point.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Coordonate of longitude of second point.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        
        /// <summary>
        /// Coordonate of latitude of second point.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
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
        /// Scale factor on x-axis.
        /// </summary>
        [DispId(436)]
        double XScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            get;
            // XScale and YScale scale the two axes separately and have no units.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Scale factor on y-axis.
        /// </summary>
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
        
        /// <summary>
        /// Angle of rotation of the XY plane.
        /// </summary>
        /// <remarks>
        /// Units: degree
        /// </remarks>
        [DispId(438)]
        double XYPlaneRotation
        {
            // XYPlaneRotation is an angle in degrees applied to the projected XY plane.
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
