/*
 * Holds locale identifiers and two region flags in one record.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Web;

namespace Borland.Vcl
{
	/// <summary>
	/// Pack=1 keeps the fields in declared order with no alignment padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct TSysLocale
	{
		public int	DefaultLCID;
		public int	PriLangID;
		public int	SubLangID;
		public bool		FarEast;
		public bool		MiddleEast;
	}
};
