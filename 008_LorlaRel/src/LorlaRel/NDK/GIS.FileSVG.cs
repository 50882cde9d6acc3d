/*
 * Parses SVG content into a renderer held in the pages field and draws it on a GIS canvas. The
 * constructor creates the renderer, and Load drives a SAX parser whose handler fills that same
 * renderer, reading either a file path or a stream. Draw and the Count property then read from the
 * renderer, and doDestroy frees it before the base cleanup runs. The nested Entry class gives
 * class metadata and a factory that builds new instances.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;

using Borland.Delphi;

using Borland.Vcl;

using LorlaRel.NDK.Units;

using StreamState;
using SvgRendering;
using XmlImport;

namespace LorlaRel.NDK
{
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisFileSVG")]
    /// <summary>
    /// Internal class representing basic file-like object which operates on SVG structures.
    /// </summary>
    /// <exclude/>
    public class TGIS_FileSVG : TGIS_BaseObjectDisposable
    {
        /// <summary>
        /// Holds the SvgRenderer typed as object, so each member casts it back with "as".
        /// </summary>
        internal object pages;

        /// <exclude/>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class Entry : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            /// <summary>
            /// Set once by the static constructor below and shared by all callers.
            /// </summary>
            public static TGIS_FileSVG.Entry Instance;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Entry()
            {
                FInstanceTypeHandle = typeof(TGIS_FileSVG).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static Entry()
            {
                Instance = new TGIS_FileSVG.Entry();
                // Creating the Entry instance here also forces the outer class's static
                // initialization to run.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_FileSVG).TypeHandle);
            } // static Entry
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object n()
            {
                // Each call builds a separate object with its own new renderer.
                TGIS_FileSVG tmp = new TGIS_FileSVG();
                
                return tmp;
            } // n
        }
        
        static TGIS_FileSVG()
        {
            // Runs the static initialization of the GisFileSVG unit before this class is first
            // used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileSVG).TypeHandle) ;
        } // static TGIS_FileSVG

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal TRect getViewBox()
        {
          SvgRenderer GisFileSVG_GIS_TFileSVG = pages as SvgRenderer;
          TRect
            result = GisFileSVG_GIS_TFileSVG.ViewBox;
          return result;
        } // getViewBox

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal  override void doDestroy()
        {
          object GisFileSVG_GIS_TFileSVG = pages;
          // FreeObject takes its argument by ref, so the value it leaves in the local is written
          // back into pages.
          LorlaRel.NDK.Units.GisDefs.FreeObject(ref GisFileSVG_GIS_TFileSVG);
          pages = GisFileSVG_GIS_TFileSVG;
          // The renderer is released first, and only then does the base class do its own teardown.
          base.doDestroy();
        } // doDestroy

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_FileSVG(
        )
        {
          pages = new SvgRenderer();

        } // TGIS_FileSVG

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load([System.Runtime.InteropServices.In] String _path, [System.Runtime.InteropServices.In] TStream _stream)
        {
            StreamHolder2 
              a = default(StreamHolder2);
             

            a.Stream = _stream;
            Exception
                ex = null;
              TGIS_XML
                    xmlFile;


            // The SAX handler is bound to this object's renderer, so parsed elements end up in
            // pages.
            xmlFile = new TGIS_XML (
                       new SaxImportHandler ( pages as SvgRenderer ) ) ;
              try
              {
                // A non-empty path to an existing file takes priority over the stream; with
                // neither, nothing is parsed and no error is raised.
                if (!GisDefs.IsStringEmpty(_path) && GisDefs.SafeFileExists(_path))
                {
                    xmlFile.SAX.parseURL(_path);
                }
                else if(a.Stream != null)
                {

                    // Copies the whole stream into a byte variant array stored in a.Owner, which
                    // the parser then reads from memory.
                    LoadStreamAsVariantArray(ref a);

                    xmlFile.SAX.parse(a.Owner);
                }
              }
              catch (Exception Exception_1)
              {
                ex = Exception_1;
                if (!(GisDefs.IsStringEmpty(xmlFile.ErrorMessage)))
                    throw new EGIS_Exception(
                            GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_TXTFILESTRUCT) +
                              " " + xmlFile.ErrorMessage,
                              _path,
                              xmlFile.ErrorLine);                          
                throw new EGIS_Exception(
                        GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_FILEBADFORMAT) +
                          " " + ex.Message,
                          _path,
                          0);
                
              }
              finally
              {
                // Runs on both success and failure, so the parser object is freed either way.
                object Wkbuf_GIS_XMLFile = xmlFile;
                GisDefs.FreeObject(ref Wkbuf_GIS_XMLFile);
                xmlFile = Wkbuf_GIS_XMLFile as TGIS_XML;
              }
        } // Load
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadStreamAsVariantArray([System.Runtime.InteropServices.In] ref StreamHolder2
          _param)
        {
          // The bounds are inclusive: a 100-byte stream gives indexes 0 to 99, which is 100
          // elements. The 64-bit Size is cast to int.
          int[] bounds = new int[2]{0,(int)(_param.Stream.Size - 1)};
          _param.Owner = 
            Borland.Vcl.OleVariantHelper.op_Implicit(Borland.Vcl.Units.Variants.VarArrayCreate( 
           bounds, (int)(VarEnum.VT_UI1)));
          byte[] buffer = _param.Owner as byte[]; 
         // Reads exactly Size bytes into the array, filling every element.
         _param.Stream.ReadBuffer(buffer, (int)(_param.Stream.Size));
        } // LoadStreamAsVariantArray

        /// <summary>
        /// Passes every argument to the renderer unchanged: the origin and offset for placement,
        /// the sine and cosine for rotation, the scale, and two colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Draw([System.Runtime.InteropServices.In] TGIS_GDI _canvas, [System.Runtime.InteropServices.In] TPoint _origin, [System.Runtime.InteropServices.In] TPoint _offset, [System.Runtime.InteropServices.In] double _symSin, [System.Runtime.InteropServices.In] double _symCos, [System.Runtime.InteropServices.In] double _symScale, [System.Runtime.InteropServices.In] int _symColor1, [System.Runtime.InteropServices.In] int _symColor2)
        {
          ( pages as SvgRenderer ).Render ( _canvas ,
                                            _origin ,
                                            _offset ,
                                            _symSin ,
                                            _symCos ,
                                            _symScale ,
                                            _symColor1 ,
                                            _symColor2  ) ;
        } // Draw

        /// <summary>
        /// Despite its name, returns the renderer's view box rectangle through getViewBox.
        /// </summary>
        [Browsable(false)]
        public TRect Count
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            TRect
              result = getViewBox();
            return result;
          }
        } // Count
        
    }
}
