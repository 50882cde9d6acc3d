using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK;
using Borland.Delphi;
using Borland.Vcl;
namespace App.Labels
{
    /// <summary>
    ///          Holds a piece of label text together with its font and measured dimensions.
    ///        </summary>
    internal class TextRun : IDisposable
    {
        /// <summary>
        ///            Font of this piece of text.
        ///          </summary>
        public TGIS_Font Font;
        /// <summary>
        ///          Text that the command is applied to.
        /// </summary>
        public string Text;
        /// <summary>
        ///          Width and height of the text after applying the command.
        /// </summary>
        public TSize Extent;
        /// <summary>
        ///          Width and height of the text if the trailing space characters are omitted.
        /// </summary>
        public TSize TrimmedExtent;
        /// <summary>
        ///          Character used to measure the overhang of italic text.
        /// </summary>
        public char DefaultChar;
        /// <summary>
        ///            Height of the text.
        ///          </summary>
        public int Height;
        /// <summary>
        ///            Height of the text above the baseline.
        ///          </summary>
        public int Ascent;
        /// <summary>
        ///            Tells whether this is a horizontal rule or not.
        ///          </summary>
        public bool IsRule;
        /// <summary>
        ///            Tells whether this is a NEWLINE command or not.
        ///          </summary>
        public bool IsNewLine;
        /// <summary>
        ///            Tells whether the text is a word break.
        ///          </summary>
        public bool IsWordBreak;
        /// <summary>
        ///            Canvas used to measure and paint the text.
        ///          </summary>
        public TGIS_GDI Canvas;
        /// <summary>
        ///            True if the font is a fixed pitch font.
        ///          </summary>
        public bool IsFixedPitch;

        /// <summary>
        ///          Constructor. Pass the canvas and the tag or text.
        /// </summary>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public TextRun( [In] TGIS_GDI canvas, [In] string tag )
            : base()
        {
            Bootstrap.StartupInitializer.Initialize();
            Canvas = canvas;
            Font = new TGIS_Font( Canvas.Font.PixelsPerInch );
            Font.Assign( Canvas.Font );
            Canvas.GetTextMetrics( ref DefaultChar, ref Height, ref Ascent, ref IsFixedPitch );

            if ( Borland.Delphi.Units.System.gxs( tag, StringTable.StringLookup.GetString(60540) ) == 0 )
            {
                // line break tag
                // no text
                Text = "";
                // width of 0
                Extent.cx = 0;
                // height = height of the text
                Extent.cy = Height;
                // this is a newline
                IsNewLine = true;
            }
            else if ( Borland.Delphi.Units.System.gxs( tag, StringTable.StringLookup.GetString(60546) ) == 0 )
            {
                // horizontal rule tag
                // no text
                Text = "";
                // width of 0, height of 3
                Extent.cx = 0;
                Extent.cy = 3;
                Ascent = 0;
                Height = 3;
                // this is a horizontal rule
                IsRule = true;
            }
            else
            {
                if ( Borland.Delphi.Units.System.gxs( tag, StringTable.StringLookup.GetString(60552) ) == 0 )
                {
                    // the 'magic' character is requested
                    Text = StringTable.StringLookup.GetString(60558);
                }
                else
                {
                    Text = tag;
                }
                // this is not a rule
                IsRule = false;
                // and this is not a newline
                IsNewLine = false;
                // this text is not a word break
                IsWordBreak = false;
                // get the text dimensions
                Extent = Canvas.GetTextExtent( Text );
                // get the text extent minus trailing spaces, since some text writers can be dumb sometimes and add one more space at the end of the string,
                // that gets painted, and to correctly position this text
                // within a span, we need to know the text dimensions without those spaces that aren't normally displayed
                int length;
                TSize charExtent;
                {
                    string text = Text;
                    length = text?.Length ?? 0;
                }
                if ( length >= 1 && Text[ length - 1 + LorlaRel.NDK.Units.GisDefs.StringFirst() - 1 ] == ' ' )
                {
                    TrimmedExtent = Canvas.GetTextExtent( Borland.Vcl.Units.SysUtils.TrimRight( Text ) );
                }
                else
                {
                    TrimmedExtent = Extent;
                }
                // if the word break sequence was detected
                if ( Borland.Delphi.Units.System.gxs( tag, StringTable.StringLookup.GetString(60564) ) == 0 )
                {
                    // mark that this text is a word break
                    IsWordBreak = true;
                }
                else
                {
                    IsWordBreak = false;
                }

                if ( ( Canvas.Font.Style & TFontStyles.fsItalic ) != 0 )
                {
                    // if the font is italic, then a letter can be painted outside
                    // the bounding rectangle, that's why we need the following
                    charExtent = Canvas.GetTextExtent( Borland.Delphi.Units.System.gyq( DefaultChar ) );

                    Extent.cx = Extent.cx + charExtent.cx / 2;

                    TrimmedExtent.cx = TrimmedExtent.cx + charExtent.cx / 2;

                }
            }
        }
        #region IDisposable Members

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public virtual void Dispose()
        {
            if ( !Disposed )
            {
                Font.Free();
                Disposed = true;
            }
        }

        protected internal bool Disposed;
        #endregion

        #region Type TObject routines

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public void FreeInstance(
            )
        {
            Borland.Delphi.TObjectHelper.Free( this );
        }

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz GetClassType(
            )
        {
            return Borland.Delphi.TObjectHelper.ClassType( this );
        }

        // static class members

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static string GetClassName(
            App.Labels.TextRun.TextRunClass classRef
            )
        {
            return Borland.Delphi.TObjectHelper.ClassName( classRef );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool IsClassNamed(
            App.Labels.TextRun.TextRunClass classRef,
            [In] string name
            )
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs( classRef, name );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz GetClassParent(
            App.Labels.TextRun.TextRunClass classRef
            )
        {
            return Borland.Delphi.TObjectHelper.ClassParent( classRef );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static System.Type GetClassInfo(
            App.Labels.TextRun.TextRunClass classRef
            )
        {
            return Borland.Delphi.TObjectHelper.ClassInfo( classRef );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool InheritsFromClass(
            App.Labels.TextRun.TextRunClass classRef,
            Borland.Delphi.fz parentClass
            )
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom( classRef, parentClass );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static System.Reflection.MemberInfo GetMethodAddress(
            App.Labels.TextRun.TextRunClass classRef,
            [In] string name
            )
        {
            return Borland.Delphi.TObjectHelper.MethodAddress( classRef, name );
        }
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        [Borland.Delphi.TMethodAttribute(4)]
        public static string GetMethodName(
            App.Labels.TextRun.TextRunClass classRef,
            System.Reflection.MemberInfo method
            )
        {
            return Borland.Delphi.TObjectHelper.MethodName( classRef, method );
        }

        // instance class members

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public object GetFieldAddress(
            [In] string name
            )
        {
            return Borland.Delphi.TObjectHelper.FieldAddress( this, name );
        }

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public void DispatchMessage(
            ref object message
            )
        {
            Borland.Delphi.TObjectHelper.Dispatch( this, ref message );
        }
        #endregion

        // static constructor

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        static TextRun(
            )
        {
            Bootstrap.StartupInitializer.Initialize();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisHtmlLabel ).TypeHandle );
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class TextRunClass : Borland.Delphi.fz
        {
            public static /* class-ref */ App.Labels.TextRun.TextRunClass Prototype;

            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            public TextRunClass(
                )
                : base()
            {
                Bootstrap.StartupInitializer.Initialize();
                this.FInstanceTypeHandle = typeof( App.Labels.TextRun ).TypeHandle;
            }

            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            static TextRunClass(
                )
            {
                Bootstrap.StartupInitializer.Initialize();
                Prototype = new App.Labels.TextRun.TextRunClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( App.Labels.TextRun ).TypeHandle );
            }

            // global constructors

            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            public virtual object CreateInstance(
                [In] TGIS_GDI canvas,
                [In] string tag
                )
            {
                object Result = new App.Labels.TextRun( canvas, tag );
                return Result;
            } // constructor

        } // type TextRunClass

    } // class TextRun
} // namespace App.Labels
