namespace PrideRa
{


    // Summary:
    //     Class represent flat polar sine projection system
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A789ECE9-BBA5-48F8-AFD7-1890FBF674E6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjFlatPolarSine1 : PrideRa.IXBaseObject
    {
        // Summary:
        //     Access to original Delphi object.
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(100000301)]
        System.Int32 DelphiObj
        {
            // This interface is a COM import, so the order in which members are declared sets
            // their slots in the dual vtable. DelphiObj and AttachDelphiObj must stay first, and
            // no member may be moved, inserted or removed without matching the native type
            // library. The DispId on each accessor must equal the one on its property, or
            // late-bound callers reach a different member than vtable callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispId(100000301)]
            get;
        }

        //
        // Summary:
        //     Access to Delphi object.
        //
        // Parameters:
        //   _obj:
        //     Reference to Delphi object to be attached
        //
        //   _own:
        //     If true Delphi object will be destroyed with C# Dispose
        [System.Runtime.InteropServices.DispId(100000302)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In] System.Int32 _obj, 
            [System.Runtime.InteropServices.In] System.Boolean _own);
        //
        // Summary:
        //     Name of the projection (description of used paramters or EPSG/WKT reference).
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(301)]
        System.String Description
        {
            // The string comes back as a BSTR, and the interop layer turns it into a managed
            // string and frees the native buffer. Removing the MarshalAs attribute would change
            // how the return value is read.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        //
        // Summary:
        //     EPSG number.
        //
        // Remarks:
        //     Only master parent EPSG number. To get whle inheritance string use WKT property.
        //
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(302)]
        System.Int32 EPSG
        {
            // Only the top-level EPSG number is returned here. A system built from WKT with no
            // number of its own may report a value that differs from MasterEPSG, so read WKT for
            // the full definition.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(302)]
            get;
        }

        //
        // Summary:
        //     Top most inherited EPSG number.
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(303)]
        System.Int32 MasterEPSG
        {
            // This is compared against EPSG when the inheritance chain matters, because a derived
            // system keeps its parent's number here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(303)]
            get;
        }

        //
        // Summary:
        //     EPSG or OCG WKT definition.
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(304)]
        System.String WKT
        {
            // This is returned as a BSTR like Description. It is the text to store when the system
            // must be rebuilt later through Create_, which accepts 0 as the EPSG number when the
            // WKT carries the number itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(304)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        //
        // Summary:
        //     Create a named coordinate system.
        //
        // Parameters:
        //   _epsg:
        //     EPSG number for this system.
        //
        //   _wkt:
        //     OGC WKT string for this system.
        //
        // Remarks:
        //     epsg could be 0 if WKT text specify it inside. For WKT from https://www.opengeospatial.org/
        [System.Runtime.InteropServices.DispId(401)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In] System.Int32 _epsg, 
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _wkt);
        //
        // Summary:
        //     Project the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     3D point to be projected. On output contain projected point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(403)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Project3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        //
        // Summary:
        //     Unproject the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     3D point to be unprojected. On output contain unprojected point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(404)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);
        //
        // Summary:
        //     Project the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     2D point to be projected.
        //
        // Returns:
        //     Converted point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(405)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Project([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        //
        // Summary:
        //     Unproject the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     2D point to be unprojected.
        //
        // Returns:
        //     Converted point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(406)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point Unproject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);
        //
        // Summary:
        //     Project the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     3D point to be projected.
        //
        // Returns:
        //     Converted point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(407)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Project3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        //
        // Summary:
        //     Unproject the point from given formula.
        //
        // Parameters:
        //   _coords:
        //     3D point to be unprojected.
        //
        // Returns:
        //     Converted point.
        //
        // Remarks:
        //     Coordinates may or may not be in the extent of the system validity.
        [System.Runtime.InteropServices.DispId(408)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrideRa.XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);
        //
        // Summary:
        //     True if transformation is revertible.
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(409)]
        System.Boolean IsRevertible
        {
            // When this is false, do not expect Unproject or Unproject3D to restore the point that
            // was given to Project. Check it before relying on round trips.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(409)]
            get;
        }

        //
        // Summary:
        //     True if defining an ellipsoid parameters.
        [System.Runtime.InteropServices.DispId(410)]
        System.Boolean IsEllipsoid
        {
            // This getter has no setter. IsEllipsoid and IsSpheroid report the native object's
            // current parameters and may change after the projection parameters below are set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(410)]
            get;
        }

        //
        // Summary:
        //     True if defining a spheroid parameters.
        [System.Runtime.InteropServices.DispId(411)]
        System.Boolean IsSpheroid
        {
            // This mirrors IsEllipsoid and is read under the same rule. It is read-only because
            // the interface declares no setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(411)]
            get;
        }

        //
        // Summary:
        //     True if there are grids transformation attached.
        //
        // Remarks:
        //     Read‐only property.
        [System.Runtime.InteropServices.DispId(412)]
        System.Boolean IsGrid
        {
            // When this is true, results may depend on attached grid data as well as on the
            // numeric parameters. The same inputs can then project differently on machines with
            // different grids available.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(412)]
            get;
        }

        //
        // Summary:
        //     Validity extent for the system.
        [System.Runtime.InteropServices.DispId(413)]
        PrideRa.XGIS_Extent ValidityExtent
        {
            // The projection methods above do not clip to this extent, so callers that need
            // in-range results must test points against it themselves. The extent is returned as a
            // COM interface reference.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(413)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        //
        // Summary:
        //     Validity origin for the system.
        [System.Runtime.InteropServices.DispId(414)]
        PrideRa.XGIS_Point ValidityOrigin
        {
            // This is returned as an interface reference like ValidityExtent. It is only paired
            // with the extent and is not used as an input to Project.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(414)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        //
        // Summary:
        //     Long description of the projection.
        [System.Runtime.InteropServices.DispId(415)]
        System.String Description_
        {
            // This is separate from Description, which is declared earlier with DispId 301. The
            // two names differ only by the trailing underscore and are not interchangeable.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(415)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        //
        // Summary:
        //     Error code for Import, Create or SaveToXmlDocument methods.
        //
        // Remarks:
        //     0 for no error or exception code.
        [System.Runtime.InteropServices.DispId(416)]
        System.Int32 Error
        {
            // The value is 0 when there is no error, and otherwise it holds an exception code.
            // Read it right after Create_, because the shown calls report failure through this
            // value and not through a managed exception.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(416)]
            get;
        }

        //
        // Summary:
        //     Central Meridian (degree).
        [System.Runtime.InteropServices.DispId(420)]
        System.Double CentralMeridian
        {
            // The value is in degrees, as the existing summary states. The getter and setter share
            // DispId 420, which follows the IDispatch rule that a property's get and put use one
            // identifier.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            get;
            // The In attribute marks the new value as passed one way only. Setting it changes the
            // native projection that later Project and Unproject calls use.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(420)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Latitude Of Origin.
        [System.Runtime.InteropServices.DispId(421)]
        System.Double LatitudeOfOrigin
        {
            // The getter and setter share DispId 421, like every settable parameter below. Keep
            // each pair's numbers identical.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            get;
            // Setting this takes effect in the native object. The value read back comes from the
            // native side and not from a managed copy.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(421)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     False Easting.
        [System.Runtime.InteropServices.DispId(422)]
        System.Double FalseEasting
        {
            // This offset is in the units of the projected coordinates. Project adds it and
            // Unproject removes it, so it must be the same on both sides of a round trip.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            get;
            // Setting a value passes it in only, with nothing returned.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(422)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     False Northing.
        [System.Runtime.InteropServices.DispId(423)]
        System.Double FalseNorthing
        {
            // This offset pairs with FalseEasting on the other axis and follows the same get and
            // set rules.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(423)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Standard Parallel 1.
        [System.Runtime.InteropServices.DispId(424)]
        System.Double StandardParallel_1
        {
            // The parameters from here to XYPlaneRotation are exposed whether or not this
            // projection uses them. Setting one it ignores may have no visible effect.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(424)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Standard Parallel 2.
        [System.Runtime.InteropServices.DispId(425)]
        System.Double StandardParallel_2
        {
            // This is the second standard parallel and shares the setter conventions of
            // StandardParallel_1.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(425)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Pseudo Standard Parallel 1.
        [System.Runtime.InteropServices.DispId(426)]
        System.Double PseudoStandardParallel_1
        {
            // This is one of the general parameters that this projection may not use.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(426)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Zone.
        [System.Runtime.InteropServices.DispId(427)]
        System.Int32 Zone
        {
            // This is the only integer parameter. Every other projection parameter is a double.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(427)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Scale Factor.
        [System.Runtime.InteropServices.DispId(428)]
        System.Double ScaleFactor
        {
            // The scale factor multiplies the projected distances. A value of 0 would collapse
            // every result onto the false origin.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(428)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Longitude Of Center.
        [System.Runtime.InteropServices.DispId(429)]
        System.Double LongitudeOfCenter
        {
            // This pairs with LatitudeOfCenter and is declared separately from CentralMeridian.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(429)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Latitude Of Center.
        [System.Runtime.InteropServices.DispId(430)]
        System.Double LatitudeOfCenter
        {
            // This pairs with LongitudeOfCenter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(430)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Azimuth.
        [System.Runtime.InteropServices.DispId(431)]
        System.Double Azimuth
        {
            // This is one of the general parameters that this projection may not use.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(431)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Longitude Of Point 1.
        [System.Runtime.InteropServices.DispId(432)]
        System.Double LongitudeOfPoint_1
        {
            // The two-point parameters are declared as four separate doubles, one for each
            // longitude and latitude.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(432)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Latitude Of Point 1.
        [System.Runtime.InteropServices.DispId(433)]
        System.Double LatitudeOfPoint_1
        {
            // This pairs with LongitudeOfPoint_1.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(433)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Longitude Of Point 2.
        [System.Runtime.InteropServices.DispId(434)]
        System.Double LongitudeOfPoint_2
        {
            // This pairs with LatitudeOfPoint_2.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(434)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Latitude Of Point 2.
        [System.Runtime.InteropServices.DispId(435)]
        System.Double LatitudeOfPoint_2
        {
            // This pairs with LongitudeOfPoint_2.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(435)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     X Scale.
        [System.Runtime.InteropServices.DispId(436)]
        System.Double XScale
        {
            // This scale applies to the X axis only. YScale is set on its own.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(436)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     Y Scale.
        [System.Runtime.InteropServices.DispId(437)]
        System.Double YScale
        {
            // This scale applies to the Y axis only and pairs with XScale.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(437)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        //
        // Summary:
        //     X‐Y Plane Rotation.
        [System.Runtime.InteropServices.DispId(438)]
        System.Double XYPlaneRotation
        {
            // This is the last declared member, so new members can only be added after it without
            // shifting any vtable slot.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            get;
            // Setting a value passes it in only, like every other setter here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(438)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        }
}
