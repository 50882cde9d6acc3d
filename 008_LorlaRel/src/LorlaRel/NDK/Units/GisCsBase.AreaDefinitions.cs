/*
 * Fills an area catalog with a fixed table of 500 entries, each pairing an integer key from 2524
 * to 3023 with a comma-separated definition string. GisCsBase.LoadMessages does all the work: it
 * takes an AreaCatalogHolder by reference and calls Add on its Areas member once per entry, in
 * ascending key order, with no branching, parsing or return value. Only the first comma-separated
 * field, a name, changes from entry to entry; the eleven fields after it are the same text in
 * every string. Several names occur under more than one key, so only the key identifies one entry.
 */
using System.Web;
using AreaCatalog;

namespace LorlaRel.NDK.Units
{
	/// <summary>
	/// Base Coordinate System class.
	/// </summary>
	public sealed partial class GisCsBase
	{
		/// <summary>
		/// Appends the whole table to dict.Areas in one straight run of 500 Add calls; nothing is
		/// read back, checked or returned. The parameter is passed by ref but never reassigned, so
		/// the caller keeps the same holder and sees the new entries only through its Areas member.
		/// There is no try/catch, so if any Add throws, the method stops at that key and the
		/// entries already added stay in Areas. Being internal static, it needs no GisCsBase
		/// instance and can be called only from within its own assembly.
		/// </summary>
		internal static void LoadMessages( ref AreaCatalogHolder dict )
		{
			// Keys start at 2524 and each following call raises the key by exactly one, ending at
			// 3023, which gives 3023 - 2524 + 1 = 500 entries. Each value is a verbatim literal,
			// but none contains a backslash or a quote, so the @ prefix changes nothing in how
			// these strings read. Splitting this value on commas yields twelve fields: "GKZ-1",
			// then the eleven shared fields from "L" through "X0". No name in the table contains a
			// comma, so the same split gives the name as the first field for every entry.
			dict.Areas.Add( 2524, @"GKZ-1,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2525, @"GKZ-2,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2526, @"GKZ-3,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2527, @"GKZ-4,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2528, @"GKZ-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Within the run from 2524 to 2529, the number at the end of the name equals the key
			// minus 2523. For example, 2527 - 2523 = 4, which matches GKZ-4. The relation holds
			// only inside this run, because the next key begins a different naming pattern while
			// the keys keep counting by one.
			dict.Areas.Add( 2529, @"GKZ-6,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2530, @"Katanga-1912-Gauss-GK29NON,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2531, @"Katanga-1912-Gauss-GK30NON,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The same offset happens to work again for the TM-75 run from 2532 to 2541. For
			// example, 2536 - 2523 = 13, which matches TM-75-Zone-13-NAD27. This is a property of
			// these ten keys only. Nothing in the method computes names from keys, so it should
			// not be generalised.
			dict.Areas.Add( 2532, @"TM-75-Zone-9-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2533, @"TM-75-Zone-10-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2534, @"TM-75-Zone-11-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2535, @"TM-75-Zone-12-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2536, @"TM-75-Zone-13-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2537, @"TM-75-Zone-14-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2538, @"TM-75-Zone-15-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2539, @"TM-75-Zone-16-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2540, @"TM-75-Zone-17-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2541, @"TM-75-Zone-18-NAD27,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2542, @"Parana-Norte-hemisf,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2543 and 2545 differ only in the year text, 1935 versus 1892, and so do 2544
			// and 2546. Matching on a prefix or on a trimmed form of the name would merge each
			// pair. Only an exact comparison of the full name keeps them apart.
			dict.Areas.Add( 2543, @"Ocotepeque-35-NW-1935,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2544, @"Ocotepeque-34-NE-1935,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2545, @"Ocotepeque-35-NW-1892,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2546, @"Ocotepeque-34-NE-1892,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2547, @"La-Canoa-1956-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2548, @"La-Canoa-1956-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2549, @"PSAD56-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2550, @"PSAD56-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2551, @"PSAD56-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2552, @"PSAD56-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2553, @"Colombia-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2554, @"Colombia-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2555, @"Colombia-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2556, @"Colombia-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The La-Canoa-1956 prefix appears under 2547-2548 for zones 20N-21N and again under
			// 2557-2558 for 18N-19N. Entries that share a prefix are therefore not always
			// adjacent, and key order is not zone order. A search in ascending key order that
			// stops at the first prefix match lands on 2547, not 2557.
			dict.Areas.Add( 2557, @"La-Canoa-1956-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2558, @"La-Canoa-1956-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2559, @"PSAD56-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// PSAD56 names appear under 2549-2552 and again under 2559-2562. The S zones at
			// 2560-2562 run downward (20S, 19S, 18S) while the keys rise. Sorting that group by
			// key and sorting it by the zone text give opposite orders.
			dict.Areas.Add( 2560, @"PSAD56-UTM-zone-20S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2561, @"PSAD56-UTM-zone-19S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2562, @"PSAD56-UTM-zone-18S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2563, @"Camacupa-UTM-32S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2564, @"REGCAN95-UTM-zone-27N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2565, @"REGCAN95-UTM-zone-28N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2566, @"Bermuda-UTM-38N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2567, @"Bermuda-UTM-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2568, @"RGFG95-UTM-zone-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2569, @"Cayenne-UTM-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2570, @"Nord-Guinee-GK-Peulh,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2571, @"RGM04-UTM-zone-38S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2572 and 2579 both hold the identical string for RGM04-UTM-zone-39S. Looking up
			// either key returns the same text, but mapping the name back to a key is ambiguous. A
			// reverse index filled in key order that overwrites on repeats ends with 2579, while
			// one that keeps the first entry ends with 2572.
			dict.Areas.Add( 2572, @"RGM04-UTM-zone-39S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2573, @"RGM04-UTM-zone-40S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2574, @"RGM04-UTM-zone-38N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2575, @"RGM04-UTM-zone-39N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2576, @"RGM04-UTM-zone-40N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2577, @"RGM04-UTM-zone-41N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2578, @"IGCB-Zone-38S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2579, @"RGM04-UTM-zone-39S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2580, @"IGCB-Zone-40S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2581, @"Darwin-1960-GDA-1994-Zone-52S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2582, @"DGPC-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2583, @"Mhast-offshore-UTM-33S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// This name contains parentheses. Other names contain a plus sign (2628), periods
			// (2685, 2796, 2798) and forms such as ST74(ST85). Any code that tokenizes the name
			// field must accept these characters, since the value itself uses only commas between
			// its fields.
			dict.Areas.Add( 2584, @"Mhast-(onshore)-UTM-33S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2585, @"Egypt-Cairo-UTM-zone-35N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// J-zone-90 is stored here and again under 2705 with an identical value. Both keys
			// therefore return the same string, and a lookup by name alone cannot tell which key
			// was meant.
			dict.Areas.Add( 2586, @"J-zone-90,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2587, @"Egypt-Cairo-UTM-zone-36N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2588, @"Naparima-UTM-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2589, @"GR96-UTM-zone-26N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2590, @"GR96-UTM-zone-27N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// GR96 keys run 2589-2593 with zones 26N, 27N, 28N, then 19N and 23N. Zone numbers
			// here neither rise steadily nor follow the keys, so the zone of a GR96 entry cannot
			// be derived from its position.
			dict.Areas.Add( 2591, @"GR96-UTM-zone-28N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2592, @"GR96-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2593, @"GR96-UTM-zone-23N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2594, @"SIRGAS-UTM-zone-31S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2595, @"LKS09-Lithuania-zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2596, @"ISTM30-UTM-30S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2597, @"ISTM30-UTM-31S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2598, @"ST74(ST85)-Stereographic,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2599, @"ST74(ST85)-Gauss-Kruger-zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2600, @"ST74(ST85)-Gauss-Kruger-zone-6,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2601, @"ST74(ST85)-Gauss-Kruger-zone-7,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2602, @"ST74(ST85)-Gauss-Kruger-zone-8,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2603, @"IGN63-Hiva-Oa-UTM,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2604, @"IGN-Astro-1960-UTM-zone-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2605, @"METRO-Zone-1-94-UTM,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2606, @"VNM2000-UTM-zone-48N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2607, @"VNM2000-UTM-zone-49N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2608, @"Puerto-Rico-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2609, @"Sint-Maarten-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2610, @"USGS80,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// From 2611 a long run of bare "UTM-" names begins, and repetition is heavy. UTM-29N
			// alone occurs under 2615, 2659, 2666, 2671, 2675, 2679 and 2682, which is seven keys
			// with identical values. The key is the only thing that tells these entries apart.
			// Editing one of these strings changes only that key's entry, not its twins.
			dict.Areas.Add( 2611, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2612, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2613, @"UTM-33N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2614, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2615, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2616, @"USGS27-UTM-zone-15N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2617, @"USGS27-UTM-zone-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2618, @"USGS23-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2619, @"USGS23-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2620, @"USGS23-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2621, @"USGS23-Albers,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2622, @"USGS26-UTM-zone-10N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2623, @"USGS26-UTM-zone-11N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2624, @"USGS26-UTM-zone-12N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2625, @"UTM-38N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2626, @"UTM-37N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2627 and 2628 differ by "-LV03" versus "+". Inside the verbatim literal the
			// plus sign is an ordinary character, not an operator, so it becomes part of the
			// stored name.
			dict.Areas.Add( 2627, @"CH1903-LV03-offset,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2628, @"CH1903+-offset,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2629, @"UTM-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2630, @"UTM-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2631, @"UTM-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2632, @"UTM-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2633, @"UTM-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2634, @"UTM-24N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2635, @"UTM-25N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2636, @"UTM-26N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2637, @"UTM-27N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// UTM-20S is stored under both 2638 and 2642, and UTM-24S under both 2643 and 2652.
			// Entries with the same name can sit several keys apart rather than side by side.
			dict.Areas.Add( 2638, @"UTM-20S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2639, @"UTM-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2640, @"UTM-23N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2641, @"UTM-21S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2642, @"UTM-20S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2643, @"UTM-24S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2644, @"UTM-25S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2645, @"UTM-26S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2646, @"UTM-27S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2647, @"UTM-29S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2648, @"UTM-30S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The UTM-19N and UTM-20N values here repeat those under 2630 and 2629, and UTM-20N
			// appears a third time under 2657. Counting distinct names over the table therefore
			// gives fewer than the 500 keys.
			dict.Areas.Add( 2649, @"UTM-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2650, @"UTM-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2651, @"UTM-23S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2652, @"UTM-24S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2653, @"UTM-12N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2654, @"UTM-14N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2655, @"UTM-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2656, @"UTM-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2657, @"UTM-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2658, @"UTM-28N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2659, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2660, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2661, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2662, @"UTM-26N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2663, @"UTM-27N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2664, @"UTM-28N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// UTM-32N is listed under 2612, 2665, 2669, 2674, 2678, 2681 and 2684, and UTM-31N
			// under 2611, 2661, 2668, 2673, 2677 and 2683. From 2659 to 2684 the names cycle
			// through short runs of 29N, 30N, 31N and 32N, sometimes skipping a zone. For example,
			// 2680 is 30N and 2681 goes straight to 32N.
			dict.Areas.Add( 2665, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2666, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2667, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2668, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2669, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2670, @"UTM-33N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2671, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2672, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2673, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2674, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2675, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2676, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2677, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2678, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2679, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2680, @"UTM-30N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2681, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2682, @"UTM-29N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2683, @"UTM-31N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2684, @"UTM-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// From 2685 the names return to descriptive text. Keys 2685 and 2702-2704 all begin
			// with "St.-Vincent-", so a prefix test on that text selects four keys. The period
			// after "St" is part of each stored name.
			dict.Areas.Add( 2685, @"St.-Vincent-grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2686, @"ONGD14-UTM,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2687 to 2695 switch between NAD27- and NAD83- prefixes without a fixed pattern:
			// 2687-2688 use NAD27, 2689 uses NAD83, 2690 uses neither, and later keys alternate
			// again. The datum prefix of an entry must be read from its name, not inferred from
			// neighbouring keys.
			dict.Areas.Add( 2687, @"NAD27-Coahuila,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2688, @"NAD27-Durango,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2689, @"NAD83-Guanajuato,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2690, @"Carta-Catastral-46-UTM,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2691, @"NAD27-Nayarit,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2692, @"NAD83-Queretaro,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2693, @"NAD27-San-Luis-Potosi,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2694, @"NAD27-Sinaloa,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2695, @"NAD83-Sonora,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2696, @"FAO-classic,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2697, @"German-Photo,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2698, @"IG-Oman-B,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2699, @"Iran-national-grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2700, @"NZGD49-UTM-59S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2701, @"NZGD49-UTM-60S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2702, @"St.-Vincent-Fort-Charlotte,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2703, @"St.-Vincent-Morne-Observatoire,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2704, @"St.-Vincent-Soufriere-Sommit,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2705, @"J-zone-90,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The NAD83-CSRS run from 2706 to 2726 is not a simple sequence. Zone 17N is stored
			// three times (2709, 2719, 2723), zones 18N-22N twice each, and 2720 breaks the run
			// with NAD83-Yukon-Albers. A zone-to-key table built from these names has to choose
			// among several keys for one zone, e.g. 18N maps to 2710 and 2724.
			dict.Areas.Add( 2706, @"NAD83-CSRS-UTM-zone-10N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2707, @"NAD83-CSRS-UTM-zone-11N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2708, @"NAD83-CSRS-UTM-zone-12N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2709, @"NAD83-CSRS-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2710, @"NAD83-CSRS-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2711, @"NAD83-CSRS-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2712, @"NAD83-CSRS-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2713, @"NAD83-CSRS-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2714, @"NAD83-CSRS-UTM-zone-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2715, @"NAD83-CSRS-UTM-zone-13N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2716, @"NAD83-CSRS-UTM-zone-14N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2717, @"NAD83-CSRS-UTM-zone-15N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2718, @"NAD83-CSRS-UTM-zone-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2719, @"NAD83-CSRS-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2720, @"NAD83-Yukon-Albers,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2721, @"NAD83-CSRS-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2722, @"NAD83-CSRS-UTM-zone-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2723, @"NAD83-CSRS-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2724, @"NAD83-CSRS-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2725, @"NAD83-CSRS-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2726, @"NAD83-CSRS-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// From 2727 the names carry suffixes written several ways: "-ft-US" (2727), "-ft-Int"
			// (2732), "-ft-Intl" (2739), "-ftUS" (2742), plain "-ft" (2755) and, later, "-m". The
			// eleven fields after the name are the same for all of them. Within this table the
			// suffix in the name is the only text that differs.
			dict.Areas.Add( 2727, @"NAD83-Indiana-West-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2728, @"NAD83-Indiana-East-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2729, @"NAD83-Utah-North-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2730, @"NAD83-Utah-Central-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2731, @"NAD83-Utah-South-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2732, @"NAD83-Utah-Central-ft-Int,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// DHDN keys 2733 to 2738 hold zones 1 and 2, then Soldner-Berlin, then zones 4, 5 and
			// 3. Zone 3 comes last, so zone numbers cannot be derived from keys here. The
			// "-no-onshift" run from 2832 to 2836 is in order, with zone n at key 2831 + n; for
			// example, zone 3 is at 2834.
			dict.Areas.Add( 2733, @"DHDN-3-degree-Gauss-zone-1,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2734, @"DHDN-3-degree-Gauss-zone-2,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2735, @"DHDN-Soldner-Berlin,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2736, @"DHDN-3-degree-Gauss-zone-4,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2737, @"DHDN-3-degree-Gauss-zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2738, @"DHDN-3-degree-Gauss-zone-3,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Arizona zones appear under three spellings. Keys 2739-2741 end "-ft-Intl", 2749 and
			// 2751 end "-ft-US", and 2750 ends with "-ft" alone. A lookup that builds the Central
			// name from the East or West pattern would miss 2750.
			dict.Areas.Add( 2739, @"NAD83-Arizona-East-ft-Intl,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2740, @"NAD83-Arizona-Central-ft-Intl,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2741, @"NAD83-Arizona-West-ft-Intl,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2742, @"NAD83-Calif-I-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2743, @"NAD83-Calif-2-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2744, @"NAD83-Calif-3-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2745, @"NAD83-Calif-4-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2746, @"NAD83-Calif-5-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2747, @"NAD83-Calif-6-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2748, @"NAD83-Calif-7-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2749, @"NAD83-Arizona-East-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2750, @"NAD83-Arizona-Central-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2751, @"NAD83-Arizona-West-ft-US,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2752, @"NAD83-Colorado-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2753, @"NAD83-Colorado-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2754, @"NAD83-Colorado-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2755, @"NAD83-FL-East-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2756, @"NAD83-FL-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2757, @"NAD83-FL-North-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2758, @"NAD83-Hawaii-zone-1-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2759, @"NAD83-Hawaii-zone-2-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2760, @"NAD83-Hawaii-zone-3-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2761, @"NAD83-Hawaii-zone-4-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2762, @"NAD83-Hawaii-zone-5-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2763, @"NAD83-Montana-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2764, @"NAD83-Nebraska-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2765, @"NAD83-Nevada-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2766, @"NAD83-Nevada-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2767, @"NAD83-Nevada-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2768, @"NAD83-NewHampshire-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2769, @"NAD83-NewJersey-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2770, @"NAD83-NewMexico-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2771, @"NAD83-NewMexico-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2772, @"NAD83-NewMexico-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2773, @"NAD83-NewYork-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2774, @"NAD83-NewYork-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2775, @"NAD83-NewYork-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2776, @"NAD83-NewYork-LongIsland-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2777, @"NAD83-NorthDakota-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2778, @"NAD83-NorthDakota-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Several zones appear twice with only the suffix changed. Oregon-North is "-ft" at
			// 2779 and "-ftUS" at 2781, Texas-Central is "-ftUS" at 2786 and "-ft" at 2787, and
			// Utah-North is "-ft-US" at 2729 and "-ft" at 2791. Exact string comparison keeps each
			// pair apart, but stripping suffixes would merge them.
			dict.Areas.Add( 2779, @"NAD83-Oregon-North-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2780, @"NAD83-Oregon-South-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2781, @"NAD83-Oregon-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2782, @"NAD83-Oregon-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2783, @"NAD83-Tennessee-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2784, @"NAD83-Texas-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2785, @"NAD83-Texas-North-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2786, @"NAD83-Texas-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2787, @"NAD83-Texas-Central-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2788, @"NAD83-Texas-South-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2789, @"NAD83-Texas-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2790, @"NAD83-Texas-South-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2791, @"NAD83-Utah-North-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2792, @"NAD83-Utah-Central-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2793, @"NAD83-Utah-South-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2794, @"NAD83-Washington-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2795, @"NAD83-Washington-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// This name ends in a period, and nothing here trims it. Any lookup by name must
			// include that final dot to match the stored text.
			dict.Areas.Add( 2796, @"NAD83-Puerto-Rico-and-Virgin-Is.,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Amersfoort-RDM here and Amersfoort-RD-Old under 2992 share the prefix
			// "Amersfoort-RD". A prefix search on that text returns both keys, 2797 and 2992.
			dict.Areas.Add( 2797, @"Amersfoort-RDM,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// "07.5" is stored as text with its leading zero and period. A name search for "7.5"
			// without the zero would not match this entry.
			dict.Areas.Add( 2798, @"Stockholm-1938-07.5-gon-RHpO,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2799, @"MGI-1901-Slovenia-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// MGI-1901-Balkans zones 5 to 8 sit at keys 2800 to 2803, so the zone equals the key
			// minus 2795. For example, 2802 - 2795 = 7. Key 2804 then switches to the
			// MGI-Slovenia-Grid name, which is distinct from 2799's MGI-1901-Slovenia-Grid.
			dict.Areas.Add( 2800, @"MGI-1901-Balkans-zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2801, @"MGI-1901-Balkans-zone-6,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2802, @"MGI-1901-Balkans-zone-7,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2803, @"MGI-1901-Balkans-zone-8,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2804, @"MGI-Slovenia-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2805-2815 cover NAD83-HARN UTM zones 10N-21N but skip 16N, which appears
			// instead under 2820 and again under 2846. Zone 17N is held by 2811, 2854 and 2895. A
			// prefix match on "NAD83-HARN-" does not find 2855 or 2856, whose names start
			// "NAD83(HARN)-" but otherwise equal those of 2812 and 2813.
			dict.Areas.Add( 2805, @"NAD83-HARN-UTM-zone-10N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2806, @"NAD83-HARN-UTM-zone-11N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2807, @"NAD83-HARN-UTM-zone-12N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2808, @"NAD83-HARN-UTM-zone-13N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2809, @"NAD83-HARN-UTM-zone-14N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2810, @"NAD83-HARN-UTM-zone-15N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2811, @"NAD83-HARN-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2812, @"NAD83-HARN-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2813, @"NAD83-HARN-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2814, @"NAD83-HARN-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2815, @"NAD83-HARN-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The Polen zones 1 to 3 occupy 2816 to 2818, so the zone equals the key minus 2815.
			// Poland appears again under 2863 with a different name that contains neither "Polen"
			// nor "PRS92".
			dict.Areas.Add( 2816, @"ETRS89-PRS92-Polen-zone-1,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2817, @"ETRS89-PRS92-Polen-zone-2,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2818, @"ETRS89-PRS92-Polen-zone-3,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2819, @"NAD83-HARN-UTM-zone-4N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2820, @"NAD83-HARN-UTM-zone-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2821, @"Vanua-Levu-grid-1915,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2822, @"RDN2008-UTM-zone-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2823, @"RDN2008-UTM-zone-33N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2824, @"RDN2008-UTM-zone-34N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// TUREF zones 35N to 40N occupy 2825 to 2830 in order, so the zone equals the key
			// minus 2790. For example, 2828 - 2790 = 38, which matches TUREF-UTM-zone-38N.
			dict.Areas.Add( 2825, @"TUREF-UTM-zone-35N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2826, @"TUREF-UTM-zone-36N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2827, @"TUREF-UTM-zone-37N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2828, @"TUREF-UTM-zone-38N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2829, @"TUREF-UTM-zone-39N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2830, @"TUREF-UTM-zone-40N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2831, @"HARN-UTM-zone-56N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2832, @"DHDN-3-degree-zone-1-no-onshift,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2833, @"DHDN-3-degree-zone-2-no-onshift,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2834, @"DHDN-3-degree-zone-3-no-onshift,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2835, @"DHDN-3-degree-zone-4-no-onshift,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2836, @"DHDN-3-degree-zone-5-no-onshift,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2837, @"NAD83(HARN)-Ohio-North-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2838, @"NAD83(HARN)-Ohio-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2839, @"RGAF09-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2840-2845 and 2847-2851 use the spelling "NAD83(CORS)-", while 2976-2981 use
			// "NAD83-CORS-". Key 2846 in the middle of the run is a HARN name, and 2853 repeats
			// the string of 2847. A search for one spelling misses the other group entirely.
			dict.Areas.Add( 2840, @"NAD83(CORS)-UTM-zone-10N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2841, @"NAD83(CORS)-UTM-zone-11N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2842, @"NAD83(CORS)-UTM-zone-12N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2843, @"NAD83(CORS)-UTM-zone-13N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2844, @"NAD83(CORS)-UTM-zone-14N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2845, @"NAD83(CORS)-UTM-zone-15N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2846, @"NAD83-HARN-UTM-zone-16N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2847, @"NAD83(CORS)-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2848, @"NAD83(CORS)-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2849, @"NAD83(CORS)-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2850, @"NAD83(CORS)-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2851, @"NAD83(CORS)-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2852, @"NAD83-HARN-UTM-zone-1S,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2853, @"NAD83(CORS)-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2854, @"NAD83-HARN-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2855, @"NAD83(HARN)-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2856, @"NAD83(HARN)-UTM-zone-19N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2857, @"NAD83(NSRS2007)-UTM-zone-55N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2858, @"NAD83(NSRS2007)-UTM-zone-56N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2859, @"Ammassalik-1958-Gauss-zone-54,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2860, @"IKBD-92-Gauss-zone-20,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2861, @"DSB98-UTM-zone-22N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2862, @"DSB98-UTM-zone-23N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2863, @"ETRS89-PL-CS92-PUWG-Poland,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Ohio appears under seven keys with four name shapes. Keys 2837-2838 use
			// "NAD83(HARN)-Ohio-North-", 2864-2865 "StatePlane-OhioSouth", 2886
			// "StateOhioNorth-ft", and 2974-2975 end with a FIPS number. Only a search for "Ohio"
			// alone finds all seven.
			dict.Areas.Add( 2864, @"NAD83-HARN-StatePlane-OhioSouth,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2865, @"NAD83-HARN-StatePlane-OhioSouth-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2866, @"NAD83(HARN)-GK-4N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2867, @"NAD83(HARN)-GK-5N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2868, @"NAD27-GK-3N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2869, @"NAD27-GK-4N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Puerto-Rico-UTM-zone-20N is stored under 2608, here under 2870, and again under
			// 2899. Each of the three keys returns the same string.
			dict.Areas.Add( 2870, @"Puerto-Rico-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2871, @"Belge-1972-Belgian-Lambert72,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2872, @"MTQ-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2873, @"MTQ-UTM-zone-21N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// JAD2001 zones 17N and 18N are stored here and again 14 keys later, at 2888 and 2889.
			// The second copy of each zone is at key + 14, for example 2874 + 14 = 2888.
			dict.Areas.Add( 2874, @"JAD2001-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2875, @"JAD2001-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Key 2876 (ETRS-TM29) and key 2880 (ETRS89-TM29) differ only by "89". Key 2879
			// (ETRS89-TM30) is a prefix of 2881 (ETRS89-TM30-NFI), so a prefix match on 2879's
			// name also returns 2881.
			dict.Areas.Add( 2876, @"ETRS-TM29,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2877, @"ETRS89-LAEA,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2878, @"ETRS89-LCC,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2879, @"ETRS89-TM30,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2880, @"ETRS89-TM29,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2881, @"ETRS89-TM30-NFI,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2882, @"ETRS89-TM35-FIN,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2883, @"ETRS89-TM35FIN-E,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2884, @"ETRS89-TM35FIN-N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2885, @"ETRS89-TM36-NFI,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2886, @"NAD83-HARN-StateOhioNorth-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2887, @"PSD93-3-degree-TM-zone-52E,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2888, @"JAD2001-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2889, @"JAD2001-UTM-zone-18N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2890, @"Q-Maroc-Merchich-Nord-Maroc,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2891, @"Q-Maroc-Merchich-Sud-Maroc,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2892, @"TM-Malawi,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2893, @"NAD83-HARN-StateVirginiaNorth,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2894, @"NAD83-HARN-StateVirginiaNorth-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2895, @"NAD83-HARN-UTM-zone-17N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2896, @"NAD83(HARN)-Alabama-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2897, @"NAD83(HARN)-Alabama-East-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The Maine East group is split: the base name is at 2898, the "-ft" form at 2900 and
			// the "-m" form at 2901, with 2899 holding an unrelated Puerto Rico name in between.
			// The Maine West group at 2902-2904 is contiguous.
			dict.Areas.Add( 2898, @"NAD83(HARN)-StatePlane-Maine-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2899, @"Puerto-Rico-UTM-zone-20N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2900, @"NAD83(HARN)-StatePlane-Maine-East-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2901, @"NAD83(HARN)-StatePlane-Maine-East-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2902, @"NAD83(HARN)-StatePlane-Maine-West,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2903, @"NAD83(HARN)-StatePlane-Maine-West-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2904, @"NAD83(HARN)-StatePlane-Maine-West-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// From here most state names come in groups of three: the base name, a middle form and
			// an "-m" form. The middle suffix varies. It is "-ftUS" for Massachusetts (2906, 2909)
			// and Michigan-North (2915), but "-ft" for Michigan-Central (2912) and Michigan-South
			// (2918). A middle name cannot be built from the base with one fixed suffix.
			dict.Areas.Add( 2905, @"NAD83(HARN)-StatePlane-Massachusetts-Island,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2906, @"NAD83(HARN)-StatePlane-Massachusetts-Island-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2907, @"NAD83(HARN)-StatePlane-Massachusetts-Island-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2908, @"NAD83(HARN)-StatePlane-Massachusetts-Mainland,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2909, @"NAD83(HARN)-StatePlane-Massachusetts-Mainland-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2910, @"NAD83(HARN)-StatePlane-Massachusetts-Mainland-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2911, @"NAD83(HARN)-StatePlane-Michigan-Central,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2912, @"NAD83(HARN)-StatePlane-Michigan-Central-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2913, @"NAD83(HARN)-StatePlane-Michigan-Central-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2914, @"NAD83(HARN)-StatePlane-Michigan-North,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2915, @"NAD83(HARN)-StatePlane-Michigan-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2916, @"NAD83(HARN)-StatePlane-Michigan-North-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2917, @"NAD83(HARN)-StatePlane-Michigan-South,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2918, @"NAD83(HARN)-StatePlane-Michigan-South-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2919, @"NAD83(HARN)-StatePlane-Michigan-South-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Minnesota follows the group pattern with base key b, b + 1 ending "-ftUS" and b + 2
			// ending "-m", for b = 2920, 2923 and 2926. For example, 2923 is North, 2924
			// North-ftUS and 2925 North-m.
			dict.Areas.Add( 2920, @"NAD83(HARN)-StatePlane-Minnesota-Central,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2921, @"NAD83(HARN)-StatePlane-Minnesota-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2922, @"NAD83(HARN)-StatePlane-Minnesota-Central-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2923, @"NAD83(HARN)-StatePlane-Minnesota-North,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2924, @"NAD83(HARN)-StatePlane-Minnesota-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2925, @"NAD83(HARN)-StatePlane-Minnesota-North-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2926, @"NAD83(HARN)-StatePlane-Minnesota-South,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2927, @"NAD83(HARN)-StatePlane-Minnesota-South-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2928, @"NAD83(HARN)-StatePlane-Minnesota-South-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2929, @"NAD83(HARN)-StatePlane-Mississippi-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2930, @"NAD83(HARN)-StatePlane-Mississippi-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2931, @"NAD83(HARN)-StatePlane-Mississippi-East-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2932, @"NAD83(HARN)-StatePlane-Mississippi-West,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2933, @"NAD83(HARN)-StatePlane-Mississippi-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2934, @"NAD83(HARN)-StatePlane-Mississippi-West-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2935, @"NAD83(HARN)-StatePlane-Missouri-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2936, @"NAD83(HARN)-StatePlane-Missouri-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2937, @"NAD83(HARN)-StatePlane-Missouri-East-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2938, @"NAD83(HARN)-StatePlane-Montana,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2939, @"NAD83(HARN)-StatePlane-Montana-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2940, @"NAD83(HARN)-StatePlane-Montana-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2941, @"NAD83(HARN)-StatePlane-Nebraska,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2942, @"NAD83(HARN)-StatePlane-Nebraska-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2943, @"NAD83(HARN)-StatePlane-Nebraska-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2944, @"NAD83(HARN)-StatePlane-Nevada-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2945, @"NAD83(HARN)-StatePlane-Nevada-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2946, @"NAD83(HARN)-StatePlane-Nevada-East-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2947, @"NAD83(HARN)-StatePlane-Nevada-Central,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2948, @"NAD83(HARN)-StatePlane-Nevada-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2949, @"NAD83(HARN)-StatePlane-Nevada-Central-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2950, @"NAD83(HARN)-StatePlane-Nevada-West,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2951, @"NAD83(HARN)-StatePlane-Nevada-West-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2952, @"NAD83(HARN)-StatePlane-Nevada-West-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2953, @"NAD83(HARN)-StatePlane-NewHampshire,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2954, @"NAD83(HARN)-StatePlane-NewHampshire-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2955, @"NAD83(HARN)-StatePlane-NewHampshire-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2956, @"NAD83(HARN)-StatePlane-NewJersey,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2957, @"NAD83(HARN)-StatePlane-NewJersey-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2958, @"NAD83(HARN)-StatePlane-NewJersey-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2959, @"NAD83(HARN)-StatePlane-NewMexico-East,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2960, @"NAD83(HARN)-StatePlane-NewMexico-East-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2961, @"NAD83(HARN)-StatePlane-NewMexico-East-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// NewMexico-West has only its base name here, so the groups of three break at this
			// key. Counting from 2920 in steps of three fits up to 2959, but 2963 - 2920 = 43 is
			// not a multiple of three. Any stride-based grouping is off by one from 2963 on.
			dict.Areas.Add( 2962, @"NAD83(HARN)-StatePlane-NewMexico-West,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2963, @"NAD83(HARN)-StatePlane-NewYork-Central,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2964, @"NAD83(HARN)-StatePlane-NewYork-Central-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2965, @"NAD83(HARN)-StatePlane-NewYork-Central-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2966, @"NAD83(HARN)-StatePlane-NewYork-LongIsland,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2967, @"NAD83(HARN)-StatePlane-NewYork-LongIsland-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2968, @"NAD83(HARN)-StatePlane-NewYork-LongIsland-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// NorthDakota-North has four forms: the base at 2969, "-ft" at 2970, "-m" at 2971 and
			// "-ftUS" at 2972. NorthDakota-South at 2973 has only its base name.
			dict.Areas.Add( 2969, @"NAD83(HARN)-StatePlane-NorthDakota-North,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2970, @"NAD83(HARN)-StatePlane-NorthDakota-North-ft,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2971, @"NAD83(HARN)-StatePlane-NorthDakota-North-m,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2972, @"NAD83(HARN)-StatePlane-NorthDakota-North-ftUS,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2973, @"NAD83(HARN)-StatePlane-NorthDakota-South,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// These names end with "FIPS-" and four digits, as do 2982-2987. Because the values
			// are strings, leading zeros are kept; for example, 2985 ends "FIPS-0202". A numeric
			// parse of that suffix would yield 202.
			dict.Areas.Add( 2974, @"NAD83-HARN-StatePlane-Ohio-North-FIPS-3401,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2975, @"NAD83-HARN-StatePlane-Ohio-South-FIPS-3402,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2976, @"NAD83-CORS-UTM-zone-4N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2977, @"NAD83-CORS-UTM-zone-5N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2978, @"NAD83-CORS-UTM-zone-6N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2979, @"NAD83-CORS-UTM-zone-7N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2980, @"NAD83-CORS-UTM-zone-8N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2981, @"NAD83-CORS-UTM-zone-9N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2982, @"NAD83-CORS-StatePlane-Alabama-East-FIPS-0101,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2983, @"NAD83-CORS-StatePlane-Alabama-West-FIPS-0102,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2984, @"NAD83-CORS-StatePlane-Arizona-East-FIPS-0201,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2985, @"NAD83-CORS-StatePlane-Arizona-Central-FIPS-0202,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2986, @"NAD83-CORS-StatePlane-Arizona-West-FIPS-0203,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2987, @"NAD83-CORS-StatePlane-Arkansas-North-FIPS-0301,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 2988 to 2992 hold single, unrelated names. Oman appears here as
			// Oman-National-Grid and under 2698 as IG-Oman-B, so neither name is a prefix of the
			// other.
			dict.Areas.Add( 2988, @"Japan-Plane-Coordinate-System-Zone-1,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2989, @"ED50-3-degree-GK-zone-32,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2990, @"Irish-National-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2991, @"Oman-National-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2992, @"Amersfoort-RD-Old,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The Katanga-GK numbers are 48 and 49, then step by two to 51, 53, 55 and 57, while
			// the keys step by one from 2993 to 2998. For example, 2996 holds 53. Katanga also
			// appears under 2530-2531 with the different prefix "Katanga-1912-Gauss-".
			dict.Areas.Add( 2993, @"Katanga-GK-48,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2994, @"Katanga-GK-49,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2995, @"Katanga-GK-51,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2996, @"Katanga-GK-53,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2997, @"Katanga-GK-55,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2998, @"Katanga-GK-57,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 2999, @"Machhad-RT90-1996,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// The Pikalevo-Tikhvin-Svir names come in identical pairs: zone-9 at 3000 and 3001,
			// and zone-10 at 3002 and 3003. Zone-11 at 3004 appears once. Each key of a pair
			// returns the same string.
			dict.Areas.Add( 3000, @"Pikalevo-Tikhvin-Svir-GK-zone-9,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3001, @"Pikalevo-Tikhvin-Svir-GK-zone-9,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3002, @"Pikalevo-Tikhvin-Svir-GK-zone-10,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3003, @"Pikalevo-Tikhvin-Svir-GK-zone-10,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3004, @"Pikalevo-Tikhvin-Svir-GK-zone-11,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Myanma zones 1 to 6 occupy 3005 to 3010 in order, so the zone equals the key minus
			// 3004. For example, 3008 - 3004 = 4, which matches Myanma-Gridiron-System-Zone-4.
			dict.Areas.Add( 3005, @"Myanma-Gridiron-System-Zone-1,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3006, @"Myanma-Gridiron-System-Zone-2,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3007, @"Myanma-Gridiron-System-Zone-3,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3008, @"Myanma-Gridiron-System-Zone-4,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3009, @"Myanma-Gridiron-System-Zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3010, @"Myanma-Gridiron-System-Zone-6,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3011, @"Sierra-Leone-Colony-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3012, @"Sierra-Leone-Colony-Grid-1924,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Keys 3014 and 3015 differ by "-05" and by "East-North" versus "EastNorth". All three
			// S-JTSK keys share the prefix "S-JTSK-", so matching on "Krovak-East-North" finds
			// only 3014.
			dict.Areas.Add( 3013, @"S-JTSK-Ferro-Krovak,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3014, @"S-JTSK-Ferro-Krovak-East-North,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3015, @"S-JTSK-05-Ferro-Krovak-EastNorth,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3016, @"Mount-Dillon-Tobago-Grid,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3017, @"Naparima-1955-Trinidad-and-Tobago,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// ELD79-Libya zones 5 to 9 occupy 3018 to 3022, so the zone equals the key minus 3013.
			// For example, 3020 - 3013 = 7. Key 3023 switches to a UTM name under the same ELD79
			// prefix.
			dict.Areas.Add( 3018, @"ELD79-Libya-zone-5,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3019, @"ELD79-Libya-zone-6,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3020, @"ELD79-Libya-zone-7,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3021, @"ELD79-Libya-zone-8,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			dict.Areas.Add( 3022, @"ELD79-Libya-zone-9,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
			// Last entry. After this call Areas has received exactly 500 Add calls, with keys 2524
			// to 3023 and no gaps. An entry appended after this one at key 3024 keeps the range
			// gap-free. Reusing a key already in 2524-3023 would pass the same key to Add twice in
			// one run.
			dict.Areas.Add( 3023, @"ELD79-UTM-zone-32N,L,SK16-45,E,M0_25,N,0,U-1,m,1,Y0,X0" );
		}
	}
}
