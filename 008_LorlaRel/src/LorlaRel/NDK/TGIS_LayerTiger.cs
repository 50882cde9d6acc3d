/*
 * Loads a road network into an in-memory vector layer from four companion files (.RT1, .RT2, .RT3
 * and .RT5) that share the layer path's base name. LoadTigerFiles first checks that all four files
 * exist and sums their sizes for progress reporting. RT1 and RT2 are then read into sorted lookup
 * lists. RT3 records become one arc shape each, named through those lookups. RT5 then rebuilds
 * each arc with its intermediate points. A nested factory class lets the vector layer class record
 * create this layer type.
 */
namespace LorlaRel.NDK
{
  using System ;
  using Borland.Delphi ;

  using System.Runtime.InteropServices ;
  using System.Security ;
  using System.Drawing ;

  using LorlaRel.NDK.Units;

  #region [unit body]

  //---------------------------------------------------------------------------

  public partial class TGIS_LayerTiger
          : TGIS_LayerVector
  {
    #region INTERNAL

    /// <exclude/>
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.CLSCompliant( false )]
    public class LayerTigerFactory : TGIS_LayerVector.VectorLayerClass
    {
      /// <summary>
      /// Shared factory, created once by the static constructor below.
      /// </summary>
      public static TGIS_LayerTiger.LayerTigerFactory Instance;

      /// <exclude/>
      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public LayerTigerFactory(
      )
      {
        // Records the layer type the factory builds and links it to the vector layer class record
        // as its parent.
        FInstanceTypeHandle  = typeof( TGIS_LayerTiger ).TypeHandle ;
        FClassParent         = TGIS_LayerVector.VectorLayerClass.SharedInstance ;
      }
      static LayerTigerFactory(
      )
      {
        // Creates the shared factory, then forces TGIS_LayerTiger's static constructor to run so
        // the layer type is ready before any instance is requested.
        Instance  = new TGIS_LayerTiger.LayerTigerFactory()
               ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.TGIS_LayerTiger ).TypeHandle )
               ;
      }

      //-------------------------------------------------------------------------

      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
      public override object CreateInstance(
      )
      {
        object _Result ;
        // Every call returns a new, empty layer; its data is read later by LoadTigerFiles.
        _Result = (object)new TGIS_LayerTiger(
        );
        return _Result;
      }

    } // endclass LayerTigerFactory

    #endregion

    #region IMPLEMENTATIONS

    /// <summary>
    /// Set to point in the constructor, although LoadTigerFiles creates only arc shapes.
    /// </summary>
    public TGIS_ShapeType ShapeType ;

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    static TGIS_LayerTiger(  )
    {
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    protected internal override void LoadTigerFiles(
      )
    {
      // Lets the base class do its own loading before the four files are opened.
      base.LoadTigerFiles() ;

      StringListState.StringListGroup lists    ;
      TGIS_Shape      shp      ;
      int             shp_no   ;
      TGIS_BufferedFileStream  stt_file ;
      string          fext     ;
      string          vers     ;
      ShapeRecord     rtti     ;
      PartRecord      rti_p_shp ;
      TextRecord      type_a   ;
      TextRecord      type_p   ;
      AttributeRecord aux      ;
      AttributeRecord aux1     ;
      string          val      ;
      TGIS_Point      pt       ;
      TGIS_Point      ptn      ;
      int             total_len ;
      int             read_len ;
      int             idx      ;
      bool            abort    ;
      Borland.Vcl.TStringList str_lst  ;

      // Three lists are used: Keys maps LineId to its shape, Values maps entity code to a
      // TextRecord, and Names maps LineId to an AttributeRecord.
      lists   = new StringListState.StringListGroup() ;
      vers    = null ;
      ptn     = default( TGIS_Point ) ;
      idx     = 0 ;
      abort   = false ;

      shp_no       = 0 ;
      total_len    = 0 ;
      read_len     = 0 ;

      // The base name of Path gets each required extension in turn, for example "roads.RT1"
      // becomes "roads" and then "roads.RT1".
      fext  = GisDefs.GetPathNoExt(  Path )   ;
      fext  = String.Concat( fext , ".RT1"  ) ;
      if( GisDefs.SafeFileExists( fext ) ) {
        stt_file = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead ) ;

        // total_len is the sum of all four file sizes and is the denominator for every progress
        // report.
        total_len += (int)stt_file.Size ;

        // One byte is skipped and the next four characters are read into vers. Every record reader
        // gets vers through Version before it parses anything.
        stt_file.Position  = stt_file.Position + 1 ;

        stt_file.ReadString( ref vers, 4 ) ;
        freeObject( ref stt_file ) ;
      }
      else {
        // A missing file raises here, before any lookup list or shape exists.
        throw new EGIS_Exception( GisResource.GetLocalizedString( ref GisResource.GIS_RS_ERR_FILEMAPPING ), fext,
                                  Borland.Delphi.Units.System.GetLastError() ) ;
      }

      fext  = GisDefs.GetPathNoExt(  Path )   ;
      fext  = String.Concat( fext , ".RT2"  ) ;
      if( GisDefs.SafeFileExists( fext ) ) {
        stt_file = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead ) ;

        total_len += (int)stt_file.Size;

        freeObject( ref stt_file ) ;
      }
      else {
        throw new EGIS_Exception( GisResource.GetLocalizedString( ref GisResource.GIS_RS_ERR_FILEMAPPING ), fext,
                                  Borland.Delphi.Units.System.GetLastError() ) ;
      }

      fext  = GisDefs.GetPathNoExt(  Path )   ;
      fext  = String.Concat( fext , ".RT3"  ) ;
      if( GisDefs.SafeFileExists( fext ) ) {
        stt_file = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

        total_len += (int)stt_file.Size;

        freeObject( ref stt_file ) ;
      }
      else {
        throw new EGIS_Exception( GisResource.GetLocalizedString( ref GisResource.GIS_RS_ERR_FILEMAPPING ), fext,
                                  Borland.Delphi.Units.System.GetLastError() ) ;
      }

      fext  = GisDefs.GetPathNoExt(  Path )   ;
      fext  = String.Concat( fext , ".RT5"  ) ;
      if( GisDefs.SafeFileExists( fext ) ) {
        stt_file = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

        total_len += (int)stt_file.Size ;

        freeObject( ref stt_file ) ;

      }
      else {
        throw new EGIS_Exception( GisResource.GetLocalizedString( ref GisResource.GIS_RS_ERR_FILEMAPPING ), fext,
                                  Borland.Delphi.Units.System.GetLastError() ) ;
      }

      // Busy state is started here and is released only in the outermost finally, so it ends on
      // success, abort and failure alike.
      if( Viewer != null ) {
          Viewer.BusyPrepare( this,
                              Borland.Vcl.Units.SysUtils.Format(
                                GisResource.GetLocalizedString( ref GisResource.GIS_RS_BUSY_READ ),
                                new object[] { Name }
                              )
                            );
      }

      // The inner try turns any failure into a structure error, and the outer finally always
      // releases the viewer.
      try {
        try {
          lists.Keys   = new Borland.Vcl.TStringList();
          lists.Values = new Borland.Vcl.TStringList();
          lists.Names  = new Borland.Vcl.TStringList();
          // Both lists are kept sorted while the files load, so the lookups made while reading
          // them find entries already added.
          lists.Values.Sorted = true;
          lists.Names.Sorted  = true;

          try {

            // RT1 file

            type_a = new TextRecord() ;

            fext  = GisDefs.GetPathNoExt(  Path )   ;
            fext  = String.Concat( fext , ".RT1"  ) ;
            // RT1 is reopened and read from its start, because the earlier pass only took the
            // version characters.
            stt_file  = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

            shp_no = 0 ;

            try
            {
              type_a.Version = vers ;

              while( !stt_file.Eof() ) {
                type_a.ReadRecord( stt_file );
                ++shp_no ;

                // Only records with a non-empty EntityCode and EntityKind 'P' are stored. The
                // stored copy is separate because type_a is overwritten by each ReadRecord.
                if( ( !GisDefs.IsStringEmpty( type_a.EntityCode ) ) &&
                    ( type_a.EntityKind == 'P' )
                   )
                {
                  type_p = new TextRecord() ;
                  type_p.DataYear  = type_a.DataYear ;
                  type_p.EntityCode  = type_a.EntityCode ;
                  type_p.EntityName = type_a.EntityName ;
                  if( !lists.Values.Find( type_a.EntityCode, ref idx ) ) {
                    lists.Values.AddObject( type_a.EntityCode, type_p );
                  }
                  else {
                    // Example: a stored DataYear "1999" against a new "2000" gives CompareOrdinal
                    // below 0, so the "2000" copy replaces it.
                    val = ( ( lists.Values.get_Objects( idx ) as TextRecord ).DataYear ) ;
                    // An existing entry is replaced when the new record's DataYear is empty or
                    // compares ordinally greater. Otherwise the new copy is freed.
                    if( ( GisDefs.IsStringEmpty( type_p.DataYear ) ||
                          ( String.CompareOrdinal( val, type_p.DataYear ) < 0 )
                        )
                      ) {
                      GisDefs.FreeObjectNotNil( lists.Values.get_Objects( idx ) as TextRecord ) ;
                      lists.Values.set_Objects( idx,  type_p );
                    }
                    else {
                      freeObject( ref type_p );
                    }
                  }
                }
                // Progress is reported at records 1, 1001, 2001 and so on. Adding read_len to the
                // position turns it into an offset across all files, for example 5000 bytes of RT1
                // plus position 200 in RT2 gives 5200 of total_len.
                if( ( shp_no % 1000 == 1 ) && ( Viewer != null ) ) {
                  Viewer.BusyShake( this, (int)(stt_file.Position + read_len), total_len, ref abort ) ;
                  if( abort ) {
                    // An abort returns at once. The enclosing finally blocks still free the
                    // streams and lists and release the viewer, but FAge and FFileInfo are left
                    // unset.
                    return ;
                  }
                }
              }
            }
            finally
            {
              // In finally, so read_len advances by this file's whole size even if reading stopped
              // early.
              read_len += (int)stt_file.Size ;
              freeObject( ref stt_file ) ;
              freeObject( ref type_a ) ;
            }

            // RT2 file

            aux = new AttributeRecord() ;

            fext  = GisDefs.GetPathNoExt(  Path )   ;
            fext  = String.Concat( fext , ".RT2"  ) ;
            stt_file  = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

            shp_no = 0 ;

            try
            {
              aux.Version = vers ;

              while( !stt_file.Eof() ) {
                aux.ReadRecord( stt_file );
                ++shp_no ;

                // aux is reused for every record, so a separate copy is stored. Only the first
                // record for each LineId is kept, and later duplicates are freed.
                aux1 = new AttributeRecord() ;
                aux1.LineId = aux.LineId ;
                aux1.Zip4Left  = aux.Zip4Left ;
                aux1.Zip4Right  = aux.Zip4Right ;
                if( !lists.Names.Find( aux.LineId, ref idx ) ) {
                  lists.Names.AddObject( aux.LineId, aux1 ) ;
                }
                else {
                  freeObject( ref aux1 ) ;
                }
                if( ( shp_no % 1000 == 1 ) && ( Viewer != null ) ) {
                  Viewer.BusyShake( this, (int)(stt_file.Position + read_len), total_len, ref abort ) ;
                  if( abort ) {
                    return ;
                  }
                }
              }
            }
            finally
            {
              read_len += (int)stt_file.Size ;
              freeObject( ref stt_file ) ;
              freeObject( ref aux ) ;
            }

            // RT3 file

            rtti = new  ShapeRecord() ;

            fext  = GisDefs.GetPathNoExt(  Path )   ;
            fext  = String.Concat( fext , ".RT3"  ) ;
            stt_file  = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

            shp_no = 0 ;

            try
            {
              rtti.Version = vers ;

              // Layer fields are defined before any record is read, so every shape created below
              // carries them.
              rtti.AddFields( this ) ;

              while( !stt_file.Eof() ) {
                rtti.ReadRecord( stt_file );
                ++shp_no ;

                // Codes with no RT1 entry give an empty name.
                rtti.PlaceLeftName   = getTextValue ( ref lists, rtti.PlaceLeftCode  )  ;
                rtti.PlaceRightName   = getTextValue ( ref lists, rtti.PlaceRightCode  )  ;

                // The zip values read from RT3 are overwritten only where RT2 holds a non-zero
                // value for this LineId.
                getNameCodes ( ref lists, rtti.LineId , ref rtti.Zip4Left , ref rtti.Zip4Right ) ;

                // Each record reader fills the shape with one part through AddToShape. RT5 later
                // rebuilds that part with its intermediate points.
                shp = CreateShape( TGIS_ShapeType.gisShapeTypeArc ) ;

                // The shape stays locked while its part is built and is unlocked before it is
                // stored.
                shp.Lock(TGIS_Lock.gisLockProjection) ;

                shp.AddPart( ) ;
                rtti.AddToShape( shp );

                shp.Unlock();

                // The shape is stored under LineId so RT5 records can find it by LineId.
                lists.Keys.AddObject( rtti.LineId, shp );
                if( ( shp_no % 1000 == 1 ) && ( Viewer != null ) ) {
                  Viewer.BusyShake( this, (int)(stt_file.Position + read_len), total_len, ref abort ) ;
                  if( abort ) {
                    return ;
                  }
                }
              }
            }
            finally
            {
              read_len += (int)stt_file.Size ;
              freeObject( ref stt_file ) ;
              freeObject( ref rtti ) ;
            }

            // Keys is filled unsorted while RT3 is read and sorted only now, because findShape
            // depends on Find, which works on a sorted list.
            lists.Keys.Sorted = true;

            // RT5 file

            rti_p_shp = new  PartRecord() ;

            fext  = GisDefs.GetPathNoExt(  Path )   ;
            fext  = String.Concat( fext , ".RT5"  ) ;
            stt_file  = new TGIS_BufferedFileStream( fext, TGIS_StreamMode.gisStreamRead )  ;

            shp_no = 0 ;
            shp = null ;

            try
            {
              while( !stt_file.Eof() ) {
                rti_p_shp.ReadRecord( stt_file );
                ++shp_no ;

                // A record with SequenceNumber equal to 1 starts the next chain. The shape built so far
                // is closed by appending its saved end point ptn and unlocking it, so each chain
                // ends up as its first point, then the intermediate points from the following
                // records, then the original second point.
                if( rti_p_shp.SequenceNumber == 1 ) {
                  if( shp != null ) {
                    shp.AddPoint( ptn );
                    shp.Unlock() ;
                  }
                  shp = findShape ( ref lists, rti_p_shp.LineId )  ;
                  pt = shp.GetPoint( 0, 0 ) ;
                  ptn = shp.GetPoint( 0, 1 ) ;
                  shp.Lock(TGIS_Lock.gisLockProjection) ;
                  // Reset clears the geometry read from RT3, so the part is rebuilt from the saved
                  // first point. The shape stays locked until the next chain starts or the finally
                  // below runs.
                  shp.Reset( ) ;
                  shp.AddPart( ) ;
                  shp.AddPoint( pt );
                  if( ( shp_no % 1000 == 1 ) && ( Viewer != null ) ) {
                    Viewer.BusyShake( this, (int)(stt_file.Position + read_len), total_len, ref abort ) ;
                    if( abort ) {
                      return ;
                    }
                  }
                }

                // Every record, whether or not it starts a chain, appends its points to the
                // current shape.
                rti_p_shp.AddToShape ( shp ) ;

              }
            }
            finally
            {
              // The last chain has no later SequenceNumber 1 record to close it, so it is closed
              // here. This also runs after an abort or an exception.
              if( shp != null ) {
                shp.AddPoint( ptn );
                shp.Unlock() ;
              }
              freeObject( ref stt_file ) ;
              freeObject( ref rti_p_shp ) ;
            }
          }
          finally
          {
            // Cleared even on abort or failure, so the freshly loaded layer is not marked as
            // changed.
            FIsModified = false ;
            {
              // Each list is moved into a local so it can be passed by ref to freeObject, and the
              // result is stored back into lists. Only the Keys list itself is freed, not the
              // shapes it points to.
              str_lst = lists.Keys ;
              freeObject( ref str_lst ) ;
              lists.Keys = str_lst ;
              // Values and Names own their TextRecord and AttributeRecord objects, so these are
              // freed before the lists that hold them.
              for( idx  = 0 ; idx  <= ( lists.Values.Count - 1 ) ; ++idx  )
              {
                type_a = lists.Values.get_Objects( idx ) as TextRecord ;
                freeObject( ref type_a );
              }
              str_lst = lists.Values ;
              freeObject( ref str_lst ) ;
              lists.Values = str_lst ;
              for( idx  = 0 ; idx  <= ( lists.Names.Count - 1 ) ; ++idx  )
              {
                aux = lists.Names.get_Objects( idx ) as AttributeRecord ;
                freeObject( ref aux );
              }
              str_lst = lists.Names ;
              freeObject( ref str_lst ) ;
              lists.Names = str_lst ;
            }
          }

          // The file age is taken only when Path itself exists.
          if( GisDefs.SafeFileExists(  Path ) ) {
            FAge      = (System.DateTime)GisDefs.GisFileAge( Path ) ;
          }
          FFileInfo = ".RT1(T1) .RT2(T2) .RT3(T3) .RT4(T4) .RT5(T5)" ;
        }
        catch( System.Exception exc ) {
          object _Obj2Free = exc;
          Borland.Delphi.Units.System.guy = _Obj2Free;
          // Any failure is reported as a structure error naming the last file opened (fext) and
          // the number of records read from it (shp_no). For example, a failure on the 12th RT3
          // record reports the .RT3 path and 12.
          throw new EGIS_Exception( GisResource.GetLocalizedString( ref GisResource.GIS_RS_ERR_TXTFILESTRUCT ), fext,
                                    shp_no ) ;
        }
      }
      finally
      {
        if( Viewer != null ) {
          // Pairs with BusyPrepare above.
          Viewer.BusyRelease( this ) ;
        }
      }
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public
      TGIS_LayerTiger( )
    {
      // Adds the persistent and in-memory subtype flags to those already set.
      FSubType     |= TGIS_LayerSubType.gisLayerSubTypePersistent |
                      TGIS_LayerSubType.gisLayerSubTypeInMemory ;
      ShapeType     = TGIS_ShapeType.gisShapeTypePoint ;
      // The coordinate system is fixed to EPSG 4326, geographic WGS 84.
      FCS = TGIS_CSFactory.ByEPSG( 4326 ) ;
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    protected internal override void doDestroy(
    )
    {
      // Adds no cleanup of its own, because the lookup lists are already freed inside
      // LoadTigerFiles.
      base.doDestroy( );
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static void getNameCodes (
      [In]  ref StringListState.StringListGroup  _lists ,
      [In]  string    _key,
      ref string      _code1 ,
      ref string      _code2
    )
    {
      AttributeRecord  type_t;
      int              tln, rln ;
      int              i ;

      i = 0 ;
      // Find depends on Names being sorted. A LineId with no RT2 entry leaves both codes
      // untouched.
      if( _lists.Names.Find( _key, ref i ) ) {
        type_t = _lists.Names.get_Objects( i ) as AttributeRecord ;
        if( type_t.Zip4Left != 0 ) {
          tln = type_t.Zip4Left;
          // A non-zero value becomes its decimal text, for example 1234 gives "1234". A zero
          // leaves the code read from RT3 in place.
          _code1 = System.Convert.ToString(tln);
        }
        if( type_t.Zip4Right != 0 ) {
          rln = type_t.Zip4Right;
          _code2 = System.Convert.ToString(rln);
        }
      }
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static string getTextValue (
      [In]  ref StringListState.StringListGroup  _lists ,
      [In]  string    _key
    )
    {
      string           result ;
      TextRecord       type_t ;
      int              i ;

      i = 0 ;
      // Looks the code up in the sorted Values list and returns that entity's name, or "" when the
      // code is not found.
      if( _lists.Values.Find( _key, ref i ) ) {
        type_t = _lists.Values.get_Objects( i ) as TextRecord ;
        result = type_t.EntityName ;
      }
      else {
        result = "";
      }
      return result ;
    }

    /// <exclude/>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    private static TGIS_Shape findShape (
      [In]  ref StringListState.StringListGroup  _lists ,
      [In]  string    _key
    )
    {
      TGIS_Shape           result ;
      int              i ;

      i = 0 ;
      // Returns the shape stored under this LineId, or null when the LineId has none.
      if( _lists.Keys.Find( _key, ref i ) ) {
        result = _lists.Keys.get_Objects( i ) as TGIS_Shape ;
      }
      else {
        result = null;
      }
      return result ;
    }

    /// <summary>
    /// Boxes the reference so GisDefs.FreeObject can take it by ref as an object. Whatever
    /// FreeObject leaves in obj is written back with an as cast, so a result that is not a T
    /// becomes null.
    /// </summary>
    private static void freeObject<T>(
      ref T _obj
    ) where T : class
    {
      object obj = _obj ;
      GisDefs.FreeObject( ref obj ) ;
      _obj = obj as T ;
    }

    #endregion IMPLEMENTATIONS

  } //==== end of class TGIS_LayerTiger ======================================

  //---------------------------------------------------------------------------

  #endregion unit body

} // LorlaRel.NDK unit
