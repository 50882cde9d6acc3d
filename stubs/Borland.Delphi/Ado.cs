// Stand-in for the ADO COM interop of the Delphi-style .NET runtime (not served by any registry): the ADO
// Connection the library opens through CoConnection. The COM server is not rebuilt: the connection is the
// system's ADODB.Connection, created from its ProgID and driven late-bound. Where there is no COM (Mono),
// creating it fails as opening an ADO connection fails.
using System;
using System.Reflection;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>An ADO connection.</summary>
	public class _Connection
	{
		readonly object connection;

		public _Connection(object comConnection)
		{
			connection = comConnection;
		}

		object Invoke(string name, BindingFlags kind, params object[] args)
		{
			try {
				return connection.GetType().InvokeMember(name, kind, null, connection, args);
			}
			catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		public void Open(string connectionString, string userId, string password, int options)
		{
			Invoke("Open", BindingFlags.InvokeMethod, connectionString, userId, password, options);
		}

		public void Close()
		{
			Invoke("Close", BindingFlags.InvokeMethod);
		}

		/// <summary>adStateClosed 0, adStateOpen 1.</summary>
		public int State
		{
			get { return Convert.ToInt32(Invoke("State", BindingFlags.GetProperty)); }
		}
	}

	/// <summary>Creates ADO connections.</summary>
	public class CoConnection
	{
		const string ProgId = "ADODB.Connection";

		public static _Connection _Create(CoConnectionClassInfo classInfo)
		{
			Type type = Type.GetTypeFromProgID(ProgId, false);
			if (type == null)
				throw new NotSupportedException("ADO (" + ProgId + ") is not installed on this system");
			return new _Connection(Activator.CreateInstance(type));
		}

		/// <summary>Class reference of CoConnection.</summary>
		public class CoConnectionClassInfo : fz
		{
			public static CoConnectionClassInfo Instance = new CoConnectionClassInfo();

			public CoConnectionClassInfo()
			{
				FInstanceTypeHandle = typeof(CoConnection).TypeHandle;
			}
		}
	}
}
