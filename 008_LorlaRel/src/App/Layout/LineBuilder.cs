using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK;
using Borland.Delphi;
using Borland.Vcl;
#pragma warning disable 1591 // Warning CS1591: Missing XML comment for publicly visible type or member
namespace App.Layout
{
    /// <summary>
    ///          Class to process a single line of label text.
    ///        </summary>
    /// <remarks>
    ///          Such a line is built from pieces of text, horizontal rules
    ///          and newline segments.
    ///        </remarks>
    internal class LineBuilder : IDisposable
    {
        /// <summary>
        ///          Total line width.
        /// </summary>
        public int TotalWidth;
        /// <summary>
        ///          Line width without the trailing spaces of the last piece.
        /// </summary>
        public int TrimmedWidth;
        /// <summary>
        ///          Maximum height of the pieces of this line.
        /// </summary>
        public int MaxHeight;
        /// <summary>
        ///          Height above baseline.
        /// </summary>
        public int MaxAscent;
        /// <summary>
        ///          Empty space between this line and the line above it.
        /// </summary>
        public int VerticalOffset;
        /// <summary>
        ///          List of TextRun objects representing
        ///          pieces of this line.
        /// </summary>
        public TObjectList Runs;
        /// <summary>
        ///          True if all pieces of this line use a fixed pitch font.
        /// </summary>
        public bool AllFixedPitch;
        /// <summary>
        ///          True if the last merged piece of this line is a word break.
        /// </summary>
        public bool LastRunWordBreak;

        /// <summary>
        ///          Constructor.
        /// </summary>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public LineBuilder(
            )
            : base()
        {
            Bootstrap.StartupInitializer.Initialize();
            this.Runs = new TObjectList( false );
            this.VerticalOffset = 0;
            this.AllFixedPitch = true;
            this.LastRunWordBreak = false;
        } // constructor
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
                Runs.Free();
                Disposed = true;
            }
        }

        protected internal bool Disposed;
        #endregion

        /// <summary>
        ///            Is this line empty?
        ///          </summary>
        /// <returns>
        ///            True if there are no commands in this line.
        ///          </returns>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        internal bool HasNoRuns(
            )
        {
            bool Result = Runs.Count == 0;
            return Result;
        }

        /// <summary>
        ///          Add text to the last command, if the font, style and color are the same.
        ///          Otherwise create a new command. Calculate width and height of the line.
        /// </summary>
        /// <param name="run">
        ///          new item
        ///        </param>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public void AddRun(
            [In] App.Labels.TextRun run
            )
        {
            TrimmedWidth = TotalWidth + run.TrimmedExtent.cx;
            TotalWidth += run.Extent.cx;
            App.Labels.TextRun lastRun;
            if ( Runs.Count > 0 )
            {
                lastRun = Runs[ Runs.Count - 1 ] as App.Labels.TextRun;
                // see if we can merge text.
                if ( Borland.Delphi.Units.System.gxs( lastRun.Font.Name, run.Font.Name ) == 0 &&
                   lastRun.Font.Style == run.Font.Style &&
                   lastRun.Font.Size == run.Font.Size &&
                   lastRun.Font.Color == run.Font.Color )
                {
                    // remember whether the merged piece is a word break
                    LastRunWordBreak = run.IsWordBreak;
                    // merge text
                    lastRun.Text = lastRun.Text + run.Text;
                    // adjust width
                    lastRun.Extent.cx = lastRun.Extent.cx + run.Extent.cx;
                }
                else
                {
                    // can't merge, since font, style, or color don't match
                    lastRun = null;
                }
            }
            else
            {
                // can't merge - there are no commands
                lastRun = null;
            }
            // if we can't merge text, create a new command
            if ( lastRun == null )
            {
                Runs.Add( run );
            }
            // calculate height
            MaxAscent = Math.Max( MaxAscent, run.Ascent );
            MaxHeight = Math.Max( MaxHeight, run.Height );
            AllFixedPitch = AllFixedPitch && ( run.IsFixedPitch );
        }

        /// <summary>
        ///            Paints the line.
        ///          </summary>
        /// <param name="x">
        ///            X-coordinate to be painted at.
        ///          </param>
        /// <param name="y">
        ///            Y-coordinate to be painted at.
        ///          </param>
        /// <param name="offset">
        ///            Horizontal offset of the first piece of text.
        ///          </param>
        /// <param name="lineWidth">
        ///            Line width.
        ///          </param>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public void DrawRuns(
            [In] int x,
            [In] int y,
            [In] int offset,
            [In] int lineWidth
            )
        {
            int last;
            TGIS_Pen pen;

            int position = offset;

            last = Runs.Count - 1;
            for ( int index = 0; index <= last; index++ )
            {

                App.Labels.TextRun run = Runs[ index ] as App.Labels.TextRun;
                if ( run.IsRule )
                {
                    TGIS_Pen savedPen = new TGIS_Pen();
                    object penObject;
                    // horizontal rule
                    try
                    {
                        savedPen.Assign( run.Canvas.Pen );
                        run.Canvas.Pen.Color = run.Font.Color;
                        pen = run.Canvas.Pen;
                        int scale = run.Font.PixelsPerInch / 96;
                        int penWidth = Math.Max( scale, 1 );
                        pen.Width = penWidth;
                        run.Canvas.Pen.Style = LorlaRel.NDK.TGIS_PenStyle.gisPsSolid;
                        run.Canvas.DrawLine( x, y + VerticalOffset + 1, x + lineWidth, y + VerticalOffset + 1 );
                    }
                    finally
                    {
                        run.Canvas.Pen.Assign( savedPen );
                        penObject = savedPen;
                        LorlaRel.NDK.Units.GisDefs.FreeObject( ref penObject );
                        savedPen = penObject as TGIS_Pen;
                    }
                }
                else
                {
                    // Set the font
                    run.Canvas.Font.Assign( run.Font );
                    // print
                    run.Canvas.TextOut( x + position, y + VerticalOffset + MaxAscent - run.Ascent,
                       run.Text );
                    position += run.Extent.cx;
                }
            }
        }

        /// <summary>
        ///            Paints the line in a specified color.
        ///          </summary>
        /// <param name="x">
        ///            X-coordinate to be painted at.
        ///          </param>
        /// <param name="y">
        ///            Y-coordinate to be painted at.
        ///          </param>
        /// <param name="offset">
        ///            Horizontal offset of the first piece of text.
        ///          </param>
        /// <param name="lineWidth">
        ///            Line width.
        ///          </param>
        /// <param name="color">
        ///            Color to be applied.
        ///          </param>
        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        public void DrawRunsInColor(
            [In] int x,
            [In] int y,
            [In] int offset,
            [In] int lineWidth,
            [In] Borland.Vcl.TColor color
            )
        {
            int last;

            int position = offset;

            last = Runs.Count - 1;
            for ( int index = 0; index <= last; index++ )
            {
                App.Labels.TextRun run = Runs[ index ] as App.Labels.TextRun;
                if ( run.IsRule )
                {
                    TGIS_Pen savedPen = new TGIS_Pen();
                    object penObject;
                    // horizontal rule
                    try
                    {
                        savedPen.Assign( run.Canvas.Pen );
                        run.Canvas.Pen.Color = LorlaRel.NDK.Units.GisDefs.ConvertColor( color );
                        run.Canvas.Pen.Width = 1;
                        run.Canvas.Pen.Style = LorlaRel.NDK.TGIS_PenStyle.gisPsSolid;
                        run.Canvas.DrawLine( x, y + VerticalOffset + 1, x + lineWidth, y + VerticalOffset + 1 );
                    }
                    finally
                    {
                        run.Canvas.Pen.Assign( savedPen );
                        penObject = savedPen;
                        LorlaRel.NDK.Units.GisDefs.FreeObject( ref penObject );
                        savedPen = penObject as TGIS_Pen;
                    }
                }
                else
                {
                    // Set the font
                    run.Canvas.Font.Assign( run.Font );
                    // apply the color
                    run.Canvas.Font.Color = LorlaRel.NDK.Units.GisDefs.ConvertColor( color );
                    run.Canvas.TextOut( x + position, y + VerticalOffset + MaxAscent - run.Ascent, run.Text );
                }
                position += run.Extent.cx;
            }
        }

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
            App.Layout.LineBuilder.LineBuilderClass classRef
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
            App.Layout.LineBuilder.LineBuilderClass classRef,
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
            App.Layout.LineBuilder.LineBuilderClass classRef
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
            App.Layout.LineBuilder.LineBuilderClass classRef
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
            App.Layout.LineBuilder.LineBuilderClass classRef,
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
            App.Layout.LineBuilder.LineBuilderClass classRef,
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
            App.Layout.LineBuilder.LineBuilderClass classRef,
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


        /// <summary>
        ///          Is this line empty?
        /// </summary>
        /// <returns>
        ///          True if there are no commands in this line.
        /// </returns>
        [Browsable(false)]
        public bool IsEmpty
        {
            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            get
            {
                bool Result = HasNoRuns();
                return Result;
            }
        }

        /// <summary>
        ///          Line width.
        /// </summary>
        [Browsable(false)]
        public int Width
        {
            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            get
            {
                int Result = TotalWidth;
                return Result;
            }
        }

        /// <summary>
        ///          True if the last merged piece of this line is a word break.
        /// </summary>
        [Browsable(false)]
        public bool EndsWithWordBreak
        {
            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            get
            {
                bool Result = LastRunWordBreak;
                return Result;
            }
        }
        // static constructor

        [MethodImpl(
#if !GIS_INLINE_ON
            MethodImplOptions.NoInlining
#else
            MethodImplOptions.AggressiveInlining
#endif
            )]
        static LineBuilder(
            )
        {
            Bootstrap.StartupInitializer.Initialize();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisHtmlLabel ).TypeHandle );
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class LineBuilderClass : Borland.Delphi.fz
        {
            public static /* class-ref */ App.Layout.LineBuilder.LineBuilderClass Prototype;

            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            public LineBuilderClass(
                )
                : base()
            {
                Bootstrap.StartupInitializer.Initialize();
                this.FInstanceTypeHandle = typeof( App.Layout.LineBuilder ).TypeHandle;
            }

            [MethodImpl(
#if !GIS_INLINE_ON
                MethodImplOptions.NoInlining
#else
                MethodImplOptions.AggressiveInlining
#endif
                )]
            static LineBuilderClass(
                )
            {
                Bootstrap.StartupInitializer.Initialize();
                Prototype = new App.Layout.LineBuilder.LineBuilderClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( App.Layout.LineBuilder ).TypeHandle );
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
                )
            {
                object Result = new App.Layout.LineBuilder();
                return Result;
            } // constructor

        } // type LineBuilderClass

    } // class LineBuilder
} // namespace App.Layout
#pragma warning restore 1591
