/*
 * Fills a coordinate-system group with a fixed list of entries. RegisterMessages takes the group
 * by reference and calls group.Systems.Add once per entry. Each call passes an integer code, a
 * display text looked up in Resources2.Messages by a numeric key, and three more integer values.
 * The method reads no other state, keeps no state of its own and returns nothing, so its whole
 * effect is what those Add calls leave in group.Systems. Entries are written in ascending code
 * order, and their resource keys rise in the same order.
 */
using GeographicSystemCatalog;

namespace LorlaRel.NDK.Units
{
	/// <summary>
	///   Coordinate systems repository with EPSG database.
	/// </summary>
	public sealed partial class GisCsSystems
	{
		/// <summary>
		/// MethodImplOptions.NoInlining tells the JIT never to inline this method into a caller.
		/// Its long run of Add calls is therefore always compiled and called as a separate method
		/// body. The attribute affects only code generation; removing it or keeping it does not
		/// change which entries are added or what values they carry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)  ]
		internal static void RegisterMessages ( ref GeographicSystemGroup group ) {
			// The first five entries sit below 4000. Their third argument is not derived from the
			// code: 3819 gets 1024, 3821 gets 1025, 3824 gets 1026, 3889 gets 1029 and 3906 gets
			// 1031. The last two arguments, 8901 and 9122, are the pair that most entries in this
			// method repeat. Entries that use a different pair are pointed out where they occur,
			// so a new entry should copy the pair of the group it belongs to rather than assume
			// the default.
			group.Systems.Add ( 3819, Resources2.Messages.GetString ( 901218 ), 1024, 8901, 9122 );
			group.Systems.Add ( 3821, Resources2.Messages.GetString ( 901234 ), 1025, 8901, 9122 );
			group.Systems.Add ( 3824, Resources2.Messages.GetString ( 901248 ), 1026, 8901, 9122 );
			group.Systems.Add ( 3889, Resources2.Messages.GetString ( 901262 ), 1029, 8901, 9122 );
			group.Systems.Add ( 3906, Resources2.Messages.GetString ( 901274 ), 1031, 8901, 9122 );
			// From 4001 on, the third argument for most entries is the code plus 2000. For
			// example, 4001 gives 4001 + 2000 = 6001 and 4002 gives 6002. The exceptions are
			// marked further down. The resource keys advance by uneven steps (901294, then 901394,
			// then 901512), so a key cannot be computed from the code or from the previous key.
			// Each key has to be written out exactly as the resource table expects it.
			group.Systems.Add
				( 4001, Resources2.Messages.GetString ( 901294 ), 6001, 8901, 9122
					 );
			group.Systems.Add
				( 4002, Resources2.Messages.GetString ( 901394 ), 6002, 8901, 9122
					 );
			group.Systems.Add
				( 4003, Resources2.Messages.GetString ( 901512 ), 6003, 8901, 9122
					 );
			group.Systems.Add
				( 4004, Resources2.Messages.GetString ( 901630 ), 6004, 8901, 9122
					 );
			group.Systems.Add
				( 4005, Resources2.Messages.GetString ( 901734 ), 6005, 8901, 9122
					 );
			group.Systems.Add
				( 4006, Resources2.Messages.GetString ( 901846 ), 6006, 8901, 9122
					 );
			group.Systems.Add
				( 4007, Resources2.Messages.GetString ( 901956 ), 6007, 8901, 9122
					 );
			group.Systems.Add
				( 4008, Resources2.Messages.GetString ( 902060 ), 6008, 8901, 9122
					 );
			group.Systems.Add
				( 4009, Resources2.Messages.GetString ( 902164 ), 6009, 8901, 9122
					 );
			group.Systems.Add
				( 4010, Resources2.Messages.GetString ( 902286 ), 6010, 8901, 9122
					 );
			group.Systems.Add
				( 4011, Resources2.Messages.GetString ( 902404 ), 6011, 8901, 9122
					 );
			group.Systems.Add
				( 4012, Resources2.Messages.GetString ( 902516 ), 6012, 8901, 9122
					 );
			group.Systems.Add
				( 4013, Resources2.Messages.GetString ( 902628 ), 6013, 8901, 9122
					 );
			group.Systems.Add
				( 4014, Resources2.Messages.GetString ( 902740 ), 6014, 8901, 9122
					 );
			group.Systems.Add
				( 4015, Resources2.Messages.GetString ( 902862 ), 6015, 8901, 9122
					 );
			group.Systems.Add
				( 4016, Resources2.Messages.GetString ( 903000 ), 6016, 8901, 9122
					 );
			// Code 4017 is skipped between 4016 and 4018, and no placeholder is added for it. The
			// next entry keeps the plus-2000 rule: 4018 + 2000 = 6018. Gaps in the code list are
			// normal in this method. The rule ties the third argument to the code actually
			// written, not to a position in the sequence.
			group.Systems.Add
				( 4018, Resources2.Messages.GetString ( 903138 ), 6018, 8901, 9122
					 );
			group.Systems.Add
				( 4019, Resources2.Messages.GetString ( 903262 ), 6019, 8901, 9122
					 );
			group.Systems.Add
				( 4020, Resources2.Messages.GetString ( 903360 ), 6020, 8901, 9122
					 );
			group.Systems.Add
				( 4021, Resources2.Messages.GetString ( 903466 ), 6021, 8901, 9122
					 );
			group.Systems.Add
				( 4022, Resources2.Messages.GetString ( 903584 ), 6022, 8901, 9122
					 );
			// 4023 breaks the plus-2000 rule. Its third argument is 1032 rather than 4023 + 2000 =
			// 6023, which puts it in the same 10xx range as the first block. So the third value
			// cannot be computed from the code alone. It is spelled out for every entry, and a
			// copied-and-edited line must have this value checked on its own.
			group.Systems.Add
				( 4023, Resources2.Messages.GetString ( 903702 ), 1032, 8901, 9122
					 );
			group.Systems.Add
				( 4024, Resources2.Messages.GetString ( 903724 ), 6024, 8901, 9122
					 );
			group.Systems.Add
				( 4025, Resources2.Messages.GetString ( 903836 ), 6025, 8901, 9122
					 );
			// Code 4026 is skipped, so 4025 (third argument 6025) is followed directly by 4027
			// (third argument 6027). Each neighbour still follows code plus 2000. Inserting an
			// entry here would mean placing it between these two calls and choosing a resource key
			// between 903836 and 903930.
			group.Systems.Add
				( 4027, Resources2.Messages.GetString ( 903930 ), 6027, 8901, 9122
					 );
			group.Systems.Add
				( 4028, Resources2.Messages.GetString ( 904036 ), 6028, 8901, 9122
					 );
			group.Systems.Add
				( 4029, Resources2.Messages.GetString ( 904140 ), 6029, 8901, 9122
					 );
			group.Systems.Add
				( 4030, Resources2.Messages.GetString ( 904242 ), 6030, 8901, 9122
					 );
			group.Systems.Add
				( 4031, Resources2.Messages.GetString ( 904336 ), 6031, 8901, 9122
					 );
			group.Systems.Add
				( 4032, Resources2.Messages.GetString ( 904432 ), 6032, 8901, 9122
					 );
			group.Systems.Add
				( 4033, Resources2.Messages.GetString ( 904526 ), 6033, 8901, 9122
					 );
			group.Systems.Add
				( 4034, Resources2.Messages.GetString ( 904620 ), 6034, 8901, 9122
					 );
			group.Systems.Add
				( 4035, Resources2.Messages.GetString ( 904724 ), 6035, 8901, 9122
					 );
			group.Systems.Add
				( 4036, Resources2.Messages.GetString ( 904816 ), 6036, 8901, 9122
					 );
			// The codes jump from 4036 to 4041 with nothing in between. The rule resumes
			// unchanged: 4041 + 2000 = 6041, and 4042 through 4045 follow the same way. The key
			// also jumps, from 904816 to 904914. The gaps between keys do not depend on whether
			// codes were skipped.
			group.Systems.Add
				( 4041, Resources2.Messages.GetString ( 904914 ), 6041, 8901, 9122
					 );
			group.Systems.Add
				( 4042, Resources2.Messages.GetString ( 905058 ), 6042, 8901, 9122
					 );
			group.Systems.Add
				( 4043, Resources2.Messages.GetString ( 905186 ), 6043, 8901, 9122
					 );
			group.Systems.Add
				( 4044, Resources2.Messages.GetString ( 905280 ), 6044, 8901, 9122
					 );
			group.Systems.Add
				( 4045, Resources2.Messages.GetString ( 905418 ), 6045, 8901, 9122
					 );
			// 4046 is another exception, with third argument 1033 instead of 6046. Its neighbours
			// 4045 → 6045 and 4047 → 6047 follow the rule. Exceptions like this sit inside
			// otherwise regular runs, so a pattern seen in surrounding lines is no proof for a
			// single entry.
			group.Systems.Add
				( 4046, Resources2.Messages.GetString ( 905556 ), 1033, 8901, 9122
					 );
			group.Systems.Add
				( 4047, Resources2.Messages.GetString ( 905580 ), 6047, 8901, 9122
					 );
			// After 4047 the codes skip to 4052, and 4052 through 4055 map to 6052 through 6055.
			// The fourth and fifth arguments stay at 8901 and 9122 across the jump, as they do for
			// every entry before the 48xx block.
			group.Systems.Add
				( 4052, Resources2.Messages.GetString ( 905698 ), 6052, 8901, 9122
					 );
			group.Systems.Add
				( 4053, Resources2.Messages.GetString ( 905822 ), 6053, 8901, 9122
					 );
			group.Systems.Add
				( 4054, Resources2.Messages.GetString ( 905960 ), 6054, 8901, 9122
					 );
			group.Systems.Add
				( 4055, Resources2.Messages.GetString ( 906072 ), 6055, 8901, 9122
					 );
			// 4075 and 4081 take 1034 and 1035. The 10xx third values so far rise as the codes
			// rise: 1032 for 4023, 1033 for 4046, 1034 for 4075 and 1035 for 4081. That ordering
			// does not last; in the 44xx and 45xx entries further down, the 10xx values are out of
			// step with their codes.
			group.Systems.Add
				( 4075, Resources2.Messages.GetString ( 906126 ), 1034, 8901, 9122
					 );
			group.Systems.Add
				( 4081, Resources2.Messages.GetString ( 906142 ), 1035, 8901, 9122
					 );
			// A long, mostly unbroken run starts here at 4120 and goes up through the 4100s and
			// 4200s. Each entry maps its code to code plus 2000; for example, 4120 → 6120 and 4121
			// → 6121. The resource keys keep rising, from 906162 onward. The only breaks in the
			// run are the skipped codes pointed out below.
			group.Systems.Add
				( 4120, Resources2.Messages.GetString ( 906162 ), 6120, 8901, 9122
					 );
			group.Systems.Add
				( 4121, Resources2.Messages.GetString ( 906176 ), 6121, 8901, 9122
					 );
			group.Systems.Add
				( 4122, Resources2.Messages.GetString ( 906192 ), 6122, 8901, 9122
					 );
			group.Systems.Add
				( 4123, Resources2.Messages.GetString ( 906206 ), 6123, 8901, 9122
					 );
			group.Systems.Add
				( 4124, Resources2.Messages.GetString ( 906216 ), 6124, 8901, 9122
					 );
			group.Systems.Add
				( 4125, Resources2.Messages.GetString ( 906228 ), 6125, 8901, 9122
					 );
			group.Systems.Add
				( 4126, Resources2.Messages.GetString ( 906246 ), 6126, 8901, 9122
					 );
			group.Systems.Add
				( 4127, Resources2.Messages.GetString ( 906274 ), 6127, 8901, 9122
					 );
			group.Systems.Add
				( 4128, Resources2.Messages.GetString ( 906286 ), 6128, 8901, 9122
					 );
			group.Systems.Add
				( 4129, Resources2.Messages.GetString ( 906308 ), 6129, 8901, 9122
					 );
			group.Systems.Add
				( 4130, Resources2.Messages.GetString ( 906336 ), 6130, 8901, 9122
					 );
			group.Systems.Add
				( 4131, Resources2.Messages.GetString ( 906352 ), 6131, 8901, 9122
					 );
			group.Systems.Add
				( 4132, Resources2.Messages.GetString ( 906378 ), 6132, 8901, 9122
					 );
			group.Systems.Add
				( 4133, Resources2.Messages.GetString ( 906390 ), 6133, 8901, 9122
					 );
			group.Systems.Add
				( 4134, Resources2.Messages.GetString ( 906404 ), 6134, 8901, 9122
					 );
			group.Systems.Add
				( 4135, Resources2.Messages.GetString ( 906418 ), 6135, 8901, 9122
					 );
			group.Systems.Add
				( 4136, Resources2.Messages.GetString ( 906446 ), 6136, 8901, 9122
					 );
			group.Systems.Add
				( 4137, Resources2.Messages.GetString ( 906486 ), 6137, 8901, 9122
					 );
			group.Systems.Add
				( 4138, Resources2.Messages.GetString ( 906518 ), 6138, 8901, 9122
					 );
			group.Systems.Add
				( 4139, Resources2.Messages.GetString ( 906554 ), 6139, 8901, 9122
					 );
			// 4140 maps to 6140 by the plus-2000 rule. The same third value appears again further
			// down for 4617. The third argument is therefore not unique across entries, and Add is
			// given the same value for two different codes.
			group.Systems.Add
				( 4140, Resources2.Messages.GetString ( 906580 ), 6140, 8901, 9122
					 );
			group.Systems.Add
				( 4141, Resources2.Messages.GetString ( 906608 ), 6141, 8901, 9122
					 );
			group.Systems.Add
				( 4142, Resources2.Messages.GetString ( 906624 ), 6142, 8901, 9122
					 );
			group.Systems.Add
				( 4143, Resources2.Messages.GetString ( 906652 ), 6143, 8901, 9122
					 );
			group.Systems.Add
				( 4144, Resources2.Messages.GetString ( 906680 ), 6144, 8901, 9122
					 );
			group.Systems.Add
				( 4145, Resources2.Messages.GetString ( 906712 ), 6145, 8901, 9122
					 );
			group.Systems.Add
				( 4146, Resources2.Messages.GetString ( 906744 ), 6146, 8901, 9122
					 );
			group.Systems.Add
				( 4147, Resources2.Messages.GetString ( 906776 ), 6147, 8901, 9122
					 );
			group.Systems.Add
				( 4148, Resources2.Messages.GetString ( 906800 ), 6148, 8901, 9122
					 );
			group.Systems.Add
				( 4149, Resources2.Messages.GetString ( 906836 ), 6149, 8901, 9122
					 );
			group.Systems.Add
				( 4150, Resources2.Messages.GetString ( 906852 ), 6150, 8901, 9122
					 );
			group.Systems.Add
				( 4151, Resources2.Messages.GetString ( 906870 ), 6151, 8901, 9122
					 );
			group.Systems.Add
				( 4152, Resources2.Messages.GetString ( 906888 ), 6152, 8901, 9122
					 );
			group.Systems.Add
				( 4153, Resources2.Messages.GetString ( 906912 ), 6153, 8901, 9122
					 );
			group.Systems.Add
				( 4154, Resources2.Messages.GetString ( 906936 ), 6154, 8901, 9122
					 );
			group.Systems.Add
				( 4155, Resources2.Messages.GetString ( 906958 ), 6155, 8901, 9122
					 );
			group.Systems.Add
				( 4156, Resources2.Messages.GetString ( 906984 ), 6156, 8901, 9122
					 );
			group.Systems.Add
				( 4157, Resources2.Messages.GetString ( 907000 ), 6157, 8901, 9122
					 );
			group.Systems.Add
				( 4158, Resources2.Messages.GetString ( 907028 ), 6158, 8901, 9122
					 );
			group.Systems.Add
				( 4159, Resources2.Messages.GetString ( 907058 ), 6159, 8901, 9122
					 );
			group.Systems.Add
				( 4160, Resources2.Messages.GetString ( 907072 ), 6160, 8901, 9122
					 );
			group.Systems.Add
				( 4161, Resources2.Messages.GetString ( 907106 ), 6161, 8901, 9122
					 );
			group.Systems.Add
				( 4162, Resources2.Messages.GetString ( 907146 ), 6162, 8901, 9122
					 );
			group.Systems.Add
				( 4163, Resources2.Messages.GetString ( 907172 ), 6163, 8901, 9122
					 );
			group.Systems.Add
				( 4164, Resources2.Messages.GetString ( 907198 ), 6164, 8901, 9122
					 );
			group.Systems.Add
				( 4165, Resources2.Messages.GetString ( 907224 ), 6165, 8901, 9122
					 );
			group.Systems.Add
				( 4166, Resources2.Messages.GetString ( 907240 ), 6166, 8901, 9122
					 );
			group.Systems.Add
				( 4167, Resources2.Messages.GetString ( 907266 ), 6167, 8901, 9122
					 );
			group.Systems.Add
				( 4168, Resources2.Messages.GetString ( 907286 ), 6168, 8901, 9122
					 );
			group.Systems.Add
				( 4169, Resources2.Messages.GetString ( 907300 ), 6169, 8901, 9122
					 );
			group.Systems.Add
				( 4170, Resources2.Messages.GetString ( 907342 ), 6170, 8901, 9122
					 );
			group.Systems.Add
				( 4171, Resources2.Messages.GetString ( 907368 ), 6171, 8901, 9122
					 );
			group.Systems.Add
				( 4172, Resources2.Messages.GetString ( 907382 ), 6172, 8901, 9122
					 );
			group.Systems.Add
				( 4173, Resources2.Messages.GetString ( 907398 ), 6173, 8901, 9122
					 );
			group.Systems.Add
				( 4174, Resources2.Messages.GetString ( 907418 ), 6174, 8901, 9122
					 );
			group.Systems.Add
				( 4175, Resources2.Messages.GetString ( 907456 ), 6175, 8901, 9122
					 );
			group.Systems.Add
				( 4176, Resources2.Messages.GetString ( 907494 ), 6176, 8901, 9122
					 );
			// Code 4177 is skipped between 4176 and 4178. 4178 keeps the rule, with third argument
			// 6178. The key moves on from 907494 to 907538 with no sign of the missing code.
			group.Systems.Add
				( 4178, Resources2.Messages.GetString ( 907538 ), 6178, 8901, 9122
					 );
			group.Systems.Add
				( 4179, Resources2.Messages.GetString ( 907572 ), 6179, 8901, 9122
					 );
			group.Systems.Add
				( 4180, Resources2.Messages.GetString ( 907606 ), 6180, 8901, 9122
					 );
			group.Systems.Add
				( 4181, Resources2.Messages.GetString ( 907620 ), 6181, 8901, 9122
					 );
			group.Systems.Add
				( 4182, Resources2.Messages.GetString ( 907654 ), 6182, 8901, 9122
					 );
			group.Systems.Add
				( 4183, Resources2.Messages.GetString ( 907702 ), 6183, 8901, 9122
					 );
			group.Systems.Add
				( 4184, Resources2.Messages.GetString ( 907744 ), 6184, 8901, 9122
					 );
			group.Systems.Add
				( 4185, Resources2.Messages.GetString ( 907788 ), 6185, 8901, 9122
					 );
			// Codes 4186 and 4187 are both skipped, so 4185 → 6185 is followed by 4188 → 6188. A
			// run of gaps is handled the same way as a single gap: the next present code is
			// written with its own plus-2000 value.
			group.Systems.Add
				( 4188, Resources2.Messages.GetString ( 907816 ), 6188, 8901, 9122
					 );
			group.Systems.Add
				( 4189, Resources2.Messages.GetString ( 907838 ), 6189, 8901, 9122
					 );
			group.Systems.Add
				( 4190, Resources2.Messages.GetString ( 907854 ), 6190, 8901, 9122
					 );
			group.Systems.Add
				( 4191, Resources2.Messages.GetString ( 907876 ), 6191, 8901, 9122
					 );
			group.Systems.Add
				( 4192, Resources2.Messages.GetString ( 907906 ), 6192, 8901, 9122
					 );
			group.Systems.Add
				( 4193, Resources2.Messages.GetString ( 907932 ), 6193, 8901, 9122
					 );
			group.Systems.Add
				( 4194, Resources2.Messages.GetString ( 907958 ), 6194, 8901, 9122
					 );
			group.Systems.Add
				( 4195, Resources2.Messages.GetString ( 907984 ), 6195, 8901, 9122
					 );
			group.Systems.Add
				( 4196, Resources2.Messages.GetString ( 908022 ), 6196, 8901, 9122
					 );
			group.Systems.Add
				( 4197, Resources2.Messages.GetString ( 908056 ), 6197, 8901, 9122
					 );
			group.Systems.Add
				( 4198, Resources2.Messages.GetString ( 908072 ), 6198, 8901, 9122
					 );
			group.Systems.Add
				( 4199, Resources2.Messages.GetString ( 908092 ), 6199, 8901, 9122
					 );
			group.Systems.Add
				( 4200, Resources2.Messages.GetString ( 908116 ), 6200, 8901, 9122
					 );
			group.Systems.Add
				( 4201, Resources2.Messages.GetString ( 908144 ), 6201, 8901, 9122
					 );
			group.Systems.Add
				( 4202, Resources2.Messages.GetString ( 908162 ), 6202, 8901, 9122
					 );
			group.Systems.Add
				( 4203, Resources2.Messages.GetString ( 908176 ), 6203, 8901, 9122
					 );
			group.Systems.Add
				( 4204, Resources2.Messages.GetString ( 908190 ), 6204, 8901, 9122
					 );
			group.Systems.Add
				( 4205, Resources2.Messages.GetString ( 908214 ), 6205, 8901, 9122
					 );
			group.Systems.Add
				( 4206, Resources2.Messages.GetString ( 908232 ), 6206, 8901, 9122
					 );
			group.Systems.Add
				( 4207, Resources2.Messages.GetString ( 908248 ), 6207, 8901, 9122
					 );
			group.Systems.Add
				( 4208, Resources2.Messages.GetString ( 908264 ), 6208, 8901, 9122
					 );
			group.Systems.Add
				( 4209, Resources2.Messages.GetString ( 908278 ), 6209, 8901, 9122
					 );
			group.Systems.Add
				( 4210, Resources2.Messages.GetString ( 908298 ), 6210, 8901, 9122
					 );
			group.Systems.Add
				( 4211, Resources2.Messages.GetString ( 908318 ), 6211, 8901, 9122
					 );
			group.Systems.Add
				( 4212, Resources2.Messages.GetString ( 908336 ), 6212, 8901, 9122
					 );
			group.Systems.Add
				( 4213, Resources2.Messages.GetString ( 908366 ), 6213, 8901, 9122
					 );
			group.Systems.Add
				( 4214, Resources2.Messages.GetString ( 908386 ), 6214, 8901, 9122
					 );
			group.Systems.Add
				( 4215, Resources2.Messages.GetString ( 908414 ), 6215, 8901, 9122
					 );
			group.Systems.Add
				( 4216, Resources2.Messages.GetString ( 908438 ), 6216, 8901, 9122
					 );
			// Code 4217 is skipped here, between 4216 (6216) and 4218 (6218). The fourth and fifth
			// arguments are still the common 8901 and 9122 pair. That stays true for every entry
			// up to 4765.
			group.Systems.Add
				( 4218, Resources2.Messages.GetString ( 908466 ), 6218, 8901, 9122
					 );
			group.Systems.Add
				( 4219, Resources2.Messages.GetString ( 908492 ), 6219, 8901, 9122
					 );
			group.Systems.Add
				( 4220, Resources2.Messages.GetString ( 908520 ), 6220, 8901, 9122
					 );
			group.Systems.Add
				( 4221, Resources2.Messages.GetString ( 908540 ), 6221, 8901, 9122
					 );
			group.Systems.Add
				( 4222, Resources2.Messages.GetString ( 908574 ), 6222, 8901, 9122
					 );
			group.Systems.Add
				( 4223, Resources2.Messages.GetString ( 908586 ), 6223, 8901, 9122
					 );
			group.Systems.Add
				( 4224, Resources2.Messages.GetString ( 908606 ), 6224, 8901, 9122
					 );
			group.Systems.Add
				( 4225, Resources2.Messages.GetString ( 908618 ), 6225, 8901, 9122
					 );
			group.Systems.Add
				( 4226, Resources2.Messages.GetString ( 908650 ), 6226, 8901, 9122
					 );
			group.Systems.Add
				( 4227, Resources2.Messages.GetString ( 908680 ), 6227, 8901, 9122
					 );
			group.Systems.Add
				( 4228, Resources2.Messages.GetString ( 908706 ), 6228, 8901, 9122
					 );
			group.Systems.Add
				( 4229, Resources2.Messages.GetString ( 908722 ), 6229, 8901, 9122
					 );
			group.Systems.Add
				( 4230, Resources2.Messages.GetString ( 908746 ), 6230, 8901, 9122
					 );
			group.Systems.Add
				( 4231, Resources2.Messages.GetString ( 908758 ), 6231, 8901, 9122
					 );
			group.Systems.Add
				( 4232, Resources2.Messages.GetString ( 908770 ), 6232, 8901, 9122
					 );
			group.Systems.Add
				( 4233, Resources2.Messages.GetString ( 908784 ), 6233, 8901, 9122
					 );
			group.Systems.Add
				( 4234, Resources2.Messages.GetString ( 908816 ), 6234, 8901, 9122
					 );
			group.Systems.Add
				( 4235, Resources2.Messages.GetString ( 908832 ), 6235, 8901, 9122
					 );
			group.Systems.Add
				( 4236, Resources2.Messages.GetString ( 908868 ), 6236, 8901, 9122
					 );
			group.Systems.Add
				( 4237, Resources2.Messages.GetString ( 908904 ), 6237, 8901, 9122
					 );
			group.Systems.Add
				( 4238, Resources2.Messages.GetString ( 908916 ), 6238, 8901, 9122
					 );
			group.Systems.Add
				( 4239, Resources2.Messages.GetString ( 908928 ), 6239, 8901, 9122
					 );
			group.Systems.Add
				( 4240, Resources2.Messages.GetString ( 908954 ), 6240, 8901, 9122
					 );
			group.Systems.Add
				( 4241, Resources2.Messages.GetString ( 908980 ), 6241, 8901, 9122
					 );
			group.Systems.Add
				( 4242, Resources2.Messages.GetString ( 909008 ), 6242, 8901, 9122
					 );
			group.Systems.Add
				( 4243, Resources2.Messages.GetString ( 909022 ), 6243, 8901, 9122
					 );
			group.Systems.Add
				( 4244, Resources2.Messages.GetString ( 909054 ), 6244, 8901, 9122
					 );
			group.Systems.Add
				( 4245, Resources2.Messages.GetString ( 909076 ), 6245, 8901, 9122
					 );
			group.Systems.Add
				( 4246, Resources2.Messages.GetString ( 909102 ), 6246, 8901, 9122
					 );
			group.Systems.Add
				( 4247, Resources2.Messages.GetString ( 909112 ), 6247, 8901, 9122
					 );
			group.Systems.Add
				( 4248, Resources2.Messages.GetString ( 909132 ), 6248, 8901, 9122
					 );
			group.Systems.Add
				( 4249, Resources2.Messages.GetString ( 909148 ), 6249, 8901, 9122
					 );
			group.Systems.Add
				( 4250, Resources2.Messages.GetString ( 909160 ), 6250, 8901, 9122
					 );
			group.Systems.Add
				( 4251, Resources2.Messages.GetString ( 909176 ), 6251, 8901, 9122
					 );
			group.Systems.Add
				( 4252, Resources2.Messages.GetString ( 909204 ), 6252, 8901, 9122
					 );
			group.Systems.Add
				( 4253, Resources2.Messages.GetString ( 909216 ), 6253, 8901, 9122
					 );
			group.Systems.Add
				( 4254, Resources2.Messages.GetString ( 909240 ), 6254, 8901, 9122
					 );
			group.Systems.Add
				( 4255, Resources2.Messages.GetString ( 909274 ), 6255, 8901, 9122
					 );
			group.Systems.Add
				( 4256, Resources2.Messages.GetString ( 909300 ), 6256, 8901, 9122
					 );
			group.Systems.Add
				( 4257, Resources2.Messages.GetString ( 909322 ), 6257, 8901, 9122
					 );
			group.Systems.Add
				( 4258, Resources2.Messages.GetString ( 909342 ), 6258, 8901, 9122
					 );
			group.Systems.Add
				( 4259, Resources2.Messages.GetString ( 909358 ), 6259, 8901, 9122
					 );
			group.Systems.Add
				( 4260, Resources2.Messages.GetString ( 909386 ), 6260, 8901, 9122
					 );
			group.Systems.Add
				( 4261, Resources2.Messages.GetString ( 909402 ), 6261, 8901, 9122
					 );
			group.Systems.Add
				( 4262, Resources2.Messages.GetString ( 909422 ), 6262, 8901, 9122
					 );
			group.Systems.Add
				( 4263, Resources2.Messages.GetString ( 909440 ), 6263, 8901, 9122
					 );
			group.Systems.Add
				( 4264, Resources2.Messages.GetString ( 909454 ), 6264, 8901, 9122
					 );
			group.Systems.Add
				( 4265, Resources2.Messages.GetString ( 909468 ), 6265, 8901, 9122
					 );
			group.Systems.Add
				( 4266, Resources2.Messages.GetString ( 909494 ), 6266, 8901, 9122
					 );
			group.Systems.Add
				( 4267, Resources2.Messages.GetString ( 909518 ), 6267, 8901, 9122
					 );
			group.Systems.Add
				( 4268, Resources2.Messages.GetString ( 909532 ), 6268, 8901, 9122
					 );
			group.Systems.Add
				( 4269, Resources2.Messages.GetString ( 909564 ), 6269, 8901, 9122
					 );
			group.Systems.Add
				( 4270, Resources2.Messages.GetString ( 909578 ), 6270, 8901, 9122
					 );
			group.Systems.Add
				( 4271, Resources2.Messages.GetString ( 909606 ), 6271, 8901, 9122
					 );
			group.Systems.Add
				( 4272, Resources2.Messages.GetString ( 909636 ), 6272, 8901, 9122
					 );
			group.Systems.Add
				( 4273, Resources2.Messages.GetString ( 909652 ), 6273, 8901, 9122
					 );
			group.Systems.Add
				( 4274, Resources2.Messages.GetString ( 909672 ), 6274, 8901, 9122
					 );
			group.Systems.Add
				( 4275, Resources2.Messages.GetString ( 909692 ), 6275, 8901, 9122
					 );
			group.Systems.Add
				( 4276, Resources2.Messages.GetString ( 909702 ), 6276, 8901, 9122
					 );
			group.Systems.Add
				( 4277, Resources2.Messages.GetString ( 909724 ), 6277, 8901, 9122
					 );
			group.Systems.Add
				( 4278, Resources2.Messages.GetString ( 909746 ), 6278, 8901, 9122
					 );
			group.Systems.Add
				( 4279, Resources2.Messages.GetString ( 909762 ), 6279, 8901, 9122
					 );
			group.Systems.Add
				( 4280, Resources2.Messages.GetString ( 909782 ), 6280, 8901, 9122
					 );
			group.Systems.Add
				( 4281, Resources2.Messages.GetString ( 909798 ), 6281, 8901, 9122
					 );
			group.Systems.Add
				( 4282, Resources2.Messages.GetString ( 909830 ), 6282, 8901, 9122
					 );
			group.Systems.Add
				( 4283, Resources2.Messages.GetString ( 909858 ), 6283, 8901, 9122
					 );
			group.Systems.Add
				( 4284, Resources2.Messages.GetString ( 909872 ), 6284, 8901, 9122
					 );
			group.Systems.Add
				( 4285, Resources2.Messages.GetString ( 909900 ), 6285, 8901, 9122
					 );
			group.Systems.Add
				( 4286, Resources2.Messages.GetString ( 909924 ), 6286, 8901, 9122
					 );
			group.Systems.Add
				( 4287, Resources2.Messages.GetString ( 909948 ), 6287, 8901, 9122
					 );
			group.Systems.Add
				( 4288, Resources2.Messages.GetString ( 909964 ), 6288, 8901, 9122
					 );
			group.Systems.Add
				( 4289, Resources2.Messages.GetString ( 909994 ), 6289, 8901, 9122
					 );
			// Code 4290 is skipped, so 4289 → 6289 is followed by 4291 → 6291. The keys jump from
			// 909994 to 910018, crossing into the 910xxx range.
			group.Systems.Add
				( 4291, Resources2.Messages.GetString ( 910018 ), 6291, 8901, 9122
					 );
			group.Systems.Add
				( 4292, Resources2.Messages.GetString ( 910032 ), 6292, 8901, 9122
					 );
			group.Systems.Add
				( 4293, Resources2.Messages.GetString ( 910068 ), 6293, 8901, 9122
					 );
			group.Systems.Add
				( 4294, Resources2.Messages.GetString ( 910092 ), 6294, 8901, 9122
					 );
			group.Systems.Add
				( 4295, Resources2.Messages.GetString ( 910108 ), 6295, 8901, 9122
					 );
			group.Systems.Add
				( 4296, Resources2.Messages.GetString ( 910130 ), 6296, 8901, 9122
					 );
			group.Systems.Add
				( 4297, Resources2.Messages.GetString ( 910144 ), 6297, 8901, 9122
					 );
			group.Systems.Add
				( 4298, Resources2.Messages.GetString ( 910168 ), 6298, 8901, 9122
					 );
			group.Systems.Add
				( 4299, Resources2.Messages.GetString ( 910198 ), 6299, 8901, 9122
					 );
			group.Systems.Add
				( 4300, Resources2.Messages.GetString ( 910210 ), 6300, 8901, 9122
					 );
			group.Systems.Add
				( 4301, Resources2.Messages.GetString ( 910222 ), 6301, 8901, 9122
					 );
			group.Systems.Add
				( 4302, Resources2.Messages.GetString ( 910236 ), 6302, 8901, 9122
					 );
			group.Systems.Add
				( 4303, Resources2.Messages.GetString ( 910266 ), 6303, 8901, 9122
					 );
			group.Systems.Add
				( 4304, Resources2.Messages.GetString ( 910284 ), 6304, 8901, 9122
					 );
			// Code 4305 is skipped between 4304 and 4306. Both neighbours keep the rule: 4304 →
			// 6304 and 4306 → 6306.
			group.Systems.Add
				( 4306, Resources2.Messages.GetString ( 910310 ), 6306, 8901, 9122
					 );
			group.Systems.Add
				( 4307, Resources2.Messages.GetString ( 910332 ), 6307, 8901, 9122
					 );
			group.Systems.Add
				( 4308, Resources2.Messages.GetString ( 910368 ), 6308, 8901, 9122
					 );
			group.Systems.Add
				( 4309, Resources2.Messages.GetString ( 910380 ), 6309, 8901, 9122
					 );
			group.Systems.Add
				( 4310, Resources2.Messages.GetString ( 910396 ), 6310, 8901, 9122
					 );
			group.Systems.Add
				( 4311, Resources2.Messages.GetString ( 910408 ), 6311, 8901, 9122
					 );
			group.Systems.Add
				( 4312, Resources2.Messages.GetString ( 910428 ), 6312, 8901, 9122
					 );
			group.Systems.Add
				( 4313, Resources2.Messages.GetString ( 910438 ), 6313, 8901, 9122
					 );
			group.Systems.Add
				( 4314, Resources2.Messages.GetString ( 910462 ), 6314, 8901, 9122
					 );
			group.Systems.Add
				( 4315, Resources2.Messages.GetString ( 910474 ), 6315, 8901, 9122
					 );
			group.Systems.Add
				( 4316, Resources2.Messages.GetString ( 910502 ), 6316, 8901, 9122
					 );
			group.Systems.Add
				( 4317, Resources2.Messages.GetString ( 910546 ), 6317, 8901, 9122
					 );
			group.Systems.Add
				( 4318, Resources2.Messages.GetString ( 910590 ), 6318, 8901, 9122
					 );
			group.Systems.Add
				( 4319, Resources2.Messages.GetString ( 910600 ), 6319, 8901, 9122
					 );
			// The run thins out near its end. 4319 is followed by 4322, 4324 and 4326, each still
			// mapped to code plus 2000 (6322, 6324, 6326). Codes 4320, 4321, 4323 and 4325 are not
			// registered.
			group.Systems.Add
				( 4322, Resources2.Messages.GetString ( 910616 ), 6322, 8901, 9122
					 );
			group.Systems.Add
				( 4324, Resources2.Messages.GetString ( 910632 ), 6324, 8901, 9122
					 );
			// 4326 → 6326 is the last plus-2000 entry before the codes jump into the 4400s and
			// 4500s. Entries added after this point must again be checked one by one for which
			// rule their third argument follows.
			group.Systems.Add
				( 4326, Resources2.Messages.GetString ( 910652 ), 6326, 8901, 9122
					 );
			// The entries from 4463 to 4558 all take 10xx third values instead of code plus 2000.
			// These values are not in code order: 4463 gets 1038, 4470 gets 1036, 4475 gets 1037,
			// 4483 gets 1042, 4490 gets 1043, 4555 gets 1045 and 4558 gets 1047. Sorting these
			// lines by third value would therefore break the ascending-code order the method
			// keeps.
			group.Systems.Add
				( 4463, Resources2.Messages.GetString ( 910668 ), 1038, 8901, 9122
					 );
			group.Systems.Add
				( 4470, Resources2.Messages.GetString ( 910686 ), 1036, 8901, 9122
					 );
			group.Systems.Add
				( 4475, Resources2.Messages.GetString ( 910700 ), 1037, 8901, 9122
					 );
			group.Systems.Add
				( 4483, Resources2.Messages.GetString ( 910730 ), 1042, 8901, 9122
					 );
			group.Systems.Add
				( 4490, Resources2.Messages.GetString ( 910776 ), 1043, 8901, 9122
					 );
			group.Systems.Add
				( 4555, Resources2.Messages.GetString ( 910854 ), 1045, 8901, 9122
					 );
			group.Systems.Add
				( 4558, Resources2.Messages.GetString ( 910880 ), 1047, 8901, 9122
					 );
			// At 4600 the plus-2000 rule comes back: 4600 → 6600, 4601 → 6601 and onward through
			// the 4600s and 4700s, apart from the marked exceptions. The pair 8901 and 9122 is
			// still used throughout.
			group.Systems.Add
				( 4600, Resources2.Messages.GetString ( 910902 ), 6600, 8901, 9122
					 );
			group.Systems.Add
				( 4601, Resources2.Messages.GetString ( 910932 ), 6601, 8901, 9122
					 );
			group.Systems.Add
				( 4602, Resources2.Messages.GetString ( 910960 ), 6602, 8901, 9122
					 );
			group.Systems.Add
				( 4603, Resources2.Messages.GetString ( 910990 ), 6603, 8901, 9122
					 );
			group.Systems.Add
				( 4604, Resources2.Messages.GetString ( 911018 ), 6604, 8901, 9122
					 );
			group.Systems.Add
				( 4605, Resources2.Messages.GetString ( 911052 ), 6605, 8901, 9122
					 );
			group.Systems.Add
				( 4606, Resources2.Messages.GetString ( 911082 ), 6606, 8901, 9122
					 );
			group.Systems.Add
				( 4607, Resources2.Messages.GetString ( 911112 ), 6607, 8901, 9122
					 );
			group.Systems.Add
				( 4608, Resources2.Messages.GetString ( 911146 ), 6608, 8901, 9122
					 );
			group.Systems.Add
				( 4609, Resources2.Messages.GetString ( 911166 ), 6609, 8901, 9122
					 );
			group.Systems.Add
				( 4610, Resources2.Messages.GetString ( 911192 ), 6610, 8901, 9122
					 );
			group.Systems.Add
				( 4611, Resources2.Messages.GetString ( 911214 ), 6611, 8901, 9122
					 );
			group.Systems.Add
				( 4612, Resources2.Messages.GetString ( 911246 ), 6612, 8901, 9122
					 );
			group.Systems.Add
				( 4613, Resources2.Messages.GetString ( 911264 ), 6613, 8901, 9122
					 );
			group.Systems.Add
				( 4614, Resources2.Messages.GetString ( 911280 ), 6614, 8901, 9122
					 );
			group.Systems.Add
				( 4615, Resources2.Messages.GetString ( 911294 ), 6615, 8901, 9122
					 );
			group.Systems.Add
				( 4616, Resources2.Messages.GetString ( 911320 ), 6616, 8901, 9122
					 );
			// 4617 is given 6140 instead of 4617 + 2000 = 6617. 6140 is the same third value
			// already passed for 4140. Two entries with different codes thus share a third
			// argument, so that value does not pick out one entry on its own.
			group.Systems.Add
				( 4617, Resources2.Messages.GetString ( 911354 ), 6140, 8901, 9122
					 );
			group.Systems.Add
				( 4618, Resources2.Messages.GetString ( 911378 ), 6618, 8901, 9122
					 );
			group.Systems.Add
				( 4619, Resources2.Messages.GetString ( 911392 ), 6619, 8901, 9122
					 );
			group.Systems.Add
				( 4620, Resources2.Messages.GetString ( 911412 ), 6620, 8901, 9122
					 );
			group.Systems.Add
				( 4621, Resources2.Messages.GetString ( 911432 ), 6621, 8901, 9122
					 );
			group.Systems.Add
				( 4622, Resources2.Messages.GetString ( 911460 ), 6622, 8901, 9122
					 );
			group.Systems.Add
				( 4623, Resources2.Messages.GetString ( 911494 ), 6623, 8901, 9122
					 );
			group.Systems.Add
				( 4624, Resources2.Messages.GetString ( 911508 ), 6624, 8901, 9122
					 );
			group.Systems.Add
				( 4625, Resources2.Messages.GetString ( 911524 ), 6625, 8901, 9122
					 );
			group.Systems.Add
				( 4626, Resources2.Messages.GetString ( 911558 ), 6626, 8901, 9122
					 );
			group.Systems.Add
				( 4627, Resources2.Messages.GetString ( 911586 ), 6627, 8901, 9122
					 );
			group.Systems.Add
				( 4628, Resources2.Messages.GetString ( 911600 ), 6628, 8901, 9122
					 );
			group.Systems.Add
				( 4629, Resources2.Messages.GetString ( 911622 ), 6629, 8901, 9122
					 );
			group.Systems.Add
				( 4630, Resources2.Messages.GetString ( 911642 ), 6630, 8901, 9122
					 );
			group.Systems.Add
				( 4631, Resources2.Messages.GetString ( 911676 ), 6631, 8901, 9122
					 );
			group.Systems.Add
				( 4632, Resources2.Messages.GetString ( 911694 ), 6632, 8901, 9122
					 );
			group.Systems.Add
				( 4633, Resources2.Messages.GetString ( 911722 ), 6633, 8901, 9122
					 );
			// 4634 → 6634 follows the rule. Its third value is reused below by 4662, which makes
			// another pair of entries that share a third argument.
			group.Systems.Add
				( 4634, Resources2.Messages.GetString ( 911748 ), 6634, 8901, 9122
					 );
			group.Systems.Add
				( 4635, Resources2.Messages.GetString ( 911786 ), 6635, 8901, 9122
					 );
			group.Systems.Add
				( 4636, Resources2.Messages.GetString ( 911810 ), 6636, 8901, 9122
					 );
			group.Systems.Add
				( 4637, Resources2.Messages.GetString ( 911838 ), 6637, 8901, 9122
					 );
			group.Systems.Add
				( 4638, Resources2.Messages.GetString ( 911866 ), 6638, 8901, 9122
					 );
			group.Systems.Add
				( 4639, Resources2.Messages.GetString ( 911928 ), 6639, 8901, 9122
					 );
			group.Systems.Add
				( 4640, Resources2.Messages.GetString ( 911942 ), 6640, 8901, 9122
					 );
			group.Systems.Add
				( 4641, Resources2.Messages.GetString ( 911964 ), 6641, 8901, 9122
					 );
			group.Systems.Add
				( 4642, Resources2.Messages.GetString ( 911988 ), 6642, 8901, 9122
					 );
			group.Systems.Add
				( 4643, Resources2.Messages.GetString ( 912026 ), 6643, 8901, 9122
					 );
			group.Systems.Add
				( 4644, Resources2.Messages.GetString ( 912050 ), 6644, 8901, 9122
					 );
			group.Systems.Add
				( 4645, Resources2.Messages.GetString ( 912078 ), 6645, 8901, 9122
					 );
			group.Systems.Add
				( 4646, Resources2.Messages.GetString ( 912100 ), 6646, 8901, 9122
					 );
			// The codes jump from 4646 to 4657 with nothing in between. 4657 resumes the rule with
			// 6657, and the keys continue smoothly from 912100 to 912130.
			group.Systems.Add
				( 4657, Resources2.Messages.GetString ( 912130 ), 6657, 8901, 9122
					 );
			group.Systems.Add
				( 4658, Resources2.Messages.GetString ( 912162 ), 6658, 8901, 9122
					 );
			group.Systems.Add
				( 4659, Resources2.Messages.GetString ( 912190 ), 6659, 8901, 9122
					 );
			group.Systems.Add
				( 4660, Resources2.Messages.GetString ( 912204 ), 6660, 8901, 9122
					 );
			group.Systems.Add
				( 4661, Resources2.Messages.GetString ( 912228 ), 6661, 8901, 9122
					 );
			// 4662 takes 6634, the value already used by 4634 above, instead of 6662. Its
			// neighbours 4661 → 6661 and 4663 → 6663 follow the rule. This is another single-entry
			// exception inside a regular run.
			group.Systems.Add
				( 4662, Resources2.Messages.GetString ( 912242 ), 6634, 8901, 9122
					 );
			group.Systems.Add
				( 4663, Resources2.Messages.GetString ( 912282 ), 6663, 8901, 9122
					 );
			group.Systems.Add
				( 4664, Resources2.Messages.GetString ( 912318 ), 6664, 8901, 9122
					 );
			group.Systems.Add
				( 4665, Resources2.Messages.GetString ( 912362 ), 6665, 8901, 9122
					 );
			group.Systems.Add
				( 4666, Resources2.Messages.GetString ( 912404 ), 6666, 8901, 9122
					 );
			group.Systems.Add
				( 4667, Resources2.Messages.GetString ( 912430 ), 6667, 8901, 9122
					 );
			group.Systems.Add
				( 4668, Resources2.Messages.GetString ( 912448 ), 6668, 8901, 9122
					 );
			// 4669 takes 6126, the same third value as 4126 in the 4100s run, instead of 6669.
			// With 4617 and 4662, this makes at least three codes that reuse another entry's third
			// argument. Nothing in this method rejects such a repeat.
			group.Systems.Add
				( 4669, Resources2.Messages.GetString ( 912460 ), 6126, 8901, 9122
					 );
			group.Systems.Add
				( 4670, Resources2.Messages.GetString ( 912474 ), 6670, 8901, 9122
					 );
			group.Systems.Add
				( 4671, Resources2.Messages.GetString ( 912488 ), 6671, 8901, 9122
					 );
			group.Systems.Add
				( 4672, Resources2.Messages.GetString ( 912514 ), 6672, 8901, 9122
					 );
			group.Systems.Add
				( 4673, Resources2.Messages.GetString ( 912558 ), 6673, 8901, 9122
					 );
			group.Systems.Add
				( 4674, Resources2.Messages.GetString ( 912602 ), 6674, 8901, 9122
					 );
			group.Systems.Add
				( 4675, Resources2.Messages.GetString ( 912628 ), 6675, 8901, 9122
					 );
			group.Systems.Add
				( 4676, Resources2.Messages.GetString ( 912650 ), 6676, 8901, 9122
					 );
			group.Systems.Add
				( 4677, Resources2.Messages.GetString ( 912682 ), 6677, 8901, 9122
					 );
			group.Systems.Add
				( 4678, Resources2.Messages.GetString ( 912702 ), 6678, 8901, 9122
					 );
			group.Systems.Add
				( 4679, Resources2.Messages.GetString ( 912722 ), 6679, 8901, 9122
					 );
			group.Systems.Add
				( 4680, Resources2.Messages.GetString ( 912746 ), 6680, 8901, 9122
					 );
			group.Systems.Add
				( 4681, Resources2.Messages.GetString ( 912780 ), 6681, 8901, 9122
					 );
			group.Systems.Add
				( 4682, Resources2.Messages.GetString ( 912814 ), 6682, 8901, 9122
					 );
			group.Systems.Add
				( 4683, Resources2.Messages.GetString ( 912840 ), 6683, 8901, 9122
					 );
			group.Systems.Add
				( 4684, Resources2.Messages.GetString ( 912854 ), 6684, 8901, 9122
					 );
			group.Systems.Add
				( 4685, Resources2.Messages.GetString ( 912874 ), 6685, 8901, 9122
					 );
			group.Systems.Add
				( 4686, Resources2.Messages.GetString ( 912896 ), 6686, 8901, 9122
					 );
			group.Systems.Add
				( 4687, Resources2.Messages.GetString ( 912924 ), 6687, 8901, 9122
					 );
			group.Systems.Add
				( 4688, Resources2.Messages.GetString ( 912936 ), 6688, 8901, 9122
					 );
			group.Systems.Add
				( 4689, Resources2.Messages.GetString ( 912962 ), 6689, 8901, 9122
					 );
			group.Systems.Add
				( 4690, Resources2.Messages.GetString ( 912992 ), 6690, 8901, 9122
					 );
			group.Systems.Add
				( 4691, Resources2.Messages.GetString ( 913014 ), 6691, 8901, 9122
					 );
			group.Systems.Add
				( 4692, Resources2.Messages.GetString ( 913036 ), 6692, 8901, 9122
					 );
			group.Systems.Add
				( 4693, Resources2.Messages.GetString ( 913060 ), 6693, 8901, 9122
					 );
			group.Systems.Add
				( 4694, Resources2.Messages.GetString ( 913092 ), 6694, 8901, 9122
					 );
			group.Systems.Add
				( 4695, Resources2.Messages.GetString ( 913114 ), 6695, 8901, 9122
					 );
			group.Systems.Add
				( 4696, Resources2.Messages.GetString ( 913142 ), 6696, 8901, 9122
					 );
			group.Systems.Add
				( 4697, Resources2.Messages.GetString ( 913166 ), 6697, 8901, 9122
					 );
			group.Systems.Add
				( 4698, Resources2.Messages.GetString ( 913224 ), 6698, 8901, 9122
					 );
			group.Systems.Add
				( 4699, Resources2.Messages.GetString ( 913264 ), 6699, 8901, 9122
					 );
			group.Systems.Add
				( 4700, Resources2.Messages.GetString ( 913294 ), 6700, 8901, 9122
					 );
			group.Systems.Add
				( 4701, Resources2.Messages.GetString ( 913326 ), 6701, 8901, 9122
					 );
			group.Systems.Add
				( 4702, Resources2.Messages.GetString ( 913348 ), 6702, 8901, 9122
					 );
			group.Systems.Add
				( 4703, Resources2.Messages.GetString ( 913382 ), 6703, 8901, 9122
					 );
			group.Systems.Add
				( 4704, Resources2.Messages.GetString ( 913406 ), 6704, 8901, 9122
					 );
			group.Systems.Add
				( 4705, Resources2.Messages.GetString ( 913436 ), 6705, 8901, 9122
					 );
			group.Systems.Add
				( 4706, Resources2.Messages.GetString ( 913468 ), 6706, 8901, 9122
					 );
			group.Systems.Add
				( 4707, Resources2.Messages.GetString ( 913526 ), 6707, 8901, 9122
					 );
			group.Systems.Add
				( 4708, Resources2.Messages.GetString ( 913562 ), 6708, 8901, 9122
					 );
			group.Systems.Add
				( 4709, Resources2.Messages.GetString ( 913602 ), 6709, 8901, 9122
					 );
			group.Systems.Add
				( 4710, Resources2.Messages.GetString ( 913632 ), 6710, 8901, 9122
					 );
			group.Systems.Add
				( 4711, Resources2.Messages.GetString ( 913664 ), 6711, 8901, 9122
					 );
			group.Systems.Add
				( 4712, Resources2.Messages.GetString ( 913704 ), 6712, 8901, 9122
					 );
			group.Systems.Add
				( 4713, Resources2.Messages.GetString ( 913750 ), 6713, 8901, 9122
					 );
			group.Systems.Add
				( 4714, Resources2.Messages.GetString ( 913792 ), 6714, 8901, 9122
					 );
			group.Systems.Add
				( 4715, Resources2.Messages.GetString ( 913812 ), 6715, 8901, 9122
					 );
			group.Systems.Add
				( 4716, Resources2.Messages.GetString ( 913846 ), 6716, 8901, 9122
					 );
			group.Systems.Add
				( 4717, Resources2.Messages.GetString ( 913890 ), 6717, 8901, 9122
					 );
			group.Systems.Add
				( 4718, Resources2.Messages.GetString ( 913922 ), 6718, 8901, 9122
					 );
			group.Systems.Add
				( 4719, Resources2.Messages.GetString ( 913950 ), 6719, 8901, 9122
					 );
			group.Systems.Add
				( 4720, Resources2.Messages.GetString ( 913990 ), 6720, 8901, 9122
					 );
			group.Systems.Add
				( 4721, Resources2.Messages.GetString ( 914012 ), 6721, 8901, 9122
					 );
			group.Systems.Add
				( 4722, Resources2.Messages.GetString ( 914034 ), 6722, 8901, 9122
					 );
			group.Systems.Add
				( 4723, Resources2.Messages.GetString ( 914074 ), 6723, 8901, 9122
					 );
			group.Systems.Add
				( 4724, Resources2.Messages.GetString ( 914112 ), 6724, 8901, 9122
					 );
			group.Systems.Add
				( 4725, Resources2.Messages.GetString ( 914150 ), 6725, 8901, 9122
					 );
			group.Systems.Add
				( 4726, Resources2.Messages.GetString ( 914194 ), 6726, 8901, 9122
					 );
			group.Systems.Add
				( 4727, Resources2.Messages.GetString ( 914234 ), 6727, 8901, 9122
					 );
			group.Systems.Add
				( 4728, Resources2.Messages.GetString ( 914260 ), 6728, 8901, 9122
					 );
			group.Systems.Add
				( 4729, Resources2.Messages.GetString ( 914310 ), 6729, 8901, 9122
					 );
			group.Systems.Add
				( 4730, Resources2.Messages.GetString ( 914340 ), 6730, 8901, 9122
					 );
			group.Systems.Add
				( 4731, Resources2.Messages.GetString ( 914364 ), 6731, 8901, 9122
					 );
			group.Systems.Add
				( 4732, Resources2.Messages.GetString ( 914396 ), 6732, 8901, 9122
					 );
			group.Systems.Add
				( 4733, Resources2.Messages.GetString ( 914442 ), 6733, 8901, 9122
					 );
			group.Systems.Add
				( 4734, Resources2.Messages.GetString ( 914478 ), 6734, 8901, 9122
					 );
			group.Systems.Add
				( 4735, Resources2.Messages.GetString ( 914506 ), 6735, 8901, 9122
					 );
			group.Systems.Add
				( 4736, Resources2.Messages.GetString ( 914532 ), 6736, 8901, 9122
					 );
			group.Systems.Add
				( 4737, Resources2.Messages.GetString ( 914568 ), 6737, 8901, 9122
					 );
			group.Systems.Add
				( 4738, Resources2.Messages.GetString ( 914592 ), 6738, 8901, 9122
					 );
			group.Systems.Add
				( 4739, Resources2.Messages.GetString ( 914624 ), 6739, 8901, 9122
					 );
			group.Systems.Add
				( 4740, Resources2.Messages.GetString ( 914662 ), 6740, 8901, 9122
					 );
			group.Systems.Add
				( 4741, Resources2.Messages.GetString ( 914676 ), 6741, 8901, 9122
					 );
			group.Systems.Add
				( 4742, Resources2.Messages.GetString ( 914688 ), 6742, 8901, 9122
					 );
			group.Systems.Add
				( 4743, Resources2.Messages.GetString ( 914706 ), 6743, 8901, 9122
					 );
			group.Systems.Add
				( 4744, Resources2.Messages.GetString ( 914734 ), 6744, 8901, 9122
					 );
			group.Systems.Add
				( 4745, Resources2.Messages.GetString ( 914762 ), 6745, 8901, 9122
					 );
			group.Systems.Add
				( 4746, Resources2.Messages.GetString ( 914776 ), 6746, 8901, 9122
					 );
			group.Systems.Add
				( 4747, Resources2.Messages.GetString ( 914790 ), 6747, 8901, 9122
					 );
			group.Systems.Add
				( 4748, Resources2.Messages.GetString ( 914802 ), 6748, 8901, 9122
					 );
			group.Systems.Add
				( 4749, Resources2.Messages.GetString ( 914836 ), 6749, 8901, 9122
					 );
			group.Systems.Add
				( 4750, Resources2.Messages.GetString ( 914858 ), 6750, 8901, 9122
					 );
			group.Systems.Add
				( 4751, Resources2.Messages.GetString ( 914882 ), 6751, 8901, 9122
					 );
			group.Systems.Add
				( 4752, Resources2.Messages.GetString ( 914906 ), 6752, 8901, 9122
					 );
			group.Systems.Add
				( 4753, Resources2.Messages.GetString ( 914938 ), 6753, 8901, 9122
					 );
			group.Systems.Add
				( 4754, Resources2.Messages.GetString ( 914950 ), 6754, 8901, 9122
					 );
			group.Systems.Add
				( 4755, Resources2.Messages.GetString ( 914968 ), 6755, 8901, 9122
					 );
			group.Systems.Add
				( 4756, Resources2.Messages.GetString ( 914982 ), 6756, 8901, 9122
					 );
			group.Systems.Add
				( 4757, Resources2.Messages.GetString ( 915000 ), 6757, 8901, 9122
					 );
			group.Systems.Add
				( 4758, Resources2.Messages.GetString ( 915014 ), 6758, 8901, 9122
					 );
			group.Systems.Add
				( 4759, Resources2.Messages.GetString ( 915032 ), 6759, 8901, 9122
					 );
			group.Systems.Add
				( 4760, Resources2.Messages.GetString ( 915064 ), 6760, 8901, 9122
					 );
			group.Systems.Add
				( 4761, Resources2.Messages.GetString ( 915080 ), 6761, 8901, 9122
					 );
			group.Systems.Add
				( 4762, Resources2.Messages.GetString ( 915096 ), 6762, 8901, 9122
					 );
			group.Systems.Add
				( 4763, Resources2.Messages.GetString ( 915114 ), 6763, 8901, 9122
					 );
			group.Systems.Add
				( 4764, Resources2.Messages.GetString ( 915144 ), 6764, 8901, 9122
					 );
			// 4765 → 6765 is the last entry in the unbroken plus-2000 run that began at 4600. It
			// is also the last entry with the default pair before the 48xx block, where the fourth
			// argument starts to vary.
			group.Systems.Add
				( 4765, Resources2.Messages.GetString ( 915166 ), 6765, 8901, 9122
					 );
			// In the 4801–4821 block the third argument still follows code plus 2000, but the
			// fourth argument changes from entry to entry. 4801 uses 8907, 4802 uses 8904, 4803
			// uses 8902, 4804 uses 8908, 4805 uses 8909 and 4806 uses 8906. Each entry here needs
			// all three trailing values read from its own line.
			group.Systems.Add
				( 4801, Resources2.Messages.GetString ( 915196 ), 6801, 8907, 9122
					 );
			group.Systems.Add
				( 4802, Resources2.Messages.GetString ( 915228 ), 6802, 8904, 9122
					 );
			group.Systems.Add
				( 4803, Resources2.Messages.GetString ( 915268 ), 6803, 8902, 9122
					 );
			group.Systems.Add
				( 4804, Resources2.Messages.GetString ( 915298 ), 6804, 8908, 9122
					 );
			group.Systems.Add
				( 4805, Resources2.Messages.GetString ( 915334 ), 6805, 8909, 9122
					 );
			group.Systems.Add
				( 4806, Resources2.Messages.GetString ( 915356 ), 6806, 8906, 9122
					 );
			// 4807 is the first entry whose fifth argument is not 9122. It passes 8903 with 9105.
			// The same pair occurs for 4810, 4811, 4816, 4819, 4821 and 4902. In this method, 8903
			// never appears without 9105 and 9105 never appears without 8903.
			group.Systems.Add
				( 4807, Resources2.Messages.GetString ( 915392 ), 6807, 8903, 9105
					 );
			group.Systems.Add
				( 4808, Resources2.Messages.GetString ( 915414 ), 6808, 8908, 9122
					 );
			// 4809 uses 8910 as its fourth argument, a value no other entry uses. After 4811, code
			// 4812 is skipped and 4813 follows with 8908, the same value as 4804 and 4808.
			group.Systems.Add
				( 4809, Resources2.Messages.GetString ( 915446 ), 6809, 8910, 9122
					 );
			group.Systems.Add
				( 4810, Resources2.Messages.GetString ( 915488 ), 6810, 8903, 9105
					 );
			group.Systems.Add
				( 4811, Resources2.Messages.GetString ( 915524 ), 6811, 8903, 9105
					 );
			group.Systems.Add
				( 4813, Resources2.Messages.GetString ( 915562 ), 6813, 8908, 9122
					 );
			// 4814 uses 8911 and 4815 uses 8912; below them, 4817 uses 8913. These fourth values
			// each occur once in the method. Others in the block, such as 8908 and 8909, are
			// shared by several entries.
			group.Systems.Add
				( 4814, Resources2.Messages.GetString ( 915596 ), 6814, 8911, 9122
					 );
			group.Systems.Add
				( 4815, Resources2.Messages.GetString ( 915628 ), 6815, 8912, 9122
					 );
			group.Systems.Add
				( 4816, Resources2.Messages.GetString ( 915656 ), 6816, 8903, 9105
					 );
			group.Systems.Add
				( 4817, Resources2.Messages.GetString ( 915688 ), 6817, 8913, 9122
					 );
			// 4818 uses 8909, the same fourth value as 4805. 4820 repeats 8908. Fourth values are
			// therefore not unique per entry either, so none of the trailing arguments identifies
			// an entry without the code.
			group.Systems.Add
				( 4818, Resources2.Messages.GetString ( 915718 ), 6818, 8909, 9122
					 );
			group.Systems.Add
				( 4819, Resources2.Messages.GetString ( 915746 ), 6819, 8903, 9105
					 );
			group.Systems.Add
				( 4820, Resources2.Messages.GetString ( 915794 ), 6820, 8908, 9122
					 );
			group.Systems.Add
				( 4821, Resources2.Messages.GetString ( 915826 ), 6821, 8903, 9105
					 );
			// Code 4822 is skipped. 4823 and 4824 drop back to 10xx third values (1044 and 1046)
			// with the default fourth and fifth pair. Even here the 10xx values are out of step
			// with the codes: 1044 sits above 1045 and 1047, which were used earlier.
			group.Systems.Add
				( 4823, Resources2.Messages.GetString ( 915864 ), 1044, 8901, 9122
					 );
			group.Systems.Add
				( 4824, Resources2.Messages.GetString ( 915884 ), 1046, 8901, 9122
					 );
			// The 4902–4904 block keeps code plus 2000 for the third argument, but each entry has
			// its own fourth value. 4902 uses the 8903 and 9105 pair, 4903 uses 8905, and 4904
			// uses 8902, the same as 4803 above.
			group.Systems.Add
				( 4902, Resources2.Messages.GetString ( 915904 ), 6902, 8903, 9105
					 );
			group.Systems.Add
				( 4903, Resources2.Messages.GetString ( 915926 ), 6903, 8905, 9122
					 );
			group.Systems.Add
				( 4904, Resources2.Messages.GetString ( 915966 ), 6904, 8902, 9122
					 );
			// From 5013 on, every third argument is a 10xx value rather than code plus 2000. 5013
			// takes 1041, which is lower than values already used at 4483 and 4490, and 5132 takes
			// 1048.
			group.Systems.Add
				( 5013, Resources2.Messages.GetString ( 916006 ), 1041, 8901, 9122
					 );
			group.Systems.Add
				( 5132, Resources2.Messages.GetString ( 916022 ), 1048, 8901, 9122
					 );
			group.Systems.Add
				( 5228, Resources2.Messages.GetString ( 916046 ), 1052, 8901, 9122
					 );
			// 5229 is the only entry with a 10xx third value (1055) whose fourth argument is not
			// 8901; it uses 8909. Its neighbour 5228 takes 1052 with the default pair, and 5233
			// below it takes 1053.
			group.Systems.Add
				( 5229, Resources2.Messages.GetString ( 916068 ), 1055, 8909, 9122
					 );
			group.Systems.Add
				( 5233, Resources2.Messages.GetString ( 916102 ), 1053, 8901, 9122
					 );
			group.Systems.Add
				( 5246, Resources2.Messages.GetString ( 916116 ), 1056, 8901, 9122
					 );
			group.Systems.Add
				( 5252, Resources2.Messages.GetString ( 916136 ), 1057, 8901, 9122
					 );
			// 5264 → 1058 is the final call and has both the highest code and the highest resource
			// key (916150). The method ends right after it, with no further steps. A new entry
			// with a larger code would go after this line to keep the ascending order the list
			// follows throughout.
			group.Systems.Add
				( 5264, Resources2.Messages.GetString ( 916150 ), 1058, 8901, 9122
					 );
		}
	}
}
