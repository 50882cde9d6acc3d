/*
 * Declares the native bindings to the SQLite C library (sqlite3.dll), together with the class that
 * registers the SQLite SQL layer. Statement work follows the SQLite cycle: open a connection,
 * prepare a statement, bind parameters, step through rows, read each row's columns, then reset or
 * finalize, and close the connection. Every binding uses the Cdecl convention and passes raw
 * IntPtr handles that SQLite owns. GisLayerSqlSqlite performs its registration from its static
 * constructor, so it happens the first time that class is touched.
 */
using System;
using LorlaRel.NDK;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   SQLite native interface.
    /// </summary>
    public sealed class GisDbSqlite
    {
        /// <summary>
        /// The runtime runs this static constructor once, before the first access to any static
        /// member, so the native declarations below come with the unit's initialization already
        /// done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GisDbSqlite()
        {
            // InitializeSqliteUnit has an empty body, so this call does no work here; it only runs
            // as part of type initialization.
            InitializeSqliteUnit();
        } //GisDbSqlite()

#region Unit references

        /// <summary>
        /// Shared as internal static across the assembly; each starts as IntPtr.Zero until some
        /// code assigns it.
        /// </summary>
        internal static IntPtr
         SqliteHandle01, SqliteHandle02, SqliteHandle03, SqliteHandle04, SqliteHandle05, SqliteHandle06, SqliteHandle07, SqliteHandle08, SqliteHandle09, SqliteHandle10, SqliteHandle11, SqliteHandle12, SqliteHandle13, SqliteHandle14, SqliteHandle15, SqliteHandle16,
         SqliteHandle17, SqliteHandle18, SqliteHandle19, SqliteHandle20, SqliteHandle21, SqliteHandle22, SqliteHandle23, SqliteHandle24, SqliteHandle25, SqliteHandle26, SqliteHandle27, SqliteHandle28, SqliteHandle29, SqliteHandle30, SqliteHandle31, SqliteHandle32;
#endregion Unit references

        /// <summary>
        /// A byte[] is passed as a pointer to its first element with no terminator added, so the
        /// caller must append the trailing zero byte itself; db receives the new connection handle.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_open")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_open( byte[] fileName,  ref IntPtr db);

        /// <summary>
        /// Closes the connection opened by sqlite3_open; statements prepared on it are expected to
        /// be finalized first.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_close")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_close( IntPtr db);

        /// <summary>
        /// Returned as IntPtr rather than string because SQLite owns the text; if the marshaller
        /// returned a string, it would try to free that memory.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_errmsg")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr sqlite3_errmsg( IntPtr db);

        /// <summary>
        /// The sql string is marshalled as an ANSI copy with a trailing zero; a negative length
        /// makes SQLite read up to that zero, and statement receives the prepared handle.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_prepare_v2")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_prepare_v2([MarshalAs(UnmanagedType.SysInt)] IntPtr db, string sql,  int length,  ref IntPtr statement,  ref IntPtr tail);

        /// <summary>
        /// Each call advances the statement by one row or finishes it; column readers are valid
        /// only between a step that yields a row and the next step, reset or finalize.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_step")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_step( IntPtr statement);

        /// <summary>
        /// Releases the statement handle; after this, the handle and any pointers read from its
        /// columns must not be used.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_finalize")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_finalize( IntPtr statement);

        /// <summary>
        /// Rewinds the statement so it can step again; bound values survive, which is why
        /// sqlite3_clear_bindings exists separately.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_reset")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_reset( IntPtr statement);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_count")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_column_count( IntPtr statement);

        /// <summary>
        /// Column indices here and below are zero-based, unlike bind indices.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_name")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr sqlite3_column_name( IntPtr statement,  int column);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_decltype")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr sqlite3_column_decltype( IntPtr statement,  int column);

        /// <summary>
        /// The reported storage type lets the caller choose which sqlite3_column_* reader to call
        /// for this row's value.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_type")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_column_type( IntPtr statement,  int column);

        /// <summary>
        /// The pointer stays valid only until the next step, reset or finalize, so the bytes must
        /// be copied out, using sqlite3_column_bytes for the length.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_blob")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr sqlite3_column_blob( IntPtr statement,  int column);

        /// <summary>
        /// Call this after sqlite3_column_blob or sqlite3_column_text, because a type conversion
        /// inside those calls can change the byte count.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_bytes")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_column_bytes( IntPtr statement,  int column);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_double")]
        [return: MarshalAs(UnmanagedType.R8)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern double sqlite3_column_double( IntPtr statement,  int column);

        /// <summary>
        /// Returned as a pointer for the same ownership reason as sqlite3_errmsg.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_text")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr sqlite3_column_text( IntPtr statement,  int column);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_column_int64")]
        [return: MarshalAs(UnmanagedType.I8)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern long sqlite3_column_int64( IntPtr statement,  int column);

        /// <summary>
        /// Runs one or more SQL statements without stepping by hand; errorMessage receives a
        /// SQLite-allocated message on failure.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_exec")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_exec([MarshalAs(UnmanagedType.SysInt)] IntPtr db, string sql, IntPtr callback, IntPtr argument,  ref IntPtr errorMessage);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_clear_bindings")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_clear_bindings( IntPtr statement);

        /// <summary>
        /// Returns the one-based index for a named parameter such as :name, or zero when the
        /// statement has no such name.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_parameter_index")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_parameter_index( IntPtr statement, string name);

        /// <summary>
        /// Bind indices are one-based; destructor tells SQLite whether to copy value, and a copy is
        /// needed here because marshalled buffers live only for the call.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_blob")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_blob( IntPtr statement,  int index, IntPtr value,  int length, IntPtr destructor);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_double")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_double( IntPtr statement,  int index, [MarshalAs(UnmanagedType.R8)] double value);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_int")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_int( IntPtr statement,  int index,  int value);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_int64")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_int64( IntPtr statement,  int index,  long value);

        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_null")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_null( IntPtr statement,  int index);

        /// <summary>
        /// Like sqlite3_bind_blob, the marshalled string is freed when the call returns, so the
        /// destructor argument must make SQLite take its own copy.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_bind_text")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_bind_text( IntPtr statement,  int index, string value,  int length, IntPtr destructor);

        /// <summary>
        /// A nonzero onoff allows extensions to be loaded on this connection, and zero forbids it.
        /// </summary>
        [DllImport("sqlite3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "sqlite3_enable_load_extension")]
        [return: MarshalAs(UnmanagedType.I4)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int sqlite3_enable_load_extension( IntPtr db,  int onoff);

        /// <summary>
        /// <para>
        /// Initialization. 
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeSqliteUnit()
        {
        } //InitializeSqliteUnit
    } //endclass GisDbSqlite

    /// <summary>
    /// <para>
    /// Registration of the SQLite SQL layer.
    /// </para>
    /// </summary>
    public sealed class GisLayerSqlSqlite
    {
        /// <summary>
        /// Runs once per type, the first time GisLayerSqlSqlite is accessed, so the layer is
        /// registered before any other use of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GisLayerSqlSqlite()
        {
            // Calling RegisterSqlLayer directly as well would register a second time, since the
            // static constructor has already called it.
            RegisterSqlLayer();
        } //GisLayerSqlSqlite()

        /// <summary>
        /// <para>
        /// Initialization. 
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterSqlLayer()
        {
            // SelfRegisterLayer receives the unit metaclass; the same pattern
            // is used for the ADO.NET and OGIS SQLite units.
            Unit_GisLayerSqlSqlite.SelfRegisterLayer( Unit_GisLayerSqlSqlite.UnitMetaclass.Instance );
        } //RegisterSqlLayer
    } //endclass GisLayerSqlSqlite
} // end namespace

//------------------------------------------------------------------------------
// END OF UNIT LorlaRel.NDK.Units.GisDbSqlite
//------------------------------------------------------------------------------
