/*
 * Builds 70 read-only strings from one shared byte array when the class is first used. The static
 * constructor fetches the array from z0ZzZzfdf.z0yrk and passes it to Decode once per field, each
 * time with its own 64-bit key. Decode reads a mask seed, a character count and a start offset
 * from the key, then XORs each stored 16-bit value with a mask that rises by one per character.
 * Reading any field first runs the whole constructor, so all 70 fields are filled in declaration
 * order before any of them is seen.
 */
namespace zzz
{
	internal static class _Resources
	{
		/// <summary>
		/// Each TextNN field is written exactly once by the static constructor and holds whatever
		/// Decode returns for its key.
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

		/// <summary>
		/// Runs once, before the first access to any field. If any Decode call throws, for example
		/// because an offset points past the end of the array, the runtime wraps the error in a
		/// TypeInitializationException and the class cannot be used for the rest of the process.
		/// </summary>
		static _Resources()
		{
			// All 70 calls share this one array, so every key's offset is measured against the
			// same buffer.
			byte[] array = z0ZzZzfdf.z0yrk();
			Text01 = Decode(array, 854036L);
			Text02 = Decode(array, 14293652030870L);
			Text03 = Decode(array, 28587302704863L);
			Text04 = Decode(array, 34084861384208L);
			Text05 = Decode(array, 49478024276811L);
			Text06 = Decode(array, 65970698131278L);
			Text07 = Decode(array, 73667279300791L);
			Text08 = Decode(array, 76965815379192L);
			Text09 = Decode(array, 100055563110688L);
			Text10 = Decode(array, 183618442708166L);
			Text11 = Decode(array, 197912093446439L);
			Text12 = Decode(array, 204509163228112L);
			Text13 = Decode(array, 212205744949566L);
			Text14 = Decode(array, 225399884952296L);
			Text15 = Decode(array, 246290605153574L);
			Text16 = Decode(array, 255086698799821L);
			Text17 = Decode(array, 273778396341875L);
			Text18 = Decode(array, 290271070843127L);
			Text19 = Decode(array, 307863256884802L);
			Text20 = Decode(array, 325455442593178L);
			Text21 = Decode(array, 337550070372802L);
			Text22 = Decode(array, 347445676289935L);
			Text23 = Decode(array, 379331511691171L);
			Text24 = Decode(array, 380431023676430L);
			Text25 = Decode(array, 388127605369843L);
			Text26 = Decode(array, 400222233636136L);
			Text27 = Decode(array, 418913930495133L);
			Text28 = Decode(array, 423311978349040L);
			Text29 = Decode(array, 450799767968416L);
			Text30 = Decode(array, 459595860590364L);
			Text31 = Decode(array, 461794884259782L);
			Text32 = Decode(array, 471690489094995L);
			Text33 = Decode(array, 483785117358930L);
			Text34 = Decode(array, 502476814597758L);
			Text35 = Decode(array, 513471930879857L);
			Text36 = Decode(array, 524467047184164L);
			Text37 = Decode(array, 536561675447298L);
			Text38 = Decode(array, 554153860650661L);
			Text39 = Decode(array, 557452397060962L);
			Text40 = Decode(array, 587139209838122L);
			Text41 = Decode(array, 597034814325097L);
			Text42 = Decode(array, 603631884304265L);
			Text43 = Decode(array, 613527488750913L);
			Text44 = Decode(array, 620124559045013L);
			Text45 = Decode(array, 635517721165675L);
			Text46 = Decode(array, 639915767545436L);
			Text47 = Decode(array, 642114791328265L);
			Text48 = Decode(array, 653109909633369L);
			Text49 = Decode(array, 698189884642405L);
			Text50 = Decode(array, 714682559102520L);
			Text51 = Decode(array, 731175233067426L);
			Text52 = Decode(array, 741070839883117L);
			Text53 = Decode(array, 787250326911138L);
			Text54 = Decode(array, 810340070958992L);
			Text55 = Decode(array, 831230791796054L);
			Text56 = Decode(array, 851022001022787L);
			Text57 = Decode(array, 869713698052808L);
			Text58 = Decode(array, 877410280152458L);
			Text59 = Decode(array, 897201489109818L);
			Text60 = Decode(array, 910395629224196L);
			Text61 = Decode(array, 933485373736945L);
			Text62 = Decode(array, 962072675069369L);
			Text63 = Decode(array, 974167302588253L);
			Text64 = Decode(array, 979664861595432L);
			Text65 = Decode(array, 1000555583304196L);
			Text66 = Decode(array, 1033540931172553L);
			Text67 = Decode(array, 1051133116824440L);
			Text68 = Decode(array, 1062128232630213L);
			Text69 = Decode(array, 1065426767968447L);
			Text70 = Decode(array, 1075322372509924L);
		}

		/// <summary>
		/// The key packs three fields: bits 0–15 seed the mask, bits 16–35 give the character
		/// count, bits 36–39 are discarded, and bits 40 and up give the start offset in characters.
		/// For example, key (3L &lt;&lt; 40) | (2L &lt;&lt; 16) | 5 gives mask 5 ^ 93674 = 0x16DEF,
		/// length 2 and offset 3, so the characters come from bytes 6–7 and 8–9.
		/// </summary>
		private static string Decode(byte[] data, long key)
		{
			// 93674 is wider than 16 bits, but the char cast below drops everything above bit 15.
			// Only the low 16 bits of the mask, including its later increments, affect the result.
			int mask = (int)(key & 65535L) ^ 93674;
			key >>= 16;
			int length = (int)(key & 1048575L);
			key >>= 24;
			int offset = (int)key;
			// A zero length returns an empty string without reading data.
			char[] array = new char[length];
			for (int index = 0; index < length; index++)
			{
				// Addition binds tighter than the shift, so this is (index + offset) * 2, with two
				// bytes per character.
				int position = index + offset << 1;
				// The high byte comes first. Because + binds tighter than ^, the XOR applies to
				// the assembled 16-bit value. In the example, character 0 is ((data[6] << 8) +
				// data[7]) ^ 0x16DEF, cut to 16 bits.
				array[index] = (char)((data[position] << 8) + data[position + 1] ^ mask);
				// Because the mask advances per character, equal stored values decode differently
				// at different positions. In the example, character 1 uses 0x16DF0.
				mask++;
			}
			return new string(array);
		}
	}
}
