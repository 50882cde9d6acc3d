// The base of the pixel (raster) layers (missing from the present files): its drawing parameters,
// the polygon it is cut to and its transparent colour. The rendering members are in
// src/Core/Render.
namespace LorlaRel.NDK
{
    using System;
    using Borland.Vcl;

    public partial class TGIS_LayerPixel : TGIS_LayerAbstract
    {
        /// <summary>
        ///   Class reference of the pixel layers.
        /// </summary>
        public class PixelLayerMetaclass : TGIS_LayerAbstract.LayerClassRef
        {
            public static PixelLayerMetaclass duv = new PixelLayerMetaclass();

            public PixelLayerMetaclass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerPixel).TypeHandle;
            }
        }

        private TGIS_Extent FExtent = LorlaRel.NDK.Units.GisDefs.GisNoWorld();

        /// <summary>
        ///   Polygon the image is cut to when drawn; null draws all of it.
        /// </summary>
        public TGIS_ShapePolygon CuttingPolygon { get; set; }

        internal tagRGBQUAD internalTransparentColor;

        internal bool baseRotation;

        public int BandsCount { get; protected set; } = 3;

        public new TGIS_ParamsSectionPixel Params
        {
            get { return (TGIS_ParamsSectionPixel)base.Params; }
        }

        protected override TGIS_ParamsSection CreateParamsSection()
        {
            return new TGIS_ParamsSectionPixel();
        }

        public override TGIS_Extent Extent
        {
            get { return FExtent; }
        }
    }

    public partial class TGIS_FileCADRG_Map
    {
    }

    public partial class TGIS_FileCADRG_Sublayer
    {
    }

    public partial class TGIS_JSONObject
    {
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the pixel layer (its initialization has nothing left to do).
    /// </summary>
    public sealed class GisLayerPixel
    {
        static GisLayerPixel()
        {
        }
    }
}
