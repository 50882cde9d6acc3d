/*
 * Holds a six-value transform together with scale, tolerance and state fields, and pairs it with a
 * class-reference object that can create copies of it. MatrixClassRef's static constructor creates
 * the shared Instance and then forces AffineMatrix's static constructor to run, which in turn
 * forces GisFileSVG's. So touching the class reference first starts that whole chain. NewInstance
 * passes an existing matrix, or null, to the copy constructor. The other methods forward to
 * Borland.Delphi.TObjectHelper for freeing, type queries and message dispatch.
 */
namespace Geometry.Transforms
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using LorlaRel.NDK.Units;

  internal class AffineMatrix
  {
    [CLSCompliant(false), ComVisible(false)]
    public class MatrixClassRef : fz
    {
      // Fields
      public static MatrixClassRef Instance;

      // Methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      static MatrixClassRef()
      {
        // Instance is assigned before the AffineMatrix class constructor is forced, so it is
        // already non-null while that chain runs.
        MatrixClassRef.Instance = new MatrixClassRef();
        RuntimeHelpers.RunClassConstructor(typeof(AffineMatrix).TypeHandle);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public MatrixClassRef()
      {
        // Records AffineMatrix as the type this class reference describes, in the field inherited
        // from fz.
        this.FInstanceTypeHandle = typeof(AffineMatrix).TypeHandle;
      }

      /// <summary>
      /// Passing null yields a fresh matrix with default values, while passing a matrix yields a
      /// copy that shares its Elements array.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object NewInstance([In] AffineMatrix source)
      {
        return new AffineMatrix(source);
      }
    }

    // Fields
    public double[] Elements;

    public int Flags;

    public double ScaleX;

    public int Mode;

    public double ScaleY;

    public double Tolerance;

    public byte Precision;

    public byte Orientation;

    public byte Enabled;

    // Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AffineMatrix([In] AffineMatrix source)
    {
      // With a source, every field is copied, but Elements is assigned by reference. The copy and
      // the source then share one array, so writing an element through either one changes both.
      if (source != null)
      {
        this.Elements = source.Elements;
        this.Flags = source.Flags;
        this.ScaleX = source.ScaleX;
        this.Mode = source.Mode;
        this.ScaleY = source.ScaleY;
        this.Tolerance = source.Tolerance;
        this.Precision = source.Precision;
        this.Orientation = source.Orientation;
        this.Enabled = source.Enabled;
      }
      else
      {
        // Without a source, Elements becomes a new six-slot array. Any values carried over from an
        // earlier array are overwritten just below.
        double[] left = this.Elements;
        double[] right = new double[6];
        if (left != null)
        {
          System.Array.Copy(left, right, Math.Min(left.Length, 6));
        }
        this.Elements = right;
        // Indices 0 and 3 get 1 and the rest get 0, giving {1,0,0,1,0,0}, the identity pattern for
        // a six-value affine matrix.
        this.Elements[0] = 1.0;
        this.Elements[1] = 0.0;
        this.Elements[2] = 0.0;
        this.Elements[3] = 1.0;
        this.Elements[4] = 0.0;
        this.Elements[5] = 0.0;
        // ScaleX, ScaleY and Tolerance default to 1.0, and Precision and Enabled default to 1.
        // Flags, Mode and Orientation start at 0.
        this.Flags = 0;
        this.ScaleX = 1.0;
        this.Mode = 0;
        this.ScaleY = 1.0;
        this.Tolerance = 1.0;
        this.Precision = 1;
        this.Orientation = 0;
        this.Enabled = 1;
      }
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
    public static string GetClassName(MatrixClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassName(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsClassNamed(MatrixClassRef classRef, [In] string name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(classRef, name);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static fz GetClassParent(MatrixClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static Type GetClassInfo(MatrixClassRef classRef)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(classRef);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static bool InheritsFrom(MatrixClassRef classRef, fz parent)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(classRef, parent);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static MemberInfo FindMethodAddress(MatrixClassRef classRef, [In] string name)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(classRef, name);
    }

    [Borland.Delphi.TMethodAttribute(4), MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMethodName(MatrixClassRef classRef, MemberInfo method)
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
    /// Forces GisFileSVG's static constructor to run whenever AffineMatrix is first initialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static AffineMatrix()
    {
      RuntimeHelpers.RunClassConstructor(typeof(GisFileSVG).TypeHandle);
    }
  }
}
