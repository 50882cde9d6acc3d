/*
 * Runs database work through ADO.NET. It keeps one connection taken from the shared connection
 * registry, one optional transaction, a small array of reusable write commands indexed by table
 * id, and a growable array of read cursors. Each cursor holds its own command, data reader, EOF
 * flag and cached schema table. Reads go through sqlQueryOpen, which closes the cursor's old
 * reader, builds and runs a command and lands on the first row; the field getters then read from
 * that reader by name or ordinal and turn errors into Unassigned. Writes use a separate path:
 * sqlTableOpenWrite or sqlTableAppend set the command text, sqlTableCreateParam adds typed
 * parameters, the set-field methods fill their values, and sqlTablePost runs the command inside
 * the current transaction. The constructor opens cursor 0, doDestroy disconnects and closes it,
 * and structure discovery reads cursor 0 only.
 */
namespace LorlaRel.NDK
{

    using System;
    using System.Data;
    using System.Data.Common;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using LorlaRel.NDK.Units ;

    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Variant = Borland.Vcl.Variant;


    /// <summary>
    /// <para>
    /// Database Engine using ADO.NET classes.
    /// </para>
    /// </summary>
    public class TGIS_DbAdoNet : TGIS_DbAbstract
    {
    /// <summary>
    /// Construct an object.
    /// </summary>
        [ ComVisible(false) ]
        [ CLSCompliant(false) ]
        public class DbAdoNetFactory : TGIS_DbAbstract.ClassDescriptor
        {
            /// <summary>
            /// Shared descriptor object for this engine class, created once when the factory type
            /// is first used and reached through Instance wherever the engine is to be created by
            /// descriptor rather than by name.
            /// </summary>
            public static TGIS_DbAdoNet.DbAdoNetFactory
                   Instance = new TGIS_DbAdoNet.DbAdoNetFactory();

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DbAdoNetFactory()
            {
                // Records which concrete type this descriptor produces and links it to the
                // abstract engine's descriptor as its parent, so the descriptor chain mirrors the
                // class hierarchy.
                FInstanceTypeHandle = typeof(TGIS_DbAdoNet).TypeHandle;
                FClassParent = TGIS_DbAbstract.ClassDescriptor.Instance;
            }

        ///<summary>
        /// Create a new instance of TGIS_DbAdoNet.
        ///</summary>
        ///<returns>
        /// Object instance.
        ///</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override Object CreateInstance()
            {
                // Each call builds a fresh engine, so the constructor runs each time: two empty
                // command slots, "@" as parameter prefix and cursor 0 opened.
                return new TGIS_DbAdoNet();
            }
        }

        #region internals

        /// <summary>
        /// Connection used by every command this engine creates; sqlConnect sets it from the shared
        /// registry and it stays null until then.
        /// </summary>
        internal          DbConnection            Connection           ;
        /// <summary>
        /// The single open transaction, if any. The Start methods assign it, Commit and Rollback
        /// set it back to null, and every new query, exec or post command is bound to its current
        /// value.
        /// </summary>
        internal          DbTransaction           Transaction          ;

        /// <summary>
        /// Write commands indexed by table id. The constructor sizes this to two slots, so valid
        /// ids are 0 and 1; a null slot means no statement is prepared for that id.
        /// </summary>
        internal          DbCommand[]             Commands             ;
        /// <summary>
        /// Read cursors indexed by cursor number. cursorOpen grows the array and cursorClose trims
        /// trailing unused entries.
        /// </summary>
        internal          T_CursorDbAdoNet[]      Cursors              ;
        /// <summary>
        /// Message of the last exception caught while binding geometry in sqlTableSetGeometry;
        /// GetLastErrorMessage returns it as is.
        /// </summary>
        internal          string                  LastErrorMessage     ;

        /// <summary>
        /// Gate checked by most public methods; it returns true unconditionally, so every block
        /// guarded by it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsEnabled(
        ) {
            bool Result = true;
            return Result;
        }
        #endregion

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlConnect(
            [In] TStrings _sqlParameters
        )
        {
            if (IsEnabled())
            {
                // Drops any earlier connection through the registry before asking for a new one,
                // so reconnecting with other parameters does not keep the previous connection.
                sqlDisconnect();

                // The PATH and DRIVER entries are passed as separate arguments and the full
                // parameter list is passed as well, so the registry can read any other keys it
                // needs.
                Connection = LorlaRel.NDK.Units.GisSharedConnections.SharedConnections().OpenADONET(
                                        _sqlParameters.get_Values("PATH")
                                       ,_sqlParameters.get_Values("DRIVER")
                                       ,_sqlParameters
                                    ) ;
                // Parameter names default to "@" from the constructor; for Oracle the prefix
                // becomes ":", which changes the names sqlTableSetField and sqlTableSetGeometry
                // look up first.
                if (IsOracle) FParameterPrefix = ":" ;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlDisconnect(
        )
        {
            if (IsEnabled())
            {
                 // Hands the connection back to the shared registry rather than closing it here;
                 // the Connection field is left as it was.
                 LorlaRel.NDK.Units.GisSharedConnections.SharedConnections().CloseADONET(Connection) ;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactUpdateStart(
        )
        {
            if (IsEnabled())
            {
                // The Start methods only begin a transaction when their matching option is set and
                // a connection exists; otherwise Transaction keeps its current value and commands
                // run without one.
                if (options.UpdateTransact)
                {
                    if (Connection != null)
                    {
                        // ReadCommitted isolation, so queries in this transaction see only rows
                        // other sessions have committed.
                        Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactUpdateCommit(
        )
        {
            if (IsEnabled())
            {
                // Commit is skipped when the option is off. A transaction started while the option
                // was on stays open until Rollback or a later commit with the option on.
                if (options.UpdateTransact)
                {
                    if (Transaction != null)
                    {
                        // Transaction is cleared after Commit, so a later Rollback or query does
                        // not see the committed object.
                        Transaction.Commit();
                        Transaction = null;
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRestructStart(
        )
        {
            if (IsEnabled())
            {
                // Same pattern as the update pair, keyed on the restructure option; both pairs
                // write the same Transaction field.
                if (options.RestructTransact)
                {
                    if (Connection != null)
                    {
                        Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRestructCommit(
        )
        {
            if (IsEnabled())
            {
                if (options.RestructTransact)
                {
                    if (Transaction != null)
                    {
                        // Commits and then clears the field so that new commands are no longer
                        // bound to the finished transaction.
                        Transaction.Commit();
                        Transaction = null;
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactGlobalUpdateStart(
        )
        {
            if (IsEnabled())
            {
                // Global update transactions use the same single Transaction slot as the other
                // kinds; only the option that enables them differs.
                if (options.GlobalUpdateTransact)
                {
                    if (Connection != null)
                    {
                        Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactGlobalUpdateCommit(
        )
        {
            if (IsEnabled())
            {
                if (options.GlobalUpdateTransact)
                {
                    if (Transaction != null)
                    {
                        Transaction.Commit();
                        Transaction = null;
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTransactRollback(
        )
        {
            if (IsEnabled())
            {
                // Rollback does not check any option, so it undoes whichever kind of transaction
                // is currently held.
                if (Transaction != null)
                {
                    Transaction.Rollback();
                    Transaction = null;
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryClose(
            [In] int _cursor
        )
        {
           if (IsEnabled())
           {
                // EOF is set before anything is released, so sqlQueryEof reports true for a closed
                // cursor even if it never had a reader.
                Cursors[_cursor].FSqlDataReaderEof = true ;
                if (Cursors[_cursor].FSqlDataReader != null)
                {
                    // The reader is closed before it is freed and before its command is freed,
                    // since an open reader keeps the connection busy.
                    Cursors[_cursor].FSqlDataReader.Close () ;
                    object reader = Cursors[_cursor].FSqlDataReader ;
                    GisDefs.FreeObject( ref reader ) ;
                    // FreeObject works on an object reference, so the result is cast back and
                    // written into the field; the field then holds whatever FreeObject left in the
                    // local.
                    Cursors[_cursor].FSqlDataReader = reader as DbDataReader ;
                }
                if (Cursors[_cursor].FSqlCommand != null)
                {
                    object command = Cursors[_cursor].FSqlCommand ;
                    GisDefs.FreeObject( ref command ) ;
                    Cursors[_cursor].FSqlCommand = command as DbCommand ;
                }
                // Drops the cached schema table so the next query's field lookups rebuild it from
                // the new reader instead of reading stale column names.
                Cursors[_cursor].FSqlSchemaTable = null;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableClose(
            [In] int _id
        )
        {
            // Frees the prepared statement for this id; sqlTablePrepared then reports false, and
            // the next sqlTableOpenWrite or sqlTableAppend creates a fresh command.
            if (Commands[_id] != null)
            {
                object command = Commands[_id] ;
                GisDefs.FreeObject(ref command) ;
                Commands[_id] = command as DbCommand ;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTablePost(
            [In] int _id
        )
        {
            if (Commands[_id] != null)
            {
                // Reports the post to the SQL listener as "POST: " followed by the id, for example
                // "POST: 1", rather than the statement text.
                if (FOnSQLExecute != null)
                    FOnSQLExecute("POST: " +
                                    Convert.ToString(_id)
                                   );

                // The command was created from Connection, so reopening Connection restores the
                // command's own connection.
                if (Commands[_id].Connection.State != System.Data.ConnectionState.Open)
                    Connection.Open() ;

                // Binds the current transaction, or none, at execution time, so a statement
                // prepared before a transaction began still runs inside it.
                Commands[_id].Transaction = Transaction ;
                Commands[_id].ExecuteNonQuery() ;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableOpenRead(
            [In] int _id     ,
            [In] string _query
        )
        {
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableOpenWrite(
            [In] int  _id     ,
            [In] string _query
        )
        {
            // The listener hears the statement text even when the command for this id is reused.
            if (FOnSQLExecute != null) FOnSQLExecute( _query ) ;
            
            // Both branches clear the parameters and replace the text, so after this call the
            // command has no parameters; sqlTableCreateParam must add them before any field is
            // set.
            if (Commands[_id] == null)
            {
                Commands[_id] = Connection.CreateCommand();
                Commands[_id].Parameters.Clear();

                Commands[_id].CommandType = CommandType.Text ;
                Commands[_id].CommandText = _query;               
            }
            else
            {
                Commands[_id].Parameters.Clear();

                Commands[_id].CommandType = CommandType.Text ;
                Commands[_id].CommandText = _query ;
            }

        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableAppend(
            [In] int  _id     ,
            [In] string _query
        )
        {
            if (FOnSQLExecute != null) FOnSQLExecute( _query ) ;

            // Unlike sqlTableOpenWrite, an existing command is left untouched: its text and
            // parameters from an earlier call stay, and the new _query only reaches the listener.
            if (Commands[_id] == null)
            {
                Commands[_id] = Connection.CreateCommand();
                Commands[_id].Parameters.Clear();

                Commands[_id].CommandType = CommandType.Text ;
                Commands[_id].CommandText = _query ;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlTablePrepared(
            [In] int _id
        )
        {
            // True once sqlTableOpenWrite or sqlTableAppend has created a command for this id and
            // sqlTableClose has not freed it.
            bool Result = Commands[_id] != null;
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryOpen(
          [In] string _query   ,
          [In] int    _cursor
        )
        {
            if (IsEnabled())
            {
                // Copied into a local before sqlQueryClose runs; the same text is used for the
                // listener and the command.
                var query = _query ;
                // Releases the previous reader and command on this cursor first, since only one
                // reader per cursor is tracked.
                sqlQueryClose(_cursor);

                if (FOnSQLExecute != null)
                    FOnSQLExecute(query) ;

                Cursors[_cursor].FSqlCommand = Connection.CreateCommand();
                Cursors[_cursor].FSqlCommand.CommandType = CommandType.Text;
                Cursors[_cursor].FSqlCommand.CommandText = query;
                // Binds the transaction current at open time; a transaction started later does not
                // apply to this command.
                Cursors[_cursor].FSqlCommand.Transaction = Transaction;                                     

                if ( Cursors[_cursor].FSqlCommand.Connection.State != System.Data.ConnectionState.Open )
                    Connection.Open() ;

                // sqlQueryClose has just set the reader to the value FreeObject left, and
                // MoveFirst executes only when that reader is null; it then reads the first row
                // and sets EOF.
                sqlQueryMoveFirst(_cursor);
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryReset(
            [In] int _cursor
        )
        {
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlExec(
            [In] string _command
        )
        {
            if (IsEnabled())
            {
                // An empty command string is ignored without notifying the listener.
                if (!GisDefs.IsStringEmpty(_command))
                {
                    #region vars
                    DbCommand SqlCommand ;
                    #endregion vars

                    if (FOnSQLExecute != null) FOnSQLExecute(_command ) ;

                    SqlCommand = Connection.CreateCommand();
                    SqlCommand.CommandText = _command;
                    SqlCommand.Transaction = Transaction;
                    // Scales the provider's default timeout by ten, for example 30 seconds becomes
                    // 300, because statements run here, such as restructuring, may take much
                    // longer than a query.
                    SqlCommand.CommandTimeout = SqlCommand.CommandTimeout * 10;
                    try
                    {
                        SqlCommand.ExecuteNonQuery();
                    }
                    finally {
                        // The command is freed in finally, so it is released whether
                        // ExecuteNonQuery succeeds or throws; the exception still propagates.
                        object command = SqlCommand ;
                        GisDefs.FreeObject( ref command ) ;
                    }
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryMoveFirst(
            [In] int _cursor
        )
        {
            if (IsEnabled())
            {
                // The reader is executed only when the cursor has none, so calling this on a
                // cursor already being read does not rewind it or run the query again.
                if (Cursors[_cursor].FSqlDataReader == null)
                {
                    Cursors[_cursor].FSqlDataReader = Cursors[_cursor].FSqlCommand.ExecuteReader();
                    // Moves to the first row so that field reads work right away; an empty result
                    // leaves EOF true.
                    sqlQueryMoveNext(_cursor);
                }
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryMoveNext(
            [In] int _cursor
        )
        {
            if (IsEnabled())
            {
                // EOF is the inverse of Read, so it becomes true once the reader has no more rows;
                // calling this without a reader throws.
                Cursors[_cursor].FSqlDataReaderEof = !Cursors[_cursor].FSqlDataReader.Read();
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlQueryEof(
            [In] int _cursor
        )
        {
            bool Result = Cursors[_cursor].FSqlDataReaderEof;
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlTableEof(
            [In] int _id
        )
        {
            // Table access keeps no row position, so table EOF is always reported.
            bool Result = true;
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlQueryGetFieldIndex(
            [In] string _name   ,
            [In] int    _cursor
        )
        {
            int 
                i, 
                cnt,
                Result;

            if (Cursors[_cursor].FSqlDataReader != null)
            {
                // The schema table is fetched once per open query and cached on the cursor;
                // sqlQueryClose clears it.
                if (Cursors[_cursor].FSqlSchemaTable == null)
                {
                    Cursors[_cursor].FSqlSchemaTable = Cursors[_cursor].FSqlDataReader.GetSchemaTable();                
                }

                Result = -1;

                i = 0;

                // cnt is the last valid ordinal; for a reader with no columns it is -1 and the
                // loop is skipped, leaving -1.
                cnt = Cursors[_cursor].FSqlDataReader.FieldCount - 1;
                if (cnt >= i)
                {
                    do {
                        // Case-insensitive compare against the schema's ColumnName rows. With
                        // columns ID, NAME, searching "name" returns 1 and searching "geom"
                        // returns -1.
                        if (SysUtils.CompareText(
                                Cursors[_cursor].FSqlSchemaTable.Rows[i]["ColumnName"].ToString(), _name
                            ) == 0)
                        {
                            Result = i;
                            break;
                        }
                        i++;
                    } while (i <= cnt);
                }
            }
            else {
                Result = -1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetField(
            [In] string _name   ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                // Lookup by column name through the reader's indexer; an unknown name or an
                // unpositioned reader throws, which is turned into Unassigned.
                Result = Cursors[_cursor].FSqlDataReader[_name];

            } catch (Exception) {
                Result = Variants.Unassigned();
            }
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetFieldById(
                [In] int _id        ,
                [In] int _cursor
        )
        {
            #region vars
            Object Result = Variants.Unassigned();
            #endregion

            // A negative ordinal, such as the -1 from a failed index lookup, returns Unassigned
            // without touching the reader.
            if (_id >= 0)
            {
                try
                {
                    // Reads by ordinal; database nulls come back as whatever the reader returns
                    // for them, not as Unassigned.
                    Result = Cursors[_cursor].FSqlDataReader[_id];

                } catch (Exception) {
                    Result = Variants.Unassigned();
                }
            }
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlTableGetField(
            [In] int    _id   ,
            [In] string _name
        )
        {
            #region vars
            // Table access keeps no row values, so fields are always returned as Unassigned.
            Object Result = Variants.Unassigned();
            #endregion

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetField(
            [In] int    _id     ,
            [In] string _name   ,
            [In][Variant] Object _val,
            [In] int    _defSize
        )
        {
            #region vars
            string sparam;
            #endregion

            // Empty field names and ids with no prepared command are ignored silently.
            if ( ( GisDefs.IsStringEmpty( _name ) ) || ( Commands[_id] == null ) )
               return ;

            // Prefers the prefixed name, so with prefix "@" and field NAME the parameter "@NAME"
            // is used when it exists, and "NAME" otherwise; a name matching neither throws from
            // the collection indexer.
            if (Commands[_id].Parameters.IndexOf(ParameterPrefix + _name) >= 0)
                sparam = ParameterPrefix + _name ;
            else
                sparam = _name ;

            // Null and empty variants are both stored as DBNull so the provider sends SQL NULL.
            if (Variants.VarIsNull(_val) || Variants.VarIsEmpty(_val))
                Commands[_id].Parameters[sparam].Value = DBNull.Value ;
            else
                Commands[_id].Parameters[sparam].Value = _val ;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlGetBindedField(
            [In] int  _field         ,
            [In] bool _rebindFields  ,
            [In] int  _cursor
        )
        {
            #region vars
            Object Result;
            #endregion vars

            // The rebind flag is ignored; the bound field is just the ordinal from sqlBindField
            // read from the cursor's reader.
            Result = sqlQueryGetFieldById(_field, _cursor);

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryStructure(
            [In] string                 _tableName,
            [In] string                 _uidName ,
            [In] TGIS_OnLayerAddField   _OnAddField
        )
        {
            #region vars
            int
                i, 
                cnt,
                sz ;

            Type tp;
            TGIS_DataType tt;
            String name;
            #endregion

                
            // Structure discovery reads only cursor 0, so the query whose columns are described
            // must have been opened on cursor 0; with no reader, no fields are reported.
            if (Cursors[0].FSqlDataReader != null)
                cnt = Cursors[0].FSqlDataReader.FieldCount ;
            else 
                cnt = 0 ;

            i = 0;
            cnt = cnt-1;
            if (cnt >= i)
            {
                do {
                    #region adding field

                    // Fetched inside the loop but only on the first pass, and shared with
                    // sqlQueryGetFieldIndex through the cursor.
                    if (Cursors[0].FSqlSchemaTable == null)
                    {
                        Cursors[0].FSqlSchemaTable = Cursors[0].FSqlDataReader.GetSchemaTable();
                    }

                    name = Cursors[0].FSqlSchemaTable.Rows[i]["ColumnName"].ToString();
                    // ColumnSize from the schema is used as the field width; for example a
                    // varchar(50) column reports 50.
                    sz = SysUtils.StrToInt(Cursors[0].FSqlSchemaTable.Rows[i]["ColumnSize"].ToString());

                    tp = Cursors[0].FSqlDataReader.GetFieldType(i);
                    // First maps by CLR type code. Decimal is mapped to Integer here, so decimal
                    // columns are reported as whole-number fields.
                    switch (Type.GetTypeCode(tp)) {
                        case TypeCode.Char         :
                        case TypeCode.String       :
                            tt = TGIS_DataType.gisDataTypeString;
                            break;
                        case TypeCode.SByte        :
                        case TypeCode.Byte         :
                        case TypeCode.Int16        :
                        case TypeCode.UInt16       :
                            tt = TGIS_DataType.gisDataTypeSmallInt;
                            break ;
                        case TypeCode.Int32        :
                        case TypeCode.UInt32       :
                        case TypeCode.Decimal      :
                            tt = TGIS_DataType.gisDataTypeInteger ;
                            break ;
                        case TypeCode.Int64        :
                        case TypeCode.UInt64       :
                            tt = TGIS_DataType.gisDataTypeLargeInt ;
                            break ;
                        case TypeCode.Single       :
                        case TypeCode.Double       :
                            tt = TGIS_DataType.gisDataTypeFloat;
                            break ;
                        case TypeCode.Boolean      :
                            tt = TGIS_DataType.gisDataTypeBoolean;
                            break ;
                        case TypeCode.DateTime     :
                            tt = TGIS_DataType.gisDataTypeDateTime;
                            break ;
                        case TypeCode.Object       :
                            tt = TGIS_DataType.gisDataTypeObject;
                            break ;
                        case TypeCode.Empty        :
                        default                    :
                            tt = TGIS_DataType.gisDataTypeUnknown;
                            break ;
                    }

                    // Types whose code gives no match, such as byte arrays and provider SqlTypes
                    // structs, are matched by exact type; SqlGuid stays Unknown.
                    if (tt == TGIS_DataType.gisDataTypeUnknown) {
                        if ((tp.Equals(typeof(System.Byte[]))             ) ||
                                (tp.Equals(typeof(System.Data.SqlTypes.SqlBinary)))    
                            ) { tt = TGIS_DataType.gisDataTypeBlob;     }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlGuid)    ))    { tt = TGIS_DataType.gisDataTypeUnknown;  }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlBoolean) ))    { tt = TGIS_DataType.gisDataTypeBoolean;  }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlDateTime)))    { tt = TGIS_DataType.gisDataTypeDateTime; }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlDecimal) ))    { tt = TGIS_DataType.gisDataTypeInteger;  }
                        else if ((tp.Equals(typeof(System.Data.SqlTypes.SqlDouble) )) ||
                                    (tp.Equals(typeof(System.Data.SqlTypes.SqlSingle) ))
                                ) { tt = TGIS_DataType.gisDataTypeFloat;    }
                        else if ((tp.Equals(typeof(System.Data.SqlTypes.SqlInt16)  ))  ||
                                    (tp.Equals(typeof(System.Data.SqlTypes.SqlByte)   )) 
                                ) { tt = TGIS_DataType.gisDataTypeSmallInt; }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlInt32)   )) { tt = TGIS_DataType.gisDataTypeInteger;  }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlInt64)   )) { tt = TGIS_DataType.gisDataTypeLargeInt; }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlMoney)   )) { tt = TGIS_DataType.gisDataTypeFloat;    }
                        else if (tp.Equals(typeof(System.Data.SqlTypes.SqlString)  )) { tt = TGIS_DataType.gisDataTypeString;   }

                    }

                    // Only string, numeric, boolean and date types produce a field; Object, Blob
                    // and Unknown columns are skipped, which leaves geometry and binary columns
                    // out of the layer's attribute list.
                    switch (tt) {
                        case TGIS_DataType.gisDataTypeString :
                            _OnAddField( _uidName, name,      TGIS_FieldType.gisFieldTypeString, sz, 0, true, 0);
                            break;

                        case TGIS_DataType.gisDataTypeSmallInt :
                        case TGIS_DataType.gisDataTypeInteger :
                        case TGIS_DataType.gisDataTypeLargeInt:
                            _OnAddField( _uidName, name,      TGIS_FieldType.gisFieldTypeNumber, sz, 0, true, 0);
                            break;

                        case TGIS_DataType.gisDataTypeFloat:
                            // Float columns get 8 decimal places; integer kinds get 0, so Int16,
                            // Int32 and Int64 all become number fields that differ only by
                            // reported width.
                            _OnAddField( _uidName, name,      TGIS_FieldType.gisFieldTypeNumber, sz, 8, true, 0);
                            break;

                        case TGIS_DataType.gisDataTypeBoolean:
                            // Boolean and date fields are reported with zero width and zero
                            // decimals; the column size is not used for them.
                            _OnAddField( _uidName, name,      TGIS_FieldType.gisFieldTypeBoolean, 0, 0, true, 0);
                            break;

                        case TGIS_DataType.gisDataTypeDateTime:
                            _OnAddField( _uidName, name,      TGIS_FieldType.gisFieldTypeDate, 0, 0, true, 0);
                            break;
                    }

                    i++;
                    #endregion adding field
                } while (i <= cnt);
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlQueryNameGEOUID(
            [In] string _field     ,
            [In] string _fieldEx   ,
            [In] int    _cursor
        )
        {
            #region vars
            int
                idx,
                Result ;
            #endregion


            // Returns 0 when the named field exists in the current result and 1 when it does not;
            // _fieldEx is not consulted.
            idx = sqlQueryGetFieldIndex( _field, _cursor );
            if ( idx < 0 )
                Result = 1;
            else
                Result = 0;

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetGEOUID(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                Result = sqlQueryGetField( _field, _cursor) ;

            } catch (Exception) {
                // sqlQueryGetField already catches its own errors, so this fallback of -1 as a
                // signed byte only applies to failures outside that call.
                Result = (sbyte)-1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetGEOUID(
            [In] int _index     ,
            [In] int _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                Result = sqlQueryGetFieldById( _index, _cursor) ;

            } catch (Exception) {
                // Same fallback as the name-based overload; a negative index gives Unassigned
                // rather than -1.
                Result = (sbyte)-1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetSHAPETYPE(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                Result = sqlQueryGetField( _field, _cursor) ;

            } catch (Exception) {
                Result = (sbyte)-1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetXMIN(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                Result = sqlQueryGetField( _field, _cursor) ;

            } catch (Exception) {
                Result = (sbyte)-1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Variant]
        public override Object sqlQueryGetYMIN(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            try
            {
                Result = sqlQueryGetField( _field, _cursor) ;

            } catch (Exception) {
                Result = (sbyte)-1;
            }

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: OleVariant ]
        public override Object sqlQueryGetGeomVAR(
            [In] string _field     ,
            [In] string _fieldEx   ,
            [In] int    _cursor    ,
            [In][DefaultParameterValue(false)] bool _forceValue
        )
        {
            #region vars
            Object Result;
            #endregion

            // The extended field name takes precedence when given; otherwise the plain field is
            // read, and the value is wrapped as an OLE variant.
            if ( GisDefs.IsStringEmpty(_fieldEx) )
                Result = OleVariantHelper.op_Implicit(sqlQueryGetField(_field, _cursor))
                ;
            else
                Result = OleVariantHelper.op_Implicit(sqlQueryGetField(_fieldEx, _cursor) ) 
                ;
            
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TStream sqlQueryGetBlob(
            [In] string _name     ,
            [In] int    _cursor
        )
        {
            #region vars
            TStream Result = null;
            #endregion

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override byte[] sqlQueryGetGeomPtr(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            byte[] Result = null;
            #endregion

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TGIS_Bytes sqlQueryGetGeomPtr(
            [In] string _field      ,
            [In] string _fieldEx    ,
            [In] int    _cursor
        )
        {
            #region vars
            TGIS_Bytes Result;
            byte[] buf;
            #endregion

            // The named field must hold a byte array; the whole array is wrapped with offset 0 and
            // _fieldEx is not used.
            buf = (byte[])VariantHelper.op_Implicit(sqlQueryGetField(_field, _cursor) ) ;
            Result = new TGIS_Bytes(buf, 0) ;

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object sqlQueryGetGeomObj(
            [In] string _field ,
            [In] int    _cursor
        )
        {
            #region vars
            Object Result;
            #endregion

            // Zero means the geometry column has not been looked up yet, so the index is resolved
            // on first use and cached on the cursor; a column at ordinal 0 is looked up again on
            // every call.
            if (Cursors[_cursor].FSqlGeometryFieldId == 0)
                Cursors[_cursor].FSqlGeometryFieldId = sqlQueryGetFieldIndex(_field, _cursor);

            // If the lookup returned -1 the cached value is -1 and sqlQueryGetFieldById returns
            // Unassigned for each row.
            Result = sqlQueryGetFieldById(Cursors[_cursor].FSqlGeometryFieldId, _cursor);

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetGeometry(
            [In] int                    _id     ,
            [In] string                 _name   ,
            [In][OleVariant] Object     _data   ,
            [In] TGIS_MemoryStream      _blob
        )
        {
            #region vars
            Exception E ;
            string sparam ;
            #endregion vars


            if ( ( GisDefs.IsStringEmpty( _name ) )||( Commands[_id] == null ) )
               return ;
            
            // Same name resolution as sqlTableSetField: the prefixed name if the command has it,
            // otherwise the plain name.
            if (Commands[_id].Parameters.IndexOf(ParameterPrefix + _name) >= 0)
                sparam = ParameterPrefix + _name ;
            else
                sparam = _name ;

            try {
                var par = (Commands[_id]).Parameters[sparam] ;
                // Size is set from the byte length of the data before the value is assigned, so
                // variable-length binary parameters are sized to the actual geometry; null data
                // gives size 0.
                byte[] tmp = (byte[])OleVariantHelper.op_Implicit( _data ) ;
                if ( tmp == null ) 
                   par.Size = 0;
                else
                   par.Size = tmp.Length;

                (Commands[_id]).Parameters[sparam].Value = _data  ;
            }
            catch ( Exception ExceptionError) {
                // The failure is recorded rather than rethrown, so the post still goes ahead with
                // a null geometry and the cause is left in LastErrorMessage.
                E = ExceptionError;
                LastErrorMessage = E.Message;

                // The fallback uses the same name as the lookup above.
                Commands[_id].Parameters[sparam].Value = DBNull.Value;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableSetGeometry(
            [In] int    _id,
            [In] string _name,
            [In] Object _data
        )
        {
            #region vars
            Exception E;
            string sparam ;
            #endregion vars

            if ( ( GisDefs.IsStringEmpty( _name ) )||( Commands[_id] == null ) )
               return ;
            
            if (Commands[_id].Parameters.IndexOf(ParameterPrefix + _name) >= 0)
                sparam = ParameterPrefix + _name ;
            else
                sparam = _name ;

            try {
                // The prefixed parameter name is tried first, then the plain name. On failure,
                // SqlGeometry.Null is bound, which suits parameters created with the SqlGeometry
                // subtype.
                Commands[_id].Parameters[sparam].Value = _data;
            }
            catch ( Exception ExceptionError )
            {
                E = ExceptionError;

                LastErrorMessage = E.Message;

                // Failure leaves the parameter holding the typed SQL Server geometry null, the
                // same value sqlTableCreateParam gives geometry-subtype parameters.
                Commands[_id].Parameters[sparam].Value = Microsoft.SqlServer.Types.SqlGeometry.Null;
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlQueryUnPrepareGetGeom()
        {
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int sqlBindField(
            [In] string _field     ,
            [In] int    _cursor
        )
        {
            #region vars
            int
                idx,
                Result ;
            #endregion

                
            // Binding is just a case-insensitive index lookup on the cursor's current reader,
            // giving -1 when the field is absent or no query is open.
            idx = sqlQueryGetFieldIndex( _field, _cursor );

            Result = idx;
            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlUpdateStart(
            [In] string _table   ,
            [In] string _tableEx
        )
        {
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TStringList sqlGetParams(
            [In] int    _idx
        )
        {
            #region vars
            TStringList Result = null;
            #endregion

            return Result;
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlTableCreateParam(
            [In] int               _id,
            [In] string            _name,
            [In] TGIS_DataType     _type,
            [In] TGIS_SubDataType  _subtype,
            [In] int               _size
        )
        {
            #region vars
            DbParameter dbpar;
            Type type;
            string TypeName;
            #endregion

            if (Commands[_id] != null)
            {
                // Parameters come from the command itself, so they are of the provider's own
                // parameter type, which the SQL Server and ODBC branches below rely on.
                dbpar = Commands[_id].CreateParameter();

                switch (_type)
                {
                    case TGIS_DataType.gisDataTypeString: dbpar.DbType = System.Data.DbType.String ; break;
                    case TGIS_DataType.gisDataTypeSmallInt: dbpar.DbType = System.Data.DbType.Int16   ; break;
                    case TGIS_DataType.gisDataTypeInteger : dbpar.DbType = System.Data.DbType.Int32   ; break;
                    // LargeInt parameters are sent as Decimal rather than Int64.
                    case TGIS_DataType.gisDataTypeLargeInt: dbpar.DbType = System.Data.DbType.Decimal ; break;
                    case TGIS_DataType.gisDataTypeFloat   : dbpar.DbType = System.Data.DbType.Double  ; break;
                    case TGIS_DataType.gisDataTypeBoolean: dbpar.DbType = System.Data.DbType.Boolean ; break;
                    case TGIS_DataType.gisDataTypeDateTime: dbpar.DbType = System.Data.DbType.DateTime; break;
                    case TGIS_DataType.gisDataTypeObject:
                            // Geometry and geography values are user-defined types in SQL Server,
                            // so only SqlClient parameters get a UDT type name; other providers
                            // keep the default type.
                            if (_subtype == TGIS_SubDataType.gisSubDataTypeSqlGeometry)
                            {
                                if (dbpar is System.Data.SqlClient.SqlParameter)
                                    (dbpar as System.Data.SqlClient.SqlParameter).UdtTypeName = "Geometry" ;
                            } 
                            else
                            if ( _subtype == TGIS_SubDataType.gisSubDataTypeSqlGeography )
                            {
                                if (dbpar is System.Data.SqlClient.SqlParameter)
                                    (dbpar as System.Data.SqlClient.SqlParameter).UdtTypeName = "Geography" ;
                            } 
                            break;
                    case TGIS_DataType.gisDataTypeMemo: dbpar.DbType = System.Data.DbType.String;
                            break;
                    case TGIS_DataType.gisDataTypeBlob: 
                            dbpar.DbType = System.Data.DbType.Binary;

                            // SQL blob type
                            {
                                // Reflection and type-name checks set the provider-specific binary
                                // type only for SqlClient and ODBC parameters; other providers
                                // keep the generic Binary type set above.
                                type = dbpar.GetType();
                                if (type != null)
                                {
                                    PropertyInfo pinfo;

                                    TypeName  = type.ToString();
                                    if (TypeName == "System.Data.SqlClient.SqlParameter")
                                    {
                                        pinfo = type.GetProperty("SqlDbType");
                                        if (pinfo != null)
                                            pinfo.SetValue(dbpar, SqlDbType.Image, null);
                                    }
                                    else
                                    if (TypeName == "System.Data.Odbc.OdbcParameter")
                                    {
                                        pinfo = type.GetProperty("OdbcType");
                                        if (pinfo != null)
                                        {
                                            type = pinfo.PropertyType;
                                            // The enum value is parsed from its name against the
                                            // property's own enum type, so the provider enum type
                                            // is not referenced at compile time.
                                            pinfo.SetValue(dbpar, Enum.Parse(type,
                                                    "Image" ),
                                            null
                                            );
                                        }
                                    }
                            }
                            }
                            break;
                    case TGIS_DataType.gisDataTypeUnknown:
                            break;
                    default:
                            break;
                }

                // The name is used as given, with no prefix added, so the lookups in the set-field
                // methods match it either with or without the prefix.
                dbpar.ParameterName = _name;

                // Each parameter starts with a null of a matching kind, so a row posted without
                // setting a field writes NULL: typed geometry or geography nulls for those
                // subtypes, DBNull otherwise.
                if (_subtype == TGIS_SubDataType.gisSubDataTypeSqlGeometry)
                    dbpar.Value = Microsoft.SqlServer.Types.SqlGeometry.Null;
                else
                if (_subtype == TGIS_SubDataType.gisSubDataTypeSqlGeography)
                    dbpar.Value = Microsoft.SqlServer.Types.SqlGeography.Null;
                else
                    dbpar.Value = DBNull.Value;

                // Parameters are added in call order, which matters for providers that bind by
                // position rather than by name.
                Commands[_id].Parameters.Add(dbpar);
            }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void sqlBuild(
            [In] string   _path,
            [In] TGIS_Extent _extent,
            [In] TGIS_ShapeType     _type   ,
            [In] string   _storage,
            [In] string _layerName
        )
        {
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sqlQueryGeometryIsText(
            [In] int _cursor
        )
        {
            // Geometry is never reported as text; readers of this engine get binary or object
            // geometry.
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Marks a cursor as in use, growing the array when the number is beyond its end; the
        /// number itself becomes the array index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void cursorOpen(
            [In] int _cursor
         )
        {
            if ( IsEnabled() ) {
                // The array is only grown, so opening a lower cursor number keeps any higher
                // cursors. T_CursorDbAdoNet elements are accessed
                // and assigned in place through the array, so new slots start with default field
                // values (null reader and command, false flags, zero geometry field id).
                if ( Cursors == null || Cursors.Length <= _cursor )
                    Array.Resize( ref Cursors, _cursor + 1 ) ;
            }

            // Clears only the command reference; a reader or schema table left on a reused slot
            // stays until sqlQueryClose runs for it.
            Cursors[_cursor].FCurInUse = true;
            Cursors[_cursor].FSqlCommand = null ;
        }

        /// <summary>
        /// Releases a cursor's query and command, then shrinks the array past unused cursors at its
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void cursorClose(
            [In] int _cursor
         )
        {
            #region vars
            int i;
            #endregion

            // Closes the reader and command first; the FreeObject below then handles whatever
            // command value remains.
            sqlQueryClose( _cursor );
            Cursors[_cursor].FCurInUse    = false ;

            object command = Cursors[_cursor].FSqlCommand ;
            GisDefs.FreeObject( ref command ) ;
            Cursors[_cursor].FSqlCommand = command as DbCommand ;

            // Walks back from the last slot and cuts each unused one until it meets a cursor in
            // use. For example, with cursors 0 and 1 in use and 2 closed, the length goes from 3
            // to 2; closing the only cursor 0 leaves an empty array.
            i = (Cursors != null ? Cursors.Length : 0) - 1 ;
            if (i >= 0) {
               do {
                    if (!Cursors[i].FCurInUse)
                        Array.Resize( ref Cursors, i ) ;
                    else
                        break;
                    i--;
               } while (i != -1);
            }

        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy(
        )
        {
            // Returns the connection to the registry before releasing cursor 0; the reader on
            // cursor 0 is closed after that.
            sqlDisconnect();
            
            cursorClose(0);

            // Base cleanup runs last, after this engine's own connection and cursor are released.
            base.doDestroy();
        }

        /// <summary>
        /// Default class instance constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_DbAdoNet(
        ):
           base()
        {
            // Two write command slots, so table ids 0 and 1 can each hold a prepared statement.
            Commands = new System.Data.Common.DbCommand[2];

            // Default parameter prefix; sqlConnect changes it to ":" for Oracle.
            FParameterPrefix = "@" ;

            Connection = null;

            // Opens cursor 0 at once so Cursors is never null afterward and sqlQueryStructure and
            // doDestroy can index slot 0.
            cursorOpen( 0 );
        }

        /// <summary>
        /// Adds nothing to provider setup; the result is whatever the base class reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool InitializeProvider()
        {
            bool Result = base.InitializeProvider();
            return Result;
        }

        /// <summary>
        /// No extra cleanup beyond the base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void FinalizeProvider()
        {
             base.FinalizeProvider();
        }

        /// <summary>
        /// Returns the last geometry binding error, or null if none has occurred; it is never
        /// cleared after success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetLastErrorMessage()
        {
            string Result = LastErrorMessage;
            return Result;
        }


    } // end TGIS_DbAdoNet

}
