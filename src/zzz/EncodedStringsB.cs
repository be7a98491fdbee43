/*
 * Builds 93 read-only strings from the byte array returned by z0ZzZzfdf.z0gsk, using the same key
 * layout as EncodedStringsA. The static constructor gets the array first and then calls Decode
 * once per field, in field order. Decode differs from the one in EncodedStringsA only in its XOR
 * constant, 48508. Keys from either class therefore decode correctly only against their own array
 * and constant. Any field read triggers the decoding of all 93 fields.
 */
namespace zzz {
	/// <summary>
	/// Each field is assigned exactly once, in the static constructor, and cannot change after
	/// that.
	/// </summary>
	internal static class EncodedStringsB {
		/// <summary>
		/// The name of each field carries no meaning. Its text depends only on the key passed for
		/// it in the static constructor.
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
		public static readonly string Text65;
		public static readonly string Text66;
		public static readonly string Text67;
		public static readonly string Text68;
		public static readonly string Text69;
		public static readonly string Text70;
		public static readonly string Text71;
		public static readonly string Text72;
		public static readonly string Text73;
		public static readonly string Text74;
		public static readonly string Text75;
		public static readonly string Text76;
		public static readonly string Text77;
		public static readonly string Text78;
		public static readonly string Text79;
		public static readonly string Text80;
		public static readonly string Text81;
		public static readonly string Text82;
		public static readonly string Text83;
		public static readonly string Text84;
		public static readonly string Text85;
		public static readonly string Text86;
		public static readonly string Text87;
		public static readonly string Text88;
		public static readonly string Text89;
		public static readonly string Text90;
		public static readonly string Text91;
		public static readonly string Text92;
		public static readonly string Text93;
		/// <summary>
		/// Runs at most once per process, before any field is read. An exception thrown here makes
		/// every later use of this class throw TypeInitializationException.
		/// </summary>
		static EncodedStringsB() {
			// Must be fetched before any Decode call. All 93 calls read character data from this
			// single array.
			byte[] data = z0ZzZzfdf.z0gsk();
			// Each key holds the mask seed in bits 0–15, the character count in bits 16–35 and the
			// starting character slot in bits 40 and up. Bits 36–39 are ignored.
			Text01 = Decode(data, 70566L);
			Text02 = Decode(data, 1099512224857L);
			Text03 = Decode(data, 10995116874842L);
			Text04 = Decode(data, 20890721353688L);
			Text05 = Decode(data, 27487791342829L);
			Text06 = Decode(data, 37383396289613L);
			Text07 = Decode(data, 52776558884245L);
			Text08 = Decode(data, 64871186399770L);
			Text09 = Decode(data, 70368744847136L);
			Text10 = Decode(data, 81363861107703L);
			Text11 = Decode(data, 91259465818068L);
			Text12 = Decode(data, 102254581843533L);
			Text13 = Decode(data, 109951164754693L);
			Text14 = Decode(data, 142936512316623L);
			Text15 = Decode(data, 153931630704549L);
			Text16 = Decode(data, 200111117199820L);
			Text17 = Decode(data, 215504280812712L);
			Text18 = Decode(data, 244091582605048L);
			Text19 = Decode(data, 263882791747365L);
			Text20 = Decode(data, 281474977756632L);
			Text21 = Decode(data, 297967651795504L);
			Text22 = Decode(data, 308962768028107L);
			Text23 = Decode(data, 318858372868603L);
			Text24 = Decode(data, 332052512280971L);
			Text25 = Decode(data, 343047628678413L);
			Text26 = Decode(data, 356241768104364L);
			Text27 = Decode(data, 367236884120554L);
			Text28 = Decode(data, 373833953871639L);
			Text29 = Decode(data, 380431024074407L);
			Text30 = Decode(data, 394724809151920L);
			Text31 = Decode(data, 2655320583140912L);
			Text32 = Decode(data, 2689405441814566L);
			Text33 = Decode(data, 2693803488584848L);
			Text34 = Decode(data, 2702599581873376L);
			Text35 = Decode(data, 2715793720798858L);
			Text36 = Decode(data, 2717992744315803L);
			Text37 = Decode(data, 2724589814334105L);
			Text38 = Decode(data, 2735584930873358L);
			Text39 = Decode(data, 2750978094528882L);
			Text40 = Decode(data, 2780664906944565L);
			Text41 = Decode(data, 2785062954170368L);
			Text42 = Decode(data, 2801555629151546L);
			Text43 = Decode(data, 2827943907807053L);
			Text44 = Decode(data, 2846635605022370L);
			Text45 = Decode(data, 2857630721172770L);
			Text46 = Decode(data, 2866426814058681L);
			Text47 = Decode(data, 2873023885314965L);
			Text48 = Decode(data, 2904909722170046L);
			Text49 = Decode(data, 2931298000292740L);
			Text50 = Decode(data, 2941193604886362L);
			Text51 = Decode(data, 2949989698252984L);
			Text52 = Decode(data, 2965382860608968L);
			Text53 = Decode(data, 2973079442880553L);
			Text54 = Decode(data, 2995069674898052L);
			Text55 = Decode(data, 3008263814910369L);
			Text56 = Decode(data, 3030254046749775L);
			Text57 = Decode(data, 3040149652248816L);
			Text58 = Decode(data, 3064338907014722L);
			Text59 = Decode(data, 3070935977459294L);
			Text60 = Decode(data, 3088528163539155L);
			Text61 = Decode(data, 3107219861193942L);
			Text62 = Decode(data, 3124812046797041L);
			Text63 = Decode(data, 3135807162890501L);
			Text64 = Decode(data, 3143503744939491L);
			Text65 = Decode(data, 3162195442327889L);
			Text66 = Decode(data, 3175389582136129L);
			Text67 = Decode(data, 3194081281635624L);
			Text68 = Decode(data, 3242459791855248L);
			Text69 = Decode(data, 3267748561809840L);
			Text70 = Decode(data, 3334818767401372L);
			Text71 = Decode(data, 3340316325889702L);
			Text72 = Decode(data, 3351311441993772L);
			Text73 = Decode(data, 3360107534648313L);
			Text74 = Decode(data, 3362306558394716L);
			Text75 = Decode(data, 3373301674991979L);
			Text76 = Decode(data, 3388694837461641L);
			Text77 = Decode(data, 3399689954991624L);
			Text78 = Decode(data, 3431575790564037L);
			Text79 = Decode(data, 3435973837787387L);
			Text80 = Decode(data, 3452466512604352L);
			Text81 = Decode(data, 3475556255781258L);
			Text82 = Decode(data, 3481053815012031L);
			Text83 = Decode(data, 3505243069751582L);
			Text84 = Decode(data, 3511840139761080L);
			Text85 = Decode(data, 3521735744016011L);
			Text86 = Decode(data, 3525034279466196L);
			Text87 = Decode(data, 3538228418761321L);
			Text88 = Decode(data, 3547024511466616L);
			Text89 = Decode(data, 3550323046484177L);
			Text90 = Decode(data, 3556920117046990L);
			Text91 = Decode(data, 3576711325759285L);
			Text92 = Decode(data, 3586606930854122L);
			Text93 = Decode(data, 3604199116320323L);
		}
		/// <summary>
		/// Returns length characters taken from consecutive big-endian byte pairs, starting at byte
		/// 2 × offset. Pair i is XORed with (low 16 bits of the key XOR 48508) + i. For example,
		/// with a seed of 7, a count of 2 and an offset of 4, Decode reads bytes 8 to 11 and XORs
		/// the two units with 7 and 8.
		/// </summary>
		private static string Decode(byte[] data, long key) {
			// Both operands fit in 16 bits, so the starting mask lies between 0 and 65535.
			int seed = (int)(key & 65535L) ^ 48508;
			// Moves the count field down to bit 0 before it is masked.
			key >>= 16;
			// The 20-bit mask caps the count at 1048575. A zero count returns an empty string
			// without reading data.
			int length = (int)(key & 1048575L);
			// The 24-bit shift, not 20, skips four unused key bits before the offset.
			key >>= 24;
			// The offset is measured in 16-bit units. It fits in an int because at most 24 bits of
			// a positive key remain.
			int offset = (int)key;
			// The array is sized to the full count up front. The loop fills every slot, so no slot
			// keeps its default value.
			char[] chars = new char[length];
			// Reads bytes up to index 2 × (offset + length) − 1. An array that ends sooner throws
			// here, and that aborts the class's initialization.
			for(int i = 0; i < length; i++) {
				// Converts the character slot into the byte index of its high byte.
				int index = (i + offset) << 1;
				// Combines the high and low bytes into one 16-bit unit before the XOR. The char
				// cast discards any bits above 16 once seed exceeds 65535.
				chars[i] = (char)(((data[index] << 8) + data[index + 1]) ^ seed);
				// Gives the next character a mask one higher, so the same stored unit decodes
				// differently at adjacent positions.
				seed++;
			}
			// Builds a new string from the filled buffer. The buffer is not used again after this
			// call.
			return new string(chars);
		}
	}
}
