// The GML layer (missing from the present files; its SAX handler is
// GmlLayerLoading/GmlSaxHandler.cs): the parse state the handler keeps on the layer, and what the
// layer does with what it reads: features and their geometries become shapes, feature properties
// their attributes, srs names and WKT texts the coordinate system.
//
// Element names are those the handler compares through the string table, by the same ids.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    ///   Raised after the element of the given name that holds a feature ends; _shape is the
    ///   shape the feature gave (null when it had no geometry).
    /// </summary>
    public delegate void TGIS_GmlMemberEvent(object _sender, string _member, TGIS_Shape _shape);

    public partial class TGIS_LayerGML : TGIS_LayerVector
    {
        /// <summary>
        ///   Class reference of TGIS_LayerGML.
        /// </summary>
        public class GmlLayerClass : TGIS_LayerVector.VectorLayerClass
        {
            public static GmlLayerClass Instance = new GmlLayerClass();

            public GmlLayerClass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerGML).TypeHandle;
                FClassParent = TGIS_LayerVector.VectorLayerClass.SharedInstance;
            }

            public override object CreateInstance()
            {
                return new TGIS_LayerGML();
            }
        }

        private static string N(int _id)
        {
            return StringTable.StringLookup.GetString(_id);
        }

        // parse state, set by the handler and by the methods below
        internal string LastStartedElement;                   // name of the element last started
        internal bool dmv;                     // the current element is of the GML namespace
        internal bool InFeature;               // inside a feature
        internal bool InGeometry;               // inside a geometry
        internal bool InFeatureProperty;       // inside a property element of the feature
        internal bool lv3B0IPp0;               // (read by the handler; this reader sets it not)
        internal bool InMultiLine;             // inside a multi-line
        internal bool InMultiPolygon;          // inside a multi-polygon
        internal bool InGeometryCollection;    // inside a collection of geometries
        internal bool CoordsByElements;        // coordinates come as X/Y/Z elements
        internal bool CoordsAsText;            // the current element holds coordinates as text
        internal bool InWktElement;            // the current element holds a WKT text
        internal bool FieldPending;            // a field is open and has no text yet
        internal bool nE90Siyn6R;              // XLc05kb4Nr was found
        internal bool SwapAxes;                // coordinates come latitude (Y) first
        internal string OpenFieldName;         // name of the open field
        internal string LastSrsName;           // srs name given last
        internal string XLc05kb4Nr;            // value of the first attribute 71736 of the document
        internal int SrsDimension = 2;         // srsDimension: numbers per coordinate
        internal uint EndedElementCount;       // elements ended
        internal TGIS_Point3D ElementPoint;      // coordinate being read from X/Y/Z elements
        internal List<TGIS_Point3D> BufferedPoints = new List<TGIS_Point3D>();
        internal TGIS_Shape CurrentShape;               // shape being read
        internal TGIS_Shape FeatureShape;      // shape the current feature gave
        internal TStringList MemberElementNames; // local names of the elements that hold features
        internal TGIS_GmlMemberEvent dmr;
        internal bool busyAborted;

        private string FFeatureName;
        private string FLastStart;
        private string FLastStartLocal;
        private bool FLastStartGml;
        private readonly List<KeyValuePair<string, string>> FFeatureFields = new List<KeyValuePair<string, string>>();
        private readonly List<TGIS_Shape> FFeatureShapes = new List<TGIS_Shape>();

        public event TGIS_GmlMemberEvent OnAfterAddingMember
        {
            add { dmr += value; }
            remove { dmr -= value; }
        }

        public TGIS_GmlMemberEvent get_OnAfterAddingMember()
        {
            return dmr;
        }

        /// <summary>
        ///   Reads the file at Path.
        /// </summary>
        public void Open()
        {
            TGIS_XML xml = new TGIS_XML(new GmlLayerLoading.GmlSaxHandler(this));
            try
            {
                xml.SAX.parseURL(Path);
            }
            finally
            {
                xml.Dispose();
            }
        }

        /// <summary>
        ///   Whether the element starts (or, while a feature is read, ends) a feature: an element
        ///   outside the GML namespace right inside a GML element that is no geometry (a member).
        /// </summary>
        internal bool IsFeatureElement(string _localName, string _qName)
        {
            if (InFeature)
                return _qName == FFeatureName;
            if (_qName != LastStartedElement)
                return false;                  // an end: the handler names the element started last
            string parent = FLastStart;
            string parentLocal = FLastStartLocal;
            bool parentGml = FLastStartGml;
            FLastStart = _qName;
            FLastStartLocal = _localName;
            FLastStartGml = dmv;
            if (dmv || parent == null || !parentGml || IsGeometry(parent))
                return false;
            FFeatureName = _qName;
            FFeatureFields.Clear();
            FFeatureShapes.Clear();
            if (MemberElementNames == null)
                MemberElementNames = new TStringList();
            if (MemberElementNames.IndexOf(parentLocal) < 0)
                MemberElementNames.Add(parentLocal);
            return true;
        }

        /// <summary>
        ///   Whether the element is a geometry.
        /// </summary>
        internal bool IsGeometry(string _qName)
        {
            foreach (int id in new[] { 71964, 71996, 72018, 72050, 72076, 72118, 72154 })
                if (_qName == N(id))
                    return true;
            return false;
        }

        /// <summary>
        ///   Whether the element is a property of the feature being read (outside the GML
        ///   namespace).
        /// </summary>
        internal bool IsFeatureProperty(string _qName)
        {
            return InFeature && !dmv && _qName != FFeatureName;
        }

        public void SetCSByWKT(string _wkt)
        {
            if (!GisDefs.IsStringEmpty(_wkt))
                CS = TGIS_CSFactory.ByWKT(_wkt);
        }

        /// <summary>
        ///   Keeps a field of the feature; a field without a name is dropped.
        /// </summary>
        internal void AddFeatureField(string _name, string _value)
        {
            if (GisDefs.IsStringEmpty(_name) || !InFeature)
                return;
            FFeatureFields.Add(new KeyValuePair<string, string>(_name, _value));
        }

        /// <summary>
        ///   Keeps a field that was opened and got no text.
        /// </summary>
        internal void PspbTfxXg(string _name, string _value, bool _pending)
        {
            if (_pending)
                AddFeatureField(_name, _value);
        }

        /// <summary>
        ///   Handles an element started inside a feature or a geometry: a geometry makes the shape
        ///   (the outermost one), a line or ring starts a part, and the coordinate elements set how
        ///   their content is read.
        /// </summary>
        internal void HandleElementStart(string _qName)
        {
            CoordsAsText = _qName == N(71802) || _qName == N(71836) || _qName == N(71854);
            InWktElement = _qName == N(72228);
            if (_qName == N(71780))
            {
                CoordsByElements = true;
                ElementPoint = new TGIS_Point3D();
            }
            else if (_qName == N(71880) || _qName == N(71922))
                startPart();
            else if (IsGeometry(_qName))
            {
                if (_qName == N(72076))
                    InMultiLine = true;
                else if (_qName == N(72118))
                    InMultiPolygon = true;
                else if (_qName == N(72154))
                    InGeometryCollection = true;
                if (CurrentShape == null)
                {
                    TGIS_ShapeType type;
                    if (_qName == N(71964))
                        type = TGIS_ShapeType.gisShapeTypePoint;
                    else if (_qName == N(72050))
                        type = TGIS_ShapeType.gisShapeTypeMultiPoint;
                    else if (_qName == N(71996) || _qName == N(72076))
                        type = TGIS_ShapeType.gisShapeTypeArc;
                    else if (_qName == N(72018) || _qName == N(72118))
                        type = TGIS_ShapeType.gisShapeTypePolygon;
                    else
                        return;                // a collection: its first geometry makes the shape
                    CurrentShape = CreateShape(type, SrsDimension > 2 ? TGIS_DimensionType.gisDimensionTypeZ
                                                           : TGIS_DimensionType.gisDimensionType2D);
                    CurrentShape.Lock(TGIS_Lock.gisLockProjection);
                    if (type != TGIS_ShapeType.gisShapeTypePolygon)
                        CurrentShape.AddPart();
                }
                else if (_qName == N(71996))
                    startPart();
            }
        }

        private void startPart()
        {
            if (CurrentShape != null && (CurrentShape.GetNumParts() == 0 || CurrentShape.GetPartSize(CurrentShape.GetNumParts() - 1) > 0))
                CurrentShape.AddPart();
        }

        private void addPoint(TGIS_Point3D _ptg)
        {
            if (CurrentShape == null)
                return;
            if (CurrentShape.GetNumParts() == 0)
                CurrentShape.AddPart();
            CurrentShape.AddPoint3D(_ptg);
        }

        /// <summary>
        ///   Adds the points of a coordinate text to the shape: comma-parted tuples parted by
        ///   blanks for one element, else blank-parted numbers, srsDimension a point.
        /// </summary>
        internal void AddCoordinates(string _text)
        {
            string[] items = _text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            List<double[]> points = new List<double[]>();
            if (LastStartedElement == N(71802))
                foreach (string item in items)
                    points.Add(Array.ConvertAll(item.Split(','), GisDefs.DotStrToFloat));
            else
            {
                int dim = Math.Max(SrsDimension, 2);
                for (int i = 0; i + 1 < items.Length; i += dim)
                {
                    double[] values = new double[Math.Min(dim, items.Length - i)];
                    for (int j = 0; j < values.Length; j++)
                        values[j] = GisDefs.DotStrToFloat(items[i + j]);
                    points.Add(values);
                }
            }
            foreach (double[] values in points)
            {
                if (values.Length < 2)
                    continue;
                TGIS_Point3D ptg = GisDefs.GisPoint3D(SwapAxes ? values[1] : values[0], SwapAxes ? values[0] : values[1],
                                                      values.Length > 2 ? values[2] : 0);
                addPoint(ptg);
            }
        }

        /// <summary>
        ///   A coordinate system given as WKT text.
        /// </summary>
        internal void ApplyWkt(string _text)
        {
            SetCSByWKT(_text);
            InWktElement = false;
        }

        /// <summary>
        ///   Ends the shape being read (the points still kept from X/Y/Z elements go into it); at
        ///   the end of a feature its fields go into each shape it gave.
        /// </summary>
        internal void FinishShape()
        {
            bool featureEnd = InFeature && !InFeatureProperty;
            foreach (TGIS_Point3D ptg in BufferedPoints)
                addPoint(ptg);
            BufferedPoints.Clear();
            if (CurrentShape != null)
            {
                CurrentShape.Unlock();
                FFeatureShapes.Add(CurrentShape);
                FeatureShape = CurrentShape;
                CurrentShape = null;
            }
            InGeometry = false;
            InMultiLine = false;
            InMultiPolygon = false;
            InGeometryCollection = false;
            CoordsByElements = false;
            CoordsAsText = false;
            if (!featureEnd && InFeature)
                return;
            foreach (TGIS_Shape shp in FFeatureShapes)
                foreach (KeyValuePair<string, string> field in FFeatureFields)
                    shp.SetField(field.Key, field.Value);
            FFeatureShapes.Clear();
            FFeatureFields.Clear();
            InFeature = false;
            InFeatureProperty = false;
        }

        /// <summary>
        ///   Lets the viewer show progress; a viewer that asks to stop sets busyAborted.
        /// </summary>
        internal void hourglassShake()
        {
            Viewer.BusyShake(this, (int)EndedElementCount, -1, ref busyAborted);
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the GML layer: registers it.
    /// </summary>
    public sealed class GisLayerGML
    {
        static GisLayerGML()
        {
            Unit_GisLayerGML.SelfRegisterLayer(Unit_GisLayerGML.GisLayerGmlMetaclass.SharedInstance);
        }
    }
}
