// The units of the layers over vendor libraries (ECW, GDAL) that can't be had: their unit files
// are in the sources, their layer classes are not. The ECW layer gets only its class reference (its
// decoder is the vendor's library); the GDAL unit has no layer class to register.
namespace LorlaRel.NDK
{
    using Borland.Delphi;
    using LorlaRel.NDK.Units;

    public class TGIS_LayerECW : TGIS_LayerPixel
    {
        /// <summary>
        ///   Class reference of the ECW layer.
        /// </summary>
        public class ClassRef : TGIS_LayerPixel.PixelLayerMetaclass
        {
            public static TGIS_LayerECW.ClassRef Instance = new TGIS_LayerECW.ClassRef();

            public ClassRef()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerECW).TypeHandle;
                FClassParent = TGIS_LayerPixel.PixelLayerMetaclass.duv;
            }
        }

        /// <summary>
        ///   ECW and JPEG 2000 are decoded by the vendor's library, which is not here: opening fails.
        /// </summary>
        protected internal override void LoadImage()
        {
            throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEREAD), Path, 0);
        }
    }

    /// <summary>
    ///   Unit of the GDAL layer.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerGDAL")]
    public class Unit_GisLayerGDAL
    {
        [System.CLSCompliant(false)]
        public class LayerMetaClass : Borland.Delphi.fz
        {
            public static Unit_GisLayerGDAL.LayerMetaClass Instance = new Unit_GisLayerGDAL.LayerMetaClass();

            public LayerMetaClass()
            {
                FInstanceTypeHandle = typeof(Unit_GisLayerGDAL).TypeHandle;
            }
        }

        /// <summary>
        ///   Registers nothing: the GDAL layer class is not in the sources.
        /// </summary>
        [TMethodAttribute(4u)]
        public static void SelfRegisterLayer(Unit_GisLayerGDAL.LayerMetaClass Self)
        {
        }
    }

    public partial class TGIS_RegistredLayer
    {
        public int Priority;
    }
}

namespace LorlaRel.NDK.Units
{
    using LorlaRel.NDK;

    public static partial class GisDefs
    {
        /// <summary>
        ///   The kernel this library is: the .NET one.
        /// </summary>
        public static TGIS_DeveloperKernelTypes GisDeveloperKernelType
        {
            get { return TGIS_DeveloperKernelTypes.gisDeveloperKernelNET; }
        }
    }

    public static partial class GisRegistredLayers
    {
        /// <summary>
        ///   Registers a layer kind with its priority among the kinds that read the same files.
        /// </summary>
        public static void RegisterLayer(string _name, string _className, TGIS_LayerAbstract.LayerClassRef _class,
                                         string _filter, TGIS_RegisteredLayerType _layerType,
                                         TGIS_RegisteredFormatType _formatType,
                                         TGIS_RegisteredOperations _operations, int _priority, bool _visible)
        {
            RegisterLayer(_name, _className, _class, _filter, _layerType, _formatType, _operations, _visible);
            lock (FItems)
                FItems[FItems.Count - 1].Priority = _priority;
        }
    }
}
