/*
 * Implements a database layer for GIS layers over DBX SQL connections, using either the assigned
 * SharedConnection or a main connection opened through the shared-connections registry. Reads open
 * SQL on numbered cursors, step through the rows, and pull field values, GEOUID, shape type,
 * extent values and geometry blobs, caching each TField until the next sqlQueryOpen. Writes call
 * sqlUpdateStart to build parameter templates from table columns, then sqlTableOpenWrite or
 * sqlTableAppend, then sqlTableSetField and sqlTableSetGeometry, then sqlTablePost. Transactions
 * run on mainConnection only while no shared connection is set.
 */
namespace LorlaRel.NDK
{
           using System;
           using System.ComponentModel;
           using System.Data;
           using System.Runtime.CompilerServices;
           using System.Runtime.InteropServices;
           using Borland.Vcl;
           using Borland.Vcl.Units;
           using LorlaRel.NDK.Units;

                    /// <summary>
                    ///   DBX support layer.
                    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisDbDbx")]
    public partial class TGIS_DbDbx : TGIS_DbAbstract 
    {
        /// <summary>
        /// Class descriptor through which the abstract database layer can build this type: it
        /// records the TGIS_DbDbx type handle, links to the abstract descriptor as its parent, and
        /// CreateInstance returns a new TGIS_DbDbx.
        /// </summary>
        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class DbDbxFactory : TGIS_DbAbstract.ClassDescriptor {
            /// <summary>
            /// One descriptor object per process, created with the class; new hides the base
            /// Instance, so code reaching it through this class gets the DBX descriptor rather than
            /// the abstract one.
            /// </summary>
            public static new TGIS_DbDbx.DbDbxFactory Instance = new TGIS_DbDbx.DbDbxFactory();
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DbDbxFactory()
            {
                // Records which concrete type this descriptor produces; the parent link set next
                // chains it to the abstract descriptor's own instance.
                this.FInstanceTypeHandle = typeof(TGIS_DbDbx).TypeHandle;
                this.FClassParent = TGIS_DbAbstract.ClassDescriptor.Instance; 
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override object CreateInstance()
            {
                // Each call builds a fresh object whose constructor already creates both table
                // queries, their parameter templates and cursor 0, so the result is usable once a
                // connection is attached.
                return new TGIS_DbDbx();
            }
            
        }
        
        /// <summary>
        /// Backing field of SharedConnection; when non-null it takes the place of mainConnection in
        /// every connect, query, exec and close path, and all transaction methods become no-ops.
        /// </summary>
        internal Borland.Vcl.TSQLConnection sharedConn;
        /// <summary>
        /// Connection obtained from the shared-connections registry in sqlConnect and handed back
        /// through CloseDBX in sqlDisconnect, which then sets it to null; it is not used while a
        /// shared connection is set.
        /// </summary>
        internal Borland.Vcl.TSQLConnection mainConnection;
        /// <summary>
        /// Read cursors indexed by cursor number; cursorOpen grows the array as needed and
        /// cursorClose trims closed slots off the end, so an index stays valid only while that slot
        /// or a higher one is open.
        /// </summary>
        internal TGIS_DbDbx.CursorState[] cursors;
        /// <summary>
        /// Per-cursor state: the query, the SQL last opened on it, field bindings by position, and
        /// the TField references cached by the GEOUID, shape-type, XMin, YMin and geometry readers.
        /// sqlQueryOpen clears those cached fields on each call because they belong to the previous
        /// result set.
        /// </summary>
        internal struct CursorState {
            /// <summary>
            /// Set by cursorOpen and cleared by cursorClose; cursorClose reads it from the top slot
            /// down to decide how far the array can shrink.
            /// </summary>
            public bool IsOpen ;
            public Borland.Vcl.TSQLQuery Query ;
            /// <summary>
            /// Sparse array indexed by the field's position in Query.Fields and filled by
            /// sqlBindField; slots never bound keep a null Field and an empty FieldName.
            /// </summary>
            public TGIS_DbDbx.CursorState.FieldBinding[] Bindings ;
            /// <summary>
            /// SQL text last opened on this cursor; sqlQueryOpen compares against it to reuse an
            /// active result set, and sqlQueryReset empties it to force re-execution.
            /// </summary>
            public string SqlText ;
            public Borland.Vcl.TField GeomField ;
            public Borland.Vcl.TField ShapeTypeField ;
            public Borland.Vcl.TField XMinField ;
            public Borland.Vcl.TField YMinField ;
            public Borland.Vcl.TField GeometryField ;
            
            /// <summary>
            /// FieldName keeps a name alongside the TField so rebindFields can look the field up
            /// again on the current query object.
            /// </summary>
            internal struct FieldBinding {
                public Borland.Vcl.TField Field ;
                public string FieldName ;
                
            }
            
        }
        
        /// <summary>
        /// Two write-side queries: slot 0 for the table given to sqlUpdateStart and slot 1 for its
        /// optional second table; sqlTableClose replaces a slot with a new unopened query.
        /// </summary>
        internal Borland.Vcl.TSQLQuery[] tableQueries;
        /// <summary>
        /// Parameter templates built from the table columns by sqlTableUpdateParams;
        /// sqlTableOpenWrite and sqlTableAppend copy them by name into the live query parameters.
        /// </summary>
        internal Borland.Vcl.TParams[] tableParams;
        /// <summary>
        /// One transaction descriptor shared by every start, commit and rollback method, so a
        /// rollback uses whatever ID and isolation level the last start set.
        /// </summary>
        internal Borland.Vcl.TTransactionDesc transactionDesc;
        /// <summary>
        /// Buffer reused by the TGIS_Bytes overload of sqlQueryGetGeomPtr across rows; Array.Resize
        /// keeps the same array when the length is unchanged and allocates a new one otherwise.
        /// doDestroy releases it.
        /// </summary>
        internal byte[] geomBuffer;
        /// <summary>
        /// Holds the byte array last returned by sqlQueryGetGeomVAR; the constructor seeds it with
        /// a variant array before any read.
        /// </summary>
        internal object geomVariant;
        /// <summary>
        /// Records which geometry reader ran last: true after sqlQueryGetGeomVAR (and the byte[]
        /// overload that calls it), false after the TGIS_Bytes overload of sqlQueryGetGeomPtr.
        /// </summary>
        internal bool usingVariantGeom;
        /// <summary>
        /// Rebuilds the template parameter list of table slot _idx from the fields of its open
        /// query, one parameter per field in field order; the query must already be open, which
        /// sqlUpdateStart arranges through sqlTableOpenRead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void sqlTableUpdateParams([In]  int _idx)
        {
            // Clearing first drops templates from an earlier table, so names that no longer exist
            // cannot be matched by ParamByName in sqlTableOpenWrite.
            tableParams[_idx]. @Clear();
            for (int _i = 0; _i <= tableQueries[_idx].Fields.Count - 1; _i ++ )
            {
                // BCD fields are described by hand instead of through AssignField: the field's
                // DataSize becomes the parameter Size and the field's Size becomes NumericScale.
                if ((tableQueries[_idx].Fields[_i].DataType == TFieldType.ftBCD) || (tableQueries[_idx].Fields[_i].DataType == TFieldType.ftFMTBcd))
                {
                    TParam _param = tableParams[_idx].Add()as TParam;
                    _param.Name = tableQueries[_idx].Fields[_i].FieldName;
                    _param.DataType = tableQueries[_idx].Fields[_i].DataType;
                    _param.Size = tableQueries[_idx].Fields[_i].DataSize;
                    _param.NumericScale = tableQueries[_idx].Fields[_i].Size;
                    // Bound is set and the value cleared, so the template carries name, type and
                    // size but no data from the row the query is on.
                    _param.Bound = true;
                    _param. @Clear();
                }
                else
                    ((TParam)tableParams[_idx].Add()).AssignField(tableQueries[_idx].Fields[_i]);

            }
        }
        
        /// <summary>
        /// Without a shared connection, opens mainConnection only when it is missing or
        /// disconnected, then recreates cursor 0 and both table queries against it. With a shared
        /// connection, only re-points cursor 0 and both table queries, and only when cursor 0 is on
        /// a different connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlConnect([In]  TStrings _sqlParameters)
        {
            if (SharedConnection == null)
            {
                // A main connection that is still connected is kept, so a second call with
                // different parameters does not reconnect.
                if ((mainConnection == null) || ((mainConnection != null) && (!mainConnection.Connected)))
                {
                    bool _OS_win;
                    TGIS_SharedConnections _sc;
                    // One entry of the caller's parameters decides the flag passed to OpenDBX as
                    // its fifth argument.
                    string _os = _sqlParameters.get_Values(Resources2.Messages.GetString(508966));
                    TStringList _lst = new TStringList();
                    try
                    {
                        // The copy passed to OpenDBX has one named entry blanked; the caller's
                        // list is not modified.
                        _lst.Assign(_sqlParameters);
                        _lst.set_Values(Resources2.Messages.GetString(508992), "");
                        _sc = LorlaRel.NDK.Units.GisSharedConnections.SharedConnections();
                        // The flag is true on an exact ordinal match with one resource string, or
                        // when the upper-cased value matches a second one; a null value becomes an
                        // empty string first so ToUpper is never called on null.
                        if (System.String.CompareOrdinal(_os, Resources2.Messages.GetString(509108)) == 0)
                            _OS_win = true;
                        else
                        {
                            string _osUpper = (_os != null) ? _os.ToUpper() : "";
                            _OS_win = System.String.CompareOrdinal(_osUpper, Resources2.Messages.GetString(509114)) == 0;
                        }
;
                        // Four connection values come from named entries of the original list,
                        // while the modified copy carries the full parameter set.
                        mainConnection = _sc.OpenDBX(_sqlParameters.get_Values(Resources2.Messages.GetString(509006)), 
                            _sqlParameters.get_Values(Resources2.Messages.GetString(509030)), 
                            _sqlParameters.get_Values(Resources2.Messages.GetString(509060)), 
                            _sqlParameters.get_Values(Resources2.Messages.GetString(509082)), 
                            _OS_win, _lst);
                    }
                    finally
                    {
                        // The copied list is freed in finally, so it is released even when OpenDBX
                        // throws.
                        object _obj = _lst;
                        LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                        _lst = (TStringList)_obj;
                    }
                }
;
                // Closing these slots replaces their queries with new ones bound to the connection
                // just opened; only cursor 0 and the two table slots are recreated here.
                sqlQueryClose(0);
                sqlTableClose(0);
                sqlTableClose(1);
            }
            else if (!Object.Equals(cursors[0].Query.SQLConnection, SharedConnection))
            {
                // The table queries are re-pointed together with cursor 0, so all three are moved
                // whenever cursor 0 was on another connection.
                cursors[0].Query.SQLConnection = SharedConnection;
                tableQueries[0].SQLConnection = SharedConnection;
                tableQueries[1].SQLConnection = SharedConnection;
            }
;
        }
        
        /// <summary>
        /// Closes cursor 0 and both table slots, detaches them from any connection, and returns
        /// mainConnection to the registry when no shared connection is set; a shared connection is
        /// not closed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlDisconnect()
        {
            // sqlQueryClose and sqlTableClose leave fresh queries bound to the current connection,
            // so the following assignments null their connection to detach them before the
            // connection is released.
            sqlQueryClose(0);
            cursors[0].Query.SQLConnection = null;
            {
                int _i = 0;
                do
                {
                    sqlTableClose(_i);
                    tableQueries[_i].SQLConnection = null;
                    _i ++ ;
                }
                while ( !(_i == 2));
            }
;
            if (SharedConnection == null)
            {
                // After CloseDBX, mainConnection becomes null, so the next sqlConnect opens a new
                // one instead of reusing a closed object.
                LorlaRel.NDK.Units.GisSharedConnections.SharedConnections().CloseDBX(mainConnection);
                mainConnection = null;
            }
;
        }
        
        /// <summary>
        /// Starts a read-committed transaction on mainConnection when the UpdateTransact option is
        /// on; with a shared connection nothing is started here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactUpdateStart()
        {
            if (options.UpdateTransact && (SharedConnection == null))
            {
                // Every start method uses ID 1 and writes the same descriptor that the matching
                // commit and sqlTransactRollback pass back.
                this.transactionDesc.TransactionID = 1;
                this.transactionDesc.IsolationLevel = TTransIsolationLevel.xilREADCOMMITTED;
                mainConnection.StartTransaction(this.transactionDesc);
            }
;
        }
        
        /// <summary>
        /// Commits under the same option and connection test as sqlTransactUpdateStart, so start
        /// and commit are skipped together as long as the options stay unchanged between the calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactUpdateCommit()
        {
            if (options.UpdateTransact && (SharedConnection == null))
                mainConnection.Commit(this.transactionDesc);
;
        }
        
        /// <summary>
        /// Same pattern as the update pair, governed by the RestructTransact option.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRestructStart()
        {
            if (options.RestructTransact && (SharedConnection == null))
            {
                this.transactionDesc.TransactionID = 1;
                this.transactionDesc.IsolationLevel = TTransIsolationLevel.xilREADCOMMITTED;
                mainConnection.StartTransaction(this.transactionDesc);
            }
;
        }
        
        /// <summary>
        /// Commit side of the RestructTransact pair, with the same test as its start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRestructCommit()
        {
            if (options.RestructTransact && (SharedConnection == null))
                mainConnection.Commit(this.transactionDesc);
;
        }
        
        /// <summary>
        /// Same pattern again, governed by the GlobalUpdateTransact option.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactGlobalUpdateStart()
        {
            if (options.GlobalUpdateTransact && (SharedConnection == null))
            {
                this.transactionDesc.TransactionID = 1;
                this.transactionDesc.IsolationLevel = TTransIsolationLevel.xilREADCOMMITTED;
                mainConnection.StartTransaction(this.transactionDesc);
            }
;
        }
        
        /// <summary>
        /// Commit side of the GlobalUpdateTransact pair, with the same test as its start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactGlobalUpdateCommit()
        {
            if (options.GlobalUpdateTransact && (SharedConnection == null))
                mainConnection.Commit(this.transactionDesc);
;
        }
        
        /// <summary>
        /// Rolls back whenever no shared connection is set, without checking any transaction
        /// option, using the descriptor from the last start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRollback()
        {
            if (SharedConnection == null)
                mainConnection.Rollback(this.transactionDesc);
;
        }
        
        /// <summary>
        /// Closes and frees the cursor's query if there is one, then puts a new unopened TSQLQuery
        /// in the slot bound to the shared or main connection, so the slot holds a query after the
        /// call. SqlText and the cached fields are left as they are; sqlQueryOpen resets the
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryClose([In]  int _cursor)
        {
            if (cursors[_cursor].Query != null)
            {
                if (cursors[_cursor].Query.Active)
                    cursors[_cursor].Query.Close();
;
                cursors[_cursor].Query.Free();
            }
;
            // A null owner leaves freeing to this class, done through Free in the close methods
            // and cursorClose.
            cursors[_cursor].Query = new TSQLQuery(null);
            if (SharedConnection == null)
                cursors[_cursor].Query.SQLConnection = mainConnection;
            else
                cursors[_cursor].Query.SQLConnection = SharedConnection;
;
        }
        
        /// <summary>
        /// Same replace-with-fresh-query pattern for table slot _id; the new query has empty SQL,
        /// so sqlTablePrepared returns false for the slot afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableClose([In]  int _id)
        {
            if (tableQueries[_id] != null)
            {
                if (tableQueries[_id].Active)
                    tableQueries[_id].Close();
;
                tableQueries[_id].Free();
            }
;
            tableQueries[_id] = new TSQLQuery(null);
            if (SharedConnection == null)
                tableQueries[_id].SQLConnection = mainConnection;
            else
                tableQueries[_id].SQLConnection = SharedConnection;
;
        }
        
        /// <summary>
        /// Executes the write statement prepared by sqlTableOpenWrite or sqlTableAppend with
        /// parameters filled by sqlTableSetField and sqlTableSetGeometry; the log hook receives a
        /// resource text plus the slot number, not the SQL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTablePost([In]  int _id)
        {
            if (FOnSQLExecute != null)
                FOnSQLExecute(Resources2.Messages.GetString(509124) + System.Convert.ToString(_id));
;
            tableQueries[_id].ExecSQL(false);
        }
        
        /// <summary>
        /// Sets _query on table slot _id and opens it as a result set; sqlUpdateStart uses this to
        /// read column definitions, and sqlTableGetField and sqlTableEof read from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableOpenRead([In]  int _id, [In]  string _query)
        {
            if (FOnSQLExecute != null)
                FOnSQLExecute(_query);
;
            tableQueries[_id].SQL.Text = _query;
            tableQueries[_id].Open();
        }
        
        /// <summary>
        /// Prepares a write statement: _query plus a fixed resource suffix becomes the SQL, and
        /// every query parameter is seeded from the template parameter of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableOpenWrite([In]  int _id, [In]  string _query)
        {
            string _sql;
            _sql = _query + Resources2.Messages.GetString(509152);
            // The SQL is reassigned only when it differs, so repeated writes with the same
            // statement keep the parameter list built from it; clearing Params first drops
            // definitions left from the old text.
            if (System.String.CompareOrdinal(tableQueries[_id].SQL.Text, _sql) != 0)
            {
                tableQueries[_id].Params. @Clear();
                tableQueries[_id].SQL.Text = _sql;
            }
;
            if (FOnSQLExecute != null)
                FOnSQLExecute(_query);
;
            {
                int _count;
                _count = tableQueries[_id].Params.Count - 1;
                for (int _i = 0 ; _i <= _count; _i ++ )
                {
                    // Each parameter takes its definition from the template with the same name,
                    // then Clear empties its value, so fields not set later through
                    // sqlTableSetField go out empty. ParamByName raises when no template has that
                    // name.
                    tableQueries[_id].Params[_i].Assign(((System.MarshalByRefObject)tableParams[_id].ParamByName(tableQueries[_id].Params[_i].Name)));
                    tableQueries[_id].Params[_i]. @Clear();
                }
            }
        }
        
        /// <summary>
        /// Same as sqlTableOpenWrite with a different resource suffix, except that when no
        /// templates exist the parameters are only cleared and keep their existing definitions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableAppend([In]  int _id, [In]  string _query)
        {
            string _sql;
            _sql = _query + Resources2.Messages.GetString(509160);
            if (System.String.CompareOrdinal(tableQueries[_id].SQL.Text, _sql) != 0)
            {
                tableQueries[_id].Params. @Clear();
                tableQueries[_id].SQL.Text = _sql;
            }
;
            if (FOnSQLExecute != null)
                FOnSQLExecute(_query);
;
            // Templates exist only after sqlUpdateStart has run for this slot; without them the
            // name lookup is skipped and the parameters are just emptied.
            if (tableParams[_id].Count > 0)
            {
                {
                    int _count;
                    _count = tableQueries[_id].Params.Count - 1;
                    for (int _i = 0 ; _i <= _count; _i ++ )
                    {
                        tableQueries[_id].Params[_i].Assign(((System.MarshalByRefObject)tableParams[_id].ParamByName(tableQueries[_id].Params[_i].Name)));
                        tableQueries[_id].Params[_i]. @Clear();
                    }
                }
            }
            else
            {
                {
                    int _count;
                    _count = tableQueries[_id].Params.Count - 1;
                    for (int _i = 0 ; _i <= _count; _i ++ )
                    {
                        tableQueries[_id].Params[_i]. @Clear();
                    }
                }
            }
;
        }
        
        /// <summary>
        /// Reports whether slot _id holds SQL text; sqlTableOpenRead, sqlTableOpenWrite and
        /// sqlTableAppend set it, and sqlTableClose leaves a query with none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlTablePrepared([In]  int _id)
        {
            bool Result;
            Result = (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(tableQueries[_id].SQL.Text));
            return Result;
        }
        
        /// <summary>
        /// Opens _query on cursor _cursor, reusing an active result set when its SQL text equals
        /// the one remembered, by moving back to the first row instead of re-executing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryOpen([In]  string _query, [In]  int _cursor)
        {
            string _sql;
            _sql = _query;
            if (cursors[_cursor].Query.Active)
            {
                // For example, two calls with the same text on an open cursor only rewind; if the
                // rewind throws, the query is closed and recreated so the code below executes it
                // again.
                if (System.String.CompareOrdinal(cursors[_cursor].SqlText, _sql) == 0)
                {
                    try
                    {
                        // Bof is checked first, so a set already on its first row is not moved.
                        if (!cursors[_cursor].Query.Bof)
                            cursors[_cursor].Query.First();
;
                    }
                    catch(System.Exception)
                    {
                        sqlQueryClose(_cursor);
                    }

                }
                else sqlQueryClose(_cursor);
;
            }
;
            // Reached when the cursor was idle, the text differed, or the rewind failed.
            if (!cursors[_cursor].Query.Active)
            {
                if (FOnSQLExecute != null)
                    FOnSQLExecute(_sql);
;
                cursors[_cursor].Query.SQL.Text = _sql;
                cursors[_cursor].Query.Open();
            }
;
            // The cached TField references are cleared on every call, even when the result set was
            // reused, so each reader looks its field up again; Bindings are kept and are refreshed
            // only through sqlGetBindedField with _rebindFields.
            cursors[_cursor].SqlText = _sql;
            cursors[_cursor].GeomField = null;
            cursors[_cursor].ShapeTypeField = null;
            cursors[_cursor].XMinField = null;
            cursors[_cursor].YMinField = null;
            cursors[_cursor].GeometryField = null;
        }
        
        /// <summary>
        /// Forgets the remembered SQL so the next sqlQueryOpen closes and re-executes even with the
        /// same text; the open result set stays as it is until then.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryReset([In]  int _cursor)
        {
            cursors[_cursor].SqlText = "";
        }
        
        /// <summary>
        /// Runs a command directly on the shared connection when set, else on mainConnection; a
        /// command that IsStringEmpty reports as empty is skipped without calling the hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlExec([In]  string _command)
        {
            if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_command))
            {
                if (FOnSQLExecute != null)
                    FOnSQLExecute(_command);
;
                if (SharedConnection != null)
                    SharedConnection.ExecuteDirect(_command);
                else
                    mainConnection.ExecuteDirect(_command);
;
            }
;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryMoveFirst([In]  int _cursor)
        {
            cursors[_cursor].Query.First();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryMoveNext([In]  int _cursor)
        {
            cursors[_cursor].Query.Next();
        }
        
        /// <summary>
        /// An inactive query counts as end of data, so a cursor that was never opened, or was just
        /// closed and recreated, reads as empty rather than raising.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlQueryEof([In]  int _cursor)
        {
            bool Result;
            Result = (!cursors[_cursor].Query.Active);
            if (!Result)
                Result = cursors[_cursor].Query.Eof;
;
            return Result;
        }
        
        /// <summary>
        /// Like sqlQueryEof, an inactive table query counts as at end; since reaching the end
        /// replaces the query, later calls on that slot keep returning true until it is opened
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlTableEof([In]  int _id)
        {
            bool Result;
            Result = (!tableQueries[_id].Active);
            if (!Result)
            {
                Result = tableQueries[_id].Eof;
                // Reaching the end closes the table whose _id was passed.
                if (Result)
                    sqlTableClose(_id);
;
            }
;
            return Result;
        }
        
        /// <summary>
        /// Returns the position of the first field whose name matches, or -1 when none does; the
        /// position suits sqlQueryGetFieldById and the index overload of sqlQueryGetGEOUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlQueryGetFieldIndex([In]  string _name, [In]  int _cursor)
        {
            int Result;
            Result = -1;
            int _count;
            _count = cursors[_cursor].Query.Fields.Count - 1;
            for (int _i = 0 ; _i <= _count; _i ++ )
            {
                // This search compares FieldName, as sqlBindField does, and it is case-insensitive.
                if (Borland.Vcl.Units.SysUtils.CompareText(cursors[_cursor].Query.Fields[_i].FieldName, _name) == 0)
                {
                    Result = _i;
                    break;
                }
;
            }
            return Result;
        }
        
        /// <summary>
        /// Reads field _name of the current row, converted by ConvertDBFieldCP between FiCodePage
        /// and FiOutCodePage; any exception, including an unknown name from FieldByName, yields
        /// Unassigned instead of propagating.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetField([In]  string _name, [In]  int _cursor)
        {
            object Result;
            try
            {
                Result = LorlaRel.NDK.Units.GisDefs.ConvertDBFieldCP(cursors[_cursor].Query.FieldByName(_name), FiCodePage, FiOutCodePage);
            }
            catch(System.Exception)
            {
                Result = Borland.Vcl.Units.Variants.Unassigned();
            }

            return Result;
        }
        
        /// <summary>
        /// Same conversion by position in Fields; an _id outside the field list also ends in
        /// Unassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetFieldById([In]  int _id, [In]  int _cursor)
        {
            object Result;
            try
            {
                Result = LorlaRel.NDK.Units.GisDefs.ConvertDBFieldCP(cursors[_cursor].Query.Fields[_id], FiCodePage, FiOutCodePage);
            }
            catch(System.Exception)
            {
                Result = Borland.Vcl.Units.Variants.Unassigned();
            }

            return Result;
        }
        
        /// <summary>
        /// Reads a value from the open table query without code-page conversion and without
        /// catching exceptions, unlike the cursor readers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlTableGetField([In]  int _id, [In]  string _name)
        {
            object Result;
            Result = tableQueries[_id].get_FieldValues(_name);
            return Result;
        }
        
        /// <summary>
        /// Writes _val into the parameter of that name on table slot _id, shaping the value by its
        /// variant kind and the parameter's type; an empty name is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetField([In]  int _id, [In]  string _name, [In, Borland.Vcl.Variant]  object _val, 
                                              [In]  int _defSize)
        {
            if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_name))
            {
                switch (LorlaRel.NDK.Units.GisDefs.GetVariantType(_val))
                {
                    // Floats pass through adjustFloat, which changes the value only for MySQL.
                    case TGIS_VariantType.gisVarFloat :
                        tableQueries[_id].Params.ParamByName(_name).Value = adjustFloat(this, System.Convert.ToDouble(_val));
                        break;
                    case TGIS_VariantType.gisVarBoolean :
                        // Booleans stay boolean only for ftBoolean parameters; any other type gets
                        // the character 'Y' or 'N', so true becomes 'Y', and any exception in this
                        // path falls back to that character form.
                        try
                        {
                            if (tableQueries[_id].Params.ParamByName(_name).DataType == TFieldType.ftBoolean)
                                tableQueries[_id].Params.ParamByName(_name).Value = _val;
                            else
                                tableQueries[_id].Params.ParamByName(_name).Value = System.Convert.ToBoolean(_val) ? 'Y' : 'N';
;
                        }
                        catch(System.Exception)
                        {
                            tableQueries[_id].Params.ParamByName(_name).Value = System.Convert.ToBoolean(_val) ? 'Y' : 'N';
                        }

                        break;
                    case TGIS_VariantType.gisVarString :
                    case TGIS_VariantType.gisVarStringUnicode :
                        // CLOB parameters are switched to string type and given at most the first
                        // 4000 characters; for example a 5000-character text keeps characters 1 to
                        // 4000.
                        if (tableQueries[_id].Params.ParamByName(_name).DataType == TFieldType.ftOraClob)
                        {
                            tableQueries[_id].Params.ParamByName(_name).DataType = TFieldType.ftString;
                            tableQueries[_id].Params.ParamByName(_name).Value = Borland.Delphi.Units.System.Copy(System.Convert.ToString(_val), 1, 4000);
                        }
                        else
                            if (tableQueries[_id].Params.ParamByName(_name).DataType != TFieldType.ftMemo)
                        {
                            // Other non-memo strings are cut to the parameter's Size, so with Size
                            // 10 only the first 10 characters are sent; memo parameters take the
                            // value unchanged.
                            int _size;
                            _size = tableQueries[_id].Params.ParamByName(_name).Size;
                            tableQueries[_id].Params.ParamByName(_name).Value = Borland.Delphi.Units.System.Copy(System.Convert.ToString(_val), 1, _size);
                        }
                        else
                            tableQueries[_id].Params.ParamByName(_name).Value = _val;
;
                        break;
                    default :
                        // Every other variant kind is assigned as it is.
                        tableQueries[_id].Params.ParamByName(_name).Value = _val;
                        break;
                }
;
            }
;
        }
        
        /// <summary>
        /// Returns the converted value of the field bound at position _field by sqlBindField, or
        /// Unassigned when the position lies outside the bindings, the slot holds no field, or the
        /// cursor has no current row. With _rebindFields set, every named binding is first looked
        /// up again on the cursor's current query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlGetBindedField([In]  int _field, [In]  bool _rebindFields, [In]  int _cursor)
        {
            object Result;
            TField _fld;
            // The cursor number travels in a CountRecord so the static helpers rebindFields and
            // hasRecord can read it through a ref parameter.
            CountHolder.CountRecord _ctx = new CountHolder.CountRecord();
            _ctx.Count = _cursor;
            Result = Borland.Vcl.Units.Variants.Unassigned();
            if (_rebindFields)
                rebindFields(ref _ctx, this);
;
            // Bounds check against the bindings length; with 3 bindings only 0 to 2 pass, and a
            // null array counts as length 0, so nothing passes.
            if ((_field >= 0) && (_field <= (cursors[_ctx.Count].Bindings != null ? cursors[_ctx.Count].Bindings.Length : 0) - 1))
            {
                _fld = cursors[_ctx.Count].Bindings[_field].Field;
                if ((_fld != null) && hasRecord(ref _ctx, this))
                    Result = LorlaRel.NDK.Units.GisDefs.ConvertDBFieldCP(_fld, FiCodePage, FiOutCodePage);
;
            }
;
            return Result;
        }
        
        /// <summary>
        /// Reports each column of cursor 0 to _OnAddField, mapping DBX field types to GIS field
        /// types with fixed widths and decimals; field types not listed, such as blobs, are not
        /// reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryStructure([In]  string _tableName, [In]  string _uidName, [In]  TGIS_OnLayerAddField _OnAddField
                                               )
        {
            {
                int _count;
                _count = cursors[0].Query.FieldList.Count - 1;
                for (int _i = 0 ; _i <= _count; _i ++ )
                {
                    string _name = cursors[0].Query.FieldList[_i].FieldName;
                    switch (cursors[0].Query.FieldList[_i].DataType)
                    {
                        case TFieldType.ftBoolean :
                            // Boolean and date-time columns pass width and decimals as 0.
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeBoolean, 0, 0, true, 0);
                            break;
                        case TFieldType.ftDate :
                        case TFieldType.ftTime :
                        case TFieldType.ftDateTime :
                        case TFieldType.ftTimeStamp :
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeDate, 0, 0, true, 0);
                            break;
                        case TFieldType.ftSmallint :
                        case TFieldType.ftInteger :
                        case TFieldType.ftWord :
                        case TFieldType.ftAutoInc :
                        case TFieldType.ftLargeint :
                            // Integer types are reported as numbers 18 wide with no decimals; the
                            // float and BCD group below gets 20 wide with 8 decimals.
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeNumber, 18, 0, true, 0);
                            break;
                        case TFieldType.ftFloat :
                        case TFieldType.ftCurrency :
                        case TFieldType.ftBCD :
                        case TFieldType.ftFMTBcd :
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeNumber, 20, 8, true, 0);
                            break;
                        case TFieldType.ftString :
                        case TFieldType.ftFixedChar :
                        case TFieldType.ftWideString :
                            // Fixed and variable strings keep the field's own Size as width.
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeString, cursors[0].Query.FieldList[_i].Size, 
                                0, true, 0);
                            break;
                        case TFieldType.ftMemo :
                        case TFieldType.ftFmtMemo :
                        case TFieldType.ftOraClob :
                            // Memo and CLOB columns get a fixed string width of 1999.
                            _OnAddField(_uidName, _name, TGIS_FieldType.gisFieldTypeString, 1999, 0, true, 0);
                            break;
                    }
;
                }
            }
        }
        
        /// <summary>
        /// Tells which of two candidate field names exists on the cursor: 0 when _field is found, 1
        /// when only _fieldEx is, and 0 again when neither is, so 0 alone does not prove a field
        /// exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlQueryNameGEOUID([In]  string _field, [In]  string _fieldEx, [In]  int _cursor)
        {
            int Result;
            TField _fld;
            Result = 0;
            _fld = cursors[_cursor].Query.FindField(_field);
            if (_fld != null)
                Result = 0;
            else
            {
                _fld = cursors[_cursor].Query.FindField(_fieldEx);
                if (_fld != null)
                    Result = 1;
;
            }
;
            return Result;
        }
        
        /// <summary>
        /// Looks the field up once per opened query and caches it in GeomField; any failure, such
        /// as a missing field or a closed query, returns -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetGEOUID([In]  string _field, [In]  int _cursor)
        {
            object Result;
            try
            {
                if (cursors[_cursor].GeomField == null)
                    cursors[_cursor].GeomField = cursors[_cursor].Query.FieldByName(_field);
;
                Result = cursors[_cursor].GeomField.Value;
            }
            catch(System.Exception)
            {
                Result = -1;
            }

            return Result;
        }
        
        /// <summary>
        /// Both GEOUID overloads share the GeomField cache, so after either has run the other
        /// ignores its field argument until sqlQueryOpen clears the cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetGEOUID([In]  int _index, [In]  int _cursor)
        {
            object Result;
            try
            {
                if (cursors[_cursor].GeomField == null)
                    cursors[_cursor].GeomField = cursors[_cursor].Query.Fields[_index];
;
                Result = cursors[_cursor].GeomField.Value;
            }
            catch(System.Exception)
            {
                Result = -1;
            }

            return Result;
        }
        
        /// <summary>
        /// Caches the field on first use per opened query; unlike the GEOUID readers, an unknown
        /// name raises from FieldByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetSHAPETYPE([In]  string _field, [In]  int _cursor)
        {
            object Result;
            if (cursors[_cursor].ShapeTypeField == null)
                cursors[_cursor].ShapeTypeField = cursors[_cursor].Query.FieldByName(_field);
;
            Result = cursors[_cursor].ShapeTypeField.Value;
            return Result;
        }
        
        /// <summary>
        /// Same caching pattern as sqlQueryGetSHAPETYPE, using the XMinField slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetXMIN([In]  string _field, [In]  int _cursor)
        {
            object Result;
            if (cursors[_cursor].XMinField == null)
                cursors[_cursor].XMinField = cursors[_cursor].Query.FieldByName(_field);
;
            Result = cursors[_cursor].XMinField.Value;
            return Result;
        }
        
        /// <summary>
        /// Same caching pattern as sqlQueryGetSHAPETYPE, using the YMinField slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.Variant]
        public override object sqlQueryGetYMIN([In]  string _field, [In]  int _cursor)
        {
            object Result;
            if (cursors[_cursor].YMinField == null)
                cursors[_cursor].YMinField = cursors[_cursor].Query.FieldByName(_field);
;
            Result = cursors[_cursor].YMinField.Value;
            return Result;
        }
        
        /// <summary>
        /// Reads the whole geometry blob of the current row into a new byte array, returns it and
        /// keeps it in geomVariant; an empty blob returns Null. The field is found once per opened
        /// query, from _fieldEx when non-empty, else from _field; _forceValue is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Vcl.OleVariant]
        public override object sqlQueryGetGeomVAR([In]  string _field, [In]  string _fieldEx, [In]  int _cursor, [In, 
                                                                   DefaultParameterValue(false)]  bool _forceValue)
        {
            object Result;
            int _len;
            byte[] _data = default(byte[] );
            TStream _str;
            Result = Borland.Vcl.Units.Variants.Null();
            // Set before the read, so the flag records the variant path even when the blob turns
            // out empty.
            usingVariantGeom = true;
            if (cursors[_cursor].GeometryField == null)
            {
                if (LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_fieldEx))
                    cursors[_cursor].GeometryField = cursors[_cursor].Query.FindField(_field);
                else
                    cursors[_cursor].GeometryField = cursors[_cursor].Query.FindField(_fieldEx);
;
            }
;
            _str = cursors[_cursor].Query.CreateBlobStream(cursors[_cursor].GeometryField, TBlobStreamMode.bmRead);
            try
            {
                // The stream size is cast to int and the blob is read in one piece of that length.
                _len = (int)_str.Size;
                if (_len > 0)
                {
                    // Resizing the null local creates a new array of _len bytes, so each call
                    // returns an array of its own rather than one shared with earlier rows.
                    System.Array.Resize<byte>(ref _data, _len);
                    _str.ReadBuffer(_data, _len);
                    geomVariant = _data;
                    Result = geomVariant;
                }
;
            }
            finally
            {
                // The blob stream is freed in finally, whether or not the read succeeds.
                object _obj = _str;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                _str = _obj as TStream;
            }
;
            return Result;
        }
        
        /// <summary>
        /// Returns a read stream over the named blob field of the current row; this method does not
        /// free the stream it creates. FindField gives null for an unknown name, and that null is
        /// passed on to CreateBlobStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TStream sqlQueryGetBlob([In]  string _name, [In]  int _cursor)
        {
            TStream Result;
            TField _fld;
            _fld = cursors[_cursor].Query.FindField(_name);
            Result = cursors[_cursor].Query.CreateBlobStream(_fld, TBlobStreamMode.bmRead);
            return Result;
        }
        
        /// <summary>
        /// Reads the geometry blob into geomBuffer and wraps it in TGIS_Bytes at offset 0; an empty
        /// blob returns null. Field choice and caching match sqlQueryGetGeomVAR, and the
        /// GeometryField cache is shared with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TGIS_Bytes sqlQueryGetGeomPtr([In]  string _field, [In]  string _fieldEx, [In]  int _cursor)
        {
            TGIS_Bytes Result;
            int _len;
            TStream _str;
            usingVariantGeom = false;
            if (cursors[_cursor].GeometryField == null)
            {
                if (LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_fieldEx))
                    cursors[_cursor].GeometryField = cursors[_cursor].Query.FindField(_field);
                else
                    cursors[_cursor].GeometryField = cursors[_cursor].Query.FindField(_fieldEx);
;
            }
;
            _str = cursors[_cursor].Query.CreateBlobStream(cursors[_cursor].GeometryField, TBlobStreamMode.bmRead);
            try
            {
                _len = (int)_str.Size;
                if (_len > 0)
                {
                    // geomBuffer persists across calls, so a row with the same blob length as the
                    // last one reuses the same array.
                    System.Array.Resize<byte>(ref geomBuffer, _len);
                    _str.ReadBuffer(geomBuffer, _len);
                    Result = new TGIS_Bytes(geomBuffer, 0);
                }
                else
                    Result = null;
;
            }
            finally
            {
                object _obj = _str;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                _str = _obj as TStream;
            }
;
            return Result;
        }
        
        /// <summary>
        /// Returns the geometry bytes through sqlQueryGetGeomVAR using _field only, which also
        /// leaves usingVariantGeom true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override byte[] sqlQueryGetGeomPtr([In]  string _field, [In]  int _cursor)
        {
            byte[] Result;
            Result = null;
            object _geom = sqlQueryGetGeomVAR(_field, "", _cursor, false);
            // This uses the value returned by sqlQueryGetGeomVAR, so an empty blob yields null.
            if (!Borland.Vcl.Units.Variants.VarIsNull(_geom))
                Result = _geom as byte[];
;
            return Result;
        }
        
        /// <summary>
        /// Returns null for every input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object sqlQueryGetGeomObj([In]  string _field, [In]  int _cursor)
        {
            object Result;
            Result = null;
            return Result;
        }
        
        /// <summary>
        /// Loads geometry into the named parameter of table slot _id as blob data, typed as
        /// ftOraBlob when IsOracle is set and ftBlob otherwise. Without a _blob stream, the bytes
        /// in _data are first copied into a temporary memory stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetGeometry([In]  int _id, [In]  string _name, [In, Borland.Vcl.OleVariant]  object _data, 
                                                 [In]  TGIS_MemoryStream _blob)
        {
            int _data_size;
            TStream _data_str;
            if (_blob == null)
            {
                _data_str = new TMemoryStream();
                try
                {
                    byte[] _bytes = _data as byte[];
                    // The byte count is the array's upper bound plus one; for example a 0-based
                    // array with high bound 99 gives 100 bytes.
                    _data_size = Borland.Vcl.Units.Variants.VarArrayHighBound(_data, 1) + 1;
                    _data_str.WriteBuffer(_bytes, _data_size);
                    // The write leaves the stream at its end, so it is moved back to the start
                    // before loading.
                    _data_str.Position = 0;
                    if (IsOracle)
                        tableQueries[_id].Params.FindParam(_name).LoadFromStream(_data_str, TBlobType.ftOraBlob);
                    else
                        tableQueries[_id].Params.FindParam(_name).LoadFromStream(_data_str, TBlobType.ftBlob);
;
                }
                finally
                {
                    // Only this temporary stream is freed; the other branch does not free the
                    // caller's _blob.
                    object _obj = _data_str;
                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                    _data_str = _obj as TStream;
                }
;
            }
            else
            {
                // A caller-supplied stream is loaded as given and stays with the caller.
                _data_str = _blob;
                if (IsOracle)
                    tableQueries[_id].Params.FindParam(_name).LoadFromStream(_data_str, TBlobType.ftOraBlob);
                else
                    tableQueries[_id].Params.FindParam(_name).LoadFromStream(_data_str, TBlobType.ftBlob);
;
            }
;
        }
        
        /// <summary>
        /// Accepts geometry in this form without doing anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetGeometry([In]  int _id, [In]  string _name, [In]  object _data)
        {
        }
        
        /// <summary>
        /// Does nothing here; the cached geometry field is cleared by the next sqlQueryOpen
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryUnPrepareGetGeom()
        {
        }
        
        /// <summary>
        /// Binds a column of cursor _cursor by case-insensitive name and returns its position in
        /// Fields, or -1 when no field matches; sqlGetBindedField later reads the bound column by
        /// that position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlBindField([In]  string _field, [In]  int _cursor)
        {
            int Result;
            int _int_field;
            TField _fld;
            _int_field = -1;
            {
                int _count;
                _count = cursors[_cursor].Query.Fields.Count - 1;
                for (int _i = 0 ; _i <= _count; _i ++ )
                {
                    if (Borland.Vcl.Units.SysUtils.CompareText(cursors[_cursor].Query.Fields[_i].FieldName, _field) == 0)
                    {
                        _int_field = _i;
                        break;
                    }
;
                }
            }
;
            if (_int_field >= 0)
                _fld = cursors[_cursor].Query.FieldByName(_field);
            else
                _fld = null;
;
            if (_fld != null)
            {
                // Resize runs when the length is at most position + 1 and sets it to position + 1,
                // so the array never shrinks; for example binding position 4 on an empty array
                // gives 5 slots, with 0 to 3 left empty.
                if (((cursors[_cursor].Bindings != null ? cursors[_cursor].Bindings.Length : 0) - 1) < (_int_field + 1))
                    System.Array.Resize<TGIS_DbDbx.CursorState.FieldBinding>(ref cursors[_cursor].Bindings, _int_field + 
                        1);
;
                cursors[_cursor].Bindings[_int_field].Field = _fld;
                // The key kept for rebindFields is the TField's Name property; rebindFields skips
                // entries whose stored name is empty.
                cursors[_cursor].Bindings[_int_field].FieldName = _fld.Name;
            }
;
            Result = _int_field;
            return Result;
        }
        
        /// <summary>
        /// Builds parameter templates for slot 0 from _table and, when _tableEx is non-empty, for
        /// slot 1 from _tableEx, by opening each as a query through sqlTableOpenRead, copying field
        /// definitions and closing again. Must run before sqlTableOpenWrite for the templates to
        /// exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlUpdateStart([In]  string _table, [In]  string _tableEx)
        {
            sqlTableOpenRead(0, _table);
            try
            {
                sqlTableUpdateParams(0);
            }
            finally
            {
                // Closing in finally replaces the query even when reading the structure fails, so
                // the slot is left unopened for the following write.
                sqlTableClose(0);
            }
;
            if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_tableEx))
            {
                sqlTableOpenRead(1, _tableEx);
                try
                {
                    sqlTableUpdateParams(1);
                }
                finally
                {
                    sqlTableClose(1);
                }
;
            }
;
        }
        
        /// <summary>
        /// Returns null for every index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TStringList sqlGetParams([In]  int _idx)
        {
            TStringList Result;
            Result = null;
            return Result;
        }
        
        /// <summary>
        /// Does nothing; templates here come from sqlUpdateStart instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableCreateParam([In]  int _id, [In]  string _name, [In]  TGIS_DataType _type, [In]  TGIS_SubDataType 
                                                 _subtype, [In]  int _size)
        {
        }
        
        /// <summary>
        /// Does nothing in this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlBuild([In]  string _path, [In]  TGIS_Extent _extent, [In]  TGIS_ShapeType _type, [In]  string _storage, 
                                      [In]  string _layerName)
        {
        }
        
        /// <summary>
        /// True when the cached geometry field is a string, wide string or fixed-char column, and
        /// false when none is cached; it reflects the field chosen by the last geometry reader
        /// since sqlQueryOpen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlQueryGeometryIsText([In]  int _cursor)
        {
            bool Result;
            if (cursors[_cursor].GeometryField != null)
                Result = ((cursors[_cursor].GeometryField.DataType == TFieldType.ftString) || (cursors[_cursor].GeometryField.DataType == 
                    TFieldType.ftWideString)) || (cursors[_cursor].GeometryField.DataType == TFieldType.ftFixedChar);
            else
                Result = false;
;
            return Result;
        }
        
        /// <summary>
        /// Marks slot _cursor open and gives it a new unopened query bound to the shared or main
        /// connection; both are still null when the constructor calls this for cursor 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void cursorOpen([In]  int _cursor)
        {
            // Growing the array to _cursor + 1 slots when needed keeps all existing cursor states
            // and appends default ones. If _cursor is lower than the current top, the array keeps
            // its size and the higher cursors stay.
            if ((cursors != null ? cursors.Length : 0) < _cursor + 1)
                System.Array.Resize<TGIS_DbDbx.CursorState>(ref cursors, _cursor + 1);
            cursors[_cursor].IsOpen = true;
            cursors[_cursor].Query = new TSQLQuery(null);
            if (SharedConnection == null)
                cursors[_cursor].Query.SQLConnection = mainConnection;
            else
                cursors[_cursor].Query.SQLConnection = SharedConnection;
;
        }
        
        /// <summary>
        /// Frees the cursor's query and marks it closed, then trims the array from the top while
        /// the last slot is closed. For example with cursors 0, 1 and 2 open, closing 1 keeps
        /// length 3; closing 2 afterward shrinks it to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void cursorClose([In]  int _cursor)
        {
            cursors[_cursor].IsOpen = false;
            cursors[_cursor].Query.Free();
            {
                int _last;
                _last = (cursors != null ? cursors.Length : 0) - 1;
                for (int _i = _last ; _i >= 0; _i -- )
                {
                    // Resizing to _i drops slot _i and everything above it, which earlier
                    // iterations already found closed.
                    if (!cursors[_i].IsOpen)
                        System.Array.Resize<TGIS_DbDbx.CursorState>(ref cursors, _i);
                    else
                        break;
;
                }
            }
        }
        
        /// <summary>
        /// Creates both table queries and their parameter templates, a variant array for
        /// geomVariant, and cursor 0; no connection is attached until sqlConnect runs or
        /// SharedConnection is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_DbDbx()
        {
            tableQueries = new TSQLQuery[2];
            tableParams = new TParams[2];
            mainConnection = null;
            {
                int _i = 0;
                do
                {
                    tableQueries[_i] = new TSQLQuery(null);
                    _i ++ ;
                }
                while ( !(_i == 2));
            }
;
            {
                int _i = 0;
                do
                {
                    tableParams[_i] = new TParams(null);
                    _i ++ ;
                }
                while ( !(_i == 2));
            }
;
            // Bounds 0 and 1024 give the variant array 1025 elements.
            int[] _bounds = new int[2] {0, 1024};
            geomVariant = Borland.Vcl.Units.Variants.VarArrayCreate(_bounds, 17);
            cursorOpen(0);
        }
        
        /// <summary>
        /// Runs once, guarded by Disposed_: disconnects, frees both table queries and templates,
        /// releases geomBuffer, closes cursor 0, then runs the base cleanup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy()
        {
            if (!Disposed_)
            {
                // Disconnecting first closes the queries and returns mainConnection to the
                // registry before the query objects are freed.
                sqlDisconnect();
                {
                    int _i = 0;
                    do
                    {
                        object _obj = tableQueries[_i];
                        LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                        tableQueries[_i] = (TSQLQuery)_obj;
                        _i ++ ;
                    }
                    while ( !(_i == 2));
                }
;
                {
                    int _i = 0;
                    do
                    {
                        object _obj = tableParams[_i];
                        LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                        tableParams[_i] = (TParams)_obj;
                        _i ++ ;
                    }
                    while ( !(_i == 2));
                }
;
                if (geomBuffer != null)
                {
                    System.Array.Resize<byte>(ref geomBuffer, 0);
                    object _obj = geomBuffer;
                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref _obj);
                    geomBuffer = _obj as byte[];
                }
;
                // Closing cursor 0 also trims the cursors array down to the highest slot still
                // open, or to empty when none is.
                cursorClose(0);
                base.doDestroy()
;
                Disposed_ = true;
            }
;
        }
        
        /// <summary>
        ///   Shared database connection.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.TSQLConnection SharedConnection {
        
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                var _result = sharedConn;
                return _result;
                
            }
        
            // Assigning a connection does not move existing queries; sqlConnect, sqlQueryClose,
            // sqlTableClose and cursorOpen pick it up when they next run.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                sharedConn = value;
            }
        }

        
        /// <summary>
        /// Forces the class constructor of the GisDbDbx unit type to run before any static use of
        /// this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_DbDbx()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.
                RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDbDbx).TypeHandle);
        }
        
        /// <summary>
        /// For MySQL the value is formatted with a resource format string and parsed back with
        /// DotStrToFloat, so its precision follows that format; other databases get the value
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double adjustFloat([In]  TGIS_DbDbx _db, [In]  double _value)
        {
            double Result;
            if (_db.IsMySql)
                Result = LorlaRel.NDK.Units.GisDefs.DotStrToFloat(Borland.Vcl.Units.SysUtils.Format(Resources2.Messages.GetString(
                    509168), new object[]{_value}));
            else
                Result = _value;
;
            return Result;
        }
        
        /// <summary>
        /// Refreshes each named binding of the cursor by FieldByName on the current query; entries
        /// with empty names, including slots never bound, are skipped, and a name missing from the
        /// query raises.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void rebindFields([In]  ref CountHolder.CountRecord _ctx, [In] TGIS_DbDbx _db)
        {
            {
                int _count;
                _count = (_db.cursors[_ctx.Count].Bindings != null ? _db.cursors[_ctx.Count].Bindings.Length : 0) - 1;
                for (int _i = 0 ; _i <= _count; _i ++ )
                {
                    if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(_db.cursors[_ctx.Count].Bindings[_i].FieldName))
                        _db.cursors[_ctx.Count].Bindings[_i].Field = _db.cursors[_ctx.Count].Query.FieldByName(_db.cursors[_ctx.Count].
                            Bindings[_i].FieldName);
;
                }
            }
        }
        
        /// <summary>
        /// True unless the query is at both Bof and Eof, which is the state of an empty result set;
        /// on the first row of a non-empty set Bof is true but Eof false, giving true. Any
        /// exception counts as no record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool hasRecord([In]  ref CountHolder.CountRecord _ctx, [In]  TGIS_DbDbx _db)
        {
            bool Result;
            try
            {
                Result = !_db.cursors[_ctx.Count].Query.Bof || !_db.cursors[_ctx.Count].Query.Eof;
            }
            catch(System.Exception)
            {
                Result = false;
            }

            return Result;
        }
    }

}
