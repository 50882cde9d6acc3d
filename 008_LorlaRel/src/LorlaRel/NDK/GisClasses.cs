namespace LorlaRel.NDK
{
    using System;
    using Borland.Delphi;

    /// <summary>
    /// Each member is a single bit, so one value can hold any mix of GPX kinds. For example,
    /// waypoints plus tracks is 1 | 4 = 5. Zero has no member and means an empty set.
    /// </summary>
    [Serializable]
    [Flags, TSetElementType(typeof(GpxDataType))]
    public enum TGIS_LayerGPXDataType : byte
    {
        /// <summary>
        /// These numbers are what gets stored when the enum is serialized, so changing them makes
        /// saved sets read back as other kinds.
        /// </summary>
        gisLayerGPXDataTypeWPT = 1,
        /// <summary>
        /// Values must stay distinct powers of two, because a member such as 3 could not be told
        /// apart from waypoints plus routes. Test a kind with a mask, as (v &amp;
        /// gisLayerGPXDataTypeRTE) != 0, since equality fails once several bits are set.
        /// </summary>
        gisLayerGPXDataTypeRTE = 2,
        /// <summary>
        /// The underlying type is byte, so at most eight kinds fit. Bits 8 through 128 are still
        /// free here, while TGIS_ShapeSet already uses all eight.
        /// </summary>
        gisLayerGPXDataTypeTRK = 4
    }
    /// <summary>
    /// <para>
    ///     Define category of layer.
    /// </para>
    /// <para>
    ///     Używana w <see cref="!:T:LorlaRel.NDK:ILayer.SubType">SubType</see> do 
    ///     określenia, czy warstwa może być zapisana do formatu, właściwości 
    ///     warstwy, które muszą być zapisane oraz inne wymagania.
    /// </para>
    /// </summary>
    [Serializable]
    [Flags, 
     TSetElementType(typeof(LayerSubType))]
    public enum TGIS_LayerSubType : byte
    {
        /// <summary>
        ///     Warstwa może być zapisana do formatu, jej właściwości mogą być zachowane 
        ///     i jest zesynchronizowana z systemami plików.
        /// </summary>
        gisLayerSubTypePersistent = 1,
        /// <summary>
        ///     Warstwa może być zapisana do formatu, jej właściwości mogą być zachowane, 
        ///     ale nie jest zawsze zsynchronizowana z systemem plików (eksportowana).
        /// </summary>
        gisLayerSubTypeExportable = 2,
        /// <summary>
        ///     Warstwa nie może być zapisana, ponieważ przechowywana jest w pamięci, 
        ///     ani zachowana, ponieważ nie jest obsługiwana przez format.
        /// </summary>
        gisLayerSubTypeInMemory = 4
    }
    /// <summary>
    ///     Save layer options (Optimization for ADO.NET, ADO, MSAccess, Excel, 
    ///     AutoCAD, MapInfo Native, Oracle Spatial + other similar tables formats).
    /// </summary>
    [Serializable]
    [Flags, 
     TSetElementType(typeof(TGIS_LayerSaveOptions))]
    public enum TGIS_LayerSaveOptionsSet : byte
    {
        /// <summary>
        ///     Save all attributes as regular attribute. 
        ///     Do not use together with 
        ///     <see cref="F:LorlaRel.NDK.TGIS_LayerSaveOptionsSet.gisParamsWithShape">
        /// gisParamsWithShape</see> option.
        /// </summary>
        gisParamsAsAttributes = 1,
        /// <summary>
        ///     Save shape type and parameters to separate custom attributes. Do not use 
        ///     together with <see cref="F:LorlaRel.NDK.TGIS_LayerSaveOptionsSet.gisParamsAsAttributes">
        /// gisParamsAsAttributes</see> option.
        /// </summary>
        gisParamsWithShape = 2,
        /// <summary>
        ///     Layer has custom text labels. Do not use together with 
        ///     <see cref="F:LorlaRel.NDK.TGIS_LayerSaveOptionsSet.gisTextLablesAsPoints">
        /// gisTextLablesAsPoints</see> option.
        /// </summary>
        gisTextLabelsForce = 4,
        /// <summary>
        ///     Layer has custom text labels automatically replaced by points - can 
        ///     quickly render database files. Do not use together with 
        ///     <see cref="F:LorlaRel.NDK.TGIS_LayerSaveOptionsSet.gisTextLabelsForce">
        /// gisTextLabelsForce</see> option.
        /// </summary>
        gisTextLablesSmart = 8,
        /// <summary>
        ///     Save text labels as separate points layer. Do not use together with 
        ///     gisTextLablesSmart option.
        /// </summary>
        gisTextLablesAsPoints = 16
    }
    /// <summary>
    ///     Define shape parts type.
    /// </summary>
    [Serializable]
    [Flags, 
     TSetElementType(typeof(TGIS_ShapeType))]
    public enum TGIS_ShapeSet : byte
    {
        /// <summary>
        ///     Unknown shape type
        /// </summary>
        gisShapeTypeUnknown = 1,
        /// <summary>
        ///     Deleted shape type
        /// </summary>
        gisShapeTypeDeleted = 2,
        /// <summary>
        ///     Point shape type
        /// </summary>
        gisShapeTypePoint = 4,
        /// <summary>
        ///     Multipoint shape type
        /// </summary>
        gisShapeTypeMultiPoint = 8,
        /// <summary>
        ///     Arc shape type
        /// </summary>
        gisShapeTypeArc = 16,
        /// <summary>
        ///     Polygon shape type
        /// </summary>
        gisShapeTypePolygon = 32,
        /// <summary>
        ///     Complex shape type contains mutiple part
        /// </summary>
        gisShapeTypeComplex = 64,
        /// <summary>
        ///     Null shape
        /// </summary>
        gisShapeTypeNull = 128
    }
}
