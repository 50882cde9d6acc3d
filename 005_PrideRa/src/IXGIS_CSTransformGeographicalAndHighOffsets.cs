namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VBA Interface for translating and localy skewing coordinates from one coordinate system to another.
    /// </summary>
    /// <guid>{C7167CA0-BA68-4F1C-B884-3EFB880EA176}</guid>
    [ComImport()]
    [Guid("C7167CA0-BA68-4F1C-B884-3EFB880EA176")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformGeographicalAndHighOffsets : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Returns a pointer to the Delphi (LorlaRel) object.
        /// </summary>
        /// <value>Integer</value>
        [DispId(100000301)]
        int DelphiObj
        {
			// DelphiObj is read-only here. Its getter is hidden from type-library browsers but
			// still dispatchable as DispId 100000301. The value is a 32-bit int, so it can only
			// carry an address that fits in 32 bits. Because this is a dual interface, the order
			// of declarations fixes the vtable slots. Moving this member or any later one breaks
			// early-bound callers.
			[DispId(100000301)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
		/// <summary>
		/// AttachDelphiObj is hidden in the same way. It takes an int handle and an ownership flag,
		/// _own. Which side frees the object depends on how _own is interpreted. A handle passed
		/// here should come from DelphiObj of a compatible object.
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
			// Strings come back as BSTRs, which the marshaller turns into managed strings. The
			// DispIds in the 301 to 304 range repeat in every transformation interface, so
			// late-bound callers can read them the same way on each one.
			[DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// EPSG/GeoTIFF number of the coordinate system.
        /// </summary>
        /// <value>Integer</value>
        [DispId(302)]
        int EPSG
        {
			// EPSG and MasterEPSG are separate getters. When an object was registered as an alias,
			// they can differ. For a master system they can be the same value.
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
        /// OG Well-Known Text.
        /// </summary>
        /// <value>String</value>
        [DispId(304)]
        string WKT
        {
			// WKT is returned exactly as the native side supplies it.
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
			// Method, EllipsoidEPSG, Number and AreaEPSG hold the integer arguments that Create_
			// accepts. Create_ takes _ellipsoid, _number and _area in the same order as these
			// getters.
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
        /// Longitude offset[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(410)]
        double A
        {
			// The getters A to J are declared in the same order as the _a to _j arguments of
			// Create_. Their DispIds run from 410 to 419 in that order. Angles are in radians, so
			// an offset of one arc-second is about 4.848e-6.
			[DispId(410)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Latitude offset[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(411)]
        double B
        {
			[DispId(411)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Height offset[metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(412)]
        double C
        {
			[DispId(412)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Longitude control point[radians].
        /// </summary>
        /// <value>Double</value>
        [DispId(413)]
        double D
        {
			// D and E give the horizontal control point in radians. The skews F and G are
			// expressed per metre of distance from this point, so a point exactly at D, E gets
			// only the plain offsets.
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
        /// Longitude skew[seconds/Delta metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(415)]
        double F
        {
			// F and G are given in seconds per metre, while A and B are in radians. One arc-second
			// equals pi/648000, about 4.848e-6 radians.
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
        /// Height skew[units/Delta metres].
        /// </summary>
        /// <value>Double</value>
        [DispId(417)]
        double H
        {
			// H is given in height units per metre. C is given in metres.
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
