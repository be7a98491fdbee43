/*
 * Decodes 64 read-only strings from one byte array during type initialization. The static
 * constructor obtains the array from z0ZzZzfdf.z0fak and assigns each field the result of Decode
 * for a distinct 64-bit key. Decode unpacks a mask seed, a character count and a start offset from
 * the key, then builds each character from two big-endian bytes XORed with a mask that goes up by
 * one per character. This class differs from the other two only in its field count, its key values
 * and the mask constant 98525.
 */
namespace zzz
{
	internal static class _Resources3
	{
		/// <summary>
		/// Assigned once in the static constructor from its own key. Reading any field forces all
		/// of them to be decoded first.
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

		public static readonly string Text64;

		/// <summary>
		/// Runs exactly once per process, before any field is used. A failing Decode call, for
		/// instance on an out-of-range offset, surfaces as a TypeInitializationException, and the
		/// class then stays unusable.
		/// </summary>
		static _Resources3()
		{
			// The single array is shared by all 64 calls, and each key selects its own slice of
			// it.
			byte[] array = z0ZzZzfdf.z0fak();
			Text01 = Decode(array, 770135L);
			Text02 = Decode(array, 12094628480406L);
			Text03 = Decode(array, 20890721469460L);
			Text04 = Decode(array, 29686814288423L);
			Text05 = Decode(array, 35184372425044L);
			Text06 = Decode(array, 40681931151063L);
			Text07 = Decode(array, 56075094832348L);
			Text08 = Decode(array, 85761908533617L);
			Text09 = Decode(array, 111050675001992L);
			Text10 = Decode(array, 120946280704525L);
			Text11 = Decode(array, 148434070288317L);
			Text12 = Decode(array, 157230164270211L);
			Text13 = Decode(array, 181419419222286L);
			Text14 = Decode(array, 191315024430066L);
			Text15 = Decode(array, 211106233209300L);
			Text16 = Decode(array, 222101350601129L);
			Text17 = Decode(array, 251788165379789L);
			Text18 = Decode(array, 294669126540401L);
			Text19 = Decode(array, 467292442320141L);
			Text20 = Decode(array, 474989024699093L);
			Text21 = Decode(array, 499178279545146L);
			Text22 = Decode(array, 507974373022646L);
			Text23 = Decode(array, 524467046688517L);
			Text24 = Decode(array, 527765581922451L);
			Text25 = Decode(array, 537661186324071L);
			Text26 = Decode(array, 543158746075985L);
			Text27 = Decode(array, 575044583902510L);
			Text28 = Decode(array, 617925534945547L);
			Text29 = Decode(array, 620124558468791L);
			Text30 = Decode(array, 626721629011235L);
			Text31 = Decode(array, 645413326728872L);
			Text32 = Decode(array, 665204535076642L);
			Text33 = Decode(array, 669602582954188L);
			Text34 = Decode(array, 697090372811056L);
			Text35 = Decode(array, 710284511918960L);
			Text36 = Decode(array, 715782071447307L);
			Text37 = Decode(array, 744369372969691L);
			Text38 = Decode(array, 759762535169922L);
			Text39 = Decode(array, 765260093477702L);
			Text40 = Decode(array, 774056186675894L);
			Text41 = Decode(array, 786150814914845L);
			Text42 = Decode(array, 803743000362980L);
			Text43 = Decode(array, 810340069873249L);
			Text44 = Decode(array, 813638606454189L);
			Text45 = Decode(array, 844424930864048L);
			Text46 = Decode(array, 856519558444898L);
			Text47 = Decode(array, 863116628310062L);
			Text48 = Decode(array, 870813209678252L);
			Text49 = Decode(array, 878509793533633L);
			Text50 = Decode(array, 926888302593580L);
			Text51 = Decode(array, 932385860946545L);
			Text52 = Decode(array, 942281467295936L);
			Text53 = Decode(array, 979664860808434L);
			Text54 = Decode(array, 987361441868226L);
			Text55 = Decode(array, 988460954567562L);
			Text56 = Decode(array, 1008252163653331L);
			Text57 = Decode(array, 1023645326296159L);
			Text58 = Decode(array, 1036839465708374L);
			Text59 = Decode(array, 1047834582994419L);
			Text60 = Decode(array, 1076421886080464L);
			Text61 = Decode(array, 1117103814812120L);
			Text62 = Decode(array, 1133596488956871L);
			Text63 = Decode(array, 1144591604718828L);
			Text64 = Decode(array, 1147890139579322L);
		}

		/// <summary>
		/// Key layout: bits 0–15 are the mask seed, bits 16–35 the length, bits 36–39 unused, and
		/// bits 40 and up the offset in characters. Example: key (1L &lt;&lt; 40) | (4L &lt;&lt;
		/// 16) | 0x10 gives mask 0x10 ^ 98525 = 0x180CD, length 4 and offset 1, so bytes 2 through
		/// 9 are read.
		/// </summary>
		private static string Decode(byte[] data, long key)
		{
			// 98525 exceeds 16 bits, yet only the low 16 bits of the mask survive the char cast in
			// the loop.
			int mask = (int)(key & 65535L) ^ 98525;
			key >>= 16;
			int length = (int)(key & 1048575L);
			key >>= 24;
			int offset = (int)key;
			// A length of zero produces an empty string and leaves data unread.
			char[] array = new char[length];
			for (int index = 0; index < length; index++)
			{
				// Evaluates as (index + offset) * 2 because + binds before <<. In the example,
				// index 0 maps to byte 2 and index 3 maps to byte 8.
				int position = index + offset << 1;
				// The value is assembled high byte first and XORed afterwards, since + binds
				// before ^. The cast then keeps 16 bits. Index 0 in the example is ((data[2] << 8)
				// + data[3]) ^ 0x180CD, cut to 16 bits.
				array[index] = (char)((data[position] << 8) + data[position + 1] ^ mask);
				// Each step raises the mask by one, so in the example index 3 uses 0x180D0. Moving
				// or reordering a stored character changes what it decodes to.
				mask++;
			}
			return new string(array);
		}
	}
}
