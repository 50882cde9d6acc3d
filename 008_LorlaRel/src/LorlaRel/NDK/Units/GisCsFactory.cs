/*
 * Turns coordinate-system descriptions into TGIS_CSCoordinateSystem objects. It handles three
 * inputs: a prefixed text that carries either a numeric code or WKT, a comma-separated custom form
 * of a kind code, units, longitude and latitude, and WKT fetched over HTTP.
 * ParseCoordinateSystemString reads the prefix and two colon-terminated fields, then passes an
 * eight-character code to TGIS_CSFactory.ByEPSG or the remaining text to TGIS_CSFactory.ByWKT.
 * When WKT parsing gives null or the unknown system and the remainder has a further recognised
 * prefix, colons are rewritten to commas and ParseCustomCoordinateSystem builds the projection
 * parameters itself and registers the system through Prepare. Every helper object is released in a
 * finally block through GisDefs.FreeObject.
 */
using System ;
using System.Text ;

using Borland.Vcl ;
using LorlaRel.NDK ;

namespace LorlaRel.NDK.Units
{
    /// <summary>
    /// Static holder for the parsing helpers; it declares no instance members.
    /// </summary>
    public sealed class GisCsFactory
    {
        /// <summary>
        /// Converts degrees to radians for the parameter fields set below; for example 21 degrees
        /// becomes about 0.3665.
        /// </summary>
        private const Double DegToRad = Math.PI / 180.0 ;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static GisCsFactory()
        {
            // Runs the shared startup initialisation before any unit's class constructor is forced
            // below.
            Bootstrap.StartupInitializer.Initialize();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsFactory).TypeHandle);
            // Forces the class constructors of each unit the parsing methods call, in this fixed
            // order, so all of them have run before any method here is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsBase).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsSystems).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsProjections).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
            Touch() ;
        }

        #region Utils
        /// <summary>
        /// Builds a projected coordinate system from a comma-separated kind code, an optional units
        /// code, a longitude and an optional latitude, both in degrees. Returns null when the
        /// units, geographic or projection lookup gives null. An unrecognised kind code falls
        /// through to CSUnknownCoordinateSystem as the projection, with parameters left at their
        /// default value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TGIS_CSCoordinateSystem ParseCustomCoordinateSystem(
            [System.Runtime.InteropServices.In] String  text
        )
        {
            TGIS_CSAbstract                 projection ;
            TGIS_CSAbstract                 geographic ;
            TGIS_CSAbstract                 units ;
            Int32                           code ;
            Int32                           unitsCode ;
            TGIS_CSCoordinateSystem         result     = null ;
            TGIS_Tokenizer                  tokenizer  = null ;
            TGIS_CSProjParameters           parameters = default( TGIS_CSProjParameters ) ;
            String                          source ;
            Double                          longitude  = 0 ;
            Double                          latitude   = 0 ;

            // Zero means no recognised token layout was found, which selects the default branch of
            // the switch below.
            code = 0 ;
            unitsCode = 0 ;

            // When the text starts with the prefix resource, only the part that gye takes from
            // offset StringFirst()+5 is tokenized; otherwise the whole text is.
            if ( Borland.Delphi.Units.System.Pos(
                    Resources2.Messages.GetString( 853074 ),
                    text
                 ) == GisDefs.StringFirst()
               )
                source = Borland.Delphi.Units.System.gye( text,
                                                          GisDefs.StringFirst() + 5,
                                                          text.Length - 4
                                                        )
                     ;
            else
                source = text ;

            tokenizer = new TGIS_Tokenizer() ;
            try
            {
                // Splits on commas. The token count, and for three or two tokens whether the first
                // equals 42005, decides which fields are present.
                tokenizer.ExecuteEx( source, ',' ) ;
                // Four tokens are kind, units, longitude and latitude. For example
                // "42002,9001,21,-33" gives a central meridian of 21 degrees and a negative
                // latitude.
                if ( tokenizer.Result.Count == 4 )
                {
                    code      = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[0] ) ;
                    unitsCode = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[1] ) ;
                    longitude = GisDefs.DotStrToFloat( tokenizer.Result[2] ) ;
                    latitude  = GisDefs.DotStrToFloat( tokenizer.Result[3] ) ;
                }
                else if ( ( tokenizer.Result.Count == 3 ) &&
                          ( Borland.Vcl.Units.SysUtils.StrToInt(
                                tokenizer.Result[0]
                            ) ==
                            42005
                          )
                        )
                {
                    // Three tokens with kind 42005 are kind, units and longitude. Latitude is
                    // fixed at zero because that kind never reads it.
                    code      = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[0] ) ;
                    unitsCode = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[1] ) ;
                    longitude = GisDefs.DotStrToFloat( tokenizer.Result[2] ) ;
                    latitude  = 0 ;
                }
                else if ( tokenizer.Result.Count == 3 )
                {
                    // Three tokens for any other kind are kind, longitude and latitude, with units
                    // fixed at 9001.
                    code      = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[0] ) ;
                    unitsCode = 9001 ;
                    longitude = GisDefs.DotStrToFloat( tokenizer.Result[1] ) ;
                    latitude  = GisDefs.DotStrToFloat( tokenizer.Result[2] ) ;
                }
                else if ( ( tokenizer.Result.Count == 2 ) &&
                          ( Borland.Vcl.Units.SysUtils.StrToInt(
                                tokenizer.Result[0]
                            ) ==
                            42005
                          )
                        )
                {
                    // Two tokens with kind 42005 are kind and longitude only, with units 9001 and
                    // latitude zero. Any other token count leaves code at zero.
                    code      = Borland.Vcl.Units.SysUtils.StrToInt( tokenizer.Result[0] ) ;
                    unitsCode = 9001 ;
                    longitude = GisDefs.DotStrToFloat( tokenizer.Result[1] ) ;
                    latitude  = 0 ;
                }

                switch ( code )
                {
                    case 42001 :
                        projection = GisCsProjections.CSProjList().ByEPSG( 9807 ) ;
                        parameters = GisCsSystems.CSProjectedCoordinateSystemList().DefaultParams( projection.EPSG ) ;
                        // Picks a six-degree zone from the longitude and centres the projection on
                        // it. For longitude 21: (21+180)/6 = 33.5, floor 33, zone 34, central
                        // meridian 34*6-183 = 21 degrees. For -75: 105/6 = 17.5, zone 18, meridian
                        // -75.
                        Int32 zone = System.Convert.ToInt32( System.Math.Floor( ( longitude + 180 ) / 6 ) ) + 1 ;
                        parameters.CentralMeridian = ( ( zone ) * 6 - 183 ) *
                                                     DegToRad ;
                        parameters.LatitudeOfOrigin = 0 ;
                        parameters.ScaleFactor      = 0.9996 ;
                        parameters.FalseEasting     = 500000 ;
                        // A latitude of zero or more gives false northing 0; any negative latitude
                        // gives 10000000.
                        if ( latitude >= 0 )
                            parameters.FalseNorthing = 0 ;
                        else
                            parameters.FalseNorthing = 10000000 ;
                        break ;
                    // Same projection and constants as 42001, but the central meridian is the
                    // given longitude itself rather than a zone centre.
                    case 42002 :
                        projection = GisCsProjections.CSProjList().ByEPSG( 9807 ) ;
                        parameters = GisCsSystems.CSProjectedCoordinateSystemList().DefaultParams( projection.EPSG ) ;
                        parameters.CentralMeridian = longitude * DegToRad ;
                        parameters.LatitudeOfOrigin = 0 ;
                        parameters.ScaleFactor      = 0.9996 ;
                        parameters.FalseEasting     = 500000 ;
                        if ( latitude >= 0 )
                            parameters.FalseNorthing = 0 ;
                        else
                            parameters.FalseNorthing = 10000000 ;
                        break ;
                    // Latitude and longitude become the origin and central meridian directly, with
                    // both false offsets zero.
                    case 42003 :
                        projection = GisCsProjections.CSProjList().ByEPSG( 810058 ) ;
                        parameters = GisCsSystems.CSProjectedCoordinateSystemList().DefaultParams( projection.EPSG ) ;
                        parameters.LatitudeOfOrigin = latitude * DegToRad ;
                        parameters.CentralMeridian = longitude * DegToRad ;
                        parameters.FalseEasting = 0 ;
                        parameters.FalseNorthing = 0 ;
                        break ;
                    case 42004 :
                        // Same parameter shape as 42003, applied to a different projection.
                        projection = GisCsProjections.CSProjList().ByEPSG( 9823 ) ;
                        parameters = GisCsSystems.CSProjectedCoordinateSystemList().DefaultParams( projection.EPSG ) ;
                        parameters.LatitudeOfOrigin = latitude * DegToRad ;
                        parameters.CentralMeridian = longitude * DegToRad ;
                        parameters.FalseEasting = 0 ;
                        parameters.FalseNorthing = 0 ;
                        break ;
                    // Only the central meridian is set. Latitude is never read here, which matches
                    // the layouts above that force it to zero.
                    case 42005 :
                        projection = GisCsProjections.CSProjList().ByEPSG( 810040 ) ;
                        parameters = GisCsSystems.CSProjectedCoordinateSystemList().DefaultParams( projection.EPSG ) ;
                        parameters.CentralMeridian = longitude * DegToRad ;
                        parameters.FalseEasting = 0 ;
                        parameters.FalseNorthing = 0 ;
                        break ;
                    // Reached for code zero or any unlisted code; parameters keeps its default
                    // value.
                    default :
                        projection = GisCsSystems.CSUnknownCoordinateSystem() ;
                        break ;
                } ;

                // Units are 9001 when the layout omitted them. The geographic base is looked up by
                // 4326 whatever the input.
                units = GisCsBase.CSUnitsList().ByEPSG( unitsCode ) ;
                geographic = GisCsSystems.CSGeographicCoordinateSystemList().ByEPSG( 4326 ) ;

                // If any lookup returned null, result stays null. Otherwise Prepare gets -1 and a
                // name formatted from resource 853088 with the projection's WKT and the geographic
                // system's WKT.
                if ( ( geographic != null ) &&
                     ( units != null ) &&
                     ( projection != null )
                   )
                    result = GisCsSystems.CSProjectedCoordinateSystemList()
                                         .Prepare( -1,
                                                   Borland.Vcl.Units.SysUtils.Format(
                                                       Resources2.Messages.GetString( 853088 ),
                                                       new System.Object[] {
                                                           GisCsProjections.CSProjList()
                                                                           .ByEPSG( projection.EPSG )
                                                                           .WKT,
                                                           GisCsSystems.CSGeographicCoordinateSystemList()
                                                                       .ByEPSG(
                                                                           geographic.EPSG ).WKT
                                                       }
                                                   ),
                                                   geographic.EPSG,
                                                   units.EPSG,
                                                   projection.EPSG,
                                                   parameters
                                                 ) ;
            }
            finally
            {
                // A ref argument must match the parameter type exactly, so the tokenizer goes
                // through an object local and is read back after the call.
                System.Object obj = tokenizer ;
                GisDefs.FreeObject( ref obj ) ;
                tokenizer = obj as TGIS_Tokenizer ;
            }
            return result ;
        }

        /// <summary>
        /// Accepts text that begins with one of three prefixes, skipped by 16, 18 or 20 characters
        /// past StringFirst(), and returns null for any other text. After the prefix come two
        /// colon-terminated fields. The first selects the code branch or the WKT branch, the second
        /// is skipped, and the rest is the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TGIS_CSCoordinateSystem ParseCoordinateSystemString(
            [System.Runtime.InteropServices.In] String  text
        )
        {
            Int32               length ;
            Int32               position ;
            Int32               last ;
            TGIS_CSCoordinateSystem     result   = null ;

            if ( Borland.Delphi.Units.System.Pos(
                    Resources2.Messages.GetString( 853112 ),
                    text
                 ) == GisDefs.StringFirst()
               )
                position = GisDefs.StringFirst() + 16 ;
            else if ( Borland.Delphi.Units.System.Pos(
                         Resources2.Messages.GetString( 853148 ),
                         text
                      ) == GisDefs.StringFirst()
                    )
                position = GisDefs.StringFirst() + 18 ;
            else if ( Borland.Delphi.Units.System.Pos(
                         Resources2.Messages.GetString( 853188 ),
                         text
                      ) == GisDefs.StringFirst()
                    )
                position = GisDefs.StringFirst() + 20 ;
            else
                return result ;

            // last bounds both scans. The indexer is read at position + length - 1, one less than
            // the position handed to gye for the same character.
            last = text.Length ;
            length = 0 ;
            // The scan stops at the first ':' or at the last character. The segment becomes
            // the identifier text in front of that colon.
            while ( ( position + length < last ) &&
                    ( text[ position + length - 1 ] != ':' )
                  )
                ++length ;

            String segment = Borland.Delphi.Units.System.gye( text,
                                             position,
                                             length
                                           ) ;
            // Steps over the colon so that position lands just past it. If the scan ended at last
            // without finding a colon, nothing extra is skipped.
            if ( text[ position + length - 1 ] == ':' )
                ++length ;

            position += length ;
            length = 0 ;
            // The second field is scanned only to be skipped; its text is never read.
            while ( ( position + length < last ) &&
                    ( text[ position + length - 1 ] != ':' )
                  )
                ++length ;

            // Position moves past the second field only when a colon ends it; otherwise position
            // stays at that field's start.
            if ( text[ position + length - 1 ] == ':' )
            {
                ++length ;
                position += length ;
            }

            String remainder ;
            if ( Borland.Delphi.Units.System.Pos(
                    Resources2.Messages.GetString( 853232 ),
                    segment
                 ) == GisDefs.StringFirst()
               )
            {
                // Takes eight characters from position, just past the second colon, as the numeric
                // code.
                Int32 epsgCode = Borland.Vcl.Units.SysUtils.StrToInt(
                        Borland.Delphi.Units.System.gye( text, position, 8 )
                      ) ;
                result = TGIS_CSFactory.ByEPSG( epsgCode ) ;
            }
            else if ( Borland.Delphi.Units.System.Pos(
                         Resources2.Messages.GetString( 853244 ),
                         segment
                      ) == GisDefs.StringFirst()
                    )
            {
                // Everything from position to the end of text is treated as WKT.
                remainder = Borland.Delphi.Units.System.gye( text, position, last - position + 1 ) ;
                result = TGIS_CSFactory.ByWKT( remainder ) ;
                // The custom fallback runs only when ByWKT gives null or the unknown system and
                // the remainder begins with the resource 853254 prefix.
                if ( ( result == null ) ||
                     System.Object.Equals( result, GisCsSystems.CSUnknownCoordinateSystem() )
                   )
                    if ( Borland.Delphi.Units.System.Pos(
                            Resources2.Messages.GetString( 853254 ),
                            remainder
                         ) == GisDefs.StringFirst()
                       )
                    {
                        // Skips four characters past position, then copies the rest of the text
                        // behind a fixed prefix resource.
                        position += 4 ;
                        StringBuilder builder = new StringBuilder() ;
                        try
                        {
                            builder.Append( Resources2.Messages.GetString( 853266 ) ) ;
                            builder.Append( Borland.Delphi.Units.System.gye( text, position, last - position + 1 ) ) ;
                            // Colons from index 5 to the end become commas, so
                            // ParseCustomCoordinateSystem can tokenize on ','. The first five
                            // characters keep any colons they contain. With a builder length of 5
                            // or less, the loop is skipped.
                            Int32 start = 5 ;
                            int stop = builder.Length - 1 ;
                            length = start ;
                            if ( stop >= length )
                            {
                                // stop is raised to the builder length so the do-while covers
                                // indices start through Length-1. For a length of 10, indices 5 to
                                // 9 are checked.
                                stop++ ;
                                do
                                {
                                    if ( builder[ length ] == ':' )
                                        builder[ length ] = ',' ;

                                    ++length ;
                                } while ( !( length == stop ) ) ;
                            }

                            result = GisCsFactory.ParseCustomCoordinateSystem(
                                    builder.ToString()
                                  ) ;
                        }
                        finally
                        {
                            // Same object-local round trip as for the tokenizer, for the same
                            // ref-type reason.
                            System.Object obj = builder ;
                            GisDefs.FreeObject( ref obj ) ;
                            builder = obj as StringBuilder ;
                        }
                    }
            }
            return result ;
        }

        /// <summary>
        /// Downloads the url into a memory stream and parses the whole response as WKT. An empty
        /// response returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TGIS_CSCoordinateSystem LoadCoordinateSystemFromUrl(
            [System.Runtime.InteropServices.In] String  url
        )                                // URL-based CS
        {
            TGIS_CSCoordinateSystem     result  = null ;
            TStream                     stream  = new TMemoryStream() ;
            try
            {
                // The stream is passed by ref, so the call may replace it. The finally block frees
                // whichever stream the variable holds afterwards.
                GisDefs.GisFetchHttp(
                    url,
                    "",
                    "",
                    null,
                    ref stream
                ) ;
                // A size of zero skips parsing and leaves result null.
                if ( stream.Size > 0 )
                {
                    TStringList                     lines   = new TStringList() ;
                    try
                    {
                        lines.LoadFromStream( stream ) ;
                        // lines.Text joins all loaded lines, so a multi-line WKT reaches ByWKT as
                        // one string.
                        result = TGIS_CSFactory.ByWKT( lines.Text ) ;
                    }
                    finally
                    {
                        System.Object linesObj = lines ;
                        GisDefs.FreeObject( ref linesObj ) ;
                        lines = linesObj as TStringList ;
                    }
                }
            }
            finally
            {
                // The stream is freed through the same object-local round trip whether or not
                // fetching or parsing raised.
                System.Object streamObj = stream ;
                GisDefs.FreeObject( ref streamObj ) ;
                stream = streamObj as TStream ;
            }

            return result ;
        }
        #endregion Utils

        #region unit

        /// <summary>
        /// Does nothing itself. Because it is a static member, a call from another unit triggers
        /// the static constructor if it has not yet run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Touch(
        )
        {
        }

        #endregion unit

    } //* class GisCsFactory
} // end of namespace LorlaRel.NDK.Units
