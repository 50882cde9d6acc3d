// Stand-in for the Delphi-style .NET runtime (not served by any registry): the VCL unit classes
// (Borland.Vcl.Units.*) with the routines the library calls. Units the library only starts (through their class
// constructors) are empty classes.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>Silent exception: ends an operation without an error message.</summary>
	public class EAbort : Exception
	{
		public EAbort() : base("Operation aborted")
		{
		}
	}

	/// <summary>Raised when a string does not convert to the asked type.</summary>
	public class EConvertError : Exception
	{
		public EConvertError(string message) : base(message)
		{
		}
	}

	[Flags]
	public enum TReplaceFlags
	{
		rfReplaceAll = 1,
		rfIgnoreCase = 2
	}
}

namespace Borland.Vcl.Units
{
	public sealed class SysUtils
	{
		public static void Abort()
		{
			throw new EAbort();
		}

		public static string BoolToStr(bool value, bool useBoolStrs)
		{
			if (useBoolStrs)
				return value ? "True" : "False";
			return value ? "-1" : "0";
		}

		public static int CompareText(string left, string right)
		{
			return string.Compare(left ?? string.Empty, right ?? string.Empty, StringComparison.OrdinalIgnoreCase);
		}

		public static bool SameText(string left, string right)
		{
			return CompareText(left, right) == 0;
		}

		public static string Trim(string s)
		{
			return s == null ? string.Empty : s.Trim(TrimChars());
		}

		public static string TrimRight(string s)
		{
			return s == null ? string.Empty : s.TrimEnd(TrimChars());
		}

		/// <summary>Delphi trims every control character and space.</summary>
		static char[] TrimChars()
		{
			char[] result = new char[33];
			for (int i = 0; i <= 32; i++)
				result[i] = (char)i;
			return result;
		}

		public static string QuotedStr(string s, char quote)
		{
			string q = quote.ToString();
			return q + (s ?? string.Empty).Replace(q, q + q) + q;
		}

		public static string QuotedStr(string s)
		{
			return QuotedStr(s, '\'');
		}

		public static bool DeleteFile(string fileName)
		{
			if (!File.Exists(fileName))
				return false;
			try {
				File.Delete(fileName);
				return true;
			}
			catch (IOException) {
				return false;
			}
			catch (UnauthorizedAccessException) {
				return false;
			}
		}

		public static void FreeAndNil<T>(ref T obj) where T : class
		{
			T temp = obj;
			obj = null;
			TObjectHelper.Free(temp);
		}

		public static int StrToInt(string s)
		{
			int result;
			if (!TryStrToInt(s, out result))
				throw new EConvertError(string.Format("'{0}' is not a valid integer value", s));
			return result;
		}

		public static int StrToIntDef(string s, int defaultValue)
		{
			int result;
			return TryStrToInt(s, out result) ? result : defaultValue;
		}

		/// <summary>Decimal, or hexadecimal after '$' or '0x', as Delphi reads integers.</summary>
		static bool TryStrToInt(string s, out int result)
		{
			result = 0;
			if (s == null)
				return false;
			s = s.Trim();
			bool negative = s.StartsWith("-");
			string body = negative || s.StartsWith("+") ? s.Substring(1) : s;
			string hex = null;
			if (body.StartsWith("$"))
				hex = body.Substring(1);
			else if (body.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				hex = body.Substring(2);
			if (hex == null)
				return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
			uint value;
			if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
				return false;
			result = negative ? -(int)value : (int)value;
			return true;
		}

		public static double StrToFloat(string s)
		{
			double result;
			if (s == null || !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out result))
				throw new EConvertError(string.Format("'{0}' is not a valid floating point value", s));
			return result;
		}

		public static string StringReplace(string s, string oldPattern, string newPattern, TReplaceFlags flags)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(oldPattern))
				return s ?? string.Empty;
			StringComparison comparison = (flags & TReplaceFlags.rfIgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			StringBuilder result = new StringBuilder();
			int start = 0;
			while (true) {
				int found = s.IndexOf(oldPattern, start, comparison);
				if (found < 0)
					break;
				result.Append(s, start, found - start).Append(newPattern);
				start = found + oldPattern.Length;
				if ((flags & TReplaceFlags.rfReplaceAll) == 0)
					break;
			}
			return result.Append(s, start, s.Length - start).ToString();
		}

		/// <summary>Delphi Format: %[index:][-][width][.precision]type, type one of d u e f g n m p s x.</summary>
		public static string Format(string format, params object[] args)
		{
			StringBuilder result = new StringBuilder();
			int argIndex = 0;
			int i = 0;
			while (i < format.Length) {
				char c = format[i++];
				if (c != '%') {
					result.Append(c);
					continue;
				}
				if (i < format.Length && format[i] == '%') {
					result.Append('%');
					i++;
					continue;
				}
				int start = i;
				while (i < format.Length && (char.IsDigit(format[i]) || format[i] == '*'))
					i++;
				if (i < format.Length && format[i] == ':') {
					argIndex = int.Parse(format.Substring(start, i - start), CultureInfo.InvariantCulture);
					i++;
				}
				else
					i = start;
				bool leftAlign = false;
				if (i < format.Length && format[i] == '-') {
					leftAlign = true;
					i++;
				}
				int width = ReadNumber(format, ref i, args, ref argIndex);
				int precision = -1;
				if (i < format.Length && format[i] == '.') {
					i++;
					precision = ReadNumber(format, ref i, args, ref argIndex);
				}
				if (i >= format.Length)
					throw new EConvertError("Format '" + format + "' invalid or incompatible with argument");
				char type = char.ToLowerInvariant(format[i++]);
				// Too few arguments raise IndexOutOfRangeException here rather than Delphi's
				// EConvertError. A numeric string given to d, x or a float type is converted here,
				// whereas Delphi raises EConvertError for it.
				object arg = args[argIndex++];
				VariantHelper variant = arg as VariantHelper;
				if (variant != null)
					arg = variant.Value;
				string text = FormatArgument(type, arg, precision);
				if (width > text.Length)
					text = leftAlign ? text.PadRight(width) : text.PadLeft(width);
				result.Append(text);
			}
			return result.ToString();
		}

		static int ReadNumber(string format, ref int i, object[] args, ref int argIndex)
		{
			if (i < format.Length && format[i] == '*') {
				i++;
				return Convert.ToInt32(args[argIndex++], CultureInfo.InvariantCulture);
			}
			int start = i;
			while (i < format.Length && char.IsDigit(format[i]))
				i++;
			return i == start ? -1 : int.Parse(format.Substring(start, i - start), CultureInfo.InvariantCulture);
		}

		static string FormatArgument(char type, object arg, int precision)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			switch (type) {
				// A negative value keeps its minus sign here, whereas Delphi's %u prints a
				// negative integer as its unsigned 32-bit value.
				case 'd':
				case 'u': {
					string digits = Convert.ToInt64(arg, culture).ToString(culture);
					bool negative = digits.StartsWith("-");
					if (negative)
						digits = digits.Substring(1);
					if (precision > digits.Length)
						digits = digits.PadLeft(precision, '0');
					return negative ? "-" + digits : digits;
				}
				case 'x': {
					string digits = Convert.ToInt64(arg, culture).ToString("X");
					return precision > digits.Length ? digits.PadLeft(precision, '0') : digits;
				}
				case 'e':
					// With no precision this gives 16 significant digits, whereas Delphi's %e
					// defaults to 15 digits in all.
					return Convert.ToDouble(arg, culture).ToString("E" + (precision < 0 ? 15 : precision - 1), culture);
				case 'f':
					return Convert.ToDouble(arg, culture).ToString("F" + (precision < 0 ? 2 : precision), culture);
				case 'g':
					return Convert.ToDouble(arg, culture).ToString(precision < 0 ? "G15" : "G" + precision, culture);
				case 'n':
					return Convert.ToDouble(arg, culture).ToString("N" + (precision < 0 ? 2 : precision), culture);
				case 'm':
					return Convert.ToDouble(arg, culture).ToString("C" + (precision < 0 ? 2 : precision), culture);
				case 'p':
					return Convert.ToInt64(arg is IntPtr ? (long)(IntPtr)arg : Convert.ToInt64(arg, culture)).ToString("X8");
				case 's': {
					string text = Convert.ToString(arg, culture);
					return precision >= 0 && precision < text.Length ? text.Substring(0, precision) : text;
				}
				default:
					throw new EConvertError("Format invalid or incompatible with argument");
			}
		}

		public static string WideFormat(string format, params object[] args)
		{
			return Format(format, args);
		}

		public static TDateTime EncodeDate(int year, int month, int day)
		{
			// An impossible date throws ArgumentOutOfRangeException from DateTime here, not the
			// EConvertError that Delphi raises.
			return new DateTime(year, month, day);
		}

		public static void DecodeDate(TDateTime date, ref ushort year, ref ushort month, ref ushort day)
		{
			DateTime d = date;
			year = (ushort)d.Year;
			month = (ushort)d.Month;
			day = (ushort)d.Day;
		}

		public static void DecodeTime(TDateTime time, ref ushort hour, ref ushort minute, ref ushort second, ref ushort msec)
		{
			DateTime d = time;
			hour = (ushort)d.Hour;
			minute = (ushort)d.Minute;
			second = (ushort)d.Second;
			msec = (ushort)d.Millisecond;
		}

		/// <summary>Delphi date format: y, m, d, h, n (minutes), s, z, am/pm, quoted text.</summary>
		public static void DateTimeToString(ref string result, string format, TDateTime dateTime)
		{
			DateTime d = dateTime;
			StringBuilder text = new StringBuilder();
			bool twelveHour = format.IndexOf("am/pm", StringComparison.OrdinalIgnoreCase) >= 0;
			int i = 0;
			char last = '\0';
			while (i < format.Length) {
				char c = format[i];
				char lower = char.ToLowerInvariant(c);
				int run = 1;
				while (i + run < format.Length && char.ToLowerInvariant(format[i + run]) == lower)
					run++;
				switch (lower) {
					case '"':
					case '\'': {
						int end = format.IndexOf(c, i + 1);
						if (end < 0)
							end = format.Length;
						text.Append(format, i + 1, end - i - 1);
						i = end + 1;
						continue;
					}
					case 'y':
						text.Append(run <= 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000"));
						break;
					case 'm':
						if (last == 'h')
							text.Append(run >= 2 ? d.Minute.ToString("00") : d.Minute.ToString());
						else if (run >= 4)
							text.Append(d.ToString("MMMM", CultureInfo.CurrentCulture));
						else if (run == 3)
							text.Append(d.ToString("MMM", CultureInfo.CurrentCulture));
						else
							text.Append(run == 2 ? d.Month.ToString("00") : d.Month.ToString());
						break;
					case 'd':
						// Five or six d's give the day name here, whereas Delphi shows the short
						// date format for ddddd and the long date format for dddddd.
						if (run >= 4)
							text.Append(d.ToString("dddd", CultureInfo.CurrentCulture));
						else if (run == 3)
							text.Append(d.ToString("ddd", CultureInfo.CurrentCulture));
						else
							text.Append(run == 2 ? d.Day.ToString("00") : d.Day.ToString());
						break;
					case 'h': {
						int hour = twelveHour ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
						text.Append(run >= 2 ? hour.ToString("00") : hour.ToString());
						break;
					}
					case 'n':
						text.Append(run >= 2 ? d.Minute.ToString("00") : d.Minute.ToString());
						break;
					case 's':
						text.Append(run >= 2 ? d.Second.ToString("00") : d.Second.ToString());
						break;
					case 'z':
						text.Append(run >= 3 ? d.Millisecond.ToString("000") : d.Millisecond.ToString());
						break;
					case 'a':
						if (string.Compare(format, i, "am/pm", 0, 5, StringComparison.OrdinalIgnoreCase) == 0) {
							// Always lower case here, whereas Delphi follows the case written in
							// the specifier, so AM/PM gives AM or PM.
							text.Append(d.Hour < 12 ? "am" : "pm");
							i += 5;
							continue;
						}
						text.Append(format, i, run);
						break;
					default:
						// The separators '/' and ':' are copied as written here, whereas Delphi
						// replaces them with the locale's date and time separators. The specifiers
						// c, t and tt are also copied literally here rather than expanded to the
						// locale formats.
						text.Append(format, i, run);
						break;
				}
				if (char.IsLetter(lower))
					last = lower;
				i += run;
			}
			result = text.ToString();
		}
	}

	public sealed class Math
	{
		public static double ArcCos(double x)
		{
			return global::System.Math.Acos(x);
		}

		public static double ArcSin(double x)
		{
			return global::System.Math.Asin(x);
		}

		public static double Hypot(double x, double y)
		{
			return global::System.Math.Sqrt(x * x + y * y);
		}

		/// <summary>Equal within epsilon; with no epsilon, within a tolerance scaled to the values.</summary>
		public static bool SameValue(double a, double b, double epsilon)
		{
			if (epsilon == 0)
				epsilon = global::System.Math.Max(global::System.Math.Min(global::System.Math.Abs(a), global::System.Math.Abs(b)) * 1E-12, 1E-12);
			return a > b ? a - b <= epsilon : b - a <= epsilon;
		}

		public static bool SameValue(double a, double b)
		{
			return SameValue(a, b, 0);
		}
	}

	/// <summary>Variants are plain objects: Unassigned is null, Null is DBNull.</summary>
	public sealed class Variants
	{
		public static object Unassigned()
		{
			return null;
		}

		public static object Null()
		{
			return DBNull.Value;
		}

		public static bool VarIsNull(object v)
		{
			return v is DBNull;
		}

		public static bool VarIsEmpty(object v)
		{
			return v == null;
		}

		/// <summary>An array with the given low and high bounds (pairs), of the element type the variant type code names.</summary>
		public static object VarArrayCreate(int[] bounds, int varType)
		{
			int dims = bounds.Length / 2;
			int[] lengths = new int[dims];
			int[] lows = new int[dims];
			for (int i = 0; i < dims; i++) {
				lows[i] = bounds[2 * i];
				lengths[i] = bounds[2 * i + 1] - bounds[2 * i] + 1;
			}
			Type element = VarTypeToType(varType);
			if (dims == 1 && lows[0] == 0)
				return Array.CreateInstance(element, lengths[0]);
			return Array.CreateInstance(element, lengths, lows);
		}

		static Type VarTypeToType(int varType)
		{
			switch (varType & 0xFFF) {
				case 2: return typeof(short);
				case 3: return typeof(int);
				case 4: return typeof(float);
				case 5: return typeof(double);
				case 7: return typeof(DateTime);
				case 8: return typeof(string);
				case 11: return typeof(bool);
				case 16: return typeof(sbyte);
				case 17: return typeof(byte);
				case 18: return typeof(ushort);
				case 19: return typeof(uint);
				case 20: return typeof(long);
				case 21: return typeof(ulong);
				default: return typeof(object);
			}
		}

		public static int VarArrayHighBound(object v, int dim)
		{
			return ((Array)v).GetUpperBound(dim - 1);
		}

	}

	public sealed class Types
	{
		public static TPoint Point(int x, int y)
		{
			return new TPoint(x, y);
		}

		public static TRect Rect(int left, int top, int right, int bottom)
		{
			return new TRect(left, top, right, bottom);
		}
	}

	public sealed class Graphics
	{
		/// <summary>System colours (high byte set) become the RGB of the named system colour.</summary>
		public static int ColorToRGB(TColor color)
		{
			int value = (int)color;
			if (value < 0)
				return global::System.Drawing.ColorTranslator.ToWin32(SystemColor(value & 0xFF));
			return value;
		}

		static global::System.Drawing.Color SystemColor(int index)
		{
			global::System.Drawing.KnownColor[] colors = {
				global::System.Drawing.KnownColor.ScrollBar, global::System.Drawing.KnownColor.Desktop, global::System.Drawing.KnownColor.ActiveCaption,
				global::System.Drawing.KnownColor.InactiveCaption, global::System.Drawing.KnownColor.Menu, global::System.Drawing.KnownColor.Window,
				global::System.Drawing.KnownColor.WindowFrame, global::System.Drawing.KnownColor.MenuText, global::System.Drawing.KnownColor.WindowText,
				global::System.Drawing.KnownColor.ActiveCaptionText, global::System.Drawing.KnownColor.ActiveBorder, global::System.Drawing.KnownColor.InactiveBorder,
				global::System.Drawing.KnownColor.AppWorkspace, global::System.Drawing.KnownColor.Highlight, global::System.Drawing.KnownColor.HighlightText,
				global::System.Drawing.KnownColor.Control, global::System.Drawing.KnownColor.ControlDark, global::System.Drawing.KnownColor.GrayText,
				global::System.Drawing.KnownColor.ControlText, global::System.Drawing.KnownColor.InactiveCaptionText, global::System.Drawing.KnownColor.ControlLightLight,
				global::System.Drawing.KnownColor.ControlDarkDark, global::System.Drawing.KnownColor.ControlLight, global::System.Drawing.KnownColor.InfoText,
				global::System.Drawing.KnownColor.Info
			};
			// Indices past 24 give black here, whereas Windows defines further system colours,
			// such as the hot-tracking and gradient caption colours.
			return index < colors.Length ? global::System.Drawing.Color.FromKnownColor(colors[index]) : global::System.Drawing.Color.Black;
		}
	}

	public sealed class Themes
	{
		public static void initialization()
		{
		}
	}

	public sealed class Classes { }
	public sealed class Contnrs { }
	public sealed class StrUtils { }
	public sealed class SqlTimSt { }
	public sealed class SqlExpr { }
	public sealed class XmlSchema { }
	public sealed class XmlIntf { }
	public sealed class XmlDoc { }
	public sealed class WinUtils { }
	public sealed class Messages { }
	public sealed class IniFiles { }
	public sealed class FMTBcd { }
	public sealed class DBCommonTypes { }
	public sealed class DBCommon { }
	public sealed class ADOInt { }
}

namespace Borland.Vcl.Units.System
{
	/// <summary>The RegularExpressions unit; the library only names it.</summary>
	public sealed class RegularExpressions { }
}
