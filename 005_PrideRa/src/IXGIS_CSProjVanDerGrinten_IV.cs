/*
 * Declares the COM interface through which managed code drives an unmanaged Van der Grinten IV
 * projection object, without any managed implementation. Callers read identity and text
 * properties, call Create_ with an EPSG code and WKT text, then move 2D or 3D points forward or
 * backward through the Project and Unproject methods. Each parameter property reads and writes a
 * numeric setting on the same object, so values set here are the ones the unmanaged side holds.
 * Every call crosses into COM, either early-bound through the vtable or late-bound through
 * IDispatch by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface identity, so the
    /// Guid must stay unchanged. FDual and FDispatchable allow both vtable and IDispatch calls. For
    /// vtable calls the members are laid out in declaration order, so reordering or inserting
    /// members here shifts every slot after that point.
    /// </summary>
    [ComImport, Guid("0E20B740-78B0-4698-A38D-964895DCE50D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSProjVanDerGrinten_IV : IXBaseObject
    {
        /// <summary>
        /// These two members use DispIds far outside the 3xx and 4xx range of the rest, and FHidden
        /// keeps them out of type library browsers.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// The bool goes to the unmanaged side unchanged, so its meaning lies entirely with the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(100000302)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        /// <summary>
        /// BStr marshaling means the string arrives as a COM BSTR and the marshaler converts it to
        /// a managed string and frees the native copy. Description and Description_ are separate
        /// properties with distinct DispIds, 301 and 415.
        /// </summary>
        [DispId(301)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(301)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(302)]
        int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(302)] get; }
        
        [DispId(303)]
        int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(303)] get; }
        
        [DispId(304)]
        string WKT { [MethodImpl(MethodImplOptions.InternalCall), DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The trailing underscore keeps the name distinct from other Create members. The BSTR
        /// argument carries the WKT text alongside the EPSG code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(401)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);

        /// <summary>
        /// With In and Out on a ref interface parameter, the callee may return a different object,
        /// and the caller's variable is then replaced with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(403)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(404)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// This returns the result as a separate interface reference instead of writing through a
        /// ref argument. DispIds 405 to 408 pair each direction with its 2D or 3D form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        /// <summary>
        /// This is a read-only flag exposed by the COM object. Nothing in this interface checks it
        /// before Unproject is called.
        /// </summary>
        [DispId(409)]
        bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(409)] get; }
        
        [DispId(410)]
        bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(410)] get; }

        [DispId(411)]
        bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(411)] get; }
        
        [DispId(412)]
        bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(412)] get; }
        
        /// <summary>
        /// The extent and origin cross as COM interface pointers, so they are objects owned by the
        /// unmanaged side, not managed value copies.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(413)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(414)]
        XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(414)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(415)]
        string Description_ { [MethodImpl(MethodImplOptions.InternalCall), DispId(415)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// This is reported as a plain int and no exception is declared. Callers that need failure
        /// information must read it themselves.
        /// </summary>
        [DispId(416)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(416)] get; }

        /// <summary>
        /// The getter and setter share one DispId, and IDispatch tells them apart by property-get
        /// versus property-put invocation. The same pattern holds for every parameter property down
        /// to XYPlaneRotation.
        /// </summary>
        [DispId(420)]
        double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(420)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(420)] [param: In] set; }

        [DispId(421)]
        double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(421)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(421)] [param: In] set; }

        [DispId(422)]
        double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(422)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(422)] [param: In] set; }
        
        [DispId(423)]
        double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(423)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(423)] [param: In] set; }

        [DispId(424)]
        double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(424)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(424)] [param: In] set; }

        [DispId(425)]
        double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(425)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(425)] [param: In] set; }
        
        [DispId(426)]
        double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(426)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(426)] [param: In] set; }
        
        /// <summary>
        /// Zone is the only integer among the parameter properties. All the others are doubles.
        /// </summary>
        [DispId(427)]
        int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(427)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(427)] [param: In] set; }
        
        [DispId(428)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(428)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(428)] [param: In] set; }

        [DispId(429)]
        double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(429)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(429)] [param: In] set; }

        [DispId(430)]
        double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(430)] [param: In] set; }

        [DispId(431)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(431)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(431)] [param: In] set; }
        
        [DispId(432)]
        double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(432)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(432)] [param: In] set; }

        [DispId(433)]
        double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(433)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(433)] [param: In] set; }
        
        [DispId(434)]
        double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(434)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(434)] [param: In] set; }

        [DispId(435)]
        double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(435)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(435)] [param: In] set; }

        /// <summary>
        /// XScale, YScale and XYPlaneRotation follow the same get/set DispId scheme as the
        /// projection parameters above, using DispIds 436 to 438.
        /// </summary>
        [DispId(436)]
        double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(436)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(436)] [param: In] set; }

        [DispId(437)]
        double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(437)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(437)] [param: In] set; }
        
        [DispId(438)]
        double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(438)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(438)] [param: In] set; }
    }
}
