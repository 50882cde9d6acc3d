// The library's layer bases and the registry of layer kinds (missing from the present files).
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Base of the layers.
    /// </summary>
    public abstract partial class TGIS_LayerAbstract : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Class reference of the layers, as kept by GisRegistredLayers.
        /// </summary>
        public partial class LayerClassRef : TGIS_BaseObjectDisposable.BaseClassInfo
        {
        }

        public string Name { get; set; }

        public string Path { get; set; }

        public string Caption { get; set; }

        public abstract TGIS_Extent Extent { get; }
    }

    /// <summary>
    ///   Layer of shapes: each shape gets the next uid, counted from 1.
    /// </summary>
    public partial class TGIS_LayerVector : TGIS_LayerAbstract
    {
        private readonly List<TGIS_Shape> FItems = new List<TGIS_Shape>();
        private int FLastUid;
        private int FLockLevel;

        public int Items
        {
            get { return FItems.Count; }
        }

        public bool IsLocked
        {
            get { return FLockLevel > 0; }
        }

        public void Lock()
        {
            FLockLevel++;
        }

        public void Unlock()
        {
            if (FLockLevel > 0)
                FLockLevel--;
        }

        /// <summary>
        ///   New empty shape of the given type, added to the layer.
        /// </summary>
        public TGIS_Shape CreateShape(TGIS_ShapeType _type, TGIS_DimensionType _dim)
        {
            TGIS_Shape shp;
            switch (_type)
            {
                case TGIS_ShapeType.gisShapeTypePoint:
                    shp = new TGIS_ShapePoint(_dim);
                    break;
                case TGIS_ShapeType.gisShapeTypeMultiPoint:
                    shp = new TGIS_ShapeMultiPoint(_dim);
                    break;
                case TGIS_ShapeType.gisShapeTypeArc:
                    shp = new TGIS_ShapeArc(_dim);
                    break;
                case TGIS_ShapeType.gisShapeTypePolygon:
                    shp = new TGIS_ShapePolygon(_dim);
                    break;
                default:
                    return null;
            }
            AddShape(shp);
            return shp;
        }

        public void AddShape(TGIS_Shape _shp)
        {
            FLastUid++;
            _shp.Uid = FLastUid;
            _shp.Layer = this;
            FItems.Add(_shp);
        }

        /// <summary>
        ///   Shape of the given uid, or null.
        /// </summary>
        public TGIS_Shape GetShape(int _uid)
        {
            foreach (TGIS_Shape shp in FItems)
                if (shp.Uid == _uid)
                    return shp;
            return null;
        }

        public void Delete(int _uid)
        {
            TGIS_Shape shp = GetShape(_uid);
            if (shp == null)
                return;
            FItems.Remove(shp);
            shp.Layer = null;
        }

        /// <summary>
        ///   Extent of all shapes; GisNoWorld for an empty layer.
        /// </summary>
        public override TGIS_Extent Extent
        {
            get
            {
                TGIS_Extent result = GisDefs.GisNoWorld();
                foreach (TGIS_Shape shp in FItems)
                    result = GisDefs.GisMaxExtent(result, shp.Extent);
                return result;
            }
        }

        protected internal override void doDestroy()
        {
            foreach (TGIS_Shape shp in FItems)
                shp.Dispose();
            FItems.Clear();
            base.doDestroy();
        }
    }
}
