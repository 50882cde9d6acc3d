// Members of the shapes and vector layers that the file formats call (missing from the present
// files): attribute fields, drawing parameters, locks and sub-layers.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   What a lock on a shape holds still while it is edited.
    /// </summary>
    public enum TGIS_Lock : byte
    {
        gisLockNone = 0,
        gisLockExtent = 1,
        gisLockProjection = 2,
        gisLockGeometry = 3,
    }

    /// <summary>
    ///   An attribute field of a vector layer.
    /// </summary>
    public partial class TGIS_FieldInfo
    {
        public string Name;
        public TGIS_FieldType FieldType;
        public int Width;
        public int Decimal;
    }

    public abstract partial class TGIS_Shape
    {
        private readonly Dictionary<string, object> FFields =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private TGIS_ParamsSectionVector FParams;
        private int FLockLevel;

        /// <summary>
        ///   The shape's own drawing parameters, made on first use from the layer's.
        /// </summary>
        public TGIS_ParamsSectionVector Params
        {
            get
            {
                if (FParams == null)
                {
                    FParams = new TGIS_ParamsSectionVector();
                    if (Layer != null)
                        FParams.Assign(Layer.Params);
                }
                return FParams;
            }
        }

        public bool IsHidden { get; set; }

        public bool IsEmpty
        {
            get { return GetNumPoints() == 0; }
        }

        public bool IsLocked
        {
            get { return FLockLevel > 0; }
        }

        public void Lock(TGIS_Lock _lock)
        {
            FLockLevel++;
        }

        public void Unlock()
        {
            if (FLockLevel > 0)
                FLockLevel--;
        }

        /// <summary>
        ///   Sets the value of an attribute; a field the layer doesn't have yet is added to it.
        /// </summary>
        public void SetField(string _name, object _value)
        {
            FFields[_name] = _value;
            if (Layer != null && Layer.FindField(_name) < 0)
                Layer.AddFieldInternal(_name, _value is string || _value == null
                                                  ? TGIS_FieldType.gisFieldTypeString
                                                  : TGIS_FieldType.gisFieldTypeNumber, 1, 0);
        }

        /// <summary>
        ///   Value of an attribute; null when the shape has none.
        /// </summary>
        public object GetField(string _name)
        {
            object result;
            if (_name != null && FFields.TryGetValue(_name, out result))
                return result;
            return null;
        }

        public object GetFieldEx(string _name)
        {
            return GetField(_name);
        }
    }

    public partial class TGIS_LayerAbstract
    {
        private TGIS_ParamsList FParamsList;

        public TGIS_ParamsList ParamsList
        {
            get
            {
                if (FParamsList == null)
                    FParamsList = new TGIS_ParamsList(CreateParamsSection);
                return FParamsList;
            }
        }

        public TGIS_ParamsSection Params
        {
            get { return ParamsList[ParamsList.Selected]; }
        }

        public bool Active { get; set; } = true;

        protected virtual TGIS_ParamsSection CreateParamsSection()
        {
            return new TGIS_ParamsSection();
        }
    }

    public partial class TGIS_LayerVector
    {
        private readonly List<TGIS_FieldInfo> FFields = new List<TGIS_FieldInfo>();

        public new TGIS_ParamsSectionVector Params
        {
            get { return (TGIS_ParamsSectionVector)base.Params; }
        }

        protected override TGIS_ParamsSection CreateParamsSection()
        {
            return new TGIS_ParamsSectionVector();
        }

        public TGIS_ShapeSet SupportedShapes { get; set; }

        public bool IgnoreShapeParams { get; set; }

        /// <summary>
        ///   Sub-layers (TGIS_LayerVector items) of a layer that splits its content by a field.
        /// </summary>
        public TObjectList SubLayers { get; set; }

        public string SubLayersField { get; set; }

        public TGIS_LayerVector ParentLayer { get; set; }

        public List<TGIS_FieldInfo> Fields
        {
            get { return FFields; }
        }

        /// <summary>
        ///   Index of the field of the given name (case counts not), or -1.
        /// </summary>
        public int FindField(string _name)
        {
            return FFields.FindIndex(f => string.Equals(f.Name, _name, StringComparison.OrdinalIgnoreCase));
        }

        public void AddField(string _name, TGIS_FieldType _type, int _width, int _decimal)
        {
            if (FindField(_name) >= 0)
                throw new EGIS_Exception(_name, "", 0);
            AddFieldInternal(_name, _type, _width, _decimal);
        }

        public void AddFieldInternal(string _name, TGIS_FieldType _type, int _width, int _decimal)
        {
            TGIS_FieldInfo info = new TGIS_FieldInfo();
            info.Name = _name;
            info.FieldType = _type;
            info.Width = _width;
            info.Decimal = _decimal;
            FFields.Add(info);
        }

        /// <summary>
        ///   Every shape of the layer, in the order they were added.
        /// </summary>
        public IEnumerable<TGIS_Shape> Shapes()
        {
            return FItems.ToArray();
        }
    }

    /// <summary>
    ///   A vector layer that shows part of its parent's shapes.
    /// </summary>
    public partial class TGIS_SubLayerVector : TGIS_LayerVector
    {
    }
}
