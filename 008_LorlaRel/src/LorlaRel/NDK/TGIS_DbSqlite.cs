/*
 * Connects GIS layers to a SQLite database by calling sqlite3.dll natively, implementing the
 * abstract database context. InitializeProvider loads the library and resolves its entry points,
 * and sqlConnect opens the file named by the "Connection" parameter. Two arrays hold prepared
 * statements: Cursors, one slot per read cursor with its step result and field list, and
 * TableHandles, one reusable write statement per id. Reads run sqlQueryOpen, then the field
 * getters and sqlQueryMoveNext until sqlQueryEof. Writes run an open, then named-parameter binds,
 * then sqlTablePost. CheckResult turns each checked non-zero native code into an EGIS_Exception.
 */
namespace LorlaRel.NDK {
	using System ;
	using System.Runtime.InteropServices ;
	using System.Text ;
	using Borland.Vcl ;
	using Borland.Vcl.Units ;
	using LorlaRel.NDK.Units ;

	/// <summary>
	/// Definition of SQLite embedded database context.
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisDbSqlite")]
	public class TGIS_DbSqlite : TGIS_DbAbstract {

		#region Constants

		/// <summary>
		/// Result and fundamental datatype codes as the SQLite C API defines them; the datatype
		/// codes 1 to 5 are also what ReadFieldDescriptor stores in a field's DataType and what
		/// sqlQueryGetFieldById switches on.
		/// </summary>
		private const int SQLITE_OK      = 0   ;
		private const int SQLITE_INTEGER = 1   ;
		private const int SQLITE_FLOAT   = 2   ;
		private const int SQLITE_TEXT    = 3   ;
		private const int SQLITE_BLOB    = 4   ;
		private const int SQLITE_NULL    = 5   ;
		/// <summary>
		/// sqlite3_step returns SQLITE_ROW when a row is available and SQLITE_DONE when the
		/// statement has finished; sqlQueryOpen and sqlTablePost treat every other step code as an
		/// error.
		/// </summary>
		private const int SQLITE_ROW     = 100 ;
		private const int SQLITE_DONE    = 101 ;

		/// <summary>
		/// Variant type code of a byte array element.
		/// </summary>
		private const int VARTYPE_BYTE   = 17  ;

		#endregion Constants

		#region Variables

		/// <summary>
		/// Database connection handle.
		/// </summary>
		internal IntPtr ConnectionHandle ;

		/// <summary>
		/// Query cursors.
		/// </summary>
		internal CursorState[] Cursors ;

		/// <summary>
		/// Prepared table statements.
		/// </summary>
		internal IntPtr[] TableHandles ;

		/// <summary>
		/// Library handle.
		/// </summary>
		internal IntPtr LibraryHandle ;

		/// <summary>
		/// True if the library is loaded.
		/// </summary>
		internal bool IsLibraryLoaded ;

		#endregion Variables

		#region Private

		/// <summary>
		/// Initialization
		/// </summary>
		/// <param name="_dllName">library name</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void LoadClientLibrary( [System.Runtime.InteropServices.In]string _dllName )
		{
			// The flag is cleared first, so a failed load leaves it false and FinalizeProvider
			// then skips the unload.
			IsLibraryLoaded = false ;

			// load DLL
			LibraryHandle = GisDefs.LoadLibraryWithinHinstance( _dllName ) ;
			// A zero handle means the library could not be loaded; the exception carries the
			// requested library name.
			if( LibraryHandle == IntPtr.Zero )
				throw new EGIS_Exception( GisResource._rsrc( ref GisResource.GIS_RS_ERR_FILEREAD ),
										  _dllName,
										  0
										) ;
			// The flag is set before any entry point is resolved, so a later failure still lets
			// FinalizeProvider free the loaded library.
			IsLibraryLoaded = true ;

			// Build list of functions from sqlite3.dll that are used in GIS system
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle02, @"sqlite3_open_v2" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle03, @"sqlite3_close" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle04, @"sqlite3_errmsg" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle05, @"sqlite3_exec" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle06, @"sqlite3_changes" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle07, @"sqlite3_column_count" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle08, @"sqlite3_column_name" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle09, @"sqlite3_column_type" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle20, @"sqlite3_column_decltype" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle10, @"sqlite3_column_int" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle11, @"sqlite3_column_int64" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle12, @"sqlite3_column_double" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle13, @"sqlite3_column_text" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle14, @"sqlite3_column_blob" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle15, @"sqlite3_column_bytes" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle16, @"sqlite3_finalize" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle17, @"sqlite3_reset" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle18, @"sqlite3_step" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle19, @"sqlite3_prepare_v2" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle21, @"sqlite3_bind_blob" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle22, @"sqlite3_bind_parameter_index" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle23, @"sqlite3_bind_double" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle24, @"sqlite3_bind_int" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle25, @"sqlite3_bind_int64" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle26, @"sqlite3_bind_null" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle27, @"sqlite3_bind_text" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle28, @"sqlite3_extended_result_codes" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle29, @"sqlite3_enable_load_extension" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle30, @"sqlite3_limit" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle31, @"sqlite3_extended_errcode" ) ;
			ResolveEntryPoint( this, ref GisDbSqlite.SqliteHandle32, @"sqlite3_update_hook" ) ;
		}

		/// <summary>
		/// Library finalization
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void UnloadClientLibrary( ) {
			// free DLL
			if( LibraryHandle != IntPtr.Zero ) {
				CoreSupport.SharedStateInitializer.FreeLibrary( LibraryHandle ) ;
				// The handle is zeroed after freeing, so a second call does nothing.
				LibraryHandle = IntPtr.Zero ;
			}
			IsLibraryLoaded = false ;
		}

		/// <summary>
		/// Checks the call result. In case of error rises an exception
		/// </summary>
		/// <param name="_res">call result</param>
		/// <param name="_errMsg">error message</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void CheckResult( [System.Runtime.InteropServices.In]int              _res    ,
								   [System.Runtime.InteropServices.In]string           _errMsg
								 ) {
			string msg ;
			// Only SQLITE_OK passes; any other code, SQLITE_ROW and SQLITE_DONE included, throws,
			// so callers that accept those step codes test for them before calling this.
			if( _res != SQLITE_OK ) {
				// SQLite's message for the connection is preferred; the caller's text is used only
				// when GetLastErrorMessage returns an empty string, as it does with no connection.
				msg = GetLastErrorMessage() ;
				if( GisDefs.IsStringEmpty( msg ) )
					msg = _errMsg ;
				throw new EGIS_Exception( GisResource._rsrc( ref GisResource.GIS_RS_ERR_LAYERSQLERROR ),
										  msg,
										  0
										);
			}
		}

		/// <summary>
		/// Load field definition from open query.
		/// </summary>
		/// <param name="_cursor">
		/// cursor number
		/// </param>
		/// <param name="_field">
		/// query field
		/// </param>
		/// <param name="_name">
		/// field name
		/// </param>
		/// <param name="_type">
		/// field type
		/// </param>
		/// <param name="_decltype">
		/// field declared type
		/// </param>
		/// <param name="_size">
		/// field size
		/// </param>
		/// <param name="_scale">
		/// field scale
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void ReadFieldDescriptor( [System.Runtime.InteropServices.In]int _cursor,
										   [System.Runtime.InteropServices.In]int _field ,
										   ref string _name       ,
										   ref int    _type       ,
										   ref string _decltype   ,
										   ref int _size          ,
										   ref int _scale
										 ) {
			// Size and scale default to 0, and a declared type that matches none of the chains
			// below keeps these values.
			_size  = 0 ;
			_scale = 0 ;

			// With no prepared statement on the cursor nothing is read, and the name, type and
			// declared type keep whatever the caller passed in.
			if( GisDefs.AssignedPtr( Cursors[_cursor].Statement ) ) {
				_name     = PtrToString( GisDbSqlite.sqlite3_column_name
										  (
											Cursors[_cursor].Statement, _field
										  )
									   ) ;
				// This is the storage class of the value in the row the statement currently sits
				// on; it remains the field type only when the declared type matches none of the
				// names below.
				_type     = GisDbSqlite.sqlite3_column_type
									 (
										Cursors[_cursor].Statement, _field
									 ) ;

				// PtrToString gives null when SQLite reports no declared type, as it does for an
				// expression column.
				_decltype = PtrToString( GisDbSqlite.sqlite3_column_decltype
										   (
											Cursors[_cursor].Statement, _field
										   )
									   ) ;
				int posB ;
				string s ;
				string ss ;

				// The declared type is cut at the first '#', so a declared type such as 'int#abc'
				// is classified as 'INT'.
				posB = Borland.Delphi.Units.System.Pos( "#", _decltype ) ;
				// get field type
				if( posB == GisDefs.StringFirst() - 1 ) {
					s = _decltype ;
					if ( s != null ) {
						ss = s.ToUpper();
					} else {
						ss = "";
					}
					s = SysUtils.Trim( ss ) ;
				}
				else {
					// The text before the '#' is upper-cased and trimmed, like the whole text in
					// the other branch, so all matching below is on upper-case names.
					s = SysUtils.Trim( CopyString( _decltype, GisDefs.StringFirst(), posB - GisDefs.StringFirst() ).ToUpper() ) ;
				}

				// get precision
				posB = Borland.Delphi.Units.System.Pos( "(", s ) ;
				// Without a '(' the argument text ss is empty, which some branches below require,
				// as for a bare 'DATE' or 'CLOB'.
				if( posB == GisDefs.StringFirst() - 1 )
					ss = "" ;
				else {
					ss = SysUtils.Trim( CopyString( s, posB + 1, s.Length ) );
					s = CopyString( s, GisDefs.StringFirst(), posB - GisDefs.StringFirst() ) ;
				}


				// The chains are tried in order, and the first match sets type and size. Type
				// values 1, 2, 3 and 4 equal SQLITE_INTEGER, SQLITE_FLOAT, SQLITE_TEXT and
				// SQLITE_BLOB. sqlQueryGetFieldById uses them to pick the read call, and
				// sqlQueryStructure maps 1 to 3 to number, float and string fields.
				if     ( ( String.CompareOrdinal( s, "INTEGER" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "INT" )        == 0 ) ||
						 ( String.CompareOrdinal( s, "INT2" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "INT4" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "INT8" )       == 0 )
					   ) {
					// Plain INTEGER-style columns are reported as numbers.
					_type      = 1 ;
					_size      = 3 ;
				}
				else if( ( String.CompareOrdinal( s, "INT16" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "INT32" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "INT64" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "INTEGER32" )  == 0 ) ||
						 ( String.CompareOrdinal( s, "INTEGER64" )  == 0 ) ||
						 ( String.CompareOrdinal( s, "BIGINT" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "SERIAL" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "UINT8" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "UINT16" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "UINT32" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "UINT64" )     == 0 )
					   ) {
					// Wider integer names get the same number type and size as the plain INTEGER
					// group.
					_type      = 1 ;
					_size      = 3 ;
				}
				else if( ( String.CompareOrdinal( s, "NUMERICAL" )  == 0 ) ||
						 ( String.CompareOrdinal( s, "LONG" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "SMALLINT" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "TINYINT" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "BYTE" )       == 0 )
					   ) {
					// These integer-like names are numbers too, but with size 5.
					_type      = 1 ;
					_size      = 5 ;
				}
				else if( ( String.CompareOrdinal( s, "FLOAT" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "DOUBLE" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "REAL" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "FLOAT4" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "FLOAT8" )     == 0 ) ||
						 ( String.CompareOrdinal( s, "DECIMAL" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "MONEY" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "NUMBER" )     == 0 )
					    ) {
					// Floating and decimal names become type 2 with size 10, so sqlQueryStructure
					// reports them as float fields.
					_type      = 2 ;
					_size      = 10 ;
				}
				else if( ( String.CompareOrdinal( s, "CHAR" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "VARCHAR" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "NVARCHAR" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "NCHAR" )      == 0 ) ||
						 ( String.CompareOrdinal( s, "VARCHAR2" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "NVARCHAR2" )  == 0 ) ||
						 ( String.CompareOrdinal( s, "STRING" )     == 0 ) ||
						 ( ( String.CompareOrdinal( s, "CLOB" )     == 0 ) &&
						   ( ( GisDefs.IsStringEmpty( ss ) ) ||
						     ( String.CompareOrdinal( ss, "LONGVARCHAR" )   == 0 )
						   )
						 )
					   ) {
					// Character names become text of size 20. CLOB joins them only with an empty
					// argument or one equal to 'LONGVARCHAR'; otherwise it reaches the blob test
					// further down. A VARCHAR(50) column still gets size 20, because the declared
					// length is not read.
					_type      = 3 ;
					_size      = 20 ;
				}
				else if( ( String.CompareOrdinal( s, "UUID" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "GUID" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "UNIQUEID" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "BIT" )        == 0 ) ||
						 ( String.CompareOrdinal( s, "BOOLEAN" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "BOOL" )       == 0 ) ||
						 ( String.CompareOrdinal( s, "YESNO" )      == 0 )
					   ) {
					// Identifier and boolean names are stored as text of size 10, so
					// sqlQueryGetFieldById returns a boolean column's value as a string read with
					// sqlite3_column_text.
					_type      = 3 ;
					_size      = 10 ;
				}
				else if( ( String.CompareOrdinal( s, "DATETIME" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "TIMESTAMP" )  == 0 ) ||
						 ( ( String.CompareOrdinal( s, "DATE" )     == 0 ) &&
						   ( ( GisDefs.IsStringEmpty( ss ) ) ||
						     ( String.CompareOrdinal( ss, "TIME" )          == 0 ) ||
						     ( String.CompareOrdinal( ss, "TIMESTAMP" )     == 0 )
						   )
						 ) ||
						 ( ( String.CompareOrdinal( s, "TIME" )     == 0 ) &&
						   ( ( String.CompareOrdinal( ss, "TIMESTAMP" )     == 0 ) ||
						     ( String.CompareOrdinal( ss, "DATETIME" )      == 0 )
						   )
						 ) ||
						 ( String.CompareOrdinal( s, "SDA" )        == 0 ) ||
						 ( String.CompareOrdinal( s, "SDO" )        == 0 ) ||
						 ( String.CompareOrdinal( s, "SDE" )        == 0 )
					   ) {
					// Date and time names become text of size 30. 'DATE' qualifies only when its
					// argument is empty, 'TIME' or 'TIMESTAMP'. 'TIME' qualifies only with
					// 'TIMESTAMP' or 'DATETIME', so a bare 'TIME' matches no chain and keeps the
					// storage class.
					_type      = 3 ;
					_size      = 30 ;
				}
				else if( ( String.CompareOrdinal( s, "BLOB" )   == 0 ) ||
							 (  String.CompareOrdinal( s, "RASTER" ) == 0 ) ||
							 (  String.CompareOrdinal( s, "IMAGE" )  == 0 ) ||
							 ( ( String.CompareOrdinal( s, "CLOB" )   == 0 ) &&
							 ( ( String.CompareOrdinal( ss, "MEDIUMTEXT" )  == 0 ) ||
							 ( String.CompareOrdinal( ss, "LONGTEXT" )    == 0 ) ||
							 ( String.CompareOrdinal( ss, "LONGVARBINARY" ) == 0 )
							 )
							 ) ||
							 ( String.CompareOrdinal( s, "BINARY" ) == 0 ) ||
							 ( String.CompareOrdinal( s, "LOCATOR" )  == 0 ) ||
							 ( ( String.CompareOrdinal( s, "GEOMETRY" ) == 0 ) &&
							 ( String.CompareOrdinal( ss, "BLOB" ) == 0 )
							 )
						   ) {
					// Binary names become type 4 with size 255; 'GEOMETRY' matches here only with
					// the argument 'BLOB', and the separate test below gives a plain 'GEOMETRY'
					// the same type and size.
					_type      = 4 ;
					_size      = 255 ;
				}
				else if( ( String.CompareOrdinal( s, "NUMERIC" )    == 0 ) ||
						 ( String.CompareOrdinal( s, "NATURALN" )   == 0 ) ||
						 ( String.CompareOrdinal( s, "POSITIVE" )   == 0 )
					   ) {
					// NUMERIC and the two names beside it are read as blobs of size 1999, not as
					// numbers.
					_type      = 4 ;
					_size      = 1999 ;
				}
				else if( String.CompareOrdinal( s, "GEOMETRY" ) == 0 ) {
					_type      = 4 ;
					_size      = 255 ;
				}
				else if ( String.CompareOrdinal( s, "SHAPE" ) == 0 ) {
					// 'SHAPE' is classified as text, unlike 'GEOMETRY' and 'GEOM', which are
					// blobs.
					_type      = 3 ;
					_size      = 255 ;
				}
				else if ( String.CompareOrdinal( s, "GEOM" ) == 0 ) {
					_type      = 4 ;
					_size      = 255 ;
				}
			}
		}

		/// <summary>
		/// Load fields definitions from open query to local array.
		/// </summary>
		/// <param name="_cursor">
		/// cursor number
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void RefreshFieldList( [System.Runtime.InteropServices.In]int _cursor ) {
			int i, count ;
			// The column count of the prepared statement fixes how many descriptors and names the
			// cursor gets.
			count = GisDbSqlite.sqlite3_column_count( Cursors[_cursor].Statement ) ;
			string str = null ;

			// Array.Resize keeps the existing descriptors in the surviving slots and adds zeroed
			// ones, and the loop below writes every slot up to count.
			Array.Resize( ref Cursors[_cursor].Fields, count ) ;

			// The name list is rebuilt from scratch so that its indexes line up with Fields again.
			Cursors[_cursor].FieldNames.Clear() ;

			for( i = 0; i<= count - 1; i++ ) {
				// The arguments line up by position. The column name goes into str and then
				// FieldNames, and the type, size and scale go into the descriptor. The
				// descriptor's Name slot receives the declared type text. FieldNames and Fields
				// therefore share indexes, which every lookup by name relies on.
				ReadFieldDescriptor( _cursor, i,
									 ref str,
									 ref Cursors[_cursor].Fields[i].DataType,
									 ref Cursors[_cursor].Fields[i].Name,
									 ref Cursors[_cursor].Fields[i].Size,
									 ref Cursors[_cursor].Fields[i].Scale
								   ) ;
				Cursors[_cursor].FieldNames.Add( str );
			}
			// The cached column indexes return to -1, so the UID, geometry, shape type and extent
			// getters look their columns up again in the new field list.
			Cursors[_cursor].GeoUidIndex    = -1 ;
			Cursors[_cursor].GeomIndex      = -1 ;
			Cursors[_cursor].ShapeTypeIndex = -1 ;
			Cursors[_cursor].XMinIndex      = -1 ;
			Cursors[_cursor].YMinIndex      = -1 ;
		}

		/// <summary>
		/// Convert ANSI string to C# string.
		/// </summary>
		/// <param name="_pstr">
		/// null-terminarted string
		/// </param>
		/// <returns>
		/// C# string
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal string PtrToString( IntPtr _pstr
								   )
		{
			// Marshal.PtrToStringAnsi reads up to the terminating zero and decodes with the system
			// ANSI code page; a zero pointer gives null.
			string result = System.Runtime.InteropServices.Marshal.PtrToStringAnsi( _pstr ) ;
			return result ;
		}

		/// <summary>
		/// Wide-char safe native string conversion.
		/// </summary>
		/// <param name="_str">string.</param>
		/// <returns>Converted string.</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal byte[] ToUtf8Bytes( [System.Runtime.InteropServices.In]string _str
								   )
		{
			// Encoding.UTF8.GetBytes throws ArgumentNullException for a null string, so sqlConnect
			// and sqlBuild need a non-null database name.
			byte[] result = Encoding.UTF8.GetBytes( _str ) ;
			return result ;
		}

		/// <summary>
		/// Resolves an entry point of the loaded library.
		/// </summary>
		/// <param name="_db">owner of the library handle</param>
		/// <param name="_entry">resolved entry point</param>
		/// <param name="_name">entry point name</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ResolveEntryPoint( [System.Runtime.InteropServices.In]TGIS_DbSqlite _db    ,
											   ref IntPtr _entry ,
											   [System.Runtime.InteropServices.In]string        _name
											 )
		{
			// The entry point comes from the handle stored on _db, so LibraryHandle must already
			// be set when this runs.
			_entry = CoreSupport.SharedStateInitializer.GetProcAddress( _db.LibraryHandle, _name ) ;
		}

		/// <summary>
		/// Returns a part of a string; positions start at GisDefs.StringFirst().
		/// </summary>
		/// <param name="_str">source string</param>
		/// <param name="_index">first position</param>
		/// <param name="_count">number of characters</param>
		/// <returns>substring or empty string</returns>
		private static string CopyString( string _str, int _index, int _count )
		{
			// A null string, a start past the end or a count of zero or less gives an empty
			// string, and a start before the first position is moved to it. For example,
			// CopyString("ABCDE", GisDefs.StringFirst() + 1, 10) starts at the second character,
			// clamps the count to the four characters left and returns "BCDE".
			if( _str == null )
				return "" ;
			int start = _index - GisDefs.StringFirst() ;
			if( start < 0 )
				start = 0 ;
			if( ( start >= _str.Length ) || ( _count <= 0 ) )
				return "" ;
			if( _count > _str.Length - start )
				_count = _str.Length - start ;
			return _str.Substring( start, _count ) ;
		}

		#endregion Private

		#region TGIS_DbAbstract

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlConnect(
			[System.Runtime.InteropServices.In]Borland.Vcl.TStrings _sqlParameters
		)
		{
			// The handle is cleared before the open, so it holds only what sqlite3_open writes
			// back.
			this.ConnectionHandle = IntPtr.Zero ;
			// The database name is the "Connection" value, passed as UTF-8 bytes; the fallback
			// error text names that value.
			CheckResult( GisDbSqlite.sqlite3_open( ToUtf8Bytes( _sqlParameters.get_Values( "Connection" ) )
												   ,
												   ref this.ConnectionHandle
												 ),
						 SysUtils.Format( GisResource._rsrc( ref GisResource.GIS_RS_ERR_CONNECT ),
										  new object[] { _sqlParameters.get_Values( "Connection" ) }
										)
					   ) ;

			var _trace = _sqlParameters.get_Values( "Trace" ) ;
			if ( !GisDefs.IsStringEmpty( _trace ) ) {
				sqlExec( @"PRAGMA filesrorder=" + SysUtils.QuotedStr( _trace, '\'' ) ) ;
			}

			var _i = 0 ;
			while( _i <= _sqlParameters.Count - 1 ) {
				if ( Borland.Delphi.Units.System.Pos( "PRAGMA", _sqlParameters.get_Strings( _i ) ) == 1 ) {
					sqlExec( _sqlParameters.get_Strings( _i ) ) ;
				}
			++_i ;
			}

			// enable loading of extensions for the connection
			CheckResult( GisDbSqlite.sqlite3_enable_load_extension( this.ConnectionHandle, 1 )
					   , ""
					   ) ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlDisconnect(
			)
		{
			// Closing is skipped when no connection is open, so repeated calls do nothing; if
			// sqlite3_close fails, CheckResult throws before the handle is cleared, and the handle
			// stays set.
			if( GisDefs.AssignedPtr( ConnectionHandle ) ) {
				CheckResult( GisDbSqlite.sqlite3_close( ConnectionHandle )
						   , GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_DISCONNECT )
						   ) ;
				this.ConnectionHandle = IntPtr.Zero ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactUpdateStart(
			)
		{
			// BEGIN and COMMIT are sent only when the matching option flag is set, so each Start
			// and Commit pair is gated by the same flag.
			if( options.UpdateTransact )
				sqlExec( @"BEGIN" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactUpdateCommit(
			)
		{
			if( options.UpdateTransact )
				sqlExec( @"COMMIT" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactGlobalUpdateStart(
			)
		{
			// The global update pair works like the per-update pair but is gated by
			// GlobalUpdateTransact.
			if( options.GlobalUpdateTransact )
				sqlExec( @"BEGIN" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactGlobalUpdateCommit(
			)
		{
			if( options.GlobalUpdateTransact )
				sqlExec( @"COMMIT" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactRestructStart(
			)
		{
			// The restructure pair is gated by RestructTransact in the same way.
			if( options.RestructTransact )
				sqlExec( @"BEGIN" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactRestructCommit(
			)
		{
			if( options.RestructTransact )
				sqlExec( @"COMMIT" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTransactRollback(
			)
		{
			// ROLLBACK is sent whatever the option flags are; with no transaction active SQLite
			// reports an error, which sqlExec turns into an exception.
			sqlExec( @"ROLLBACK" );
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryClose(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			// StepResult 0 marks a cursor whose statement has not been stepped or was already
			// closed, so only a stepped statement is finalized; afterwards the handle and
			// StepResult both return to that closed state.
			if( GisDefs.AssignedPtr( Cursors[_cursor].Statement ) &&
				( Cursors[_cursor].StepResult != 0 )
			  ) {
				GisDbSqlite.sqlite3_finalize( Cursors[_cursor].Statement ) ;
				Cursors[_cursor].Statement  = IntPtr.Zero ;
				Cursors[_cursor].StepResult = 0 ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableClose(
			[System.Runtime.InteropServices.In]int          _id
		)
		{
			// Finalizing and clearing the slot makes the next sqlTableOpenWrite or sqlTableAppend
			// for this id prepare its query afresh.
			if( GisDefs.AssignedPtr( TableHandles [_id] ) ) {
				GisDbSqlite.sqlite3_finalize( TableHandles[_id] ) ;
				TableHandles  [_id] = IntPtr.Zero ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTablePost(
			[System.Runtime.InteropServices.In]int          _id
		)
		{
			var rc = 0 ;

			// The handler gets "Table:" and the id, for example "Table:0", because the statement
			// text is not stored here.
			if( FOnSQLExecute != null )
				FOnSQLExecute( "Table:" + Convert.ToString( _id ) ) ;

			// Both SQLITE_DONE and SQLITE_ROW count as success, and the statement stays prepared
			// for the next open of this id, which resets it and clears its bindings.
			rc = GisDbSqlite.sqlite3_step( TableHandles[_id] ) ;
			if( ( rc != SQLITE_DONE ) &&
				( rc != SQLITE_ROW )
			  ) {
	        	// For any other code CheckResult throws; the finally block finalizes the statement
	        	// first, so the next open of this id prepares it again.
	        	try {
		        	CheckResult( rc
							   , "Table Post failed"
							   ) ;
				}
				finally {
					if( GisDefs.AssignedPtr( TableHandles[_id] ) ) {
						GisDbSqlite.sqlite3_finalize( TableHandles[_id] ) ;
						TableHandles[_id] = IntPtr.Zero ;
					}
				}
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableOpenRead(
			[System.Runtime.InteropServices.In]int          _id        ,
            [System.Runtime.InteropServices.In]string       _query
		)
		{
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableOpenWrite(
			[System.Runtime.InteropServices.In]int          _id        ,
			[System.Runtime.InteropServices.In]string       _query
		)
		{
			if( FOnSQLExecute != null )
				FOnSQLExecute( _query ) ;

			// tail receives the unparsed rest of _query, so only the first statement in the text
			// is prepared.
			IntPtr tail = IntPtr.Zero ;
			// The query text is used only while the slot is empty. While a statement is held for
			// this id, later calls ignore _query and reuse that statement after resetting it and
			// clearing its bindings to NULL. Valid ids are 0 and 1, the two slots the constructor
			// allocates.
			if ( TableHandles[_id] == IntPtr.Zero ) {
				CheckResult( GisDbSqlite.sqlite3_prepare_v2( ConnectionHandle, _query, -1, ref TableHandles[_id], ref tail ),
							 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_QUERYOPEN )
						   ) ;
			} else {
				CheckResult( GisDbSqlite.sqlite3_reset( TableHandles[_id] ), "" ) ;
				CheckResult( GisDbSqlite.sqlite3_clear_bindings( TableHandles[_id] ), "" ) ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableAppend(
			[System.Runtime.InteropServices.In]int          _id        ,
			[System.Runtime.InteropServices.In]string      _query
		)
		{
			if( FOnSQLExecute != null )
				FOnSQLExecute( _query ) ;

			IntPtr tail = IntPtr.Zero ;
			// Same reuse rule as sqlTableOpenWrite; only the fallback message for a failed prepare
			// differs.
			if ( TableHandles[_id] == IntPtr.Zero ) {
				CheckResult( GisDbSqlite.sqlite3_prepare_v2( ConnectionHandle, _query, -1, ref TableHandles[_id], ref tail ),
							 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_TABLECREATE )
						   ) ;
			} else {
				CheckResult( GisDbSqlite.sqlite3_reset( TableHandles[_id] ), "" ) ;
				CheckResult( GisDbSqlite.sqlite3_clear_bindings( TableHandles[_id] ), "" ) ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public bool sqlTablePrepared(
			[System.Runtime.InteropServices.In]int          _id
		)
		{
			bool result ;
			// True from the first open of _id until sqlTableClose or a failed sqlTablePost clears
			// the slot.
			result = this.TableHandles[_id] != IntPtr.Zero ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryOpen(
			[System.Runtime.InteropServices.In]string       _query         ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			IntPtr tail = IntPtr.Zero ;

			// A cursor holding a stepped statement is reused when the query text is identical. It
			// is rewound to its first row, and its field list and cached column indexes are kept.
			if( GisDefs.AssignedPtr( Cursors[_cursor].Statement ) &&
				( Cursors[_cursor].StepResult != 0 )
			  ) {
				if( String.CompareOrdinal( Cursors[_cursor].LastQuery, _query ) == 0 ) {
					try {
						sqlQueryMoveFirst( _cursor ) ;
						return ;
					}
					catch ( Exception ) {
						sqlQueryClose( _cursor ) ;
					}
				}
				else
					sqlQueryClose( _cursor ) ;
			}

			// Zero marks the cursor closed until the first step, so an exception from the prepare
			// leaves sqlQueryEof reporting true.
			Cursors[_cursor].StepResult = 0 ;

			if( FOnSQLExecute != null )
				FOnSQLExecute( _query ) ;

			// Length -1 makes SQLite read _query up to its terminating zero.
			CheckResult( GisDbSqlite.sqlite3_prepare_v2( ConnectionHandle, _query, -1, ref Cursors[_cursor].Statement, ref tail ),
						 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_QUERYOPEN )
					   ) ;

			// The first step is taken here, so after a successful open the cursor already sits on
			// the first row, or on SQLITE_DONE when there are no rows.
			Cursors[_cursor].StepResult = GisDbSqlite.sqlite3_step( Cursors[_cursor].Statement ) ;
			if ( ( Cursors[_cursor].StepResult != SQLITE_DONE ) &&
				 ( Cursors[_cursor].StepResult != SQLITE_ROW )
			   ) {
	        	// For an error code CheckResult throws and the finally block finalizes the
	        	// statement; StepResult is non-zero at this point, which sqlQueryClose requires
	        	// before it finalizes.
	        	try {
		        	CheckResult( Cursors[_cursor].StepResult,
								 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_QUERYOPEN )
							   ) ;
				}
				finally {
					sqlQueryClose( _cursor ) ;
				}
			}
			// LastQuery is recorded only after a successful first step, so the same-text reuse
			// above never picks up a failed query.
			Cursors[_cursor].LastQuery = _query ;

			// The field types come from the declared column types and from the row the statement
			// now sits on.
			RefreshFieldList ( _cursor ) ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryReset(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			// Clearing LastQuery makes the next sqlQueryOpen on this cursor finalize and prepare
			// again, even for identical text.
			Cursors[_cursor].LastQuery = "" ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlExec(
			[System.Runtime.InteropServices.In]string       _command
		)
		{
			IntPtr err = IntPtr.Zero ;
			if( FOnSQLExecute != null )
				FOnSQLExecute( _command ) ;

			// sqlite3_exec runs each statement in _command with no row callback, so it suits
			// commands whose rows are not needed; CheckResult takes any error text from the
			// connection.
			CheckResult( GisDbSqlite.sqlite3_exec( ConnectionHandle, _command, IntPtr.Zero, IntPtr.Zero, ref err ),
						 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_EXEC )
					   ) ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryMoveFirst(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			// sqlite3_reset rewinds the statement and one step follows, so afterwards the cursor
			// sits on the first row, as sqlQueryOpen leaves it.
			if( GisDefs.AssignedPtr( Cursors[_cursor].Statement ) ) {
				CheckResult( GisDbSqlite.sqlite3_reset( Cursors[_cursor].Statement ),
							 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_QUERYMOVE )
						   ) ;
				Cursors[_cursor].StepResult = GisDbSqlite.sqlite3_step( Cursors[_cursor].Statement ) ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryMoveNext(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			if( GisDefs.AssignedPtr( Cursors[_cursor].Statement ) ) {
				// Each call advances one row and stores the step code; past the last row SQLite
				// returns SQLITE_DONE, which sqlQueryEof detects.
				Cursors[_cursor].StepResult = GisDbSqlite.sqlite3_step( Cursors[_cursor].Statement ) ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public bool sqlQueryEof(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			bool result ;
			// The end is reached at SQLITE_DONE, or at StepResult 0 for a cursor that was never
			// stepped or has been closed.
			result = ( Cursors[_cursor].StepResult == SQLITE_DONE ) || ( Cursors[_cursor].StepResult == 0 ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public bool sqlTableEof(
			[System.Runtime.InteropServices.In]int          _id
		)
		{
			bool result ;
			result = true ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public int sqlQueryGetFieldIndex(
			[System.Runtime.InteropServices.In]string       _name         ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			int result ;
			// IndexOf returns -1 for a name not in the cursor's field list.
			result = Cursors[_cursor].FieldNames.IndexOf( _name )  ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetField(
			[System.Runtime.InteropServices.In]string       _name          ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			int pos ;

			// A missing name yields Unassigned instead of an exception.
			pos = Cursors[_cursor].FieldNames.IndexOf( _name ) ;
			if(  pos > -1 )
				result = sqlQueryGetFieldById( pos, _cursor ) ;
			else
				result = Variants.Unassigned() ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetFieldById(
			[System.Runtime.InteropServices.In]int          _id           ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			int len = 0 ;
			IntPtr p  = IntPtr.Zero ;
			result = Variants.Unassigned() ;
			// A negative _id passes this test, fails on the Fields access and ends as Unassigned
			// through the catch below.
			if( Cursors[_cursor].FieldNames.Count > _id ) {
				try {
					// The switch uses the type chosen when the field list was built, not the
					// storage class of the current row. SQLite converts the stored value to the
					// requested type, so a column declared INT that holds text is returned through
					// sqlite3_column_int64's conversion.
					switch( Cursors[_cursor].Fields[_id].DataType ) {
						case SQLITE_NULL    : {
												result = Variants.Unassigned() ;
												break ;
											  }
						case SQLITE_INTEGER : {
												// Integer-typed fields are always read as 64-bit
												// values, so callers receive a long even for columns
												// declared INT.
												result = GisDbSqlite.sqlite3_column_int64(  Cursors[_cursor].Statement, _id ) ;
												break ;
											  }
						case SQLITE_FLOAT   : {
												result = GisDbSqlite.sqlite3_column_double( Cursors[_cursor].Statement, _id ) ;
												break ;
											  }
						case SQLITE_TEXT    : {
												result = PtrToString( GisDbSqlite.sqlite3_column_text( Cursors[_cursor].Statement, _id ) ) ;
												break ;
											  }
						case SQLITE_BLOB    : {
												// The blob becomes a variant byte array with bounds
												// 0 to len-1, for example 0 to 15 for a 16-byte
												// blob, which VarFromPtr fills from SQLite's buffer.
												len = GisDbSqlite.sqlite3_column_bytes ( Cursors[_cursor].Statement, _id ) ;

												p   = GisDbSqlite.sqlite3_column_blob ( Cursors[_cursor].Statement, _id ) ;

												result  = Variants.VarArrayCreate( new int[]{ 0, len-1 },
																				   VARTYPE_BYTE
																				 ) ;
												GisDefs.VarFromPtr( result, p, len ) ;
												break ;
											  }
						default             : {
												result = Variants.Unassigned() ;
												break ;
											  }
					}
				}
				catch( Exception ) {
					result = Variants.Unassigned() ;
				}
			}
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlTableGetField(
			[System.Runtime.InteropServices.In]int          _id           ,
			[System.Runtime.InteropServices.In]string       _name
		)
		{
			object result ;

			result = Variants.Unassigned() ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableSetField(
			[System.Runtime.InteropServices.In]int          _id          ,
			[System.Runtime.InteropServices.In]string       _name        ,
			[System.Runtime.InteropServices.In]object       _val         ,
			[System.Runtime.InteropServices.In]int          _defSize
		)
		{
			ushort year = 0 ;
			ushort month = 0 ;
			ushort day = 0 ;
			Borland.Delphi.TDateTime dt ;
			string strDt = null ;

			// Without a name or a prepared statement for the id the call does nothing, so fields
			// are set after sqlTableOpenWrite or sqlTableAppend.
			if ( ( GisDefs.IsStringEmpty( _name ) ) || ( TableHandles[_id] == IntPtr.Zero ) ) {
				return ;
			}

			// Parameters are matched by name with a ':' prefix, so the prepared SQL must use
			// ':name' placeholders; SQLite returns 0 for a name it does not have, and nothing is
			// bound then.
			var pos = GisDbSqlite.sqlite3_bind_parameter_index( TableHandles[_id], ":" + _name ) ;

			if ( pos >= 1 ) {
				// A variant type not handled below binds nothing, and the parameter stays NULL
				// after the reset and clearing of the open.
				switch ( GisDefs.GetVariantType( _val ) ) {
					case TGIS_VariantType.gisVarUnknown     :
					case TGIS_VariantType.gisVarUnsupported : break;

					case TGIS_VariantType.gisVarAnsiString  :
						{
							// Length -1 makes SQLite read the text to its terminating zero. The
							// last argument is SqliteHandle01, which the constructor sets to -1,
							// the value the SQLite API defines as SQLITE_TRANSIENT. SQLite
							// therefore takes its own copy before the call returns.
							CheckResult( GisDbSqlite.sqlite3_bind_text ( TableHandles[_id], pos,
																		 GisDefs.VarToString( _val ),
																		 -1,
																		 GisDbSqlite.SqliteHandle01
																	   ),
										 ""
									   ) ;
							break ;
						}

					case TGIS_VariantType.gisVarWideString  :
						{
							// Wide strings take the same path as ANSI strings.
							CheckResult( GisDbSqlite.sqlite3_bind_text ( TableHandles[_id], pos,
																		 GisDefs.VarToString( _val ),
																		 -1,
																		 GisDbSqlite.SqliteHandle01
																	   ),
										 ""
									   ) ;
							break ;
						}

					case TGIS_VariantType.gisVarBoolean      :
						{
							// Booleans are stored as the integers 1 and 0.
							if( GisDefs.VarToBoolean( _val ) ) {
								CheckResult( GisDbSqlite.sqlite3_bind_int ( TableHandles[_id], pos, 1 ),
											 ""
										   ) ;
							}
							else {
								CheckResult( GisDbSqlite.sqlite3_bind_int ( TableHandles[_id], pos, 0 ),
											 ""
										   ) ;
							}
							break ;
						}

					case TGIS_VariantType.gisVarInt :
					case TGIS_VariantType.gisVarUInt :
						{
							// Signed and unsigned 32-bit values both go through VarToInt32 and
							// sqlite3_bind_int.
							CheckResult( GisDbSqlite.sqlite3_bind_int ( TableHandles[_id], pos,
																		GisDefs.VarToInt32( _val )
																	  ),
										 ""
									   ) ;
							break ;
						}

					case TGIS_VariantType.gisVarInt64 :
					case TGIS_VariantType.gisVarUInt64 :
						{
							// 64-bit values of either sign go through VarToInt64 and
							// sqlite3_bind_int64.
							CheckResult( GisDbSqlite.sqlite3_bind_int64 ( TableHandles[_id], pos,
																		  GisDefs.VarToInt64( _val )
																		),
										 ""
									   ) ;
							break ;
						}

					case TGIS_VariantType.gisVarFloat :
						{
							CheckResult( GisDbSqlite.sqlite3_bind_double ( TableHandles[_id], pos,
																		   GisDefs.VarToDouble( _val )
																		 ),
										 ""
									   ) ;
							break ;
						}

					case TGIS_VariantType.gisVarDateTime :
						{
							// Decoding to year, month and day and encoding back drops the time of
							// day, so a date-time is stored as eight-digit text in year, month,
							// day order, and its time part is lost.
							SysUtils.DecodeDate( GisDefs.VarToDateTime( _val ), ref year, ref month, ref day );
							dt  = SysUtils.EncodeDate( year, month, day ) ;
							SysUtils.DateTimeToString( ref strDt, @"yyyymmdd", dt ) ;

							CheckResult( GisDbSqlite.sqlite3_bind_text ( TableHandles[_id], pos,
																		 strDt,
																		 -1,
																		 GisDbSqlite.SqliteHandle01
																	   ),
										 ""
									   ) ;
							break ;
						}
					case TGIS_VariantType.gisVarNothing :
						{
							// An empty variant binds SQL NULL explicitly.
							CheckResult ( GisDbSqlite.sqlite3_bind_null ( TableHandles[_id], pos ), "" ) ;
							break ;
						}
					default:
						{
							break ;
						}
				}
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlGetBindedField(
			[System.Runtime.InteropServices.In]int          _field        ,
			[System.Runtime.InteropServices.In]bool         _rebindFields ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// The value is read from the cursor's current row exactly as sqlQueryGetFieldById
			// reads it.
			result = sqlQueryGetFieldById( _field, _cursor ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryStructure(
			[System.Runtime.InteropServices.In]string                  _tableName,
			[System.Runtime.InteropServices.In]string                  _uidName  ,
			[System.Runtime.InteropServices.In]TGIS_OnLayerAddField    _OnAddField
		)
		{
			var i     = 0 ;
			// The field list of cursor 0 is what gets reported, so a query on the table must
			// already be open on that cursor.
			var stop  = Cursors[0].FieldNames.Count-1 ;
			for( i = 0; i<=stop; i++ ) {
				if( _OnAddField != null ) {
					// Types 1, 2 and 3 become number, float and string fields with the size and
					// scale ReadFieldDescriptor set; a VARCHAR column, for example, is reported as
					// a string of size 20. Blob-typed and NULL-typed columns are not reported.
					switch( Cursors[0].Fields[i].DataType ) {
						case 1 : { // FIELD_TYPE_NUMBER
								_OnAddField( _uidName,
											 Cursors[0].FieldNames.get_Strings(  i ) ,
											 TGIS_FieldType.gisFieldTypeNumber,
											 Cursors[0].Fields[i].Size,
											 Cursors[0].Fields[i].Scale,
											 true,
											 0
										   );
								break ;
						}
						case 2 : { // FIELD_TYPE_FLOAT
								_OnAddField( _uidName,
											 Cursors[0].FieldNames.get_Strings(  i ) ,
											 TGIS_FieldType.gisFieldTypeFloat,
											 Cursors[0].Fields[i].Size,
											 Cursors[0].Fields[i].Scale,
											 true,
											 0
										   );
								break ;
						}
						case 3 : { // FIELD_TYPE_STRING
								_OnAddField( _uidName,
											 Cursors[0].FieldNames.get_Strings(  i ),
											 TGIS_FieldType.gisFieldTypeString,
											 Cursors[0].Fields[i].Size,
											 Cursors[0].Fields[i].Scale,
											 true,
											 0
										   );
								break ;
						}
						default: {
								break ;
						}
					}
				}
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public int sqlQueryNameGEOUID(
			[System.Runtime.InteropServices.In]string       _field            ,
			[System.Runtime.InteropServices.In]string       _fieldEx          ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			int result ;
			// The index of _field in the cursor's field list, or -1 when absent.
			result = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetGEOUID(
			[System.Runtime.InteropServices.In]string       _field        ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// The column index is looked up once and cached until RefreshFieldList resets it, so
			// later calls ignore _field; a name that is not found leaves -1 and is looked up again
			// on the next call.
			if( Cursors[_cursor].GeoUidIndex < 0 ) {
				Cursors[_cursor].GeoUidIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			}
			// The UID is read from the current row as a 64-bit integer.
			result = GisDbSqlite.sqlite3_column_int64( Cursors[_cursor].Statement, Cursors[_cursor].GeoUidIndex ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetGEOUID(
			[System.Runtime.InteropServices.In]int          _index         ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// This overload reads column _index directly, with no lookup and no caching.
			result = GisDbSqlite.sqlite3_column_int64( Cursors[_cursor].Statement, _index ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetSHAPETYPE(
			[System.Runtime.InteropServices.In]string       _field           ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// Same caching rule as the UID getter; the shape type is read as a 64-bit integer.
			if( Cursors[_cursor].ShapeTypeIndex < 0 ) {
				Cursors[_cursor].ShapeTypeIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			}
			result = GisDbSqlite.sqlite3_column_int64( Cursors[_cursor].Statement, Cursors[_cursor].ShapeTypeIndex ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetXMIN(
			[System.Runtime.InteropServices.In]string       _field        ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// Same caching rule; the minimum X is read as a double.
			if( Cursors[_cursor].XMinIndex < 0 ) {
				Cursors[_cursor].XMinIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			}
			result = GisDbSqlite.sqlite3_column_double( Cursors[_cursor].Statement, Cursors[_cursor].XMinIndex ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetYMIN(
			[System.Runtime.InteropServices.In]string       _field        ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result ;
			// Same caching rule; the minimum Y is read as a double.
			if( Cursors[_cursor].YMinIndex < 0 ) {
				Cursors[_cursor].YMinIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			}
			result = GisDbSqlite.sqlite3_column_double( Cursors[_cursor].Statement, Cursors[_cursor].YMinIndex ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetGeomVAR(
			[System.Runtime.InteropServices.In]string       _field             ,
			[System.Runtime.InteropServices.In]string       _fieldEx           ,
			[System.Runtime.InteropServices.In]int          _cursor            ,
			[System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(false)]bool         _forceValue
		)
		{
			object result ;
			// GeomIndex is shared with both sqlQueryGetGeomPtr overloads, so whichever runs first
			// after RefreshFieldList fixes the geometry column; a non-empty _fieldEx takes
			// precedence over _field.
			if( Cursors[_cursor].GeomIndex < 0 ) {
				if( GisDefs.IsStringEmpty( _fieldEx ) ) {
					Cursors[_cursor].GeomIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
				}
				else {
					Cursors[_cursor].GeomIndex  = Cursors[_cursor].FieldNames.IndexOf( _fieldEx ) ;
				}
			}
			int cln ;
			// The byte count of the geometry blob in the current row sets how many bytes
			// VarFromPtr transfers.
			cln = GisDbSqlite.sqlite3_column_bytes( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;

			IntPtr sptr ;
			sptr = GisDbSqlite.sqlite3_column_blob( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;

			result   = Variants.VarArrayCreate( new int[]{ 0, cln + 1 },
												VARTYPE_BYTE
											  ) ;

		    GisDefs.VarFromPtr( result, sptr, cln ) ;

			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public TStream sqlQueryGetBlob(
			[System.Runtime.InteropServices.In]string       _name ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			int cln ;
			// The blob column is found by name in the field list of the cursor.
			var pos                    = Cursors[_cursor].FieldNames.IndexOf( _name ) ;
			cln                        = GisDbSqlite.sqlite3_column_bytes( Cursors[_cursor].Statement, pos ) ;
			IntPtr sptr                = GisDbSqlite.sqlite3_column_blob ( Cursors[_cursor].Statement, pos ) ;

			TStream result             = new TGIS_MemoryStream();
			var buf                    = new byte[ cln ];

			// Marshal.Copy moves the bytes out of SQLite's buffer into a managed array, so the
			// stream does not depend on the statement's later steps.
			Marshal.Copy( sptr, buf, 0, cln );

			result.WriteBuffer( buf, cln );
			// Rewinding to position 0 lets the caller read the blob from its start.
			result.Position            = 0 ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public byte []sqlQueryGetGeomPtr(
			[System.Runtime.InteropServices.In]string       _field          ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			if( Cursors[_cursor].GeomIndex < 0 ) {
				Cursors[_cursor].GeomIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
			}

			int cln ;
			byte[] result = null ;

			byte[] data;
			// The pointer is fetched before the byte count, and the bytes are copied into a new
			// array that does not depend on later steps of the statement.
			IntPtr ptr = GisDbSqlite.sqlite3_column_blob( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;
			cln = GisDbSqlite.sqlite3_column_bytes( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;
			data = new byte[ cln ];
			Marshal.Copy( ptr, data, 0, cln );
			result = data;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public TGIS_Bytes sqlQueryGetGeomPtr(
			[System.Runtime.InteropServices.In]string       _field          ,
			[System.Runtime.InteropServices.In]string       _fieldEx        ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			if( Cursors[_cursor].GeomIndex < 0 ) {
				if( GisDefs.IsStringEmpty( _fieldEx ) ) {
					Cursors[_cursor].GeomIndex  = Cursors[_cursor].FieldNames.IndexOf( _field ) ;
				}
				else {
					Cursors[_cursor].GeomIndex  = Cursors[_cursor].FieldNames.IndexOf( _fieldEx ) ;
				}
			}

			byte[] buf ;

			IntPtr ptr ;
			int cln ;
			TGIS_Bytes result ;
			ptr = GisDbSqlite.sqlite3_column_blob( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;
			cln = GisDbSqlite.sqlite3_column_bytes( Cursors[_cursor].Statement, Cursors[_cursor].GeomIndex ) ;
			buf = new byte[ cln ];
			Marshal.Copy( ptr, buf, 0, cln );
			// TGIS_Bytes wraps the copied array starting at offset 0.
			result = new TGIS_Bytes( buf, 0 ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public object sqlQueryGetGeomObj(
			[System.Runtime.InteropServices.In]string       _field          ,
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			object result = null ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableSetGeometry(
			[System.Runtime.InteropServices.In]int            _id     ,
			[System.Runtime.InteropServices.In]string         _name   ,
			[System.Runtime.InteropServices.In]object         _data   ,
			[System.Runtime.InteropServices.In]TGIS_MemoryStream _blob
		)
		{
			// The geometry parameter is found by ':' plus _name, as in sqlTableSetField.
			var pos = GisDbSqlite.sqlite3_bind_parameter_index( TableHandles[_id], ":" + _name ) ;

			int cln ;
			IntPtr ptr ;
			// Without a stream, _data is taken as a byte array whose length is its upper bound
			// plus one, so a 0 to 99 array binds 100 bytes. With a stream, its Memory buffer and
			// Size are bound instead.
			if ( _blob == null ) {
				cln = Variants.VarArrayHighBound( _data, 1 ) + 1 ;
				var buf = _data as byte[] ;
				ptr = Marshal.UnsafeAddrOfPinnedArrayElement( buf, 0 ) ;
				CheckResult( GisDbSqlite.sqlite3_bind_blob ( TableHandles[_id], pos,
															 ptr,
															 cln,
															 GisDbSqlite.SqliteHandle01
														   ),
							 ""
						   ) ;
			}
			else {
				ptr = Marshal.UnsafeAddrOfPinnedArrayElement( _blob.Memory, 0 ) ;
				CheckResult( GisDbSqlite.sqlite3_bind_blob ( TableHandles[_id], pos,
															 ptr,
															 (int)_blob.Size,
															 GisDbSqlite.SqliteHandle01
														   ),
							 ""
						   ) ;
			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableSetGeometry(
			[System.Runtime.InteropServices.In]int             _id    ,
			[System.Runtime.InteropServices.In]string          _name  ,
			[System.Runtime.InteropServices.In]object          _data
		)
		{
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlQueryUnPrepareGetGeom(
		)
		{
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public int sqlBindField(
			[System.Runtime.InteropServices.In]string          _field    ,
			[System.Runtime.InteropServices.In]int             _cursor
		)
		{
			int result ;
			// Binding a field here is only a lookup of its index in the cursor's field list.
			result = this.sqlQueryGetFieldIndex( _field, _cursor ) ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void   sqlUpdateStart(
			[System.Runtime.InteropServices.In]string          _table   ,
			[System.Runtime.InteropServices.In]string          _tableEx
		)
		{
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public TStringList sqlGetParams(
			[System.Runtime.InteropServices.In]int             _idx
		)
		{
			TStringList result = null ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlTableCreateParam (
			[System.Runtime.InteropServices.In]int             _id    ,
			[System.Runtime.InteropServices.In]string          _name  ,
			[System.Runtime.InteropServices.In]TGIS_DataType   _type  ,
			[System.Runtime.InteropServices.In]TGIS_SubDataType _subtype,
			[System.Runtime.InteropServices.In]int             _size
		)
		{
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public void sqlBuild(
			[System.Runtime.InteropServices.In]string           _path      ,
			[System.Runtime.InteropServices.In]TGIS_Extent      _extent    ,
			[System.Runtime.InteropServices.In]TGIS_ShapeType   _type      ,
			[System.Runtime.InteropServices.In]string           _storage   ,
			[System.Runtime.InteropServices.In]string           _layerName
		)
		{
			// Nothing is built when a file already exists at the absolute form of _path.
			var localPath = GisDefs.GetPathAbsolute( "", _path ) ;
			if( !GisDefs.SafeFileExists ( localPath ) ) {
				var layerName = _layerName ;
				if( GisDefs.IsStringEmpty( layerName ) ) {
					// Without a layer name, the file name of _path without folder and extension is
					// used, then turned into a canonical SQL name for DB_RESOURCE.
					layerName  = GisDefs.GetFileName( GisDefs.GetPathNoExt( _path ) ) ;
				}
				var layerNameNC = GisDefs.CanonicalSQLName( layerName ) ;

				// The database is a file named sqlitecontrol in the same folder as _path.
				var dbname = GisDefs.GetFilePath( localPath ) + @"sqlitecontrol" ;

				try {
					ConnectionHandle = IntPtr.Zero;

					// The library is loaded first because the open below calls into it;
					// sqlite3_open creates the database file when it does not exist, and the
					// connection is closed again at once.
					InitializeProvider();
					CheckResult( GisDbSqlite.sqlite3_open( ToUtf8Bytes( dbname )
														   , ref ConnectionHandle
														 ),
								 SysUtils.Format( GisResource._rsrc( ref GisResource.GIS_RS_ERR_CONNECT ),
												  new object[] { dbname }
												)
							   ) ;
				}
				finally {
					// The close runs in finally, so any handle sqlite3_open returned is closed
					// even when the open reports an error.
					if ( GisDefs.AssignedPtr( ConnectionHandle ) ) {
						CheckResult( GisDbSqlite.sqlite3_close( ConnectionHandle ),
									 GisResource._rsrc( ref GisResource.GIS_RS_ERRSQL_DISCONNECT )
								   ) ;
						ConnectionHandle  = IntPtr.Zero;
					}
				}

				// The settings file at _path records the storage, the canonical layer name and the
				// extension in section GENERAL, and it stores the database path under the same
				// "Connection" key that sqlConnect reads from its parameters.
				var ini = new TGIS_Ini( null, _path ) ;
				try {
					ini.Section = @"GENERAL" ;
					// section GENERAL
					ini.WriteString( @"SYSTEM"  ,
										  _storage,
										  ""
										) ;
					ini.WriteString( "DB_RESOURCE" ,
										  layerNameNC,
										  ""
										) ;

					ini.WriteString( @"DB_SYSTEM" ,
										  @"without",
										  ""
								) ;
					ini.WriteString( "Connection" ,
										  dbname,
										  ""
								) ;
					ini.WriteString( "FILE_EXTENSION" ,
										  @"sqlite",
										  ""
								) ;
				}
				finally {
					// Saving and freeing run in finally, so the file is written and the object
					// released even if one of the writes throws.
					ini.Save() ;
					object obj = ini ;
					GisDefs.FreeObject( ref obj ) ;
					ini = obj as TGIS_Ini ;
				}

			}
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		override public bool sqlQueryGeometryIsText(
			[System.Runtime.InteropServices.In]int          _cursor
		)
		{
			bool result ;
			result = false ;
			return result ;
		}
		#endregion TGIS_DbAbstract

		#region Public

		/// <summary>
		/// Initialize SQLite provider.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool InitializeProvider()
		{
			// load sqlite3.dll, the library the P/Invokes call
			this.LoadClientLibrary(@"sqlite3.dll") ;

			// The library is loaded before the base initialization, and a load failure throws
			// before the base runs.
			bool result = base.InitializeProvider() ;
			return result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void FinalizeProvider()
		{
			// free sqlite3.dll
			if( this.IsLibraryLoaded )
				this.UnloadClientLibrary() ;

			// The base finalization runs whether or not the library was loaded.
			base.FinalizeProvider() ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string GetLastErrorMessage()
		{
			string Result ;
			Result = "" ;
			// Without a connection the message stays empty, which makes CheckResult fall back to
			// its caller's text.
			if( GisDefs.AssignedPtr( ConnectionHandle ) ) {
				var C = GisDbSqlite.sqlite3_errmsg ( ConnectionHandle ) ;
				Result = PtrToString( C ) ;
			}
			return Result ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			// Dispose of unmanaged resources.
			var i = ( this.Cursors != null ? this.Cursors.Length : 0 ) - 1 ;
			// Cursors close from the highest number down; the length test is needed because
			// cursorClose can shrink the array below i when it trims closed cursors from the end.
			while( i >= 0 ) {
				if( i < this.Cursors.Length )
					cursorClose( i ) ;
				--i ;
			}
			// The connection is closed after the cursors have finalized their statements, and the
			// library is freed after that, so no native call follows FinalizeProvider here.
			sqlDisconnect() ;
			ConnectionHandle = IntPtr.Zero ;
			FinalizeProvider();
			base.doDestroy();
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void cursorOpen(
			[System.Runtime.InteropServices.In]int              _cursor
		)
		{
			// The array only grows, to _cursor + 1 slots, so opening a lower cursor number keeps
			// the higher cursors.
			if( ( Cursors == null ) || ( Cursors.Length < _cursor + 1 ) )
				Array.Resize( ref Cursors, _cursor + 1 ) ;
			// The slot starts with no statement and a new empty field list.
			Cursors[_cursor].IsOpen     = true ;
			Cursors[_cursor].Statement  = IntPtr.Zero ;
			Cursors[_cursor].FieldNames = new TStringList() ;
		}

		/// <inheritdoc/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void cursorClose(
			[System.Runtime.InteropServices.In]int  _cursor
		)
		{
			// The statement is finalized before the field list it was read into is freed.
			sqlQueryClose( _cursor );
			Cursors[_cursor].IsOpen = false;
			object names = Cursors[_cursor].FieldNames ;
			GisDefs.FreeObject( ref names ) ;
			Cursors[_cursor].FieldNames = names as TStringList;

			// Trailing closed slots are trimmed. With cursor 0 open and cursors 1 and 2 closed,
			// closing 2 shrinks the array to two slots, then to one, and stops at the open cursor
			// 0. Closing a cursor below an open one leaves the length unchanged. When all slots
			// are closed, the array ends with length zero.
			var j = ( Cursors != null ? Cursors.Length : 0 ) - 1 ;
			while( j >= 0 ) {
				if ( Cursors[j].IsOpen ) {
					break;
				}
				else {
					Array.Resize( ref Cursors, j ) ;
				}
				--j ;
			}
		}

		#endregion Public

		#region .ctor/.dtor

		/// <summary>
		/// Creates new instance of this object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TGIS_DbSqlite() : base()
		{
			// Two table statement slots, so table ids 0 and 1 are valid.
			TableHandles = new IntPtr[2] ;
			// SqliteHandle01 is a static shared by all instances and is set again on every
			// construction; every bind call passes it as its destructor argument.
			GisDbSqlite.SqliteHandle01 = new IntPtr( -1 ) ;
			ConnectionHandle = IntPtr.Zero ;
			// Cursor 0 is opened at construction because sqlQueryStructure reads cursor 0.
			cursorOpen(0);
		}
		#endregion

		#region Nested types

		/// <summary>
		/// Class factory of SQLite database context.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class SqliteClassFactory : TGIS_DbAbstract.ClassDescriptor
		{
			/// <summary>
			/// Factory instance.
			/// </summary>
			public static SqliteClassFactory Instance ;

			/// <summary>
			/// Creates the factory.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public SqliteClassFactory()
			{
				// The descriptor records the type it creates and chains to the base descriptor as
				// its parent.
				FInstanceTypeHandle = typeof( TGIS_DbSqlite ).TypeHandle ;
				FClassParent        = TGIS_DbAbstract.ClassDescriptor.Instance ;
			}

			/// <summary>Initialization.</summary>
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static SqliteClassFactory()
			{
				// The static constructor builds the one shared Instance the first time the factory
				// class is used.
				Instance = new SqliteClassFactory() ;
			}

			/// <inheritdoc/>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object CreateInstance() {
				object result ;

				// Each call returns a new context, whose constructor already opens cursor 0.
				result = new TGIS_DbSqlite() ;
				return result ;
			}
		}

		/// <summary>
		/// State of a query cursor.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		internal struct CursorState {
			public bool          IsOpen ;
			public IntPtr        Statement ;
			/// <summary>
			/// The last sqlite3_step code, or 0 when the cursor has not been stepped or was closed.
			/// </summary>
			public int           StepResult ;
			/// <summary>
			/// Fields and FieldNames are parallel: index i of each describes result column i.
			/// </summary>
			public FieldDescriptor[] Fields ;
			public TStringList   FieldNames ;
			/// <summary>
			/// The text of the last query opened with success, which sqlQueryOpen compares to
			/// decide whether to rewind instead of preparing again.
			/// </summary>
			public string        LastQuery ;
			/// <summary>
			/// The index fields cache column positions found by name, with -1 meaning not yet
			/// looked up.
			/// </summary>
			public int           GeoUidIndex ;
			public int           GeomIndex ;
			public int           ShapeTypeIndex ;
			public int           XMinIndex ;
			public int           YMinIndex ;

			/// <summary>
			/// Field definition of a query.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			internal struct FieldDescriptor {
				/// <summary>
				/// DataType holds one of SQLite's datatype codes 1 to 5, and Name holds the
				/// declared type text that RefreshFieldList passes into it.
				/// </summary>
				public int    DataType ;
				public string Name ;
				public int    Size ;
				public int    Scale ;
			}
		}

		#endregion Nested types
	}
}
