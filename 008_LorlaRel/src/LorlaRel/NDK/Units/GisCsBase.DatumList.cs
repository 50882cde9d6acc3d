using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace LorlaRel.NDK.Units
{
	public sealed partial class GisCsBase
	{
		/// <summary>
		/// NoInlining stops the JIT from folding this method into its callers, so it always runs as
		/// its own frame; the other two methods carry the same attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyDatumList(TGIS_CSDatumList datumList)
		{
			// Only the Datums field is set before the holder is used. Passing it by ref lets both
			// calls below work on this one local instead of each getting a copy.
			App.Datums.DatumsHolder holder;
			holder.Datums = datumList;
			// Entries are registered on the list before PopulateTable receives the holder, so
			// PopulateTable is handed a list that already holds them.
			RegisterMessages(ref holder);
			PopulateTable(ref holder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterMessages(ref Aliasing.DatumSet set)
		{
			// One Add call per datum, in source order, which is not strictly ascending by code.
			// The opening entries pass 0 as the final number, while most later ones pass a nonzero
			// value.
			set.Datums.Add(906002, "NAD27", 905002, 0);
			set.Datums.Add(906003, "NAD83", 905003, 0);
			set.Datums.Add(906004, "WGS84", 905004, 0);
			set.Datums.Add(906005, "WGS72", 7058, 0);
			set.Datums.Add(906006, "European Datum 1950", 7056, 0);
			set.Datums.Add(906007, "ED50 (ED79)", 905005, 0);
			set.Datums.Add(906036, "Indian 1975", 7036, 0);
			set.Datums.Add(906101, "Adindan", 7004, 901112);
			set.Datums.Add(906102, "Afgoye", 7004, 901121);
			set.Datums.Add(906103, "Ain el Abd 1970", 7012, 0);
			set.Datums.Add(906201, "American Samoa Datum 1962", 7022, 901113);
			set.Datums.Add(906202, "Amersfoort", 7015, 901125);
			set.Datums.Add(906203, "Amersfoort (RD)", 7044, 901126);
			set.Datums.Add(906205, "Anna 1 Astro 1965", 7022, 901123);
			set.Datums.Add(906206, "Antigua Island Astro 1943", 7012, 901114);
			set.Datums.Add(906207, "ED79 (ED50)", 905004, 901150);
			set.Datums.Add(906208, "Antigua Island Astro 1943 (GD84)", 7034, 901140);
			set.Datums.Add(906212, "Arc 1950", 7022, 901103);
			set.Datums.Add(906213, "Arc 1960", 7022, 901152);
			set.Datums.Add(906214, "Ascension Island 1958", 7022, 901102);
			set.Datums.Add(906215, "Astro B4 Sorol Atoll 1954", 7022, 901124);
			set.Datums.Add(906216, "Astro Beacon \"E\" 1945", 7022, 901105);
			set.Datums.Add(906217, "Astro DOS 71-4", 7022, 901107);
			set.Datums.Add(906218, "Astro Tern Island (FRIG) 1961", 7022, 901118);
			set.Datums.Add(906219, "Astronomic Stations 1952", 7022, 901118);
			set.Datums.Add(906221, "Australian Geodetic Datum 1966", 7022, 901109);
			set.Datums.Add(906222, "Australian Geodetic Datum 1984", 7022, 901129);
			set.Datums.Add(906259, "Austrian Datum 1980", 7022, 901131);
			set.Datums.Add(906224, "Ayabelle Lighthouse", 7022, 901133);
			set.Datums.Add(906226, "Bekaa Valley 1920", 7022, 901141);
			set.Datums.Add(906227, "Bellevue (IGN)", 7022, 901146);
			set.Datums.Add(906228, "Bermuda 1957", 7012, 901134);
			set.Datums.Add(906229, "Bissau", 905005, 901111);
			set.Datums.Add(906230, "Bogota", 7022, 901154);
			set.Datums.Add(906231, "Bukit Rimpah", 7003, 901100);
			set.Datums.Add(906233, "Cadastral", 7022, 901128);
			set.Datums.Add(906234, "Camp Area Astro", 7022, 901130);
			set.Datums.Add(906235, "Campo Inchauspe", 7022, 901145);
			set.Datums.Add(906238, "Canton Island 1966", 7022, 901101);
			set.Datums.Add(906238, "Cape Canaveral", 7022, 901149);
			set.Datums.Add(906239, "Cape Compass", 7008, 901104);
			set.Datums.Add(906240, "Cape Datum 1939", 7012, 901116);
			set.Datums.Add(906241, "Carthage", 7022, 901119);
			set.Datums.Add(906242, "Chatham 1971", 7022, 901127);
			set.Datums.Add(906243, "Chua Astro", 7008, 901132);
			set.Datums.Add(906245, "Compagnie Senegalaise de Petrole", 7022, 901115);
			set.Datums.Add(906246, "Corrego Alegre", 7022, 901142);
			set.Datums.Add(906249, "Dabola", 7022, 901147);
			set.Datums.Add(906250, "Dealul Piscului 1930", 7022, 901148);
			set.Datums.Add(906251, "Dealul Piscului 1970", 7022, 901151);
			set.Datums.Add(906253, "Deir ez Zor", 7022, 901106);
			set.Datums.Add(906254, "Deception Island", 7012, 901108);
			set.Datums.Add(906257, "Douala", 7024, 901160);
			// From this entry to the end of the method, the final number is 0 again.
			set.Datums.Add(906260, "Egypt", 7008, 0);
			set.Datums.Add(906261, "European Libyan Remote Sensing 1979", 7004, 0);
			set.Datums.Add(906262, "European Reference Frame 1989", 7004, 0);
			set.Datums.Add(906263, "Gulshan 303", 7022, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FixMessages(ref Aliasing.DatumSet set)
		{
			// This uses Fix rather than Add, with the same four arguments, and with codes from a
			// lower range than the 906xxx codes registered above.
			set.Datums.Fix(6055, "LKS-94", 7059, 901163);
			set.Datums.Fix(6141, "VN-2000", 7019, 901164);
		}
	}
}
