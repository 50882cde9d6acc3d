namespace PrideRa {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///Projection class for Equidistant based on two points
    ///</summary>
    /// <GUID>{AA6D666C-0F11-4CB2-B7E9-5DCC6D451AAA}</GUID>
    [GuidAttribute("AA6D666C-0F11-4CB2-B7E9-5DCC6D451AAA")]
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_CSProjEquidistantTwoPoint : IXBaseObject {
        
        /// <summary>
        /// The new modifier redeclares this base member so that it occupies its own slot in this
        /// interface's COM layout. For a ComImport interface, the order of declarations defines the
        /// vtable, so these members must stay in their current order. Moving or removing one shifts
        /// every later slot, and calls through the vtable then reach the wrong native method.
        /// </summary>
        [DispId(100000301)]
        new int DelphiObj {
            // InternalCall leaves the body to the runtime's COM call path. This accessor must stay
            // bodiless, like every other member here.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFuncAttribute(((short)(64)))]
            [DispId(100000301)]
            get;
        }
        
        /// <summary>
        ///attaches Delphi object interface.
        ///</summary>
        /// <param name='_obj'>
        ///Delphi object interface to be attached
        ///</param>
        /// <param name='_own'>
        ///False to say that current instance should NOT destroy attached object on destroy
        ///</param>
        /// <GUID>{B94B5C5A-8A6D-4A52-8932-0F46C826B37A}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispId(100000302)]
        new void AttachDelphiObj(
                    [In] int _obj, 
                    [In] bool _own);
        
        /// <summary>
        ///Object description.
        ///</summary>
        [DispIdAttribute(301)]
        new string Description {
            // Description (DispId 301) and Description_ (DispId 415) are separate dispatch
            // members. Late-bound callers choose between them by id, not by name, so neither id
            // may be changed or reused.
            [DispId(301)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///EPSG code.
        ///</summary>
        [DispIdAttribute(302)]
        new int EPSG {
            // EPSG is read-only through this interface. The code is supplied only by passing it to
            // Create_.
            [DispId(302)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Projection master EPSG code.
        ///</summary>
        [DispIdAttribute(303)]
        new int MasterEPSG {
            // MasterEPSG has its own DispId, separate from EPSG. The two values can be read
            // independently of each other.
            [DispId(303)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///WKT string.
        ///</summary>
        [DispIdAttribute(304)]
        new string WKT {
            // The BStr return is marshalled into a managed string by the interop layer. Callers
            // receive a copy and do not free native memory.
            [DispId(304)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Create new instance of a projection.
        ///</summary>
        /// <param name='_epsg'>
        ///EPSG code
        ///</param>
        /// <param name='_wkt'>
        ///WKT defines if epsg code should be exported
        ///</param>
        /// <GUID>{AAF69341-43FE-4519-86A1-C76D6F15DDDE}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(401)]
        new void Create_(
                    [In] int _epsg, 
                    [In] [MarshalAsAttribute(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        ///Project projected coordinates into geographical. Coordinates can be
        ///represented as XGIS_Point(x, y).
        ///</summary>
        /// <param name='_coords'>
        ///Projected coordinates. It will be also returned as geographical coordinates.
        ///</param>
        /// <GUID>{A969BCBF-D103-4B37-A9F1-194E0168081E}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(403)]
        new void Project3D_Ref(
                    [In] [Out] [MarshalAsAttribute(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        ///Project geographical coordinates onto projected coordinate system.
        ///Coordinates can be represented as XGIS_Point(x, y).
        ///</summary>
        /// <param name='_coords'>
        ///Geographical coordinates. It will be also returned as projected coordinates.
        ///</param>
        /// <GUID>{EADCC054-B9D9-450D-B7D5-03D7DB0E8F03}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(404)]
        new void Unproject3D_Ref(
                    [In] [Out] [MarshalAsAttribute(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        ///Project projected coordinatess into geographical. Coordinates can be
        ///represented as XGIS_Point(x, y).
        ///</summary>
        /// <param name='_coords'>
        ///Projected coordinates.
        ///</param>
        /// <GUID>{FB8DD182-7A24-44E0-ADAD-DD703CD20E5B}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispId(405)]
        new XGIS_Point Project([In] [MarshalAsAttribute(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        ///Project geographical coordinates onto projected coordinate system.
        ///Coordinates can be represented as XGIS_Point(x, y).
        ///</summary>
        /// <param name='_coords'>
        ///Geographical coordinates.
        ///</param>
        /// <GUID>{D698A2D8-C675-47DB-8452-9ECD80C45854}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispId(406)]
        new XGIS_Point Unproject([In] [MarshalAsAttribute(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        ///Project projected coordinates into geographical. Coordinates can be
        ///represented as XGIS_Point3D(x, y, z).
        ///</summary>
        /// <param name='_coords'>
        ///Projected coordinates.
        ///</param>
        /// <GUID>{67346B21-6E27-405C-8AC7-80636FCF8547}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispId(407)]
        new XGIS_Point3D Project3D([In] [MarshalAsAttribute(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        ///Project geographical coordinates onto projected coordinate system.
        ///Coordinates can be represented as XGIS_Point3D(x, y, z).
        ///</summary>
        /// <param name='_coords'>
        ///Geographical coordinates.
        ///</param>
        /// <GUID>{F301BE63-2745-4644-A074-85BA392C2E73}</GUID>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispId(408)]
        new XGIS_Point3D Unproject3D([In] [MarshalAsAttribute(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        ///Return true if coordinate system could be project and unproject.
        ///</summary>
        /// <GUID>{B2EBA88D-C0F2-4056-B7BA-0317D7F8453F}</GUID>
        [DispIdAttribute(409)]
        new bool IsRevertible {
            // IsRevertible is read-only. Check it before relying on a projected-to-geographic
            // round trip.
            [DispId(409)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///True if coordinate system use ellipsoidal model of the Earth.
        ///</summary>
        /// <GUID>{8DD80745-92FA-4850-AC82-8DC283ED3E17}</GUID>
        [DispIdAttribute(410)]
        new bool IsEllipsoid {
            // IsEllipsoid and IsSpheroid are exposed as two separate flags. Callers should read
            // each one rather than deriving one from the other.
            [DispId(410)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///True if coordinate system use spheroid model of the Earth.
        ///</summary>
        /// <GUID>{1443A6BD-EBAA-4A2F-ACBF-FA1A598DEA65}</GUID>
        [DispIdAttribute(411)]
        new bool IsSpheroid {
            // This flag keeps its slot after IsEllipsoid. Swapping their declaration order would
            // swap the vtable entries.
            [DispId(411)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///True if grid projection
        ///</summary>
        /// <GUID>{133E7FB1-A734-483A-A6BB-D64DF943FC40}</GUID>
        [DispIdAttribute(412)]
        new bool IsGrid {
            // IsGrid is a read-only flag with its own DispId, 412.
            [DispId(412)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Return validity extents in geographical coordinates.
        ///</summary>
        /// <GUID>{1223C5F8-03AB-43DA-A598-2A81FE96FC4C}</GUID>
        [DispIdAttribute(413)]
        new XGIS_Extent ValidityExtent {
            // The extent is returned as a COM interface. A caller who holds it keeps a reference
            // to the native object, not to a value copy.
            [DispId(413)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Return projection origin in geographical coordinates.
        ///</summary>
        /// <GUID>{CEAFC3BE-17F2-459C-928C-69C18F2F89AC}</GUID>
        [DispIdAttribute(414)]
        new XGIS_Point ValidityOrigin {
            // ValidityOrigin is returned as an interface-marshalled XGIS_Point, in the same way as
            // the extent above.
            [DispId(414)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Return last error description.
        ///</summary>
        /// <GUID>{12BF7F4F-FB82-4D7E-BC70-F7E1FE25E3BE}</GUID>
        [DispIdAttribute(415)]
        new string Description_ {
            // Description_ carries the last error text, and Error carries the code that goes with
            // it. Read both after a conversion call, before the next call can change them.
            [DispId(415)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Return last error code,
        ///</summary>
        /// <GUID>{DEFB275A-9FBE-401D-81BC-B2F33A773DCB}</GUID>
        [DispIdAttribute(416)]
        new int Error {
            // Error is the last error code from the native object. It is read-only through this
            // interface.
            [DispId(416)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///Central Meridian
        ///</summary>
        /// <GUID>{E47E7E7F-F09F-4B0F-804F-DC731135C42F}</GUID>
        [DispIdAttribute(420)]
        double CentralMeridian {
            // The members from here on are declared without new, so they are this interface's own
            // slots and follow all the inherited ones. New members may only be appended after
            // XYPlaneRotation.
            [DispId(420)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 420 with the getter. COM tells property get from property
            // put by invocation kind, not by id, so both accessors must keep the same id.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Latitude of origin
        ///</summary>
        /// <GUID>{894FE7A0-9F13-4EE9-BD7C-E5B545EC0D75}</GUID>
        [DispIdAttribute(421)]
        double LatitudeOfOrigin {
            // LatitudeOfOrigin is a double passed by value to and from the native object.
            [DispId(421)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The getter and setter share DispId 421. Changing one without the other splits the
            // property for late-bound callers.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(421)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///False Easting, X
        ///</summary>
        /// <GUID>{6DE83372-FED4-4469-957E-6D4980FF6A82}</GUID>
        [DispIdAttribute(422)]
        double FalseEasting {
            // FalseEasting is the X offset applied by the native projection.
            [DispId(422)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter uses [param: In()], so the value travels one way into the native object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///False Northing, Y
        ///</summary>
        /// <GUID>{7AA1AFE5-944F-4E78-8DFA-C1D977F1E1E9}</GUID>
        [DispIdAttribute(423)]
        double FalseNorthing {
            // FalseNorthing is the Y offset, the counterpart of FalseEasting.
            [DispId(423)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(423)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///First Standard Parallel
        ///</summary>
        /// <GUID>{3C076BE7-1C2A-458E-8300-0C2824044DDA}</GUID>
        [DispIdAttribute(424)]
        double StandardParallel_1 {
            // StandardParallel_1 and StandardParallel_2 hold consecutive DispIds, 424 and 425.
            [DispId(424)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Second Standard Parallel
        ///</summary>
        /// <GUID>{49D38D6A-F094-4686-BCBA-19B4CD83EA2A}</GUID>
        [DispIdAttribute(425)]
        double StandardParallel_2 {
            // StandardParallel_2 keeps DispId 425, directly after StandardParallel_1.
            [DispId(425)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(425)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Pseudo Standard Parallel 1
        ///</summary>
        /// <GUID>{C580B42F-0F1C-4E4A-AC8B-5EE17FBEBBCE}</GUID>
        [DispIdAttribute(426)]
        double PseudoStandardParallel_1 {
            [DispId(426)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(426)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///UTM Zone
        ///</summary>
        /// <GUID>{CD155007-97E1-4133-B178-54F413A81DEB}</GUID>
        [DispIdAttribute(427)]
        int Zone {
            // Zone is the only int among the projection parameters. Its marshalled type must stay
            // int to match the native slot.
            [DispId(427)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 427 with the getter and takes an int.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Scale Factor
        ///</summary>
        /// <GUID>{83EF83C5-E0ED-4552-AACD-DFD3C1875FAA}</GUID>
        [DispIdAttribute(428)]
        double ScaleFactor {
            // ScaleFactor is a double with a getter and a setter that share DispId 428.
            [DispId(428)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Longitude of the Projection Center
        ///</summary>
        /// <GUID>{C789697E-88C5-45E1-8E2B-29E7EED4A3B6}</GUID>
        [DispIdAttribute(429)]
        double LongitudeOfCenter {
            // LongitudeOfCenter and LatitudeOfCenter are a separate pair from CentralMeridian and
            // LatitudeOfOrigin, each with its own DispId.
            [DispId(429)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(429)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Latitude of the Projection Center
        ///</summary>
        /// <GUID>{0AB8C05A-BB14-43C6-B26A-F10D4E022A97}</GUID>
        [DispIdAttribute(430)]
        double LatitudeOfCenter {
            [DispId(430)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(430)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Azimuth
        ///</summary>
        /// <GUID>{FF7B4918-1A75-4BBD-A5E0-3A6BF4C5EFC7}</GUID>
        [DispIdAttribute(431)]
        double Azimuth {
            // Azimuth is exposed as a double. The unit is not stated in this interface.
            [DispId(431)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Longitude of the Point - 1
        ///</summary>
        /// <GUID>{0E2F65B1-DE47-4255-AFB2-8D9EDF8D862C}</GUID>
        [DispIdAttribute(432)]
        double LongitudeOfPoint_1 {
            // Point 1 and point 2 are the two reference points the summary names for this
            // projection. Their ids run from 432 to 435: longitude first, then latitude, for point
            // 1 and then point 2.
            [DispId(432)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 432 with the getter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(432)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Latitude of the Point - 1
        ///</summary>
        /// <GUID>{244898EF-5922-44B5-9733-8F1E45C29B8E}</GUID>
        [DispIdAttribute(433)]
        double LatitudeOfPoint_1 {
            // LatitudeOfPoint_1 uses DispId 433 for both the getter and the setter.
            [DispId(433)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(433)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Longitude of the Point - 2
        ///</summary>
        /// <GUID>{E5C6F609-B22C-4984-B34E-4F5B7B4D1B54}</GUID>
        [DispIdAttribute(434)]
        double LongitudeOfPoint_2 {
            // LongitudeOfPoint_2 uses DispId 434 for both accessors.
            [DispId(434)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(434)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Latitude of the Point - 2
        ///</summary>
        /// <GUID>{8FEC1414-B521-45BE-AA2A-5FD017DA8778}</GUID>
        [DispIdAttribute(435)]
        double LatitudeOfPoint_2 {
            // LatitudeOfPoint_2 uses DispId 435 for both accessors.
            [DispId(435)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(435)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///X scale
        ///</summary>
        /// <GUID>{7E1220FD-2CC6-4783-9277-D6E0A6196D28}</GUID>
        [DispIdAttribute(436)]
        double XScale {
            // XScale, YScale and XYPlaneRotation are the last slots in the layout, with DispIds
            // 436 to 438.
            [DispId(436)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In()]
                set;
        }
        
        /// <summary>
        ///Y scale
        ///</summary>
        /// <GUID>{55F78543-CA12-4FDD-B2A8-9F912DE0095E}</GUID>
        [DispIdAttribute(437)]
        double YScale {
            // YScale pairs with XScale and keeps DispId 437 for both accessors.
            [DispId(437)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(437)]
            [param: In()]
                set;
        }

        /// <summary>
        ///XY Plane Rotation
        ///</summary>
        /// <GUID>{61C1575C-52C1-447B-BA5B-DFD8BFA8ACF2}</GUID>
        [DispIdAttribute(438)]
        double XYPlaneRotation {
            // XYPlaneRotation is the final declared member. Any new member must come after it to
            // keep the existing vtable offsets.
            [DispId(438)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 438 with the getter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(438)]
            [param: In()]
                set;
        }

    }
}
