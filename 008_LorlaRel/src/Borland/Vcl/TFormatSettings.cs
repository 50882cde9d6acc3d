/*
 * A value type bundling locale formatting settings: numeric and currency separators, date and time
 * formats, AM/PM strings, month and day name arrays, and a two-digit-year window. A new instance
 * should have __Initialize__ called to allocate the name arrays. After copying the struct,
 * CloneNameArrays gives the copy its own arrays. The static constructor forces the SysUtils class
 * constructor to run before this type is first used.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Units;

namespace Borland.Vcl;

[StructLayout(LayoutKind.Auto)]
public struct TFormatSettings
{
	public byte CurrencyFormat;

	public byte NegCurrFormat;

	public string ThousandSeparator;

	public string DecimalSeparator;

	public byte CurrencyDecimals;

	public string DateSeparator;

	public string TimeSeparator;

	public string ListSeparator;

	public string CurrencyString;

	public string ShortDateFormat;

	public string LongDateFormat;

	public string TimeAMString;

	public string TimePMString;

	public string ShortTimeFormat;

	public string LongTimeFormat;

	public string[] ShortMonthNames;

	public string[] LongMonthNames;

	public string[] ShortDayNames;

	public string[] LongDayNames;

	public ushort TwoDigitYearCenturyWindow;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void __Initialize__()
	{
		// Call this before indexing or cloning the name arrays. A default struct leaves them null,
		// and CloneNameArrays would then throw NullReferenceException.
		ShortMonthNames = new string[12];
		LongMonthNames = new string[12];
		ShortDayNames = new string[7];
		LongDayNames = new string[7];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CloneNameArrays()
	{
		// Copying the struct copies only the array references, so both copies share arrays until
		// this runs. Afterwards, assigning an element in one copy no longer changes the other.
		ShortMonthNames = (string[])ShortMonthNames.Clone();
		LongMonthNames = (string[])LongMonthNames.Clone();
		ShortDayNames = (string[])ShortDayNames.Clone();
		LongDayNames = (string[])LongDayNames.Clone();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static TFormatSettings()
	{
		// This makes SysUtils's static initialization happen whenever this struct type is
		// initialized.
		RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
	}
}
