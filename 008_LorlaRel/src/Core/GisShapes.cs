// The library's shape classes (the bases are missing from the present files; TGIS_Shape's
// other parts are in LorlaRel/TGIS_Shape.cs and LorlaRel/NDK/TGIS_Shape.cs): a shape holds
// parts of points and knows its type, dimension, layer and extent.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Base of the shapes.
    /// </summary>
    public abstract class TGIS_ShapeAbstract : TGIS_BaseObjectDisposable
    {
    }

    public abstract partial class TGIS_Shape : TGIS_ShapeAbstract
    {
        private readonly List<List<TGIS_Point3D>> FParts = new List<List<TGIS_Point3D>>();
        private TGIS_ShapeType FShapeType;
        private TGIS_DimensionType FDimension;
        private int FUid = -1;
        private TGIS_LayerVector FLayer;

        protected TGIS_Shape(TGIS_ShapeType _type, TGIS_DimensionType _dim)
        {
            FShapeType = _type;
            FDimension = _dim;
        }

        public TGIS_ShapeType ShapeType
        {
            get { return FShapeType; }
        }

        public TGIS_DimensionType Dimension
        {
            get { return FDimension; }
        }

        public int Uid
        {
            get { return FUid; }
            internal set { FUid = value; }
        }

        public TGIS_LayerVector Layer
        {
            get { return FLayer; }
            internal set { FLayer = value; }
        }

        /// <summary>
        ///   Starts a new part; the points added next go to it.
        /// </summary>
        public void AddPart()
        {
            FParts.Add(new List<TGIS_Point3D>());
        }

        public void AddPoint(TGIS_Point _ptg)
        {
            AddPoint3D(GisDefs.GisPoint3DFrom2D(_ptg));
        }

        public void AddPoint3D(TGIS_Point3D _ptg)
        {
            if (FParts.Count == 0)
                AddPart();
            FParts[FParts.Count - 1].Add(_ptg);
        }

        public int GetNumParts()
        {
            return FParts.Count;
        }

        public int GetPartSize(int _part)
        {
            return FParts[_part].Count;
        }

        public int GetNumPoints()
        {
            int result = 0;
            foreach (List<TGIS_Point3D> part in FParts)
                result += part.Count;
            return result;
        }

        public TGIS_Point GetPoint(int _part, int _point)
        {
            TGIS_Point3D p = FParts[_part][_point];
            return GisDefs.GisPoint(p.X, p.Y);
        }

        public TGIS_Point3D GetPoint3D(int _part, int _point)
        {
            return FParts[_part][_point];
        }

        /// <summary>
        ///   Removes all parts and points.
        /// </summary>
        public void Reset()
        {
            FParts.Clear();
        }

        /// <summary>
        ///   Smallest extent that holds every point; GisNoWorld for a shape with no points.
        /// </summary>
        public TGIS_Extent Extent
        {
            get
            {
                TGIS_Extent result = GisDefs.GisNoWorld();
                foreach (List<TGIS_Point3D> part in FParts)
                    foreach (TGIS_Point3D p in part)
                        result = GisDefs.GisMaxExtent(result, GisDefs.GisExtent(p.X, p.Y, p.X, p.Y));
                return result;
            }
        }
    }

    public partial class TGIS_ShapePoint : TGIS_Shape
    {
        public TGIS_ShapePoint(TGIS_DimensionType _dim)
            : base(TGIS_ShapeType.gisShapeTypePoint, _dim)
        {
        }
    }

    public partial class TGIS_ShapeMultiPoint : TGIS_Shape
    {
        public TGIS_ShapeMultiPoint(TGIS_DimensionType _dim)
            : base(TGIS_ShapeType.gisShapeTypeMultiPoint, _dim)
        {
        }
    }

    public partial class TGIS_ShapeArc : TGIS_Shape
    {
        public TGIS_ShapeArc(TGIS_DimensionType _dim)
            : base(TGIS_ShapeType.gisShapeTypeArc, _dim)
        {
        }

        /// <summary>
        ///   Length of all parts.
        /// </summary>
        public double Length()
        {
            double result = 0;
            for (int part = 0; part < GetNumParts(); part++)
                for (int i = 1; i < GetPartSize(part); i++)
                    result += GisDefs.GisPoint2Point(GetPoint(part, i - 1), GetPoint(part, i));
            return result;
        }
    }

    public partial class TGIS_ShapePolygon : TGIS_Shape
    {
        public TGIS_ShapePolygon(TGIS_DimensionType _dim)
            : base(TGIS_ShapeType.gisShapeTypePolygon, _dim)
        {
        }

        /// <summary>
        ///   Area of the polygon: the rings' signed areas added up, so that a ring running the
        ///   other way (a hole) takes its area off.
        /// </summary>
        public double Area()
        {
            double result = 0;
            for (int part = 0; part < GetNumParts(); part++)
            {
                int n = GetPartSize(part);
                for (int i = 0; i < n; i++)
                {
                    TGIS_Point a = GetPoint(part, i);
                    TGIS_Point b = GetPoint(part, (i + 1) % n);
                    result += a.X * b.Y - b.X * a.Y;
                }
            }
            return Math.Abs(result) / 2;
        }
    }
}
