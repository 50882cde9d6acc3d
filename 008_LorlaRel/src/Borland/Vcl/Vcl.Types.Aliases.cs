/*
 * Declares two marker classes, each tagged with a TAlias attribute naming its implementation type
 * and giving a static GetImplType that returns that same type.
 */
namespace Borland.Vcl
{
  using System;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  /*
    Variant type.

    Implementation type: Object
  */
  [TAlias(typeof(System.Object))]
  public class Variant : TUniqueTypeModifier
  {
    /// <summary>
    /// NoInlining keeps GetImplType a separate call, so the runtime never folds it into its
    /// callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static System.Type GetImplType()
    {
      System.Type result;
      result = typeof(System.Object);
      return result;
    }
  }

  /*
    Represents a name for a component.

    Implementation type: System.String
  */
  [TAlias(typeof(System.String))]
  public class TComponentName : TUniqueTypeModifier
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static System.Type GetImplType()
    {
      // The returned type must stay equal to the TAlias argument above, System.String.
      System.Type result;
      result = typeof(System.String);
      return result;
    }
  }
}
