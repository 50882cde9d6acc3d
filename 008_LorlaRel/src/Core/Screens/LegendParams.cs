// Members of the parameter sections, layers and viewer that the legend dialog edits and that are
// missing from the present files (the classes are in src/Core/Formats and src/Core/Render).
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   What the line, area and marker sections share in the legend dialog: fill and outline
    ///   bitmaps, symbol, smart size and the legend switch.
    /// </summary>
    public abstract class TGIS_ParamsSymbolized
    {
        public TGIS_Bitmap Bitmap;
        public TGIS_Bitmap OutlineBitmap;
        public TGIS_SymbolAbstract Symbol;
        public double SymbolRotate;
        public int SmartSize;
        public string SmartSizeField = "";
        public bool ShowLegend = true;
        public TGIS_ParamsField SymbolRotateEx = new TGIS_ParamsField();

        public void AssignBitmap(TGIS_Bitmap _bitmap)
        {
            Bitmap = _bitmap == null ? null : new TGIS_Bitmap(_bitmap);
        }

        public void AssignOutlineBitmap(TGIS_Bitmap _bitmap)
        {
            OutlineBitmap = _bitmap == null ? null : new TGIS_Bitmap(_bitmap);
        }

        public TGIS_Bitmap RestoreBitmap()
        {
            return Bitmap;
        }

        public TGIS_Bitmap RestoreOutlineBitmap()
        {
            return OutlineBitmap;
        }
    }

    public partial class TGIS_ParamsLine : TGIS_ParamsSymbolized
    {
        public TGIS_BrushStyle Pattern = TGIS_BrushStyle.gisBsSolid;
        public TGIS_PenStyle OutlineStyle = TGIS_PenStyle.gisPsSolid;
        public TGIS_BrushStyle OutlinePattern = TGIS_BrushStyle.gisBsSolid;
        public int SymbolGap;
        public TGIS_ParamsField ColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineWidthEx = new TGIS_ParamsField();
    }

    public partial class TGIS_ParamsArea : TGIS_ParamsSymbolized
    {
        public TGIS_BrushStyle OutlinePattern = TGIS_BrushStyle.gisBsSolid;
        public int SymbolGap;
        public int SymbolSize;
        public TGIS_SymbolAbstract OutlineSymbol;
        public int OutlineSymbolGap;
        public double OutlineSymbolRotate;
        public TGIS_ParamsField ColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineWidthEx = new TGIS_ParamsField();
    }

    public partial class TGIS_ParamsMarker : TGIS_ParamsSymbolized
    {
        public TGIS_MarkerStyle Style = TGIS_MarkerStyle.gisMarkerStyleBox;
        public TGIS_BrushStyle Pattern = TGIS_BrushStyle.gisBsSolid;
        public TGIS_PenStyle OutlineStyle = TGIS_PenStyle.gisPsSolid;
        public TGIS_BrushStyle OutlinePattern = TGIS_BrushStyle.gisBsSolid;
    }

    public partial class TGIS_ParamsLabel
    {
        public int Width;
        public int Height;
        public int SmartSize;
        public string SmartSizeField = "";
        public bool ShowLegend = true;

        public void AssignBitmap(TGIS_Bitmap _bitmap)
        {
            Bitmap = _bitmap == null ? null : new TGIS_Bitmap(_bitmap);
        }

        public void AssignOutlineBitmap(TGIS_Bitmap _bitmap)
        {
            OutlineBitmap = _bitmap == null ? null : new TGIS_Bitmap(_bitmap);
        }

        public TGIS_Bitmap RestoreBitmap()
        {
            return Bitmap as TGIS_Bitmap;
        }

        public TGIS_Bitmap RestoreOutlineBitmap()
        {
            return OutlineBitmap as TGIS_Bitmap;
        }
    }

    public partial class TGIS_ParamsChart
    {
        public TGIS_ChartStyle Style;
        public bool ShowLegend = true;
    }

    public partial class TGIS_ParamsRender
    {
        public double MinVal;
        public double MaxVal;
        public double MinValEx;
        public double MaxValEx;
        public int StartSize;
        public int EndSize;
        public int StartSizeEx;
        public int EndSizeEx;
        public int SizeDefault;
        public int Round;

        /// <summary>
        ///   The values of Chart, one per token (null for an empty token).
        /// </summary>
        public IList<string> ChartObj
        {
            get
            {
                List<string> list = new List<string>();
                TGIS_Tokenizer tkn = new TGIS_Tokenizer();
                tkn.ExecuteEx(Chart);
                for (int i = 0; i < tkn.Result.Count; i++)
                {
                    string val = tkn.Result.get_Strings(i);
                    list.Add(val.Length == 0 ? null : val);
                }
                return list;
            }
        }
    }

    public partial class TGIS_ParamsPixel
    {
        public int Red;
        public int Green;
        public int Blue;
        public int Brightness;
        public int Contrast;
        public bool Inversion;
        public bool GrayScale;
        public bool Histogram;

        /// <summary>
        ///   Altitude zones of a grid: "min,max,color[,legend]" per line.
        /// </summary>
        public TStringList AltitudeMapZones = new TStringList();
    }

    public partial class TGIS_Tokenizer
    {
        /// <summary>
        ///   Splits the text at commas (see Execute).
        /// </summary>
        public void ExecuteEx(string _txt)
        {
            Execute(_txt, new char[] { ',' });
        }
    }

    public abstract partial class TGIS_LayerAbstract
    {
        private TGIS_CSCoordinateSystem FLayerCS;

        public string Category = "";
        public string Comments = "";
        public bool CachedPaint;
        public bool IncrementalPaint;
        public bool LabelsOnTop;
        public int Transparency = 100;
        public int Addition;
        public int CodePage;
        public int OutCodePage;
        public bool Collapsed;
        private byte FGdiCharset = 1;

        /// <summary>
        ///   Character set of the layer's texts (the vector layers keep their own).
        /// </summary>
        public byte GdiCharset
        {
            get { return this is TGIS_LayerVector ? ((TGIS_LayerVector)this).GdiCharset : FGdiCharset; }
            set
            {
                if (this is TGIS_LayerVector)
                    ((TGIS_LayerVector)this).GdiCharset = value;
                else
                    FGdiCharset = value;
            }
        }

        /// <summary>
        ///   Coordinate system of the layer (the vector and pixel layers keep their own).
        /// </summary>
        public TGIS_CSCoordinateSystem CS
        {
            get
            {
                if (this is TGIS_LayerVector)
                    return ((TGIS_LayerVector)this).CS;
                if (this is TGIS_LayerPixel)
                    return ((TGIS_LayerPixel)this).CS;
                return FLayerCS;
            }
            set
            {
                if (this is TGIS_LayerVector)
                    ((TGIS_LayerVector)this).CS = value;
                else if (this is TGIS_LayerPixel)
                    ((TGIS_LayerPixel)this).CS = value;
                else
                    FLayerCS = value;
            }
        }

        /// <summary>
        ///   Layers grouped under this one (the vector layers keep them); null when none.
        /// </summary>
        public TObjectList SubLayers
        {
            get { return this is TGIS_LayerVector ? ((TGIS_LayerVector)this).SubLayers : null; }
        }

        /// <summary>
        ///   Extent in the viewer's coordinate system (the layer's own when not reprojected).
        /// </summary>
        public TGIS_Extent ProjectedExtent
        {
            get { return Extent; }
        }
    }

    public partial class TGIS_Viewer
    {
        public double ZoomEx = 1;

        /// <summary>
        ///   Scale of the view (map units shown per unit of the screen), as a fraction.
        /// </summary>
        public double ScaleAsFloat
        {
            get { return Zoom * 0.0254 / PPI; }
        }

        public TGIS_Extent VisibleExtent { get; set; } = GisDefs.GisNoWorld();

        /// <summary>
        ///   Raised when the view has to be drawn again.
        /// </summary>
        public event EventHandler OnUpdate;

        public void Update()
        {
            if (OnUpdate != null)
                OnUpdate(this, EventArgs.Empty);
        }
    }
    public partial class TGIS_ParamsLabel
    {
        public TGIS_ParamsLabel()
        {
            Font = new Font("Arial", 8);
        }
    }

    public partial class TGIS_LayerVector
    {
        /// <summary>
        ///   Makes the layer's extent cover at least _extent: a hidden shape on its corners.
        /// </summary>
        public void SetExtent(TGIS_Extent _extent)
        {
            TGIS_Shape frame = CreateShape(TGIS_ShapeType.gisShapeTypeMultiPoint);
            frame.AddPart();
            frame.AddPoint(GisDefs.GisPoint(_extent.XMin, _extent.YMin));
            frame.AddPoint(GisDefs.GisPoint(_extent.XMax, _extent.YMax));
            frame.IsHidden = true;
        }
    }

    public partial class TGIS_LayerPixel
    {
        /// <summary>
        ///   Band shown as a grid (1 = the first band).
        /// </summary>
        public int GridBand = 1;

        /// <summary>
        ///   Page of a multi-page image shown.
        /// </summary>
        public int CurrentPage;

        /// <summary>
        ///   Lowest and highest value of the grid.
        /// </summary>
        public double MinHeight;
        public double MaxHeight;

        /// <summary>
        ///   Whether the layer holds values (one band) rather than colours.
        /// </summary>
        public bool IsGridImage
        {
            get { return BandsCount == 1; }
        }

        /// <summary>
        ///   Makes this layer show _extent of _source: its file, bands, parameters and value range.
        ///   The width and height are in pixels (0: in proportion to the other).
        /// </summary>
        public void ImportLayer(TGIS_LayerPixel _source, TGIS_Extent _extent, uint _width, uint _height)
        {
            Path = _source.Path;
            Stream = _source.Stream;
            BandsCount = _source.BandsCount;
            GridBand = _source.GridBand;
            MinHeight = _source.MinHeight;
            MaxHeight = _source.MaxHeight;
            FExtent = _extent;
            Params.Assign(_source.Params);
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using Borland.Vcl;

    public static partial class GisDefs
    {
        public static TColor ConvertColor(Color _color)
        {
            return GisSafeColor(_color);
        }
    }

    public sealed partial class GisParams
    {
        /// <summary>
        ///   Colour written as a parameter: #RRGGBB.
        /// </summary>
        public static string ConstructParamColor(TColor _color)
        {
            Color c = GisDefs.ConvertColor(_color);
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        ///   Colour of a parameter: #RRGGBB or a colour name; _default when it is neither.
        /// </summary>
        public static TColor ParamColor(string _text, TColor _default)
        {
            string txt = (_text ?? "").Trim();
            int rgb;
            if (txt.StartsWith("#") && txt.Length == 7 &&
                int.TryParse(txt.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
                return GisDefs.GisSafeColor(Color.FromArgb((rgb >> 16) & 255, (rgb >> 8) & 255, rgb & 255));
            Color named = Color.FromName(txt);
            if (named.IsKnownColor)
                return GisDefs.GisSafeColor(named);
            return _default;
        }
    }
}
