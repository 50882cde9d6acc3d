/*
 * Declares internal value-type records and two delegate types; the records have no methods,
 * constructors or validation and only carry data between the code that fills and reads them. Every
 * struct uses LayoutKind.Auto, so the runtime picks field order and packing, and Marshal.SizeOf
 * and P/Invoke marshaling reject these types. Assigning a struct copies its fields, but array,
 * builder, list and object fields still point at the same instances afterwards. A default instance
 * has zero numbers, false flags, IntPtr.Zero handles and null references, so readers must check
 * references before use.
 */
using System;
using System.Runtime.InteropServices;
using LorlaRel.NDK;

namespace App.Buffering
{
    [StructLayout(LayoutKind.Auto)]
    internal struct BufferStreamHolder
    {
        public TGIS_BufferedStream Stream;
    }
}

namespace App.Delphi
{
    [StructLayout(LayoutKind.Auto)]
    internal struct DelphiContextHolder
    {
        public Borland.Delphi.fz Context;
    }
}

namespace App.Header
{
    /// <summary>
    /// The fields are independent of each other: IsValid and IsCompressed are stored flags that
    /// nothing here derives from Payload. Min and Max pairs have no enforced order, so check Min
    /// &lt;= Max before computing a span such as MaxX - MinX.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct FileHeader
    {
        public int Version;
        /// <summary>
        /// Copying the header shares this byte array, so a write into Payload through one copy is
        /// seen by every copy.
        /// </summary>
        public byte[] Payload;
        public bool IsCompressed;
        /// <summary>
        /// Offset is a long while Width, Height and Count are ints, so offsets past 2,147,483,647
        /// fit here but would overflow if narrowed into an int.
        /// </summary>
        public long Offset;
        public bool IsValid;
        public string Label;
        public int Width;
        public int Height;
        public int Depth;
        public int Flags;
        public int Count;
        public double MinX;
        public double MinY;
        public double MaxX;
        public double MaxY;
        public double Scale;
    }
}

namespace App.Lists
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ListHolder
    {
        /// <summary>
        /// ArrayList is non-generic, so elements come back as object and need a cast. Nothing links
        /// this list's contents to the TList fields beside it.
        /// </summary>
        public System.Collections.ArrayList Items;
        public Borland.Vcl.TList Layers;
        public Borland.Vcl.TList Records;
        public Borland.Vcl.TList Shapes;
    }
}

namespace App.Indexing
{
    [StructLayout(LayoutKind.Auto)]
    internal struct IndexHolder
    {
        public int Index;
    }
}

namespace App.Text
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TextHolder2
    {
        public string Content;
    }
}

namespace App.Layers
{
    [StructLayout(LayoutKind.Auto)]
    internal struct LayerHolder
    {
        public TGIS_LayerVector Layer;
    }
}

namespace App.Fonts
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FontHandle
    {
        public Borland.Vcl.tagLOGFONT Font;
        /// <summary>
        /// Nothing in the struct updates Handle when Font changes. Code that edits Font must
        /// refresh Handle itself if the two are meant to match.
        /// </summary>
        public IntPtr Handle;
    }
}

namespace App.Filing
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FilerHolder
    {
        public Borland.Vcl.TFiler Filer;
    }
}

namespace App.Codes
{
    [StructLayout(LayoutKind.Auto)]
    internal struct CodeIndex
    {
        public ushort Code;
        /// <summary>
        /// There is no separate count field, so the number of indices is Indices.Length, and a
        /// default instance has Indices null.
        /// </summary>
        public int[] Indices;
    }
}

namespace App.ShapeStates
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeState2
    {
        public byte[] Data;
        /// <summary>
        /// Length and Capacity are plain ints that nothing keeps equal to Data.Length, so bound
        /// indexing by Data.Length.
        /// </summary>
        public int Length;
        public bool IsLoaded;
        public ushort Tag;
        public TGIS_Shape Shape;
        /// <summary>
        /// HasLayer and HasShape are stored flags, not checks, so they can disagree with whether
        /// Layer or Shape is null.
        /// </summary>
        public bool HasLayer;
        public TGIS_LayerVector Layer;
        public bool HasShape;
        public TGIS_Shape Outline;
        public TGIS_Bytes Bytes;
        public bool IsDirty;
        public int Capacity;
    }
}

namespace App.Units
{
    [StructLayout(LayoutKind.Auto)]
    internal struct UnitsHolder
    {
        public TGIS_CSUnitsList Units;
    }
}

namespace App.Blocks
{
    [StructLayout(LayoutKind.Auto)]
    internal struct BlockHeader
    {
        /// <summary>
        /// The edges have no enforced order. Right - Left is negative when Left exceeds Right; for
        /// example, Left 10 and Right 4 give -6.
        /// </summary>
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public int Offset;
        /// <summary>
        /// Nothing checks that Offset + Size stays inside Data. For example, Offset 8 and Size 10
        /// over a 16-byte array run two bytes past the end.
        /// </summary>
        public int Size;
        public byte[] Data;
    }
}

namespace App.Names
{
    [StructLayout(LayoutKind.Auto)]
    internal struct NameHolder2
    {
        public string Name;
    }
}

namespace App.Rendering
{
    [StructLayout(LayoutKind.Auto)]
    internal struct RenderContext
    {
        public double[] Values;
        public TGIS_Tokenizer Tokenizer;
        public TGIS_Printer Printer;
        /// <summary>
        /// Rectangle is a value type and is copied with the struct, unlike the Values array, which
        /// stays shared between copies.
        /// </summary>
        public System.Drawing.Rectangle Bounds;
        public TGIS_GDI Canvas;
        public int Flags;
    }
}

namespace App.Decoding
{
    [StructLayout(LayoutKind.Auto)]
    internal struct DecoderState
    {
        public T_DecodeState Phase;
        public byte[] Input;
        public byte[] Output;
        /// <summary>
        /// Position is a plain index into Input with no bounds check here, and nothing derives Eof
        /// from Position or Input.Length.
        /// </summary>
        public int Position;
        public int[] Table;
        public int[] Codes;
        /// <summary>
        /// The struct never releases this handle, so the code that stores a handle here keeps
        /// responsibility for it.
        /// </summary>
        public IntPtr Handle;
        public int Bits;
        public ushort Marker;
        public bool Eof;
    }
}

namespace App.Typography
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FontHolder
    {
        /// <summary>
        /// Font is disposable and only its reference is copied, so disposing it through one holder
        /// leaves every other copy pointing at a disposed font.
        /// </summary>
        public System.Drawing.Font Font;
    }
}

namespace App.Slots
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FilerSlot
    {
        public Borland.Vcl.TFiler Filer;
    }
}

namespace App.Boxes
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ValueBox
    {
        /// <summary>
        /// Storing a value type here boxes it. Reading it back needs a cast, which throws
        /// InvalidCastException on a type mismatch.
        /// </summary>
        public object Value;
    }
}

namespace App.Colors
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ColorScheme
    {
        public string Caption;
        public Borland.Vcl.TColor Background;
        /// <summary>
        /// Each channel is a byte in the range 0 to 255, and nothing here keeps the channels in
        /// step with Background or Foreground.
        /// </summary>
        public byte Red;
        public byte Green;
        public byte Blue;
        public Borland.Vcl.TColor Foreground;
    }
}

namespace App.Geometry3D
{
    [StructLayout(LayoutKind.Auto)]
    internal struct Point3DBuffer
    {
        /// <summary>
        /// PointCount is not tied to Points.Length. A count of 5 over a 3-element array would index
        /// past the end, so loops must respect both.
        /// </summary>
        public int PointCount;
        public TGIS_Point3D[] Points;
        public int Mode;
    }
}

namespace App.LayerSections
{
    [StructLayout(LayoutKind.Auto)]
    internal struct LayerSection
    {
        public TGIS_LayerVector Layer;
        public TGIS_ParamsSectionVector Params;
    }
}

namespace App.ViewerStates
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ViewerState
    {
        /// <summary>
        /// The offsets, Zoom and Rotation are ints, so fractional values must be rounded before
        /// they are stored.
        /// </summary>
        public int OffsetX;
        public int OffsetY;
        public TGIS_Point Origin;
        public int Zoom;
        public int Rotation;
        public TGIS_Point Center;
        public TGIS_Viewer Viewer;
    }
}

namespace App.Tokens
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TokenText
    {
        public TGIS_Tokenizer Tokenizer;
        public string Text;
    }
}

namespace App.Status
{
    [StructLayout(LayoutKind.Auto)]
    internal struct StatusHolder
    {
        public EcwLayers.StatusCode Status;
    }
}

namespace App.Builders
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TextBuilderState2
    {
        public char Separator;
        /// <summary>
        /// Copies of this struct append into the same StringBuilder, so text written through one
        /// copy appears in all of them.
        /// </summary>
        public System.Text.StringBuilder Builder;
    }
}

namespace App.Layout2
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeLayout
    {
        public int OffsetX;
        public int OffsetY;
        /// <summary>
        /// Points is null by default and is shared between copies.
        /// </summary>
        public TGIS_Point[] Points;
        public TGIS_Extent Extent;
        public TGIS_Shape Shape;
        public TGIS_Point Anchor;
        public TGIS_Point Pivot;
    }
}

namespace App.Datums
{
    [StructLayout(LayoutKind.Auto)]
    internal struct DatumsHolder
    {
        public TGIS_CSDatumList Datums;
    }
}

namespace App.Labels2
{
    [StructLayout(LayoutKind.Auto)]
    internal struct LabelPlacement
    {
        public TGIS_ParamsLabel Params;
        /// <summary>
        /// None of these fields has an enforced range: Width and Height may be zero or negative,
        /// and Angle has no stated unit here. Consumers must validate them before dividing or
        /// rotating.
        /// </summary>
        public double Angle;
        public int Priority;
        public int Flags;
        public Borland.Vcl.TRect Area;
        public int Padding;
        public TGIS_Viewer Viewer;
        public double OffsetX;
        public double OffsetY;
        public int Order;
        public double Width;
        public double Height;
        public int Level;
        public double Scale;
        public string Text;
        public TGIS_LabelAlignment Alignment;
    }
}

namespace App.Bounds
{
    [StructLayout(LayoutKind.Auto)]
    internal struct BoundsRecord
    {
        public double MinX;
        public double MinY;
        /// <summary>
        /// A default record has every field 0, which reads as a zero-size box at the origin rather
        /// than as an empty record.
        /// </summary>
        public int Count;
        public double MaxX;
        public double MaxY;
    }
}

namespace App.Native
{
    [StructLayout(LayoutKind.Auto)]
    internal struct NativeHandles
    {
        /// <summary>
        /// These IntPtr fields hold raw handle values only; copying the struct duplicates the
        /// values without expressing which copy owns them.
        /// </summary>
        public IntPtr Pen;
        public IntPtr Brush;
        public IntPtr DeviceContext;
        public IntPtr Window;
    }
}

namespace Aliasing
{
    [StructLayout(LayoutKind.Auto)]
    internal struct DatumSet
    {
        public TGIS_CSDatumList Datums;
    }
}

namespace App.Binding
{
    [StructLayout(LayoutKind.Auto)]
    internal struct DataSourceBinding
    {
        public object Source;
        public Borland.Vcl.TDataEvent DataChanged;
    }
}

namespace App.Serialization
{
    [StructLayout(LayoutKind.Auto)]
    internal struct SerializationState
    {
        /// <summary>
        /// Nothing prevents Writer and Reader from both being set, or both being null.
        /// </summary>
        public int Version;
        public Borland.Vcl.TWriter Writer;
        public Borland.Vcl.TReader Reader;
        public string Key;
        public string Path;
    }
}

namespace App.Flags
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FlagsHolder
    {
        /// <summary>
        /// As a uint, all 32 bits are usable as flags. For example, 1u &lt;&lt; 31 is
        /// 2,147,483,648, which does not fit in a positive int.
        /// </summary>
        public uint Flags;
    }
}

namespace App.Transforms
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TransformSet
    {
        public TGIS_CSTransformList Transforms;
    }
}

namespace App.Entries
{
    [StructLayout(LayoutKind.Auto)]
    internal struct EntryDescriptor
    {
        public int Kind;
        public int Length;
        public string Label;
    }
}

namespace App.Metadata
{
    [StructLayout(LayoutKind.Auto)]
    internal struct MetadataRecord
    {
        /// <summary>
        /// A default record has Id 0 and null strings, so string fields need null checks.
        /// </summary>
        public int Id;
        public string Title;
        public string Description;
        public double Ratio;
        public int Level;
        public string Category;
        public string Owner;
    }
}

namespace App.Graph
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeNode
    {
        public TGIS_Shape Shape;
        public TGIS_ShapeArc Arc;
        public Borland.Vcl.TObjectList Children;
        public TopologyEdges.Extent Link;
    }
}

namespace App.Shapes
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeDescriptor
    {
        public fd.ShapeKind Kind;
        public string Name;
        public bool IsVisible;
        public TGIS_Shape Shape;
        public TGIS_ShapeArc Arc;
        public TGIS_Point Point;
        public App.ShapeOptionTypes.ShapeOptions Options;
        public Borland.Vcl.TStrings Lines;
        public Graphics.StyleSerialization.ShapeStyle Style;
        public bool IsLocked;
    }
}

namespace App.Matrices
{
    [StructLayout(LayoutKind.Auto)]
    internal struct Matrix4x4Params
    {
        public string[] Labels;
        public int Columns;
        public int Rows;
        /// <summary>
        /// Sixteen scalars, M11 through M44, are stored individually rather than as an array.
        /// Columns and Rows are separate ints that nothing here links to them or to Labels.
        /// </summary>
        public double M11;
        public double M12;
        public double M13;
        public double M14;
        public double M21;
        public double M22;
        public double M23;
        public double M24;
        public double M31;
        public double M32;
        public double M33;
        public double M34;
        public double M41;
        public double M42;
        public double M43;
        public double M44;
        public string Description;
        public int[] Indices;
    }
}

namespace App.Affix
{
    [StructLayout(LayoutKind.Auto)]
    internal struct AffixPair
    {
        /// <summary>
        /// Concatenating with + treats a null Prefix or Suffix as empty, but reading a member such
        /// as Length on a null field throws.
        /// </summary>
        public string Prefix;
        public string Suffix;
    }
}

namespace App.Timeouts
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TimeoutHolder
    {
        /// <summary>
        /// The largest value an int can hold is 2,147,483,647 milliseconds, about 24.8 days.
        /// </summary>
        public int Milliseconds;
    }
}

namespace App.Errors
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ErrorInfo
    {
        public int Code;
        public string Message;
    }
}

namespace App.Markers
{
    [StructLayout(LayoutKind.Auto)]
    internal struct WeightedMarker
    {
        public int Weight;
        public char Marker;
    }
}

namespace App.Context
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ComponentContext
    {
        public Borland.Delphi.fz Context;
        public System.ComponentModel.Component Component;
    }
}

namespace App.Hosting
{
    [StructLayout(LayoutKind.Auto)]
    internal struct HostBinding
    {
        public object State;
        public System.ComponentModel.Component Host;
    }
}

namespace App.Ranges
{
    [StructLayout(LayoutKind.Auto)]
    internal struct RangeBounds
    {
        /// <summary>
        /// No ordering or inclusivity rule is kept here. For example, Start 2 and End 5 cover 3
        /// items if End is exclusive and 4 if it is inclusive.
        /// </summary>
        public int Start;
        public int End;
    }
}

namespace App.Components
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ComponentRecord
    {
        /// <summary>
        /// Nothing relates Owner, Parent and Target to each other, and every reference field is
        /// null by default.
        /// </summary>
        public object Tag;
        public System.Reflection.MemberInfo Member;
        public bool IsAncestor;
        public MarshalByRefObject Remote;
        public System.ComponentModel.Component Owner;
        public System.ComponentModel.Component Parent;
        public Borland.Vcl.TFindMethodNameEvent LookupHandler;
        public Borland.Vcl.TWriter Writer;
        public System.ComponentModel.Component Target;
    }
}

namespace App.LayerCollections
{
    [StructLayout(LayoutKind.Auto)]
    internal struct LayerCollection
    {
        /// <summary>
        /// Count, Index and Limit are not checked against Layers.Length, so a negative Index, or
        /// one at or past the end, is not rejected here.
        /// </summary>
        public int Count;
        public int Index;
        public int Limit;
        public TGIS_LayerAbstract[] Layers;
        public int Version;
    }
}

namespace App.Projection
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ViewTransform
    {
        public TGIS_Point Min;
        public TGIS_Point Max;
        public TGIS_Point Center;
        /// <summary>
        /// A Scale or Zoom of 0 is the default, and using it as a divisor yields infinity or NaN in
        /// double arithmetic.
        /// </summary>
        public double Scale;
        public double Rotation;
        public TGIS_Point Pivot;
        public double Skew;
        public double Tilt;
        public double Zoom;
        public double Height;
        /// <summary>
        /// Matrix, Basis, Projection, Inverse and Transform are jagged: each row is its own array,
        /// which may be null or of a different length, and copies of the struct share both the
        /// outer arrays and the rows.
        /// </summary>
        public double[][] Matrix;
        public double Azimuth;
        public double Elevation;
        public double[][] Basis;
        public double[][] Projection;
        public double[][] Inverse;
        public double[][] Transform;
    }
}

namespace App.TextValues
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TextValue2
    {
        public string Text;
    }
}

namespace App.Columns
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ColumnRef
    {
        public TGIS_FileIMG_Edsc_Column Column;
        public int Index;
    }
}

namespace App.FilerRefs
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FilerReference
    {
        public Borland.Vcl.TFiler Filer;
    }
}

namespace App.TextStyles
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TextStyle
    {
        public string Caption;
        /// <summary>
        /// FontStyle is a flags enum, so styles combine with |, as in Bold | Italic. Both fields
        /// default to Regular, which is 0.
        /// </summary>
        public System.Drawing.FontStyle Style;
        public System.Drawing.FontStyle HoverStyle;
    }
}

namespace App.Triads
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TriadRefs
    {
        public Topology.TopologyNode Primary;
        public Topology.TopologyNode Secondary;
        public Topology.TopologyNode Tertiary;
    }
}

namespace App.ShapeEntries
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeEntry
    {
        public TGIS_Shape Shape;
        public int Index;
        public string Name;
    }
}

namespace App.Points3D
{
    [StructLayout(LayoutKind.Auto)]
    internal struct Point3DList
    {
        /// <summary>
        /// These three fields match Point3DBuffer, but the two are distinct types, so converting
        /// between them needs a field-by-field copy.
        /// </summary>
        public int PointCount;
        public TGIS_Point3D[] Points;
        public int Mode;
    }
}

namespace App.Operations
{
    /// <summary>
    /// With ordinary int arithmetic in an unchecked context, an implementation wraps on overflow;
    /// for example, int.MaxValue + 1 becomes int.MinValue.
    /// </summary>
    internal delegate int IntBinaryOperation(int left, int right);
}

namespace App.StringValues
{
    [StructLayout(LayoutKind.Auto)]
    internal struct StringValue
    {
        public string Value;
    }
}

namespace App.Tokenizers
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TokenizerHolder2
    {
        public TGIS_Tokenizer Tokenizer;
    }
}

namespace App.ShapeHolders
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHolder2
    {
        public TGIS_Shape Shape;
    }
}

namespace App.Vectors
{
    [StructLayout(LayoutKind.Auto)]
    internal struct Vector3Record
    {
        public double X;
        public double Y;
        public double Z;
        public int Count;
    }
}

namespace App.Handlers
{
    /// <summary>
    /// Invoking a multicast instance runs every attached method with the same sender and value.
    /// </summary>
    internal delegate void ObjectIntHandler(object sender, int value);
}

namespace App.ValueRanges
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ValueRange
    {
        /// <summary>
        /// No rule keeps MinValue &lt;= MaxValue. NaN in either field makes every ordered
        /// comparison false.
        /// </summary>
        public double MinValue;
        public double MaxValue;
    }
}

namespace App.Tolerances
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ExtentTolerance
    {
        public TGIS_Extent Extent;
        public double Tolerance;
    }
}

namespace App.Chunks
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ChunkHeader
    {
        /// <summary>
        /// Nothing here computes or verifies Checksum. Offset + Size can overflow int; for example,
        /// 2,000,000,000 + 200,000,000 wraps negative.
        /// </summary>
        public int Checksum;
        public int Version;
        public int Flags;
        public int Offset;
        public int Size;
    }
}

namespace App.Ellipsoids
{
    [StructLayout(LayoutKind.Auto)]
    internal struct EllipsoidList
    {
        public TGIS_CSEllipsoidList Ellipsoids;
    }
}

namespace App.Pens
{
    [StructLayout(LayoutKind.Auto)]
    internal struct PenHolder
    {
        public Borland.Vcl.tagLOGPEN Pen;
    }
}

namespace App.Writers
{
    [StructLayout(LayoutKind.Auto)]
    internal struct WriterHolder
    {
        public Borland.Vcl.TWriter Writer;
    }
}

namespace App.Titles
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TitleHolder
    {
        public string Title;
    }
}

namespace App.LineBuilders
{
    [StructLayout(LayoutKind.Auto)]
    internal struct LineBuilder
    {
        public System.Text.StringBuilder Buffer;
        /// <summary>
        /// Length is a separate int, not Buffer.Length, so it can fall out of step after appends.
        /// Delimiter defaults to '\0'.
        /// </summary>
        public int Length;
        public string Name;
        public Borland.Vcl.TStringList Lines;
        public char Delimiter;
    }
}

namespace App.ShapeCollections
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeCollection
    {
        public Borland.Vcl.TList Items;
        public Topology.TopologyNode Root;
        /// <summary>
        /// Count is stored apart from Items, and Current is not checked for membership in Items.
        /// </summary>
        public int Count;
        public TGIS_Shape Current;
    }
}

namespace App.Imaging
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ImageBlock
    {
        public int Column;
        public int Row;
        public int Stride;
        /// <summary>
        /// Offset is a long but Stride and Row are ints. Stride * Row overflows in int unless
        /// widened first; for example, 70,000 * 40,000 exceeds 2,147,483,647.
        /// </summary>
        public long Offset;
        public byte[] Header;
        public byte[] Footer;
        public byte[] Payload;
        public int Width;
        public int Iterations;
        public int Depth;
    }
}

namespace App.Paths
{
    [StructLayout(LayoutKind.Auto)]
    internal struct PathHolder
    {
        public string Path;
    }
}

namespace App.Weights
{
    [StructLayout(LayoutKind.Auto)]
    internal struct WeightedCount
    {
        public int Count;
        public double Weight;
    }
}

namespace App.Handles
{
    [StructLayout(LayoutKind.Auto)]
    internal struct HandleHolder
    {
        public IntPtr Handle;
    }
}

namespace App.Assemblies
{
    [StructLayout(LayoutKind.Auto)]
    internal struct AssemblyInfo
    {
        public string Name;
        public System.Reflection.Assembly Assembly;
        /// <summary>
        /// Version is a string, so comparisons are textual; ordinally, "10.0" sorts before "9.0".
        /// </summary>
        public string Version;
    }
}

namespace App.Keys
{
    [StructLayout(LayoutKind.Auto)]
    internal struct KeyHolder
    {
        public string Key;
    }
}

namespace App.Wrappers
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ValueWrapper
    {
        public string Value;
    }
}

namespace App.Timestamps
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TimestampHolder
    {
        public Borland.Delphi.TDateTime Timestamp;
    }
}
