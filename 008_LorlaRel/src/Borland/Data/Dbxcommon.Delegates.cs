/*
 * Declares the managed signatures used to call a native data driver through function pointers,
 * plus two managed event types. Drivers, connections, transactions, commands and readers are all
 * passed as IntPtr handles, and most calls return an int status instead of throwing. Handles come
 * back through out parameters, from driver to connection, from connection to command or
 * transaction, and from command to reader, so the handle from one call is the input to the next.
 * Text going in is passed as strings, and text coming out is written into StringBuilder buffers
 * that the caller supplies.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

namespace Borland.Data
{
	public delegate int TDBXDriver_CreateConnection(IntPtr Handle, out IntPtr pConn);

	/// <summary>
	/// Version is marshaled as a null-terminated UTF-16 buffer, and MaxLength tells the native side
	/// how many characters it may write, so the StringBuilder's capacity should be at least
	/// MaxLength.
	/// </summary>
	public delegate int TDBXDriver_GetVersion([In] IntPtr Handle, [Out][MarshalAs(UnmanagedType.LPWStr)] StringBuilder Version, [In] int MaxLength);

	public delegate int TDBXConnection_GetMetaData(IntPtr Handle, out IntPtr pMetaData);

	public delegate int TDBXConnection_Connect(IntPtr Handle, int Count, string[] Names, string[] Values);

	public delegate int TDBXConnection_Disconnect(IntPtr Handle);

	public delegate int TDBXConnection_BeginTransaction(IntPtr Handle, out IntPtr TransactionHandle, int IsolationLevel);

	public delegate int TDBXConnection_Rollback(IntPtr Handle, IntPtr TransactionHandle);

	public delegate int TDBXConnection_Commit(IntPtr Handle, IntPtr TransactionHandle);

	public delegate int TDBXConnection_GetVendorProperty([In] IntPtr Handle, [In][MarshalAs(UnmanagedType.LPWStr)] string Name, [Out][MarshalAs(UnmanagedType.LPWStr)] StringBuilder Value, [In] int MaxLength);

	public delegate int TDBXConnection_GetIsolation(IntPtr Handle, out int IsolationLevel);

	public delegate int TDBXCommand_CreateParameterRow(IntPtr Handle, out IntPtr Parameters);

	public delegate Borland.Vcl.CBRType DBXTraceCallback(IntPtr Handle, int TraceCategory, [MarshalAs(UnmanagedType.LPWStr)] string TraceMessage);

	/// <summary>
	/// CallbackEvent reaches native code as a function pointer, so the managed delegate instance
	/// must stay referenced for as long as the driver may call it; otherwise the garbage collector
	/// can reclaim it.
	/// </summary>
	public delegate int TDBXConnection_SetCallbackEvent(IntPtr Handle, IntPtr CallbackHandle, DBXTraceCallback CallbackEvent);

	public delegate int TDBXCommand_GetRowsAffected(IntPtr Handle, out long Rows);

	public delegate int TDBXCommand_Prepare(IntPtr Handle, string SQL, int Count);

	public delegate int TDBXCommand_SetMaxBlobSize(IntPtr Handle, long MaxBlobSize);

	public delegate int TDBXCommand_Execute(IntPtr Handle, out IntPtr Reader);

	public delegate int TDBXCommand_ExecuteImmediate(IntPtr Handle, string SQL, out IntPtr Reader);

	public delegate int TDBXCommand_GetNextReader(IntPtr Handle, out IntPtr Reader);

	public delegate int TDBXCommand_SetRowSetSize(IntPtr Handle, long RowSetSize);

	/// <summary>
	/// No capacity is passed here, so only the StringBuilder's own capacity bounds the message;
	/// TDBXCommon_GetErrorMessageLength reports ErrorLen for the same LastErrorCode.
	/// </summary>
	public delegate int TDBXCommon_GetErrorMessage(IntPtr Handle, int LastErrorCode, StringBuilder ErrorMessage);

	public delegate int TDBXCommon_GetErrorMessageLength(IntPtr Handle, int LastErrorCode, out int ErrorLen);

	public delegate int TDBXCommon_Close(IntPtr Handle);

	public delegate int TDBXConnection_CreateCommand(IntPtr Handle, string CommandType, out IntPtr pCommand);

	public delegate TDBXCommand TDBXCreateCommandEvent(TDBXContext DbxContext, TDBXConnection Connection, TDBXCommand MorphicCommand);

	public delegate void TDBXErrorEvent(TDBXError DBXError);
}
