// The registry of layer kinds (missing from the present files): each layer unit registers its
// layer class with a name, a file filter, a kind and the operations it supports.
namespace LorlaRel.NDK
{
    using System;

    public enum TGIS_RegisteredLayerType : byte
    {
        Vector = 0,
        Pixel = 1,
        Grid = 2,
        SQL = 3,
    }

    public enum TGIS_RegisteredFormatType : byte
    {
        Unknown = 0,
        Local = 1,
        Any = 2,
    }

    [Flags]
    public enum TGIS_RegisteredOperations : ushort
    {
        Read = 1,
        Write = 2,
        Create = 4,
        Append = 8,
        Merge = 16,
        Edit = 32,
        Import = 64,
        Render = 128,
        SubLayer = 256,
    }

    /// <summary>
    ///   A registered layer kind.
    /// </summary>
    public partial class TGIS_RegistredLayer
    {
        public string Name;
        public string ClassName;
        public TGIS_LayerAbstract.LayerClassRef LayerClass;
        public string Filter;
        public TGIS_RegisteredLayerType LayerType;
        public TGIS_RegisteredFormatType FormatType;
        public TGIS_RegisteredOperations Operations;
        public bool Visible;
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using System.Collections.Generic;
    using LorlaRel.NDK;


    public static partial class GisRegistredLayers
    {
        private static readonly List<TGIS_RegistredLayer> FItems = new List<TGIS_RegistredLayer>();

        /// <summary>
        ///   Registers a layer kind; a kind of the same name registered before is replaced.
        /// </summary>
        public static void RegisterLayer(string _name, string _className, TGIS_LayerAbstract.LayerClassRef _class,
                                         string _filter, TGIS_RegisteredLayerType _layerType,
                                         TGIS_RegisteredFormatType _formatType,
                                         TGIS_RegisteredOperations _operations, bool _visible)
        {
            TGIS_RegistredLayer info = new TGIS_RegistredLayer();
            info.Name = _name;
            info.ClassName = _className;
            info.LayerClass = _class;
            info.Filter = _filter;
            info.LayerType = _layerType;
            info.FormatType = _formatType;
            info.Operations = _operations;
            info.Visible = _visible;
            lock (FItems)
            {
                FItems.RemoveAll(i => string.Equals(i.Name, _name, StringComparison.OrdinalIgnoreCase));
                FItems.Add(info);
            }
        }

    }
}
