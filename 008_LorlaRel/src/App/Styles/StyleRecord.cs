/*
 * Holds a brush and pen style and moves it to and from a TStream as seven ints in a fixed order:
 * Revision, BrushColor, BrushStyle, PenColor, PenWidth, PenStyle, Reserved. ReadState takes each
 * value by position alone, so ReadState and WriteState must keep that order in step. The two style
 * enums are stored as a byte widened to an int. ReadState falls back to solid styles when a stored
 * style value cannot be converted. The nested StyleRecordMeta and the static helpers pass class
 * queries such as name, parent and inheritance straight to TObjectHelper.
 */
namespace App.Styles
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using LorlaRel.NDK;
  
  internal class StyleRecord
  {
      public int Revision;
      public TColor BrushColor;
      public TGIS_BrushStyle BrushStyle;
      public TColor PenColor;
      public int PenWidth;
      public TGIS_PenStyle PenStyle;
      /// <summary>
      /// Carried through ReadState and WriteState unchanged, as the last int of the record.
      /// </summary>
      public int Reserved;
      /// <summary>
      /// The result is the sum of the values returned by the seven Read calls. c is a scratch int
      /// reused for each field that needs a conversion before it is stored.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int ReadState([In] TStream a)
      {
          int result = default;
          int b = default;
          int c = default;
          b = a.Read(ref Revision);
          c = default;
          b = b + a.Read(ref c);
          BrushColor = ((TColor)(c));
          b = b + a.Read(ref c);
          // Only the low byte of c reaches the enum. If the conversion throws, the brush style
          // becomes gisBsSolid and the exception does not escape; the exception sits in guy only
          // while the fallback is set.
          try
          {
              BrushStyle = ((TGIS_BrushStyle)((byte)(c)));
          }
          catch (Exception e)
          {
              Borland.Delphi.Units.System.guy = e;
              BrushStyle = TGIS_BrushStyle.gisBsSolid;
              Borland.Delphi.Units.System.guy = null;
          }
          b = b + a.Read(ref c);
          PenColor = ((TColor)(c));
          b = b + a.Read(ref PenWidth);
          b = b + a.Read(ref c);
          // Same fallback for the pen: a failed conversion leaves PenStyle as gisPsSolid.
          try
          {
              PenStyle = ((TGIS_PenStyle)((byte)(c)));
          }
          catch (Exception g)
          {
              Borland.Delphi.Units.System.guy = g;
              PenStyle = TGIS_PenStyle.gisPsSolid;
              Borland.Delphi.Units.System.guy = null;
          }
          b = b + a.Read(ref Reserved);
          result = b;
          return result;
      }
      
      /// <summary>
      /// Writes the same seven values in the order ReadState expects, each as an int, with the
      /// styles first narrowed to a byte. The returned b is never changed, so the result is always
      /// 0.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int WriteState([In] TStream a)
      {
          int result = default;
          int b = 0;
          a.Write((int)Revision);
          a.Write((int)BrushColor);
          a.Write((int)((byte)BrushStyle));
          a.Write((int)PenColor);
          a.Write((int)PenWidth);
          a.Write((int)((byte)PenStyle));
          a.Write((int)Reserved);
          result = b;
          return result;
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Destroy()
      {
          TObjectHelper.Free(this);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [return:TAliasType(typeof(fz))]
      public fz GetClassType()
      {
          return TObjectHelper.ClassType(this);
      }
      
      /// <summary>
      /// The static constructor creates the shared Instance and then forces StyleRecord's own class
      /// constructor. CreateInstance builds a StyleRecord with the parameterless constructor.
      /// </summary>
      [ComVisible(false)]
      [CLSCompliant(false)]
      public class StyleRecordMeta : fz
      {
          public static StyleRecordMeta Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          static StyleRecordMeta()
          {
              Instance = new StyleRecordMeta();
              System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StyleRecord).TypeHandle);
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public StyleRecordMeta()
          {
              FInstanceTypeHandle = typeof(StyleRecord).TypeHandle;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance()
          {
              object result = default;
              result = new StyleRecord();
              return result;
          }
      }
      
      /// <summary>
      /// These static helpers take a StyleRecordMeta rather than an instance and pass it straight
      /// to the matching TObjectHelper call.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static string GetClassName([In] StyleRecordMeta a)
      {
          return TObjectHelper.ClassName(a);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static bool IsClassNamed([In] StyleRecordMeta a, [In] string b)
      {
          return TObjectHelper.ClassNameIs(a, b);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      [return:TAliasType(typeof(fz))]
      public static fz GetClassParent([In] StyleRecordMeta a)
      {
          return TObjectHelper.ClassParent(a);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static Type GetClassInfo([In] StyleRecordMeta a)
      {
          return TObjectHelper.ClassInfo(a);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static bool InheritsFromClass([In] StyleRecordMeta a, [In] fz b)
      {
          return TObjectHelper.InheritsFrom(a, b);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static System.Reflection.MemberInfo FindMethodAddress([In] StyleRecordMeta a, [In] string b)
      {
          return TObjectHelper.MethodAddress(a, b);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Borland.Delphi.TMethodAttribute(4)]
      public static string GetMethodName([In] StyleRecordMeta a, [In] System.Reflection.MemberInfo b)
      {
          return TObjectHelper.MethodName(a, b);
      }
      
      /// <summary>
      /// Per-instance counterparts that pass this to TObjectHelper.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public object GetFieldAddress([In] string a)
      {
          return TObjectHelper.FieldAddress(this, a);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void DispatchMessage([In, Out] ref object a)
      {
          TObjectHelper.Dispatch(this, ref a);
      }
      
      /// <summary>
      /// Forces the GisSymbol unit's class constructor to run first.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      static StyleRecord()
      {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisSymbol).TypeHandle);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public StyleRecord()
      {
      }
  }
}
