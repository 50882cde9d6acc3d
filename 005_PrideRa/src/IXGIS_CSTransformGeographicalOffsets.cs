namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VBA Interface for translating and localy offseting coordinates from one coordinate system to another.
    /// </summary>
    /// <guid>{7A6743CA-C328-45F3-8F77-F2D64AC3C3DA}</guid>
    [ComImport()]
    [Guid("7A6743CA-C328-45F3-8F77-F2D64AC3C3DA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformGeographicalOffsets : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Returns a pointer to the Delphi (LorlaRel) object.
        /// </summary>
        /// <value>Integer</value>
        [DispId(100000301)]
        int DelphiObj
        {
			// This interface shares the GUID-less layout of the other transform interfaces but has
			// its own interface GUID. Because the interface is dual, the declaration order here
			// defines the vtable. Reordering members breaks early-bound clients even when the
			// DispIds stay the same.
			[DispId(100000301)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
		/// <summary>
		/// AttachDelphiObj is hidden from type-library browsers. It takes a 32-bit native handle
		/// and an ownership flag, _own, which decides whether the wrapper takes over the object's
		/// lifetime.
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
			// BSTR return values are converted to managed strings by the interop marshaller.
			[DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// EPSG/GeoTIFF number of the coordinate system.
        /// </summary>
        /// <value>Integer</value>
        [DispId(302)]
        int EPSG
        {
			// EPSG gives this object's own number. MasterEPSG can differ from it when the object
			// was registered as an alias of another entry.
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
			// Method reports the transformation method. It and the integer getters after it hold
			// the integer arguments of Create_.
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
        /// Ellipsoidal height offset[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(410)]
        double A
        {
			// The A to J getters share the DispIds 410 to 419 with the other transform interfaces,
			// but their meaning differs here. In this interface A is an ellipsoidal height offset
			// in metres, not a longitude offset.
			[DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude offset[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(411)]
        double B
        {
			// B is in radians. An offset of one arc-second is about 4.848e-6.
			[DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Geoid/quasiGeoid height offset[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(412)]
        double C
        {
			// C applies to geoid or quasi-geoid height. A, by contrast, applies to ellipsoidal
			// height. Both are in metres.
			[DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Longitude control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(413)]
        double D
        {
			// D and E give the horizontal control point. The skews F, G and H are measured per
			// metre of distance from this point.
			[DispId(413)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(414)]
        double E
        {
			[DispId(414)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Ellipsoidal height skew[seconds/Delta metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(415)]
        double F
        {
			// F is labelled in seconds per metre, yet it skews a quantity measured in metres.
			// Check the units against the native side before deriving values for it.
			[DispId(415)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude skew[seconds/Delta metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(416)]
        double G
        {
			[DispId(416)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Geoid/quasiGeoid height skew[units/Delta metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(417)]
        double H
        {
			[DispId(417)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Longitude ellipsoidal height control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(418)]
        double I
        {
			[DispId(418)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude ellipsoidal height control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(419)]
        double J
        {
			[DispId(419)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
    }
}
