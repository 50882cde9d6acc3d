/*
 * Declares plain data holders: each struct only groups public fields, with no methods,
 * constructors or checks, so every field keeps its default of null, zero or false until a caller
 * sets it. Because these are value types, assigning or passing one copies its fields, while any
 * reference-typed field in the copy still points at the same object. Every struct uses
 * LayoutKind.Auto, which lets the runtime choose the field order, and structs with auto layout
 * cannot be marshaled to unmanaged code.
 */
namespace Support.ObjectPairs
{
	/// <summary>
	/// Left and Right are typed as object, so value types stored in them are boxed, and readers
	/// must cast back to the stored type.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ObjectPair
	{
		public object Left;
		public object Right;
	}
}
namespace Rendering.ShapeStreams
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ShapeStream
	{
		/// <summary>
		/// Copying a ShapeStream copies only the references, so both copies share one stream and
		/// one shape.
		/// </summary>
		public LorlaRel.NDK.TGIS_BufferedStream Stream;
		public string Label;
		public LorlaRel.NDK.TGIS_Shape Shape;
	}
}
namespace Text.Holders
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct TextHolder2
	{
		public string Value;
	}
}
namespace Data.RecordSources
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct RecordHolder
	{
		public bn.RecordSource Source;
	}
}
namespace Text.BufferPairs
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct BufferPair
	{
		/// <summary>
		/// Copying a BufferPair shares both StringBuilder instances, so an append made through one
		/// copy shows in the other, while Index and Delimiter are copied by value and can drift
		/// apart.
		/// </summary>
		public System.Text.StringBuilder FirstBuffer;
		public System.Text.StringBuilder SecondBuffer;
		public int Index;
		public char Delimiter;
	}
}
namespace Json.CharEntries
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct JsonCharEntry
	{
		public Borland.Delphi.AnsiChar Character;
		public LorlaRel.NDK.TGIS_JSONObject JsonObject;
	}
}
namespace Geo.Transforms
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct TransformHolder
	{
		public LorlaRel.NDK.TGIS_CSTransformList Transforms;
	}
}
namespace Binary.ByteBlocks
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ByteBlock2
	{
		/// <summary>
		/// Nothing ties Count to Data.Length; a default instance has Count 0, Flag 0 and Data null.
		/// Flag is signed, with a range of -128 to 127.
		/// </summary>
		public int Count;
		public sbyte Flag;
		public byte[] Data;
	}
}
namespace Data.NamedFlags
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct NamedFlag
	{
		public string Name;
		public bool IsEnabled;
	}
}
namespace Geo.Points
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct Point3DTriple
	{
		public LorlaRel.NDK.TGIS_Point3D FirstPoint;
		public LorlaRel.NDK.TGIS_Point3D SecondPoint;
		public LorlaRel.NDK.TGIS_Point3D ThirdPoint;
	}
}
namespace IO.FileStreams
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct FileStreamHolder
	{
		/// <summary>
		/// Holds only a reference, so copying the struct does not duplicate or reopen the stream.
		/// </summary>
		public LorlaRel.NDK.TGIS_BufferedFileStream Stream;
	}
}
namespace Lists.StringLists
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct StringListHolder
	{
		public Borland.Vcl.TStrings Lines;
	}
}
namespace Geo.ShapeCaches
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ShapeCache
	{
		/// <summary>
		/// A default instance has Index 0, IsDirty and IsVisible false, and all four shape fields
		/// null, so readers must check each shape for null before use.
		/// </summary>
		public int Index;
		public bool IsDirty;
		public LorlaRel.NDK.TGIS_ShapeArc ArcShape;
		public LorlaRel.NDK.TGIS_ShapePolygon PolygonShape;
		public bool IsVisible;
		public string Label;
		public LorlaRel.NDK.TGIS_ShapeArc SecondArcShape;
		public LorlaRel.NDK.TGIS_ShapePolygon SecondPolygonShape;
	}
}
namespace Text.Descriptions
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct DescriptionHolder
	{
		public string Description;
	}
}
namespace Reflection.RemoteRefs
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ReflectionRef
	{
		/// <summary>
		/// Nothing here checks that Member belongs to the type of Remote; the two references are
		/// set separately.
		/// </summary>
		public System.MarshalByRefObject Remote;
		public System.Reflection.MemberInfo Member;
	}
}
namespace Geo.Coordinates
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct Coordinate2D
	{
		/// <summary>
		/// The default value is (0, 0), which cannot be told apart from a real origin point.
		/// </summary>
		public double X;
		public double Y;
	}
}
namespace Serialization.Filers
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct FilerHolder
	{
		public Borland.Vcl.TFiler Filer;
	}
}
namespace Numeric.Counters
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct CounterRecord
	{
		/// <summary>
		/// Value wraps on overflow unless the arithmetic runs in a checked context: int.MaxValue +
		/// 1 gives int.MinValue.
		/// </summary>
		public int Value;
	}
}
namespace Metrics.Measurements
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct MeasurementRecord
	{
		public int Identifier;
		/// <summary>
		/// Ratio is stored, not computed, so it does not follow Width and Height; after Width = 200
		/// and Height = 100 it still holds whatever was last assigned, not 2.
		/// </summary>
		public double ScaleX;
		public double ScaleY;
		public int Width;
		public int Height;
		public double Ratio;
		public int Depth;
	}
}
namespace Numeric.IndexTriples
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct IndexTriple
	{
		/// <summary>
		/// A default instance has all three indexes at 0, which is itself a valid index and cannot
		/// be told apart from "unset".
		/// </summary>
		public int FirstIndex;
		public int SecondIndex;
		public int ThirdIndex;
	}
}
namespace Binary.ByteArrays
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ByteArrayHolder2
	{
		public byte[] Bytes;
	}
}
namespace Text.Records
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct TextRecord
	{
		public string Text;
	}
}
namespace Imaging.Pictures
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ImageHolder
	{
		/// <summary>
		/// System.Drawing.Image is IDisposable, and copies of this struct share the one image, so
		/// disposing it through one copy leaves the others holding a disposed object.
		/// </summary>
		public System.Drawing.Image Picture;
	}
}
namespace MathMatrices
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct MatrixState
	{
		public int Rows;
		/// <summary>
		/// Matrix is jagged, so each row is its own array and rows can differ in length; Rows is
		/// not checked against Matrix.Length, Values or Weights, and IsValid is false on a default
		/// instance.
		/// </summary>
		public double[][] Matrix;
		public double[] Values;
		public double[] Weights;
		public bool IsValid;
	}
}
namespace Text.TextBuilders
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct TextBuilders2
	{
		/// <summary>
		/// The three builders are independent references, and a copy of the struct appends into the
		/// same builders.
		/// </summary>
		public System.Text.StringBuilder HeaderBuilder;
		public System.Text.StringBuilder BodyBuilder;
		public System.Text.StringBuilder FooterBuilder;
	}
}
namespace fo
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct SourceHolder
	{
		public al.SourceDescriptor Source;
	}
}
namespace Geo.BoundsHolders
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct BoundsHolder
	{
		public LorlaRel.NDK.TGIS_Extent Bounds;
	}
}
namespace Cadrg.MapStates
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct CadrgMapState
	{
		/// <summary>
		/// Items, Sublayer and Map are set separately, and nothing here keeps them consistent with
		/// each other.
		/// </summary>
		public Borland.Vcl.TList Items;
		public LorlaRel.NDK.TGIS_FileCADRG_Sublayer Sublayer;
		public LorlaRel.NDK.TGIS_FileCADRG_Map Map;
	}
}
namespace Layers.LoadStates
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct LayerLoadState
	{
		public LorlaRel.NDK.TGIS_BufferedFileStream InputStream;
		public int Revision;
		public string Title;
		public int Index;
		/// <summary>
		/// Names is an array reference, so copies of a LayerLoadState share it, and an element
		/// changed through one copy is seen by all of them.
		/// </summary>
		public string[] Names;
		public ProjectRecords.LoadMode Mode;
		public string Path;
		public LorlaRel.NDK.TGIS_LayerAbstract Layer;
		public string Prefix;
		public string Code;
		public LorlaRel.NDK.TGIS_LayerVector VectorLayer;
		public string Alias;
		public Borland.Vcl.TColor Color;
	}
}
namespace Geo.PositionedItems
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct NamedPosition
	{
		/// <summary>
		/// Weight and Priority are not checked against any range here; a default instance has
		/// Weight 0.0, Priority 0 and all strings null.
		/// </summary>
		public LorlaRel.NDK.TGIS_Point3D Position;
		public int Id;
		public string Name;
		public string Description;
		public double Weight;
		public int Priority;
		public string Category;
		public string Tag;
	}
}
namespace Collections.KeyedValues
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct KeyedValues2
	{
		/// <summary>
		/// Copies share both the Values array and the Stream, while Key is an immutable string and
		/// needs no such care.
		/// </summary>
		public string[] Values;
		public LorlaRel.NDK.TGIS_BufferedFileStream Stream;
		public string Key;
	}
}
namespace Diagnostics.Counts
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct CountHolder2
	{
		public int Count;
	}
}
namespace Layout.Rectangles
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct FiveIntRecord
	{
		/// <summary>
		/// Nothing enforces Right &gt;= Left or Bottom &gt;= Top, and a width must be derived: Left
		/// 10 and Right 50 give 40.
		/// </summary>
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
		public int Margin;
	}
}
namespace Codes.Holders
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct CodeHolder
	{
		public string Code;
	}
}
namespace Labels.Texts
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct LabelText2
	{
		public string Label;
	}
}
namespace Geo.LockedShapes
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct LockedShapePair
	{
		/// <summary>
		/// Each shape sits beside its own lock field, but nothing links a shape to its lock; a copy
		/// shares both the shape and lock objects.
		/// </summary>
		public LorlaRel.NDK.TGIS_Shape Shape;
		public LorlaRel.NDK.TGIS_Lock Lock;
		public LorlaRel.NDK.TGIS_Shape SecondShape;
		public LorlaRel.NDK.TGIS_Lock SecondLock;
	}
}
namespace Data.Modules
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct DataModuleHolder
	{
		public Borland.Vcl.TDataModule Module;
	}
}
namespace Map.Viewports
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ViewportState
	{
		/// <summary>
		/// FirstRow and LastRow are not checked against RowCount, and Buffer is shared between
		/// copies. ViewRect, ClientRect and PrintRect are TRect, while ControlRect is a
		/// System.Drawing.Rectangle, and this struct does not convert between them.
		/// </summary>
		public int RowCount;
		public int ColumnCount;
		public int FirstRow;
		public int LastRow;
		public Borland.Vcl.TRect ViewRect;
		/// <summary>
		/// Zoom and Rotation are 0.0 on a default instance.
		/// </summary>
		public double Zoom;
		public byte[] Buffer;
		public double Rotation;
		public LorlaRel.NDK.TGIS_Extent FullExtent;
		public LorlaRel.NDK.TGIS_Extent VisibleExtent;
		public int LeftMargin;
		public int TopMargin;
		public int RightMargin;
		public int BottomMargin;
		public Borland.Vcl.TRect ClientRect;
		public System.Drawing.Rectangle ControlRect;
		public LorlaRel.NDK.TGIS_Extent ThumbExtent;
		public Borland.Vcl.TRect PrintRect;
		public LorlaRel.NDK.TGIS_Extent PreviousExtent;
		public LorlaRel.NDK.TGIS_Extent NextExtent;
		public int Dpi;
		public int Flags;
		public int Channel;
	}
}
namespace Parsing.WriterStates
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ParserWriterState
	{
		/// <summary>
		/// Parser, Writer and Source are independent references, and nothing here ties Source to
		/// what Parser reads.
		/// </summary>
		public Borland.Vcl.TParser Parser;
		public Borland.Vcl.TWriter Writer;
		public string Source;
	}
}
namespace Text.BuilderPositions
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct BuilderPosition
	{
		public System.Text.StringBuilder Builder;
		public string Separator;
		/// <summary>
		/// Start, Length, Line, Column and Depth are plain ints set by callers; nothing here keeps
		/// them in step with Builder's contents as text is appended.
		/// </summary>
		public int Start;
		public int Length;
		public int Line;
		public int Column;
		public int Depth;
	}
}
namespace Text.Carriers
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct TextCarrier
	{
		public string Text;
	}
}
namespace Components.Bindings
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ComponentBinding
	{
		/// <summary>
		/// The Components array is shared between copies, and Owner and Parent are separate
		/// references with no check that either appears in Components.
		/// </summary>
		public System.ComponentModel.Component[] Components;
		public Borland.Vcl.TFilerFlags Flags;
		public System.ComponentModel.Component Owner;
		public string ComponentName;
		public System.ComponentModel.Component Parent;
		public string Caption;
	}
}
namespace Projection.Parameters
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	internal struct ProjectionParameters
	{
		/// <summary>
		/// All fifteen fields are independent, and no units or ranges are enforced here. A default
		/// instance has all ten doubles at 0.0, ZoneNumber, Hemisphere, Precision and Code at 0,
		/// and ProjectionName null.
		/// </summary>
		public double CentralMeridian;
		public double LatitudeOrigin;
		public double FalseEasting;
		public double FalseNorthing;
		public double ScaleFactor;
		public double FirstParallel;
		public double SecondParallel;
		public double Azimuth;
		public double RectifiedAngle;
		public double Height;
		public int ZoneNumber;
		public int Hemisphere;
		public int Precision;
		public string ProjectionName;
		public int Code;
	}
}
