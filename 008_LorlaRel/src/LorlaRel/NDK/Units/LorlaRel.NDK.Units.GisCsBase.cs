/*
 * Registers a fixed table of message entries on the holder it is given, in one straight-line
 * method with no loops or branches. Each entry is an Add call with a numeric code, a string loaded
 * from Resources2.Messages by integer id, and two more integers. Most entries are followed by
 * AddAlias calls that pass -1, another loaded string and the code of the Add just above them. The
 * codes come in four ascending runs, 1024–1058, 6001–6055, 6120–6326 and 6600–6655, with gaps, and
 * the resource ids ascend down the whole list as well. The method returns nothing, so its whole
 * behaviour is the order and content of the calls it makes on holder.Datums.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using App.Datums;


namespace LorlaRel.NDK.Units
{
	public sealed partial class GisCsBase
	{
		/// <summary>
		/// Makes every registration call in source order against holder.Datums, reading that member
		/// again for each call. The method never assigns holder itself. The ref only lets it reach
		/// the caller's holder rather than a separate value. NoInlining asks the JIT to keep this
		/// long body as its own call instead of copying it into callers. Nothing here catches
		/// exceptions. If a GetString or Add call throws partway down, the calls above it have
		/// already been made and the ones below are never reached, so the holder is left partly
		/// filled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterMessages([In] ref DatumsHolder holder)
		{
			#region string
			holder.Datums.Add(1024, Resources2.Messages.GetString(781776), 7004, 3817);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(781820), 1024);
			// Code 1025 pairs with 7050 and 0. That third value also appears for 6618 further
			// down.
			holder.Datums.Add(1025, Resources2.Messages.GetString(781836), 7050, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(781874), 1025);
			// String ids rise by uneven steps: 781776, 781820, 781836, 781874, 781888, a rise of
			// 44 and then 16, 38, 14. No fixed step lets one id be worked out from its neighbours,
			// so each id has to be taken from the resource table.
			holder.Datums.Add(1026, Resources2.Messages.GetString(781888), 7019, 3830);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(781926), 1026);
			// Code 1029 follows 1026. Codes 1027 and 1028 are not registered in this method, so a
			// lookup for them gets nothing from these rows.
			holder.Datums.Add(1029, Resources2.Messages.GetString(781940), 7019, 3894);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782010), 1029);
			holder.Datums.Add(1031, Resources2.Messages.GetString(782022), 7004, 3962);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782042), 1031);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782058), 1031);
			// Code 1032 has no alias row. Its Add is followed directly by the next Add, which is
			// allowed wherever an entry needs only its main string.
			holder.Datums.Add(1032, Resources2.Messages.GetString(782068), 7019, 0);
			holder.Datums.Add(1033, Resources2.Messages.GetString(782090), 7019, 4064);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782158), 1033);
			holder.Datums.Add(1034, Resources2.Messages.GetString(782182), 7019, 4077);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782246), 1034);
			holder.Datums.Add(1035, Resources2.Messages.GetString(782262), 7019, 4084);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782326), 1035);
			holder.Datums.Add(1036, Resources2.Messages.GetString(782346), 7019, 4476);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782416), 1036);
			// Code 1037 pairs with 7022 and 4290 and has no alias. Its next neighbour, 1038, goes
			// back to 7019.
			holder.Datums.Add(1037, Resources2.Messages.GetString(782430), 7022, 4290);
			holder.Datums.Add(1038, Resources2.Messages.GetString(782460), 7019, 4477);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782564), 1038);
			holder.Datums.Add(1041, Resources2.Messages.GetString(782582), 7019, 4905);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782656), 1041);
			holder.Datums.Add(1042, Resources2.Messages.GetString(782672), 7019, 4832);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782718), 1042);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782740), 1042);
			holder.Datums.Add(1043, Resources2.Messages.GetString(782798), 1024, 0);
			holder.Datums.Add(1044, Resources2.Messages.GetString(782822), 7022, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782842), 1044);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782864), 1044);
			// Code 1045 has no alias and uses 7024. That value shows up again for 6024 and several
			// 6100s rows.
			holder.Datums.Add(1045, Resources2.Messages.GetString(782916), 7024, 0);
			holder.Datums.Add(1046, Resources2.Messages.GetString(782942), 7022, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(782962), 1046);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783000), 1046);
			holder.Datums.Add(1047, Resources2.Messages.GetString(783052), 7019, 4560);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783152), 1047);
			holder.Datums.Add(1048, Resources2.Messages.GetString(783168), 7004, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783192), 1048);
			// Code 1052 follows 1048, so 1049 to 1051 are absent. The fourth argument, 5227, is
			// one of the larger values in the 1000s run. 1053 follows with 5236.
			holder.Datums.Add(1052, Resources2.Messages.GetString(783216), 7004, 5227);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783322), 1052);
			holder.Datums.Add(1053, Resources2.Messages.GetString(783344), 7015, 5236);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783388), 1053);
			holder.Datums.Add(1055, Resources2.Messages.GetString(783402), 7004, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783520), 1055);
			holder.Datums.Add(1056, Resources2.Messages.GetString(783554), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783636), 1056);
			// Codes 1057 and 1058 both use 7019, with fourth values 5261 and 5267. Each has one
			// alias, and this closes the 1024–1058 run.
			holder.Datums.Add(1057, Resources2.Messages.GetString(783656), 7019, 5261);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783724), 1057);
			holder.Datums.Add(1058, Resources2.Messages.GetString(783738), 7019, 5267);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(783802), 1058);
			// This run, 6001 to 6055, has no aliases. Most codes pair with the value 1000 higher:
			// 6001 with 7001, 6002 with 7002, and so on. The fourth argument is 0 on every row
			// except 6055.
			holder.Datums.Add(6001, Resources2.Messages.GetString(783826), 7001, 0);
			holder.Datums.Add(6002, Resources2.Messages.GetString(783914), 7002, 0);
			holder.Datums.Add(6003, Resources2.Messages.GetString(784020), 7003, 0);
			holder.Datums.Add(6004, Resources2.Messages.GetString(784126), 7004, 0);
			holder.Datums.Add(6005, Resources2.Messages.GetString(784218), 7005, 0);
			// Here the 1000-higher pattern does not hold: 6006 pairs with 7046, not 7006. The
			// third value therefore cannot be derived from the code by adding 1000.
			holder.Datums.Add(6006, Resources2.Messages.GetString(784318), 7046, 0);
			holder.Datums.Add(6007, Resources2.Messages.GetString(784416), 7007, 0);
			holder.Datums.Add(6008, Resources2.Messages.GetString(784508), 7008, 0);
			holder.Datums.Add(6009, Resources2.Messages.GetString(784600), 7009, 0);
			holder.Datums.Add(6010, Resources2.Messages.GetString(784710), 7010, 0);
			holder.Datums.Add(6011, Resources2.Messages.GetString(784816), 7011, 0);
			holder.Datums.Add(6012, Resources2.Messages.GetString(784916), 7012, 0);
			holder.Datums.Add(6013, Resources2.Messages.GetString(785016), 7013, 0);
			holder.Datums.Add(6014, Resources2.Messages.GetString(785116), 7014, 0);
			holder.Datums.Add(6015, Resources2.Messages.GetString(785226), 7015, 0);
			holder.Datums.Add(6016, Resources2.Messages.GetString(785352), 7016, 0);
			// Code 6017 is absent, so the run moves from 6016 and 7016 to 6018 and 7018. Codes
			// 6023 and 6026 are skipped in the same way below.
			holder.Datums.Add(6018, Resources2.Messages.GetString(785478), 7018, 0);
			holder.Datums.Add(6019, Resources2.Messages.GetString(785590), 7019, 0);
			holder.Datums.Add(6020, Resources2.Messages.GetString(785676), 7020, 0);
			holder.Datums.Add(6021, Resources2.Messages.GetString(785770), 7021, 0);
			holder.Datums.Add(6022, Resources2.Messages.GetString(785876), 7022, 0);
			holder.Datums.Add(6024, Resources2.Messages.GetString(785982), 7024, 0);
			holder.Datums.Add(6025, Resources2.Messages.GetString(786082), 7025, 0);
			holder.Datums.Add(6027, Resources2.Messages.GetString(786164), 7027, 0);
			holder.Datums.Add(6028, Resources2.Messages.GetString(786258), 7028, 0);
			holder.Datums.Add(6029, Resources2.Messages.GetString(786350), 7029, 0);
			holder.Datums.Add(6030, Resources2.Messages.GetString(786440), 7030, 0);
			holder.Datums.Add(6031, Resources2.Messages.GetString(786522), 7030, 0);
			holder.Datums.Add(6032, Resources2.Messages.GetString(786606), 7032, 0);
			holder.Datums.Add(6033, Resources2.Messages.GetString(786688), 7033, 0);
			holder.Datums.Add(6034, Resources2.Messages.GetString(786770), 7034, 0);
			holder.Datums.Add(6035, Resources2.Messages.GetString(786862), 7035, 0);
			holder.Datums.Add(6036, Resources2.Messages.GetString(786942), 7036, 0);
			// Codes 6037 to 6040 are not registered, so the run resumes at 6041 with 7041 and goes
			// on through 6045 and 7045.
			holder.Datums.Add(6041, Resources2.Messages.GetString(787028), 7041, 0);
			holder.Datums.Add(6042, Resources2.Messages.GetString(787160), 7042, 0);
			holder.Datums.Add(6043, Resources2.Messages.GetString(787276), 7043, 0);
			holder.Datums.Add(6044, Resources2.Messages.GetString(787358), 7044, 0);
			holder.Datums.Add(6045, Resources2.Messages.GetString(787484), 7045, 0);
			// Code 6047 pairs with 7048, one above what code plus 1000 gives. The next code
			// registered is 6052, so 6046 and 6048 to 6051 have no row.
			holder.Datums.Add(6047, Resources2.Messages.GetString(787610), 7048, 0);
			holder.Datums.Add(6052, Resources2.Messages.GetString(787708), 7052, 0);
			// Codes 6053 and 6054 pair with 7057 and 7058, four above code plus 1000. The gap of
			// four carries on to 6055 and 7059.
			holder.Datums.Add(6053, Resources2.Messages.GetString(787812), 7057, 0);
			holder.Datums.Add(6054, Resources2.Messages.GetString(787930), 7058, 0);
			// Code 6055 is the last row of the run and the only one in it with a nonzero fourth
			// argument, 15973. After it the codes jump to 6120, so 6056 to 6119 are not
			// registered.
			holder.Datums.Add(6055, Resources2.Messages.GetString(788022), 7059, 15973);
			// The 6120 run mixes entries with and without aliases and uses third values from the
			// 7000 range. Fourth values are mostly in the 1000s, with some zeros and some above
			// 15000.
			holder.Datums.Add(6120, Resources2.Messages.GetString(788080), 7004, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788094), 6120);
			holder.Datums.Add(6121, Resources2.Messages.GetString(788116), 7019, 1272);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788192), 6121);
			holder.Datums.Add(6122, Resources2.Messages.GetString(788208), 7041, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788274), 6122);
			holder.Datums.Add(6123, Resources2.Messages.GetString(788288), 7022, 10099);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788364), 6123);
			holder.Datums.Add(6124, Resources2.Messages.GetString(788374), 7004, 1896);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788432), 6124);
			holder.Datums.Add(6125, Resources2.Messages.GetString(788444), 7004, 1282);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788462), 6125);
			holder.Datums.Add(6126, Resources2.Messages.GetString(788500), 7019, 1283);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788546), 6126);
			// Codes 6127 to 6129 all pair with 7008. Only 6127 has a nonzero fourth value, 1684,
			// and none of the three has an alias.
			holder.Datums.Add(6127, Resources2.Messages.GetString(788574), 7008, 1684);
			holder.Datums.Add(6128, Resources2.Messages.GetString(788586), 7008, 0);
			holder.Datums.Add(6129, Resources2.Messages.GetString(788608), 7008, 0);
			holder.Datums.Add(6130, Resources2.Messages.GetString(788636), 7030, 1302);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788666), 6130);
			// Code 6131 uses 7015 with 1542 and one alias. 7015 recurs for 6144, 6239, 6240 and
			// 6244.
			holder.Datums.Add(6131, Resources2.Messages.GetString(788682), 7015, 1542);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788708), 6131);
			holder.Datums.Add(6132, Resources2.Messages.GetString(788748), 7012, 1513);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788784), 6132);
			holder.Datums.Add(6133, Resources2.Messages.GetString(788796), 7019, 1333);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788824), 6133);
			holder.Datums.Add(6134, Resources2.Messages.GetString(788838), 7012, 1439);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(788884), 6134);
			// Codes 6135 to 6139 all use 7008. Their fourth values are 15824, 0, 0, 0 and 1893, so
			// a value above 15000 sits beside ordinary ones even within a run of consecutive
			// codes.
			holder.Datums.Add(6135, Resources2.Messages.GetString(788898), 7008, 15824);
			holder.Datums.Add(6136, Resources2.Messages.GetString(788926), 7008, 0);
			holder.Datums.Add(6137, Resources2.Messages.GetString(788966), 7008, 0);
			holder.Datums.Add(6138, Resources2.Messages.GetString(788998), 7008, 0);
			holder.Datums.Add(6139, Resources2.Messages.GetString(789034), 7008, 1893);
			holder.Datums.Add(6140, Resources2.Messages.GetString(789060), 7019, 1842);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789142), 6140);
			holder.Datums.Add(6141, Resources2.Messages.GetString(789166), 7019, 1073);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789182), 6141);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789220), 6141);
			holder.Datums.Add(6142, Resources2.Messages.GetString(789230), 7012, 1469);
			holder.Datums.Add(6143, Resources2.Messages.GetString(789258), 7012, 1470);
			holder.Datums.Add(6144, Resources2.Messages.GetString(789286), 7015, 1155);
			// Codes 6144 to 6146 use 7015, 7044 and 7045. Their fourth values are 1155, 1247 and
			// 1156, so neighbouring codes do not give neighbouring fourth values.
			holder.Datums.Add(6145, Resources2.Messages.GetString(789318), 7044, 1247);
			holder.Datums.Add(6146, Resources2.Messages.GetString(789350), 7045, 1156);
			holder.Datums.Add(6147, Resources2.Messages.GetString(789382), 7024, 1544);
			holder.Datums.Add(6148, Resources2.Messages.GetString(789406), 7030, 1505);
			holder.Datums.Add(6149, Resources2.Messages.GetString(789442), 7004, 1766);
			holder.Datums.Add(6150, Resources2.Messages.GetString(789458), 7004, 1676);
			holder.Datums.Add(6151, Resources2.Messages.GetString(789476), 7019, 1511);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789556), 6151);
			holder.Datums.Add(6152, Resources2.Messages.GetString(789574), 7019, 1580);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789652), 6152);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789676), 6152);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789754), 6152);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789778), 6152);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789834), 6152);
			holder.Datums.Add(6153, Resources2.Messages.GetString(789848), 7022, 1512);
			holder.Datums.Add(6154, Resources2.Messages.GetString(789872), 7022, 1514);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(789924), 6154);
			holder.Datums.Add(6155, Resources2.Messages.GetString(789946), 7011, 1518);
			holder.Datums.Add(6156, Resources2.Messages.GetString(789972), 7004, 1623);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790072), 6156);
			holder.Datums.Add(6157, Resources2.Messages.GetString(790088), 7007, 0);
			holder.Datums.Add(6158, Resources2.Messages.GetString(790116), 7022, 1555);
			holder.Datums.Add(6159, Resources2.Messages.GetString(790146), 7022, 1859);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790202), 6159);
			holder.Datums.Add(6160, Resources2.Messages.GetString(790216), 7022, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790250), 6160);
			// Code 6161 pairs with 7022 and 15845. It has no alias, unlike 6159 and 6160 just
			// above it.
			holder.Datums.Add(6161, Resources2.Messages.GetString(790274), 7022, 15845);
			holder.Datums.Add(6162, Resources2.Messages.GetString(790314), 7004, 5191);
			holder.Datums.Add(6163, Resources2.Messages.GetString(790352), 7030, 1540);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790428), 6163);
			holder.Datums.Add(6164, Resources2.Messages.GetString(790444), 7024, 1682);
			holder.Datums.Add(6165, Resources2.Messages.GetString(790470), 7022, 1547);
			holder.Datums.Add(6166, Resources2.Messages.GetString(790486), 7030, 1558);
			holder.Datums.Add(6167, Resources2.Messages.GetString(790524), 7019, 1565);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790590), 6167);
			holder.Datums.Add(6168, Resources2.Messages.GetString(790610), 7029, 1569);
			holder.Datums.Add(6169, Resources2.Messages.GetString(790624), 7008, 1577);
			holder.Datums.Add(6170, Resources2.Messages.GetString(790666), 7019, 1581);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790788), 6170);
			holder.Datums.Add(6171, Resources2.Messages.GetString(790814), 7019, 1671);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790880), 6171);
			holder.Datums.Add(6172, Resources2.Messages.GetString(790894), 7019, 1598);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790962), 6172);
			holder.Datums.Add(6173, Resources2.Messages.GetString(790978), 7019, 1678);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(790998), 6173);
			// Code 6174 uses 7029 with a zero fourth value and one alias. 6168 is the only other
			// row with 7029.
			holder.Datums.Add(6174, Resources2.Messages.GetString(791014), 7029, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791066), 6174);
			holder.Datums.Add(6175, Resources2.Messages.GetString(791126), 7012, 1614);
			holder.Datums.Add(6176, Resources2.Messages.GetString(791164), 7019, 1890);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791230), 6176);
			holder.Datums.Add(6178, Resources2.Messages.GetString(791244), 7024, 1675);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791278), 6178);
			holder.Datums.Add(6179, Resources2.Messages.GetString(791292), 7024, 1645);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791326), 6179);
			holder.Datums.Add(6180, Resources2.Messages.GetString(791340), 7019, 1649);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791368), 6180);
			holder.Datums.Add(6181, Resources2.Messages.GetString(791382), 7022, 1643);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791416), 6181);
			holder.Datums.Add(6182, Resources2.Messages.GetString(791430), 7022, 1887);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791494), 6182);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791536), 6182);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791584), 6182);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791650), 6182);
			holder.Datums.Add(6183, Resources2.Messages.GetString(791688), 7022, 1886);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791746), 6183);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791766), 6183);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791808), 6183);
			holder.Datums.Add(6184, Resources2.Messages.GetString(791826), 7022, 1885);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791886), 6184);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(791906), 6184);
			holder.Datums.Add(6185, Resources2.Messages.GetString(791950), 7022, 0);
			// Code 6188 follows 6185, so 6186 and 6187 are not registered. It uses 7001 and 1955.
			holder.Datums.Add(6188, Resources2.Messages.GetString(791978), 7001, 1955);
			holder.Datums.Add(6189, Resources2.Messages.GetString(792000), 7019, 1768);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792052), 6189);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792082), 6189);
			holder.Datums.Add(6190, Resources2.Messages.GetString(792098), 7019, 1773);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792176), 6190);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792198), 6190);
			holder.Datums.Add(6191, Resources2.Messages.GetString(792214), 7024, 0);
			// Code 6192 uses 7022 with 15873. Codes 6193 to 6196 follow with 1796, 1797, 1799 and
			// 1800, skipping 1798.
			holder.Datums.Add(6192, Resources2.Messages.GetString(792244), 7022, 15873);
			holder.Datums.Add(6193, Resources2.Messages.GetString(792270), 7011, 1796);
			holder.Datums.Add(6194, Resources2.Messages.GetString(792296), 7022, 1797);
			holder.Datums.Add(6195, Resources2.Messages.GetString(792322), 7022, 1799);
			holder.Datums.Add(6196, Resources2.Messages.GetString(792360), 7022, 1800);
			holder.Datums.Add(6197, Resources2.Messages.GetString(792394), 7012, 0);
			holder.Datums.Add(6198, Resources2.Messages.GetString(792410), 7012, 0);
			holder.Datums.Add(6199, Resources2.Messages.GetString(792430), 7022, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792454), 6199);
			holder.Datums.Add(6200, Resources2.Messages.GetString(792482), 7024, 5043);
			holder.Datums.Add(6201, Resources2.Messages.GetString(792510), 7012, 1100);
			holder.Datums.Add(6202, Resources2.Messages.GetString(792528), 7003, 1108);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792592), 6202);
			holder.Datums.Add(6203, Resources2.Messages.GetString(792606), 7003, 1109);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792670), 6203);
			holder.Datums.Add(6204, Resources2.Messages.GetString(792684), 7022, 1110);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792718), 6204);
			holder.Datums.Add(6205, Resources2.Messages.GetString(792742), 7024, 1107);
			holder.Datums.Add(6206, Resources2.Messages.GetString(792760), 7011, 0);
			holder.Datums.Add(6207, Resources2.Messages.GetString(792776), 7022, 1988);
			holder.Datums.Add(6208, Resources2.Messages.GetString(792802), 7022, 5055);
			holder.Datums.Add(6209, Resources2.Messages.GetString(792816), 7013, 1113);
			holder.Datums.Add(6210, Resources2.Messages.GetString(792836), 7012, 1122);
			holder.Datums.Add(6211, Resources2.Messages.GetString(792856), 7004, 1123);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(792874), 6211);
			// Codes 6212 to 6214 carry the fourth values 15793, 15849 and 15918 in a row. Each has
			// a different third value: 7012, 7011 and 7024.
			holder.Datums.Add(6212, Resources2.Messages.GetString(792888), 7012, 15793);
			holder.Datums.Add(6213, Resources2.Messages.GetString(792918), 7011, 15849);
			holder.Datums.Add(6214, Resources2.Messages.GetString(792938), 7024, 15918);
			holder.Datums.Add(6215, Resources2.Messages.GetString(792966), 7022, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793022), 6215);
			holder.Datums.Add(6216, Resources2.Messages.GetString(793046), 7008, 1124);
			// Code 6217 has no row, so the list goes from 6216 to 6218. 6218 has one alias.
			holder.Datums.Add(6218, Resources2.Messages.GetString(793074), 7022, 1125);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793100), 6218);
			holder.Datums.Add(6219, Resources2.Messages.GetString(793116), 7004, 1126);
			holder.Datums.Add(6220, Resources2.Messages.GetString(793144), 7012, 1318);
			holder.Datums.Add(6221, Resources2.Messages.GetString(793164), 7022, 1127);
			holder.Datums.Add(6222, Resources2.Messages.GetString(793198), 7013, 1128);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793210), 6222);
			holder.Datums.Add(6223, Resources2.Messages.GetString(793238), 7011, 1130);
			holder.Datums.Add(6224, Resources2.Messages.GetString(793258), 7022, 1131);
			holder.Datums.Add(6225, Resources2.Messages.GetString(793270), 7022, 1132);
			holder.Datums.Add(6226, Resources2.Messages.GetString(793302), 7011, 0);
			// Code 6227 has the fourth value 15741, the smallest above 15000 in the list. It sits
			// between 6226 and 6228, which both have 0.
			holder.Datums.Add(6227, Resources2.Messages.GetString(793332), 7011, 15741);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793358), 6227);
			holder.Datums.Add(6228, Resources2.Messages.GetString(793374), 7011, 0);
			holder.Datums.Add(6229, Resources2.Messages.GetString(793390), 7020, 1148);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793414), 6229);
			holder.Datums.Add(6230, Resources2.Messages.GetString(793442), 7022, 1133);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793484), 6230);
			holder.Datums.Add(6231, Resources2.Messages.GetString(793496), 7022, 1146);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793538), 6231);
			holder.Datums.Add(6232, Resources2.Messages.GetString(793550), 7012, 1256);
			holder.Datums.Add(6233, Resources2.Messages.GetString(793564), 7022, 1894);
			holder.Datums.Add(6234, Resources2.Messages.GetString(793596), 7011, 0);
			holder.Datums.Add(6235, Resources2.Messages.GetString(793616), 7022, 0);
			holder.Datums.Add(6236, Resources2.Messages.GetString(793652), 7022, 1152);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793688), 6236);
			holder.Datums.Add(6237, Resources2.Messages.GetString(793714), 7036, 1448);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793758), 6237);
			holder.Datums.Add(6238, Resources2.Messages.GetString(793770), 7021, 1248);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793816), 6238);
			holder.Datums.Add(6239, Resources2.Messages.GetString(793828), 7015, 1153);
			holder.Datums.Add(6240, Resources2.Messages.GetString(793854), 7015, 1304);
			holder.Datums.Add(6241, Resources2.Messages.GetString(793880), 7034, 0);
			holder.Datums.Add(6242, Resources2.Messages.GetString(793908), 7008, 1084);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(793936), 6242);
			holder.Datums.Add(6243, Resources2.Messages.GetString(793950), 7042, 0);
			holder.Datums.Add(6244, Resources2.Messages.GetString(793982), 7015, 1157);
			holder.Datums.Add(6245, Resources2.Messages.GetString(794004), 7018, 1158);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794030), 6245);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794104), 6245);
			holder.Datums.Add(6246, Resources2.Messages.GetString(794118), 7012, 1059);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794158), 6246);
			holder.Datums.Add(6247, Resources2.Messages.GetString(794168), 7022, 1516);
			holder.Datums.Add(6248, Resources2.Messages.GetString(794188), 7022, 1201);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794266), 6248);
			holder.Datums.Add(6249, Resources2.Messages.GetString(794282), 7022, 0);
			holder.Datums.Add(6250, Resources2.Messages.GetString(794294), 7012, 1159);
			holder.Datums.Add(6251, Resources2.Messages.GetString(794310), 7012, 1160);
			holder.Datums.Add(6252, Resources2.Messages.GetString(794338), 7011, 0);
			holder.Datums.Add(6253, Resources2.Messages.GetString(794350), 7008, 1161);
			holder.Datums.Add(6254, Resources2.Messages.GetString(794374), 7022, 1529);
			holder.Datums.Add(6255, Resources2.Messages.GetString(794408), 7022, 1246);
			holder.Datums.Add(6256, Resources2.Messages.GetString(794434), 7012, 1164);
			holder.Datums.Add(6257, Resources2.Messages.GetString(794456), 7004, 1837);
			holder.Datums.Add(6258, Resources2.Messages.GetString(794476), 7019, 1149);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794564), 6258);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794580), 6258);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794666), 6258);
			holder.Datums.Add(6259, Resources2.Messages.GetString(794682), 7022, 1557);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794710), 6259);
			holder.Datums.Add(6260, Resources2.Messages.GetString(794724), 7012, 1316);
			holder.Datums.Add(6261, Resources2.Messages.GetString(794740), 7011, 1166);
			holder.Datums.Add(6262, Resources2.Messages.GetString(794760), 7004, 1165);
			holder.Datums.Add(6263, Resources2.Messages.GetString(794778), 7012, 1167);
			holder.Datums.Add(6264, Resources2.Messages.GetString(794792), 7022, 1329);
			holder.Datums.Add(6265, Resources2.Messages.GetString(794806), 7022, 1169);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794832), 6265);
			holder.Datums.Add(6266, Resources2.Messages.GetString(794854), 7011, 1163);
			holder.Datums.Add(6267, Resources2.Messages.GetString(794878), 7008, 1170);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(794932), 6267);
			holder.Datums.Add(6268, Resources2.Messages.GetString(794946), 7009, 0);
			holder.Datums.Add(6269, Resources2.Messages.GetString(794974), 7019, 1188);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795028), 6269);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795052), 6269);
			holder.Datums.Add(6270, Resources2.Messages.GetString(795066), 7012, 1189);
			holder.Datums.Add(6271, Resources2.Messages.GetString(795094), 7022, 1192);
			holder.Datums.Add(6272, Resources2.Messages.GetString(795124), 7022, 1151);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795190), 6272);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795202), 6272);
			holder.Datums.Add(6273, Resources2.Messages.GetString(795218), 7005, 1654);
			holder.Datums.Add(6274, Resources2.Messages.GetString(795238), 7022, 1987);
			holder.Datums.Add(6275, Resources2.Messages.GetString(795258), 7011, 1193);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795326), 6275);
			holder.Datums.Add(6276, Resources2.Messages.GetString(795336), 7025, 0);
			// Codes 6277 to 6279 all use 7001. Only 6277 has a nonzero fourth value, 1195. 6278
			// and 6279 each have one alias.
			holder.Datums.Add(6277, Resources2.Messages.GetString(795358), 7001, 1195);
			holder.Datums.Add(6278, Resources2.Messages.GetString(795380), 7001, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795408), 6278);
			holder.Datums.Add(6279, Resources2.Messages.GetString(795424), 7001, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795448), 6279);
			holder.Datums.Add(6280, Resources2.Messages.GetString(795468), 7004, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795494), 6280);
			holder.Datums.Add(6281, Resources2.Messages.GetString(795510), 7010, 1074);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795542), 6281);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795580), 6281);
			holder.Datums.Add(6282, Resources2.Messages.GetString(795590), 7011, 1200);
			holder.Datums.Add(6283, Resources2.Messages.GetString(795640), 7019, 1150);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795712), 6283);
			holder.Datums.Add(6284, Resources2.Messages.GetString(795726), 7024, 1254);
			holder.Datums.Add(6285, Resources2.Messages.GetString(795754), 7022, 1561);
			holder.Datums.Add(6286, Resources2.Messages.GetString(795778), 7020, 0);
			holder.Datums.Add(6287, Resources2.Messages.GetString(795802), 7022, 1211);
			holder.Datums.Add(6288, Resources2.Messages.GetString(795818), 7022, 0);
			// Code 6289 has the fourth value 15934. After it the list skips 6290 and goes on at
			// 6291.
			holder.Datums.Add(6289, Resources2.Messages.GetString(795848), 7004, 15934);
			holder.Datums.Add(6291, Resources2.Messages.GetString(795872), 7036, 1548);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(795926), 6291);
			holder.Datums.Add(6292, Resources2.Messages.GetString(795940), 7022, 1225);
			holder.Datums.Add(6293, Resources2.Messages.GetString(795976), 7046, 1226);
			holder.Datums.Add(6294, Resources2.Messages.GetString(796000), 7004, 1836);
			holder.Datums.Add(6295, Resources2.Messages.GetString(796016), 7004, 0);
			holder.Datums.Add(6296, Resources2.Messages.GetString(796038), 7011, 0);
			holder.Datums.Add(6297, Resources2.Messages.GetString(796052), 7022, 1227);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796086), 6297);
			holder.Datums.Add(6298, Resources2.Messages.GetString(796110), 7016, 1228);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796140), 6298);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796170), 6298);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796230), 6298);
			holder.Datums.Add(6299, Resources2.Messages.GetString(796242), 7002, 1641);
			holder.Datums.Add(6300, Resources2.Messages.GetString(796254), 7002, 1954);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796302), 6300);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796314), 6300);
			holder.Datums.Add(6301, Resources2.Messages.GetString(796364), 7004, 1230);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796378), 6301);
			holder.Datums.Add(6302, Resources2.Messages.GetString(796402), 7007, 1296);
			holder.Datums.Add(6303, Resources2.Messages.GetString(796432), 7020, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796472), 6303);
			holder.Datums.Add(6304, Resources2.Messages.GetString(796490), 7011, 1294);
			// Code 6306 follows 6304, so 6305 has no row. 6306 and 6308 both use 7004 with a zero
			// fourth value.
			holder.Datums.Add(6306, Resources2.Messages.GetString(796516), 7004, 0);
			holder.Datums.Add(6307, Resources2.Messages.GetString(796538), 7012, 1253);
			holder.Datums.Add(6308, Resources2.Messages.GetString(796574), 7004, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796606), 6308);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796664), 6308);
			holder.Datums.Add(6309, Resources2.Messages.GetString(796676), 7022, 1234);
			holder.Datums.Add(6310, Resources2.Messages.GetString(796692), 7011, 0);
			holder.Datums.Add(6311, Resources2.Messages.GetString(796704), 7022, 1235);
			holder.Datums.Add(6312, Resources2.Messages.GetString(796724), 7004, 1619);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796788), 6312);
			holder.Datums.Add(6313, Resources2.Messages.GetString(796798), 7022, 1609);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796854), 6313);
			holder.Datums.Add(6314, Resources2.Messages.GetString(796878), 7004, 1777);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(796936), 6314);
			holder.Datums.Add(6315, Resources2.Messages.GetString(796948), 7011, 1517);
			holder.Datums.Add(6316, Resources2.Messages.GetString(796976), 7022, 1995);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797020), 6316);
			holder.Datums.Add(6317, Resources2.Messages.GetString(797064), 7024, 1097);
			holder.Datums.Add(6318, Resources2.Messages.GetString(797108), 7030, 1060);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797162), 6318);
			holder.Datums.Add(6319, Resources2.Messages.GetString(797172), 7019, 1061);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797204), 6319);
			// Codes 6322, 6324 and 6326 are registered but 6320, 6321, 6323 and 6325 are not. 6322
			// and 6324 both use 7043, and each of the three has one alias.
			holder.Datums.Add(6322, Resources2.Messages.GetString(797220), 7043, 1237);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797276), 6322);
			holder.Datums.Add(6324, Resources2.Messages.GetString(797292), 7043, 1240);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797364), 6324);
			holder.Datums.Add(6326, Resources2.Messages.GetString(797384), 7030, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797440), 6326);
			// Codes 6600 to 6607 all use 7012 with no aliases. Their fourth values run 1447, then
			// 1441 through 1446 in order, then 1959, so the first and last break the rising order.
			// The jump from 6326 leaves 6327 to 6599 unregistered.
			holder.Datums.Add(6600, Resources2.Messages.GetString(797456), 7012, 1447);
			holder.Datums.Add(6601, Resources2.Messages.GetString(797486), 7012, 1441);
			holder.Datums.Add(6602, Resources2.Messages.GetString(797514), 7012, 1442);
			holder.Datums.Add(6603, Resources2.Messages.GetString(797544), 7012, 1443);
			holder.Datums.Add(6604, Resources2.Messages.GetString(797572), 7012, 1444);
			holder.Datums.Add(6605, Resources2.Messages.GetString(797606), 7012, 1445);
			holder.Datums.Add(6606, Resources2.Messages.GetString(797636), 7012, 1446);
			holder.Datums.Add(6607, Resources2.Messages.GetString(797666), 7012, 1959);
			holder.Datums.Add(6608, Resources2.Messages.GetString(797700), 7008, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797764), 6608);
			holder.Datums.Add(6609, Resources2.Messages.GetString(797784), 7008, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797850), 6609);
			// Code 6610 uses 7049 with 0 and no alias. Its neighbours 6608 and 6609 use 7008 with
			// one alias each.
			holder.Datums.Add(6610, Resources2.Messages.GetString(797864), 7049, 0);
			holder.Datums.Add(6611, Resources2.Messages.GetString(797886), 7022, 1825);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797918), 6611);
			holder.Datums.Add(6612, Resources2.Messages.GetString(797930), 7019, 1826);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(797990), 6612);
			holder.Datums.Add(6613, Resources2.Messages.GetString(798008), 7004, 1897);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798038), 6613);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798054), 6613);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798076), 6613);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798092), 6613);
			holder.Datums.Add(6614, Resources2.Messages.GetString(798114), 7022, 1840);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798168), 6614);
			holder.Datums.Add(6615, Resources2.Messages.GetString(798182), 7022, 1888);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798218), 6615);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798252), 6615);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798270), 6615);
			holder.Datums.Add(6616, Resources2.Messages.GetString(798296), 7022, 1965);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798330), 6616);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798374), 6616);
			holder.Datums.Add(6618, Resources2.Messages.GetString(798400), 7050, 1864);
			holder.Datums.Add(6619, Resources2.Messages.GetString(798458), 7019, 1879);
			holder.Datums.Add(6620, Resources2.Messages.GetString(798478), 7012, 1880);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798498), 6620);
			holder.Datums.Add(6621, Resources2.Messages.GetString(798546), 7022, 1903);
			holder.Datums.Add(6622, Resources2.Messages.GetString(798574), 7022, 1904);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798608), 6622);
			holder.Datums.Add(6623, Resources2.Messages.GetString(798634), 7022, 1906);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798694), 6623);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798708), 6623);
			holder.Datums.Add(6624, Resources2.Messages.GetString(798748), 7019, 4840);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798828), 6624);
			holder.Datums.Add(6625, Resources2.Messages.GetString(798844), 7022, 1909);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798878), 6625);
			// Code 6626 uses 7022 with 15751 and one alias. Most of the 6621 to 6645 rows use
			// 7022, except 6624 and 6627 (7019), 6638 (7008) and 6640 (7030).
			holder.Datums.Add(6626, Resources2.Messages.GetString(798904), 7022, 15751);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(798932), 6626);
			holder.Datums.Add(6627, Resources2.Messages.GetString(798968), 7019, 1912);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799044), 6627);
			holder.Datums.Add(6628, Resources2.Messages.GetString(799058), 7022, 1924);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799080), 6628);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799100), 6628);
			holder.Datums.Add(6629, Resources2.Messages.GetString(799116), 7022, 1913);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799136), 6629);
			holder.Datums.Add(6630, Resources2.Messages.GetString(799150), 7022, 1914);
			holder.Datums.Add(6631, Resources2.Messages.GetString(799184), 7022, 1915);
			holder.Datums.Add(6632, Resources2.Messages.GetString(799202), 7022, 1916);
			// Codes 6633 and 6634 carry 15902 and 15903. 6641 and 6644 carry 15901 and 15904, with
			// 6639 and 6642 at 15847 and 15848, so these fourth values follow neither the code
			// order nor the row order.
			holder.Datums.Add(6633, Resources2.Messages.GetString(799230), 7022, 15902);
			holder.Datums.Add(6634, Resources2.Messages.GetString(799256), 7022, 15903);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799296), 6634);
			holder.Datums.Add(6635, Resources2.Messages.GetString(799312), 7022, 1919);
			holder.Datums.Add(6636, Resources2.Messages.GetString(799336), 7022, 1921);
			holder.Datums.Add(6637, Resources2.Messages.GetString(799364), 7022, 1922);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799424), 6637);
			holder.Datums.Add(6638, Resources2.Messages.GetString(799452), 7008, 1923);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799514), 6638);
			holder.Datums.Add(6639, Resources2.Messages.GetString(799570), 7022, 15847);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799584), 6639);
			holder.Datums.Add(6640, Resources2.Messages.GetString(799616), 7030, 1934);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799720), 6640);
			holder.Datums.Add(6641, Resources2.Messages.GetString(799736), 7022, 15901);
			holder.Datums.Add(6642, Resources2.Messages.GetString(799760), 7022, 15848);
			holder.Datums.Add(6643, Resources2.Messages.GetString(799798), 7022, 1931);
			holder.Datums.Add(6644, Resources2.Messages.GetString(799822), 7022, 15904);
			holder.Datums.Add(6645, Resources2.Messages.GetString(799850), 7022, 1920);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(799936), 6645);
			holder.Datums.Add(6646, Resources2.Messages.GetString(799952), 7022, 0);
			// Codes 6647 to 6653 share one shape: 7019, fourth value 0, two aliases. Their string
			// ids repeat the same steps, rising 96 to the first alias, 16 to the second and 78 to
			// the next Add. For example, 799982 gives 800078, 800094, then 800172.
			holder.Datums.Add(6647, Resources2.Messages.GetString(799982), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800078), 6647);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800094), 6647);
			holder.Datums.Add(6648, Resources2.Messages.GetString(800172), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800268), 6648);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800284), 6648);
			holder.Datums.Add(6649, Resources2.Messages.GetString(800362), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800458), 6649);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800474), 6649);
			holder.Datums.Add(6650, Resources2.Messages.GetString(800552), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800648), 6650);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800664), 6650);
			holder.Datums.Add(6651, Resources2.Messages.GetString(800742), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800838), 6651);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(800854), 6651);
			holder.Datums.Add(6652, Resources2.Messages.GetString(800932), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801028), 6652);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801044), 6652);
			holder.Datums.Add(6653, Resources2.Messages.GetString(801122), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801218), 6653);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801234), 6653);
			// Code 6654 keeps the 96 step to its single alias, 801408. Code 6655 is then 16
			// further at 801424 and is the final row, with 7019, 0 and no alias.
			holder.Datums.Add(6654, Resources2.Messages.GetString(801312), 7019, 0);
			holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801408), 6654);
			holder.Datums.Add(6655, Resources2.Messages.GetString(801424), 7019, 0);
			#endregion string
		}
	}
}
