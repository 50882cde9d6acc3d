// The library's rendering parameters (missing from the present files): what a layer or a shape is
// drawn with (line, area, marker, label, chart, pixel and render settings), grouped in sections that
// apply between a minimum and a maximum zoom or scale.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    ///   A value read from a field of the shape instead of the fixed one; no field set means the
    ///   fixed value is used.
    /// </summary>
    public partial class TGIS_ParamsField
    {
        public string Field = "";
    }

    public partial class TGIS_ParamsLine
    {
        public Color Color = Color.Black;
        public TGIS_PenStyle Style = TGIS_PenStyle.gisPsSolid;
        public int Width = 1;
        public Color OutlineColor = Color.Black;
        public int OutlineWidth;
        public TGIS_ParamsField WidthEx = new TGIS_ParamsField();

        public void Assign(TGIS_ParamsLine _src)
        {
            Color = _src.Color; Style = _src.Style; Width = _src.Width;
            // WidthEx is kept as this line's own object and only its Field is copied, so later
            // edits to the source's WidthEx do not reach this copy.
            OutlineColor = _src.OutlineColor; OutlineWidth = _src.OutlineWidth; WidthEx.Field = _src.WidthEx.Field;
        }
    }

    public partial class TGIS_ParamsArea
    {
        public Color Color = Color.Gray;
        public TGIS_BrushStyle Pattern = TGIS_BrushStyle.gisBsSolid;
        public Color OutlineColor = Color.Black;
        public TGIS_PenStyle OutlineStyle = TGIS_PenStyle.gisPsSolid;
        public int OutlineWidth = 1;

        public void Assign(TGIS_ParamsArea _src)
        {
            Color = _src.Color; Pattern = _src.Pattern; OutlineColor = _src.OutlineColor;
            OutlineStyle = _src.OutlineStyle; OutlineWidth = _src.OutlineWidth;
        }
    }

    public partial class TGIS_ParamsMarker
    {
        public Color Color = Color.Gray;
        public int Size = 1;
        public Color OutlineColor = Color.Black;
        public int OutlineWidth = 1;
        public TGIS_ParamsField ColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField SizeEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineWidthEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineColorEx = new TGIS_ParamsField();

        public void Assign(TGIS_ParamsMarker _src)
        {
            Color = _src.Color; Size = _src.Size; OutlineColor = _src.OutlineColor; OutlineWidth = _src.OutlineWidth;
        }
    }

    public partial class TGIS_ParamsLabel
    {
        public string Field = "";
        public string Value = "";
        public bool Visible = true;
        public object Font;
        public Color FontColor = Color.Black;
        public Color Color = Color.White;
        public object Bitmap;
        public TGIS_BrushStyle Pattern = TGIS_BrushStyle.gisBsSolid;
        public Color OutlineColor = Color.Black;
        public TGIS_PenStyle OutlineStyle = TGIS_PenStyle.gisPsSolid;
        public object OutlineBitmap;
        public TGIS_BrushStyle OutlinePattern = TGIS_BrushStyle.gisBsSolid;
        public int OutlineWidth;
        public TGIS_LabelPositions Position = TGIS_LabelPositions.gisLabelPositionUpRight;
        public TGIS_LabelAlignment Alignment;
        public double Rotate;
        public bool Allocator = true;
        public bool Duplicates;
        public TGIS_ParamsField PositionEx = new TGIS_ParamsField();
        public TGIS_ParamsField RotateEx = new TGIS_ParamsField();
        public TGIS_ParamsField ColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField FontColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineColorEx = new TGIS_ParamsField();
        public TGIS_ParamsField OutlineWidthEx = new TGIS_ParamsField();

        public void Assign(TGIS_ParamsLabel _src)
        {
            // Font is an object reference, so after Assign both labels hold the same font
            // instance.
            Field = _src.Field; Value = _src.Value; Visible = _src.Visible; Font = _src.Font;
            FontColor = _src.FontColor; Color = _src.Color; Pattern = _src.Pattern;
            OutlineColor = _src.OutlineColor; OutlineStyle = _src.OutlineStyle; OutlineWidth = _src.OutlineWidth;
            Position = _src.Position; Alignment = _src.Alignment; Rotate = _src.Rotate;
            Allocator = _src.Allocator; Duplicates = _src.Duplicates;
        }
    }

    public partial class TGIS_ParamsChart
    {
        public string Values = "";
        public string Legend = "";
        public int Size;
    }

    public partial class TGIS_ParamsRender
    {
        public string Expression = "";
        public int Zones;
        public int ZonesEx;
        public string Chart = "";
        public Color StartColor = Color.White;
        public Color EndColor = Color.Black;
        public Color StartColorEx = Color.White;
        public Color EndColorEx = Color.Black;
        public Color ColorDefault = Color.Gray;
    }

    public partial class TGIS_ParamsPixel
    {
        public int RedBand = 1;
        public int GreenBand = 2;
        public int BlueBand = 3;
        public int GridBand = 1;
        public double GridNoValue = -9999;
        public bool GridShadow;
    }

    /// <summary>
    ///   Settings that apply while the view's zoom and scale lie within the section's limits.
    /// </summary>
    public partial class TGIS_ParamsSection
    {
        public bool Visible = true;
        public double MinZoom;
        /// <summary>
        /// With MinZoom at 0 and MaxZoom and MaxScale at double.MaxValue, a new section's limits
        /// take in any zoom and scale.
        /// </summary>
        public double MaxZoom = double.MaxValue;
        public double MinScale;
        public double MaxScale = double.MaxValue;
        public string Legend = "";
        public string Query = "";

        /// <summary>
        /// Copies only the limits, visibility, legend and query; derived sections call this first
        /// and then copy their own parts.
        /// </summary>
        public virtual void Assign(TGIS_ParamsSection _src)
        {
            Visible = _src.Visible; MinZoom = _src.MinZoom; MaxZoom = _src.MaxZoom;
            MinScale = _src.MinScale; MaxScale = _src.MaxScale; Legend = _src.Legend; Query = _src.Query;
        }
    }

    public partial class TGIS_ParamsSectionVector : TGIS_ParamsSection
    {
        public TGIS_ParamsRender Render = new TGIS_ParamsRender();
        public TGIS_ParamsArea Area = new TGIS_ParamsArea();
        public TGIS_ParamsMarker Marker = new TGIS_ParamsMarker();
        public TGIS_ParamsLine Line = new TGIS_ParamsLine();
        public TGIS_ParamsLabel Labels = new TGIS_ParamsLabel();
        public TGIS_ParamsChart Chart = new TGIS_ParamsChart();

        public override void Assign(TGIS_ParamsSection _src)
        {
            base.Assign(_src);
            // The cast gives null when the source is a plain or a pixel section; then only the
            // shared limits taken by base.Assign are copied.
            TGIS_ParamsSectionVector src = _src as TGIS_ParamsSectionVector;
            if (src == null)
                return;
            Area.Assign(src.Area);
            Marker.Assign(src.Marker);
            Line.Assign(src.Line);
            Labels.Assign(src.Labels);
        }
    }

    public partial class TGIS_ParamsSectionPixel : TGIS_ParamsSection
    {
        public TGIS_ParamsPixel Pixel = new TGIS_ParamsPixel();
    }

    /// <summary>
    ///   The sections of a layer; Selected is the index of the one being edited (the first one
    ///   always exists).
    /// </summary>
    public partial class TGIS_ParamsList
    {
        private readonly List<TGIS_ParamsSection> FItems = new List<TGIS_ParamsSection>();
        /// <summary>
        /// Every section, the first and each one added, is made by this factory, so all sections in
        /// the list share one section class and Assign can copy between them.
        /// </summary>
        private readonly Func<TGIS_ParamsSection> FFactory;
        private int FSelected;

        public TGIS_ParamsList(Func<TGIS_ParamsSection> _factory)
        {
            FFactory = _factory;
            // Creating the first section here means Count is never below one, which Selected, Add
            // and Delete rely on.
            FItems.Add(_factory());
        }

        public int Count
        {
            get { return FItems.Count; }
        }

        public TGIS_ParamsSection this[int _index]
        {
            get { return FItems[_index]; }
        }

        public int Selected
        {
            get { return FSelected; }
            // Clamps into 0..Count-1; with three sections, 5 gives 2 and -1 gives 0.
            set { FSelected = Math.Max(0, Math.Min(value, FItems.Count - 1)); }
        }

        /// <summary>
        ///   Adds a section, a copy of the selected one, and selects it.
        /// </summary>
        public void Add()
        {
            TGIS_ParamsSection section = FFactory();
            // Assign is virtual, so a vector section's copy also takes the area, marker, line and
            // label settings of the selected section.
            section.Assign(FItems[FSelected]);
            FItems.Add(section);
            // The new section goes to the end of the list, not beside the one it was copied from,
            // and becomes the selected one.
            FSelected = FItems.Count - 1;
        }

        /// <summary>
        ///   Deletes the selected section; the first one stays.
        /// </summary>
        public void Delete()
        {
            // Index 0 is never removed, which keeps the list from becoming empty.
            if (FSelected == 0)
                return;
            FItems.RemoveAt(FSelected);
            // Selects the section before the removed one; with three sections and 2 selected,
            // index 2 goes and 1 is selected, while with 1 selected, index 1 goes, the old index 2
            // moves down to 1, and 0 is selected.
            FSelected--;
        }
    }
}
