/*
 * Groups related working values into small internal structs, one per namespace, such as the state
 * for drawing a symbol, reading tokens from a buffered file, holding projection parameters or
 * tracking a polygon's extent. The structs have only public fields, with no constructors or
 * methods, so the code that fills them decides which fields matter and in what order they are set.
 * Each is a value type: assigning or passing one copies every field, but fields holding arrays,
 * builders, shapes, layers or streams still point at the same objects after the copy.
 */
namespace App.SymbolDrawing
{
    /// <summary>
    /// Auto layout lets the runtime order these fields as it chooses, so declaration order says
    /// nothing about memory layout, and the interop marshaler cannot pass the struct to unmanaged
    /// code.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct SymbolDrawState
    {
        public int SymbolIndex;
        /// <summary>
        /// Rectangle is itself a value type, so a default SymbolDrawState holds an empty rectangle
        /// at 0,0 with zero width and height rather than a null.
        /// </summary>
        public System.Drawing.Rectangle ClipBounds;
        public LorlaRel.NDK.TGIS_SymbolAbstract Symbol;
        public int ColorIndex;
        public int Width;
        public int Height;
        public object Tag;
        public int Flags;
        public Borland.Vcl.TPoint Offset;
        public int Order;
        /// <summary>
        /// A default-initialized struct leaves Scale at 0.0, not 1.0, so multiplying by it before
        /// it is assigned yields zero.
        /// </summary>
        public double Scale;
    }
}
namespace App.TokenizerReading
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TokenizerReading2
    {
        /// <summary>
        /// Copying the struct copies only these references, so both copies act on the same
        /// tokenizer and file stream objects.
        /// </summary>
        public LorlaRel.NDK.TGIS_Tokenizer PrimaryTokenizer;
        public LorlaRel.NDK.TGIS_BufferedFileStream FileStream;
        public string CurrentLine;
        public LorlaRel.NDK.TGIS_Tokenizer SecondaryTokenizer;
        public string Token;
        public string Delimiter;
        public LorlaRel.NDK.TGIS_Point Point;
        public LorlaRel.NDK.TGIS_Extent Bounds;
        public double Value;
        /// <summary>
        /// Position and LineNumber start at 0 in a default struct, and nothing here keeps them in
        /// step with CurrentLine or the stream.
        /// </summary>
        public int Position;
        public int LineNumber;
        public RIb3etGdkP1to6vM7Ne.mFyI6kG4VeKwgKBGAq9[] Entries;
    }
}
namespace App.TriangleVertices
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TriangleVertices2
    {
        /// <summary>
        /// The three corners are separate named fields rather than an array, so they cannot be
        /// reached by a vertex index.
        /// </summary>
        public LorlaRel.NDK.TGIS_Point First;
        public LorlaRel.NDK.TGIS_Point Second;
        public LorlaRel.NDK.TGIS_Point Third;
    }
}
namespace App.LayerBinding
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct LayerBinding2
    {
        public Sbk4s57uYHeHwPAdUkr.yZtxY57LXUi7IaSi99N Source;
        public string Name;
        public string Path;
        public LorlaRel.NDK.TGIS_LayerVector VectorLayer;
        public bool IsVisible;
        public string Description;
    }
}
namespace App.TextHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TextHolder2
    {
        public string Text;
    }
}
namespace App.CountedText
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct CountedText2
    {
        /// <summary>
        /// Count and Length are independent ints; the struct does not tie Length to Content.Length,
        /// so whoever fills it keeps them consistent.
        /// </summary>
        public int Count;
        public int Length;
        public string Content;
    }
}
namespace App.NamedText
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct NamedText2
    {
        public string Title;
    }
}
namespace App.StringListState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct StringListState2
    {
        /// <summary>
        /// Copies of this struct share one string list, while Index and IsSorted are copied
        /// separately and can drift from that list.
        /// </summary>
        public Borland.Vcl.TStringList Items;
        public int Index;
        public bool IsSorted;
    }
}
namespace App.ShapeState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeState2
    {
        public bool IsSelected;
        public LorlaRel.NDK.TGIS_Shape Shape;
        public LorlaRel.NDK.TGIS_Point AnchorPoint;
    }
}
namespace App.ShapeBuffers
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeBuffers2
    {
        /// <summary>
        /// Buffer, Offset, Length and Capacity travel together but are not checked against each
        /// other, so reading Length bytes from Offset needs Offset plus Length to stay within
        /// Buffer.Length.
        /// </summary>
        public byte[] Buffer;
        public int Offset;
        public bool IsReady;
        public int Length;
        /// <summary>
        /// Checksum is an unsigned 32-bit value, so in an unchecked context arithmetic on it wraps
        /// modulo 2^32 rather than going negative.
        /// </summary>
        public uint Checksum;
        public LorlaRel.NDK.TGIS_Point[] Points;
        public LorlaRel.NDK.TGIS_Point3D[] Points3D;
        public LorlaRel.NDK.TGIS_Shape Geometry;
        public LorlaRel.NDK.TGIS_Bytes Payload;
        public bool IsValid;
        public int Capacity;
        public LorlaRel.NDK.TGIS_LayerVector Layer;
    }
}
namespace App.IndexState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct IndexState2
    {
        public int Index;
    }
}
namespace App.CoordinateSystemState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct CoordinateSystemState2
    {
        public LorlaRel.NDK.TGIS_CSGeographicCoordinateSystemList Systems;
    }
}
namespace App.ShapeHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeHolder2
    {
        public LorlaRel.NDK.TGIS_Shape Shape;
    }
}
namespace App.CounterState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct CounterState2
    {
        public int Counter;
    }
}
namespace App.GdiDrawState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct GdiDrawState2
    {
        public double Rotation;
        /// <summary>
        /// Coefficients is an array reference, so every copy of GdiDrawState2 reads and writes the
        /// same elements.
        /// </summary>
        public double[] Coefficients;
        public double Scale;
        public int Mode;
        public Borland.Vcl.TPoint Center;
        public int Style;
        public Borland.Vcl.TPoint Anchor;
        public Borland.Vcl.TPoint Corner;
        public LorlaRel.NDK.TGIS_GDI Gdi;
        public int Alpha;
        public double Zoom;
        public int Depth;
        public int Flags;
    }
}
namespace App.FieldPointState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct FieldPointState2
    {
        public Borland.Vcl.TPoint Point;
        public fatSPljJgCymhEeuVpA.hN4rh6jXCUH3KRm6SZN Field;
    }
}
namespace App.LabelText
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct LabelText2
    {
        public string Caption;
    }
}
namespace App.TextBuilderState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TextBuilderState2
    {
        /// <summary>
        /// Copying this struct does not copy the builder, so text appended through any copy appears
        /// in all of them.
        /// </summary>
        public System.Text.StringBuilder Builder;
    }
}
namespace App.TokenizerHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TokenizerHolder2
    {
        public LorlaRel.NDK.TGIS_Tokenizer Source;
    }
}
namespace App.ObjectHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ObjectHolder2
    {
        /// <summary>
        /// Value is typed as object, so storing a value type here boxes it and reading it back
        /// needs a cast.
        /// </summary>
        public object Value;
    }
}
namespace App.DataFieldState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct DataFieldState2
    {
        public Borland.Vcl.TField DataField;
        public Borland.Vcl.TOleVarData VarData;
        /// <summary>
        /// IntPtr carries no ownership, so copying the struct neither duplicates nor releases what
        /// Handle and Context refer to. Both are IntPtr.Zero by default.
        /// </summary>
        public System.IntPtr Handle;
        public System.IntPtr Context;
        public bool IsNull;
    }
}
namespace App.ShapeGeometry
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ShapeGeometry2
    {
        /// <summary>
        /// The bottom-left, top-right, center and pivot points each exist in a 3D form and a 2D
        /// form. Nothing here derives one form from the other, so updating one leaves the other
        /// unchanged.
        /// </summary>
        public LorlaRel.NDK.TGIS_Point3D BottomLeft3D;
        public LorlaRel.NDK.TGIS_Point3D TopRight3D;
        public LorlaRel.NDK.TGIS_Point BottomLeft;
        public LorlaRel.NDK.TGIS_Point TopRight;
        public double Width;
        public LorlaRel.NDK.TGIS_Point Center;
        public double Height;
        public LorlaRel.NDK.TGIS_Point Pivot;
        public Topology.TopologyNode Orientation;
        public LorlaRel.NDK.TGIS_Point3D Center3D;
        public LorlaRel.NDK.TGIS_Point3D Pivot3D;
        public Topology.TopologyNode Alignment;
    }
}
namespace App.IntQuad
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct IntQuad2
    {
        /// <summary>
        /// Margin sits beside the four edges as a plain int, and the struct does not enforce Left
        /// &lt;= Right or Top &lt;= Bottom.
        /// </summary>
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public int Margin;
    }
}
namespace App.HandleState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct HandleState2
    {
        public System.IntPtr Handle;
        public System.IntPtr Window;
        public System.IntPtr Device;
        public System.IntPtr Parent;
    }
}
namespace App.ProjectionParams
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ProjectionParams2
    {
        /// <summary>
        /// Bytes, Coefficients and Codes are independent arrays that are null by default, and Count
        /// is not tied to any of their lengths.
        /// </summary>
        public byte[] Bytes;
        public double[] Coefficients;
        public uint[] Codes;
        public int Count;
        public string Name;
        public int Epoch;
        public double FalseEasting;
        public double FalseNorthing;
        public double CentralMeridian;
        public double LatitudeOfOrigin;
        public double ScaleFactor;
        public double StandardParallel1;
        public double StandardParallel2;
        public double Azimuth;
        /// <summary>
        /// Zone is stored as a double like the other numeric parameters. A default struct leaves
        /// all of them at 0.0, including ScaleFactor, XScale and YScale.
        /// </summary>
        public double Zone;
        public double LongitudeOfCenter;
        public double LatitudeOfCenter;
        public double XScale;
        public double YScale;
        public double Rotation;
        public double Offset;
        public double Tolerance;
        public string Description;
    }
}
namespace App.PixelLayerState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct PixelLayerState2
    {
        public LorlaRel.NDK.TGIS_LayerPixel PixelLayer;
    }
}
namespace App.TextValue
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TextValue2
    {
        public string Text;
    }
}
namespace App.PolygonState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct PolygonState2
    {
        /// <summary>
        /// Area and Perimeter are stored values, not computed from Vertices, so they go stale if
        /// the vertices change and these fields are not updated.
        /// </summary>
        public double Area;
        public LorlaRel.NDK.TGIS_Point[] Vertices;
        public double Perimeter;
        public int PartCount;
        public double MinX;
        public double MinY;
        public double MaxX;
        public int RingCount;
        public LorlaRel.NDK.TGIS_Point Min;
        public LorlaRel.NDK.TGIS_Point Max;
        public LorlaRel.NDK.TGIS_Point[] Holes;
        public LorlaRel.NDK.TGIS_ShapePolygon Polygon;
    }
}
namespace App.NameHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct NameHolder2
    {
        public string Name;
    }
}
namespace App.LabelPositionState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct LabelPositionState2
    {
        public string Name;
        public LorlaRel.NDK.TGIS_LabelPositions Primary;
        public LorlaRel.NDK.TGIS_LabelPositions Secondary;
    }
}
namespace App.TopologyState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TopologyState2
    {
        public LorlaRel.NDK.TGIS_Shape Shape;
        public LorlaRel.NDK.TGIS_Topology Graph;
        public LorlaRel.NDK.TGIS_Shape OtherShape;
    }
}
namespace App.PointQuad
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct PointQuad2
    {
        public LorlaRel.NDK.TGIS_Point TopLeft;
        public LorlaRel.NDK.TGIS_Point TopRight;
        public LorlaRel.NDK.TGIS_Point BottomRight;
        public LorlaRel.NDK.TGIS_Point BottomLeft;
        /// <summary>
        /// Corners is an array kept apart from the four named corner fields, so filling one does
        /// not fill the other.
        /// </summary>
        public LorlaRel.NDK.TGIS_Point[] Corners;
    }
}
namespace App.ByteTextState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct ByteTextState2
    {
        public byte[] Data;
        public string Label;
    }
}
namespace App.IdHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct IdHolder2
    {
        public int Id;
    }
}
namespace App.DoubleArrayState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct DoubleArrayState2
    {
        /// <summary>
        /// Count, Offset and Length sit beside Values without checks. Reading Values[Offset]
        /// through Values[Offset + Length - 1] needs that range to lie within the array: for
        /// example, Offset 2 and Length 3 need at least 5 elements.
        /// </summary>
        public int Count;
        public double[] Values;
        public int Offset;
        public int Length;
    }
}
namespace App.SchemaItemState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct SchemaItemState2
    {
        /// <summary>
        /// Items and Name are kept side by side, and nothing here looks Name up in Items.
        /// </summary>
        public Borland.Vcl.TXMLSchemaItems Items;
        public string Name;
    }
}
namespace App.StringsState
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct StringsState2
    {
        public e7jDGWJTvWsfeVdt1m4.AVQbWkJry1yNf2mkAd7 Owner;
        public Borland.Vcl.TStrings Lines;
    }
}
namespace App.StreamHolder
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct StreamHolder2
    {
        /// <summary>
        /// Only the stream reference is held, so copying the struct does not open, copy or close
        /// the stream.
        /// </summary>
        public LorlaRel.NDK.TGIS_Stream Source;
    }
}
