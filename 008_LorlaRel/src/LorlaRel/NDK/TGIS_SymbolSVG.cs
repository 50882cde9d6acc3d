/*
 * Draws a symbol from an SVG file object held in SvgFile, which every member casts to TGIS_FileSVG
 * and reads through its Count box. LoadSvg loads the file from FileName or from a stream and sets
 * NativeSize from the box. setPosition turns the box and the label position into an Offset in
 * pixels, and Draw hands that Offset, the angle, scale and colours to the file's own Draw. The
 * size getters and setPosition read Count, so they reflect whichever file LoadSvg loaded last.
 * doDestroy frees the file object before the base cleanup.
 */
namespace LorlaRel.NDK
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  
  [Borland.Delphi.TUnitName("LorlaRel.NDK.GisSymbol")]
  public partial class TGIS_SymbolSVG : TGIS_SymbolAbstract
  {
      /// <summary>
      /// Typed as object; it is cast to TGIS_FileSVG at every use and released through FreeObject
      /// in doDestroy.
      /// </summary>
      internal object SvgFile;
      /// <summary>
      /// The width is symmetric around zero: twice the pixel size of the larger of |Right| and
      /// |Left|. With Left -10 and Right 30 it is twice toPixel(30), while getRealWidth gives
      /// toPixel(30) minus toPixel(-10).
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override int getWidth()
      {
          int result = default;
          int a = default;
          int b = default;
          int c = default;
          int d = default;
          a = System.Math.Abs(((TGIS_FileSVG)(this.SvgFile)).Count.Right);
          b = System.Math.Abs(((TGIS_FileSVG)(this.SvgFile)).Count.Left);
          c = System.Math.Max(a, b);
          d = this.toPixel(c) << 1;
          result = d;
          return result;
      }
      
      /// <summary>
      /// Same rule on the vertical axis: twice toPixel of the larger of |Bottom| and |Top|.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override int getHeight()
      {
          int result = default;
          int a = default;
          int b = default;
          int c = default;
          int d = default;
          a = System.Math.Abs(((TGIS_FileSVG)(this.SvgFile)).Count.Bottom);
          b = System.Math.Abs(((TGIS_FileSVG)(this.SvgFile)).Count.Top);
          c = System.Math.Max(a, b);
          d = this.toPixel(c) << 1;
          result = d;
          return result;
      }
      
      /// <summary>
      /// Converts each edge to pixels before subtracting, so this is the distance between the two
      /// edges rather than a span mirrored about zero.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override int getRealWidth()
      {
          int result = default;
          int width = default;
          width = this.toPixel(((TGIS_FileSVG)(this.SvgFile)).Count.Right) - this.toPixel(((TGIS_FileSVG)(this.SvgFile)).Count.Left);
          result = width;
          return result;
      }
      
      /// <summary>
      /// Vertical counterpart: toPixel(Bottom) minus toPixel(Top).
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override int getRealHeight()
      {
          int result = default;
          int height = default;
          height = this.toPixel(((TGIS_FileSVG)(this.SvgFile)).Count.Bottom) - this.toPixel(((TGIS_FileSVG)(this.SvgFile)).Count.Top);
          result = height;
          return result;
      }
      
      /// <summary>
      /// A null stream makes LoadSvg load by FileName again.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void Reload()
      {
          this.LoadSvg(null);
      }
      
      /// <summary>
      /// A null stream loads by FileName, and a non-null stream loads from the stream with no
      /// name. After loading, the box sizes are read again from Count.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void LoadSvg([In] TStream a)
      {
          double b = default;
          double c = default;
          int d = default;
          int e = default;
          int f = default;
          int g = default;
          TRect widthBox = default;
          TRect heightBox = default;
          if (a == null)
          {
              ((TGIS_FileSVG)(this.SvgFile)).Load(this.FileName, a);
          }
          else
          {
              ((TGIS_FileSVG)(this.SvgFile)).Load("", a);
          }
          // Box width and height are clamped to at least 1, so neither ratio below divides by
          // zero.
          widthBox = ((TGIS_FileSVG)(this.SvgFile)).Count;
          d = System.Math.Abs(widthBox.Right - ((TGIS_FileSVG)(this.SvgFile)).Count.Left);
          e = System.Math.Max(d, 1);
          c = e;
          heightBox = ((TGIS_FileSVG)(this.SvgFile)).Count;
          f = System.Math.Abs(heightBox.Top - ((TGIS_FileSVG)(this.SvgFile)).Count.Bottom);
          g = System.Math.Max(f, 1);
          b = g;
          // A box more than 100 times wider than tall, or the reverse, is sized by its diagonal,
          // so a very wide, flat box is not sized by its small height. Otherwise the height is
          // used. Width 5000 and height 20 give a ratio of 250 and a size of about 5000.04; width
          // 300 and height 200 give 200.
          if (((c / b) > 100) || ((b / c) > 100))
          {
              this.NativeSize = Borland.Delphi.Units.System.Sqrt(((c * c)) + ((b * b)));
          }
          else
          {
              this.NativeSize = b;
          }
          if (this.NativeSize == 0)
          {
              this.NativeSize = 1;
          }
      }
      
      /// <summary>
      /// Without Centered, the offset aligns the box edge named by the position with the anchor point.
      /// For example, UpLeft uses -Right and -Bottom. A position not listed in the switch keeps the
      /// previous offset.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override void setPosition([In] TGIS_LabelPositions _position)
      {
          int a = default;
          int b = default;
          int c = default;
          int d = default;
          TRect f = default;
          // a is the longer side of the box in file units, which is the base that the
          // PositionShift percentages scale.
          f = ((TGIS_FileSVG)(this.SvgFile)).Count;
          if (!this.Centered)
          {
              b = f.Right - f.Left;
              c = f.Bottom - f.Top;
              d = System.Math.Max(b, c);
              a = d;
              switch (_position)
              {
                  case TGIS_LabelPositions.gisLabelPositionUpLeft:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Right, -f.Bottom);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionUpCenter:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(0, -f.Bottom);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionUpRight:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Left, -f.Bottom);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionMiddleLeft:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Right, 0);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionMiddleCenter:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(0, 0);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionMiddleRight:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Left, 0);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionDownLeft:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Right, -f.Top);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionDownCenter:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(0, -f.Top);
                      break;
                  case TGIS_LabelPositions.gisLabelPositionDownRight:
                      this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-f.Left, -f.Top);
                      break;
              }
              // Shifts the offset by PositionShift given as percentages of a. With a 200 and X 10 the
              // shift is 20. The shift is skipped when a is 0.
              if (a != 0)
              {
                  // Math.Round rounds halves to even by default, so a shift of exactly 2.5 becomes
                  // 2 and 3.5 becomes 4. The sum is formed as a long and cast back to int.
                  this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx((int)(this.Offset.X + (long)System.Math.Round(this.PositionShift.X * a / 100d)), this.Offset.Y);
              }
              if (a != 0)
              {
                  this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(this.Offset.X, (int)(this.Offset.Y + (long)System.Math.Round(this.PositionShift.Y * a / 100d)));
              }
          }
          else
          {
              // With Centered, the box is centred on the anchor point. Integer division truncates, so
              // Left -10 and Right 31 give -10.
              this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(-(f.Right + f.Left) / 2, -(f.Bottom + f.Top) / 2);
          }
          // Every offset above is in file units. This single conversion to pixels comes last, so
          // both branches and the percentage shift are scaled together.
          this.Offset = LorlaRel.NDK.Units.GisDefs.MakePointEx(this.toPixel(this.Offset.X), this.toPixel(this.Offset.Y));
      }
      
      /// <summary>
      /// FreeObject works on a local copy passed by ref, and the field takes back whatever value it
      /// leaves there. The base cleanup runs only afterwards.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override void doDestroy()
      {
          object a = default;
          a = this.SvgFile;
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref a);
          this.SvgFile = a;
          base.doDestroy();
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void ClearCache()
      {
      }
      
      /// <summary>
      /// Nothing is drawn while PixelSize is below 1. Otherwise the file is drawn with the offset
      /// set by setPosition.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void Draw([In] int _x, [In] int _y)
      {
          if (!(this.PixelSize < 1))
          {
              ((TGIS_FileSVG)(this.SvgFile)).Draw(this.Canvas, Borland.Vcl.Units.Types.Point(_x, _y), this.Offset, this.AngleSin, this.AngleCos, this.Scale, (int)(this.SymbolColor), (int)(this.OutlineColor));
          }
      }
      
      /// <summary>
      /// The static constructor creates Instance, then forces TGIS_SymbolSVG's class constructor.
      /// FClassParent is set to TGIS_SymbolAbstract.SymbolClass.SharedInstance. The two
      /// CreateInstance overloads build a symbol from a name, or from a name and a stream.
      /// </summary>
      [ComVisible(false)]
      [CLSCompliant(false)]
      public class SvgSymbolMeta : TGIS_SymbolAbstract.SymbolClass
      {
          public static SvgSymbolMeta Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          static SvgSymbolMeta()
          {
              Instance = new SvgSymbolMeta();
              System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_SymbolSVG).TypeHandle);
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public SvgSymbolMeta()
          {
              FInstanceTypeHandle = typeof(TGIS_SymbolSVG).TypeHandle;
              FClassParent = TGIS_SymbolAbstract.SymbolClass.SharedInstance;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance([In] string _name)
          {
              object result = default;
              result = new TGIS_SymbolSVG(_name);
              return result;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance([In] string _name, [In] System.IO.Stream _stream)
          {
              object result = default;
              result = new TGIS_SymbolSVG(_name, _stream);
              return result;
          }
      }
      
      /// <summary>
      /// Forces the GisSymbol unit's class constructor to run first.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      static TGIS_SymbolSVG()
      {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisSymbol).TypeHandle);
      }
  }
}
