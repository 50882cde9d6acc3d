/*
 * Defines the shared base for SQL access providers: subclasses implement the connection,
 * transaction, cursor, table and geometry operations declared abstract here, while this class
 * holds the state common to all of them. sqlInitialize reads engine option bits, the SQL dialect
 * and the multi-user mode from two string lists. The dialect setter turns a dialect name into
 * per-engine Boolean flags, and the option setter splits the integer into named switches.
 * PreRecognize checks whether a path matches a requested SQL type and storage. InitializeProvider
 * and FinalizeProvider toggle the flag reported by IsProviderInitialized, and OnSQLExecute holds a
 * single string callback.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Text;
    using LorlaRel.NDK;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using LorlaRel.NDK.Units;

    #pragma warning disable 1591

    ///<summary>
    ///   Abstract base class for all SQL access providers.
    ///</summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisDb")]
    public abstract class TGIS_DbAbstract : TGIS_BaseObjectDisposable
    {
        #pragma warning restore 1591
        /// <summary>
        /// Class descriptor for TGIS_DbAbstract that links its runtime type handle to the parent
        /// class info of TGIS_BaseObjectDisposable.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class ClassDescriptor : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            /// <summary>
            /// Singleton descriptor, assigned once by the static constructor below before any other
            /// use of the type.
            /// </summary>
            public static TGIS_DbAbstract.ClassDescriptor Instance;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ClassDescriptor()
            {
                // Records this type's handle and its parent's class info so the descriptor chain
                // can be walked from derived providers up to the base object.
                FInstanceTypeHandle = typeof(TGIS_DbAbstract).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Object CreateInstance()
            {
                // Always returns null; TGIS_DbAbstract is abstract, so its descriptor cannot
                // produce an instance, and derived descriptors must override this to create real
                // providers.
                Object result = null;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static ClassDescriptor()
            {
                // Instance is assigned first, then TGIS_DbAbstract's class constructor is forced,
                // which in turn forces the GisDb unit's class constructor.
                Instance = new TGIS_DbAbstract.ClassDescriptor();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_DbAbstract).TypeHandle);
            }
        }
        
        /// <summary>
        /// Decoded engine options: Value keeps the raw integer exactly as given, and each Boolean
        /// mirrors one bit of it, all filled together by setEngineOptions.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        protected internal struct EngineOptionSet
        {
            public Int32 Value;
            public Boolean UpdateTransact;
            public Boolean Requery;
            public Boolean RestructTransact;
            public Boolean ServerCursor;
            public Boolean GlobalUpdateTransact;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static EngineOptionSet()
            {
                // Forces the GisDb unit's static initialization the first time this struct type is
                // touched.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDb).TypeHandle);
            }
        }
        /// <summary>
        /// Dialect name as stored by setCurrentSQLDialect: uppercased, or an empty string when none
        /// was given.
        /// </summary>
        protected internal string FDialect;
        /// <summary>
        /// The nine engine flags below are reassigned together on every dialect change;
        /// IsPostgreSql alone also has a setter that can change its flag on its own.
        /// </summary>
        protected internal bool FisPostgreSql;
        protected internal bool FisOracle;
        protected internal bool FisMySql;
        protected internal bool FisMsSql;
        protected internal bool MsJetFlag;
        protected internal bool Db2Flag;
        protected internal bool FisInterbase;
        protected internal bool FisSqlite;
        protected internal bool FisInformix;
        /// <summary>
        /// Code page values exposed through iCodePage, iOutCodePage and iJoinCodePage; nothing in
        /// this class reads them.
        /// </summary>
        protected internal Int32 FiCodePage;
        protected internal Int32 FiOutCodePage;
        protected internal Int32 FiJoinCodePage;
        /// <summary>
        /// Written only through EngineOptions and setEngineOptions; there is no public getter, so
        /// subclasses read the fields directly.
        /// </summary>
        protected internal TGIS_DbAbstract.EngineOptionSet options;
        /// <summary>
        /// Filled from the connection parameters in sqlInitialize, falling back to gisDefault.
        /// </summary>
        protected internal TGIS_MultiUser FMultiUserMode;
        /// <summary>
        /// True from a call to InitializeProvider until the next FinalizeProvider.
        /// </summary>
        protected internal bool FIsInitializedProvider;
        /// <summary>
        /// Starts as a resource string assigned in the constructor and can be replaced through
        /// ParameterPrefix.
        /// </summary>
        protected internal string FParameterPrefix;
        /// <summary>
        /// Single delegate behind OnSQLExecute; it holds one handler, not a list.
        /// </summary>
        protected internal Borland.Vcl.TGetStrProc FOnSQLExecute;
        #pragma warning disable 1591
        
        /// <summary>
        /// Opens the connection described by the parameter list; each concrete provider supplies
        /// the implementation.
        /// </summary>
        public abstract void sqlConnect([In] Borland.Vcl.TStrings _sqlParameters);
        
        public abstract void sqlDisconnect();
        
        /// <summary>
        /// Update, global update and restructure transactions each come as a Start/Commit pair, and
        /// one sqlTransactRollback serves all three; the option bits with matching names are
        /// decoded in setEngineOptions.
        /// </summary>
        public abstract void sqlTransactUpdateStart();
        
        public abstract void sqlTransactUpdateCommit();
        
        public abstract void sqlTransactGlobalUpdateStart();
        
        public abstract void sqlTransactGlobalUpdateCommit();
        
        public abstract void sqlTransactRestructStart();
        
        public abstract void sqlTransactRestructCommit();
        
        public abstract void sqlTransactRollback();
        
        /// <summary>
        /// Query methods take an Int32 cursor index and table methods an Int32 id; this base class
        /// keeps no cursor or table state of its own.
        /// </summary>
        public abstract void sqlQueryClose([In] Int32 _cursor);
        
        public abstract void sqlTableClose([In] Int32 _id);
        
        public abstract void sqlTablePost([In] Int32 _id);
        
        public abstract void sqlTableOpenRead([In] Int32 _id, [In] string _query);
        
        public abstract void sqlTableOpenWrite([In] Int32 _id, [In] string _query);
        
        public abstract void sqlTableAppend([In] Int32 _id, [In] string _query);
        
        public abstract Boolean sqlTablePrepared([In] Int32 _id);
        
        public abstract void sqlQueryOpen([In] string _query, [In] Int32 _cursor);
        
        public abstract void sqlQueryReset([In] Int32 _cursor);
        
        public abstract void sqlExec([In] string _command);
        
        public abstract void sqlQueryMoveFirst([In] Int32 _cursor);
        
        public abstract void sqlQueryMoveNext([In] Int32 _cursor);
        
        public abstract Boolean sqlQueryEof([In] Int32 _cursor);
        
        public abstract Boolean sqlTableEof([In] Int32 _id);
        
        /// <summary>
        /// Returns an index for the named field, so callers can read values afterwards with
        /// sqlQueryGetFieldById.
        /// </summary>
        public abstract Int32 sqlQueryGetFieldIndex([In] string _name, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetField([In] string _name, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetFieldById([In] Int32 _id, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlTableGetField([In] Int32 _id, [In] string _name);
        
        public abstract void sqlTableSetField([In] Int32 _id, [In] string _name, [In, Borland.Vcl.Variant] Object _val, [In] Int32 _defSize);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlGetBindedField([In] Int32 _field, [In] Boolean _rebindFields, [In] Int32 _cursor);
        
        public abstract void sqlQueryStructure([In] string _tableName, [In] string _uidName, [In] TGIS_OnLayerAddField _OnAddField);
        
        /// <summary>
        /// Together with the two sqlQueryGetGEOUID overloads, this lets the identifier be read
        /// either by field name or by a previously obtained index.
        /// </summary>
        public abstract Int32 sqlQueryNameGEOUID([In] string _field, [In] string _fieldEx, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetGEOUID([In] string _field, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetGEOUID([In] Int32 _index, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetSHAPETYPE([In] string _field, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetXMIN([In] string _field, [In] Int32 _cursor);
        
        [return: Borland.Vcl.Variant]
        public abstract Object sqlQueryGetYMIN([In] string _field, [In] Int32 _cursor);
        
        /// <summary>
        /// The trailing _forceValue defaults to false for callers that apply default parameter
        /// values.
        /// </summary>
        [return: Borland.Vcl.OleVariant]
        public abstract Object sqlQueryGetGeomVAR([In] string _field, [In] string _fieldEx, [In] Int32 _cursor, [In, DefaultParameterValue(false)] Boolean _forceValue);
        
        public abstract Borland.Vcl.TStream sqlQueryGetBlob([In] string _name, [In] Int32 _cursor);
        
        /// <summary>
        /// Two sqlQueryGetGeomPtr overloads exist: this one also takes _fieldEx and returns
        /// TGIS_Bytes, while the next returns a plain byte array.
        /// </summary>
        public abstract TGIS_Bytes sqlQueryGetGeomPtr([In] string _field, [In] string _fieldEx, [In] Int32 _cursor);
        
        public abstract byte[] sqlQueryGetGeomPtr([In] string _field, [In] Int32 _cursor);
        
        public abstract Object sqlQueryGetGeomObj([In] string _field, [In] Int32 _cursor);
        
        /// <summary>
        /// One sqlTableSetGeometry overload takes both a variant value and a memory stream blob,
        /// and the other takes only a single object.
        /// </summary>
        public abstract void sqlTableSetGeometry([In] Int32 _id, [In] string _name, [In, Borland.Vcl.OleVariant] Object _data, [In] TGIS_MemoryStream _blob);
        
        public abstract void sqlTableSetGeometry([In] Int32 _id, [In] string _name, [In] Object _data);
        
        public abstract void sqlQueryUnPrepareGetGeom();
        
        public abstract Int32 sqlBindField([In] string _field, [In] Int32 _cursor);
        
        public abstract void sqlBuild([In] string _path, [In] TGIS_Extent _extent, [In] TGIS_ShapeType _type, [In] string _storage, [In] string _layerName);
        
        public abstract void sqlUpdateStart([In] string _table, [In] string _tableEx);
        
        public abstract Borland.Vcl.TStringList sqlGetParams([In] Int32 _idx);
        
        public abstract void sqlTableCreateParam([In] Int32 _id, [In] string _name, [In] TGIS_DataType _type, [In] TGIS_SubDataType _subtype, [In] Int32 _size);
        
        public abstract Boolean sqlQueryGeometryIsText([In] Int32 _cursor);
        
        /// <summary>
        /// Paired with cursorClose for the same cursor index.
        /// </summary>
        public abstract void cursorOpen([In] Int32 _cursor);
        
        public abstract void cursorClose([In] Int32 _cursor);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void setCurrentSQLDialect([In] string _dialect)
        {
            // A null or empty input becomes ""; anything else is uppercased with the current
            // culture before being stored.
            FDialect = !string.IsNullOrEmpty(_dialect) ? _dialect.ToUpper() : "";
            // The flags are compared against _dialect as passed, not against the uppercased
            // FDialect, and ordinal comparison is case-sensitive; sqlInitialize already hands over
            // an uppercased name.
            FisOracle = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111420)) == 0;
            FisMySql = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111436)) == 0;
            FisPostgreSql = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111450)) == 0;
            FisMsSql = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111474)) == 0;
            MsJetFlag = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111488)) == 0;
            Db2Flag = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111502)) == 0;
            FisInterbase = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111512)) == 0;
            FisInformix = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111534)) == 0;
            FisSqlite = string.CompareOrdinal(_dialect, Resources2.Messages.GetString(111554)) == 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void setEngineOptions([In] Int32 _option)
        {
            // The raw value is stored whole, including any bits above 16 that have no named
            // switch.
            options.Value = _option;
            
            // Each switch tests one bit; for example, 9 (8+1) sets UpdateTransact and
            // ServerCursor, leaves Requery, RestructTransact and GlobalUpdateTransact false, and
            // 32 sets none of them.
            options.UpdateTransact = (options.Value & 1) != 0;
            options.Requery = (options.Value & 2) != 0;
            options.RestructTransact = (options.Value & 4) != 0;
            options.ServerCursor = (options.Value & 8) != 0;
            options.GlobalUpdateTransact = (options.Value & 16) != 0;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void sqlInitialize([In] Borland.Vcl.TStrings _sqlParameters, [In] Borland.Vcl.TStrings _sqlDialectList)
        {
            // Gets the dialect-wide default option bits from the dialect list, with 0 as the
            // fallback.
            Int32 defaultOptions = GisParams.ParamInteger(_sqlDialectList.get_Values(Resources2.Messages.GetString(111570)), 0);
            // A value in the connection parameters takes precedence, and the dialect default is
            // used only as the fallback; the assignment goes through the setter, which decodes the
            // bits.
            EngineOptions = GisParams.ParamInteger(_sqlParameters.get_Values(Resources2.Messages.GetString(111600)), defaultOptions);
            string dialect = _sqlDialectList.get_Values(Resources2.Messages.GetString(111630));
            // Uppercased before the property is set, so the ordinal flag comparisons in
            // setCurrentSQLDialect see the uppercase form; both lists must be non-null, because
            // get_Values is called on each.
            CurrentSQLDialect = (!string.IsNullOrEmpty(dialect) ? dialect.ToUpper() : "");
            // Reads the multi-user mode from the connection parameters, with gisDefault as the
            // fallback.
            FMultiUserMode = GisParams.ParamMultiUser(_sqlParameters.get_Values(Resources2.Messages.GetString(111646)), TGIS_MultiUser.gisDefault);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy()
        {
            // Nothing of its own to release; cleanup is left to the base class.
            base.doDestroy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool sameStorage([In] ref PathParams.PathParamHolder _params, [In] string _storage)
        {
            // SysUtils.CompareText ignores letter case, so storage names that differ only in case
            // count as the same.
            return Borland.Vcl.Units.SysUtils.CompareText(_params.Storage, _storage) == 0;
        }
        
        /// <summary>
        ///   Class constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_DbAbstract()
        {
            // The default parameter prefix comes from a resource string and can later be changed
            // through ParameterPrefix.
            FParameterPrefix = Resources2.Messages.GetString(111676);
        }
        
        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool PreRecognize([In] string _path, [In] string _storage, [In] Int32 _sqlType)
        {
            var pathParams = new PathParams.PathParamHolder();
            // Extracts the SQL type id from the path and fills the storage name through the ref
            // argument, both found under the same key.
            Int32 sqlType = GisDefs.GetSQLParamFromPath(_path, Resources2.Messages.GetString(111682), ref pathParams.Storage);

            // When the path names no storage, one is derived from another path parameter: three
            // specific values each map to their own storage, and any other value, including an
            // absent one, gets a fallback storage.
            if (GisDefs.IsStringEmpty(pathParams.Storage))
            {
                string paramValue =default(string);
                GisDefs.GetSQLParamFromPath(_path, Resources2.Messages.GetString(111700), ref paramValue);
                if (string.CompareOrdinal(paramValue, Resources2.Messages.GetString(111718)) == 0)
                    pathParams.Storage = Resources2.Messages.GetString(111724);
                else if (string.CompareOrdinal(paramValue, Resources2.Messages.GetString(111750)) == 0)
                    pathParams.Storage = Resources2.Messages.GetString(111756);
                else if (string.CompareOrdinal(paramValue, Resources2.Messages.GetString(111794)) == 0)
                    pathParams.Storage = Resources2.Messages.GetString(111800);
                else
                    pathParams.Storage = Resources2.Messages.GetString(111820);
            }

            // The match needs both parts: the SQL type exactly, and the storage ignoring case.
            if (sqlType != _sqlType || !sameStorage(ref pathParams, _storage))
                return false;

            return true;
        }
        
        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool InitializeProvider()
        {
            // The base version always succeeds; overrides may do real setup and can return false.
            bool result = true;
            FIsInitializedProvider = true;
            return result;
        }
        
        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void FinalizeProvider()
        {
            FIsInitializedProvider = false;
        }
        
        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetLastErrorMessage()
        {
            // The base version has no error to report and returns an empty string; providers
            // override it to expose their last failure.
            string result = "";
            return result;
        }
        #pragma warning restore 1591
        #region Properties
        
        #pragma warning disable 1591
        #region CurrentSQLDialect
        
        [Browsable( false )]
        public string CurrentSQLDialect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns the stored dialect, which is always uppercase or empty.
                string result = FDialect;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [param: In]
            set
            {
                // Setting the property re-derives every engine flag, not only FDialect.
                setCurrentSQLDialect(value);
            }
        }
        #endregion // Properties CurrentSQLDialect
        
        #region EngineOption
        
        /// <summary>
        /// Write-only: decoding happens in setEngineOptions, and the decoded switches are read from
        /// the options field.
        /// </summary>
        [Browsable( false )]
        public Int32 EngineOptions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [param: In]
            set
            {
                setEngineOptions(value);
            }
        }
        #endregion // Properties EngineOptions
        
        #region IsPostgreSql
        
        [Browsable( false )]
        public bool IsPostgreSql
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisPostgreSql;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Writes the flag directly, without touching FDialect or the other flags, so it
                // can disagree with CurrentSQLDialect until the dialect is set again.
                FisPostgreSql = value;
            }
        }
        #endregion // Properties IsPostgreSql
        
        #region IsOracle
        
        [Browsable( false )]
        public bool IsOracle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisOracle;
                return result;
            }
        }
        #endregion // Properties IsOracle
        
        #region IsMySql
        
        [Browsable( false )]
        public bool IsMySql
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisMySql;
                return result;
            }
        }
        #endregion // Properties IsMySql
        
        #region IsMsSql
        
        [Browsable( false )]
        public bool IsMsSql
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisMsSql;
                return result;
            }
        }
        #endregion // Properties IsMsSql
        
        #region IsMsJet
        
        [Browsable( false )]
        public bool IsMsJet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = MsJetFlag;
                return result;
            }
        }
        #endregion // Properties IsMsJet
        
        #region IsDb2
        
        [Browsable( false )]
        public bool IsDb2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = Db2Flag;
                return result;
            }
        }
        #endregion // Properties IsDb2
        
        #region IsInterbase
        
        [Browsable( false )]
        public bool IsInterbase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisInterbase;
                return result;
            }
        }
        #endregion // Properties IsInterbase
        
        #region IsInformix
        
        [Browsable( false )]
        public bool IsInformix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisInformix;
                return result;
            }
        }
        #endregion // Properties IsInformix
        
        #region IsSqlite
        
        [Browsable( false )]
        public bool IsSqlite
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FisSqlite;
                return result;
            }
        }
        #endregion // Properties IsSqlite
        
        #region iCodePage
        
        [Browsable( false )]
        public Int32 iCodePage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Int32 result = FiCodePage;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                FiCodePage = value;
            }
        }
        #endregion // Properties iCodePage
        
        #region iOutCodePage
        
        [Browsable( false )]
        public Int32 iOutCodePage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Int32 result = FiOutCodePage;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                FiOutCodePage = value;
            }
        }
        #endregion // Properties iOutCodePage
        
        #region JoinCodePage
        
        [Browsable( false )]
        public Int32 iJoinCodePage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Int32 result = FiJoinCodePage;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                FiJoinCodePage = value;
            }
        }
        #endregion // Properties iJoinCodePage
        
        #region MultiUserMode
        
        /// <summary>
        /// Read-only here; it is assigned only in sqlInitialize.
        /// </summary>
        [Browsable( false )]
        public TGIS_MultiUser MultiUserMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                TGIS_MultiUser result = FMultiUserMode;
                return result;
            }
        }
        #endregion // Properties MultiUserMode
        
        #region IsProviderInitialized
        
        /// <summary>
        /// Reports FIsInitializedProvider, which InitializeProvider sets and FinalizeProvider
        /// clears.
        /// </summary>
        [Browsable( false )]
        public bool IsProviderInitialized
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool result = FIsInitializedProvider;
                return result;
            }
        }
        #endregion // Properties IsProviderInitialized
        
        #region ParameterPrefix
        
        [Browsable( false )]
        public string ParameterPrefix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string result = FParameterPrefix;
                return result;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                FParameterPrefix = value;
            }
        }
        #endregion // Properties ParameterPrefix
        #endregion // Properties
        #region Events
        
        #region OnSQLExecute
        
        ///<summary>
        ///   Event for testing of generated SQL.
        ///</summary>
        [Browsable( false )]
        public event Borland.Vcl.TGetStrProc OnSQLExecute
        {
            // Adding replaces any existing handler instead of combining with it, so only the
            // handler added last is kept.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            add
            {
                set_OnSQLExecute(value);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            remove
            {
                // Removing clears the handler only when the given delegate equals the one stored;
                // removing a different delegate leaves the current handler in place.
                if (FOnSQLExecute == value)
                    set_OnSQLExecute(null);
            }
        }
        
        /// <summary>
        /// Synchronized instance methods lock on the object, so get, set, add and remove are
        /// serialized per provider instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public Borland.Vcl.TGetStrProc get_OnSQLExecute()
        {
            Borland.Vcl.TGetStrProc result = FOnSQLExecute;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public void set_OnSQLExecute(Borland.Vcl.TGetStrProc Value)
        {
            FOnSQLExecute = Value;
        }
        #endregion // Events OnSQLExecute
        #endregion // Events
        #pragma warning restore 1591
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_DbAbstract()
        {
            // Forces the GisDb unit's static initialization before any static use of
            // TGIS_DbAbstract.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDb).TypeHandle);
        }
    } // End of TGIS_DbAbstract
} // End of namespace
