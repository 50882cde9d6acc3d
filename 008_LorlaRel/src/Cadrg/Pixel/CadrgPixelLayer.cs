/*
 * Presents the frames of one CADRG sublayer as a 24-bit pixel layer and draws them onto bitmaps.
 * setUp takes the size, extent and cell intervals either from the decoder's sublayer list or from
 * its boundary rectangle records. In the second case it also parses a scale text into a map
 * product entry. Line reads in a5xyfY6pl4 first paint the span with the decoder's transparent
 * colour, then copy frame rows through GetFrameRowRGB, and hand over to ReadSimpleFrames when the
 * decoder has an OnReadFrame handler. getBitmapData maps a view extent onto source cells, fetches
 * rows through getLineFunc and repeats or skips pixels to fit the bitmap, leaving pixels marked by
 * BuildTransparencyMask unpainted.
 */
using System ;
using System.Text ;

using LorlaRel.NDK.Units ;
using LorlaRel.NDK ;
using Borland.Vcl.Units ;

namespace Cadrg.Pixel {

    /// <summary>
    /// Pixel layer over one sublayer of a CADRG decoder. SublayerIndex picks both the
    /// BDSubLayersList entry and the boundary rectangle record, and it must be set together with
    /// CadrgLayer before setUp runs. The image is a grid of 1536 x 1536 pixel frames at 24
    /// bits per pixel, with lines numbered from the top.
    /// </summary>
    internal class CadrgPixelLayer : LorlaRel.NDK.TGIS_LayerPixel {
        /// <summary>
        /// Copied from CadrgLayer.Decoder at the start of setUp. Both line readers and the
        /// transparent fill read the frame index, the simple frame list and the transparent colour
        /// through it, so they depend on setUp having run.
        /// </summary>
        internal LorlaRel.NDK.TGIS_FileCADRGDecoder Decoder;
        /// <summary>
        /// Source of the decoder; the boundary rectangle branch of setUp also reads
        /// CadrgLayer.Decoder directly instead of going through Decoder.
        /// </summary>
        internal LorlaRel.NDK.TGIS_LayerCADRG CadrgLayer;
        internal int SublayerIndex;
        /// <summary>
        /// In the sublayer-list branch this is the sublayer's MapCADRG; otherwise it is the map
        /// returned by AddUniqueMap for the parsed product and scale.
        /// </summary>
        internal LorlaRel.NDK.TGIS_FileCADRG_Map Map;
        /// <summary>
        /// Set in setUp to 0.5 / ScaleDenominator, but only when the denominator is nonzero, so
        /// 50000 gives 0.00001; otherwise it keeps its prior value.
        /// </summary>
        internal double HalfMapUnit;
        /// <summary>
        /// Parsed from the boundary rectangle's scale text in setUp, and 0 when parsing fails. The
        /// sublayer-list branch does not assign it.
        /// </summary>
        internal int ScaleDenominator;

        /// <summary>
        /// setUp fills the pixel geometry (size, 24-bit line width, extent, cell intervals) from
        /// one of two decoder sources. It then recomputes the pixel size from extent and interval,
        /// and only after that calls base.setUp, so the base sees the final values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Initialize fields.
        /// </summary>
        protected internal override
            void                        setUp (
            ) {
            LorlaRel.NDK.TGIS_FileCADRG_Map map ;
            LorlaRel.NDK.TGIS_FileCADRG_Map mapTmp ;
            System.Text.StringBuilder sb  = default (System.Text.StringBuilder) ;
            System.Text.StringBuilder mapid = default (System.Text.StringBuilder) ;
            int i;
            int iTmp1;
            int iTmp1_2;
            System.Object objTmp1;
            System.Object objTmp2;
            System.Object objTmp3;
            System.Object objTmp4;

            // Taken first because every later step, and both line readers, go through Decoder.
            Decoder     = CadrgLayer.Decoder ;

            // A non-null BDSubLayersList selects the sublayer object as the source. Otherwise the
            // boundary rectangle record with the same index is used, and a map entry is built from
            // its scale text.
            if ( Decoder.BDSubLayersList != null )
            {
                // Each frame is 1536 pixels on a side, so 3 frames north-south give 4608 lines and
                // 2 frames east-west give 3072 pixels.
                FBitHeight = 1536 * ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).NumberOfFramesNS;
                FBitWidth  = 1536 * ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).NumberOfFramesEW;
                realBitCount = 24;
                // Three bytes per pixel, so a 3072-pixel row is 9216 bytes.
                realLineWidth = 3 * FBitWidth;
                intBitCount = realBitCount;
                intLineWidth = realLineWidth;

                Map = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).MapCADRG ;

                bitmapInfo.bmiHeader.biPlanes = 1;
                bitmapInfo.bmiHeader.biBitCount = (ushort)realBitCount ;

                // The extent corners come from the sublayer's SW and NE corner coordinates.
                FExtent.XMin = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).SWLowerLeftLongitude;
                FExtent.XMax = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).NEUpperRightLongitude;
                FExtent.YMax = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).NEUpperRightLatitude;
                FExtent.YMin = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).SWLowerLeftLatitude;
                scaleX = ( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).LongitudeHorizontalInterval;
                // Negated so that latitude falls as the line number rises.
                scaleY = -( Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ).LatitudeVerticalInterval;
            }
            else
            {
                FBitHeight = 1536 * ( int )CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].NumberOfFramesNS;
                FBitWidth  = 1536 * ( int )CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].NumberOfFramesEW;
                realBitCount = 24 ;
                realLineWidth = 3 * FBitWidth ;
                intBitCount = realBitCount ;
                intLineWidth = realLineWidth ;

                bitmapInfo.bmiHeader.biPlanes = 1;
                bitmapInfo.bmiHeader.biBitCount = (ushort)realBitCount ;

                FExtent.XMin = CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].SWLowerLeftLongitude;
                FExtent.XMax = CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].NEUpperRightLongitude;
                FExtent.YMax = CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].NEUpperRightLatitude;
                FExtent.YMin = CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].SWLowerLeftLatitude;

                // The scale text is trimmed and upper-cased before parsing, so the later tests for
                // 'M' and 'K' see upper case.
                string str = SysUtils.Trim( Borland.Delphi.Units.System.gza( CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].ScaleOrResolution, 0, 12 ) );
                string strTmp;
                if ( Borland.Delphi.Units.System.gxs( str, null ) != 0 )
                    strTmp = str.ToUpper() ;
                else
                    strTmp = "" ;
                // sb holds the scale text and mapid collects the characters that form the scale
                // number; both are freed in the finally block.
                sb = new StringBuilder(strTmp) ;
                mapid = new StringBuilder() ;

                try
                {
                    // iTmp1 is the index of the last character, and both parsing loops stop one
                    // before it.
                    iTmp1 = sb.Length - 1 ;
                    mapTmp = new TGIS_FileCADRG_Map() ;

                    // A colon as the second character marks the ratio form and a CADRG product.
                    // For "1:50K": length 5, iTmp1 = 4, the loop copies indexes 2 and 3 to give
                    // "50", and the final 'K' appends looked-up string 388062 before parsing.
                    if ( sb[1 ] == ':') {
                        i = 2;
                        iTmp1_2 = iTmp1 - 1 ;
                        if ( iTmp1_2 >= i) {
                            iTmp1_2++ ;
    
                            do 
                            {
                                mapid.Append( sb[i] ) ;
                                i++;
                            } while (i != iTmp1_2);
                        }

                        // Only 'M' or 'K' as the last character appends a suffix; any other last
                        // character is dropped.
                        if ( sb[ iTmp1 ] == 'M' )
                            mapid.Append( StringTable.StringLookup.GetString( 388046 ) );
                        else
                            if ( sb[ iTmp1 ] == 'K' )
                                mapid.Append( StringTable.StringLookup.GetString( 388062 ) );

                        mapTmp.ProductNameId = TGIS_FileCADRG_MapProduct.CADRG;
                        mapTmp.ProductName =  StringTable.StringLookup.GetString( 388072 );
                    }
                    else {
                        // Without the colon, the text is read from index 0 as a CIB product.
                        // Digits up to the next-to-last character are copied, so "10M" gives "10"
                        // and its last character is never examined.
                        i = 0;
                        int iTmp1_3;
                        iTmp1_3 = iTmp1 - 1 ;
                        if ( iTmp1_3 >= i) {
                            iTmp1_3++ ;

                            do 
                            {
                                // 48 to 57 are the ASCII codes for '0' to '9'.
                                if ( sb[i] >= 48 && sb[i] <= 57 ) 
                                    mapid.Append( sb[i] ) ;
                                else {
                                    // On the first non-digit, the partial number is freed and
                                    // replaced by looked-up string 388086, and copying stops.
                                    objTmp1 = mapid ;
                                    GisDefs.FreeObject( ref objTmp1) ;
                                    mapid = objTmp1 as System.Text.StringBuilder ;

                                    mapid = new StringBuilder( StringTable.StringLookup.GetString( 388086 ) ) ;
                                    break;
                                }

                                i++;
                            } while (i != iTmp1_3);
                        }

                        mapTmp.ProductNameId = TGIS_FileCADRG_MapProduct.CIB;
                        mapTmp.ProductName =  StringTable.StringLookup.GetString( 388100 );
                    }

                    try
                    {
                        // A text that is not an integer leaves ScaleDenominator at 0 instead of
                        // making setUp fail.
                        ScaleDenominator = SysUtils.StrToInt( mapid.ToString() ) ;
                    }
                    catch ( System.Exception exceptionStrToInt )
                    {
                        object obj = exceptionStrToInt ;
                        Borland.Delphi.Units.System.guy = obj ;
                        ScaleDenominator = 0 ;
                        Borland.Delphi.Units.System.guy = null ;
                    }
                }
                finally
                {
                    objTmp3 = mapid;
                    GisDefs.FreeObject( ref objTmp3);
                    mapid = objTmp3 as System.Text.StringBuilder;

                    objTmp4 = sb;
                    GisDefs.FreeObject( ref objTmp4);
                    sb = objTmp4 as System.Text.StringBuilder;
                }

                // Guarded so that a failed or zero scale does not divide by zero.
                if ( ScaleDenominator != 0 )
                    HalfMapUnit = 0.5 / ScaleDenominator ;

                mapTmp.Scale = ScaleDenominator ;
                mapTmp.SeriesCode = StringTable.StringLookup.GetString( 388110 );
                mapTmp.SeriesCodeId = default( TGIS_FileCADRG_MapSeries );

                // If AddUniqueMap hands back an object other than mapTmp, the temporary is freed
                // below and Map points to the returned object. Either way the returned map is
                // enabled.
                map = Decoder.MapSeriesCadrg.AddUniqueMap( mapTmp as LorlaRel.NDK.TGIS_FileCADRG_Map ) ;
                map.Enabled = true ;

                Map = map ;
                if ( !object.Equals( map, mapTmp as LorlaRel.NDK.TGIS_FileCADRG_Map ) ){
                    objTmp2 = mapTmp as LorlaRel.NDK.TGIS_FileCADRG_Map;
                    GisDefs.FreeObject( ref objTmp2) ;
                    mapTmp = objTmp2 as LorlaRel.NDK.TGIS_FileCADRG_Map;
                }
                // The interval values are read after the map entry is built, and scaleY is negated
                // as in the other branch.
                scaleX = CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].LongitudeHorizontalInterval;
                scaleY = -CadrgLayer.Decoder.BoundaryRectangleRecords[ SublayerIndex ].LatitudeVerticalInterval;
            }

            // When the interval is nonzero, the pixel size is recomputed as extent over interval
            // and replaces the frame-count value. An extent 1.0 wide with scaleX 0.0005 gives 2000
            // pixels.
            if ( scaleX != 0 )
                FBitWidth = ( int )(long)System.Math.Round( ( Extent.XMax - Extent.XMin ) / scaleX );
            // scaleY is negative, so the quotient is negative and the leading minus makes it
            // positive: a 0.5-tall extent with scaleY -0.00025 gives -2000, then 2000.
            if ( scaleY != 0 )
                FBitHeight = ( int )(long) -(long) System.Math.Round( ( Extent.YMax - Extent.YMin ) / scaleY );

            // Called last so the base works with the final size, bit count and extent.
            base.setUp( ) ;
        }

        /// <summary>
        /// a5xyfY6pl4 fills bytes bytes of buffer from offset for line lineNr, starting at byte
        /// start. It first paints the span with the transparent colour, so any frame that is not
        /// found stays transparent. It reports bytes as read whatever the frames supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Read a part of an image line.
        /// </summary>
        /// <param name="buffer"> buffer to be filled </param>
        /// <param name="offset"> start position in the buffer </param>
        /// <param name="lineNr"> line number </param>
        /// <param name="start"> start position in the line, in bytes </param>
        /// <param name="bytes"> number of bytes to read </param>
        /// <returns>
        ///   number of bytes read
        /// </returns>
        protected internal override
            int                         a5xyfY6pl4 (
                                              ref byte[] buffer ,
                                              [ System.Runtime.InteropServices.In ] int offset ,
                                              [ System.Runtime.InteropServices.In ] int lineNr ,
                                              [ System.Runtime.InteropServices.In ] int start ,
                                              [ System.Runtime.InteropServices.In ] int bytes
            ) {
            uint iTmp1 ;
            uint iTmp2 ;
            int result ;
            int z          ;
            int z1         ;
            int i2         ;
            ushort iFrameX ;
            ushort iFrameY ;
            bool valid ;

            // With an OnReadFrame handler set, reading goes through the sublayer's simple frames
            // list instead of the frame file index.
            if ( Decoder.get_OnReadFrame() != null )
                result = ReadSimpleFrames( ref buffer, offset, lineNr, start, bytes ) ;
            else
            {
                int b1;

                int i1 = offset ;
                b1 = 0 ;
                result = bytes ;
                // The span is filled three bytes at a time in blue, green, red order, the same
                // byte order the bitmap loop writes.
                if ( b1 < bytes)
                {
                    do
                    {
                        buffer[ i1 ] = Decoder.TransparentBlue ;
                        i1++ ;
                        buffer[ i1 ] = Decoder.TransparentGreen ;
                        i1++ ;
                        buffer[ i1 ] = Decoder.TransparentRed ;
                        i1++ ;
                        b1 += 3;
                    } while (b1 < bytes);
                }

                // Lines at or beyond FCellHeight get only the transparent fill.
                if ( lineNr < FCellHeight)
                {
                    // Frame rows are counted from the bottom while lines are counted from the top.
                    // With NumberOfFramesNS 3 and lineNr 2000: 2000 / 1536 = 1, so the row is 3 -
                    // 1 - 1 = 1, and z, the line inside the frame, is 464.
                    iFrameX = ( ushort  )( Decoder.BoundaryRectangleRecords[ SublayerIndex ].NumberOfFramesNS - 1u - (uint)lineNr / 1536u ) ;
                    z = lineNr % 1536 ;
                    // start is a byte offset, so z1 is the pixel column. A start of 6000 gives
                    // column 2000, which is frame column 1 and column 464 inside it.
                    z1 = start / 3 ;
                    iFrameY = ( ushort  )(z1 / 1536) ;
                    i2 = 0;
                    valid = false;

                    TGIS_FileCADRG_FrameFileIndexRec[] tmpIdxArray = Decoder.FrameFileIndexRecords;
                    
                    // A linear search over the frame index finds the entry with matching row,
                    // column and boundary rectangle number; the first match wins.
                    iTmp1 = (uint)((tmpIdxArray != null ? tmpIdxArray.Length : 0) - 1) ;
                    iTmp2 = 0 ;
                    if ( iTmp1 >= iTmp2 ) {
                        iTmp1++ ;
                        do 
                        {
                            if ( Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].FrameLocationRowNumber == iFrameX &&
                                    Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].FrameLocationColumnNumber == iFrameY &&
                                    Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].BoundaryRectangleNumber == SublayerIndex) {
                                // The first frame is read from column z1 % 1536 into the start of
                                // the span, and the returned count becomes the number of bytes
                                // filled so far.
                                i2 = Decoder.GetFrameRowRGB( iTmp2 , ( uint  )z , z1 % 1536 , bytes , buffer, offset ) ;
                                valid = true ;
                                break;
                            }

                            iTmp2++ ;
                        } while (iTmp2 != iTmp1);
                    }
                    if ( !valid )
                        i2 = ( 1536 - z1 % 1536 ) * 3 ;

                    // The following frames in the same frame row are read from column 0 until the
                    // span is full or the frame column count is reached.
                    while ( i2 < bytes && iFrameY < Decoder.BoundaryRectangleRecords[ SublayerIndex ].NumberOfFramesEW)
                    {
                        iFrameY++ ;

                        valid = false;

                        TGIS_FileCADRG_FrameFileIndexRec[] tmpIdxArray2 = Decoder.FrameFileIndexRecords;
                        
                        iTmp1 = (uint)((tmpIdxArray2 != null ? tmpIdxArray2.Length : 0) - 1) ;
                        iTmp2 = 0 ;
                        if ( iTmp1 >= iTmp2 ) {
                            iTmp1++ ;
                            do 
                            {
                                if ( Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].FrameLocationRowNumber == iFrameX &&
                                        Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].FrameLocationColumnNumber == iFrameY &&
                                        Decoder.FrameFileIndexRecords[ ( int  )iTmp2 ].BoundaryRectangleNumber == SublayerIndex) {
                                    // Each later frame writes after the bytes already filled and
                                    // is asked only for the bytes still missing.
                                    i2 += Decoder.GetFrameRowRGB(iTmp2, ( uint  )z, 0, bytes - i2, buffer, offset + i2) ;
                                    valid = true ;
                                    break;
                                }

                                iTmp2++ ;
                            } while (iTmp2 != iTmp1);
                        }

                        if ( !valid )
                            i2 += 4608 ;
                    }
                    
                    result = bytes ;
                }
            }

            return result ;
        }

        /// <summary>
        /// ReadSimpleFrames is the line reader used when the decoder has an OnReadFrame handler. It
        /// addresses frames in BDSimpleFramesList by position instead of searching the frame index,
        /// and turns any failure into a file read error naming Path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Read a part of an image line from the simple frames list.
        /// </summary>
        /// <param name="buffer"> buffer to be filled </param>
        /// <param name="offset"> start position in the buffer </param>
        /// <param name="lineNr"> line number </param>
        /// <param name="start"> start position in the line, in bytes </param>
        /// <param name="bytes"> number of bytes to read </param>
        /// <returns>
        ///   number of bytes read
        /// </returns>
        protected internal
            int                         ReadSimpleFrames (
                                              ref     byte[]           buffer ,
                                              [ System.Runtime.InteropServices.In ]          int              offset ,
                                              [ System.Runtime.InteropServices.In ]          int              lineNr ,
                                              [ System.Runtime.InteropServices.In ]          int              start ,
                                              [ System.Runtime.InteropServices.In ]          int              bytes
                                             ) {
            int result ;
            int curPos ;
            int dataIndex ;

            try {

                // The same transparent pre-fill as in a5xyfY6pl4, so unavailable frames show as
                // transparent.
                curPos  = offset ;
                int filled = 0 ;
                if ( filled < bytes) {
                    do {
                        buffer[curPos] = Decoder.TransparentBlue;
                        curPos++ ;
                        buffer[curPos] = Decoder.TransparentGreen;
                        curPos++ ;
                        buffer[curPos] = Decoder.TransparentRed;
                        curPos++ ;
                        filled += 3;
                    } while (filled < bytes);
                }
                                         
                TGIS_FileCADRG_Sublayer curLay = Decoder.BDSubLayersList[ SublayerIndex ] as LorlaRel.NDK.TGIS_FileCADRG_Sublayer ;
                // The sublayer is made the decoder's current layer before any GetFrameRowRGB call
                // below.
                Decoder.CurrentLayer = curLay ;
                ushort curFrNS = (ushort)( curLay.NumberOfFramesNS - 1 - (int)( ( uint  )lineNr / 1536 ) ) ;
                int curY = lineNr % 1536 ;
                int imgWidth_2 = start / 3 ;
                ushort curFrEW = (ushort)(imgWidth_2 / 1536) ;
                dataIndex = 0 ;

                // The sublayer's frames sit in the list row by row, starting at FrameStartIndex.
                // With NumberOfFramesEW 4, FrameStartIndex 10 and frame row 2, the row uses frames
                // 18 to 21; a start in frame column 1 moves the first frame to 19.
                int startFrameIndex = curFrNS * curLay.NumberOfFramesEW + curLay.FrameStartIndex ;
                int stopFrameIndex = startFrameIndex + curLay.NumberOfFramesEW - 1 ;

                // In frame column 0, imgWidth_2 is already below 1536, so it is reduced only in
                // the other columns.
                if ( curFrEW != 0 )
                {
                    imgWidth_2 %= 1536 ;
                    startFrameIndex += curFrEW ;
                }

                uint iTmp1_2;
                uint iTmp2_2;
                iTmp1_2 = ( uint  )stopFrameIndex ;
                iTmp2_2 = ( uint  )startFrameIndex ;

                if ( iTmp1_2 >= iTmp2_2)
                {
                    iTmp1_2++ ;

                    do
                    {
                        TGIS_FileCADRG_SimpleFrame curSimpleFrml = Decoder.BDSimpleFramesList[ ( int  )iTmp2_2 ] as LorlaRel.NDK.TGIS_FileCADRG_SimpleFrame ;

                        // Unavailable frames are not read; the index just moves past the rest of
                        // that frame row, leaving it transparent.
                        if ( curSimpleFrml.Available )
                            dataIndex += Decoder.GetFrameRowRGB( iTmp2_2, ( uint  )curY, imgWidth_2, bytes - dataIndex, buffer, offset + dataIndex ) ;
                        else
                            dataIndex += ( 1536 - imgWidth_2 ) * 3 ;

                        // Only the first frame starts mid-row; every later one starts at column 0.
                        imgWidth_2 = 0 ;

                        // Stops as soon as the requested span is covered, even if frames of the
                        // row remain.
                        if ( dataIndex >= bytes )
                            break;

                        iTmp2_2++ ;
                    } while (iTmp2_2 != iTmp1_2);
                }

                result = bytes ;
            }
            catch ( System.Exception exceptionRead )
            {
                // Any exception raised while reading is replaced by an EGIS_Exception carrying
                // GIS_RS_ERR_FILEREAD and the layer Path.
                object obj = exceptionRead ;
                Borland.Delphi.Units.System.guy = obj ;

                throw new LorlaRel.NDK.EGIS_Exception( LorlaRel.NDK.Units.GisResource.GIS_RS_ERR_FILEREAD, Path, 0 ) ;
            }

            return result;
        }

        /// <summary>
        /// getBitmapData clips the view extent to the layer, works out where the layer lands in the
        /// bitmap and which source cells feed it, then copies rows. Each source pixel is repeated
        /// or skipped according to the ratio of drawn size to source size. Pixels matching the
        /// transparency tables leave the bitmap untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Draw the layer part for a given extent onto a bitmap.
        /// </summary>
        /// <param name="extent">
        ///   extent covered by the bitmap
        /// </param>
        /// <param name="bmp">
        ///   bitmap to draw on
        /// </param>
        /// <returns>
        ///   true if the extent overlaps the layer and the bitmap is not empty
        /// </returns>
        protected internal override
            bool                        getBitmapData (
                                                    [ System.Runtime.InteropServices.In ] LorlaRel.NDK.TGIS_Extent extent ,
                                                    [ System.Runtime.InteropServices.In ] Borland.Vcl.TBitmap bmp
            ) {
            // Each table holds one flag per byte value, and BuildTransparencyMask fills them
            // before drawing.
            ColorKeyTables colorKey = new ColorKeyTables() ;
            colorKey.RedTable = new bool[256] ;
            colorKey.GreenTable = new bool[256] ;
            colorKey.BlueTable = new bool[256] ;

            bool result;
            // No overlap, or a bitmap with zero height or width, returns false before anything is
            // read.
            if ( ( extent.XMin > Extent.XMax ) || ( extent.XMax < Extent.XMin ) ||
                  ( extent.YMin > Extent.YMax ) || ( extent.YMax < Extent.YMin ) )
                return false ;
            int bitmaph = bmp.Height ;
            int bitmapw = bmp.Width ;
            if ( ( bitmaph == 0 ) || ( bitmapw == 0 ) ) return false ;

            Alive() ;

            BuildTransparencyMask( this, ref colorKey ) ;

            double resolutionX ;
            double resolutionY ;
            double gridResX ;
            double gridResY ;
            double curStepX ;
            double curStepY ;
            double curX ;
            double curY ;
            double curHeight ;
            double curWidth ;
            double fileScale ;
            byte[] line = null ;
            byte[] pixelLine ;
            LorlaRel.NDK.TGIS_Extent tmp = new LorlaRel.NDK.TGIS_Extent() ;
            int dstLeft ;
            int dstTop ;
            int srcLeft ;
            int srcTop ;
            int drawWidth ;
            int drawHeight ;
            int srcWidth ;
            int srcHeight ;
            int lastRow ;
            int bitmapRowNr ;
            int yimg ;
            int dstRow ;
            int dstCol ;
            int dstPos ;
            int srcPos ;
            int pixNr ;
            int scrollLn ;
            int numsupimg ;
            bool opaque ;
            System.IntPtr scanLine ;

            rowsNr = 1 ;

            bool readAll = false;
            bool readNone = false;
            bool readMore;

            // resolution is map units per bitmap pixel, gridRes is map units per layer cell, and
            // curStep is bitmap pixels per cell. A layer 1.0 wide over 2000 cells (0.0005 per
            // cell), viewed as 0.5 units on 500 pixels (0.001 per pixel), gives curStepX 0.5: two
            // cells per pixel.
            resolutionX = ( extent.XMax - extent.XMin ) / bitmapw ;
            resolutionY = ( extent.YMax - extent.YMin ) / bitmaph ;
            gridResX = ( Extent.XMax - Extent.XMin ) / baseCellWidth ;
            gridResY = ( Extent.YMax - Extent.YMin ) / baseCellHeight ;

            curStepX = gridResX / resolutionX ;
            curStepY = gridResY / resolutionY ;

            // When the view starts inside the layer, srcLeft is the first cell column and curX is
            // the part of that cell already to the left, in bitmap pixels. Otherwise the layer
            // starts dstLeft pixels into the bitmap.
            if ( ( extent.XMin ) >= ( Extent.XMin  ) ) {
                tmp.XMin  = extent.XMin ;
                dstLeft = 0 ;
                srcLeft = ( int ) Borland.Delphi.Units.System.gvc( ( extent.XMin - Extent.XMin ) / gridResX ) ;
                curX = ( ( ( extent.XMin - Extent.XMin ) / gridResX ) - srcLeft ) * curStepX ;
            }
            else {
                tmp.XMin = Extent.XMin ;
                dstLeft = ( int )(long)System.Math.Round( ( Extent.XMin - extent.XMin ) / resolutionX ) ;
                curX = 0 ;
                srcLeft = 0 ;
            }

            if ( ( extent.YMin ) > ( Extent.YMin  ) )
                tmp.YMin = extent.YMin ;
            else
                tmp.YMin = Extent.YMin ;

            if ( ( extent.XMax ) < ( Extent.XMax  ) )
                tmp.XMax = extent.XMax ;
            else
                tmp.XMax = Extent.XMax ;

            // The vertical case mirrors the horizontal one but is measured down from the layer's
            // top edge, because rows run from YMax downward.
            if ( ( extent.YMax ) <= ( Extent.YMax  ) ) {
                tmp.YMax = extent.YMax ;
                dstTop = 0 ;
                srcTop = ( int ) Borland.Delphi.Units.System.gvc( ( Extent.YMax - extent.YMax ) / gridResY ) ;
                curY = ( ( ( Extent.YMax - extent.YMax ) / gridResY ) - srcTop ) * curStepY ;
            }
            else
            {
                tmp.YMax = Extent.YMax ;
                dstTop = ( int  )(long) System.Math.Round( System.Math.Abs( ( extent.YMax - Extent.YMax ) / resolutionY ) ) ;
                curY = 0 ;
                srcTop = 0 ;
            }

            // The clipped extent is shifted to be relative to the layer's left and top edges; only
            // its widths and heights are used below.
            tmp.XMin -= Extent.XMin  ;
            tmp.XMax -= Extent.XMin  ;
            tmp.YMin -= Extent.YMax  ;
            tmp.YMax -= Extent.YMax ;

            drawWidth = ( int  )(long) System.Math.Round( ( tmp.XMax - tmp.XMin ) / resolutionX ) ;
            srcWidth  = ( int  )(long) System.Math.Round( ( tmp.XMax - tmp.XMin ) / gridResX ) ;
            srcHeight = ( int  )(long) System.Math.Round( ( tmp.YMax - tmp.YMin ) / gridResY ) ;

            // A view that starts mid-cell touches one more source column.
            if ( curX != 0 )
                srcWidth++ ;

            fileScale = setFileScale( drawWidth, srcWidth ) ;

            Alive() ;

            // A fileScale below 1 scales the source coordinates, sizes and last row by that factor
            // and drops the sub-cell offsets. A fileScale of 0.5 turns srcLeft 400 into 200.
            if ( fileScale < 1 ) {
                srcLeft = ( int )(long) System.Math.Round( srcLeft * fileScale );
                srcTop = ( int )(long) System.Math.Round( srcTop * fileScale );
                lastRow = ( int )( (long) System.Math.Round( FCellHeight * fileScale ) - 1 );
                srcWidth  = ( int )(long) System.Math.Round( srcWidth * fileScale );
                srcHeight = ( int )(long) System.Math.Round( srcHeight * fileScale );
                curStepY = curStepY / fileScale ;
                curY = 0 ;
                curX = 0 ;
            }
            else
                lastRow = FCellHeight - 1 ;

            drawHeight = ( int  )(long) System.Math.Round(( tmp.YMax - tmp.YMin) / resolutionY );

            // A zero draw size becomes 1, so a tiny overlap still draws one pixel; otherwise the
            // size is clipped to the bitmap edge.
            if ( drawWidth == 0 )
                ++drawWidth ;
            else
                if ( ( dstLeft + drawWidth ) > bitmapw )
                    drawWidth = ( bitmapw - dstLeft ) ;

            if ( drawHeight == 0 )
                ++drawHeight ;
            else
                if ( ( dstTop + drawHeight ) > bitmaph )
                    drawHeight = ( bitmaph - dstTop ) ;

            result = true ;

            bitmapRowNr = 0 ;

            // curHeight counts how many bitmap rows the current source row still fills. It is
            // taken from curStepY before curStepY is recomputed below.
            if ( curStepY > 1 )
                curHeight = curStepY - curY ;
            else
                curHeight = 1 ;

            yimg = srcTop ;
            dstRow = dstTop ;

            // scrollLn is the number of bytes requested per source row, three per source pixel.
            scrollLn = srcWidth * 3 ;

            // Sized for a whole layer row plus 12 spare bytes.
            line = new byte[ baseCellWidth * 3 + 12 ] ;

            numsupimg = 0 ;

            // The source rectangle is set before setFileView is called with it.
            partSrcRect.Top = srcTop ;
            partSrcRect.Bottom = partSrcRect.Top + drawHeight - 1 ;
            partSrcRect.Left = srcLeft ;
            partSrcRect.Right = partSrcRect.Left + drawWidth - 1 ;

            setFileView(partSrcRect );

            // The steps are recomputed from the final clipped draw and source sizes; drawWidth 500
            // over srcWidth 1000 gives 0.5.
            curStepX = ( ( double )drawWidth / srcWidth );
            curStepY = ( ( double )drawHeight / srcHeight );

            while ( bitmapRowNr < drawHeight )
            {
                // A new source row is fetched only when it will be written. Rows reached while
                // curHeight is below 1 are skipped without being read.
                if ( curHeight >= 1 )
                {
                    // Keeps the row index inside the layer.
                    if(yimg >= FCellHeight)
                        yimg= FCellHeight - 1;

                    resetShadow( Params.Pixel.GridShadow ) ;

                    readMore = true ;
                    // getAsyncState is polled until it clears readMore, and only then is the line
                    // read.
                    while ( readMore )
                        getAsyncState( ref readAll, ref readNone, ref readMore ) ;
                    getLineFunc.Invoke( ref line, numsupimg, yimg, 3 * srcLeft, scrollLn );
                }

                pixelLine = line;

                // The same source row is written to as many bitmap rows as curHeight allows. With
                // curStepY 2, each row is written twice. With 0.5, a row is written, the next pass
                // leaves curHeight at 0.5 and skips a row, and the pass after that reads again.
                while (curHeight >= 1)
                {
                    dstCol = dstLeft ;
                    srcPos = numsupimg ;
                    pixNr = 0 ;

                    // curWidth does the same job horizontally: with curStepX 2, each source pixel
                    // fills two bitmap pixels; with 0.5, every second source pixel is passed over.
                    if ( curStepX > 1 )
                        curWidth = curStepX - curX ;
                    else
                        curWidth = 1 ;

                    // scanLine points to the bitmap row, and bytes are written three per pixel
                    // starting at 3 * dstCol.
                    scanLine = bmp[ dstRow ] ;
                    dstPos = 3 * dstCol ;

                    if ( pixNr < drawWidth )
                    {
                        do
                        {
                            while ( curWidth >= 1 )
                            {
                                // A pixel is skipped only when all three bytes are in their
                                // tables: the first byte in BlueTable, the second in GreenTable and
                                // the third in RedTable. The tables are tested per byte, so with two
                                // zones a colour mixing one zone's range in one byte with another
                                // zone's range in a different byte is skipped too. Skipped pixels
                                // leave the bitmap bytes as they were, but dstPos still advances.
                                if ( !colorKey.BlueTable[ pixelLine[ srcPos ] ] || !colorKey.GreenTable[ pixelLine[ srcPos + 1 ] ]
                                    || !colorKey.RedTable[ pixelLine[ srcPos + 2 ] ] )
                                    opaque = true;
                                else
                                    opaque = false;
                                if ( opaque ) System.Runtime.InteropServices.Marshal.WriteByte( scanLine, dstPos, pixelLine[ srcPos ] ) ;
                                dstPos++ ;
                                if ( opaque ) System.Runtime.InteropServices.Marshal.WriteByte( scanLine, dstPos, pixelLine[ srcPos + 1 ] ) ;
                                dstPos++ ;
                                if ( opaque ) System.Runtime.InteropServices.Marshal.WriteByte( scanLine, dstPos, pixelLine[ srcPos + 2 ] ) ;
                                dstPos++ ;
                                dstCol++ ;

                                // Stops at the bitmap's right edge; the outer check carries the
                                // stop out of the row.
                                if ( dstCol >= bitmapw )
                                    break;

                                pixNr++ ;
                                curWidth = curWidth - 1 ;
                            }

                            if ( dstCol >= bitmapw )
                                break;

                            srcPos = srcPos + 3 ;
                            curWidth = curWidth + curStepX ;
                        } while ( pixNr < drawWidth );
                    }

                    dstRow++ ;
                    // Reaching the bitmap's bottom row ends the drawing.
                    if ( dstRow >= bitmaph ) break;
                    curHeight = curHeight - 1 ;
                    bitmapRowNr++ ;
                }

                if ( dstRow >= bitmaph ) break;

                // Adds the next source row's share of bitmap rows.
                curHeight = curHeight + curStepY ;
                // yimg stops at lastRow, so later passes reuse the last row.
                if ( yimg < lastRow ) {
                    yimg = yimg + 1;
                }
            }

            line = null ;

            return result ;
        }

        /// <summary>
        /// GetGrid defers entirely to the base layer's GetGrid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Get grid for a given region.
        /// </summary>
        /// <param name="extent"> query extent </param>
        /// <param name="grid"> grid for the given extent </param>
        /// <returns>
        ///   true if successful
        /// </returns>
        public override
            bool                        GetGrid (
                                                  [ System.Runtime.InteropServices.In ] LorlaRel.NDK.TGIS_Extent extent ,
                                                  [ System.Runtime.InteropServices.In ] float[][] grid
            ) {
            bool result ;
            result = base.GetGrid( extent , grid ) ;
            return result ;
        }

        /// <summary>
        /// Locate defers entirely to the base layer's Locate, passing every parameter through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]

        /// <summary>
        ///   Get pixel color at specified location.
        /// </summary>
        /// <param name="ptg">
        ///   position
        /// </param>
        /// <param name="rgb">
        ///   color
        /// </param>
        /// <param name="elev">
        ///   elevation value (for grid layer)
        /// </param>
        /// <param name="islocal">
        ///   if True then use local search
        /// </param>
        /// <returns>
        ///   True if successful
        /// </returns>
        public override
            bool                        Locate (
                                                [ System.Runtime.InteropServices.In ] LorlaRel.NDK.TGIS_Point ptg ,
                                                ref LorlaRel.NDK.TGIS_RGBTriple rgb ,
                                                ref double[] elev ,
                                                ref bool islocal
            ) {
            bool result ;
            result = base.Locate( ptg , ref rgb , ref elev , ref islocal ) ;
            return result ;
        }

        /// <summary>
        /// A factory whose instance type is CadrgPixelLayer. Its static Instance is built in the
        /// static constructor, and __n44d8890f883820620ec58307 creates new layers.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class CadrgPixelLayerFactory : LorlaRel.NDK.TGIS_LayerPixel.PixelLayerMetaclass
        
        {
            public static CadrgPixelLayerFactory Instance;
            #region CadrgPixelLayerFactory

            [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
            /// <summary>
            ///   Create an instance of the factory.
            /// </summary>
            public CadrgPixelLayerFactory ()
            {

                // The created type is this layer class, and the parent is PixelLayerMetaclass.duv.
                FInstanceTypeHandle = typeof( CadrgPixelLayer ).TypeHandle;
                FClassParent = LorlaRel.NDK.TGIS_LayerPixel.PixelLayerMetaclass.duv;

            }
            #endregion CadrgPixelLayerFactory


            #region thunks

            /// <summary>
            /// Returns a new CadrgPixelLayer from its empty constructor; CadrgLayer and
            /// SublayerIndex still have to be assigned before setUp.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
            /// <summary>
            ///   Create a new instance.
            /// </summary>
            public override
                object                         __n44d8890f883820620ec58307
                                               (
                                               )
            {
                object result;
                result = new CadrgPixelLayer();
                return result;
            }
            #endregion thunks


            /// <summary>
            /// Builds Instance, then runs CadrgPixelLayer's class constructor, which in turn runs
            /// GisLayerCADRG's class constructor.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
            static CadrgPixelLayerFactory()
            {

                Instance = new CadrgPixelLayerFactory();

                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( CadrgPixelLayer ).TypeHandle ) ;
            }
        }

        /// <summary>
        /// Runs GisLayerCADRG's class constructor the first time this class is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
        static
            CadrgPixelLayer             ()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisLayerCADRG ).TypeHandle ) ;

        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
        public                          CadrgPixelLayer (
        )
        {

        }

        /// <summary>
        /// ParseColors zeroes colors, splits zone at commas and converts up to colors.Length
        /// entries with GisParams.ParamColor, returning how many it converted. For two
        /// comma-separated entries and a 4-slot array: k = min(1, 3) = 1, entries 0 and 1 are set,
        /// slots 2 and 3 stay 0, and 2 is returned. If the tokenizer yields no items, k is -1 and
        /// -1 is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
        static
            int ParseColors ( [ System.Runtime.InteropServices.In ]   string zone , 
                                           ref int[] colors )
        {
            int result = 0;
            int i;
            int iTmp1;
            int iTmp2;
            LorlaRel.NDK.TGIS_Tokenizer toks;
            System.Object objTmp1;
            int iTmp1_2;
            int k;
            int i1;

            int[] tmpIArray2 = colors;
            iTmp1 = (tmpIArray2 != null ? tmpIArray2.Length : 0) - 1 ;
            i = result ;
            if ( iTmp1 >= i) {
                iTmp1++ ;
                do 
                {
                    colors[i] = 0 ;
                    i++ ;
                } while (i != iTmp1);
            }

            // The tokenizer is freed in the finally block even if parsing throws.
            toks = new TGIS_Tokenizer() ;
            try {
                toks.ExecuteEx( zone , ',' ) ;

                iTmp2 = toks.Result.Count - 1 ;
                int[] tmpIArray3 = colors;
                iTmp1_2 = (tmpIArray3 != null ? tmpIArray3.Length : 0) - 1 ;
                k = System.Math.Min( iTmp2 , iTmp1_2 ) ;
                
                result = k ;

                i1 = 0 ;
                i = result ;

                if ( i >= i1) {
                    i++ ;

                    do 
                    {
                        colors[i1] = ( int )GisParams.ParamColor( toks.Result.get_Strings( i1 ) , default( Borland.Vcl.TColor ) ) ;
                        result = i1 + 1 ;
                        i1++ ;
                    } while (i1 != i);
                }
            }
            finally {
                objTmp1 = toks;
                GisDefs.FreeObject( ref objTmp1);
                toks = objTmp1 as LorlaRel.NDK.TGIS_Tokenizer;
            }

            return result;
        }

        /// <summary>
        /// BuildTransparencyMask marks which byte values count as transparent in each channel:
        /// value 0, the ranges from the layer's transparent zones, and its internal transparent
        /// colour. Only the first two colours of each zone are used, as range ends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining ) ]
        static
            void BuildTransparencyMask ( [ System.Runtime.InteropServices.In ]  CadrgPixelLayer layer ,
                                         ref ColorKeyTables tables
            )
        {
            int i          ;
            int j          ;
            int iTmp1      ;
            int lo         ;
            int hi         ;
            int swp        ;

            int[] clrs = new int[4];
            byte[] start = new byte[3] ;
            byte[] stop = new byte[3] ;

            // Value 0 is marked in all three tables, so a pixel of three zero bytes is always
            // skipped when drawing.
            tables.RedTable[0] = true ;
            tables.GreenTable[0] = true ;
            tables.BlueTable[0] = true ;
            
            i = 1 ;

            // Every other value is cleared, so each call starts from value 0 alone.
            do 
            {
                tables.RedTable[i] = false ;
                tables.GreenTable[i] = false ;
                tables.BlueTable[i] = false ;
                i++ ;
            } while (i != 256);

            if ( layer.Params.Pixel.TransparentZones.Count > 0 ) {
                iTmp1 = layer.Params.Pixel.TransparentZones.Count - 1 ;
                i = 0 ;
                if ( iTmp1 >= i) {
                    iTmp1++ ;
                    do
                    {
                        // ParseColors zeroes clrs on each call, so a zone's unused slots never
                        // carry values left over from the previous zone.
                        ParseColors( layer.Params.Pixel.TransparentZones.get_Strings( i ) , ref clrs ) ;
                        // The low byte of each colour feeds RedTable, the middle byte GreenTable and the
                        // high byte BlueTable. A zone with only one colour has a stop of 0, so
                        // each range runs from 0 to that colour's byte.
                        start[ 0 ] = ( byte  )clrs[ 0 ] ;
                        // The cast to ushort keeps bits 0 to 15 before the shift, so this yields
                        // bits 8 to 15; 0x123456 splits into 0x56, 0x34 and 0x12.
                        start[ 1 ] = ( byte  )( ( ushort )clrs[ 0 ] >> 8 ) ;
                        start[ 2 ] = ( byte  )( clrs[ 0 ] >> 16 ) ;
                        stop[ 0 ] = ( byte  )clrs[ 1 ] ;
                        stop[ 1 ] = ( byte  )( ( ushort )clrs[ 1 ] >> 8 ) ;
                        stop[ 2 ] = ( byte  )( clrs[ 1 ] >> 16 ) ;

                        lo = start[ 0 ] ;
                        hi = stop[ 0 ] ;
                        // Range ends may come in either order: 200 and 50 both mark 50 to 200.
                        if ( lo > hi ) {
                            swp = lo ;
                            lo = hi ;
                            hi = swp ;
                        }
                        for ( j = lo ; j <= hi ; j++ )
                            tables.RedTable[j] = true ;

                        lo = start[ 1 ] ;
                        hi = stop[ 1 ] ;
                        if ( lo > hi ) {
                            swp = lo ;
                            lo = hi ;
                            hi = swp ;
                        }
                        for ( j = lo ; j <= hi ; j++ )
                            tables.GreenTable[j] = true ;

                        lo = start[ 2 ] ;
                        hi = stop[ 2 ] ;
                        if ( lo > hi ) {
                            swp = lo ;
                            lo = hi ;
                            hi = swp ;
                        }
                        for ( j = lo ; j <= hi ; j++ )
                            tables.BlueTable[j] = true ;

                        i++ ;
                    } while (i != iTmp1);
                }
            }

            // The internal transparent colour is added channel by channel, so it is skipped along
            // with the zone ranges.
            tables.BlueTable[ ( int  )layer.internalTransparentColor.rgbBlue] = true ;
            tables.GreenTable[ ( int  )layer.internalTransparentColor.rgbGreen] = true ;
            tables.RedTable[ ( int  )layer.internalTransparentColor.rgbRed] = true ;
        }
    }

} // namespace Cadrg.Pixel
