// Stand-in for the Delphi-style .NET runtime (not served by any registry): the Delphi System unit class
// (Borland.Delphi.Units.System) with the routines the library calls. Some are called under the runtime's
// short internal names; where a plainly named routine does the same, they forward to it.
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Borland.Delphi
{
	/// <summary>Delphi one-byte string: the bytes of the text in the ANSI code page.</summary>
	public struct AnsiString
	{
		public byte[] Data;

		public override string ToString()
		{
			return Units.System.AnsiToUnicode(Data);
		}
	}
}

namespace Borland.Delphi.Units
{
	/// <summary>The Delphi System unit. Strings are indexed from 1, as in Delphi.</summary>
	public sealed class System
	{
		static readonly List<_FinalizeHandler> finalizers = new List<_FinalizeHandler>();

		/// <summary>The exception being handled (the runtime's exception slot).</summary>
		public static object guy;
		public static object tmpexcept_obj;
		public static global::System.Exception CurrentException;
		public static global::System.Exception LastException;

		static System()
		{
			global::System.AppDomain.CurrentDomain.ProcessExit += delegate { RunFinalization(); };
		}

		/// <summary>Runs the registered unit finalizations, the last registered first.</summary>
		static void RunFinalization()
		{
			lock (finalizers) {
				for (int i = finalizers.Count - 1; i >= 0; i--)
					finalizers[i]();
				finalizers.Clear();
			}
		}

		public static void RegisterFinalization(_FinalizeHandler handler)
		{
			lock (finalizers)
				finalizers.Add(handler);
		}

		public static int _StringCompare(string left, string right)
		{
			return string.CompareOrdinal(left ?? string.Empty, right ?? string.Empty);
		}

		public static int CompareStr(string left, string right)
		{
			return _StringCompare(left, right);
		}

		public static int CompareStrings(string left, string right)
		{
			return _StringCompare(left, right);
		}

		public static int gxs(string left, string right)
		{
			return _StringCompare(left, right);
		}

		public static double Sin(double x)
		{
			return global::System.Math.Sin(x);
		}

		public static double Cos(double x)
		{
			return global::System.Math.Cos(x);
		}

		public static double Sqrt(double x)
		{
			return global::System.Math.Sqrt(x);
		}

		public static double ArcTan(double x)
		{
			return global::System.Math.Atan(x);
		}

		/// <summary>Trunc: whole part of x, towards zero.</summary>
		public static long gvc(double x)
		{
			return (long)global::System.Math.Truncate(x);
		}

		/// <summary>1-based position of sub in s, 0 when absent.</summary>
		public static int Pos(string sub, string s)
		{
			if (string.IsNullOrEmpty(sub) || s == null)
				return 0;
			return s.IndexOf(sub, global::System.StringComparison.Ordinal) + 1;
		}

		/// <summary>count characters of s from the 1-based index, clipped to the string.</summary>
		public static string Copy(string s, int index, int count)
		{
			if (s == null)
				return string.Empty;
			if (index < 1)
				index = 1;
			if (index > s.Length || count <= 0)
				return string.Empty;
			if (count > s.Length - index + 1)
				count = s.Length - index + 1;
			return s.Substring(index - 1, count);
		}

		public static string gye(string s, int index, int count)
		{
			return Copy(s, index, count);
		}

		public static int Length(string s)
		{
			return s == null ? 0 : s.Length;
		}

		public static int Length(global::System.Array a)
		{
			return a == null ? 0 : a.Length;
		}

		/// <summary>Reads a number from s; code is 0 on success, else the 1-based position of the first bad character.</summary>
		public static double Val(string s, ref int code)
		{
			s = s ?? string.Empty;
			double result;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) {
				code = 0;
				return result;
			}
			int good = s.Length;
			while (good > 0 && !double.TryParse(s.Substring(0, good), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				good--;
			code = good + 1;
			return 0;
		}

		public static double gvl(string s, ref int code)
		{
			return Val(s, ref code);
		}

		public static int GetLastError()
		{
			return Marshal.GetLastWin32Error();
		}

		public static byte[] UnicodeToAnsi(string s)
		{
			return Encoding.Default.GetBytes(s ?? string.Empty);
		}

		public static byte[] gyt(string s)
		{
			return UnicodeToAnsi(s);
		}

		public static string AnsiToUnicode(byte[] bytes)
		{
			return bytes == null ? string.Empty : Encoding.Default.GetString(bytes);
		}

		/// <summary>Text of count characters of an ANSI character array from the 0-based start, up to the first NUL.</summary>
		public static string AnsiToUnicode(byte[] bytes, int start, int count)
		{
			if (bytes == null)
				return string.Empty;
			if (count > bytes.Length - start)
				count = bytes.Length - start;
			int end = global::System.Array.IndexOf(bytes, (byte)0, start, count);
			if (end >= 0)
				count = end - start;
			return Encoding.Default.GetString(bytes, start, count);
		}

		public static string gza(byte[] bytes, int start, int count)
		{
			return AnsiToUnicode(bytes, start, count);
		}

		public static string gza(char[] chars, int start, int count)
		{
			if (chars == null)
				return string.Empty;
			if (count > chars.Length - start)
				count = chars.Length - start;
			int end = global::System.Array.IndexOf(chars, '\0', start, count);
			if (end >= 0)
				count = end - start;
			return new string(chars, start, count);
		}

		public static string gyq(char c)
		{
			return c.ToString();
		}

		/// <summary>A Delphi short string: its first byte is the length.</summary>
		public static string ShortStringToString(byte[] data)
		{
			if (data == null || data.Length == 0)
				return string.Empty;
			int length = global::System.Math.Min((int)data[0], data.Length - 1);
			return Encoding.Default.GetString(data, 1, length);
		}

		public static string FormatShortString(byte[] data, string format, global::System.IFormatProvider provider)
		{
			return ShortStringToString(data);
		}

		/// <summary>Resource strings come from the library's own string table already; the text is handed back as it is.</summary>
		public static string LoadResourceString(global::System.Type unit, string text)
		{
			return text;
		}

		public static void AssertFailed(string message, string fileName, int lineNumber)
		{
			throw new EAssertionFailed(string.Format("{0} ({1}, line {2})", message, fileName, lineNumber));
		}
	}

	/// <summary>Raised by a failed Assert.</summary>
	public class EAssertionFailed : global::System.Exception
	{
		public EAssertionFailed(string message) : base(message)
		{
		}
	}
}
