#pragma warning disable 1591

namespace PrideRa
{
	// Summary:
	//     The Wagner I projection interface.
	[System.Runtime.InteropServices.Guid("D7B0C08A-4271-41C0-A155-B711681A6F9D")]
	[System.Runtime.InteropServices.TypeLibType(4160)]
	[System.Runtime.InteropServices.ComImport]
	public interface IXGIS_CSProjWagner_I : IXBaseObject
	{
		// Summary:
		//     Internal delphi object address.
		[System.Runtime.InteropServices.DispId(100000301)]
        int DelphiObj { [System.Runtime.InteropServices.DispId(100000301)][System.Runtime.InteropServices.TypeLibFunc(64)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// Summary:
		//     Create object based on Delphi object. If AOwn is set to True
		//     then Delphi object will be destroyed after .NET object disposal.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(64)]
		void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);

		// Summary:
		//     Projection description.
		[System.Runtime.InteropServices.DispId(301)]
        string Description { [System.Runtime.InteropServices.DispId(301)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     EPSG code (negative value if defined by user).
		[System.Runtime.InteropServices.DispId(302)]
        int EPSG { [System.Runtime.InteropServices.DispId(302)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		[System.Runtime.InteropServices.DispId(303)]
        int MasterEPSG { [System.Runtime.InteropServices.DispId(303)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     OpenGIS WellKnown Text definition.
		[System.Runtime.InteropServices.DispId(304)]
        string WKT { [System.Runtime.InteropServices.DispId(304)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Create a new projection from EPSG or WKT, if EPSG is defined then WKT is ignored.
		//
		// Parameters:
		//   _epsg:
		//     Projection EPSG.
		//
		//   _wkt:
		//     Projection WKT.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(401)]
        void Create_([System.Runtime.InteropServices.In] int _epsg, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
		//
		// Summary:
		//     It is the same as Project3D but coords is not returned as a different object
		//     and additionally exception is thrown if there is a transformation error.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(403)]
        void Project3D_Ref([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		//
		// Summary:
		//     It is the same as Unproject3D but coords is not returned as a different object
		//     and additionally exception is thrown if there is a transformation error.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(404)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
		//
		// Summary:
		//     Transform map coordinates into geographic coordinates. Check Error for
		//     the status.
		//
		// Returns:
		//     Transformed coordinates.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispId(405)]
        XGIS_Point Project([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		//
		// Summary:
		//     Transform geographic coordinates into map coordinates. Check Error for
		//     the status.
		//
		// Returns:
		//     Transformed coordinates.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		XGIS_Point Unproject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
		//
		// Summary:
		//     Transform map coordinates into geographic coordinates. Check Error for
		//     the status.
		//
		// Returns:
		//     Transformed coordinates.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.InteropServices.DispId(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point3D Project3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		//
		// Summary:
		//     Transform geographic coordinates into map coordinates. Check Error for
		//     the status.
		//
		// Returns:
		//     Transformed coordinates.
		//
		// Parameters:
		//   _coords:
		//     Coordinates to be transformed.
		[System.Runtime.InteropServices.DispId(408)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
		//
		// Summary:
		//     Indicating if transformation is revertible.
		[System.Runtime.InteropServices.DispId(409)]
        bool IsRevertible { [System.Runtime.InteropServices.DispId(409)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Indicating if it is a ellipsoid.
		[System.Runtime.InteropServices.DispId(410)]
        bool IsEllipsoid { [System.Runtime.InteropServices.DispId(410)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Indicating if it is a spheroid.
		[System.Runtime.InteropServices.DispId(411)]
        bool IsSpheroid { [System.Runtime.InteropServices.DispId(411)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// Summary:
		//     Indicating if it is a grid (NTV2).
		[System.Runtime.InteropServices.DispId(412)]
        bool IsGrid { [System.Runtime.InteropServices.DispId(412)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Validity extent.
		[System.Runtime.InteropServices.DispId(413)]
        XGIS_Extent ValidityExtent { [System.Runtime.InteropServices.DispId(413)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Validity origin.
		[System.Runtime.InteropServices.DispId(414)]
        XGIS_Point ValidityOrigin { [System.Runtime.InteropServices.DispId(414)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Text description.
		[System.Runtime.InteropServices.DispId(415)]
        string Description_ { [System.Runtime.InteropServices.DispId(415)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Error status.
		[System.Runtime.InteropServices.DispId(416)]
        int Error { [System.Runtime.InteropServices.DispId(416)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		//
		// Summary:
		//     Longitude of the central meridian.
		[System.Runtime.InteropServices.DispId(420)]
        double CentralMeridian { [System.Runtime.InteropServices.DispId(420)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(420)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Latitude of the origin.
		[System.Runtime.InteropServices.DispId(421)]
        double LatitudeOfOrigin { [System.Runtime.InteropServices.DispId(421)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(421)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     False easting
		[System.Runtime.InteropServices.DispId(422)]
        double FalseEasting { [System.Runtime.InteropServices.DispId(422)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(422)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     False northing.
		[System.Runtime.InteropServices.DispId(423)]
        double FalseNorthing { [System.Runtime.InteropServices.DispId(423)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(423)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Standardparallel 1, Rad
		[System.Runtime.InteropServices.DispId(424)]
        double StandardParallel_1 { [System.Runtime.InteropServices.DispId(424)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(424)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Standardparallel 2, Rad
		[System.Runtime.InteropServices.DispId(425)]
        double StandardParallel_2 { [System.Runtime.InteropServices.DispId(425)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(425)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Pseudo Standardparallel 1, Rad
		[System.Runtime.InteropServices.DispId(426)]
        double PseudoStandardParallel_1 { [System.Runtime.InteropServices.DispId(426)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(426)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Zone
		[System.Runtime.InteropServices.DispId(427)]
        int Zone { [System.Runtime.InteropServices.DispId(427)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(427)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Scalefactor
		[System.Runtime.InteropServices.DispId(428)]
        double ScaleFactor { [System.Runtime.InteropServices.DispId(428)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(428)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Longitude of the center of projection
		[System.Runtime.InteropServices.DispId(429)]
        double LongitudeOfCenter { [System.Runtime.InteropServices.DispId(429)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(429)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Latitude center of projection.
		[System.Runtime.InteropServices.DispId(430)]
        double LatitudeOfCenter { [System.Runtime.InteropServices.DispId(430)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(430)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Azimuth
		[System.Runtime.InteropServices.DispId(431)]
        double Azimuth { [System.Runtime.InteropServices.DispId(431)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(431)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Longitude of point 1
		[System.Runtime.InteropServices.DispId(432)]
        double LongitudeOfPoint_1 { [System.Runtime.InteropServices.DispId(432)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(432)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Latitude of point 1
		[System.Runtime.InteropServices.DispId(433)]
        double LatitudeOfPoint_1 { [System.Runtime.InteropServices.DispId(433)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(433)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Longitude of point 2
		[System.Runtime.InteropServices.DispId(434)]
        double LongitudeOfPoint_2 { [System.Runtime.InteropServices.DispId(434)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(434)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     Latitude of point 2
		[System.Runtime.InteropServices.DispId(435)]
        double LatitudeOfPoint_2 { [System.Runtime.InteropServices.DispId(435)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(435)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     XScale
		[System.Runtime.InteropServices.DispId(436)]
        double XScale { [System.Runtime.InteropServices.DispId(436)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(436)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     YScale
		[System.Runtime.InteropServices.DispId(437)]
        double YScale { [System.Runtime.InteropServices.DispId(437)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(437)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
		//
		// Summary:
		//     XY Plane rotation
		[System.Runtime.InteropServices.DispId(438)]
        double XYPlaneRotation { [System.Runtime.InteropServices.DispId(438)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(438)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In]set; }
	}
}

#pragma warning restore 1591
