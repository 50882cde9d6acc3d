namespace LorlaRel.NDK
{
    using App.SymbolDrawing;
    using App.TokenizerReading;
    using App.TriangleVertices;
    using App.LayerBinding;
    using App.TextHolder;
    using App.CountedText;
    using App.NamedText;
    using App.StringListState;
    using App.ShapeState;
    using App.ShapeBuffers;
    using App.IndexState;
    using App.CoordinateSystemState;
    using App.ShapeHolder;
    using App.CounterState;
    using App.GdiDrawState;
    using App.FieldPointState;
    using App.LabelText;
    using App.TextBuilderState;
    using App.TokenizerHolder;
    using App.ObjectHolder;
    using App.DataFieldState;
    using App.ShapeGeometry;
    using App.IntQuad;
    using App.HandleState;
    using App.ProjectionParams;
    using App.PixelLayerState;
    using App.TextValue;
    using App.PolygonState;
    using App.NameHolder;
    using App.LabelPositionState;
    using App.TopologyState;
    using App.PointQuad;
    using App.ByteTextState;
    using App.IdHolder;
    using App.DoubleArrayState;
    using App.SchemaItemState;
    using App.StringsState;
    using App.StreamHolder;
    using System;
    using System.IO;
    using System.ComponentModel;
    using Borland.Delphi;
    /// <summary>
    ///   Enumerator specifying the type of GPX object.
    /// </summary>
    public enum GpxDataType : byte
    {
        /// <summary>
        ///   One or more points (WayPoints).
        /// </summary>
        gisLayerGPXDataTypeWPT = 0,
        /// <summary>
        ///   One or more line (Route).
        /// </summary>
        gisLayerGPXDataTypeRTE = 1,
        /// <summary>
        ///   One or more line (Track).
        /// </summary>
        gisLayerGPXDataTypeTRK = 2,
    }
    /// <summary>
    ///   3D basement type enumerator.
    /// </summary>
    public enum TGIS_3DBasementType : byte
    {
        /// <summary>
        ///   Off.
        /// </summary>
        gis3DBasementTypeOff = 0,
        /// <summary>
        ///   Plane with the lowest level of layer.
        /// </summary>
        gis3DBasementTypeLowest = 1,
    }
    /// <summary>
    ///   Defines how ground elevation is extracted from elevation model for the
    ///   projection on the ground.
    /// </summary>
    public enum TGIS_3DGroundType : byte
    {
        /// <summary>
        ///   Elevation is measured above the 'zero' level.
        /// </summary>
        gis3DGroundTypeAboveZero = 0,
        /// <summary>
        ///   Elevation is measured above the surface of the elevation model.
        /// </summary>
        gis3DGroundTypeAboveDem = 1,
        /// <summary>
        ///   Every point is placed on the surface of the elevation model.
        /// </summary>
        gis3DGroundTypeOnDem = 2,
    }
    /// <summary>
    ///   Defines how vector layer is rendered.
    /// </summary>
    public enum TGIS_3DLayerType : byte
    {
        /// <summary>
        ///   Layer is rendered as the 2D layer above layers extracted from the
        ///   elevation model.
        /// </summary>
        gis3DLayerTypeOff = 0,
        /// <summary>
        ///   Defines how ground elevation is extracted from elevation model for the
        ///   projection on the ground. See TGIS_3DGroundType enumerator for details.
        /// </summary>
        gis3DLayerTypeDem = 1,
        /// <summary>
        ///   Defines that the elevation should be taken for each shape
        ///   individually.
        /// </summary>
        gis3DLayerTypeShapes = 2,
    }
    /// <summary>
    ///   Address delegate.
    /// </summary>
    /// <param name="_match">match to address</param>
    /// <param name="_houseNumber">house number</param>
    /// <returns>
    ///   The user should return <c>True</c> if new item should be selected, <c>False</c> otherwise.
    /// </returns>
    public delegate bool TGIS_AddressEvent(string _match, string _houseNumber);
    /// <summary>
    ///   Brush style enumerator.
    /// </summary>
    public enum TGIS_BrushStyle : byte
    {
        /// <summary>
        ///   Solid brush.
        /// </summary>
        gisBsSolid = 0,
        /// <summary>
        ///   Transparent brush.
        /// </summary>
        gisBsClear = 1,
        /// <summary>
        ///   Horizontal: ----- brush.
        /// </summary>
        gisBsHorizontal = 2,
        /// <summary>
        ///   Vertical: ||||| brush.
        /// </summary>
        gisBsVertical = 3,
        /// <summary>
        ///   Front diagonal: ///// brush.
        /// </summary>
        gisBsFDiagonal = 4,
        /// <summary>
        ///   Back diagonal: \\\\\ brush.
        /// </summary>
        gisBsBDiagonal = 5,
        /// <summary>
        ///   Cross: +++++ brush.
        /// </summary>
        gisBsCross = 6,
        /// <summary>
        ///   Diagonal cross: XXXXX brush.
        /// </summary>
        gisBsDiagCross = 7,
    }
    /// <summary>
    ///   Delegate method for busy progress.
    /// </summary>
    /// <param name="_sender">the object firing the delegate</param>
    /// <param name="_e">the busy event arguments</param>
    public delegate void TGIS_BusyEvent(object _sender, TGIS_BusyEventArgs _e);
    /// <summary>
    ///   Enumerator of projection parameters.
    ///   <para>
    ///     NOTE: Enumerator is subject to changed.
    ///   </para>
    /// </summary>
    public enum TGIS_CSProjParameter : byte
    {
        /// <summary>
        ///   Central meridian.
        /// </summary>
        gppCentralMeridian = 0,
        /// <summary>
        ///   Latitude of the central parallel / latitude of true scale /
        ///   latitude of origin.
        /// </summary>
        gppLatitudeOfOrigin = 1,
        /// <summary>
        ///   False easting.
        /// </summary>
        gppFalseEasting = 2,
        /// <summary>
        ///   False northing.
        /// </summary>
        gppFalseNorthing = 3,
        /// <summary>
        ///   Latitude of standard parallel.
        /// </summary>
        gppStandardParallel_1 = 4,
        /// <summary>
        ///   Latitude of the second standard parallel.
        /// </summary>
        gppStandardParallel_2 = 5,
        /// <summary>
        ///   Latitude of pseudo standard parallel.
        /// </summary>
        gppPseudoStandardParallel_1 = 6,
        /// <summary>
        ///   Zone.
        /// </summary>
        gppZone = 7,
        /// <summary>
        ///   Scale factor at the center.
        /// </summary>
        gppScaleFactor = 8,
        /// <summary>
        ///   Longitude of the center of projection.
        /// </summary>
        gppLongitudeOfCenter = 9,
        /// <summary>
        ///   Latitude of the center of projection.
        /// </summary>
        gppLatitudeOfCenter = 10,
        /// <summary>
        ///   Azimuth.
        /// </summary>
        gppAzimuth = 11,
        /// <summary>
        ///   Longitude of first point.
        /// </summary>
        gppLongitudeOfPoint_1 = 12,
        /// <summary>
        ///   Latitude of first point.
        /// </summary>
        gppLatitudeOfPoint_1 = 13,
        /// <summary>
        ///   Longitude of second point.
        /// </summary>
        gppLongitudeOfPoint_2 = 14,
        /// <summary>
        ///   Latitude of second point.
        /// </summary>
        gppLatitudeOfPoint_2 = 15,
        /// <summary>
        ///   X-axis scale.
        /// </summary>
        gppXScale = 16,
        /// <summary>
        ///   Y-axis scale.
        /// </summary>
        gppYScale = 17,
        /// <summary>
        ///   X-Y plane rotation.
        /// </summary>
        gppXYPlaneRotation = 18,
    } // end TGIS_CSProjParameter
    /// <summary>
    ///   Set of TGIS_CSProjParameter.
    ///   <para>
    ///     For details, see <see cref="LorlaRel.NDK.TGIS_CSProjParameter">TGIS_CSProjParameter</see>.
    ///   </para>
    /// </summary>
    [Flags][Serializable][TSetElementType(typeof(TGIS_CSProjParameter))]
    public enum TGIS_CSProjParameterSet : uint
    {
        /// <summary>
        ///   Central meridian.
        /// </summary>
        gppCentralMeridian = 1 << (int)TGIS_CSProjParameter.gppCentralMeridian,
        /// <summary>
        ///   Latitude of the central parallel / latitude of true scale /
        ///   latitude of origin.
        /// </summary>
        gppLatitudeOfOrigin = 1 << (int)TGIS_CSProjParameter.gppLatitudeOfOrigin,
        /// <summary>
        ///   False easting.
        /// </summary>
        gppFalseEasting = 1 << (int)TGIS_CSProjParameter.gppFalseEasting,
        /// <summary>
        ///   False northing.
        /// </summary>
        gppFalseNorthing = 1 << (int)TGIS_CSProjParameter.gppFalseNorthing,
        /// <summary>
        ///   Latitude of standard parallel.
        /// </summary>
        gppStandardParallel_1 = 1 << (int)TGIS_CSProjParameter.gppStandardParallel_1,
        /// <summary>
        ///   Latitude of the second standard parallel.
        /// </summary>
        gppStandardParallel_2 = 1 << (int)TGIS_CSProjParameter.gppStandardParallel_2,
        /// <summary>
        ///   Latitude of pseudo standard parallel.
        /// </summary>
        gppPseudoStandardParallel_1 = 1
            << (int)TGIS_CSProjParameter.gppPseudoStandardParallel_1,
        /// <summary>
        ///   Zone.
        /// </summary>
        gppZone = 1 << (int)TGIS_CSProjParameter.gppZone,
        /// <summary>
        ///   Scale factor at the center.
        /// </summary>
        gppScaleFactor = 1 << (int)TGIS_CSProjParameter.gppScaleFactor,
        /// <summary>
        ///   Longitude of the center of projection.
        /// </summary>
        gppLongitudeOfCenter = 1 << (int)TGIS_CSProjParameter.gppLongitudeOfCenter,
        /// <summary>
        ///   Latitude of the center of projection.
        /// </summary>
        gppLatitudeOfCenter = 1 << (int)TGIS_CSProjParameter.gppLatitudeOfCenter,
        /// <summary>
        ///   Azimuth.
        /// </summary>
        gppAzimuth = 1 << (int)TGIS_CSProjParameter.gppAzimuth,
        /// <summary>
        ///   Longitude of first point.
        /// </summary>
        gppLongitudeOfPoint_1 = 1 << (int)TGIS_CSProjParameter.gppLongitudeOfPoint_1,
        /// <summary>
        ///   Latitude of first point.
        /// </summary>
        gppLatitudeOfPoint_1 = 1 << (int)TGIS_CSProjParameter.gppLatitudeOfPoint_1,
        /// <summary>
        ///   Longitude of second point.
        /// </summary>
        gppLongitudeOfPoint_2 = 1 << (int)TGIS_CSProjParameter.gppLongitudeOfPoint_2,
        /// <summary>
        ///   Latitude of second point.
        /// </summary>
        gppLatitudeOfPoint_2 = 1 << (int)TGIS_CSProjParameter.gppLatitudeOfPoint_2,
        /// <summary>
        ///   X-axis scale.
        /// </summary>
        gppXScale = 1 << (int)TGIS_CSProjParameter.gppXScale,
        /// <summary>
        ///   Y-axis scale.
        /// </summary>
        gppYScale = 1 << (int)TGIS_CSProjParameter.gppYScale,
        /// <summary>
        ///   X-Y plane rotation.
        /// </summary>
        gppXYPlaneRotation = 1 << (int)TGIS_CSProjParameter.gppXYPlaneRotation,
    }
    /// <summary>
    ///   Projection class type enumerator.
    /// </summary>
    public enum TGIS_CSProjType : byte
    {
        /// <summary>
        ///   Miscellaneous group.
        /// </summary>
        gisProjectionTypeMiscellanous = 0,
        /// <summary>
        ///   Azimuthal group.
        /// </summary>
        gisProjectionTypeAzimuthal = 1,
        /// <summary>
        ///   Modified azimuthal group.
        /// </summary>
        gisProjectionTypeAzimuthalModified = 2,
        /// <summary>
        ///   Conic group.
        /// </summary>
        gisProjectionTypeConic = 3,
        /// <summary>
        ///   Cylindrical group.
        /// </summary>
        gisProjectionTypeCylindrical = 4,
        /// <summary>
        ///   Pseudo-Cylindrical group.
        /// </summary>
        gisProjectionTypePseudoCylindrical = 5,
    }
    /// <summary>
    ///   CS unit type enumerator.
    /// </summary>
    public enum TGIS_CSUnitsType : byte
    {
        /// <summary>
        ///   Linear units.
        /// </summary>
        gisCSUnitsTypeLinear = 0,
        /// <summary>
        ///   Angular units.
        /// </summary>
        gisCSUnitsTypeAngular = 1,
        /// <summary>
        ///   Areal units.
        /// </summary>
        gisCSUnitsTypeAreal = 2,
        /// <summary>
        ///   Auto units: meters or degrees.
        /// </summary>
        gisCSUnitsTypeAuto = 3,
    }
    /// <summary>
    ///   Chart style enumerator.
    /// </summary>
    public enum TGIS_ChartStyle : byte
    {
        /// <summary>
        ///   Pie chart.
        /// </summary>
        gisChartStylePie = 0,
        /// <summary>
        ///   Bar chart.
        /// </summary>
        gisChartStyleBar = 1,
    }
    /// <summary>
    ///   Compression type enumerator.
    /// </summary>
    public enum TGIS_CompressionType : byte
    {
        /// <summary>
        ///   No compression.
        /// </summary>
        gisCompressionTypeNone = 0,
        /// <summary>
        ///   JPEG: lossy image compression.
        /// </summary>
        gisCompressionTypeJPEG = 1,
        /// <summary>
        ///   PNG: lossless image compression.
        /// </summary>
        gisCompressionTypePNG = 2,
        /// <summary>
        ///   PackBits.
        /// </summary>
        gisCompressionTypePackBits = 3,
        /// <summary>
        ///   RLE.
        /// </summary>
        gisCompressionTypeRLE = 4,
        /// <summary>
        ///   CCITTRLE: Mono bi-tonal images.
        /// </summary>
        gisCompressionTypeCCITTHuffmanRLE = 5,
        /// <summary>
        ///   LZW.
        /// </summary>
        gisCompressionTypeLZW = 6,
        /// <summary>
        ///   CCITTFAX3: Mono bi-tonal images.
        /// </summary>
        gisCompressionTypeCCITTFaxGroup3 = 7,
        /// <summary>
        ///   CCITTFAX4: Mono bi-tonal images.
        /// </summary>
        gisCompressionTypeCCITTFaxGroup4 = 8,
        /// <summary>
        ///   DEFLATE Support.
        /// </summary>
        gisCompressionTypeZLIB = 9,
        /// <summary>
        ///   LZ77 Support.
        /// </summary>
        gisCompressionTypeLZ77 = 10,
        /// <summary>
        ///   JP2000: lossy/lossless image compression.
        /// </summary>
        gisCompressionTypeJP2 = 11,
    }
    /// <summary>
    ///   Defines the layers display mode.
    /// </summary>
    public enum TGIS_ControlLegendMode : byte
    {
        /// <summary>
        ///   The legend displays layers.
        /// </summary>
        gisControlLegendModeLayers = 0,
        /// <summary>
        ///   The legend displays layers groups.
        /// </summary>
        gisControlLegendModeGroups = 1,
    }
    /// <summary>
    ///   Defines the layers options.
    /// </summary>
    [Flags]public enum TGIS_ControlLegendOptions : ushort
    {
        /// <summary>
        ///   Allows to change layer order by Up/Down/Drag operations.
        /// </summary>
        gisControlLegendAllowMove = 1 << 0,
        /// <summary>
        ///   Allows to change layer active state by mouse click on the icon next
        ///   to the layer name.
        /// </summary>
        gisControlLegendAllowActive = 1 << 1,
        /// <summary>
        ///   Allows to expand/collapse layer group elements by mouse click.
        /// </summary>
        gisControlLegendAllowExpand = 1 << 2,
        /// <summary>
        ///   Allows to display layer parameter form by double click.
        /// </summary>
        gisControlLegendAllowParams = 1 << 3,
        /// <summary>
        ///   Allows to select layer selector dropdown button by mouse click on
        ///   the layer name.
        /// </summary>
        gisControlLegendAllowSelect = 1 << 4,
        /// <summary>
        ///   Displays all layers includes the hidden ones.
        /// </summary>
        gisControlLegendShowHiddenLayers = 1 << 6,
        /// <summary>
        ///   Displays full layer path if placed in layer group.
        /// </summary>
        gisControlLegendShowLayerFullPath = 1 << 7,
        /// <summary>
        ///   Displays the sub-layers on both layers and layer group lists, as
        ///   well as in the selector dropdown lists.
        /// </summary>
        gisControlLegendShowSubLayers = 1 << 8,
    }
    /// <summary>
    ///   Scale prepare value event.
    /// </summary>
    /// <param name="_sender">the object triggering the delegate</param>
    /// <param name="_e">the event arguments</param>
    public delegate void TGIS_ControlScalePrepareEvent(object _sender, TGIS_ControlScaleEventArgs _e);
    /// <summary>
    ///   Cursor event.
    /// </summary>
    /// <param name="_sender">the object triggering the delegate</param>
    /// <param name="_cursor">a cursor type</param>
    public delegate void TGIS_CursorEvent(object _sender, int _cursor);
    /// <summary>
    ///   Binary format enumerator.
    /// </summary>
    public enum TGIS_DDFBinaryFormat : byte
    {
        /// <summary>
        ///   Not a binary format.
        /// </summary>
        NotBinary = 0,
        /// <summary>
        ///   Unsigned integer with the specified width.
        /// </summary>
        UInt = 1,
        /// <summary>
        ///   Signed integer with the specified width.
        /// </summary>
        SInt = 2,
        /// <summary>
        ///   32 bit, 1,8,23 excess127. exponent mantissa
        /// </summary>
        FPReal = 3,
        /// <summary>
        ///   Floating point real (should be IEEE).
        /// </summary>
        FloatReal = 4,
        /// <summary>
        /// The value is fixed at 5, right after FloatReal. Code that compares or stores these byte
        /// values depends on that number, so don't renumber it when adding members.
        /// </summary>
        FloatComplex = 5,
    } // end TGIS_DDFBinaryFormat
    /// <summary>
    ///   Field type's structure enumerator.
    /// </summary>
    public enum TGIS_DDFDataStructCode : byte
    {
        /// <summary>
        ///   The sub-items are packed into a fixed length entity.
        /// </summary>
        dsc_elementary = 0,
        /// <summary>
        ///   The subitems are a variable length list of simple data types.
        /// </summary>
        dsc_vector = 1,
        /// <summary>
        ///   The subitems are a fixed length list of identical simple data
        ///   types.
        /// </summary>
        dsc_array = 2,
        /// <summary>
        ///   The subfields are of different types.
        /// </summary>
        dsc_concatenated = 3,
    }
    /// <summary>
    ///   A field type's data type enumerator.
    /// </summary>
    public enum TGIS_DDFDataType : byte
    {
        /// <summary>
        ///   Integers.
        /// </summary>
        DDFInt = 0,
        /// <summary>
        ///   Floating point numbers.
        /// </summary>
        DDFFloat = 1,
        /// <summary>
        ///   string The data is a variable or fixed length ASCII string.
        /// </summary>
        DDFString = 2,
        /// <summary>
        ///   data Opaque binary data.
        /// </summary>
        DDFBinaryString = 3,
    }
    /// <summary>
    ///   Enumeration of a field type's data type definition.
    /// </summary>
    public enum TGIS_DDFDataTypeCode : byte
    {
        /// <summary>
        ///   A variable length string, generally intepreted to be ISO 8859-1 (Latin1).
        /// </summary>
        dtc_char_string = 0,
        /// <summary>
        ///   Coordinate data as two adjacent explicit width integers.
        /// </summary>
        dtc_implicit_point = 1,
        /// <summary>
        ///   Coordinate data as two integers (x,y).
        /// </summary>
        dtc_explicit_point = 2,
        /// <summary>
        ///   Coordinate data as two integers (x,y) a scale factor is applicable.
        /// </summary>
        dtc_explicit_point_scaled = 3,
        /// <summary>
        ///   Bit string written as characters.
        /// </summary>
        dtc_char_bit_string = 4,
        /// <summary>
        ///   Bit data included directly in the DDF with the indicated width.
        /// </summary>
        dtc_bit_string = 5,
        /// <summary>
        ///   Contains a sub-fields type for which the format can vary depending on the contents.
        /// </summary>
        dtc_mixed_data_type = 6,
    }
    /// <summary>
    ///   Data type enumerator.
    /// </summary>
    public enum TGIS_DataType : byte
    {
        /// <summary>
        ///   Unknown type.
        /// </summary>
        gisDataTypeUnknown = 0,
        /// <summary>
        ///   String field type.
        /// </summary>
        gisDataTypeString = 1,
        /// <summary>
        ///   Boolean field type.
        /// </summary>
        gisDataTypeBoolean = 2,
        /// <summary>
        ///   SmallInt field type.
        /// </summary>
        gisDataTypeSmallInt = 3,
        /// <summary>
        ///   Integer field type.
        /// </summary>
        gisDataTypeInteger = 4,
        /// <summary>
        ///   Large integer field type.
        /// </summary>
        gisDataTypeLargeInt = 5,
        /// <summary>
        ///   Float field type.
        /// </summary>
        gisDataTypeFloat = 6,
        /// <summary>
        ///   DateTime field type.
        /// </summary>
        gisDataTypeDateTime = 7,
        /// <summary>
        ///   Memo field type.
        /// </summary>
        gisDataTypeMemo = 8,
        /// <summary>
        ///   Blob field type.
        /// </summary>
        gisDataTypeBlob = 9,
        /// <summary>
        ///   Object field type.
        /// </summary>
        gisDataTypeObject = 10,
    }
    /// <summary>
    ///   Available developer kernel types.
    /// </summary>
    [Flags]public enum TGIS_DeveloperKernelTypes : byte
    {
        /// <summary>
        ///   Kernel for VCL.
        /// </summary>
        gisDeveloperKernelVCL = 1 << 0,
        /// <summary>
        ///   Kernel for VCL.NET.
        /// </summary>
        gisDeveloperKernelVCLNET = 1 << 1,
        /// <summary>
        ///   Kernel for ActiveX.
        /// </summary>
        gisDeveloperKernelACTIVEX = 1 << 2,
        /// <summary>
        ///   Kernel for .Net
        /// </summary>
        gisDeveloperKernelNET = 1 << 3,
        /// <summary>
        ///   Kernel for .NetServer
        /// </summary>
        gisDeveloperKernelSERVER = 1 << 4,
    }
    /// <summary>
    ///   Devices enumerator.
    /// </summary>
    public enum TGIS_Device : byte
    {
        /// <summary>
        ///   Unknown device.
        /// </summary>
        gisDeviceUnknown = 0,
        /// <summary>
        ///   Window device.
        /// </summary>
        gisDeviceWindow = 1,
        /// <summary>
        ///   Device Context device.
        /// </summary>
        gisDeviceDC = 2,
        /// <summary>
        ///   Bitmap device.
        /// </summary>
        gisDeviceBitmap = 3,
        /// <summary>
        ///   Ghost device.
        /// </summary>
        gisDeviceGhost = 4,
        /// <summary>
        ///   Ghost label device.
        /// </summary>
        gisDeviceGhostLabel = 5,
        /// <summary>
        ///   Ghost chart device.
        /// </summary>
        gisDeviceGhostChart = 6,
        /// <summary>
        ///   Transparent device.
        /// </summary>
        gisDeviceTransparent = 7,
        /// <summary>
        ///   Big image device.
        /// </summary>
        gisDeviceBigImage = 8,
        /// <summary>
        ///   Metafile device.
        /// </summary>
        gisDeviceMetafile = 9,
    }
    /// <summary>
    ///   Dimensions enumerator.
    /// </summary>
    [Flags][Serializable][TSetElementType(typeof(TGIS_DimensionType))]
    public enum TGIS_DimensionSet : byte
    {
        /// <summary>
        ///   Unknown dimension.
        /// </summary>
        gisDimensionTypeUnknown = 1 << (int)TGIS_DimensionType.gisDimensionTypeUnknown,
        /// <summary>
        ///   XY dimension.
        /// </summary>
        gisDimensionType2D = 1 << (int)TGIS_DimensionType.gisDimensionType2D,
        /// <summary>
        ///   XYZ dimension.
        /// </summary>
        gisDimensionTypeZ = 1 << (int)TGIS_DimensionType.gisDimensionTypeZ,
        /// <summary>
        ///   XYM dimension.
        /// </summary>
        gisDimensionTypeM = 1 << (int)TGIS_DimensionType.gisDimensionTypeM,
        /// <summary>
        ///   XYZM dimension.
        /// </summary>
        gisDimensionTypeZM = 1 << (int)TGIS_DimensionType.gisDimensionTypeZM,
    }
    /// <summary>
    ///   Dimension type enumerator.
    /// </summary>
    public enum TGIS_DimensionType : byte
    {
        /// <summary>
        ///   Unknown dimension.
        /// </summary>
        gisDimensionTypeUnknown = 0,
        /// <summary>
        ///   XY dimension.
        /// </summary>
        gisDimensionType2D = 1,
        /// <summary>
        ///   XYZ dimension.
        /// </summary>
        gisDimensionTypeZ = 2,
        /// <summary>
        ///   XYM dimension.
        /// </summary>
        gisDimensionTypeM = 3,
        /// <summary>
        ///   XYZM dimension.
        /// </summary>
        gisDimensionTypeZM = 4,
    }
    /// <summary>
    ///   Draw mode enumerator.
    /// </summary>
    public enum TGIS_DrawMode : byte
    {
        /// <summary>
        ///   Draw all.
        /// </summary>
        gisDrawAll = 0,
        /// <summary>
        ///   Draw all except top.
        /// </summary>
        gisDrawAllExceptTop = 1,
        /// <summary>
        ///   Draw top only.
        /// </summary>
        gisDrawTop = 2,
    }
    /// <summary>
    ///   Editor action enumerator.
    /// </summary>
    public enum TGIS_EditorAction : byte
    {
        /// <summary>
        ///   Add action.
        /// </summary>
        gisEditorAdd = 0,
        /// <summary>
        ///   Move action.
        /// </summary>
        gisEditorMove = 1,
        /// <summary>
        ///   Delete action.
        /// </summary>
        gisEditorDelete = 2,
        /// <summary>
        ///   Locate action.
        /// </summary>
        gisEditorLocate = 3,
        /// <summary>
        ///   Group action.
        /// </summary>
        gisEditorGroup = 4,
    }
    /// <summary>
    ///   Editor mode enumerator.
    /// </summary>
    public enum TGIS_EditorMode : byte
    {
        /// <summary>
        ///   Default editing mode.
        /// </summary>
        gisEditorModeDefault = 0,
        /// <summary>
        ///   Reversed editing mode.
        /// </summary>
        gisEditorModeReversed = 1,
        /// <summary>
        ///   New points are placed next to the nearest point.
        /// </summary>
        gisEditorModeNearestPoint = 2,
        /// <summary>
        ///   New points are placed after the active point.
        /// </summary>
        gisEditorModeAfterActivePoint = 3,
    }
    /// <summary>
    ///   Editor extended mode enumerator.
    /// </summary>
    public enum TGIS_EditorModeEx : byte
    {
        /// <summary>
        ///   Normal mode.
        /// </summary>
        gisEditNormal = 0,
        /// <summary>
        ///   Extended mode that can be used together with the primary editor mode.
        /// </summary>
        gisEditExtended = 1,
    }
    /// <summary>
    ///   Shape snapping type enumerator.
    /// </summary>
    public enum TGIS_EditorSnapType : byte
    {
        /// <summary>
        ///   Snaps point to the closest point.
        /// </summary>
        gisEditorSnapTypePoint = 0,
        /// <summary>
        ///   Snaps point to the closest point of segment.
        /// </summary>
        gisEditorSnapTypeLine = 1,
    }
    /// <summary>
    ///   ESRI JSON object type enumerator.
    /// </summary>
    public enum TGIS_EsriJSONObjectType : byte
    {
        /// <summary>
        ///   Unknown type.
        /// </summary>
        gisEsriJSONOTypeUnknown = 0,
        /// <summary>
        ///   Point.
        /// </summary>
        gisEsriJSONOTypePoint = 1,
        /// <summary>
        ///   MultiPoint.
        /// </summary>
        gisEsriJSONOTypeMultiPoint = 2,
        /// <summary>
        ///   Polyline.
        /// </summary>
        gisEsriJSONOTypePolyline = 3,
        /// <summary>
        ///   Polygon.
        /// </summary>
        gisEsriJSONOTypePolygon = 4,
    }
    /// <summary>
    ///   Field flag enumerator.
    /// </summary>
    public enum TGIS_FieldFlags : byte
    {
        /// <summary>
        ///   Is field exportable.
        /// </summary>
        gisFieldFlagExportable = 0,
        /// <summary>
        ///   Is field saveable.
        /// </summary>
        gisFieldFlagSaveable = 1,
        /// <summary>
        ///   The field is not updatable by the user.
        /// </summary>
        gisFieldFlagReadOnly = 2,
        /// <summary>
        ///   Is field visible.
        /// </summary>
        gisFieldFlagVisible = 3,
    }
    /// <summary>
    ///   Field flag enumerator.
    /// </summary>
    [Flags][Serializable][TSetElementType(typeof(TGIS_FieldFlags))]
    public enum TGIS_FieldFlagsSet : byte
    {
        /// <summary>
        ///   Is field exportable.
        /// </summary>
        gisFieldFlagExportable = 1 << (int)TGIS_FieldFlags.gisFieldFlagExportable,
        /// <summary>
        ///   Is field saveable.
        /// </summary>
        gisFieldFlagSaveable = 1 << (int)TGIS_FieldFlags.gisFieldFlagSaveable,
        /// <summary>
        ///   The field is not updatable by the user.
        /// </summary>
        gisFieldFlagReadOnly = 1 << (int)TGIS_FieldFlags.gisFieldFlagReadOnly,
        /// <summary>
        ///   Is field visible.
        /// </summary>
        gisFieldFlagVisible = 1 << (int)TGIS_FieldFlags.gisFieldFlagVisible,
    }
    /// <summary>
    ///   Field type enumerator.
    /// </summary>
    public enum TGIS_FieldType : byte
    {
        /// <summary>
        ///   Full string.
        /// </summary>
        gisFieldTypeString = 0,
        /// <summary>
        ///   Whole number.
        /// </summary>
        gisFieldTypeNumber = 1,
        /// <summary>
        ///   Floating point number.
        /// </summary>
        gisFieldTypeFloat = 2,
        /// <summary>
        ///   Logical value.
        /// </summary>
        gisFieldTypeBoolean = 3,
        /// <summary>
        ///   Date.
        /// </summary>
        gisFieldTypeDate = 4,
    }
    /// <summary>
    ///   Delegate for reading raster CADRG frames.
    /// </summary>
    /// <param name="_sender">the object triggering the delegate</param>
    /// <param name="_frame">frame</param>
    /// <param name="_eof">end of file indicator</param>
    public delegate void TGIS_FileCADRG_ReadFrameEvent(object _sender, ref TGIS_FileCADRG_SimpleFrame _frame, ref bool _eof);
    /// <summary>
    ///   The file type enumerator.
    /// </summary>
    public enum TGIS_FileType : byte
    {
        /// <summary>
        ///   All file types compatible with the current context (usually result of logical alternative concatenation).
        /// </summary>
        gisFileTypeAll = 1 << 0,
        /// <summary>
        ///   Common file types of gis_project class (alternative of: p4, ttkpack).
        /// </summary>
        gisFileTypeProject = 1 << 1,
        /// <summary>
        ///   Common file types of gis_vectorlayer (alternative of: shp, shx, cpg, prj, dbf).
        /// </summary>
        gisFileTypeVector = 1 << 2,
        /// <summary>
        ///   Common file formats of gis_pixellayer (alternative of: adf, ddf, asc, tga, img, jp2, img, jpg, jpeg, bmp, ecw, pix, pdf, bil, bif, bsq, bip, bmp, pal, rle/tif/itf/adt, img/tf2, ggd/ham/han, img, CIB, NITF, raw, rs2, si4, sid, sun, xism, rsw, sdat/sgrd, hdr, aux, gdr, grb, grd, gig, ndf, dem, bt, img/bt7, rst, rs2).
        /// </summary>
        gisFileTypePixel = 1 << 3,
        /// <summary>
        ///   Common file formats of gis_gridlayer (alternative of: bt, hdr, dem, ggd/ham/han, img, gr2, gri, bin, dhm, ts, i62, mapprofile, 000, hdr, len, ndf, grd, tif/itf).
        /// </summary>
        gisFileTypeGrid = 1 << 4,
    }
    /// <summary>
    ///   File type enumerator.
    ///   <para>
    ///     For details, see <see cref="LorlaRel.NDK.TGIS_FileType">TGIS_FileType</see>.
    ///   </para>
    /// </summary>
    [Flags][Serializable][TSetElementType(typeof(TGIS_FileType))]
    public enum TGIS_FileTypes : uint
    {
        /// <summary>
        ///   All file types compatible with the current context (usually
        ///   result of logical alternative concatenation).
        /// </summary>
        gisFileTypeAll = 1 << (int)TGIS_FileType.gisFileTypeAll,
        /// <summary>
        ///   Common file types of gis_project class (alternative
        ///   of: p4, ttkpack).
        /// </summary>
        gisFileTypeProject = 1 << (int)TGIS_FileType.gisFileTypeProject,
        /// <summary>
        ///   Common file types of gis_vectorlayer (alternative
        ///   of: shp, shx, cpg, prj, dbf).
        /// </summary>
        gisFileTypeVector = 1 << (int)TGIS_FileType.gisFileTypeVector,
        /// <summary>
        ///   <para>
        ///     Common file formats of gis_pixellayer  (alternative
        ///   </para>
        ///   <para>
        ///     of: adf, ddf, asc, tga, img, jp2, img, jpg, jpeg, bmp, ecw, pix, pdf, bil, bif, bsq,
        ///   </para>
        ///   <para>
        ///     bip, bmp, pal, rle/tif/itf/adt, img/tf2, ggd/ham/han, img, CIB, NITF, raw, rs2, si4, sid,
        ///   </para>
        ///   <para>
        ///     sun, xism, rsw, sdat/sgrd, hdr, aux, gdr, grb, grd, gig, ndf, dem, bt, img/bt7, rst, rs2).
        ///   </para>
        /// </summary>
        gisFileTypePixel = 1 << (int)TGIS_FileType.gisFileTypePixel,
        /// <summary>
        ///   <para>
        ///     Common file formats of gis_gridlayer (alternative of: bt, hdr, dem, ggd/ham/han, img, gr2,
        ///   </para>
        ///   <para>
        ///     gri, bin, dhm, ts, i62, mapprofile, 000, hdr, len, ndf, grd, tif/itf).
        ///   </para>
        /// </summary>
        gisFileTypeGrid = 1 << (int)TGIS_FileType.gisFileTypeGrid,
    }
    /// <summary>
    ///   Standard layer iterator.
    /// </summary>
    /// <param name="_layer">current layer</param>
    /// <param name="_abort">if true, stop the iteration</param>
    public delegate void TGIS_ForEachLayer(TGIS_LayerAbstract _layer, ref bool _abort);
    /// <summary>
    ///   Standard shape iterator.
    /// </summary>
    /// <param name="_shp">current shape</param>
    /// <param name="_abort">if true, stop the iteration</param>
    public delegate void TGIS_ForEachShape(TGIS_Shape _shp, ref bool _abort);
    /// <summary>
    ///   GDI type enumerator.
    /// </summary>
    public enum TGIS_GdiType : byte
    {
        /// <summary>
        ///   GDI32.
        /// </summary>
        gisGDI32 = 0,
        /// <summary>
        ///   GDI+.
        /// </summary>
        gisGDIPLUS = 1,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipColorAdjustType : uint
    {
        /// <summary>
        ///   Default type.
        /// </summary>
        gisGdipColorAdjustTypeDefault = 0,
        /// <summary>
        ///   Bitmap type.
        /// </summary>
        gisGdipColorAdjustTypeBitmap = 1,
        /// <summary>
        ///   Brush type.
        /// </summary>
        gisGdipColorAdjustTypeBrush = 2,
        /// <summary>
        ///   Pen type.
        /// </summary>
        gisGdipColorAdjustTypePen = 3,
        /// <summary>
        ///   Text type.
        /// </summary>
        gisGdipColorAdjustTypeText = 4,
        /// <summary>
        ///   Count items.
        /// </summary>
        gisGdipColorAdjustTypeCount = 5,
        /// <summary>
        ///   Any.
        /// </summary>
        gisGdipColorAdjustTypeAny = 6,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipColorMatrixFlags : uint
    {
        /// <summary>
        ///   Default type.
        /// </summary>
        gisGdipColorMatrixFlagsDefault = 0,
        /// <summary>
        ///   Skip gray.
        /// </summary>
        gisGdipColorMatrixFlagsSkipGrays = 1,
        /// <summary>
        ///   Alternative gray.
        /// </summary>
        gisGdipColorMatrixFlagsAltGray = 2,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipCombineMode : uint
    {
        /// <summary>
        ///   Replace.
        /// </summary>
        gisGdipCombineModeReplace = 0,
        /// <summary>
        ///   Intersect.
        /// </summary>
        gisGdipCombineModeIntersect = 1,
        /// <summary>
        ///   Union.
        /// </summary>
        gisGdipCombineModeUnion = 2,
        /// <summary>
        ///   Xor.
        /// </summary>
        gisGdipCombineModeXor = 3,
        /// <summary>
        ///   Exclude.
        /// </summary>
        gisGdipCombineModeExclude = 4,
        /// <summary>
        ///   Complement.
        /// </summary>
        gisGdipCombineModeComplement = 5,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipDashStyle : uint
    {
        /// <summary>
        ///   Solid type.
        /// </summary>
        gisGdipDashStyleSolid = 0,
        /// <summary>
        ///   Dash type.
        /// </summary>
        gisGdipDashStyleDash = 1,
        /// <summary>
        ///   Dot type.
        /// </summary>
        gisGdipDashStyleDot = 2,
        /// <summary>
        ///   Dash-dot type.
        /// </summary>
        gisGdipDashStyleDashDot = 3,
        /// <summary>
        ///   Dash-double-dot type.
        /// </summary>
        gisGdipDashStyleDashDotDot = 4,
        /// <summary>
        ///   Custom style.
        /// </summary>
        gisGdipDashStyleCustom = 5,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipEmfType : uint
    {
        /// <summary>
        ///   Emf only.
        /// </summary>
        gisGdipEmfTypeEmfOnly = 3,
        /// <summary>
        ///   EmfPlus only.
        /// </summary>
        gisGdipEmfTypeEmfPlusOnly = 4,
        /// <summary>
        ///   EmfPlus dual.
        /// </summary>
        gisGdipEmfTypeEmfPlusDual = 5,
    }
    /// <summary>
    ///   GDI+ type enumerator.
    /// </summary>
    public enum TGIS_GdipFillMode : uint
    {
        /// <summary>
        ///   Alternate.
        /// </summary>
        gisGdipFillModeAlternate = 0,
        /// <summary>
        ///   Winding.
        /// </summary>
        gisGdipFillModeWinding = 1,
    }
}
