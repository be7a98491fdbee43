/*
 * Fills 63 read-only strings, one per field, when the class is first touched. The static
 * constructor gets a single byte array from z0ZzZzfdf.z0qwk and calls Decode with a separate
 * 64-bit key for each field. Decode takes a mask seed, a length and a character offset from the
 * key, then reads two-byte values from the array and XORs each with a mask that increases by one
 * per character. The same key layout is used here with a different mask constant, 19912.
 */
namespace zzz
{
	internal static class _Resources2
	{
		/// <summary>
		/// Written once by the static constructor. Each field is the decoded result of its own key.
		/// </summary>
		public static readonly string Text01;

		public static readonly string Text02;

		public static readonly string Text03;

		public static readonly string Text04;

		public static readonly string Text05;

		public static readonly string Text06;

		public static readonly string Text07;

		public static readonly string Text08;

		public static readonly string Text09;

		public static readonly string Text10;

		public static readonly string Text11;

		public static readonly string Text12;

		public static readonly string Text13;

		public static readonly string Text14;

		public static readonly string Text15;

		public static readonly string Text16;

		public static readonly string Text17;

		public static readonly string Text18;

		public static readonly string Text19;

		public static readonly string Text20;

		public static readonly string Text21;

		public static readonly string Text22;

		public static readonly string Text23;

		public static readonly string Text24;

		public static readonly string Text25;

		public static readonly string Text26;

		public static readonly string Text27;

		public static readonly string Text28;

		public static readonly string Text29;

		public static readonly string Text30;

		public static readonly string Text31;

		public static readonly string Text32;

		public static readonly string Text33;

		public static readonly string Text34;

		public static readonly string Text35;

		public static readonly string Text36;

		public static readonly string Text37;

		public static readonly string Text38;

		public static readonly string Text39;

		public static readonly string Text40;

		public static readonly string Text41;

		public static readonly string Text42;

		public static readonly string Text43;

		public static readonly string Text44;

		public static readonly string Text45;

		public static readonly string Text46;

		public static readonly string Text47;

		public static readonly string Text48;

		public static readonly string Text49;

		public static readonly string Text50;

		public static readonly string Text51;

		public static readonly string Text52;

		public static readonly string Text53;

		public static readonly string Text54;

		public static readonly string Text55;

		public static readonly string Text56;

		public static readonly string Text57;

		public static readonly string Text58;

		public static readonly string Text59;

		public static readonly string Text60;

		public static readonly string Text61;

		public static readonly string Text62;

		public static readonly string Text63;

		/// <summary>
		/// The runtime runs this before the first field read. An exception from any Decode call,
		/// such as an index past the end of the array, becomes a TypeInitializationException, and
		/// every later access to the class fails the same way.
		/// </summary>
		static _Resources2()
		{
			// The array is fetched once, and all 63 keys index into it.
			byte[] array = z0ZzZzfdf.z0qwk();
			Text01 = Decode(array, 928012L);
			Text02 = Decode(array, 15393163193253L);
			Text03 = Decode(array, 21990232856760L);
			Text04 = Decode(array, 26388279511898L);
			Text05 = Decode(array, 32985349303862L);
			Text06 = Decode(array, 40681930679834L);
			Text07 = Decode(array, 47279000506536L);
			Text08 = Decode(array, 54975582077765L);
			Text09 = Decode(array, 65970700678429L);
			Text10 = Decode(array, 115448721431864L);
			Text11 = Decode(array, 123145302439664L);
			Text12 = Decode(array, 124244820466997L);
			Text13 = Decode(array, 233096465994148L);
			Text14 = Decode(array, 247390116524024L);
			Text15 = Decode(array, 251788163258527L);
			Text16 = Decode(array, 259484744581120L);
			Text17 = Decode(array, 266081814563575L);
			Text18 = Decode(array, 275977419878460L);
			Text19 = Decode(array, 296868140206977L);
			Text20 = Decode(array, 307863256815226L);
			Text21 = Decode(array, 324355935204797L);
			Text22 = Decode(array, 407918816083197L);
			Text23 = Decode(array, 444202698961067L);
			Text24 = Decode(array, 466192931063433L);
			Text25 = Decode(array, 480486584015215L);
			Text26 = Decode(array, 524467046904177L);
			Text27 = Decode(array, 531064116844994L);
			Text28 = Decode(array, 540959721912474L);
			Text29 = Decode(array, 557452396034820L);
			Text30 = Decode(array, 569547024444641L);
			Text31 = Decode(array, 590437745375607L);
			Text32 = Decode(array, 611328465900943L);
			Text33 = Decode(array, 625622116589851L);
			Text34 = Decode(array, 631119675655142L);
			Text35 = Decode(array, 653109907192273L);
			Text36 = Decode(array, 657507954008989L);
			Text37 = Decode(array, 667403558552368L);
			Text38 = Decode(array, 675100140097836L);
			Text39 = Decode(array, 684995744367878L);
			Text40 = Decode(array, 689393791082522L);
			Text41 = Decode(array, 697090378334246L);
			Text42 = Decode(array, 802643488735814L);
			Text43 = Decode(array, 810340070264298L);
			Text44 = Decode(array, 820235675339465L);
			Text45 = Decode(array, 836728350516666L);
			Text46 = Decode(array, 866415164378432L);
			Text47 = Decode(array, 893902954356185L);
			Text48 = Decode(array, 909296117641888L);
			Text49 = Decode(array, 933485374458851L);
			Text50 = Decode(array, 974167302905229L);
			Text51 = Decode(array, 985162420071843L);
			Text52 = Decode(array, 1011550698279483L);
			Text53 = Decode(array, 1023645326654351L);
			Text54 = Decode(array, 1043436535833091L);
			Text55 = Decode(array, 1061028722695942L);
			Text56 = Decode(array, 1091815046742454L);
			Text57 = Decode(array, 1097312605183442L);
			Text58 = Decode(array, 1108307721485558L);
			Text59 = Decode(array, 1119302838290193L);
			Text60 = Decode(array, 1139094047608316L);
			Text61 = Decode(array, 1158885257248126L);
			Text62 = Decode(array, 1184174024330548L);
			Text63 = Decode(array, 1203965233459992L);
		}

		/// <summary>
		/// Key bits 0–15 seed the mask, bits 16–35 hold the character count, bits 36–39 are dropped
		/// by the second shift, and bits 40 and above hold the starting character index. With key
		/// (3L &lt;&lt; 40) | (2L &lt;&lt; 16) | 5, the mask is 5 ^ 19912 = 0x4DCD, the length is 2
		/// and the offset is 3.
		/// </summary>
		private static string Decode(byte[] data, long key)
		{
			// 19912 fits in 16 bits, but mask++ can carry past 0xFFFF over a long string. The char
			// cast below discards those high bits.
			int mask = (int)(key & 65535L) ^ 19912;
			key >>= 16;
			int length = (int)(key & 1048575L);
			key >>= 24;
			int offset = (int)key;
			// With a zero length the loop never runs, and the result is an empty string.
			char[] array = new char[length];
			for (int index = 0; index < length; index++)
			{
				// This parses as (index + offset) << 1, the byte index of the character. In the
				// example it is 6 for index 0 and 8 for index 1.
				int position = index + offset << 1;
				// The two bytes are joined high byte first, then XORed with the mask, since +
				// binds tighter than ^. For index 0 in the example: ((data[6] << 8) + data[7]) ^
				// 0x4DCD.
				array[index] = (char)((data[position] << 8) + data[position + 1] ^ mask);
				// The per-character increment means index 1 in the example is XORed with 0x4DCE. A
				// string's characters cannot be decoded independently of their positions.
				mask++;
			}
			return new string(array);
		}
	}
}
