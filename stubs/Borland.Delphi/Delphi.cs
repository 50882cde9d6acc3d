// Stand-in for the Delphi-style .NET runtime (not served by any registry): class references (metaclasses),
// the TObject helper the compiled classes forward to, and the small value types of the Delphi System unit.
using System;
using System.Reflection;

namespace Borland.Delphi
{
	/// <summary>A Delphi class reference: stands for the type whose handle it holds.</summary>
	public class TClass
	{
		public RuntimeTypeHandle FInstanceTypeHandle;
		/// <summary>Set by class references whose parent is another class reference rather than the base type.</summary>
		public fz FClassParent;

		public TClass()
		{
		}

		public TClass(Type type)
		{
			FInstanceTypeHandle = type.TypeHandle;
		}

		public Type InstanceType
		{
			get { return Type.GetTypeFromHandle(FInstanceTypeHandle); }
		}
	}

	/// <summary>The metaclass base the compiled classes' nested class references derive from.</summary>
	public class fz : TClass
	{
		public fz()
		{
		}

		public fz(Type type) : base(type)
		{
		}
	}

	/// <summary>Called by the unit finalization list.</summary>
	public delegate void _FinalizeHandler();

	/// <summary>The TObject methods every compiled class forwards to.</summary>
	public static class TObjectHelper
	{
		const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static void Free(object self)
		{
			IDisposable disposable = self as IDisposable;
			if (disposable != null)
				disposable.Dispose();
		}

		public static fz ClassType(object self)
		{
			return new fz(self.GetType());
		}

		public static string ClassName(TClass self)
		{
			return self.InstanceType.Name;
		}

		public static bool ClassNameIs(TClass self, string name)
		{
			return string.Equals(ClassName(self), name, StringComparison.OrdinalIgnoreCase);
		}

		public static fz ClassParent(TClass self)
		{
			if (self.FClassParent != null)
				return self.FClassParent;
			Type parent = self.InstanceType.BaseType;
			return parent == null ? null : new fz(parent);
		}

		public static Type ClassInfo(TClass self)
		{
			return self.InstanceType;
		}

		public static bool InheritsFrom(TClass self, TClass aClass)
		{
			return aClass != null && aClass.InstanceType.IsAssignableFrom(self.InstanceType);
		}

		public static MemberInfo MethodAddress(TClass self, string name)
		{
			return self.InstanceType.GetMethod(name, AllMembers | BindingFlags.IgnoreCase);
		}

		public static string MethodName(TClass self, MemberInfo code)
		{
			return code == null ? string.Empty : code.Name;
		}

		public static object FieldAddress(object self, string name)
		{
			FieldInfo field = self.GetType().GetField(name, AllMembers | BindingFlags.IgnoreCase);
			return field == null ? null : field.GetValue(self);
		}

		/// <summary>Hands the message to the object's DefaultHandler, the Delphi fallback for unhandled messages.</summary>
		public static void Dispatch(object self, ref object message)
		{
			MethodInfo handler = self.GetType().GetMethod("DefaultHandler", AllMembers, null, new Type[] { typeof(object).MakeByRefType() }, null);
			if (handler == null)
				return;
			object[] args = new object[] { message };
			handler.Invoke(self, args);
			message = args[0];
		}
	}

	/// <summary>Delphi date-time: days since 1899-12-30, the fraction being the time of day.</summary>
	[Serializable]
	public struct TDateTime
	{
		public double Value;

		public TDateTime(double value)
		{
			Value = value;
		}

		public static implicit operator double(TDateTime d)
		{
			return d.Value;
		}

		public static implicit operator TDateTime(double d)
		{
			return new TDateTime(d);
		}

		public static implicit operator DateTime(TDateTime d)
		{
			return DateTime.FromOADate(d.Value);
		}

		public static implicit operator TDateTime(DateTime d)
		{
			return new TDateTime(d.ToOADate());
		}

		public override string ToString()
		{
			return DateTime.FromOADate(Value).ToString();
		}
	}

	/// <summary>Delphi 32-bit boolean: any non-zero value is true.</summary>
	[Serializable]
	public struct LongBool
	{
		public int Value;

		public static implicit operator bool(LongBool b)
		{
			return b.Value != 0;
		}

		public static implicit operator LongBool(bool b)
		{
			LongBool result;
			result.Value = b ? -1 : 0;
			return result;
		}
	}

	/// <summary>Delphi one-byte character.</summary>
	[Serializable]
	public struct AnsiChar
	{
		public byte Value;

		public static implicit operator byte(AnsiChar c)
		{
			return c.Value;
		}

		public static implicit operator AnsiChar(byte b)
		{
			AnsiChar result;
			result.Value = b;
			return result;
		}

		public static implicit operator char(AnsiChar c)
		{
			return (char)c.Value;
		}

		public static explicit operator AnsiChar(char c)
		{
			AnsiChar result;
			result.Value = (byte)c;
			return result;
		}

		public override string ToString()
		{
			return ((char)Value).ToString();
		}
	}
}
