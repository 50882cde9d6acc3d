// The library's own core types that the present files use and that are missing from them:
// points, extents, the enumerations, the byte buffer and the library exception.
namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Two-dimensional point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct TGIS_Point
    {
        public double X;
        public double Y;
    }

    /// <summary>
    ///   Three-dimensional point with a measure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct TGIS_Point3D
    {
        public double X;
        public double Y;
        public double Z;
        public double M;
    }

    /// <summary>
    ///   Extent rectangle coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct TGIS_Extent
    {
        public double XMin;
        public double YMin;
        public double XMax;
        public double YMax;
    }

    /// <summary>
    ///   Shape type enumerator (element of TGIS_ShapeSet).
    /// </summary>
    public enum TGIS_ShapeType : byte
    {
        gisShapeTypeUnknown = 0,
        gisShapeTypeDeleted = 1,
        gisShapeTypePoint = 2,
        gisShapeTypeMultiPoint = 3,
        gisShapeTypeArc = 4,
        gisShapeTypePolygon = 5,
        gisShapeTypeComplex = 6,
        gisShapeTypeNull = 7,
    }

    /// <summary>
    ///   Save layer option (element of TGIS_LayerSaveOptionsSet).
    /// </summary>
    public enum TGIS_LayerSaveOptions : byte
    {
        gisParamsAsAttributes = 0,
        gisParamsWithShape = 1,
        gisTextLabelsForce = 2,
        gisTextLablesSmart = 3,
        gisTextLablesAsPoints = 4,
    }

    /// <summary>
    ///   Label position enumerator.
    /// </summary>
    public enum TGIS_LabelPositions : byte
    {
        gisLabelPositionUpLeft = 0,
        gisLabelPositionUpCenter = 1,
        gisLabelPositionUpRight = 2,
        gisLabelPositionMiddleLeft = 3,
        gisLabelPositionMiddleCenter = 4,
        gisLabelPositionMiddleRight = 5,
        gisLabelPositionDownLeft = 6,
        gisLabelPositionDownCenter = 7,
        gisLabelPositionDownRight = 8,
        gisLabelPositionFlow = 9,
    }

    /// <summary>
    ///   Label alignment enumerator.
    /// </summary>
    public enum TGIS_LabelAlignment : byte
    {
        gisLabelAlignmentSingle = 0,
        gisLabelAlignmentLeftJustify = 1,
        gisLabelAlignmentCenter = 2,
        gisLabelAlignmentRightJustify = 3,
        gisLabelAlignmentFollow = 4,
    }

    /// <summary>
    ///   Pen style enumerator.
    /// </summary>
    public enum TGIS_PenStyle : byte
    {
        gisPsSolid = 0,
        gisPsDash = 1,
        gisPsDot = 2,
        gisPsDashDot = 3,
        gisPsDashDotDot = 4,
        gisPsClear = 5,
    }

    /// <summary>
    ///   Sub data type of a field kept in a database.
    /// </summary>
    public enum TGIS_SubDataType : byte
    {
        gisSubDataTypeUnknown = 0,
        gisSubDataTypeSqlGeometry = 1,
        gisSubDataTypeSqlGeography = 2,
    }

    /// <summary>
    ///   Topology combine operation.
    /// </summary>
    public enum TGIS_TopologyCombineType : byte
    {
        gisTopologyCombineTypeUnion = 0,
        gisTopologyCombineTypeIntersection = 1,
        gisTopologyCombineTypeDifference = 2,
        gisTopologyCombineTypeSymmetricalDifference = 3,
    }

    /// <summary>
    ///   Layer dormant mode.
    /// </summary>
    public enum TGIS_LayerDormantMode : byte
    {
        gisLayerDormantOff = 0,
        gisLayerDormantStandard = 1,
        gisLayerDormantAgressive = 2,
    }

    /// <summary>
    ///   Polynomial order of a ground control point transformation.
    /// </summary>
    public enum TGIS_PolynomialOrder : byte
    {
        gisPolynomialOrderFirst = 1,
        gisPolynomialOrderSecond = 2,
        gisPolynomialOrderThird = 3,
    }

    /// <summary>
    ///   Byte buffer read from an offset.
    /// </summary>
    public class TGIS_Bytes
    {
        private byte[] FMemory;
        private int FOffset;

        public TGIS_Bytes(byte[] _memory, int _offset)
        {
            FMemory = _memory;
            FOffset = _offset;
        }

        public byte[] Memory
        {
            get { return FMemory; }
        }

        public int MemOffset
        {
            get { return FOffset; }
        }

        public int Size
        {
            get { return FMemory == null ? 0 : FMemory.Length - FOffset; }
        }
    }

    /// <summary>
    ///   Exception raised by the library: a message, the path or object it concerns and a code.
    /// </summary>
    public class EGIS_Exception : Exception
    {
        private string FPath;
        private int FCode;

        public EGIS_Exception(string _message, string _path, int _code)
            : base(Compose(_message, _path, _code))
        {
            FPath = _path;
            FCode = _code;
        }

        public string Path
        {
            get { return FPath; }
        }

        public int ErrorCode
        {
            get { return FCode; }
        }

        private static string Compose(string _message, string _path, int _code)
        {
            string result = _message;
            if (!string.IsNullOrEmpty(_path))
                result = result + "\r\n" + _path;
            if (_code != 0)
                result = result + " (" + _code.ToString() + ")";
            return result;
        }
    }
}

namespace LorlaRel.NDK
{
    /// <summary>
    ///   Kind of value a variant holds.
    /// </summary>
    public enum TGIS_VariantType : byte
    {
        gisVarUnknown = 0,
        gisVarNothing = 1,
        gisVarBoolean = 2,
        gisVarInt = 3,
        gisVarUInt = 4,
        gisVarFloat = 5,
        gisVarDateTime = 6,
        gisVarString = 7,
        gisVarAnsiString = 8,
        gisVarWideString = 9,
        gisVarStringUnicode = 10,
        gisVarUnsupported = 11,
        gisVarInt64 = 12,
        gisVarUInt64 = 13,
    }
}
