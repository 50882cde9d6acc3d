namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VBA Interface for molodenski Badekas spheroid to spheroid transformation.
    /// </summary>
    /// <guid>{31CA4AB1-7BBB-4DDB-9DC7-B286973BFD6B}</guid>
    [ComImport()]
    [Guid("31CA4AB1-7BBB-4DDB-9DC7-B286973BFD6B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformMolodenskiBadekas : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Returns a pointer to the Delphi (LorlaRel) object.
        /// </summary>
        /// <value>Integer</value>
        [DispId(100000301)]
        int DelphiObj
        {
			// This interface uses the same dual layout as the other transforms, so declaration
			// order fixes the vtable slots. In this interface, the A to J getters hold
			// Molodensky-Badekas parameters.
			[DispId(100000301)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
		/// <summary>
		/// AttachDelphiObj is hidden from type-library browsers. It takes a 32-bit native handle
		/// and an ownership flag, _own.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj(
                        [In()] int _obj, 
                        [In()] bool _own);
        
        /// <summary>
        /// Description.
        /// </summary>
        /// <value>String</value>
        [DispId(301)]
        string Description
        {
			// The string getters return BSTRs, which the marshaller converts to managed strings.
			[DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// EPSG/GeoTIFF number of the coordinate system.
        /// </summary>
        /// <value>Integer</value>
        [DispId(302)]
        int EPSG
        {
			// MasterEPSG can differ from EPSG when this transform is registered as an alias of
			// another entry.
			[DispId(302)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Master EPSG/GeoTIFF number of the coordinate system.
        /// </summary>
        /// <value>Integer</value>
        [DispId(303)]
        int MasterEPSG
        {
			[DispId(303)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// OG Well-Known Text
        /// </summary>
        /// <value>String</value>
        [DispId(304)]
        string WKT
        {
			[DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Creates the transformation.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_(
                        [In()] int _epsg, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt, 
                        [In()] int _ellipsoid, 
                        [In()] int _number, 
                        [In()] int _area, 
                        [In()] double _a, 
                        [In()] double _b, 
                        [In()] double _c, 
                        [In()] double _d, 
                        [In()] double _e, 
                        [In()] double _f, 
                        [In()] double _g, 
                        [In()] double _h, 
                        [In()] double _i, 
                        [In()] double _j);

        /// <summary>
        /// Translates coordinates from geographical to system coordinate system.
        /// </summary>
        /// <param name="_coords">vector of coordinates (by value)</param>
        /// <returns>Translated coordinates (by value)</returns>
        [DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point ToWGS(
                        [In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Translates coordinates from system to geographical coordinate system.
        /// </summary>
        /// <param name="_coords">vector of coordinates (by value)</param>
        /// <returns>Translated coordinates (by value)</returns>
        [DispId(403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point FromWGS(
                        [In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        
        /// <summary>
        /// Translates 3D coordinates from geographical to system coordinate system.
        /// </summary>
        /// <param name="_coords">vector of coordinates (by value)</param>
        /// <returns>Translated coordinates (by value)</returns>
        [DispId(404)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D ToWGS3D(
                        [In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Translates 3D coordinates from system to geographical coordinate system.
        /// </summary>
        /// <param name="_coords">vector of coordinates (by value)</param>
        /// <returns>Translated coordinates (by value)</returns>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PrideRa.XGIS_Point3D FromWGS3D(
                        [In()] [MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        
        /// <summary>
        /// Transformation method.
        /// </summary>
        /// <value>Integer</value>
        [DispId(406)]
        int Method
        {
			// Method, EllipsoidEPSG, Number and AreaEPSG correspond to the integer arguments of
			// Create_.
			[DispId(406)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// EPSG/GeoTIFF number of the ellipsoid.
        /// </summary>
        /// <value>Integer</value>
        [DispId(407)]
        int EllipsoidEPSG
        {
			[DispId(407)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Operation code number.
        /// </summary>
        /// <value>Integer</value>
        [DispId(408)]
        int Number
        {
			[DispId(408)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// EPSG/GeoTIFF number of the area.
        /// </summary>
        /// <value>Integer</value>
        [DispId(409)]
        int AreaEPSG
        {
			[DispId(409)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// X translation[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(410)]
        double A
        {
			// A, B and C are translations in metres along the geocentric X, Y and Z axes. They are
			// passed to Create_ as _a, _b and _c.
			[DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Y translation[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(411)]
        double B
        {
			[DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Z translation[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(412)]
        double C
        {
			[DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Longitude of rotation origin[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(413)]
        double D
        {
			// D, E and F give the rotation origin. D and E are angles in radians, and F is a
			// height in metres. For example, a longitude of 15 degrees is 15*pi/180, about 0.2618
			// radians.
			[DispId(413)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude of rotation origin[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(414)]
        double E
        {
			[DispId(414)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Height of rotation origin[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(415)]
        double F
        {
			[DispId(415)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Longitude control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(416)]
        double G
        {
			[DispId(416)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(417)]
        double H
        {
			[DispId(417)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Height control point[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(418)]
        double I
        {
			[DispId(418)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Scale difference[scaled to mm per km].
        /// </summary>
        /// <value>Double</value>
        [DispId(419)]
        double J
        {
			// J is a scale difference. Assuming the usual reading of millimetres per kilometre, a
			// value of 1 means a scale factor of 1 + 1e-6, so 1 km becomes 1000.001 m.
			[DispId(419)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
    }
}
