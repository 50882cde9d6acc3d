/*
 * Stores a shape's brush and pen settings and moves them to and from a TStream as seven ints in a
 * fixed order. The order is Version, brush colour, brush style, pen colour, pen width, pen style
 * and pen mode. ReadFrom and WriteTo must keep that order in step, because nothing written to the
 * stream marks where one field ends. StyleClassRef's static constructor creates the shared
 * Instance and forces ShapeStyle's static constructor, which forces GisFileSVG's. The remaining
 * methods forward to Borland.Delphi.TObjectHelper.
 */
namespace Graphics.StyleSerialization
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using LorlaRel.NDK;
  using LorlaRel.NDK.Units;

  internal class ShapeStyle
  {
    [CLSCompliant(false), ComVisible(false)]
    public class StyleClassRef : fz
    {
      // Fields
      public static StyleClassRef Instance;

      // Methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      static StyleClassRef()
      {
        // Instance is assigned before the ShapeStyle class constructor is forced, so it is already
        // set while that chain runs.
        StyleClassRef.Instance = new StyleClassRef();
        RuntimeHelpers.RunClassConstructor(typeof(ShapeStyle).TypeHandle);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public StyleClassRef()
      {
        // Points this class reference at ShapeStyle through the inherited FInstanceTypeHandle
        // field.
        this.FInstanceTypeHandle = typeof(ShapeStyle).TypeHandle;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object NewInstance()
      {
        // Returns a ShapeStyle whose fields all hold their default zero values until ReadFrom or
        // direct assignment fills them.
        return new ShapeStyle();
      }
    }

    // Fields
    public int Version;

    public TColor BrushColor;

    public TGIS_BrushStyle BrushStyle;

    public TColor PenColor;

    public int PenWidth;

    public TGIS_PenStyle PenStyle;

    public int PenMode;

    /// <summary>
    /// Fills the fields in place and returns the sum of what the seven Read calls return. Version,
    /// PenWidth and PenMode are read straight into their fields, while the others pass through the
    /// value scratch variable so they can be cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int ReadFrom(TStream stream)
    {
      int count = stream.Read(ref this.Version);
      // The same scratch variable is reused for all four cast fields, so each Read overwrites the
      // value from the previous one.
      int value = 0;
      count += stream.Read(ref value);
      this.BrushColor = (TColor) value;
      count += stream.Read(ref value);
      try
      {
        // The int read from the stream is narrowed to a byte before becoming a brush style. This
        // mirrors WriteTo, which stores the style's byte value widened to int.
        this.BrushStyle = (TGIS_BrushStyle) ((byte) value);
      }
      catch (Exception)
      {
        // If that conversion throws, the brush style falls back to gisBsSolid instead of aborting
        // the whole read.
        this.BrushStyle = TGIS_BrushStyle.gisBsSolid;
      }
      count += stream.Read(ref value);
      this.PenColor = (TColor) value;
      count += stream.Read(ref this.PenWidth);
      count += stream.Read(ref value);
      try
      {
        // The pen style is narrowed through a byte in the same way as the brush style.
        this.PenStyle = (TGIS_PenStyle) ((byte) value);
      }
      catch (Exception)
      {
        // If the pen style conversion throws, it falls back to gisPsSolid so the remaining PenMode
        // read still happens.
        this.PenStyle = TGIS_PenStyle.gisPsSolid;
      }
      count += stream.Read(ref this.PenMode);
      return count;
    }

    /// <summary>
    /// Writes the fields in exactly the order ReadFrom reads them. Adding or moving a field here
    /// without the same change there shifts every later value when reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int WriteTo(TStream stream)
    {
      int count = 0;
      stream.Write(this.Version);
      stream.Write((int) this.BrushColor);
      // Each style is written as its byte value widened to int, so it still takes one int slot;
      // for example, a style whose byte value is 3 is written as the int 3.
      stream.Write((int) ((byte) this.BrushStyle));
      stream.Write((int) this.PenColor);
      stream.Write(this.PenWidth);
      stream.Write((int) ((byte) this.PenStyle));
      stream.Write(this.PenMode);
      return count;
    }

    /// <summary>
    /// Hands this object to TObjectHelper.Free.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Release()
    {
      Borland.Delphi.TObjectHelper.Free(this);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public fz GetClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType(this);
    }

    /// <summary>
    /// These static helpers take the class reference rather than an instance and forward it
    /// unchanged to the matching TObjectHelper method.
    /// </summary>
    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetClassName(StyleClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassName(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsClassNamed(StyleClassRef classRef, [In] string name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(classRef, name);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static fz GetClassParent(StyleClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static Type GetClassInfo(StyleClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static bool InheritsFrom(StyleClassRef classRef, fz parent)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(classRef, parent);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static MemberInfo FindMethodAddress(StyleClassRef classRef, [In] string name)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(classRef, name);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMethodName(StyleClassRef classRef, MemberInfo method)
    {
      return Borland.Delphi.TObjectHelper.MethodName(classRef, method);
    }

    /// <summary>
    /// Looks up a field of this instance by its name through TObjectHelper.FieldAddress.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public object GetFieldAddress([In] string name)
    {
      return Borland.Delphi.TObjectHelper.FieldAddress(this, name);
    }

    /// <summary>
    /// The message is passed by ref, so whatever handler TObjectHelper.Dispatch reaches can replace
    /// it for the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DispatchMessage(ref object message)
    {
      Borland.Delphi.TObjectHelper.Dispatch(this, ref message);
    }

    /// <summary>
    /// Forces GisFileSVG's static constructor to run whenever ShapeStyle is first initialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ShapeStyle()
    {
      RuntimeHelpers.RunClassConstructor(typeof(GisFileSVG).TypeHandle);
    }
  }
}
