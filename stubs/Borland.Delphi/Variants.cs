// Stand-in for the Delphi-style .NET runtime (not served by any registry): the Variant / OleVariant helpers.
// A variant is a plain object here; op_Implicit boxes a value into one, or hands the object on as it is.
using System;
using System.Globalization;

namespace Borland.Vcl
{
	/// <summary>Variant operations; an instance wraps a variant handed on as an argument (Format reads its Value).</summary>
	public sealed class VariantHelper
	{
		public readonly object Value;

		public VariantHelper(object value)
		{
			Value = value;
		}

		public override string ToString()
		{
			return Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		public static object op_Implicit(object value)
		{
			return value;
		}

		/// <summary>Variant order: empty and null first, then numbers by value, strings by text.</summary>
		static int Compare(object left, object right)
		{
			bool leftEmpty = left == null || left is DBNull;
			bool rightEmpty = right == null || right is DBNull;
			if (leftEmpty || rightEmpty)
				return (leftEmpty ? 0 : 1) - (rightEmpty ? 0 : 1);
			if (left is string || right is string)
				return string.CompareOrdinal(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture));
			if (left is DateTime || right is DateTime)
				return Convert.ToDateTime(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(right, CultureInfo.InvariantCulture));
			return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
		}

		public static bool op_LessThan(object left, object right)
		{
			return Compare(left, right) < 0;
		}

		public static bool op_GreaterThan(object left, object right)
		{
			return Compare(left, right) > 0;
		}
	}

	public static class OleVariantHelper
	{
		public static object op_Implicit(object value)
		{
			return value;
		}
	}
}
