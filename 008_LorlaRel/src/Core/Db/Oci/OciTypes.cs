// Types of the Oracle (OCI) access units that the Oracle files use (missing from the present
// files): the data type codes, the SDO_GEOMETRY object layout, the number holder and the
// indicator's extra part.
namespace OciTypes
{
    /// <summary>
    ///   Data types of the Oracle access: the kinds the library tells apart (from 1000), the OCI
    ///   external type codes (SQLT_*, Oracle's numbers) and the field kinds of the array bindings
    ///   (from 2000).
    /// </summary>
    public enum OciDataType
    {
        SQLT_CHR = 1,
        SQLT_NUM = 2,
        SQLT_INTEGER = 3,
        SQLT_VNU = 6,
        SQLT_PDN = 7,
        SQLT_VCS = 9,
        SQLT_DAT = 12,
        SQLT_LBI = 24,
        SQLT_RDD = 104,
        SQLT_VST = 155,
        SQLT_TIMESTAMP = 187,

        Unknown = 1000,
        String, WideString, NString, Char, FixedChar, NFixedChar, VarChar, CharZ, NCharZ,
        Byte, SmallInt, Integer, LargeInt, Float, BinaryFloat, BinaryDouble, Decimal, Numeric, Number,
        Date, DateTime, Timestamp, TimestampTz, TimestampLtz, IntervalYearToMonth, IntervalDayToSecond,
        Long, LongVarChar, Raw, VarRaw, VarBinary, LongRaw,
        Blob, Clob, NClob, BFile, CFile,
        RowId, UniversalRowId, Cursor, Boolean, Label,
        Object, Varray, NestedTable, Opaque, Ref,
        SpatialGeometry, SpatialRaster,

        gisFieldTypeUnknown = 2000,
        gisFieldTypeString, gisFieldTypeWideString, gisFieldTypeSmallInt, gisFieldTypeNumber,
        gisFieldTypeLargeInt, gisFieldTypeFloat, gisFieldTypeBoolean, gisFieldTypeDate,
        gisFieldTypeShape, gisFieldTypeOCIBLOB, gisFieldTypeOCIRAW,
    }
}

namespace ElemStructs
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   An Oracle NUMBER in its 22 byte form.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct ElemInfoStruct
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] Bytes;

        public void Initialize()
        {
            Bytes = new byte[22];
        }
    }
}

namespace OciStructs
{
    using System;
    using System.Runtime.InteropServices;
    using ElemStructs;

    /// <summary>
    ///   Point of an SDO_GEOMETRY (SDO_POINT_TYPE).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct SdoPoint
    {
        public ElemInfoStruct X;
        public ElemInfoStruct Y;
        public ElemInfoStruct Z;
    }

    /// <summary>
    ///   Layout of an SDO_GEOMETRY object as OCI pins it: type, SRID, point and the element
    ///   info and ordinate collections.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct BindPointers
    {
        public ElemInfoStruct GType;
        public ElemInfoStruct Srid;
        public SdoPoint Point;
        public IntPtr ElemInfo;
        public IntPtr Ordinates;

        public void Initialize()
        {
            GType.Initialize();
            Srid.Initialize();
            Point.X.Initialize();
            Point.Y.Initialize();
            Point.Z.Initialize();
        }

        /// <summary>
        ///   Number buffers a structure read back from native memory lacks.
        /// </summary>
        public void EnsureArrays()
        {
            if (GType.Bytes == null) GType.Initialize();
            if (Srid.Bytes == null) Srid.Initialize();
            if (Point.X.Bytes == null) Point.X.Initialize();
            if (Point.Y.Bytes == null) Point.Y.Initialize();
            if (Point.Z.Bytes == null) Point.Z.Initialize();
        }
    }
}

namespace InteropTypes
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Indicators of the SDO_POINT_TYPE part of an SDO_GEOMETRY indicator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct ExtraInfo
    {
        public short Atomic;
        public short X;
        public short Y;
        public short Z;
    }
}

namespace LorlaRel.NDK.Prototypes
{
}
