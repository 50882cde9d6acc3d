/*
 * Declares two COM dual interfaces through which managed code drives native coordinate-system
 * objects. The first exposes a projection's identity, read-write parameters, state flags and
 * forward and reverse point conversion. The second manages a list of projections that are added
 * and aliased by integer code. Each member has a DispId, so late-bound IDispatch clients and
 * early-bound vtable callers reach the same native entry, and MethodImplOptions.InternalCall
 * leaves every body to the runtime's COM interop layer. Because a dual interface's vtable follows
 * declaration order, reordering, inserting or removing members here misroutes calls into the
 * native implementation.
 */
namespace PrideRa
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TGIS_CSProjLeeOblatedStereographic class
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("30750404-B90D-4471-A191-5E39E00D7481")]
    public interface IXGIS_CSProjLeeOblatedStereographic : IXBaseObject
    {
        #region DelphiFacade
        /// <summary>
        /// COM interop interfaces do not carry base-interface members into the derived vtable, so
        /// the IXBaseObject members are redeclared with new ahead of this interface's own members.
        /// TypeLibFunc 0x40 is FHidden, which hides the member from type-library browsers but
        /// leaves it callable.
        /// </summary>
        [DispId(100000301)] new int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc((short)0x40)]get; }
        /// <summary>
        /// Hidden like DelphiObj, and it takes a raw int handle rather than an interface. Both
        /// arguments are in-only, so nothing is written back to the caller.
        /// </summary>
        [DispId(100000302)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]new void AttachDelphiObj([In] int _obj, [In] bool _own);
        #endregion

        #region property Description
        /// <summary>
        /// Getter only, so this value cannot be assigned through COM. The returned BSTR is
        /// converted to a managed string, and the marshaler frees the native copy.
        /// </summary>
        [DispId(301)] string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(301)][return: MarshalAs(UnmanagedType.BStr)]get; }
        #endregion
        #region property EPSG
        /// <summary>
        /// Read-only int, with no setter declared.
        /// </summary>
        [DispId(302)] int EPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]get; }
        #endregion
        #region property MasterEPSG
        [DispId(303)] int MasterEPSG { [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]get; }
        #endregion
        #region property WKT
        /// <summary>
        /// Also read-only and returned as a BSTR, like Description.
        /// </summary>
        [DispId(304)] string WKT { [MethodImpl(MethodImplOptions.InternalCall), DispId(304)][return: MarshalAs(UnmanagedType.BStr)]get; }
        #endregion
        #region Method Create_
        /// <summary>
        /// The trailing underscore keeps this distinct from a constructor. The int and the BSTR
        /// string are both passed in only.
        /// </summary>
        [DispId(401), MethodImpl(MethodImplOptions.InternalCall)]void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        #endregion
        #region Method Project3D_Ref
        /// <summary>
        /// With ref and [In, Out], the marshaler passes the caller's interface pointer in and
        /// copies back whatever pointer the native side leaves. The caller's variable may therefore
        /// refer to a different object after the call.
        /// </summary>
        [DispId(403), MethodImpl(MethodImplOptions.InternalCall)]void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        #endregion
        #region Method Unproject3D_Ref
        /// <summary>
        /// Reverse counterpart of Project3D_Ref, with the same ref marshaling, so the caller's
        /// variable may be reassigned.
        /// </summary>
        [DispId(404), MethodImpl(MethodImplOptions.InternalCall)]void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        #endregion
        #region Method Project
        /// <summary>
        /// The argument is in-only, so the caller's variable is never reassigned, and the converted
        /// point comes back as a separate interface return value.
        /// </summary>
        [DispId(405), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        #endregion
        #region Method Unproject
        [DispId(406), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        #endregion
        #region Method Project3D
        /// <summary>
        /// Value-returning form of Project3D_Ref. Callers choose between reassigning their own
        /// variable there or receiving the result here.
        /// </summary>
        [DispId(407), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        #endregion
        #region Method Unproject3D
        [DispId(408), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        #endregion
        #region property IsRevertible
        /// <summary>
        /// bool in a COM interface marshals as VARIANT_BOOL by default, which matches IDispatch
        /// callers.
        /// </summary>
        [DispId(409)] bool IsRevertible { [MethodImpl(MethodImplOptions.InternalCall), DispId(409)]get; }
        #endregion
        #region property IsEllipsoid
        [DispId(410)] bool IsEllipsoid { [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]get; }
        #endregion
        #region property IsSpheroid
        [DispId(411)] bool IsSpheroid { [MethodImpl(MethodImplOptions.InternalCall), DispId(411)]get; }
        #endregion
        #region property IsGrid
        [DispId(412)] bool IsGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(412)]get; }
        #endregion
        #region property ValidityExtent
        /// <summary>
        /// Returned as a COM interface rather than a struct, so the caller receives a reference to
        /// a native object.
        /// </summary>
        [DispId(413)] XGIS_Extent ValidityExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(413)][return: MarshalAs(UnmanagedType.Interface)]get; }
        #endregion
        #region property ValidityOrigin
        [DispId(414)] XGIS_Point ValidityOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(414)][return: MarshalAs(UnmanagedType.Interface)]get; }
        #endregion
        #region property Description_
        /// <summary>
        /// A second read-only string property under a separate DispId (415) from Description (301).
        /// Each DispId reaches its own native entry.
        /// </summary>
        [DispId(415)] string Description_ { [MethodImpl(MethodImplOptions.InternalCall), DispId(415)][return: MarshalAs(UnmanagedType.BStr)]get; }
        #endregion
        #region property Error
        /// <summary>
        /// Read-only int. No method in this interface clears it.
        /// </summary>
        [DispId(416)] int Error { [MethodImpl(MethodImplOptions.InternalCall), DispId(416)]get; }
        #endregion
        #region property CentralMeridian
        /// <summary>
        /// Both accessors share DispId 420, and IDispatch tells them apart by the
        /// DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT flag. Early-bound callers reach the getter
        /// and setter as two consecutive vtable slots.
        /// </summary>
        [DispId(420)] double CentralMeridian { [MethodImpl(MethodImplOptions.InternalCall), DispId(420)]get; [DispId(420), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LatitudeOfOrigin
        [DispId(421)] double LatitudeOfOrigin { [MethodImpl(MethodImplOptions.InternalCall), DispId(421)]get; [DispId(421), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property FalseEasting
        [DispId(422)] double FalseEasting { [MethodImpl(MethodImplOptions.InternalCall), DispId(422)]get; [DispId(422), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property FalseNorthing
        [DispId(423)] double FalseNorthing { [MethodImpl(MethodImplOptions.InternalCall), DispId(423)]get; [DispId(423), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property StandardParallel_1
        [DispId(424)] double StandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(424)]get; [DispId(424), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property StandardParallel_2
        [DispId(425)] double StandardParallel_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(425)]get; [DispId(425), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property PseudoStandardParallel_1
        [DispId(426)] double PseudoStandardParallel_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(426)]get; [DispId(426), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property Zone
        /// <summary>
        /// The only read-write int among the parameter properties; the other parameters are
        /// doubles.
        /// </summary>
        [DispId(427)] int Zone { [MethodImpl(MethodImplOptions.InternalCall), DispId(427)]get; [DispId(427), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property ScaleFactor
        [DispId(428)] double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(428)]get; [DispId(428), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LongitudeOfCenter
        [DispId(429)] double LongitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(429)]get; [DispId(429), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LatitudeOfCenter
        [DispId(430)] double LatitudeOfCenter { [MethodImpl(MethodImplOptions.InternalCall), DispId(430)]get; [DispId(430), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property Azimuth
        [DispId(431)] double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(431)]get; [DispId(431), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LongitudeOfPoint_1
        [DispId(432)] double LongitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(432)]get; [DispId(432), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LatitudeOfPoint_1
        [DispId(433)] double LatitudeOfPoint_1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(433)]get; [DispId(433), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LongitudeOfPoint_2
        [DispId(434)] double LongitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(434)]get; [DispId(434), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property LatitudeOfPoint_2
        [DispId(435)] double LatitudeOfPoint_2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(435)]get; [DispId(435), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property XScale
        [DispId(436)] double XScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(436)]get; [DispId(436), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property YScale
        [DispId(437)] double YScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(437)]get; [DispId(437), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion
        #region property XYPlaneRotation
        /// <summary>
        /// Last member, so it occupies the final vtable slot. Appending after it leaves earlier
        /// slots intact, while inserting anywhere above shifts them.
        /// </summary>
        [DispId(438)] double XYPlaneRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(438)]get; [DispId(438), MethodImpl(MethodImplOptions.InternalCall)]set; }
        #endregion

    }


    /// <summary>
    /// TGIS_CSProjList class
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("BF85B47C-DF8C-4B5A-9235-C391CEDBDE55")]
    public interface IXGIS_CSProjList : IXBaseObject
    {
        #region DelphiFacade
        /// <summary>
        /// Repeats the base members as in the first interface, for the same vtable reason.
        /// </summary>
        [DispId(100000301)] new int DelphiObj { [MethodImpl(MethodImplOptions.InternalCall), DispId(100000301), TypeLibFunc((short)0x40)]get; }
        [DispId(100000302)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]new void AttachDelphiObj([In] int _obj, [In] bool _own);
        #endregion

        #region Method Init
        /// <summary>
        /// Takes and returns nothing, so any failure can only surface as a COM exception.
        /// </summary>
        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]void Init();
        #endregion
        #region Method Clear
        /// <summary>
        /// Declared before Count, so it holds the earlier vtable slot even though the two have no
        /// data dependency.
        /// </summary>
        [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]void Clear();
        #endregion
        #region Method Count
        /// <summary>
        /// Declared as a method, not a property, so callers must write Count() and IDispatch
        /// invokes it with DISPATCH_METHOD.
        /// </summary>
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]int Count();
        #endregion
        #region Method AddAlias
        /// <summary>
        /// DispIds jump from 303 to 306 here. DispIds need not be contiguous, and the vtable slot
        /// comes from declaration order, not from the DispId.
        /// </summary>
        [DispId(306), MethodImpl(MethodImplOptions.InternalCall)]void AddAlias([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt, [In] int _master);
        #endregion
        #region Method Alias
        /// <summary>
        /// Differs from AddAlias only by having no string argument. Both ints are passed in only
        /// and nothing is returned.
        /// </summary>
        [DispId(307), MethodImpl(MethodImplOptions.InternalCall)]void Alias([In] int _epsg, [In] int _master);
        #endregion

    }
}
