/*
 * Fills the record source reached through the passed holder with a fixed table of 142 rows, one
 * Add call per row, run top to bottom with no branching, loops or state of its own. Each row has a
 * name looked up from Resources2.Messages by integer key. A row then has either a positive integer
 * code with an empty string and 0, 0, or -1 with a second looked-up string and two numeric values.
 * The method creates and replaces nothing and only adds to records.Source, which must already be
 * set up. Any validation, ordering or handling of repeats comes from Source's Add, not from here.
 */
using Data.RecordSources;
namespace LorlaRel.NDK.Units {
    public sealed partial class GisLayerECW {
        /// <summary>
        /// NoInlining keeps the JIT from folding this long, straight-line body into its callers, so
        /// it is always compiled and called as a method of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PopulateEllipsoids([System.Runtime.InteropServices.In] ref RecordHolder records) {
            // First of the coded rows. Each passes a positive integer, one looked-up name, an
            // empty third string and 0, 0 for the two numbers, so only the code and the name tell
            // these rows apart.
            records.Source.Add(4168, Resources2.Messages.GetString(865614), "", 0, 0) ;
            // The resource keys rise strictly down the whole list, each call using keys no other
            // row uses. Every row therefore gets a distinct name lookup, even where its code or
            // numbers repeat another row's.
            records.Source.Add(4201, Resources2.Messages.GetString(865628), "", 0, 0) ;
            records.Source.Add(4202, Resources2.Messages.GetString(865646), "", 0, 0) ;
            // First of the -1 rows. These pass a second looked-up string plus two numbers instead
            // of a code. Here they are 6378160 and 298.25, and that exact pair recurs in three
            // later -1 rows under other names.
            records.Source.Add(-1, Resources2.Messages.GetString(865660), Resources2.Messages.GetString(865680), 6378160, 298.25) ;
            records.Source.Add(4203, Resources2.Messages.GetString(865704), "", 0, 0) ;
            // The pair 6378388, 297 is the most repeated in the table, passed by thirteen -1 rows.
            // Rows with equal numbers differ only by their looked-up strings, so the numbers alone
            // never single out one row.
            records.Source.Add(-1, Resources2.Messages.GetString(865718), Resources2.Messages.GetString(865738), 6378388, 297) ;
            records.Source.Add(4208, Resources2.Messages.GetString(865778), "", 0, 0) ;
            records.Source.Add(4209, Resources2.Messages.GetString(865792), "", 0, 0) ;
            records.Source.Add(4210, Resources2.Messages.GetString(865810), "", 0, 0) ;
            records.Source.Add(4204, Resources2.Messages.GetString(865828), "", 0, 0) ;
            records.Source.Add(4211, Resources2.Messages.GetString(865846), "", 0, 0) ;
            records.Source.Add(4213, Resources2.Messages.GetString(865864), "", 0, 0) ;
            records.Source.Add(4214, Resources2.Messages.GetString(865884), "", 0, 0) ;
            records.Source.Add(4215, Resources2.Messages.GetString(865902), "", 0, 0) ;
            // Rows can share the fifth value while differing in the fourth. 299.1528128 goes with
            // 6377397.155 here and in four later rows, but also with 6377483.865 and 6377492.018
            // further down.
            records.Source.Add(-1, Resources2.Messages.GetString(865918), Resources2.Messages.GetString(865936), 6377397.155, 299.1528128) ;
            records.Source.Add(4218, Resources2.Messages.GetString(865962), "", 0, 0) ;
            records.Source.Add(4220, Resources2.Messages.GetString(865978), "", 0, 0) ;
            records.Source.Add(4222, Resources2.Messages.GetString(865998), "", 0, 0) ;
            records.Source.Add(4223, Resources2.Messages.GetString(866010), "", 0, 0) ;
            records.Source.Add(4224, Resources2.Messages.GetString(866030), "", 0, 0) ;
            records.Source.Add(4008, Resources2.Messages.GetString(866042), "", 0, 0) ;
            records.Source.Add(4221, Resources2.Messages.GetString(866062), "", 0, 0) ;
            records.Source.Add(4225, Resources2.Messages.GetString(866082), "", 0, 0) ;
            records.Source.Add(4227, Resources2.Messages.GetString(866102), "", 0, 0) ;
            records.Source.Add(4230, Resources2.Messages.GetString(866114), "", 0, 0) ;
            // Three back-to-back -1 rows carry identical numbers, and each still gets its own pair
            // of name keys. Nothing merges them, so all three reach Add.
            records.Source.Add(-1, Resources2.Messages.GetString(866126), Resources2.Messages.GetString(866146), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866186), Resources2.Messages.GetString(866206), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866246), Resources2.Messages.GetString(866264), 6378388, 297) ;
            // The code 4121 is added here and again further down with a different name key, and
            // 4123 likewise appears twice. No check here skips the repeat, so both rows of each
            // pair are passed to Add, and whether Source keeps both is decided there.
            records.Source.Add(4121, Resources2.Messages.GetString(866304), "", 0, 0) ;
            records.Source.Add(4229, Resources2.Messages.GetString(866320), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866338), Resources2.Messages.GetString(866356), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866396), Resources2.Messages.GetString(866416), 6377276.345, 300.8017) ;
            records.Source.Add(4232, Resources2.Messages.GetString(866466), "", 0, 0) ;
            // First of the two rows carrying 4123. The second follows a few rows later under its
            // own name key.
            records.Source.Add(4123, Resources2.Messages.GetString(866480), "", 0, 0) ;
            records.Source.Add(4283, Resources2.Messages.GetString(866496), "", 0, 0) ;
            // Second row carrying 4121, added with a name key distinct from the first one's.
            records.Source.Add(4121, Resources2.Messages.GetString(866510), "", 0, 0) ;
            records.Source.Add(4611, Resources2.Messages.GetString(866526), "", 0, 0) ;
            records.Source.Add(4238, Resources2.Messages.GetString(866538), "", 0, 0) ;
            records.Source.Add(4239, Resources2.Messages.GetString(866552), "", 0, 0) ;
            records.Source.Add(4131, Resources2.Messages.GetString(866572), "", 0, 0) ;
            records.Source.Add(4240, Resources2.Messages.GetString(866592), "", 0, 0) ;
            // The pair 6378300.79, 293.4663696 appears only in this row. The number literals are
            // passed exactly as written, with no rounding or conversion in this method.
            records.Source.Add(-1, Resources2.Messages.GetString(866612), Resources2.Messages.GetString(866632), 6378300.79, 293.4663696) ;
            records.Source.Add(4241, Resources2.Messages.GetString(866652), "", 0, 0) ;
            records.Source.Add(4242, Resources2.Messages.GetString(866668), "", 0, 0) ;
            // Second row carrying 4123. Its position in the list is simply the order of these
            // calls.
            records.Source.Add(4123, Resources2.Messages.GetString(866682), "", 0, 0) ;
            records.Source.Add(4146, Resources2.Messages.GetString(866692), "", 0, 0) ;
            // Rows can also share the fourth value and differ only in the fifth. 6378249.145 goes
            // with 293.465 here and in one later row, but with 293.4663077 in another.
            records.Source.Add(-1, Resources2.Messages.GetString(866712), Resources2.Messages.GetString(866730), 6378249.145, 293.465) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866764), Resources2.Messages.GetString(866780), 6377304.063, 300.8017) ;
            records.Source.Add(4246, Resources2.Messages.GetString(866826), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866836), Resources2.Messages.GetString(866850), 6377397.155, 299.1528128) ;
            records.Source.Add(4247, Resources2.Messages.GetString(866876), "", 0, 0) ;
            records.Source.Add(4250, Resources2.Messages.GetString(866894), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866910), Resources2.Messages.GetString(866926), 6378388, 297) ;
            records.Source.Add(4207, Resources2.Messages.GetString(866966), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(866982), Resources2.Messages.GetString(867010), 6377397.155, 299.1528128) ;
            records.Source.Add(4253, Resources2.Messages.GetString(867036), "", 0, 0) ;
            records.Source.Add(4256, Resources2.Messages.GetString(867054), "", 0, 0) ;
            records.Source.Add(4257, Resources2.Messages.GetString(867070), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867090), Resources2.Messages.GetString(867110), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867150), Resources2.Messages.GetString(867170), 6378388, 297) ;
            records.Source.Add(4260, Resources2.Messages.GetString(867210), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867226), Resources2.Messages.GetString(867244), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867284), Resources2.Messages.GetString(867302), 6377397.155, 299.1528128) ;
            records.Source.Add(4263, Resources2.Messages.GetString(867328), "", 0, 0) ;
            records.Source.Add(4265, Resources2.Messages.GetString(867342), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867362), Resources2.Messages.GetString(867382), 6378388, 297) ;
            records.Source.Add(4266, Resources2.Messages.GetString(867422), "", 0, 0) ;
            records.Source.Add(4267, Resources2.Messages.GetString(867436), "", 0, 0) ;
            // The fifth value 294.9786982 passed here also appears with 20925832.16 and
            // 20926631.53 in later rows, so one fifth value spans fourth values of very different
            // size.
            records.Source.Add(-1, Resources2.Messages.GetString(867450), Resources2.Messages.GetString(867470), 6378206.4, 294.9786982) ;
            records.Source.Add(4608, Resources2.Messages.GetString(867496), "", 0, 0) ;
            // These two rows put about 20.9 million in the fourth slot. 20925832.16 / 6378206.4 is
            // roughly 3.28, against the row two above that shares their fifth value. Nothing in
            // this method scales or checks either number, so both reach Add exactly as written.
            records.Source.Add(-1, Resources2.Messages.GetString(867516), Resources2.Messages.GetString(867536), 20925832.16, 294.9786982) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867556), Resources2.Messages.GetString(867576), 20926631.53, 294.9786982) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867596), Resources2.Messages.GetString(867616), 6378206.4, 294.9786982) ;
            records.Source.Add(4269, Resources2.Messages.GetString(867642), "", 0, 0) ;
            records.Source.Add(4270, Resources2.Messages.GetString(867656), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867674), Resources2.Messages.GetString(867692), 6377483.865, 299.1528128) ;
            records.Source.Add(4275, Resources2.Messages.GetString(867724), "", 0, 0) ;
            // Two consecutive -1 rows pass the identical pair 6378249.2, 293.4660213, and a third
            // row later repeats it. As elsewhere, only the looked-up strings separate them.
            records.Source.Add(-1, Resources2.Messages.GetString(867734), Resources2.Messages.GetString(867752), 6378249.2, 293.4660213) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867772), Resources2.Messages.GetString(867792), 6378249.2, 293.4660213) ;
            records.Source.Add(-1, Resources2.Messages.GetString(867812), Resources2.Messages.GetString(867826), 6378145, 298.25) ;
            records.Source.Add(4272, Resources2.Messages.GetString(867846), "", 0, 0) ;
            records.Source.Add(4167, Resources2.Messages.GetString(867862), "", 0, 0) ;
            records.Source.Add(4277, Resources2.Messages.GetString(867882), "", 0, 0) ;
            records.Source.Add(4278, Resources2.Messages.GetString(867898), "", 0, 0) ;
            records.Source.Add(4279, Resources2.Messages.GetString(867914), "", 0, 0) ;
            records.Source.Add(4280, Resources2.Messages.GetString(867930), "", 0, 0) ;
            records.Source.Add(4281, Resources2.Messages.GetString(867946), "", 0, 0) ;
            // The fifth value 308.64 is the largest in the table. Every other non-zero fifth value
            // lies between about 293.4 and 300.9.
            records.Source.Add(-1, Resources2.Messages.GetString(867966), Resources2.Messages.GetString(867984), 6376523, 308.64) ;
            records.Source.Add(4746, Resources2.Messages.GetString(868012), "", 0, 0) ;
            records.Source.Add(4683, Resources2.Messages.GetString(868030), "", 0, 0) ;
            records.Source.Add(4248, Resources2.Messages.GetString(868044), "", 0, 0) ;
            records.Source.Add(4282, Resources2.Messages.GetString(868060), "", 0, 0) ;
            records.Source.Add(4284, Resources2.Messages.GetString(868078), "", 0, 0) ;
            records.Source.Add(4285, Resources2.Messages.GetString(868096), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868110), Resources2.Messages.GetString(868128), 6378200, 298.3) ;
            records.Source.Add(4287, Resources2.Messages.GetString(868156), "", 0, 0) ;
            records.Source.Add(4745, Resources2.Messages.GetString(868172), "", 0, 0) ;
            records.Source.Add(4171, Resources2.Messages.GetString(868180), "", 0, 0) ;
            records.Source.Add(4291, Resources2.Messages.GetString(868194), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868208), Resources2.Messages.GetString(868222), 6378160, 298.25) ;
            records.Source.Add(4765, Resources2.Messages.GetString(868246), "", 0, 0) ;
            records.Source.Add(4035, Resources2.Messages.GetString(868266), "", 0, 0) ;
            // First of three -1 rows that pass 0 as the fifth value, the same number every coded
            // row passes. This method draws no distinction, so Add receives the 0 as given
            // together with a non-zero fourth value.
            records.Source.Add(-1, Resources2.Messages.GetString(868282), Resources2.Messages.GetString(868300), 6370997, 0) ;
            records.Source.Add(4296, Resources2.Messages.GetString(868358), "", 0, 0) ;
            records.Source.Add(4297, Resources2.Messages.GetString(868372), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868390), Resources2.Messages.GetString(868410), 6378388, 297) ;
            records.Source.Add(4298, Resources2.Messages.GetString(868450), "", 0, 0) ;
            // Another fourth value near 20.9 million, here paired with 300.8017. That fifth value
            // is shared with rows passing 6377276.345, 6377304.063 and 6377298.556.
            records.Source.Add(-1, Resources2.Messages.GetString(868470), Resources2.Messages.GetString(868490), 20922931.8, 300.8017) ;
            records.Source.Add(4299, Resources2.Messages.GetString(868508), "", 0, 0) ;
            records.Source.Add(4300, Resources2.Messages.GetString(868520), "", 0, 0) ;
            records.Source.Add(4301, Resources2.Messages.GetString(868532), "", 0, 0) ;
            records.Source.Add(4303, Resources2.Messages.GetString(868546), "", 0, 0) ;
            // From here through the 6371000 row runs an unbroken block of 23 -1 rows with no coded
            // rows between. Coded and -1 rows are otherwise freely interleaved with no grouping by
            // shape.
            records.Source.Add(-1, Resources2.Messages.GetString(868564), Resources2.Messages.GetString(868584), 6377340.189, 299.3249646) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868614), Resources2.Messages.GetString(868630), 6377563.396, 299.3249646) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868642), Resources2.Messages.GetString(868656), 6378160, 298.25) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868680), Resources2.Messages.GetString(868700), 6377492.018, 299.1528128) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868734), Resources2.Messages.GetString(868750), 6377397.155, 299.1528128) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868776), Resources2.Messages.GetString(868796), 6378293.645, 294.2606764) ;
            // These two rows repeat the 20925832.16 and 6378206.4 values, each with 294.9786982,
            // already passed by earlier rows under different name keys.
            records.Source.Add(-1, Resources2.Messages.GetString(868816), Resources2.Messages.GetString(868836), 20925832.16, 294.9786982) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868856), Resources2.Messages.GetString(868876), 6378206.4, 294.9786982) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868902), Resources2.Messages.GetString(868922), 6378249.2, 293.4660213) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868942), Resources2.Messages.GetString(868962), 6378249.145, 293.465) ;
            records.Source.Add(-1, Resources2.Messages.GetString(868996), Resources2.Messages.GetString(869016), 6378249.145, 293.4663077) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869050), Resources2.Messages.GetString(869070), 6377276.345, 300.8017) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869120), Resources2.Messages.GetString(869136), 6377298.556, 300.8017) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869186), Resources2.Messages.GetString(869204), 6378160, 298.247167427) ;
            // Adjacent -1 rows may differ in both numbers. This one passes 6378137 and
            // 298.257222101, the one above 6378160 and 298.247167427, and nothing orders rows by
            // value.
            records.Source.Add(-1, Resources2.Messages.GetString(869224), Resources2.Messages.GetString(869242), 6378137, 298.257222101) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869262), Resources2.Messages.GetString(869282), 6378388, 296.9592625) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869302), Resources2.Messages.GetString(869318), 6378200, 298.3) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869346), Resources2.Messages.GetString(869364), 6378388, 297) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869404), Resources2.Messages.GetString(869422), 6378160, 298.25) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869446), Resources2.Messages.GetString(869466), 6378245, 298.3) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869498), Resources2.Messages.GetString(869518), 6378135, 298.26) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869538), Resources2.Messages.GetString(869556), 6378145, 298.25) ;
            // The second -1 row with a zero fifth value, paired with 6371000.
            records.Source.Add(-1, Resources2.Messages.GetString(869576), Resources2.Messages.GetString(869596), 6371000, 0) ;
            records.Source.Add(4324, Resources2.Messages.GetString(869612), "", 0, 0) ;
            // This row passes 6378135, 298.26, the same pair as a -1 row a few rows above, again
            // under fresh name keys.
            records.Source.Add(-1, Resources2.Messages.GetString(869630), Resources2.Messages.GetString(869650), 6378135, 298.26) ;
            // A coded row placed between -1 rows. Its shape matches every other coded row, with an
            // empty third string and 0, 0.
            records.Source.Add(4326, Resources2.Messages.GetString(869670), "", 0, 0) ;
            records.Source.Add(4610, Resources2.Messages.GetString(869684), "", 0, 0) ;
            records.Source.Add(-1, Resources2.Messages.GetString(869700), Resources2.Messages.GetString(869716), 6378388, 297) ;
            records.Source.Add(4310, Resources2.Messages.GetString(869756), "", 0, 0) ;
            // The last row is -1 with 6051920, the smallest fourth value in the table, and 0 as
            // the fifth. After it the method returns without a count or result, so a caller
            // wanting to know what landed must ask Source.
            records.Source.Add(-1, Resources2.Messages.GetString(869776), Resources2.Messages.GetString(869790), 6051920, 0) ;
        }
    }
}
