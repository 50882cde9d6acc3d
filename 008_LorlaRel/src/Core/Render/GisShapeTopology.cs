// The shape members the topology files call that are missing from the present files: the
// constructors that make a shape for a layer, CreateCopy, the lock level and the fixed flag.
namespace LorlaRel.NDK
{
    using System.Collections.Generic;

    public abstract partial class TGIS_Shape
    {
        /// <summary>
        ///   Set on a shape whose geometry was already made valid.
        /// </summary>
        public bool IsFixed { get; set; }

        /// <summary>
        ///   Lock the shape is under: Lock keeps no kind, so a locked shape reports gisLockExtent.
        /// </summary>
        public TGIS_Lock LockLevel
        {
            get { return IsLocked ? TGIS_Lock.gisLockExtent : TGIS_Lock.gisLockNone; }
        }

        /// <summary>
        ///   A new shape of the same kind, on the same layer, with the same parts and points.
        /// </summary>
        public TGIS_Shape CreateCopy()
        {
            TGIS_Shape result;
            switch (ShapeType)
            {
                case TGIS_ShapeType.gisShapeTypePoint:
                    result = new TGIS_ShapePoint(null, null, false, Uid, Layer, Dimension);
                    break;
                case TGIS_ShapeType.gisShapeTypeMultiPoint:
                    result = new TGIS_ShapeMultiPoint(null, null, false, Uid, Layer, Dimension);
                    break;
                case TGIS_ShapeType.gisShapeTypeArc:
                    result = new TGIS_ShapeArc(null, null, false, Uid, Layer, Dimension);
                    break;
                default:
                    result = new TGIS_ShapePolygon(null, null, false, Uid, Layer, Dimension);
                    break;
            }
            for (int part = 0; part < GetNumParts(); part++)
            {
                result.AddPart();
                for (int i = 0; i < GetPartSize(part); i++)
                    result.AddPoint3D(GetPoint3D(part, i));
            }
            return result;
        }

        // a shape made for _layer (not added to it) with the uid _uid
        internal void Attach(int _uid, TGIS_LayerVector _layer)
        {
            Uid = _uid;
            Layer = _layer;
        }
    }

    public partial class TGIS_ShapePoint
    {
        public TGIS_ShapePoint()
            : this(TGIS_DimensionType.gisDimensionType2D)
        {
        }

        public TGIS_ShapePoint(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer)
            : this(_source, _ptr, _mapped, _uid, _layer, TGIS_DimensionType.gisDimensionType2D)
        {
        }

        public TGIS_ShapePoint(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer, TGIS_DimensionType _dim)
            : this(_dim)
        {
            Attach(_uid, _layer);
        }
    }

    public partial class TGIS_ShapeMultiPoint
    {
        public TGIS_ShapeMultiPoint(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer)
            : this(_source, _ptr, _mapped, _uid, _layer, TGIS_DimensionType.gisDimensionType2D)
        {
        }

        public TGIS_ShapeMultiPoint(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer, TGIS_DimensionType _dim)
            : this(_dim)
        {
            Attach(_uid, _layer);
        }
    }

    public partial class TGIS_ShapeArc
    {
        public TGIS_ShapeArc(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer, TGIS_DimensionType _dim)
            : this(_dim)
        {
            Attach(_uid, _layer);
        }
    }

    public partial class TGIS_ShapePolygon
    {
        public TGIS_ShapePolygon(TGIS_Shape _source, TGIS_Bytes _ptr, bool _mapped, int _uid, TGIS_LayerVector _layer, TGIS_DimensionType _dim)
            : this(_dim)
        {
            Attach(_uid, _layer);
        }
    }

    /// <summary>
    ///   A list of points.
    /// </summary>
    public class TGIS_PointList : List<TGIS_Point>
    {
    }
}
