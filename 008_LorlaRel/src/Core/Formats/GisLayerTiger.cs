// The TIGER/Line layer's base and records (missing from the present files; the layer is
// LorlaRel/NDK/TGIS_LayerTiger.cs): the vector layers' class reference, the hook the file layers
// read their files in, and the fixed-column records of the Census Bureau's TIGER/Line files.
namespace LorlaRel.NDK
{
    using System;
    using LorlaRel.NDK.Units;

    public partial class TGIS_LayerVector
    {
        /// <summary>
        ///   Class reference of the vector layers.
        /// </summary>
        public class VectorLayerClass : TGIS_LayerAbstract.LayerClassRef
        {
            public static VectorLayerClass SharedInstance = new VectorLayerClass();

            public VectorLayerClass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerVector).TypeHandle;
            }

            public virtual object CreateInstance()
            {
                return new TGIS_LayerVector();
            }
        }

        /// <summary>
        ///   Reads the layer's files into shapes; the file layers override it.
        /// </summary>
        protected internal virtual void LoadTigerFiles()
        {
        }
    }

    public partial class TGIS_LayerVector
    {
        protected internal bool FIsModified;
        protected internal TGIS_CSCoordinateSystem FCS;

        public TGIS_CSCoordinateSystem CS
        {
            get { return FCS; }
            set { FCS = value; }
        }

        public TGIS_Shape CreateShape(TGIS_ShapeType _type)
        {
            return CreateShape(_type, TGIS_DimensionType.gisDimensionType2D);
        }
    }

    public partial class TGIS_Viewer
    {
        /// <summary>
        ///   Name of the long task running (set by BusyPrepare, cleared by BusyRelease), or null.
        /// </summary>
        public string BusyText { get; private set; }

        public void BusyPrepare(object _sender, string _text)
        {
            BusyText = _text;
        }

        public void BusyRelease(object _sender)
        {
            BusyText = null;
        }
    }

    public partial class TGIS_LayerTiger
    {
        /// <summary>
        ///   A line of a TIGER/Line file, cut at fixed 1-based columns; Version is the files' version.
        /// </summary>
        internal abstract class TigerRecord
        {
            public string Version;
            protected string FLine = "";

            public void ReadRecord(TGIS_BufferedStream _stream)
            {
                FLine = _stream.ReadLine();
                Parse();
            }

            protected abstract void Parse();

            protected string Column(int _first, int _last)
            {
                if (FLine.Length < _first)
                    return "";
                return FLine.Substring(_first - 1, Math.Min(_last, FLine.Length) - _first + 1).Trim();
            }

            protected int Number(int _first, int _last)
            {
                int value;
                return int.TryParse(Column(_first, _last), out value) ? value : 0;
            }

            // Degrees with six implied decimals and a sign: "-122123456" is -122.123456.
            protected double Degrees(int _first, int _last)
            {
                string text = Column(_first, _last);
                return GisDefs.IsStringEmpty(text) ? 0 : GisDefs.DotStrToFloat(text) / 1e6;
            }
        }

        /// <summary>
        ///   Entity name record (type C): data year (11-14), code (15-19), entity kind (25; 'P' a
        ///   place), name (53-112).
        /// </summary>
        internal class TextRecord : TigerRecord
        {
            public string DataYear;
            public string EntityCode;
            public char EntityKind;
            public string EntityName;

            protected override void Parse()
            {
                DataYear = Column(11, 14);
                EntityCode = Column(15, 19);
                string kind = Column(25, 25);
                EntityKind = kind.Length > 0 ? kind[0] : ' ';
                EntityName = Column(53, 112);
            }
        }

        /// <summary>
        ///   ZIP+4 record (type Z): line id (6-15), left (19-22) and right (23-26) add-on codes.
        /// </summary>
        internal class AttributeRecord : TigerRecord
        {
            public string LineId;
            public int Zip4Left;
            public int Zip4Right;

            protected override void Parse()
            {
                LineId = Column(6, 15);
                Zip4Left = Number(19, 22);
                Zip4Right = Number(23, 26);
            }
        }

        /// <summary>
        ///   Line record (type 1): line id (6-15), feature name (20-49), feature class (56-58), left
        ///   (161-165) and right (166-170) place codes, then the start and end points (191-228).
        ///   The layer adds the place names and the ZIP+4 codes it looks up.
        /// </summary>
        internal class ShapeRecord : TigerRecord
        {
            private static readonly string[] FFields = { "TLID", "FENAME", "CFCC", "PLACEL", "PLACER", "ZIP4L", "ZIP4R" };

            public string LineId;
            public string PlaceLeftCode;
            public string PlaceRightCode;
            public string PlaceLeftName;
            public string PlaceRightName;
            public string Zip4Left;
            public string Zip4Right;
            private string FName;
            private string FClass;
            private TGIS_Point FStart;
            private TGIS_Point FEnd;

            /// <summary>
            ///   Gives the layer the fields of the lines.
            /// </summary>
            public void AddFields(TGIS_LayerVector _layer)
            {
                foreach (string name in FFields)
                    if (_layer.FindField(name) < 0)
                        _layer.AddFieldInternal(name, TGIS_FieldType.gisFieldTypeString, 1, 0);
            }

            protected override void Parse()
            {
                LineId = Column(6, 15);
                FName = Column(20, 49);
                FClass = Column(56, 58);
                PlaceLeftCode = Column(161, 165);
                PlaceRightCode = Column(166, 170);
                Zip4Left = "";
                Zip4Right = "";
                FStart = GisDefs.GisPoint(Degrees(191, 200), Degrees(201, 209));
                FEnd = GisDefs.GisPoint(Degrees(210, 219), Degrees(220, 228));
            }

            /// <summary>
            ///   Puts the line's end points and attributes into the shape.
            /// </summary>
            public void AddToShape(TGIS_Shape _shp)
            {
                _shp.AddPoint(FStart);
                _shp.AddPoint(FEnd);
                string[] values = { LineId, FName, FClass, PlaceLeftName, PlaceRightName, Zip4Left, Zip4Right };
                for (int i = 0; i < FFields.Length; i++)
                    _shp.SetField(FFields[i], values[i]);
            }
        }

        /// <summary>
        ///   Shape points record (type 2): line id (6-15), sequence number (16-18; 1 starts a line),
        ///   then up to ten points of 19 columns each; a zero point is none.
        /// </summary>
        internal class PartRecord : TigerRecord
        {
            public string LineId;
            public int SequenceNumber;

            protected override void Parse()
            {
                LineId = Column(6, 15);
                SequenceNumber = Number(16, 18);
            }

            public void AddToShape(TGIS_Shape _shp)
            {
                for (int i = 0; i < 10; i++)
                {
                    int first = 19 + 19 * i;
                    TGIS_Point ptg = GisDefs.GisPoint(Degrees(first, first + 9), Degrees(first + 10, first + 18));
                    if (ptg.X != 0 || ptg.Y != 0)
                        _shp.AddPoint(ptg);
                }
            }
        }

        /// <summary>
        ///   Reads the files beside Path: .RT1 (its version, then entity names by code), .RT2 (codes by
        ///   line id), .RT3 (the lines with their end points) and .RT5 (the lines' shape points).
        /// </summary>
        public void Open()
        {
            LoadTigerFiles();
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the TIGER/Line layer: registers it.
    /// </summary>
    public sealed class GisLayerTiger
    {
        static GisLayerTiger()
        {
            LorlaRel.NDK.Unit_GisLayerTiger.SelfRegisterLayer(LorlaRel.NDK.Unit_GisLayerTiger.GisLayerTigerClass.Instance);
        }
    }
}
