// Stand-in for the dbExpress part of the Delphi-style .NET runtime (not served by any registry): the query and
// parameter classes, the transaction descriptor, the BCD and timestamp records and the dbExpress framework types
// that 008_LorlaRel calls. dbExpress drives vendor native driver libraries, which don't exist here: nothing can be
// opened, so a query fails as its connection does; the lists of parameters and fields work in memory.
using System;
using System.Collections.Generic;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl
{
	public enum TFieldType
	{
		ftUnknown, ftString, ftSmallint, ftInteger, ftWord, ftBoolean, ftFloat, ftCurrency, ftBCD, ftDate, ftTime,
		ftDateTime, ftBytes, ftVarBytes, ftAutoInc, ftBlob, ftMemo, ftGraphic, ftFmtMemo, ftParadoxOle, ftDBaseOle,
		ftTypedBinary, ftCursor, ftFixedChar, ftWideString, ftLargeint, ftADT, ftArray, ftReference, ftDataSet,
		ftOraBlob, ftOraClob, ftVariant, ftInterface, ftIDispatch, ftGuid, ftTimeStamp, ftFMTBcd
	}

	/// <summary>The blob kinds of TFieldType.</summary>
	public enum TBlobType
	{
		ftBlob = TFieldType.ftBlob, ftMemo = TFieldType.ftMemo, ftGraphic = TFieldType.ftGraphic,
		ftFmtMemo = TFieldType.ftFmtMemo, ftOraBlob = TFieldType.ftOraBlob, ftOraClob = TFieldType.ftOraClob
	}

	public enum TBlobStreamMode
	{
		bmRead, bmWrite, bmReadWrite
	}

	public enum TTransIsolationLevel
	{
		xilDIRTYREAD, xilREADCOMMITTED, xilREPEATABLEREAD, xilCUSTOM
	}

	public struct TTransactionDesc
	{
		public int TransactionID;
		public int GlobalID;
		public TTransIsolationLevel IsolationLevel;
		public int CustomIsolation;
	}

	/// <summary>A dbExpress query: its SQL text and parameters; it opens through its connection, which has no driver.</summary>
	public class TSQLQuery : IDisposable
	{
		public TSQLConnection SQLConnection;
		public readonly TStrings SQL = new TStringList();
		public readonly TParams Params = new TParams(null);
		public readonly TFields Fields = new TFields();
		bool active;

		public TSQLQuery(object owner)
		{
		}

		public bool Active
		{
			get { return active; }
		}

		/// <summary>The fields of the open result, in order.</summary>
		public TFields FieldList
		{
			get { return Fields; }
		}

		/// <summary>Without a driver no row is ever read, so the result is always at its end.</summary>
		public bool Eof
		{
			get { return true; }
		}

		public bool Bof
		{
			get { return true; }
		}

		/// <summary>Runs the SQL on the connection; the connection can't be opened without its vendor driver.</summary>
		public void Open()
		{
			if (SQLConnection == null)
				throw new EDatabaseError("No SQLConnection assigned");
			SQLConnection.Open();
			active = true;
		}

		public int ExecSQL(bool directExecute)
		{
			Open();
			return 0;
		}

		public int ExecSQL()
		{
			return ExecSQL(false);
		}

		public void Close()
		{
			active = false;
			Fields.Clear();
		}

		public void First()
		{
		}

		public void Next()
		{
		}

		public TField FindField(string name)
		{
			return Fields.FindField(name);
		}

		/// <summary>A stream over the bytes of a blob field.</summary>
		public TStream CreateBlobStream(TField field, TBlobStreamMode mode)
		{
			TMemoryStream stream = new TMemoryStream();
			byte[] bytes = field.Value as byte[];
			if (bytes != null) {
				stream.Write(bytes, 0, bytes.Length);
				stream.Position = 0;
			}
			return stream;
		}

		public TField FieldByName(string name)
		{
			TField field = Fields.FindField(name);
			if (field == null)
				throw new EDatabaseError("Field '" + name + "' not found");
			return field;
		}

		public object get_FieldValues(string name)
		{
			return FieldByName(name).Value;
		}

		public void Free()
		{
			Dispose();
		}

		public void Dispose()
		{
			Close();
		}
	}

	public partial class TField
	{
		public TFieldType DataType;
		public int Size;
		public int DataSize;
		public object Value;

		public string Name
		{
			get { return FieldName; }
		}

		public bool IsNull
		{
			get { return Value == null || Value is DBNull; }
		}
	}

	/// <summary>The fields of a dataset.</summary>
	public class TFields
	{
		readonly List<TField> items = new List<TField>();

		public int Count
		{
			get { return items.Count; }
		}

		public TField this[int index]
		{
			get { return items[index]; }
		}

		public void Add(TField field)
		{
			items.Add(field);
		}

		public void Clear()
		{
			items.Clear();
		}

		public TField FindField(string name)
		{
			return items.Find(f => string.Equals(f.FieldName, name, StringComparison.OrdinalIgnoreCase));
		}
	}

	/// <summary>A query parameter.</summary>
	public class TParam : MarshalByRefObject
	{
		public string Name = string.Empty;
		public TFieldType DataType;
		public int Size;
		public int NumericScale;
		public bool Bound;
		object value;

		public object Value
		{
			get { return value; }
			set { this.value = value; Bound = true; }
		}

		/// <summary>Takes the name, type and size of a field.</summary>
		public void AssignField(TField field)
		{
			Name = field.FieldName;
			DataType = field.DataType;
			Size = field.DataSize;
			value = field.Value;
			Bound = true;
		}

		/// <summary>Takes the rest of the stream as the blob value.</summary>
		public void LoadFromStream(TStream stream, TBlobType blobType)
		{
			byte[] bytes = new byte[stream.Size - stream.Position];
			stream.Read(bytes, 0, bytes.Length);
			DataType = (TFieldType)blobType;
			Value = bytes;
		}

		public void Assign(object source)
		{
			TParam param = source as TParam;
			if (param == null)
				return;
			Name = param.Name;
			DataType = param.DataType;
			Size = param.Size;
			NumericScale = param.NumericScale;
			Bound = param.Bound;
			value = param.value;
		}

		public void Clear()
		{
			value = null;
		}
	}

	public partial class TParams
	{
		readonly List<TParam> items = new List<TParam>();

		public int Count
		{
			get { return items.Count; }
		}

		public TParam this[int index]
		{
			get { return items[index]; }
		}

		public TParam Add()
		{
			TParam param = new TParam();
			items.Add(param);
			return param;
		}

		public void Clear()
		{
			items.Clear();
		}

		public TParam FindParam(string name)
		{
			return items.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public TParam ParamByName(string name)
		{
			TParam param = FindParam(name);
			if (param == null)
				throw new EDatabaseError("Parameter '" + name + "' not found");
			return param;
		}

		public void Free()
		{
		}
	}

	public partial class TStrings
	{
		/// <summary>The name part of a name=value line; empty when the line has no '='.</summary>
		public string get_Names(int index)
		{
			string s = FStrings[index];
			int eq = s.IndexOf('=');
			return eq < 0 ? string.Empty : s.Substring(0, eq);
		}
	}

	public partial class TSQLConnection
	{
		/// <summary>Never true: no vendor driver can be loaded.</summary>
		public bool Connected
		{
			get { return false; }
		}

		public void StartTransaction(TTransactionDesc desc)
		{
			Open();
		}

		public void Commit(TTransactionDesc desc)
		{
			Open();
		}

		public void Rollback(TTransactionDesc desc)
		{
			Open();
		}

		public int ExecuteDirect(string sql)
		{
			Open();
			return 0;
		}
	}

	public struct TSQLTimeStamp
	{
		public short Year;
		public ushort Month;
		public ushort Day;
		public ushort Hour;
		public ushort Minute;
		public ushort Second;
		public uint Fractions;
	}

	/// <summary>A binary-coded decimal: its digits are held inline, two to a byte.</summary>
	public unsafe struct TBcd
	{
		public byte Precision;
		public byte SignSpecialPlaces;
		public fixed byte Fraction[32];

		/// <summary>Sets the record to zero.</summary>
		public void __Initialize__()
		{
			this = default(TBcd);
		}

		/// <summary>Makes a copy independent of the original; the digits are inline, so a copy already is.</summary>
		public void cat()
		{
		}
	}
}

namespace Borland.Data
{
	/// <summary>A dbExpress error with its error code.</summary>
	public class TDBXError : Exception
	{
		public readonly int ErrorCode;

		public TDBXError(int errorCode, string message) : base(message)
		{
			ErrorCode = errorCode;
		}
	}

	/// <summary>Named driver or connection properties.</summary>
	public class TDBXProperties
	{
		public readonly TStringList Properties = new TStringList();

		public string this[string name]
		{
			get { return Properties.get_Values(name); }
			set { Properties.set_Values(name, value); }
		}

		/// <summary>The value of a property that must be set; an error when it isn't.</summary>
		public string GetRequiredValue(string name)
		{
			string value = Properties.get_Values(name);
			if (string.IsNullOrEmpty(value))
				throw new TDBXError(22, "Required property " + name + " is not set");
			return value;
		}
	}

	/// <summary>The context of a dbExpress call: it reports the errors.</summary>
	public class TDBXContext
	{
		public void Error(int errorCode, string message)
		{
			throw new TDBXError(errorCode, message);
		}
	}

	/// <summary>What a driver is looked up by: its name, its properties and the context for errors.</summary>
	public class TDBXDriverDef
	{
		public string FDriverName = string.Empty;
		public TDBXProperties FDriverProperties = new TDBXProperties();
		public TDBXContext FDBXContext = new TDBXContext();
	}

	/// <summary>The settings a driver builds a connection from.</summary>
	public class TDBXConnectionBuilder
	{
		public TDBXProperties ConnectionProperties = new TDBXProperties();
		public TDBXContext DbxContext = new TDBXContext();
	}

	/// <summary>A connection made by a driver.</summary>
	public abstract class TDBXConnection
	{
	}

	/// <summary>A command made by a connection.</summary>
	public abstract class TDBXCommand
	{
		public string Text = string.Empty;
	}

	/// <summary>The name and type of a column or parameter.</summary>
	public class TDBXValueType
	{
		public string Name = string.Empty;
		public int DataType;
		public long Size;
	}

	/// <summary>Reads the metadata of one kind of database.</summary>
	public class TDBXMetaDataReader
	{
	}

	public class TDBXOracleMetaDataReader : TDBXMetaDataReader
	{
	}

	public class TDBXMsSqlMetaDataReader : TDBXMetaDataReader
	{
	}

	public class TDBXInterbaseMetaDataReader : TDBXMetaDataReader
	{
	}

	public class TDBXDb2MetaDataReader : TDBXMetaDataReader
	{
	}

	public class TDBXMySqlMetaDataReader : TDBXMetaDataReader
	{
	}

	public class TDBXInformixMetaDataReader : TDBXMetaDataReader
	{
	}

	/// <summary>Makes the metadata reader of one kind of database; the factories register by class.</summary>
	public abstract class TDBXMetaDataCommandFactory
	{
		static readonly Dictionary<string, TClass> registered = new Dictionary<string, TClass>(StringComparer.OrdinalIgnoreCase);

		public abstract TDBXMetaDataReader CreateMetaDataReader();

		public static void RegisterMetaDataCommandFactory(TClass factoryClass)
		{
			lock (registered)
				registered[factoryClass.InstanceType.FullName] = factoryClass;
		}

		/// <summary>Class reference of the factories.</summary>
		public class ClassDescriptor : fz
		{
			public static ClassDescriptor Instance = new ClassDescriptor();

			public ClassDescriptor()
			{
				FInstanceTypeHandle = typeof(TDBXMetaDataCommandFactory).TypeHandle;
			}

			public virtual object CreateInstance()
			{
				return null;
			}
		}
	}

	public class TDBXMySqlMetaDataCommandFactory : TDBXMetaDataCommandFactory
	{
		public override TDBXMetaDataReader CreateMetaDataReader()
		{
			return new TDBXMySqlMetaDataReader();
		}

		/// <summary>Class reference of the factory.</summary>
		public class alp : ClassDescriptor
		{
			public static alp eic = new alp();

			public alp()
			{
				FInstanceTypeHandle = typeof(TDBXMySqlMetaDataCommandFactory).TypeHandle;
				FClassParent = ClassDescriptor.Instance;
			}

			public override object CreateInstance()
			{
				return new TDBXMySqlMetaDataCommandFactory();
			}
		}
	}

	public class TDBXInformixMetaDataCommandFactory : TDBXMetaDataCommandFactory
	{
		public override TDBXMetaDataReader CreateMetaDataReader()
		{
			return new TDBXInformixMetaDataReader();
		}

		/// <summary>Class reference of the factory.</summary>
		public class ajn : ClassDescriptor
		{
			public static ajn eej = new ajn();

			public ajn()
			{
				FInstanceTypeHandle = typeof(TDBXInformixMetaDataCommandFactory).TypeHandle;
				FClassParent = ClassDescriptor.Instance;
			}

			public override object CreateInstance()
			{
				return new TDBXInformixMetaDataCommandFactory();
			}
		}
	}

	/// <summary>Byte and string conversions of the platform (ANSI code page).</summary>
	public static class TDBXPlatform
	{
		public static string BytesToStr(byte[] bytes)
		{
			return bytes == null ? string.Empty : System.Text.Encoding.Default.GetString(bytes);
		}

		public static byte[] StrToBytes(string value)
		{
			return value == null ? new byte[0] : System.Text.Encoding.Default.GetBytes(value);
		}
	}
}

namespace Borland.Data.Units
{
	public sealed partial class DBXCommon
	{
		/// <summary>
		/// A property of a driver definition, or the default when it isn't set; packageName gets the package property.
		/// </summary>
		public static string ReadDriverProperty(TDBXDriverDef driverDef, string name, string defaultValue, string packageProperty, string defaultPackage, out string packageName)
		{
			string value = driverDef.FDriverProperties[name];
			packageName = string.IsNullOrEmpty(packageProperty) ? string.Empty : driverDef.FDriverProperties[packageProperty];
			if (string.IsNullOrEmpty(packageName))
				packageName = defaultPackage;
			return string.IsNullOrEmpty(value) ? defaultValue : value;
		}
	}
}
