using System ;
using System.Linq ;
using System.Security.Cryptography.X509Certificates ;
using System.Data.SqlTypes ;
using System.Runtime.CompilerServices ;

using Borland.Delphi ;
using Borland.Vcl ;
using Borland.Vcl.Units ;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
using LorlaRel.NDK.Prototypes;
using Database.Oracle ;
using OciDataAccess ;
using OciBuffers ;

using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace LorlaRel.NDK
{
	#region GisDbOci

	/// <summary>
	///   Class intended for accessing the Oracle Spatial database. 
	///   Oracle InstantClient is required.
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisDbOci")]
	public  class TGIS_DbOci : TGIS_DbAbstract
	{
		internal CursorState[] Cursors ;
		internal object Connection ;
		internal object[] Tables ;
		internal nint LibraryHandle ;
		internal bool IsLibraryLoaded ;

		#region CursorState

		/// <summary>
		///   Oracle cursor structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		internal struct CursorState
		{
			/// <summary>
			///   True if used.
			/// </summary>
			public bool IsOpen ;
			/// <summary>
			///   Current query text.
			/// </summary>
			public String QueryText ;
			/// <summary>
			///   Id of GEOUID field
			/// </summary>
			public int GeoUidFieldIndex ;
			/// <summary>
			///   Id of geometry field
			/// </summary>
			public int GeomFieldIndex ;
			/// <summary>
			///   Id of geometry pointer field
			/// </summary>
			public int GeomPtrFieldIndex ;
			/// <summary>
			///    Id of SHAPE TYPE 
			/// </summary>
			public int ShapeTypeFieldIndex ;
			/// <summary>
			///   Id of row id field
			/// </summary>
			public int RowIdFieldIndex ;
			/// <summary>
			///   Query result pointer.
			/// </summary>
			public Object Statement ;
			/// <summary>
			///   Result code of the last fetch.
			/// </summary>
			public int ResultCode ;

		} //.CursorState
		#endregion CursorState

		#region Private Ora Function

		internal void LoadOciLibrary( [System.Runtime.InteropServices.In] string _path )
		{
			// The flag is cleared first, so a failed load leaves the provider marked as not
			// loaded.
			IsLibraryLoaded = false ;

			LibraryHandle = GisDefs.LoadLibraryWithinHinstance( _path ) ;

			// Failure to load the client library is raised as a file-read error that names the
			// path.
			if ( LibraryHandle == IntPtr.Zero )
				throw new EGIS_Exception( GisResource._rsrc( ref GisResource.GIS_RS_ERR_FILEREAD ), _path, 0 ) as Exception;
		
			// The flag is set before the entry points are resolved. If a lookup throws,
			// FinalizeProvider still unloads the library.
			IsLibraryLoaded = true;

			#region load all functions

			// Each entry point is resolved by name from the loaded library into its static handle.
			LoadFunction( this, ref GisDbOci.OciHandle01, Resources2.Messages.GetString(579994) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle02, Resources2.Messages.GetString(580022) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle03, Resources2.Messages.GetString(580054) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle04, Resources2.Messages.GetString(580084) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle05, Resources2.Messages.GetString(580110) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle06, Resources2.Messages.GetString(580144) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle07, Resources2.Messages.GetString(580168) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle08, Resources2.Messages.GetString(580202) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle09, Resources2.Messages.GetString(580232) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle10, Resources2.Messages.GetString(580266) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle11, Resources2.Messages.GetString(580302) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle12, Resources2.Messages.GetString(580334) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle13, Resources2.Messages.GetString(580358) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle14, Resources2.Messages.GetString(580386) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle15, Resources2.Messages.GetString(580412) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle16, Resources2.Messages.GetString(580444) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle17, Resources2.Messages.GetString(580476) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle18, Resources2.Messages.GetString(580506) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle19, Resources2.Messages.GetString(580534) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle20, Resources2.Messages.GetString(580566) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle21, Resources2.Messages.GetString(580614) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle22, Resources2.Messages.GetString(580648) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle23, Resources2.Messages.GetString(580680) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle24, Resources2.Messages.GetString(580714) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle25, Resources2.Messages.GetString(580754) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle26, Resources2.Messages.GetString(580792) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle27, Resources2.Messages.GetString(580834) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle28, Resources2.Messages.GetString(580868) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle29, Resources2.Messages.GetString(580892) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle30, Resources2.Messages.GetString(580918) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle31, Resources2.Messages.GetString(580950) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle32, Resources2.Messages.GetString(580976) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle33, Resources2.Messages.GetString(581006) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle34, Resources2.Messages.GetString(581050) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle35, Resources2.Messages.GetString(581080) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle36, Resources2.Messages.GetString(581116) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle37, Resources2.Messages.GetString(581154) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle38, Resources2.Messages.GetString(581182) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle39, Resources2.Messages.GetString(581212) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle40, Resources2.Messages.GetString(581242) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle41, Resources2.Messages.GetString(581272) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle42, Resources2.Messages.GetString(581304) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle43, Resources2.Messages.GetString(581340) ) ;
			LoadFunction( this, ref GisDbOci.OciHandle44, Resources2.Messages.GetString(581364) ) ;
			#endregion
			 
	
		} //.LoadOciLibrary

		internal void UnloadLibrary()
		{
			// Unloading is idempotent. The handle is cleared, so a second call does nothing.
			if ( LibraryHandle != IntPtr.Zero  )
			{
				CoreSupport.SharedStateInitializer.FreeLibrary( LibraryHandle );
				LibraryHandle = IntPtr.Zero ;
			}

			IsLibraryLoaded = false ;
		} //.UnloadLibrary

		#endregion Private Ora Function

		#region Functions

		/// <summary>
		///   Provide dbconection for service server
		/// </summary>
		/// <param name="_sqlParameters">
		///  additional parameters
		/// </param>
		public override void sqlConnect( [System.Runtime.InteropServices.In] TStrings _sqlParameters )
		{
			// Any earlier connection, with its cursors and tables, is released before a new one is
			// taken from the shared pool.
			sqlDisconnect();


			// The connection is shared through the pool, keyed by four values read from
			// _sqlParameters. The whole parameter list and the Oracle connection factory are
			// passed on as well.
			Connection = GisSharedConnections.SharedConnections().OpenAny(
            	                                                         _sqlParameters.get_Values( Resources2.Messages.GetString(581390) ) ,
				                                                                                               _sqlParameters.get_Values( Resources2.Messages.GetString(581412) ) ,
				                                                                                                                              _sqlParameters.get_Values( Resources2.Messages.GetString(581432) ) ,
				                                                                                                                                                             _sqlParameters.get_Values( Resources2.Messages.GetString(581452) ) ,
				                                                                                                                                                                                            _sqlParameters ,
				                                                                                                                                                                                                           OracleConnection.OracleConnectionFactory.Instance
			                                                                                                                                                                                                           ) ;

		} //.sqlConnect

		/// <summary>
		///   Close dbconection.
		/// </summary>
		public override void sqlDisconnect()
		{
			// Cursors is walked from the highest id down to 0, so every statement is freed before
			// the connection is released.
			int cursor ;
			if ( Cursors != null ) 
				cursor = Cursors.Length - 1 ;
			else
				cursor = -1 ;
			if ( cursor >= 0 )
			{
				do
				{
					sqlQueryClose( cursor ) ;
					cursor --;
				}
				while ( cursor != -1 ) ;
			}
			
			// Only two table slots exist, matching the two entries allocated in the constructor.
			for ( int i = 0 ; i <= 2 - 1 ; i++ )
				sqlTableClose( i ) ;


			// The connection goes back to the shared pool instead of being disposed here, because
			// other providers may still use it.
			GisSharedConnections.SharedConnections().CloseAny( Connection as OracleConnection ) ;

			// Clearing the reference makes a later sqlConnect, or a second sqlDisconnect, start
			// from no connection.
			Connection = null ;
		} //.sqlDisconnect

		/// <summary>
		///   Start explicit update transaction.
		/// </summary>
		public override void sqlTransactUpdateStart()
		{
			if( options.UpdateTransact ) 
			{
				( Connection as OracleConnection ).CancelExecution() ;
			}
		}

		/// <summary>
		///   Does an explicit update transaction commit.
		/// </summary>
		public override void sqlTransactUpdateCommit()
		{
			if( options.UpdateTransact ) 
			{
				( Connection as OracleConnection ).Commit() ;
			}
		}

		/// <summary>
		///   Start explicit global update transaction.
		/// </summary>
		public override void sqlTransactGlobalUpdateStart()
		{
			if( options.GlobalUpdateTransact ) 
			{
				( Connection as OracleConnection ).CancelExecution() ;
			}
		}

		/// <summary>
		///   Does an explicit global update transaction commit.
		/// </summary>
		public override void sqlTransactGlobalUpdateCommit()
		{
			if( options.GlobalUpdateTransact ) 
			{
				( Connection as OracleConnection ).Commit() ;
			}
		}

		/// <summary>
		///   Start explicit restruct transaction.
		/// </summary>
		public override void sqlTransactRestructStart()
		{
			if( options.RestructTransact ) 
			{
				( Connection as OracleConnection ).CancelExecution() ;
			}
		}

		/// <summary>
		///   Does an explicit restruct transaction commit.
		/// </summary>
		public override void sqlTransactRestructCommit()
		{
			if( options.RestructTransact ) 
			{
				( Connection as OracleConnection ).Commit() ;
			}
		}

		/// <summary>
		///   Does an explicit update transaction rollback.
		/// </summary>
		public override void sqlTransactRollback()
		{
			( Connection as OracleConnection ).Rollback() ;
		}

		/// <summary>
		///   Close an active SQL cursor
		/// </summary>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		public override void sqlQueryClose( [System.Runtime.InteropServices.In] int _cursor )
		{
			if ( Cursors[ _cursor ].Statement != null )
			{
				Object obj = Cursors[_cursor].Statement ;
				GisDefs.FreeObject( ref obj ) ;
				Cursors[_cursor].Statement = obj ;

				Cursors [ _cursor ].ResultCode = 0 ;
				Cursors [ _cursor ].QueryText = "" ;
			}
			
		} //.sqlQueryClose

		/// <summary>
		///   Remove table from ram.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		public override void sqlTableClose( [System.Runtime.InteropServices.In] int _id ) 
		{
			// flush pending rows
			if ( Tables[ _id ] != null )
			{
				// Rows posted since the last full batch still sit in the array bindings. They must
				// be executed before the command is freed, or they are lost.
				OciQuery query =  Tables[ _id ] as OciQuery ;
				// For example, with BatchSize 100 and 250 posted rows, sqlTablePost has already
				// run two batches of 100, and the last 50 are executed here.
				if ( query.RowOffset > 0 )
				{
					GisDbOci.ThrowOciError( query.Execute( query.RowOffset ), query.ErrorHandle ) ;
					// The offset is reset only after Execute succeeds. If ThrowOciError raises,
					// the pending count is kept and the command is not freed.
					query.RowOffset = 0 ;
				}

				// FreeObject takes a ref to an object, so the slot is copied out, freed, written
				// back, and then cleared.
				Object obj = Tables[ _id ] ;
				GisDefs.FreeObject( ref obj ) ;
				Tables[ _id ] = obj ;
				
				Tables[ _id ] = null ;
			}
		} //.sqlTableClose

		/// <summary>
		///   Commits buffer changes and reset buffer status.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		public override void sqlTablePost( [System.Runtime.InteropServices.In] int _id )
		{
			if ( Tables[ _id ] != null )
			{
				OciQuery query ;

				query = Tables[ _id ] as OciQuery ;
				// Every posted row advances the write slot in the array bindings. The statement
				// runs only when a full batch is filled.
				query.RowOffset ++ ;
				// Execution happens exactly at BatchSize. Any shorter remainder is flushed by
				// sqlTableClose.
				if ( query.RowOffset == query.BatchSize )
				{
					if ( FOnSQLExecute != null ) // if sqlTrace is enabled
						FOnSQLExecute( Resources2.Messages.GetString(581468) + Convert.ToString(_id) );

			
					// The whole batch is sent in one round trip. On error the exception escapes
					// before RowOffset is reset.
					GisDbOci.ThrowOciError( query.Execute( query.BatchSize ), query.ErrorHandle ) ;

			
					// Resetting to 0 makes the next sqlTableSetField calls overwrite the binding
					// rows from the start.
					query.RowOffset = 0;
				}
			}

		} //.sqlTablePost

		/// <summary>
		///   Open a table for read only access.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		/// <param name="_query">
		///   SQL query string
		/// </param>
		public override void sqlTableOpenRead( [System.Runtime.InteropServices.In] int _id, 
		                                       [System.Runtime.InteropServices.In] string _query
		                                     )
		{
		} //.sqlTableOpenRead

		/// <summary>
		///   Open a table for write access.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		/// <param name="_query">
		///   SQL query string
		/// </param>
		public override void sqlTableOpenWrite( [System.Runtime.InteropServices.In] int _id, 
		                                        [System.Runtime.InteropServices.In] string _query
		                                      )
		{
			if ( FOnSQLExecute != null ) // if sqlTrace is enabled
			{
				FOnSQLExecute(_query);
			}
			// A prepared command is reused for as long as the slot is occupied. A different query
			// passed while the slot is filled is traced but not used.
			if ( Tables[ _id ] == null )
			{
				Tables[ _id ] = ( Connection as OracleConnection ).CreateCommand( _query ) ;
			}
		} //.sqlTableOpenWrite

		/// <summary>
		///   Open a table for append access.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		/// <param name="_query">
		///   SQL query string
		/// </param>
		public override void sqlTableAppend( [System.Runtime.InteropServices.In] int _id, 
		                                     [System.Runtime.InteropServices.In] string _query
		                                   )
		{
			if ( FOnSQLExecute != null ) // if sqlTrace is enabled
			{
				FOnSQLExecute(_query);
			}
			// As with write access, the command is created only when the slot is empty.
			if ( Tables[ _id ] == null )
			{
				Tables[ _id ] = ( Connection as OracleConnection ).CreateCommand( _query ) ;
			}
		} //.sqlTableAppend

		/// <summary>
		///   Check if a table is prepared.
		/// </summary>
		/// <param name="_id">
		///   Id of the table
		/// </param>
		/// <returns>
		///   true if table is prepared
		/// </returns>
		public override bool sqlTablePrepared( [System.Runtime.InteropServices.In] int _id ) 
		{
			bool Result = Tables[ _id ] != null ;
			return Result ;
		} //.sqlTablePrepared

		/// <summary>
		///   Open a query on a given database.
		/// </summary>
		/// <param name="_query">
		///   SQL query string
		/// </param>
		/// <param name="_cursor">
		///   Cursor to hold
		/// </param>
		public override void sqlQueryOpen( [System.Runtime.InteropServices.In] String _query,
		                                   [System.Runtime.InteropServices.In] int _cursor
		                                 )
		{
			// When a statement is already open, the same query text is only rewound instead of
			// being executed again.
			if ( Cursors[ _cursor ].Statement != null )
			{
				// A comparison result of 0 means the texts are equal, so the existing result set
				// is reused.
				if( Borland.Delphi.Units.System.gxs(Cursors[_cursor].QueryText, _query) == 0 ) 
				{
					try 
					{
						// If rewinding fails, the cursor is closed and execution falls through to
						// a fresh open below.
						sqlQueryMoveFirst(_cursor) ;
						Borland.Delphi.Units.System.guy = null ;
						return ;
					}
					catch( System.Exception e ) 
					{
						Borland.Delphi.Units.System.guy = e ;
						sqlQueryClose( _cursor ) ;
						Borland.Delphi.Units.System.guy = null ;
					}
				}
				else
				{
					// A different query on the same cursor releases the old statement first.
					sqlQueryClose( _cursor ) ;
				}
			}

			if ( FOnSQLExecute != null ) // if sqlTrace is enabled
			{
				FOnSQLExecute(_query);
			}
			{
				OciQuery fetchQuery ;
				OciQuery query ;
				OracleConnection connection ;
			
				connection = Connection as OracleConnection;
				Cursors[_cursor].Statement = connection.CreateCommand(_query) ;
				query = Cursors[_cursor].Statement as OciQuery;
				// The statement is executed without prefetching rows. A nonzero result is raised
				// as an Oracle error.
				Cursors[_cursor].ResultCode = query.FetchNextBatch( 0 );
				if ( Cursors[_cursor].ResultCode != 0 )
				{
					try 
					{
						GisDbOci.ThrowOciError( Cursors[_cursor].ResultCode, query.ErrorHandle ) ;
					}
					finally 
					{
						// The cursor is closed even while the error propagates, so a failed query
						// leaves no half-open statement.
						sqlQueryClose(_cursor);
					}
				}
				fetchQuery = Cursors[_cursor].Statement as OciQuery ;
				// The first row is fetched immediately, so sqlQueryEof and field reads work right
				// after opening.
				Cursors [ _cursor ].ResultCode = fetchQuery.SeekRow( fetchQuery.ArraySize, 2 ) ;
				// The text is stored only after a successful open. This lets a later call with the
				// same text take the rewind path.
				Cursors[_cursor].QueryText = _query;
				// Cached field indexes belong to the previous query. Setting them to -1 forces a
				// lazy lookup against the new columns.
				Cursors[_cursor].GeoUidFieldIndex = -1;
				Cursors[_cursor].GeomFieldIndex = -1;
				Cursors[_cursor].GeomPtrFieldIndex = -1;
				Cursors[_cursor].ShapeTypeFieldIndex = -1;
				Cursors[_cursor].RowIdFieldIndex = -1;
			}

		} //.sqlQueryOpen

		/// <summary>
		///   Force to reload query resultset during next sqlQueryOpen.
		/// </summary>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		public override void sqlQueryReset( [System.Runtime.InteropServices.In] int _cursor )
		{
			// Clearing the stored text makes the next sqlQueryOpen see a different query, close
			// the statement and execute it again.
			Cursors[_cursor].QueryText = "";
		}

		/// <summary>
		///   Execute a SQL command.
		/// </summary>
		/// <param name="_command">
		///   SQL command to be executed.
		/// </param>
		public override void sqlExec( [System.Runtime.InteropServices.In] string _command )
		{
			if ( FOnSQLExecute != null ) // if sqlTrace is enabled
			{
				FOnSQLExecute(_command);
			}
			OracleConnection connection ;
			OciQuery command ;

			connection = Connection as OracleConnection ;
			// A temporary command is created for each call.
			command = connection.CreateCommand( _command ) ;
			try 
			{
				// The command is executed once, as a single row.
				GisDbOci.ThrowOciError( command.Execute(1), command.ErrorHandle ) ;
			}
			finally 
			{
				Object obj = command ;
				// The command is freed in finally, so it is released even when ThrowOciError
				// raises.
				GisDefs.FreeObject( ref obj ) ;
				command = obj as OciQuery ;
			}
		}

		/// <summary>
		///   Move to a first row of the resultSet.
		/// </summary>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		public override void sqlQueryMoveFirst( [System.Runtime.InteropServices.In] int _cursor )
		{
			if ( Cursors[_cursor].Statement != null )
			{
				OciQuery query ;
				query = Cursors[_cursor].Statement as OciQuery;
				// The fetch state is reset to before the first row, then the first row is read
				// again. The statement is not re-executed.
				query.CurrentRow = -1;
				query.CachedRow = 0;
				query.EndOfData = false;
				Cursors [ _cursor ].ResultCode = query.SeekRow( query.ArraySize, 4 ) ;
			}
		} //.sqlQueryMoveFirst

		/// <summary>
		///   Move to a next row of the resultSet.
		/// </summary>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		public override void sqlQueryMoveNext( [System.Runtime.InteropServices.In] int _cursor )
		{
			if ( Cursors[_cursor].Statement != null )
			{
				OciQuery fetchQuery ;
				fetchQuery = Cursors[_cursor].Statement as OciQuery;
				// The result code of the fetch is kept in the cursor. The end of data is reported
				// through EndOfData, not by this code.
				Cursors [ _cursor ].ResultCode = fetchQuery.SeekRow( fetchQuery.ArraySize, 2 ) ;
			}
		} //.sqlQueryMoveNext

		/// <summary>
		///   Check if end of the resultSet reached.
		/// </summary>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   true if end reached.
		/// </returns>
		public override bool sqlQueryEof( [System.Runtime.InteropServices.In] int _cursor ) 
		{
			bool Result ;

			// A cursor with no statement counts as at end, so read loops over it stop at once.
			if ( Cursors[_cursor].Statement != null )
			{
				OciQuery fetchQuery;
				fetchQuery = Cursors[_cursor].Statement as OciQuery ;
				Result = fetchQuery.EndOfData ;
			}
			else
				Result = true ;

			return Result ;
		} //.sqlQueryEof

		/// <summary>
		///   Check if end of the table reached.
		/// </summary>
		/// <param name="_id">
		///    table id 
		/// </param>
		/// <returns>
		///   true if end reached.
		/// </returns>
		public override bool sqlTableEof( [System.Runtime.InteropServices.In] int _id )
		{
			bool Result = false;
			return Result;
		} //.sqlTableEof

		/// <summary>
		///   Get an index of the field in the resultSet.
		/// </summary>
		/// <param name="_name">
		///   Name of the field
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Index of the field, -1 if not existing
		/// </returns>
		public override int sqlQueryGetFieldIndex( [System.Runtime.InteropServices.In] string _name, 
		                                           [System.Runtime.InteropServices.In] int _cursor
		                                         ) 
		{
			int Result ;

			if( Cursors[_cursor].Statement != null )
			{
				OciQuery query ;
				query = Cursors[_cursor].Statement as OciQuery ;
				Result = query.FindColumnIndex(_name);
			}
			else
				Result = -1;
			
			return Result ;
		} //.sqlQueryGetFieldIndex

		/// <summary>
		///   Get a field value from the resultSet at the current position.
		/// </summary>
		/// <param name="_name">
		///   Name of the field
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetField( [System.Runtime.InteropServices.In] string _name, 
		                                         [System.Runtime.InteropServices.In] int _cursor
		                                       )
		{
			int fieldNo;
			object Result ;

			fieldNo = sqlQueryGetFieldIndex( _name, _cursor ) ;
			// A missing field, or a cursor with no statement, yields Unassigned instead of an
			// exception.
			if( fieldNo > -1 && Cursors[_cursor].Statement != null )
			{
				OciQuery query ;
				query = Cursors[_cursor].Statement as OciQuery ;
				Result = query.GetValue( fieldNo ) ;
			}
			else
			{
				Result = Variants.Unassigned();
			}

			return Result ;
		} //.sqlQueryGetField

		/// <summary>
		///   Get a field value from the resultSet for a given id row from the
		///   current resultset position.
		/// </summary>
		/// <param name="_id">
		///   Id of the field
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetFieldById( [System.Runtime.InteropServices.In] int _id, 
		                                             [System.Runtime.InteropServices.In] int _cursor
		                                           )
		{
			Object Result ;

			if ( Cursors[_cursor].Statement != null )
			{
				OciQuery query;
				query = Cursors[_cursor].Statement as OciQuery ;
				Result = query.GetValue(_id);
			}
			else
			{
				Result = Variants.Unassigned() ;
			}

			return Result ;
		} //.sqlQueryGetFieldById

		/// <summary>
		///   Gets the field value for a specific field in the resultSet row.
		/// </summary>
		/// <param name="_id">
		///   Id of field
		/// </param>
		/// <param name="_name">
		///   Name of field
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlTableGetField( [System.Runtime.InteropServices.In] int _id,
		                                         [System.Runtime.InteropServices.In] string _name
		                                       ) 
		{
			object Result = Variants.Unassigned();

			return Result ;
		} //.sqlTableGetField

		/// <summary>
		///   Sets the field value for a specific field in the resultSet row.
		/// </summary>
		/// <param name="_id">
		///   Id of field
		/// </param>
		/// <param name="_name">
		///   Name of field
		/// </param>
		/// <param name="_val">
		///   Value flag.
		/// </param>
		/// <param name="_defSize">
		///   Default size for empty strings/blobs.
		/// </param>
		public override void sqlTableSetField( [System.Runtime.InteropServices.In] int _id, 
		                                       [System.Runtime.InteropServices.In] string _name, 
		                                       [System.Runtime.InteropServices.In] [Borland.Vcl.Variant] object _val,
		                                       [System.Runtime.InteropServices.In] int _defSize
		                                     )
		{
			int paramIndex ;
			OciQuery query ;
			OciArrayBinding param ;

			// A blank field name, or a table that is not prepared, is ignored silently.
			if( GisDefs.IsStringEmpty( _name ) || Tables[_id] == null ) return ;

			param = null ;
			query = Tables [ _id ] as OciQuery ;
			// Parameters are looked up by ParameterPrefix followed by the field name, the same
			// form used when binding in sqlTableCreateParam.
			paramIndex = query.FindParameterIndex( ParameterPrefix + _name ) ;
			if ( paramIndex > -1 ) 
				param = query.Parameters[ paramIndex ] as OciArrayBinding ;
	

			// Fields with no created parameter are skipped, so callers may set more fields than
			// the statement binds.
			if ( param != null ) 
			{
				// An empty variant sets the null indicator for the current batch row instead of
				// writing a value.
				if ( GisDefs.GetVariantType( _val ) ==  TGIS_VariantType.gisVarNothing ) 
					param.SetIndicator( query.RowOffset, true ) ;
				else 
					switch( param.GisDataType ) 
					{
					// Parameters of unknown type are left untouched for this row.
					case TGIS_DataType.gisDataTypeUnknown :
						break ;
					case TGIS_DataType.gisDataTypeString :
						param.SetString( query.RowOffset, GisDefs.VarToString( _val ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeBoolean :
						param.SetBoolean( query.RowOffset, GisDefs.VarToBoolean( _val ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeSmallInt :
						// The value is read as a 32-bit integer and narrowed to 16 bits by the
						// cast.
						param.SetInt16( query.RowOffset, (short)( GisDefs.VarToInt32( _val ) ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeInteger :
						param.SetInt32( query.RowOffset, GisDefs.VarToInt32( _val ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeLargeInt :
						param.SetInt64( query.RowOffset, GisDefs.VarToInt64( _val ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeFloat :
						param.SetDouble( query.RowOffset, GisDefs.VarToDouble( _val ) ) ;
						break ;
					case TGIS_DataType.gisDataTypeDateTime :
						param.SetDateTime( query.RowOffset, GisDefs.VarToDateTime( _val ) ) ;
						break ;
					}
			}
				
		} //.sqlTableSetField

		/// <summary>
		///   Get the value of binded fields.
		/// </summary>
		/// <param name="_field">
		///   field index
		/// </param>
		/// <param name="_rebindFields">
		///   True for query like Sdo_RelateExt  which tends to change 2nd field
		/// </param>
		/// <param name="_cursor">
		///   Id of the result set cursor
		/// </param>
		/// <returns>
		///   Value of the binded field or Unassigned
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlGetBindedField( [System.Runtime.InteropServices.In] int _field, 
		                                          [System.Runtime.InteropServices.In] bool _rebindFields, 
		                                          [System.Runtime.InteropServices.In] int _cursor
		                                        )
		{
			Object Result ;

			// The end-of-data check comes first, so no value is read once the cursor has run past
			// the last row.
			if( sqlQueryEof(_cursor) )
				Result = Variants.Unassigned();
			else
				Result = sqlQueryGetFieldById( _field, _cursor );

			return Result ;
		} //.sqlGetBindedField

		/// <summary>
		///   Create a structure based on the query structure.
		/// </summary>
		/// <param name="_tableName">
		///   Name of the new layer. (UID ignored)
		/// </param>
		/// <param name="_uidName">
		///   Name of UID field
		/// </param>
		/// <param name="_OnAddField">
		///   Event where structure must be added.
		/// </param>
		public override void sqlQueryStructure( [System.Runtime.InteropServices.In] string _tableName, 
		                                        [System.Runtime.InteropServices.In] string _uidName,
		                                        [System.Runtime.InteropServices.In] TGIS_OnLayerAddField _OnAddField
		                                      ) 
		{
			OciQuery query;
			// The structure is always taken from cursor 0, which must hold an open query.
			query = Cursors[0].Statement as OciQuery;
			for ( int i = 0 ; i <= query.Columns.Count - 1 ; i++ )
			{
				Native.Oci.ColumnBuffer column ;
				column = query.Columns[i] as Native.Oci.ColumnBuffer ;
				// Only numeric, date and character column types produce fields. Columns of any
				// other type are skipped.
				switch( column.ValueKind  )
				{
					case OciTypes.OciDataType.SQLT_INTEGER :
					case OciTypes.OciDataType.SQLT_PDN :
					case OciTypes.OciDataType.SQLT_NUM :
					case OciTypes.OciDataType.SQLT_VNU :
						_OnAddField( _uidName, column.Text, TGIS_FieldType.gisFieldTypeNumber, column.Length, column.Scale, true, 0 ) ;
						break ;
					case OciTypes.OciDataType.SQLT_LBI :
						_OnAddField(_uidName, column.Text, TGIS_FieldType.gisFieldTypeFloat, column.Length, column.Scale, true, 0 ) ;
						break ;
					case OciTypes.OciDataType.SQLT_DAT :
					case OciTypes.OciDataType.SQLT_TIMESTAMP :
						_OnAddField(_uidName, column.Text, TGIS_FieldType.gisFieldTypeDate, 0, 0, true, 0 ) ;
						break ;
					case OciTypes.OciDataType.SQLT_CHR :
					case OciTypes.OciDataType.SQLT_VST :
					case OciTypes.OciDataType.SQLT_VCS :
					case OciTypes.OciDataType.SQLT_RDD :
						_OnAddField( _uidName, column.Text, TGIS_FieldType.gisFieldTypeString, column.Length, column.Scale, true, 0 ) ;
						break ;
				} //.case

			}
		} //.sqlQueryStructure
		

		/// <summary>
		///   Get GEOUID id from the query result. Resultset must be
		///   open and must include GEOUID field.
		/// </summary>
		/// <param name="_field">
		///   GEOUID field name
		/// </param>
		/// <param name="_fieldEx">
		///   second GEOUID field name or empty string
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   GEOUID id or -1 if call failed.
		/// </returns>
		public override int sqlQueryNameGEOUID( [System.Runtime.InteropServices.In] string _field, 
		                                        [System.Runtime.InteropServices.In] string _fieldEx,
		                                        [System.Runtime.InteropServices.In] int _cursor
		                                      ) 
		{
			// This returns the cached index, resolving it by name first when it is not yet
			// known.
			if ( Cursors[_cursor].GeoUidFieldIndex < 0 )
				Cursors[_cursor].GeoUidFieldIndex = sqlQueryGetFieldIndex( _field, _cursor ) ;
			int Result = Cursors[_cursor].GeoUidFieldIndex ;
			return Result ;
		} //.sqlQueryNameGEOUID

		/// <summary>
		///   Get GEOUID value from the resultset by field name.
		/// </summary>
		/// <param name="_field">
		///   GEOUID field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   GEOUID value or -1 if call failed.
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetGEOUID( [System.Runtime.InteropServices.In] string _field, 
		                                          [System.Runtime.InteropServices.In] int _cursor
		                                        )
		{
			Object Result  ;

			// The index is resolved by name once per opened query. If the field is absent, it
			// stays -1 and the lookup is repeated on every call.
			if ( Cursors[_cursor].GeoUidFieldIndex < 0 )
			{
				Cursors[_cursor].GeoUidFieldIndex = sqlQueryGetFieldIndex( _field, _cursor ) ;
			}

			Result = sqlQueryGetFieldById( Cursors[_cursor].GeoUidFieldIndex, _cursor ) ;
			// A null GEOUID is reported as -1, the failure value documented above.
			if ( Variants.VarIsNull( Result ) )
				Result = ( (sbyte)( -1) ) ;

			return Result ;
		} //.sqlQueryGetGEOUID

		/// <summary>
		///   Get GEOUID value from the resultset by previously obtain index.
		/// </summary>
		/// <param name="_index">
		///   GEOUID field index
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   GEOUID value or -1 if call failed.
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetGEOUID( [System.Runtime.InteropServices.In] int _index, 
		                                          [System.Runtime.InteropServices.In] int _cursor
		                                        )
		{
			Object Result  ;

			Result = sqlQueryGetFieldById( _index, _cursor ) ;
			// As in the name-based overload, a null value is mapped to -1.
			if ( Variants.VarIsNull( Result ) )
				Result = ( (sbyte)( -1) ) ;

			return Result ;
		} //.sqlQueryGetGEOUID

		/// <summary>
		///   SHAPE TYPE is not supported.
		/// </summary>
		/// <param name="_field">
		///   SHAPE TYPE field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///  Unassigned
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetSHAPETYPE( [System.Runtime.InteropServices.In] string _field, 
		                                             [System.Runtime.InteropServices.In] int _cursor
		                                           )
		{
			object Result  ;

			Result = Variants.Unassigned() ;
			return Result ;
		} //.sqlQueryGetSHAPETYPE

		/// <summary>
		///  XMIN is not supported.
		/// </summary>
		/// <param name="_field">
		///   XMIN field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Unassigned
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetXMIN( [System.Runtime.InteropServices.In] string _field, 
		                                        [System.Runtime.InteropServices.In] int _cursor
		                                      )
		{
			object Result  ;

			Result = Variants.Unassigned() ;
			return Result ;
		} //.sqlQueryGetXMIN

		/// <summary>
		///  YMIN is not supported.
		/// </summary>
		/// <param name="_field">
		///   YMIN field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Unassigned
		/// </returns>
		[return: Borland.Vcl.Variant]
		public override object sqlQueryGetYMIN( [System.Runtime.InteropServices.In] string _field, 
		                                        [System.Runtime.InteropServices.In] int _cursor
		                                      )
		{
			object Result  ;

			Result = Variants.Unassigned() ;
			return Result ;
		} //.sqlQueryGetYMIN

		/// <summary>
		///   Get geometry from the resultSet for a given field from the
		///   current resultSet position.
		/// </summary>
		/// <param name="_field">
		///   Name of the field
		/// </param>
		/// <param name="_fieldEx">
		///   second GEOUID field name or empty string
		/// </param>
		/// <param name="_cursor">
		///   Id of the result set cursor
		/// </param>
		/// <param name="_forceValue">
		///   If true when last geometry was nil it sets force new value
		///   else leave it untouched. When call it should be refresh.
		/// </param>
		/// <returns>
		///   Value of the geometry
		/// </returns>
		[return: Borland.Vcl.OleVariant]
		public override object sqlQueryGetGeomVAR( [System.Runtime.InteropServices.In] string _field,
		                                           [System.Runtime.InteropServices.In] string _fieldEx, 
		                                           [System.Runtime.InteropServices.In] int _cursor,
		                                           [System.Runtime.InteropServices.In] bool _forceValue = false
		                                         )
		{
			Object Result ;
			
			Result = sqlQueryGetField( _field, _cursor ) ;
		

			return Result ;
		} //.sqlQueryGetGeomVAR

		/// <summary>
		///   Get Blob type value from the resultset by field name.
		/// </summary>
		/// <param name="_name">
		///  Blob field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		public override TStream sqlQueryGetBlob( [System.Runtime.InteropServices.In] string _name, 
		                                         [System.Runtime.InteropServices.In] int _cursor
		                                       ) 
		{
			int fieldNo ;
			TStream Result ;
			OciQuery query ;

			fieldNo = sqlQueryGetFieldIndex( _name, _cursor ) ;
			// A missing field, or a cursor with no statement, returns null instead of a stream.
			if( fieldNo > -1 && Cursors[_cursor].Statement != null )
			{
				query = Cursors[_cursor].Statement as OciQuery ;
				Result = query.GetBlobStream(fieldNo);
			}
			else
				Result = null;


			return Result ;
		} //.sqlQueryGetBlob

		/// <summary>
		///   Get Geometry type value from the resultset by field name.
		/// </summary>
		/// <param name="_field">
		///  Geometry field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		public override byte[] sqlQueryGetGeomPtr( [System.Runtime.InteropServices.In] string _field, 
		                                           [System.Runtime.InteropServices.In] int _cursor
		                                          )
		{
			byte[] Result = null ;

			return Result ;
		} //.sqlQueryGetGeomPtr

		/// <summary>
		///   Get SDE BLOB type value from the resultset by field name.
		/// </summary>
		/// <param name="_field">
		///   Geometry field name
		/// </param>
		/// <param name="_fieldEx">
		///   Extended geometry field name
		/// </param>
		/// <param name="_cursor">
		///    Cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		public override TGIS_Bytes sqlQueryGetGeomPtr( [System.Runtime.InteropServices.In] string _field, 
		                                               [System.Runtime.InteropServices.In] string _fieldEx, 
		                                               [System.Runtime.InteropServices.In] int _cursor
		                                             ) 
		{
			TGIS_Bytes Result = null ;

			return Result ;
		} //.sqlQueryGetGeomPtr

		/// <summary>
		///   Get Geometry (OCI Object) type value from the resultset by field name.
		/// </summary>
		/// <param name="_field">
		///   Geometry field name
		/// </param>
		/// <param name="_cursor">
		///   Cursor id 
		/// </param>
		/// <returns>
		///   Value of the field
		/// </returns>
		public override Object sqlQueryGetGeomObj( [System.Runtime.InteropServices.In] string _field, 
		                                           [System.Runtime.InteropServices.In] int _cursor
		                                         )
		{
			Object Result ;
				
			// The geometry column index is cached per cursor and cleared whenever a new query is
			// opened.
			if( Cursors[_cursor].GeomFieldIndex < 0 )
				Cursors[_cursor].GeomFieldIndex = sqlQueryGetFieldIndex(_field, _cursor);

			if ( Cursors[_cursor].Statement != null )
			{
				OciQuery query ;
				query = Cursors[_cursor].Statement as OciQuery ;
				Result = query.GetGeometry( Cursors[_cursor].GeomFieldIndex );
			}
			else
				Result = null ;

			return Result;
		} //.sqlQueryGetGeomObj

		/// <summary>
		///   Sets the field geometry (raw) value for a field in the resultSet row.
		/// </summary>
		/// <param name="_id">
		///   Id of field
		/// </param>
		/// <param name="_name">
		///   Name of field
		/// </param>
		/// <param name="_data">
		///   OLE Variant with byte[] data
		/// </param>
		/// <param name="_blob">
		///   blob data from external driver
		/// </param>
		public override void sqlTableSetGeometry( [System.Runtime.InteropServices.In] int _id, 
		                                          [System.Runtime.InteropServices.In] string _name, 
		                                          [System.Runtime.InteropServices.In] [Borland.Vcl.OleVariant] object _data,
		                                          [System.Runtime.InteropServices.In] TGIS_MemoryStream _blob
		                                        )
		{
			if( GisDefs.IsStringEmpty( _name ) || Tables[_id] == null ) return ;

			OciQuery query ;
			int paramIndex = -1 ;
			OciArrayBinding param = null ;

			query = Tables[ _id ] as OciQuery ;
			paramIndex = query.FindParameterIndex( ParameterPrefix + _name ) ;
			if ( paramIndex > -1 ) 
				param = query.Parameters[ paramIndex ] as OciArrayBinding ;


			if ( param != null ) 
			{
				// The raw value is written into the current batch row.
				param.SetVariant( query.RowOffset, ( _data ) ) ;
				// The buffered flag on the query is cleared after a raw geometry is stored.
				query.IsBuffered = false ;
			}

		} //.sqlTableSetGeometry

		/// <summary>
		///   Sets the field geometry value for a field in the resultSet row.
		/// </summary>
		/// <param name="_id">
		///   Id of field
		/// </param>
		/// <param name="_name">
		///   Name of field
		/// </param>
		/// <param name="_data">
		///   OCI Object data
		/// </param>
		public override void sqlTableSetGeometry( [System.Runtime.InteropServices.In] int _id, 
		                                          [System.Runtime.InteropServices.In] string _name, 
		                                          [System.Runtime.InteropServices.In] Object _data
		                                        )
		{
			if( GisDefs.IsStringEmpty( _name ) || Tables[_id] == null ) return ;

			OciQuery query ;
			int paramIndex  = -1 ;
			OciArrayBinding param = null ;

			query = Tables [ _id ] as OciQuery ;
			paramIndex = query.FindParameterIndex( ParameterPrefix + _name ) ;
			if ( paramIndex > -1 ) 
				param = query.Parameters[ paramIndex ] as OciArrayBinding ;

			// The geometry object is bound into the current batch row. A missing parameter is
			// skipped silently.
			if ( param != null ) 
				param.SetGeometry( query.RowOffset, _data ) ;
			
		} //.sqlTableSetGeometry

		/// <summary>
		///   Unprepare all prepared geometry
		/// </summary>
		public override void sqlQueryUnPrepareGetGeom()
		{
		} //.sqlQueryUnPrepareGetGeom

		/// <summary>
		///   Bind field and return field index
		/// </summary>
		/// <param name="_field">
		///  field name
		/// </param>
		/// <param name="_cursor">
		///    cursor id 
		/// </param>
		/// <returns>
		///   field index
		/// </returns>
		public override int sqlBindField( [System.Runtime.InteropServices.In] string _field, 
		                                  [System.Runtime.InteropServices.In] int _cursor
		                                )
		{
			int Result ;

			Result = sqlQueryGetFieldIndex( _field, _cursor ) ;
			return Result ;
		} //.sqlBindField
	
		/// <summary>
		///   Create layer structure based on given table.
		/// </summary>
		/// <param name="_table">
		///   Internal name of layer/table from database. If empty list of tables/layers will be returned.
		/// </param>
		/// <param name="_tableEx">
		///   Table alias.
		/// </param>
		public override void sqlUpdateStart( [System.Runtime.InteropServices.In] string _table, 
		                                     [System.Runtime.InteropServices.In] string _tableEx
		                                   )
		{
		}

		/// <summary>
		///   Get table params.
		/// </summary>
		/// <param name="_idx">
		///   Id of result set (0) or layer(1).
		/// </param>
		/// <returns>
		///   Allocated TStringList containing pair name=type.
		/// </returns>
		public override TStringList sqlGetParams( [System.Runtime.InteropServices.In] int _idx )
		{

			var Result = (TStringList)null ;
	
			return Result;
		} //.sqlGetParams

		/// <summary>
		///   Create parameter for a given table.
		/// </summary>
		/// <param name="_id">
		///   Id of table
		/// </param>
		/// <param name="_name">
		///   Parameter name
		/// </param>
		/// <param name="_type">
		///   GIS type of parameter
		/// </param>
		/// <param name="_subtype"> 
		///   GIS subtype of parameter 
		/// </param> 
		/// <param name="_size">
		///   Parameter size
		/// </param>
		public override void sqlTableCreateParam( [System.Runtime.InteropServices.In] int _id,
		                                          [System.Runtime.InteropServices.In] string _name, 
		                                          [System.Runtime.InteropServices.In] TGIS_DataType _type, 
		                                          [System.Runtime.InteropServices.In] TGIS_SubDataType _subtype,
		                                          [System.Runtime.InteropServices.In] int _size
		                                        )
		{
			OciArrayBinding param ;
			OciQuery query ;

			if ( Tables[ _id ] != null )
			{
				query = Tables[ _id ] as OciQuery ;
				param = query.AddParameter();

				param.ColumnName = _name ;
				param.GisDataType = _type ;
				param.MaxLength = _size ;
				// Each binding gets one slot per batch row, so RowOffset values from 0 to
				// BatchSize - 1 are valid.
				param.RowCount = query.BatchSize ;

				// The parameter must be bound after its type and size are set, because these are
				// read when binding.
				query.BindParameterValue( param ) ;
			}
	
		}//.sqlTableCreateParam

		/// <summary>
		///   Create a file/layer (in SQL - create database) for a given type
		///   and a typical params (extent, max record size). It must be
		///   implemented in Prepare method.
		/// </summary>
		/// <param name="_path">
		///   path of the new file to create
		/// </param>
		/// <param name="_extent">
		///   extent of the file
		/// </param>
		/// <param name="_type">
		///   type of file (tkArc, tkPoint, tkMultiPoint)
		/// </param>
		/// <param name="_storage">
		///   additional string description (stDatabase)
		/// </param>
		/// <param name="_layerName">
		///  name of layer
		/// </param>
		/// <remarks>
		///   Define layer dimensions:
		///    - To create 2D layer use TGIS_Extent2D
		///    - To create 3D layer use TGIS_Extent3D
		///    - To create 4D layer use TGIS_Extent4D
		/// </remarks>
		public override void sqlBuild( [System.Runtime.InteropServices.In] string _path, 
		                               [System.Runtime.InteropServices.In] TGIS_Extent _extent, 
		                               [System.Runtime.InteropServices.In] TGIS_ShapeType _type, 
		                               [System.Runtime.InteropServices.In] string _storage, 
		                               [System.Runtime.InteropServices.In] string _layerName
		                             )
		{
		} //.sqlBuild

		/// <summary>
		///   Check if the given geometry is text type.
		/// </summary>
		/// <param name="_cursor">
		///   query cursor.
		/// </param>
		/// <returns>
		///   true if is text type
		/// </returns>
		public override bool sqlQueryGeometryIsText( [System.Runtime.InteropServices.In] int _cursor )
		{
			bool Result = false;

			return Result;
		} //.sqlQueryGeometryIsText

		/// <summary>
		///   Open a cursor.
		/// </summary>
		/// <param name="_cursor">
		///  cursor id
		/// </param>
		public override void cursorOpen( [System.Runtime.InteropServices.In] int _cursor )
		{
			CursorState[] oldCursors ;
			int newLength;
			
			// The array is resized to at least _cursor + 1 slots and never shrinks. With 3 slots,
			// cursorOpen( 1 ) keeps all 3 slots.
			newLength = _cursor + 1 ;
			if ( ( Cursors != null ) && ( Cursors.Length > newLength ) )
				newLength = Cursors.Length ;
			oldCursors = Cursors;
			Cursors = new CursorState[( newLength < 0 ) ? 0 : newLength];
			// Existing cursor states are copied across. CursorState is a struct, so statements,
			// query texts and cached indexes travel with the copy.
			if ( ( newLength > 0 ) && ( oldCursors != null ) ) 
			{
				int i = oldCursors.Length ;
				if ( i > newLength ) 
					i = newLength ;
				if ( i > 0 )
					Array.Copy( oldCursors, Cursors, i );
			}
			// Marking the slot open keeps cursorClose from trimming it while a higher slot is
			// closed.
			Cursors[_cursor].IsOpen = true;
		} //.cursorOpen
	
		/// <summary>
		///   Close a cursor.
		/// </summary>
		/// <param name="_cursor">
		///  cursor id
		/// </param>
		public override void cursorClose( [System.Runtime.InteropServices.In] int _cursor )
		{
			CursorState[] oldCursors ;
			int newLength  ;

			// The statement is released before the slot is marked closed, so trimming the array
			// never drops a live statement.
			sqlQueryClose( _cursor ) ;
			Cursors[_cursor].IsOpen = false;
			// Closed slots are trimmed from the end until the last open one is reached. Slots
			// [open, closed, closed] shrink to length 1. If every slot is closed, the array ends
			// up empty but not null.
			newLength = (Cursors != null ? Cursors.Length : 0) - 1;
			if( newLength >= 0) 
			{
				do 
				{
					// Trimming stops at the first open slot from the end. Closed slots below an
					// open one stay in place, so cursor ids above it keep their positions.
					if ( Cursors[newLength].IsOpen )
						break;
					else 
					{
						oldCursors = Cursors;
						// Each pass drops the last slot by copying the first newLength states into
						// a new array.
						Cursors = new CursorState[( newLength < 0 ) ? 0 : newLength];
						if ( ( newLength > 0 ) && ( oldCursors != null ) ) 
						{
							int i = oldCursors.Length;
							if ( i > newLength) 
								i = newLength ;
							if ( i > 0 )
								Array.Copy( oldCursors, Cursors, i );
						}
					} //.
					newLength--;
				}
				while( newLength != -1) ;
			}
		} //.cursorClose

		protected internal override void doDestroy() 
		{ 
			// Cursor 0 is closed before disconnecting, and the library is unloaded only after the
			// connection is released.
			cursorClose( 0 );
			sqlDisconnect() ;

			FinalizeProvider() ;

			base.doDestroy();
		}

		#endregion Functions

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TGIS_DbOci()
		{
			// Two table slots are allocated, matching the fixed loop in sqlDisconnect.
			Tables = new object[ 2 ] ;

			FParameterPrefix = Resources2.Messages.GetString(581496) ;

			Connection = null;

			// Cursor 0 is opened up front, so Cursors is never null and cursor 0 always exists.
			cursorOpen( 0 ) ;
		} //.ctor

		/// <summary>
		///   Initialize provider. InitializeProvider must be called before any access
		///   is access on provider. 
		/// </summary>
		/// <returns>True upon success, false otherwise.</returns>
		override public bool InitializeProvider()
		{
			// The client library must be loaded before the base initialization and before any
			// connection is made.
			LoadOciLibrary( Resources2.Messages.GetString(581504) ) ;
			
			return base.InitializeProvider();
		}

		/// <summary>
		///   Finalize provider. FinalizeProvider must be called after all access
		///   to provider are done. 
		/// </summary>
		override public void FinalizeProvider()
		{
			if ( IsLibraryLoaded ) 
				UnloadLibrary(); 

			base.FinalizeProvider();
		}

		/// <summary>
		///   Get last error message (empty if no error occured).
		/// </summary>
		/// <returns>Last error message string</returns>
		override public string GetLastErrorMessage()
		{
			return "";
		}

		#region private
		private static void LoadFunction([System.Runtime.InteropServices.In] TGIS_DbOci _owner, ref nint _handle, [System.Runtime.InteropServices.In] string _name)
		{
			_handle = CoreSupport.SharedStateInitializer.GetProcAddress(_owner.LibraryHandle, _name);
		}
		#endregion

		/// <summary>
		///   Instance class for GisClassFactory.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class DbOciFactory : TGIS_DbAbstract.ClassDescriptor
		{
			/// <summary>
			/// Shared factory instance.
			/// </summary>
			public static DbOciFactory Instance ;

			/// <summary>
			///   Constructor.
			/// </summary>
			public DbOciFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_DbOci).TypeHandle;				
				FClassParent = TGIS_DbAbstract.ClassDescriptor.Instance;
			}
			static DbOciFactory()
			{
				Instance = new DbOciFactory();
				// The provider class constructor is forced to run as soon as the factory is first
				// used.
				RuntimeHelpers.RunClassConstructor( typeof( TGIS_DbOci ).TypeHandle ) ;
			}
			/// <exclude />
			public override Object CreateInstance()
			{
				return new TGIS_DbOci();
			}
		} //.DbOciFactory
	
	} //.class TGIS_DbOci
	#endregion  GisDbOci

} //.namespace LorlaRel.NDK

#pragma warning restore 1591
