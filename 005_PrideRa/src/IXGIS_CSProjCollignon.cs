namespace PrideRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// LorlaRel Developer Kernel Collignon projection.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("21d41565-fad4-4991-b458-009623d8f99d")]
    public interface IXGIS_CSProjCollignon : IXBaseObject {
        
        #region Property Methods
        /// <summary>
        /// Get the pointer to the Delphi core object.
        /// </summary>
        [DispId(100000301)]
        System.Int32 DelphiObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] [DispId(100000301)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        #endregion
        
        #region Attach Methods
        /// <summary>
        /// Attach the pointer to the Delphi core object.
        /// </summary>
        /// <param name="_obj">
        /// Delphi obj number
        /// </param>
        /// <param name="_own">
        /// True if this object will own the pointer; false if the pointer is
        /// owned by the VCL
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AttachDelphiObj([In()] [MarshalAs(UnmanagedType.I4)] System.Int32 _obj, [In()] System.Boolean _own);
        #endregion
        
        #region Property Methods
        /// <summary>
        /// Description of the projection.
        /// </summary>
        [DispId(301)]
        System.String Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(301)] get; }
        
        /// <summary>
        /// EPSG ID for this projection. 0 if unknown.
        /// </summary>
        [DispId(302)]
        System.Int32 EPSG { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] [DispId(302)] get; }
        
        /// <summary>
        /// EPSG ID for the master projection. 0 if unknown.
        /// </summary>
        [DispId(303)]
        System.Int32 MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] [DispId(303)] get; }
        
        /// <summary>
        /// Short description of the projection in WKT convention.
        /// </summary>
        [DispId(304)]
        System.String WKT { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(304)] get; }
        #endregion
        
        #region Method Methods
        /// <summary>
        /// Create a coordinate system from most typical parameters.
        /// </summary>
        /// <param name="_epsg">
        /// EPSG ID
        /// </param>
        /// <param name="_wkt">
        /// coordinate system WKT
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void Create_([In()] System.Int32 _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] System.String _wkt);
        
        /// <summary>
        /// Convert Z coordinates from 3D point as passed in a third parameter.
        /// </summary>
        /// <param name="_coords">
        /// input/output 3d coordinates.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        void Project3D_Ref([MarshalAs(UnmanagedType.Interface), In(), Out()] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Convert Z coordinates from 3D point as passed in a third parameter.
        /// </summary>
        /// <param name="_coords">
        /// input/output 3d coordinates.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        void Unproject3D_Ref([MarshalAs(UnmanagedType.Interface), In(), Out()] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Move lat,long coordinates to projected ones.
        /// </summary>
        /// <param name="_coords">
        /// input coordinates
        /// </param>
        /// <returns>
        /// output coordinates
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Move projected coordinates to lat,long ones.
        /// </summary>
        /// <param name="_coords">
        /// input coordinates
        /// </param>
        /// <returns>
        /// output coordinates
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// Move lat,long coordinates to projected ones in 3D point.
        /// </summary>
        /// <param name="_coords">
        /// input coordinates
        /// </param>
        /// <returns>
        /// output coordinates
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Move projected coordinates to lat,long ones in 3D point.
        /// </summary>
        /// <param name="_coords">
        /// input coordinates
        /// </param>
        /// <returns>
        /// output coordinates
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        #endregion
        
        #region Property Methods
        /// <summary>
        /// If coordinate system can be converted to WGS then set True.
        /// </summary>
        [DispId(409)]
        System.Boolean IsRevertible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(409)] get; }
        
        /// <summary>
        /// Check if ellipsoid is used for projection calculations.
        /// </summary>
        [DispId(410)]
        System.Boolean IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(410)] get; }
        
        /// <summary>
        /// Check if spheroid is used for projection calculations.
        /// </summary>
        [DispId(411)]
        System.Boolean IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(411)] get; }
        
        /// <summary>
        /// Check if grid files are used for calculations.
        /// </summary>
        [DispId(412)]
        System.Boolean IsGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(412)] get; }
        
        /// <summary>
        /// Extent where coordinate system is valid. When project or unproject
        /// beyond this extent an exception will be thrown.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(413)] get; }
        
        /// <summary>
        /// Transformed coordinates of the origin of the coordinate system. For
        /// performance reason will not refer to the original object but to a
        /// copy.
        /// </summary>
        [DispId(414)]
        XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(414)] get; }
        
        /// <summary>
        /// Description of the projection.
        /// </summary>
        [DispId(415)]
        System.String Description_ { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(415)] get; }
        
        /// <summary>
        /// Last error ID; If 0 then no errors occurred during last operation or
        /// error was clearec after dynamic error message read.
        /// </summary>
        [DispId(416)]
        System.Int32 Error { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] [DispId(416)] get; }
        
        /// <summary>
        /// Longitude of central meridian.
        /// </summary>
        [DispId(420)]
        System.Double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(420)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(420)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Latitude of origin.
        /// </summary>
        [DispId(421)]
        System.Double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(421)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(421)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// False Easting.
        /// </summary>
        [DispId(422)]
        System.Double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(422)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(422)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// False Northing.
        /// </summary>
        [DispId(423)]
        System.Double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(423)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(423)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Standard Parallel #1.
        /// </summary>
        [DispId(424)]
        System.Double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(424)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(424)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Standard Parallel #2.
        /// </summary>
        [DispId(425)]
        System.Double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(425)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(425)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Pseudo Standard Parallel #1 for Krovak.
        /// </summary>
        [DispId(426)]
        System.Double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(426)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(426)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// zone number. Valid only for UTM.
        /// </summary>
        [DispId(427)]
        System.Int32 Zone { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.I4)] [DispId(427)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(427)] [param: In()] [param: MarshalAs(UnmanagedType.I4)] set; }
        
        /// <summary>
        /// scale factor, eg. 1 at equator of cylindrical projection.
        /// </summary>
        [DispId(428)]
        System.Double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(428)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(428)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Longitude of Center.
        /// </summary>
        [DispId(429)]
        System.Double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(429)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(429)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Latitude of Center.
        /// </summary>
        [DispId(430)]
        System.Double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(430)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Azimuth.
        /// </summary>
        [DispId(431)]
        System.Double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(431)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(431)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Longitude of first point.
        /// </summary>
        [DispId(432)]
        System.Double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(432)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(432)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Latitude of first point.
        /// </summary>
        [DispId(433)]
        System.Double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(433)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(433)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Longitude of second point.
        /// </summary>
        [DispId(434)]
        System.Double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(434)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(434)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// Latitude of second point.
        /// </summary>
        [DispId(435)]
        System.Double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(435)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(435)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// XScale.
        /// </summary>
        [DispId(436)]
        System.Double XScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(436)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(436)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// YScale.
        /// </summary>
        [DispId(437)]
        System.Double YScale { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(437)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(437)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        
        /// <summary>
        /// XYPlaneRotation.
        /// </summary>
        [DispId(438)]
        System.Double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] [DispId(438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(438)] [param: In()] [param: MarshalAs(UnmanagedType.R8)] set; }
        #endregion
    }
}
