/*
 * Wraps either a VCL TBitmap or a System.Drawing.Bitmap so callers can read its size, bytes per
 * pixel and raw scan-line pointers without knowing which kind they hold. The constructor picks the
 * backing bitmap by its runtime type. For a GDI+ bitmap it locks the whole area read-write in the
 * bitmap's own pixel format, holds that lock for the editor's lifetime and releases it in
 * doDestroy. Each getter checks the VCL bitmap first, then the GDI+ one, and returns null, zero or
 * IntPtr.Zero when neither is set. A nested factory keeps a shared instance whose CreateInstance
 * builds a new editor for a given bitmap.
 */
namespace LorlaRel.NDK {
    using System ;
    using System.Drawing ;
    using System.ComponentModel ;
    using System.Runtime.CompilerServices ;
    using System.Runtime.InteropServices ;
    using System.Runtime.Versioning ;
    using System.Security.Permissions ;
    using System.Drawing.Imaging ;
    using System.Drawing.Drawing2D ;

    using Borland.Delphi ;
    using Borland.Vcl ;

    #region TGIS_BitmapEditable

    /// <summary>
    ///   Bitmap editor class.
    /// </summary>
    [TUnitName("LorlaRel.NDK.GisGDI")]
    public class TGIS_BitmapEditable : TGIS_BaseObjectDisposable
    {
        #region privates

            /// <summary>
            /// The constructor sets at most one of these two fields and leaves the other null; the
            /// getters rely on that to decide which API to call.
            /// </summary>
            internal TBitmap    VclBitmap  ;
            internal Bitmap    GdiBitmap ;
            /// <summary>
            /// Result of LockBits on the GDI+ bitmap; getScanLine reads Scan0 and Stride from it,
            /// so it is meaningful only while the lock taken in the constructor is held.
            /// </summary>
            internal BitmapData bmpData;

            /// <summary>
            /// Set only for a GDI+ bitmap in Format32bppArgb; a VCL bitmap always leaves it false.
            /// </summary>
            internal bool     IsTransparent;

        #endregion Private

        #region getters/setters manager

            /// <summary>
            ///   Direct access to the bitmap.
            /// </summary>
            /// <returns>
            ///   Returns the bitmap.
            /// </returns>
            protected internal Object getBitmap(
            ) {
                object result ;

                result = null ;

                // If both fields were ever set, the VCL bitmap wins, the same precedence used by
                // every other getter.
                if ( VclBitmap != null )
                {
                    result = VclBitmap ;
                }
                else
                if ( GdiBitmap != null )
                {
                    result = GdiBitmap ;
                }

                return result ;
            }

            /// <summary>
            ///   Get bitmap horizontal size.
            /// </summary>
            /// <returns>
            ///   Width of the bitmap measured in pixels.
            /// </returns>
            protected internal int getWidth(
            ) {
                int result ;

                result = 0 ;

                if ( VclBitmap != null )
                {
                    result = VclBitmap.Width;

                }
                else
                if ( GdiBitmap != null )
                {
                    result = GdiBitmap.Width;
                }

                return result ;
            }

            /// <summary>
            ///   Get bitmap vertical size.
            /// </summary>
            /// <returns>
            ///   Height of the bitmap measured in pixels.
            /// </returns>
            protected internal int getHeight(
            ) {
                int result ;

                result = 0 ;

                if ( VclBitmap != null )
                {
                    result = VclBitmap.Height;

                }
                else
                if ( GdiBitmap != null )
                {
                    result = GdiBitmap.Height;
                }

                return result ;
            }



            /// <summary>
            ///   Get number of bytes per pixel.
            /// </summary>
            /// <returns>
            ///   Number of bytes per pixel.
            /// </returns>
            protected internal int getBytesPerPixel(
            ) {
                int result ;

                result = 0 ;

                if ( VclBitmap != null )
                {
                    // Only pf24bit yields 3; every other VCL format, narrower ones included, is
                    // reported as 4.
                    if ( VclBitmap.PixelFormat == TPixelFormat.pf24bit )
                    {
                        result = 3;
                    }
                    else
                    {
                        result = 4;
                    }

                }
                else
                if ( GdiBitmap != null )
                {
                    // Same rule as the VCL branch: Format24bppRgb gives 3, and any other GDI+
                    // format, such as Format32bppArgb or an indexed format, gives 4.
                    if ( GdiBitmap.PixelFormat == PixelFormat.Format24bppRgb )
                    {
                        result = 3;
                    }
                    else
                    {
                        result = 4;
                    }

                }

                return result ;
            }

            /// <summary>
            ///   Get pointer to a given bitmap scan line.
            /// </summary>
            /// <param name="_row">
            ///   scan line; first row is 0
            /// </param>
            /// <returns>
            ///   Pointer to a given scan line
            /// </returns>
            protected internal IntPtr getScanLine(
                [In] int _row
            ) {
                IntPtr result ;

                result = IntPtr.Zero ;

                if ( VclBitmap != null )
                {
                    // The VCL bitmap's indexer supplies the row pointer directly, so no locked
                    // data is involved on this path.
                    result = VclBitmap[_row];
                }
                else
                if ( GdiBitmap != null )
                {
                    // The row address is Scan0 plus row times Stride, computed in 64 bits so large
                    // images do not overflow int. For example, with Stride 4000, row 10 lies at
                    // Scan0 + 40000. A negative Stride (bottom-up storage) moves the address
                    // downward. The row is not range-checked.
                    result = (IntPtr)( (Int64)bmpData.Scan0 + ( _row )*(Int64)bmpData.Stride);
                }

                return result ;
            }

        #endregion getters/setters

        #region InternalMethods

            /// <summary>
            /// Internal destructor.
            /// </summary>
            protected internal override void doDestroy ()
            {
                // Releases the lock taken in the constructor, using the same bmpData it returned;
                // the VCL path took no lock and has nothing to release.
                if( GdiBitmap != null )
                {
                    GdiBitmap.UnlockBits( bmpData );
                }

                // The base teardown runs only after the bitmap has been unlocked.
                base.doDestroy();
            }

        #endregion InternalMethods

        #region Properties

            /// <summary>
            /// Access to the bitmap if available
            /// </summary>
            [Browsable(false)]
            public Object Bitmap
            {
                 get
                 {
                    object result ;

                    // Returns the underlying TBitmap or Bitmap as an object, or null when the
                    // editor was built from any other value.
                    result = getBitmap ( ) ;
                    return result ;
                 }
            }

            /// <summary>
            /// Bitmap width
            /// </summary>
            [Browsable(false)]
            public int Width
            {
                 get
                 {
                    int result ;

                    // Zero when no bitmap is held.
                    result = getWidth ( ) ;
                    return result ;
                 }
            }

            /// <summary>
            /// Bitmap height
            /// </summary>
            [Browsable(false)]
            public int Height
            {
                 get
                 {
                    int result ;

                    result = getHeight ( ) ;
                    return result ;
                 }
            }

            /// <summary>
            /// Bytes per pixel
            /// </summary>
            [Browsable(false)]
            public int BytesPerPixel
            {
                 get
                 {
                    int result ;

                    result = getBytesPerPixel ( ) ;
                    return result ;
                 }
            }

            /// <summary>
            /// True if the bitmap carries an alpha channel
            /// </summary>
            [Browsable(false)]
            public bool Transparent
            {
                 get
                 {
                     // Reflects only the pixel-format test made in the constructor, not the actual
                     // alpha values in the pixels.
                     return IsTransparent ;
                 }
            }

            /// <summary>
            ///   Returns pointer to a given scan line
            /// </summary>
            /// <param name="_row">
            ///   scan line; first row is 0
            /// </param>
            [IndexerName("ScanLine")]
            [Browsable(false)]
            public IntPtr this [ [In] int _row ]
            {
                get
                {
                    IntPtr result ;

                    // Exposed under the indexer name ScanLine; row 0 is the first row in memory
                    // order as reported by the underlying bitmap.
                    result = getScanLine( _row ) ;
                    return result ;
                }
            }

        #endregion Properties

        #region Constructors

            /// <summary>
            ///   Open Bitmap Editor.
            /// </summary>
            /// <param name="_bitmap">
            ///   a System.Drawing.Bitmap or Borland.Vcl.TBitmap
            /// </param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TGIS_BitmapEditable( Object _bitmap        )
                                      : base              ()
            {
                // Both sizes stay 0 when the argument is neither bitmap type, in which case no
                // lock is taken below.
                int     sz_w     ;
                int     sz_h     ;

                sz_w = 0 ;
                sz_h = 0 ;

                // Explicit resets make the result depend only on the argument's type.
                IsTransparent = false;

                VclBitmap      = null ;
                GdiBitmap      = null;

                // A null argument or any other type matches neither branch, leaving an editor
                // whose getters return null or zero.
                if( _bitmap is TBitmap )
                {
                    VclBitmap       = (TBitmap) _bitmap ;
                    sz_w          = VclBitmap.Width  ;
                    sz_h          = VclBitmap.Height ;
                }
                else
                if( _bitmap is System.Drawing.Bitmap )
                {
                    GdiBitmap= (System.Drawing.Bitmap) _bitmap;

                    // Format32bppPArgb and other alpha-capable formats do not match this test, so
                    // they leave IsTransparent false.
                    if ( GdiBitmap.PixelFormat == PixelFormat.Format32bppArgb )
                    {
                        IsTransparent = true;
                    }

                    sz_w        = GdiBitmap.Width;
                    sz_h        = GdiBitmap.Height;
                }



                if ( GdiBitmap != null )
                {
                    // Covers the full image, so every row from 0 to Height - 1 can be reached
                    // through getScanLine.
                    Rectangle rect=new Rectangle(0, 0, sz_w, sz_h);

                    // Lock the unmanaged memory block that the image is stored in.
                    bmpData = GdiBitmap.LockBits(rect,
                                                                ImageLockMode.ReadWrite,
                                                                GdiBitmap.PixelFormat);

                }

            }
        #endregion Constructors

        #region BitmapEditableFactory

            /// <summary>
            ///   Class reference creating bitmap editors.
            /// </summary>
            [ComVisible(false)]
            [CLSCompliant(false)]
            public class BitmapEditableFactory : TGIS_BaseObjectDisposable.BaseClassInfo
            {
                /// <summary>
                ///   Shared class reference.
                /// </summary>
                public static BitmapEditableFactory Instance ;

                /// <summary>
                /// Creates the shared Instance once, when the type is first used.
                /// </summary>
                static BitmapEditableFactory()
                {
                    Instance = new BitmapEditableFactory() ;
                }

                /// <summary>
                ///   Create the class reference.
                /// </summary>
                public BitmapEditableFactory()
                {
                    // Records which type this class reference builds and links it to the base
                    // class's class info.
                    FInstanceTypeHandle = typeof( TGIS_BitmapEditable ).TypeHandle ;
                    FClassParent        = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2 ;
                }

                /// <summary>
                ///   Create a bitmap editor.
                /// </summary>
                /// <param name="_bitmap">
                ///   a System.Drawing.Bitmap or Borland.Vcl.TBitmap
                /// </param>
                public virtual object CreateInstance( Object _bitmap )
                {
                    object result ;

                    // Each call constructs a new editor, so a GDI+ bitmap passed here stays locked
                    // until the returned editor is destroyed.
                    result = new TGIS_BitmapEditable( _bitmap ) ;
                    return result ;
                }
            }

        #endregion BitmapEditableFactory

    }

    #endregion TGIS_BitmapEditable
}
