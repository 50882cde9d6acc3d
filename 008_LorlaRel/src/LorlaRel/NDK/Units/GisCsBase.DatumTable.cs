/*
 * Fills the Datums collection of a caller-supplied holder with a fixed table of entries, using one
 * long straight-line sequence of two kinds of call. Each Add call registers a numeric code
 * together with three things: a name looked up by integer id from Resources2.Messages, a second
 * code, and a third number. Each AddAlias call passes -1, a further name and an existing code.
 * Apart from the first alias, every alias comes directly after the Add (or the run of aliases) for
 * the code it names, so each block reads as one entry followed by its alternative names. The
 * method has no branches or loops, so the table changes only when the calls themselves are edited.
 */
using System.Runtime.CompilerServices;
using App.Datums;

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Low level geodetic information.
    /// </summary>
    public sealed partial class GisCsBase
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this long run of calls into whatever method calls
        /// it, so it always runs as its own call frame. Because holder is passed by ref, every call
        /// acts through the caller's own variable rather than a copy of it. Nothing here catches an
        /// exception from GetString, Add or AddAlias, so a failing call ends the method and every
        /// call after it is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopulateTable(ref DatumsHolder holder)
        {
            // This is the only alias that does not follow its target: 6655 is never passed to Add
            // in this method. This call therefore depends on how AddAlias treats a code this
            // method has not registered itself. Like every alias here, it passes -1 first and the
            // target code last.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801520), 6655);
            // Add takes its arguments in this order: the entry's code, its name, a second code and
            // a third number. Across the method the second code always lies between 7003 and 7056,
            // and the third number is either 0 or positive. This entry uses 7019 and 0.
            holder.Datums.Add(6656, Resources2.Messages.GetString(801536),
                          7019,           0);
            // The alias sits directly under the Add for 6656. A new alternative name placed in the
            // same position keeps the entry-then-names layout that the rest of the table follows.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801632), 6656);
            // The resource ids passed to GetString rise strictly with every call, from 801520 at
            // the first call to 809176 at the last. A new name id that keeps that ascending run
            // matches the existing order.
            holder.Datums.Add(6657, Resources2.Messages.GetString(801652),
                          7051,      1994);
            holder.Datums.Add(6658, Resources2.Messages.GetString(801684),
                          7022,      1951);
            holder.Datums.Add(6659, Resources2.Messages.GetString(801712),
                          7019,      1952);
            // The target is given by the code argument, 6659, which ties the alias to that entry
            // by number rather than by where the call sits.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801756), 6659);
            holder.Datums.Add(6660, Resources2.Messages.GetString(801770),
                          7022,      1957);
            holder.Datums.Add(6661, Resources2.Messages.GetString(801794),
                          7019,      1958);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801820), 6661);
            // Entry codes rise through the method, but not every value is used. 6662 is skipped
            // here, and 6669 and 6812 are skipped further down. The codes also jump from 6765 to
            // 6801 and from 6821 to 6896.
            holder.Datums.Add(6663, Resources2.Messages.GetString(801834),
                          7022,      1966);
            // 6663 has two aliases in a row. Each AddAlias call adds exactly one name, so an entry
            // with several alternative names takes one call per name.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801870), 6663);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801888), 6663);
            holder.Datums.Add(6664, Resources2.Messages.GetString(801932),
                          7022,      1968);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(801992), 6664);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802012), 6664);
            holder.Datums.Add(6665, Resources2.Messages.GetString(802056),
                          7022,      1972);
            // Three aliases point at 6665 here. Only 6755 further down has as many.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802114), 6665);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802134), 6665);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802176), 6665);
            holder.Datums.Add(6666, Resources2.Messages.GetString(802194),
                          7004,      1986);
            holder.Datums.Add(6667, Resources2.Messages.GetString(802220),
                          7030,      1993);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802286), 6667);
            // This method does no range check on the third number. 15752 here, 1099 and 1080
            // nearby, and 0 elsewhere are all passed to Add exactly as written.
            holder.Datums.Add(6668, Resources2.Messages.GetString(802304),
                          7022,     15752);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802346), 6668);
            holder.Datums.Add(6670, Resources2.Messages.GetString(802358),
                          7030,      1099);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802430), 6670);
            // A zero third number, as here, appears on many entries. This method gives zero no
            // special handling and passes it to Add like any other value.
            holder.Datums.Add(6671, Resources2.Messages.GetString(802444),
                          7011,           0);
            holder.Datums.Add(6672, Resources2.Messages.GetString(802470),
                          7022,      1080);
            holder.Datums.Add(6673, Resources2.Messages.GetString(802526),
                          7022,      1081);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802582), 6673);
            // 6674 receives two aliases. Its third number, 15894, is one of many values in the
            // 15000s that appear between 6674 and 6765.
            holder.Datums.Add(6674, Resources2.Messages.GetString(802598),
                          7019,     15894);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802714), 6674);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802740), 6674);
            holder.Datums.Add(6675, Resources2.Messages.GetString(802862),
                          7008,      1070);
            // 6676 and 6677 share the second code 7024 and a zero third number. Entries may share
            // those values freely, but no first code is passed to Add more than once in this
            // method.
            holder.Datums.Add(6676, Resources2.Messages.GetString(802884),
                          7024,           0);
            holder.Datums.Add(6677, Resources2.Messages.GetString(802916),
                          7024,           0);
            holder.Datums.Add(6678, Resources2.Messages.GetString(802936),
                          7024,      1065);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(802986), 6678);
            // 6679, 6680 and 6681 all use 7012 as the second code, but their third numbers differ:
            // 15870, 15709 and 0.
            holder.Datums.Add(6679, Resources2.Messages.GetString(803006),
                          7012,     15870);
            holder.Datums.Add(6680, Resources2.Messages.GetString(803030),
                          7012,     15709);
            holder.Datums.Add(6681, Resources2.Messages.GetString(803064),
                          7012,           0);
            holder.Datums.Add(6682, Resources2.Messages.GetString(803098),
                          7015,     15779);
            holder.Datums.Add(6683, Resources2.Messages.GetString(803124),
                          7008,     15708);
            // Two aliases follow 6683, which pairs 7008 with 15708. Both aliases pass the same
            // target code, so each name is looked up separately but points at one entry.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803192), 6683);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803206), 6683);
            holder.Datums.Add(6684, Resources2.Messages.GetString(803250),
                          7022,     15713);
            holder.Datums.Add(6685, Resources2.Messages.GetString(803270),
                          7022,           0);
            holder.Datums.Add(6686, Resources2.Messages.GetString(803292),
                          7019,     15738);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803376), 6686);
            holder.Datums.Add(6687, Resources2.Messages.GetString(803404),
                          7019,     15832);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803494), 6687);
            holder.Datums.Add(6688, Resources2.Messages.GetString(803506),
                          7022,     15772);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803532), 6688);
            // 6689 is added with no alias at all. An entry needs no AddAlias call to be complete,
            // and 6691 and 6693 nearby also stand alone.
            holder.Datums.Add(6689, Resources2.Messages.GetString(803552),
                          7022,     15773);
            holder.Datums.Add(6690, Resources2.Messages.GetString(803582),
                          7022,      4835);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803604), 6690);
            holder.Datums.Add(6691, Resources2.Messages.GetString(803632),
                          7022,     15769);
            holder.Datums.Add(6692, Resources2.Messages.GetString(803654),
                          7022,     15771);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803678), 6692);
            holder.Datums.Add(6693, Resources2.Messages.GetString(803698),
                          7030,     15746);
            // 6694 pairs 7030 with 1210, and the next two calls add aliases for it before the
            // table moves on to 6695.
            holder.Datums.Add(6694, Resources2.Messages.GetString(803730),
                          7030,      1210);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803808), 6694);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803830), 6694);
            holder.Datums.Add(6695, Resources2.Messages.GetString(803846),
                          7008,      4066);
            // 6696 and 6697 share the second code 7012 and a zero third number, but only 6697
            // carries an alias. Aliases are counted per entry, not per group of similar entries.
            holder.Datums.Add(6696, Resources2.Messages.GetString(803874),
                          7012,           0);
            holder.Datums.Add(6697, Resources2.Messages.GetString(803898),
                          7012,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(803978), 6697);
            holder.Datums.Add(6698, Resources2.Messages.GetString(804036),
                          7022,     15850);
            // 6699 and 6701 each get two aliases, and 6700 between them gets none. This shows that
            // alias runs vary in length from entry to entry.
            holder.Datums.Add(6699, Resources2.Messages.GetString(804076),
                          7012,     15784);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804106), 6699);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804152), 6699);
            holder.Datums.Add(6700, Resources2.Messages.GetString(804204),
                          7012,           0);
            holder.Datums.Add(6701, Resources2.Messages.GetString(804236),
                          7012,     15787);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804322), 6701);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804344), 6701);
            holder.Datums.Add(6702, Resources2.Messages.GetString(804376),
                          7019,     15860);
            holder.Datums.Add(6703, Resources2.Messages.GetString(804414),
                          7012,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804502), 6703);
            holder.Datums.Add(6704, Resources2.Messages.GetString(804526),
                          7022,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804556), 6704);
            holder.Datums.Add(6705, Resources2.Messages.GetString(804574),
                          7022,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804606), 6705);
            // 7020 appears only at this entry in the whole method, with 15846 as the third number
            // and one alias after it.
            holder.Datums.Add(6706, Resources2.Messages.GetString(804624),
                          7020,     15846);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804682), 6706);
            holder.Datums.Add(6707, Resources2.Messages.GetString(804702),
                          7022,     15795);
            // 7003 here is the smallest second code passed to Add anywhere in the method.
            holder.Datums.Add(6708, Resources2.Messages.GetString(804738),
                          7003,     15794);
            holder.Datums.Add(6709, Resources2.Messages.GetString(804778),
                          7022,     15796);
            holder.Datums.Add(6710, Resources2.Messages.GetString(804808),
                          7022,     15798);
            holder.Datums.Add(6711, Resources2.Messages.GetString(804840),
                          7022,     15799);
            holder.Datums.Add(6712, Resources2.Messages.GetString(804880),
                          7022,     15797);
            // Most entries from 6707 to 6736 have no alias. Only 6714, 6720, 6725, 6728 and 6730
            // in that range are followed by AddAlias calls.
            holder.Datums.Add(6713, Resources2.Messages.GetString(804926),
                          7012,     15800);
            holder.Datums.Add(6714, Resources2.Messages.GetString(804968),
                          7022,     15801);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(804988), 6714);
            holder.Datums.Add(6715, Resources2.Messages.GetString(805016),
                          7022,     15802);
            holder.Datums.Add(6716, Resources2.Messages.GetString(805050),
                          7022,     15803);
            holder.Datums.Add(6717, Resources2.Messages.GetString(805094),
                          7008,     15804);
            holder.Datums.Add(6718, Resources2.Messages.GetString(805126),
                          7022,     15805);
            holder.Datums.Add(6719, Resources2.Messages.GetString(805154),
                          7022,     15806);
            // 7043 appears only at this entry, which is followed by two aliases pointing at 6720.
            holder.Datums.Add(6720, Resources2.Messages.GetString(805194),
                          7043,     15876);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805246), 6720);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805266), 6720);
            holder.Datums.Add(6721, Resources2.Messages.GetString(805288),
                          7022,     15875);
            holder.Datums.Add(6722, Resources2.Messages.GetString(805310),
                          7022,     15813);
            holder.Datums.Add(6723, Resources2.Messages.GetString(805350),
                          7008,     15830);
            holder.Datums.Add(6724, Resources2.Messages.GetString(805388),
                          7022,     15808);
            holder.Datums.Add(6725, Resources2.Messages.GetString(805426),
                          7022,     15809);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805470), 6725);
            holder.Datums.Add(6726, Resources2.Messages.GetString(805512),
                          7008,     15814);
            holder.Datums.Add(6727, Resources2.Messages.GetString(805552),
                          7022,     15818);
            holder.Datums.Add(6728, Resources2.Messages.GetString(805578),
                          7022,     15815);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805628), 6728);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805668), 6728);
            holder.Datums.Add(6729, Resources2.Messages.GetString(805680),
                          7022,     15819);
            holder.Datums.Add(6730, Resources2.Messages.GetString(805710),
                          7022,     15820);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(805734), 6730);
            holder.Datums.Add(6731, Resources2.Messages.GetString(805756),
                          7012,     15821);
            // 7053 appears only here. 6732 has no alias and is followed directly by the next Add.
            holder.Datums.Add(6732, Resources2.Messages.GetString(805788),
                          7053,     15822);
            holder.Datums.Add(6733, Resources2.Messages.GetString(805834),
                          7022,     15823);
            holder.Datums.Add(6734, Resources2.Messages.GetString(805870),
                          7022,     15816);
            holder.Datums.Add(6735, Resources2.Messages.GetString(805898),
                          7022,     15810);
            holder.Datums.Add(6736, Resources2.Messages.GetString(805924),
                          7012,     15812);
            holder.Datums.Add(6737, Resources2.Messages.GetString(805960),
                          7019,     15831);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806014), 6737);
            holder.Datums.Add(6738, Resources2.Messages.GetString(806038),
                          7007,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806070), 6738);
            holder.Datums.Add(6739, Resources2.Messages.GetString(806082),
                          7022,     15842);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806120), 6739);
            // 7054 likewise appears only at this entry, which has a single alias.
            holder.Datums.Add(6740, Resources2.Messages.GetString(806138),
                          7054,     15843);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806182), 6740);
            holder.Datums.Add(6741, Resources2.Messages.GetString(806196),
                          7022,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806232), 6741);
            holder.Datums.Add(6742, Resources2.Messages.GetString(806244),
                          7019,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806310), 6742);
            // 6743 pairs 7012 with 5078. Its third number is one of the few four-digit values in
            // this part of the table, which is otherwise dominated by values in the 15000s or 0.
            holder.Datums.Add(6743, Resources2.Messages.GetString(806328),
                          7012,      5078);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806356), 6743);
            holder.Datums.Add(6744, Resources2.Messages.GetString(806406),
                          7012,           0);
            holder.Datums.Add(6745, Resources2.Messages.GetString(806434),
                          7004,     15868);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806474), 6745);
            holder.Datums.Add(6746, Resources2.Messages.GetString(806488),
                          7004,     15867);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806524), 6746);
            holder.Datums.Add(6747, Resources2.Messages.GetString(806538),
                          7019,     15879);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806570), 6747);
            // 7055 is used twice in the method, here for 6748 and again for 6752. Each of those
            // two entries carries one alias.
            holder.Datums.Add(6748, Resources2.Messages.GetString(806582),
                          7055,     15878);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806616), 6748);
            holder.Datums.Add(6749, Resources2.Messages.GetString(806650),
                          7019,     15880);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806744), 6749);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806766), 6749);
            holder.Datums.Add(6750, Resources2.Messages.GetString(806778),
                          7030,     15881);
            // 7056 is the largest second code in the method and appears only at this entry, which
            // has a zero third number and no alias.
            holder.Datums.Add(6751, Resources2.Messages.GetString(806806),
                          7056,           0);
            holder.Datums.Add(6752, Resources2.Messages.GetString(806830),
                          7055,     15897);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806862), 6752);
            holder.Datums.Add(6753, Resources2.Messages.GetString(806898),
                          7022,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806910), 6753);
            holder.Datums.Add(6754, Resources2.Messages.GetString(806924),
                          7022,     15908);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(806980), 6754);
            holder.Datums.Add(6755, Resources2.Messages.GetString(806998),
                          7030,     15912);
            // Three aliases point at 6755, the same count as for 6665. No entry in the method has
            // more than three.
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807056), 6755);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807070), 6755);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807134), 6755);
            holder.Datums.Add(6756, Resources2.Messages.GetString(807148),
                          7030,      5194);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807176), 6756);
            holder.Datums.Add(6757, Resources2.Messages.GetString(807194),
                          7030,           0);
            holder.Datums.Add(6758, Resources2.Messages.GetString(807208),
                          7030,     15925);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807236), 6758);
            holder.Datums.Add(6759, Resources2.Messages.GetString(807254),
                          7019,     15931);
            // 7025 appears only at this entry, which is followed by one alias.
            holder.Datums.Add(6760, Resources2.Messages.GetString(807346),
                          7025,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807402), 6760);
            holder.Datums.Add(6761, Resources2.Messages.GetString(807418),
                          7019,     15967);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807496), 6761);
            // 6762 and 6763 share 7030 but differ in third number, 15971 and 15972. Only 6762 is
            // followed by an alias.
            holder.Datums.Add(6762, Resources2.Messages.GetString(807512),
                          7030,     15971);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807540), 6762);
            holder.Datums.Add(6763, Resources2.Messages.GetString(807558),
                          7030,     15972);
            holder.Datums.Add(6764, Resources2.Messages.GetString(807588),
                          7019,     15974);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807662), 6764);
            holder.Datums.Add(6765, Resources2.Messages.GetString(807684),
                          7019,     15976);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807744), 6765);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(807754), 6765);
            // The codes jump from 6765 to 6801 here. Every entry from this point to the end passes
            // 0 as the third number.
            holder.Datums.Add(6801, Resources2.Messages.GetString(807784),
                          7004,           0);
            holder.Datums.Add(6802, Resources2.Messages.GetString(807810),
                          7022,           0);
            holder.Datums.Add(6803, Resources2.Messages.GetString(807850),
                          7022,           0);
            holder.Datums.Add(6804, Resources2.Messages.GetString(807890),
                          7004,           0);
            holder.Datums.Add(6805, Resources2.Messages.GetString(807926),
                          7004,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(808002), 6805);
            holder.Datums.Add(6806, Resources2.Messages.GetString(808024),
                          7022,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(808060), 6806);
            // 7011 recurs through this last block, at 6807, 6811, 6816 and 6821, as it does
            // earlier at 6671.
            holder.Datums.Add(6807, Resources2.Messages.GetString(808092),
                          7011,           0);
            holder.Datums.Add(6808, Resources2.Messages.GetString(808172),
                          7004,           0);
            holder.Datums.Add(6809, Resources2.Messages.GetString(808214),
                          7022,           0);
            holder.Datums.Add(6810, Resources2.Messages.GetString(808288),
                          7022,           0);
            holder.Datums.Add(6811, Resources2.Messages.GetString(808334),
                          7011,           0);
            // 6812 is skipped between 6811 and 6813. Nothing in this method depends on the codes
            // being consecutive, since each code is only passed through to Add.
            holder.Datums.Add(6813, Resources2.Messages.GetString(808372),
                          7004,           0);
            holder.Datums.Add(6814, Resources2.Messages.GetString(808406),
                          7004,           0);
            holder.Datums.Add(6815, Resources2.Messages.GetString(808458),
                          7004,           0);
            holder.Datums.Add(6816, Resources2.Messages.GetString(808486),
                          7011,           0);
            // 7005 appears only at this entry in the whole method.
            holder.Datums.Add(6817, Resources2.Messages.GetString(808518),
                          7005,           0);
            holder.Datums.Add(6818, Resources2.Messages.GetString(808548),
                          7004,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(808660), 6818);
            holder.Datums.Add(6819, Resources2.Messages.GetString(808688),
                          7012,           0);
            holder.Datums.Add(6820, Resources2.Messages.GetString(808736),
                          7004,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(808782), 6820);
            holder.Datums.Add(6821, Resources2.Messages.GetString(808814),
                          7011,           0);
            // The codes jump from 6821 to 6896 and then to 6901. The codes stay strictly ascending
            // across the jump.
            holder.Datums.Add(6896, Resources2.Messages.GetString(808852),
                          7019,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(808948), 6896);
            // 6901 and 6902 share the second code 7027, and each carries one alias.
            holder.Datums.Add(6901, Resources2.Messages.GetString(808968),
                          7027,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(809048), 6901);
            holder.Datums.Add(6902, Resources2.Messages.GetString(809070),
                          7027,           0);
            holder.Datums.AddAlias(-1, Resources2.Messages.GetString(809114), 6902);
            // 7028 appears only here, next to the two 7027 entries before it.
            holder.Datums.Add(6903, Resources2.Messages.GetString(809136),
                          7028,           0);
            // 6904 is the last entry and has no alias. The method returns after this call, so an
            // entry added below it would run last.
            holder.Datums.Add(6904, Resources2.Messages.GetString(809176),
                          7004,           0);
        }
    }
} //end namespace LorlaRel.NDK.Units;
