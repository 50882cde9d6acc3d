using System;
using System.Runtime.InteropServices;
namespace PrideRa
{
// CLASS XGIS_IniProject

[ComImport]
[TypeLibType((short)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
[Guid("1868C353-2EB4-44F0-9AAE-F17E6C66C82D")]
public interface IXGIS_IniProject : IXBaseObject 
{
    /// <param name="_obj">Delphi object.</param>
    /// <param name="_own">Is Delphi object owned.</param>
    [DispId(100000302)]
    [TypeLibFunc((short)TypeLibFuncFlags.FHidden)]
     void            AttachDelphiObj(       [In] System.Int32 _obj,        [In] System.Boolean _own) ;
    /// <summary>
    /// Create new project.
    /// </summary>
    /// <param name="_layer">
    /// Layer to be saved.
    /// </param>
    /// <param name="_path">
    /// Path where projects should be saved.
    /// </param>
    [DispId(301)]
    void            Create_(               [In][MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _layer,        [In][MarshalAs(UnmanagedType.BStr)] System.String _path) ;
    /// <summary>
    /// Recreate project to reflect a layer state.
    /// </summary>
    /// <remarks>
    /// Method of removes all zones, subsections, groups and then rereads a layer
    /// configuration. Can be helpful if a focused layer is changed.
    /// </remarks>
    [DispId(302)]
    void            Reread() ;
    /// <summary>
    /// Save project file.
    /// </summary>
    [DispId(303)]
    void            Save() ;
    /// <summary>
    /// Chooses the layer whose settings later Read and Write calls act on; call it before those
    /// calls, in the same way that SetSubLayer and SetGroup pick the nested scopes.
    /// </summary>
    [DispId(304)]
    void            SetLayer(              [In][MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value) ;
    /// <summary>
    /// Returns a Boolean, like SetSubSection and SetGroupSection, so callers should check it before
    /// reading or writing under the chosen section.
    /// </summary>
    [DispId(305)]
    System.Boolean            SetSection([In] System.Int32 _index) ;
    /// <summary>
    /// Remove all zones.
    /// </summary>
    [DispId(306)]
    void            ClearSections() ;
    /// <summary>
    /// Each Read method takes a default that comes back when the named entry cannot be read, so
    /// callers get a value without first checking that the entry exists.
    /// </summary>
    [DispId(309)]
    [return: MarshalAs( UnmanagedType.Interface )]
    stdole.StdPicture            ReadBitmap(            [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _default) ;
    [DispId(310)]
    void            WriteBitmap(           [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _value,        [In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _default) ;
    [DispId(311)]
    System.Boolean            ReadBoolean(           [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Boolean _default) ;
    [DispId(312)]
    void            WriteBoolean(          [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Boolean _value,        [In] System.Boolean _default) ;
    [DispId(313)]
    [return: ComAliasName( "stdole.OLE_COLOR" )]
    System.UInt32            ReadColor(             [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][ComAliasName( "stdole.OLE_COLOR" )] System.UInt32 _default) ;
    [DispId(314)]
    void            WriteColor(            [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][ComAliasName( "stdole.OLE_COLOR" )] System.UInt32 _value,        [In][ComAliasName( "stdole.OLE_COLOR" )] System.UInt32 _default) ;
    /// <summary>
    /// Character set is carried as a plain 32-bit integer with an integer default, and is stored
    /// apart from the other font values.
    /// </summary>
    [DispId(319)]
    System.Int32            ReadFontCharSet(       [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Int32 _default) ;
    [DispId(320)]
    void            WriteFontCharSet(      [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Int32 _value,        [In] System.Int32 _default) ;
    [DispId(321)]
    System.Int32            ReadInteger(           [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Int32 _default) ;
    [DispId(322)]
    void            WriteInteger(          [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Int32 _value,        [In] System.Int32 _default) ;
    /// <summary>
    /// Floating point values use the Double type across the boundary; ReadInteger and WriteInteger
    /// are separate calls, so an entry should be read back with the same type it was written with.
    /// </summary>
    [DispId(335)]
    System.Double            ReadFloat(             [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Double _default) ;
    [DispId(336)]
    void            WriteFloat(            [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In] System.Double _value,        [In] System.Double _default) ;
    [DispId(337)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String            ReadString(            [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][MarshalAs(UnmanagedType.BStr)] System.String _default) ;
    [DispId(338)]
    void            WriteString(           [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][MarshalAs(UnmanagedType.BStr)] System.String _value,        [In][MarshalAs(UnmanagedType.BStr)] System.String _default) ;
    /// <summary>
    /// The list is passed by reference in both directions, so the callee may replace the caller's
    /// XStringList instance rather than only filling it.
    /// </summary>
    [DispId(341)]
    void            ReadZone(              [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][Out][MarshalAs(UnmanagedType.Interface)] ref XStringList _list) ;
    [DispId(342)]
    void            WriteZone(             [In][MarshalAs(UnmanagedType.BStr)] System.String _name,        [In][MarshalAs(UnmanagedType.Interface)] XStringList _list,        [In][MarshalAs(UnmanagedType.Interface)] XStringList _default) ;
    /// <summary>
    /// Select subsection which should be loaded/saved. For worst case setting it
    /// to "nil" may cause a problems ;-) Must be called from nested parts of main
    /// read/write procedures.
    /// </summary>
    [DispId(347)]
    void            SetSubLayer(           [In][MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value) ;
    /// <summary>
    /// Select subsection which should be loaded/saved. For worst case setting it
    /// to "nil" may cause a problems ;-) Must be called from nested parts of main
    /// read/write procedures.
    /// </summary>
    [DispId(348)]
    System.Boolean            SetSubSection([In] System.Int32 _index) ;
    /// <summary>
    /// Sets current group as index. Returns false if not found.
    /// </summary>
    /// <param name="_index">Index of group (group no)</param>
    [DispId(349)]
    System.Boolean            SetGroupSection([In] System.Int32 _index) ;
    /// <summary>
    /// Revert blocking.
    /// </summary>
    [DispId(350)]
    void            Unlock() ;
    /// <summary>
    /// Select group under which subsection should be placed.
    /// </summary>
    /// <param name="_value">
    /// Group of layers.
    /// </param>
    [DispId(351)]
    void            SetGroup(              [In][MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value) ;
    /// <summary>
    /// Disable any read/write operations. Useful in case  when section, subsection
    /// and group is locked by master class.
    /// </summary>
    [DispId(352)]
    void            Lock() ;
    /// <summary>
    /// Remove all sections.
    /// </summary>
    [DispId(353)]
    void            ClearSave() ;
    /// <summary>
    /// Clears subsections only; sections and groups have their own Clear methods, and ClearSave and
    /// ClearSections are separate calls as well.
    /// </summary>
    [DispId(354)]
    void            ClearSubSections() ;
    /// <summary>
    /// Remove all groups
    /// </summary>
    [DispId(355)]
    void            ClearGroups() ;
    /// <summary>
    /// Add new subsection with a focusing on given layer  and group.
    /// </summary>
    /// <param name="_value">Layer to be saved.</param>
    /// <param name="_layerNo">Index of group.</param>
    /// <param name="_subLayer">
    /// Index  of subLayer - reserved for future use.
    /// </param>
    [DispId(359)]
    void            AddSubLayer(           [In][MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value,        [In] System.Int32 _layerNo,        [In] System.Int32 _subLayer) ;
    /// <summary>
    /// Get path stored as a layer path at the given index.
    /// </summary>
    /// <param name="_index">Index of path</param>
    [DispId(404)]
    [return: MarshalAs( UnmanagedType.BStr )]
    System.String            get_PrjLayerPath([In] System.Int32 _index) ;
    /// <summary>
    /// Get configuration section stored for a layer path at the given index.
    /// </summary>
    [DispId(405)]
    [return: MarshalAs( UnmanagedType.BStr )]
    System.String            get_PrjLayerConfig([In] System.Int32 _index) ;
}

// ************************************************************************ //
// INTERFACE: IXGIS_LabelsArea
// ************************************************************************ //
[ComImport]
[Guid("946FE4AB-32CA-4908-84D2-C8871A3D2232")]
[TypeLibType((short)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
public interface IXGIS_LabelsArea : IXBaseObject 
{
    /// <param name="_obj">Delphi object.</param>
    /// <param name="_own">Is Delphi object owned.</param>
    [DispId(100000302)]
    [TypeLibFunc((short)TypeLibFuncFlags.FHidden)]
     void            AttachDelphiObj(       [In] System.Int32 _obj,        [In] System.Boolean _own) ;
    /// <summary>
    /// Resets class.
    /// </summary>
    [DispId(302)]
    void            Reset() ;
    /// <summary>
    /// Checks if Label&#160; already exists.
    /// </summary>
    [DispId(303)]
    System.Boolean            IsDuplicated(          [In][MarshalAs(UnmanagedType.BStr)] System.String _label) ;
    /// <summary>
    /// Allocates region if able.
    /// </summary>
    /// <param name="_rect">Rectangle to allocate.</param>
    [DispId(304)]
    System.Boolean            Allocate(              [In][MarshalAs(UnmanagedType.Interface)] XGIS_Extent _rect) ;
    /// <summary>
    /// Allocates region if able.
    /// </summary>
    /// <param name="_ptgA">
    /// Rectangle upper-left corner.
    /// </param>
    /// <param name="_ptgB">
    /// Rectangle lower-left corner.
    /// </param>
    /// <param name="_ptgC">
    /// Rectangle upper-right corner.
    /// </param>
    /// <param name="_ptgD">
    /// Rectangle lower-right corner.
    /// </param>
    [DispId(305)]
    System.Boolean            AllocateEx(            [In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptgA,        [In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptgB,        [In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptgC,        [In][MarshalAs(UnmanagedType.Interface)] XGIS_Point _ptgD) ;
    /// <summary>
    /// Add label to a duplicate list (only if Drawn!).
    /// </summary>
    [DispId(308)]
    void            AddDuplicated(         [In][MarshalAs(UnmanagedType.BStr)] System.String _label) ;
}
// END INTERFACE IXGIS_LabelsArea
}
