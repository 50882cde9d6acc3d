// Members of the shapes and layers that the SQL layers call (missing from the present files):
// a shape's geometry as well-known binary (WKB), the rebuild of a cursor's shape from it, and the
// layer's build and recognize calls.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using LorlaRel.NDK.Units;

    public abstract partial class TGIS_Shape
    {
        private const int WKB_POINT = 1;
        private const int WKB_LINESTRING = 2;
        private const int WKB_POLYGON = 3;
        private const int WKB_MULTIPOINT = 4;
        private const int WKB_MULTILINESTRING = 5;
        private const int WKB_MULTIPOLYGON = 6;
        private const int WKB_Z = 1000;

        /// <summary>
        ///   True for a shape its layer holds in memory (one that may be changed); false for a
        ///   shape read from a cursor.
        /// </summary>
        public bool IsEditable
        {
            get { return Layer != null && Layer.GetShape(Uid) == this; }
        }

        /// <summary>
        ///   The geometry as WKB (little endian; Z kept for 3D shapes) in a byte array variant.
        /// </summary>
        public void ExportToVAR(ref object _var)
        {
            _var = ExportToWKB();
        }

        public byte[] ExportToWKB()
        {
            bool z = Dimension == TGIS_DimensionType.gisDimensionTypeZ ||
                     Dimension == TGIS_DimensionType.gisDimensionTypeZM;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            switch (ShapeType)
            {
                case TGIS_ShapeType.gisShapeTypePoint:
                    writeWkbHeader(w, WKB_POINT, z);
                    writeWkbPoint(w, GetNumParts() > 0 && GetPartSize(0) > 0
                                      ? GetPoint3D(0, 0) : new TGIS_Point3D(), z);
                    break;
                case TGIS_ShapeType.gisShapeTypeMultiPoint:
                    writeWkbHeader(w, WKB_MULTIPOINT, z);
                    w.Write(GetNumPoints());
                    for (int part = 0; part < GetNumParts(); part++)
                        for (int i = 0; i < GetPartSize(part); i++)
                        {
                            writeWkbHeader(w, WKB_POINT, z);
                            writeWkbPoint(w, GetPoint3D(part, i), z);
                        }
                    break;
                case TGIS_ShapeType.gisShapeTypeArc:
                    writeWkbHeader(w, WKB_MULTILINESTRING, z);
                    w.Write(GetNumParts());
                    for (int part = 0; part < GetNumParts(); part++)
                    {
                        writeWkbHeader(w, WKB_LINESTRING, z);
                        writeWkbPart(w, part, z, false);
                    }
                    break;
                case TGIS_ShapeType.gisShapeTypePolygon:
                    writeWkbHeader(w, WKB_POLYGON, z);
                    w.Write(GetNumParts());
                    for (int part = 0; part < GetNumParts(); part++)
                        writeWkbPart(w, part, z, true);
                    break;
                default:
                    return null;
            }
            w.Flush();
            return ms.ToArray();
        }

        private static void writeWkbHeader(BinaryWriter _w, int _type, bool _z)
        {
            _w.Write((byte)1);
            _w.Write(_type + (_z ? WKB_Z : 0));
        }

        private static void writeWkbPoint(BinaryWriter _w, TGIS_Point3D _ptg, bool _z)
        {
            _w.Write(_ptg.X);
            _w.Write(_ptg.Y);
            if (_z)
                _w.Write(_ptg.Z);
        }

        /// <summary>
        ///   Points of a part; a ring gets its first point again at the end when it is not closed.
        /// </summary>
        private void writeWkbPart(BinaryWriter _w, int _part, bool _z, bool _ring)
        {
            int n = GetPartSize(_part);
            bool close = _ring && n > 0 && !GisDefs.GisIsSamePoint3D(GetPoint3D(_part, 0), GetPoint3D(_part, n - 1));
            _w.Write(close ? n + 1 : n);
            for (int i = 0; i < n; i++)
                writeWkbPoint(_w, GetPoint3D(_part, i), _z);
            if (close)
                writeWkbPoint(_w, GetPoint3D(_part, 0), _z);
        }

        /// <summary>
        ///   Makes this (cursor) shape anew from the WKB geometry in _ptr, as the shape of uid _uid
        ///   of _layer.
        /// </summary>
        public void Recreate(TGIS_Shape _shp, TGIS_Bytes _ptr, bool _owned, int _uid,
                             TGIS_LayerVector _layer, TGIS_DimensionType _dim)
        {
            Reset();
            FDimension = _dim;
            Uid = _uid;
            Layer = _layer;
            if (_ptr == null || _ptr.Size <= 0)
                return;
            BinaryReader r = new BinaryReader(new MemoryStream(_ptr.Memory, _ptr.MemOffset, _ptr.Size));
            readWkbGeometry(r);
        }

        private void readWkbGeometry(BinaryReader _r)
        {
            bool z;
            int type = readWkbHeader(_r, out z);
            switch (type)
            {
                case WKB_POINT:
                    AddPart();
                    AddPoint3D(readWkbPoint(_r, z));
                    break;
                case WKB_LINESTRING:
                    AddPart();
                    readWkbPoints(_r, z);
                    break;
                case WKB_POLYGON:
                    int rings = _r.ReadInt32();
                    for (int i = 0; i < rings; i++)
                    {
                        AddPart();
                        readWkbPoints(_r, z);
                        List<TGIS_Point3D> ring = FParts[FParts.Count - 1];
                        if (ring.Count > 1 && GisDefs.GisIsSamePoint3D(ring[0], ring[ring.Count - 1]))
                            ring.RemoveAt(ring.Count - 1);
                    }
                    break;
                case WKB_MULTIPOINT:
                case WKB_MULTILINESTRING:
                case WKB_MULTIPOLYGON:
                    int count = _r.ReadInt32();
                    if (type == WKB_MULTIPOINT && count > 0)
                        AddPart();
                    for (int i = 0; i < count; i++)
                    {
                        if (type == WKB_MULTIPOINT)
                        {
                            readWkbHeader(_r, out z);
                            AddPoint3D(readWkbPoint(_r, z));
                        }
                        else
                            readWkbGeometry(_r);
                    }
                    break;
                default:
                    throw new EGIS_Exception("WKB", type.ToString(), 0);
            }
        }

        private static int readWkbHeader(BinaryReader _r, out bool _z)
        {
            if (_r.ReadByte() != 1)
                throw new EGIS_Exception("WKB", "big endian", 0);
            int type = _r.ReadInt32();
            _z = type > WKB_Z;
            return type % WKB_Z;
        }

        private static TGIS_Point3D readWkbPoint(BinaryReader _r, bool _z)
        {
            double x = _r.ReadDouble();
            double y = _r.ReadDouble();
            return GisDefs.GisPoint3D(x, y, _z ? _r.ReadDouble() : 0);
        }

        private void readWkbPoints(BinaryReader _r, bool _z)
        {
            int n = _r.ReadInt32();
            for (int i = 0; i < n; i++)
                AddPoint3D(readWkbPoint(_r, _z));
        }
    }

    public abstract partial class TGIS_LayerAbstract
    {
        /// <summary>
        ///   Whether the path is one this layer kind opens; _newPath may redirect it. The base
        ///   knows no layer kind.
        /// </summary>
        public virtual bool PreRecognize(string _path, ref string _newPath)
        {
            return false;
        }
    }

    public partial class TGIS_LayerVector
    {
        /// <summary>
        ///   Makes a new empty layer at _path; descendants create their storage.
        /// </summary>
        public virtual void Build(string _path, TGIS_Extent _extent, TGIS_ShapeType _type,
                                  TGIS_DimensionType _dim)
        {
            Path = _path;
        }
    }
}
