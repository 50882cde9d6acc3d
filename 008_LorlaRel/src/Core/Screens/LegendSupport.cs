// Classes the legend dialog names and that are missing from the present files: the bitmap and
// symbol objects a parameter section holds, the symbol list, the expression check, the layer and
// help events, and the pickers the dialog opens (bitmap, symbol, coordinate system, the legend
// wizards).
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    ///   Image used as a fill or outline pattern; Path is the file it was read from.
    /// </summary>
    public class TGIS_Bitmap : TGIS_BaseObjectDisposable
    {
        public Bitmap Bitmap;
        public string Path;

        public TGIS_Bitmap()
        {
        }

        /// <summary>
        ///   New bitmap, a copy of _source when one is given.
        /// </summary>
        public TGIS_Bitmap(TGIS_Bitmap _source)
        {
            if (_source != null)
                Assign(_source);
        }

        public void Assign(TGIS_Bitmap _source)
        {
            Bitmap = _source.Bitmap == null ? null : new Bitmap(_source.Bitmap);
            Path = _source.Path;
        }

        public void LoadFromFile(string _path)
        {
            using (Image img = Image.FromFile(_path))
                Bitmap = new Bitmap(img);
            Path = _path;
        }

        protected internal override void doDestroy()
        {
            if (Bitmap != null)
                Bitmap.Dispose();
            Bitmap = null;
            base.doDestroy();
        }
    }

    /// <summary>
    ///   Named symbol drawn for markers, line and area patterns.
    /// </summary>
    public partial class TGIS_SymbolAbstract : TGIS_BaseObjectDisposable
    {
        public string Name = "";
    }

    public partial class TGIS_SymbolFont : TGIS_SymbolAbstract
    {
    }

    public partial class TGIS_SymbolCGM : TGIS_SymbolAbstract
    {
    }

    public partial class TGIS_SymbolPicture : TGIS_SymbolAbstract
    {
    }

    public partial class TGIS_SymbolSVG : TGIS_SymbolAbstract
    {
    }

    /// <summary>
    ///   Symbols loaded so far, by name.
    /// </summary>
    public class TGIS_SymbolList
    {
        private readonly Dictionary<string, TGIS_SymbolAbstract> FItems =
            new Dictionary<string, TGIS_SymbolAbstract>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        ///   Symbol of the given name (a file name or a font symbol such as "&amp;Arial:65"),
        ///   created on first use; null for an empty name.
        /// </summary>
        public TGIS_SymbolAbstract Prepare(string _name)
        {
            if (string.IsNullOrEmpty(_name))
                return null;
            TGIS_SymbolAbstract symbol;
            if (FItems.TryGetValue(_name, out symbol))
                return symbol;
            string ext = System.IO.Path.GetExtension(_name).ToUpperInvariant();
            if (_name.StartsWith("&"))
                symbol = new TGIS_SymbolFont();
            else if (ext == ".CGM")
                symbol = new TGIS_SymbolCGM();
            else if (ext == ".SVG")
                symbol = new TGIS_SymbolSVG();
            else
                symbol = new TGIS_SymbolPicture();
            symbol.Name = _name;
            FItems.Add(_name, symbol);
            return symbol;
        }
    }

    /// <summary>
    ///   Checks an SQL-like expression (a query or a render expression).
    /// </summary>
    public class TGIS_SqlQuery : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Position of the first error in _text, or -1 when it parses: brackets must balance
        ///   and quotes must close.
        /// </summary>
        public int Prepare(string _text)
        {
            int depth = 0;
            char quote = '\0';
            int quotePos = -1;
            string text = _text ?? "";
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                    continue;
                }
                if (c == '\'' || c == '"')
                {
                    quote = c;
                    quotePos = i;
                }
                else if (c == '(')
                    depth++;
                else if (c == ')' && --depth < 0)
                    return i;
            }
            if (quote != '\0')
                return quotePos;
            if (depth > 0)
                return text.Length;
            return -1;
        }
    }

    public class TGIS_LayerEventArgs : EventArgs
    {
        public readonly TGIS_LayerAbstract Layer;

        public TGIS_LayerEventArgs(TGIS_LayerAbstract _layer)
        {
            Layer = _layer;
        }
    }

    public delegate void TGIS_LayerEvent(object _sender, TGIS_LayerEventArgs _e);

    public class TGIS_HelpEventArgs : EventArgs
    {
        public readonly string Name;

        public TGIS_HelpEventArgs(string _name)
        {
            Name = _name;
        }
    }

    public delegate void TGIS_HelpEvent(object _sender, TGIS_HelpEventArgs _e);

    /// <summary>
    ///   Base of the small pickers the legend dialog opens: a form with OK and Cancel.
    /// </summary>
    public class TGIS_ControlLegendPicker : Form
    {
        protected readonly Panel FBody = new Panel();

        public TGIS_ControlLegendPicker()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            FBody.Dock = DockStyle.Fill;
            Controls.Add(FBody);
            Controls.Add(bottom);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
        }

        protected DialogResult Run(TGIS_HelpEvent _onhelp)
        {
            if (_onhelp != null)
                HelpRequested += (_s, _e) => _onhelp(this, new TGIS_HelpEventArgs(Name));
            return ShowDialog();
        }
    }

    /// <summary>
    ///   Picks a bitmap file.
    /// </summary>
    public class TGIS_ControlLegendBMP : TGIS_ControlLegendPicker
    {
        public TGIS_Bitmap Bitmap;

        public DialogResult Execute(string _path, TGIS_HelpEvent _onhelp)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Images|*.bmp;*.png;*.jpg;*.gif|*.*|*.*";
                if (!string.IsNullOrEmpty(_path))
                    dlg.FileName = _path;
                DialogResult res = dlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    Bitmap = new TGIS_Bitmap();
                    Bitmap.LoadFromFile(dlg.FileName);
                }
                return res;
            }
        }
    }

    /// <summary>
    ///   Picks a symbol by name.
    /// </summary>
    public class TGIS_ControlLegendSYM : TGIS_ControlLegendPicker
    {
        private readonly TextBox FName = new TextBox { Dock = DockStyle.Top };

        public TGIS_SymbolAbstract Symbol;

        public TGIS_ControlLegendSYM()
        {
            FBody.Controls.Add(FName);
        }

        public DialogResult Execute(string _name, TGIS_HelpEvent _onhelp)
        {
            FName.Text = _name ?? "";
            DialogResult res = Run(_onhelp);
            if (res == DialogResult.OK)
                Symbol = LorlaRel.NDK.Units.GisSymbol.SymbolList().Prepare(FName.Text.Trim());
            return res;
        }
    }

    /// <summary>
    ///   Picks a coordinate system by its EPSG code.
    /// </summary>
    public class TGIS_ControlCSSystem : TGIS_ControlLegendPicker
    {
        private readonly TextBox FCode = new TextBox { Dock = DockStyle.Top };

        public TGIS_CSCoordinateSystem CS;

        public TGIS_ControlCSSystem()
        {
            FBody.Controls.Add(FCode);
        }

        public DialogResult Execute(TGIS_CSCoordinateSystem _cs, TGIS_HelpEvent _onhelp)
        {
            CS = _cs;
            FCode.Text = _cs != null ? _cs.EPSG.ToString() : "0";
            DialogResult res = Run(_onhelp);
            int epsg;
            if (res == DialogResult.OK && int.TryParse(FCode.Text.Trim(), out epsg))
                CS = TGIS_CSFactory.ByEPSG(epsg);
            return res;
        }
    }

    /// <summary>
    ///   Builds the sections of a vector layer from a field: one section per distinct value
    ///   of the field, each with its own colour.
    /// </summary>
    public class TGIS_ControlLegendVectorWiz : TGIS_ControlLegendPicker
    {
        private readonly ComboBox FField = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        public TGIS_ControlLegendVectorWiz()
        {
            FBody.Controls.Add(FField);
        }

        public DialogResult Execute(TGIS_LayerVector _layer, TGIS_ShapeType _type, TGIS_ParamsList _list, TGIS_HelpEvent _onhelp)
        {
            foreach (TGIS_FieldInfo fld in _layer.Fields)
                FField.Items.Add(fld.Name);
            if (FField.Items.Count > 0)
                FField.SelectedIndex = 0;
            DialogResult res = Run(_onhelp);
            if (res != DialogResult.OK || FField.SelectedIndex < 0)
                return res;
            string field = FField.Text;
            List<string> values = new List<string>();
            foreach (TGIS_Shape shp in _layer.Shapes())
            {
                string val = Convert.ToString(shp.GetField(field));
                if (!values.Contains(val))
                    values.Add(val);
            }
            Random rnd = new Random(values.Count);
            foreach (string val in values)
            {
                _list.Add();
                TGIS_ParamsSectionVector sec = _list[_list.Selected] as TGIS_ParamsSectionVector;
                sec.Query = field + "='" + val.Replace("'", "''") + "'";
                sec.Legend = val;
                Color color = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
                sec.Area.Color = color;
                sec.Line.Color = color;
                sec.Marker.Color = color;
            }
            return res;
        }
    }

    /// <summary>
    ///   Fills the altitude zones of a grid layer: a number of equal zones between the lowest
    ///   and the highest value, coloured from green to red.
    /// </summary>
    public class TGIS_ControlLegendGridWiz : TGIS_ControlLegendPicker
    {
        private readonly NumericUpDown FZones = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Maximum = 256, Value = 10 };

        public TGIS_ControlLegendGridWiz()
        {
            FBody.Controls.Add(FZones);
        }

        public DialogResult Execute(TGIS_LayerPixel _layer, TGIS_ParamsSectionPixel _params, TGIS_HelpEvent _onhelp)
        {
            DialogResult res = Run(_onhelp);
            if (res != DialogResult.OK)
                return res;
            int zones = (int)FZones.Value;
            double min = _layer.MinHeight;
            double max = _layer.MaxHeight;
            _params.Pixel.AltitudeMapZones.Clear();
            for (int i = 0; i < zones; i++)
            {
                double lo = min + (max - min) * i / zones;
                double hi = min + (max - min) * (i + 1) / zones;
                Color color = Color.FromArgb(255 * i / Math.Max(1, zones - 1), 255 - 255 * i / Math.Max(1, zones - 1), 0);
                _params.Pixel.AltitudeMapZones.Add(LorlaRel.NDK.Units.GisDefs.DotFloatToStr(lo) + "," +
                    LorlaRel.NDK.Units.GisDefs.DotFloatToStr(hi) + "," + LorlaRel.NDK.Units.GisParams.ConstructParamColor(LorlaRel.NDK.Units.GisDefs.ConvertColor(color)));
            }
            return res;
        }
    }
}

namespace LorlaRel.NDK.Units
{
    using LorlaRel.NDK;

    /// <summary>
    ///   Symbol unit: the shared list of symbols.
    /// </summary>
    public sealed class GisSymbol
    {
        private static TGIS_SymbolList FList;

        public static TGIS_SymbolList SymbolList()
        {
            if (FList == null)
                FList = new TGIS_SymbolList();
            return FList;
        }
    }

    /// <summary>
    ///   Unit of the legend dialog.
    /// </summary>
    public sealed class GisControlLegendWinForm
    {
        static GisControlLegendWinForm()
        {
        }

        /// <summary>
        ///   Caption of a tab page: the text with its accelerator marks (single &amp;) taken out.
        /// </summary>
        public static string PrepareLabel(string _text)
        {
            if (_text == null)
                return "";
            return _text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
        }
    }
}
