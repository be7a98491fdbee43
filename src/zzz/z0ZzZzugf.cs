/*
 * Builds two static tables of read-only strings at type initialization by decoding them from byte
 * arrays supplied by z0ZzZzfdf. Each class's static constructor fetches its array once and calls
 * its private Decode for every field. Each call passes a 64-bit value that packs a key seed, a
 * character count and a character offset into that array. Decode reads big-endian 16-bit units
 * from the array and XORs each one with a key that starts from the seed and rises by one per
 * character. The two classes share this layout and algorithm but use different source arrays,
 * mixing constants, packed values and field sets.
 */
namespace zzz
{
	/// <summary>
	/// Holds strings that exist only in encoded form until the class is first touched. After that,
	/// every field is a plain cached string that callers read directly.
	/// </summary>
	internal static class z0ZzZzugf
	{
		/// <summary>
		/// Each field below is assigned exactly once, in the static constructor. If any Decode call
		/// throws, the runtime wraps it in a TypeInitializationException, and the whole class
		/// becomes unusable.
		/// </summary>
		public static readonly string z0ldk;
		public static readonly string z0kdk;
		public static readonly string z0jdk;
		public static readonly string z0hdk;
		public static readonly string z0gdk;
		public static readonly string z0fdk;
		public static readonly string z0ddk;
		public static readonly string z0sdk;
		public static readonly string z0adk;
		public static readonly string z0qdk;
		public static readonly string z0wdk;
		public static readonly string z0edk;
		public static readonly string z0rdk;
		public static readonly string z0tdk;
		public static readonly string z0ydk;
		public static readonly string z0udk;
		public static readonly string z0idk;
		public static readonly string z0odk;
		public static readonly string z0pdk;
		public static readonly string z0mdk;
		public static readonly string z0ndk;
		public static readonly string z0bdk;
		public static readonly string z0vdk;
		public static readonly string z0cdk;
		public static readonly string z0xdk;
		public static readonly string z0zdk;
		public static readonly string z0lsk;
		public static readonly string z0ksk;
		public static readonly string z0jsk;
		public static readonly string z0hsk;
		public static readonly string z0gsk;
		public static readonly string z0fsk;
		public static readonly string z0dsk;
		public static readonly string z0ssk;
		public static readonly string z0ask;
		public static readonly string z0qsk;
		public static readonly string z0wsk;
		public static readonly string z0esk;
		public static readonly string z0rsk;
		public static readonly string z0tsk;
		public static readonly string z0ysk;
		public static readonly string z0usk;
		public static readonly string z0isk;
		public static readonly string z0osk;
		public static readonly string z0psk;
		public static readonly string z0msk;
		public static readonly string z0nsk;
		public static readonly string z0bsk;
		public static readonly string z0vsk;
		public static readonly string z0csk;
		public static readonly string z0xsk;
		public static readonly string z0zsk;
		public static readonly string z0lak;
		public static readonly string z0kak;
		public static readonly string z0jak;
		public static readonly string z0hak;
		public static readonly string z0gak;
		public static readonly string z0fak;
		public static readonly string z0dak;
		public static readonly string z0sak;
		public static readonly string z0aak;
		public static readonly string z0qak;
		public static readonly string z0wak;
		public static readonly string z0eak;
		public static readonly string z0rak;
		public static readonly string z0tak;
		public static readonly string z0yak;
		public static readonly string z0uak;
		public static readonly string z0iak;
		public static readonly string z0oak;
		public static readonly string z0pak;
		public static readonly string z0mak;
		public static readonly string z0nak;
		public static readonly string z0bak;
		public static readonly string z0vak;
		/// <summary>
		/// Runs once, before the first access to any field. The assignments are independent, so
		/// their order does not matter, but all of them read from the same array.
		/// </summary>
		static z0ZzZzugf()
		{
			// The array is fetched once and shared by every Decode call below. The packed offsets
			// index into it, so they are valid only for this particular array.
			byte[] array = z0ZzZzfdf.z0buk();
			z0ldk = Decode(array, 822669L);
			z0kdk = Decode(array, 13194139891169L);
			z0jdk = Decode(array, 18691698201622L);
			z0hdk = Decode(array, 27487792227722L);
			z0gdk = Decode(array, 52776558529619L);
			z0fdk = Decode(array, 59373629237411L);
			z0ddk = Decode(array, 81363862327603L);
			z0sdk = Decode(array, 112150187315261L);
			z0adk = Decode(array, 133040907580330L);
			z0qdk = Decode(array, 142936512458463L);
			z0wdk = Decode(array, 156130652254680L);
			z0edk = Decode(array, 173722837629538L);
			z0rdk = Decode(array, 180319907250358L);
			z0tdk = Decode(array, 184717954538778L);
			z0ydk = Decode(array, 202310139870168L);
			z0udk = Decode(array, 207807697888966L);
			z0idk = Decode(array, 211106233477074L);
			z0odk = Decode(array, 226499396081111L);
			z0pdk = Decode(array, 238594024740117L);
			z0mdk = Decode(array, 263882790865017L);
			z0ndk = Decode(array, 267181325915051L);
			z0bdk = Decode(array, 272678884896669L);
			z0vdk = Decode(array, 292470093990258L);
			z0cdk = Decode(array, 308962768031024L);
			z0xdk = Decode(array, 318858372517699L);
			z0zdk = Decode(array, 326554956709857L);
			z0lsk = Decode(array, 380431024555836L);
			z0ksk = Decode(array, 402421256358702L);
			z0jsk = Decode(array, 412316862267769L);
			z0hsk = Decode(array, 443103186300409L);
			z0gsk = Decode(array, 447501232742184L);
			z0fsk = Decode(array, 450799768463139L);
			z0dsk = Decode(array, 468391954657967L);
			z0ssk = Decode(array, 488183163054536L);
			z0ask = Decode(array, 492581209682573L);
			z0qsk = Decode(array, 499178279754625L);
			z0wsk = Decode(array, 511272907185299L);
			z0esk = Decode(array, 515670953846180L);
			z0rsk = Decode(array, 522268024144254L);
			z0tsk = Decode(array, 537661187235734L);
			z0ysk = Decode(array, 558551907569860L);
			z0usk = Decode(array, 569547024340816L);
			z0isk = Decode(array, 588238721363131L);
			z0osk = Decode(array, 595935302688555L);
			z0psk = Decode(array, 602532372183944L);
			z0msk = Decode(array, 604731396218972L);
			z0nsk = Decode(array, 620124558689355L);
			z0bsk = Decode(array, 630020163365692L);
			z0vsk = Decode(array, 639915767827728L);
			z0csk = Decode(array, 647612349651939L);
			z0xsk = Decode(array, 661906000662526L);
			z0zsk = Decode(array, 674000628368322L);
			z0lak = Decode(array, 682796721676532L);
			z0kak = Decode(array, 695990864007635L);
			z0jak = Decode(array, 756464000475073L);
			z0hak = Decode(array, 765260094483156L);
			z0gak = Decode(array, 790548860888970L);
			z0fak = Decode(array, 798245442372089L);
			z0dak = Decode(array, 808141046637347L);
			z0sak = Decode(array, 811439581581173L);
			z0aak = Decode(array, 815837627964554L);
			z0qak = Decode(array, 818036651496201L);
			z0wak = Decode(array, 824633721183160L);
			z0eak = Decode(array, 830131280853195L);
			z0rak = Decode(array, 860917604816043L);
			z0tak = Decode(array, 865315651688336L);
			z0yak = Decode(array, 875211256499391L);
			z0uak = Decode(array, 888405395804673L);
			z0iak = Decode(array, 897201488651664L);
			z0oak = Decode(array, 902699046771538L);
			z0pak = Decode(array, 908196604890927L);
			z0mak = Decode(array, 913694163727665L);
			z0nak = Decode(array, 930186838219100L);
			z0bak = Decode(array, 948878535225498L);
			z0vak = Decode(array, 955475606631103L);
		}
		/// <summary>
		/// Unpacks three values from the packed argument. Bits 0–15 hold the key seed, bits 16–35
		/// hold the character count, and bits 40 and up hold the starting character offset; bits
		/// 36–39 are ignored. It then XOR-decodes that many 16-bit units starting at that offset.
		/// For example, packed = (3L &lt;&lt; 40) | (2L &lt;&lt; 16) | 1 gives key 1 ^ 74740 =
		/// 0x123F5, length 2 and offset 3. That reads bytes 6–7 and then 8–9.
		/// </summary>
		private static string Decode(byte[] data, long packed)
		{
			// The seed is masked to 16 bits before the XOR. Because the constant exceeds 0xFFFF,
			// the key itself can exceed 16 bits, but the cast to char later keeps only the low 16
			// bits.
			int key = (int)(packed & 0xFFFF) ^ 74740;
			packed >>= 16;
			// A 20-bit mask allows up to 1,048,575 characters. A count of zero produces an empty
			// string without touching the array.
			int length = (int)(packed & 0xFFFFF);
			// This shift is 24, not 20, so the four bits just above the length are discarded
			// before the offset is taken.
			packed >>= 24;
			// Offset counts characters, not bytes. It is doubled below to locate the byte
			// position.
			int offset = (int)packed;
			char[] chars = new char[length];
			// The key advances together with i, so the same code value decodes differently at each
			// position in the string.
			for (int i = 0; i < length; i++, key++)
			{
				// Addition binds tighter than the shift, so this is (i + offset) * 2. If the index
				// runs past the array, an IndexOutOfRangeException is thrown.
				int index = i + offset << 1;
				// The high byte comes first (big-endian). Addition binds tighter than XOR, so the
				// full 16-bit unit is XORed with the key, and the char cast then truncates the
				// result to 16 bits.
				chars[i] = (char)((data[index] << 8) + data[index + 1] ^ key);
			}
			// The string is built from the filled buffer. The method does no caching, so the
			// fields are what keep the results.
			return new string(chars);
		}
	}
}

namespace zzz
{
	
	/// <summary>
	/// Mirrors the class above but decodes from z0ZzZzfdf.z0vrk() with its own packed values and
	/// mixing constant. It declares no z0vak field, and its 21st field carries a longer name.
	/// </summary>
	internal static class z0ZzZzygf
	{
		/// <summary>
		/// Same rule as the other table: each field is set once in the static constructor, and a
		/// failed decode makes the whole class fail to initialize.
		/// </summary>
		public static readonly string z0ldk;
		public static readonly string z0kdk;
		public static readonly string z0jdk;
		public static readonly string z0hdk;
		public static readonly string z0gdk;
		public static readonly string z0fdk;
		public static readonly string z0ddk;
		public static readonly string z0sdk;
		public static readonly string z0adk;
		public static readonly string z0qdk;
		public static readonly string z0wdk;
		public static readonly string z0edk;
		public static readonly string z0rdk;
		public static readonly string z0tdk;
		public static readonly string z0ydk;
		public static readonly string z0udk;
		public static readonly string z0idk;
		public static readonly string z0odk;
		public static readonly string z0pdk;
		public static readonly string z0mdk;
		public static readonly string z0ndk_caldavel20250110151206;
		public static readonly string z0bdk;
		public static readonly string z0vdk;
		public static readonly string z0cdk;
		public static readonly string z0xdk;
		public static readonly string z0zdk;
		public static readonly string z0lsk;
		public static readonly string z0ksk;
		public static readonly string z0jsk;
		public static readonly string z0hsk;
		public static readonly string z0gsk;
		public static readonly string z0fsk;
		public static readonly string z0dsk;
		public static readonly string z0ssk;
		public static readonly string z0ask;
		public static readonly string z0qsk;
		public static readonly string z0wsk;
		public static readonly string z0esk;
		public static readonly string z0rsk;
		public static readonly string z0tsk;
		public static readonly string z0ysk;
		public static readonly string z0usk;
		public static readonly string z0isk;
		public static readonly string z0osk;
		public static readonly string z0psk;
		public static readonly string z0msk;
		public static readonly string z0nsk;
		public static readonly string z0bsk;
		public static readonly string z0vsk;
		public static readonly string z0csk;
		public static readonly string z0xsk;
		public static readonly string z0zsk;
		public static readonly string z0lak;
		public static readonly string z0kak;
		public static readonly string z0jak;
		public static readonly string z0hak;
		public static readonly string z0gak;
		public static readonly string z0fak;
		public static readonly string z0dak;
		public static readonly string z0sak;
		public static readonly string z0aak;
		public static readonly string z0qak;
		public static readonly string z0wak;
		public static readonly string z0eak;
		public static readonly string z0rak;
		public static readonly string z0tak;
		public static readonly string z0yak;
		public static readonly string z0uak;
		public static readonly string z0iak;
		public static readonly string z0oak;
		public static readonly string z0pak;
		public static readonly string z0mak;
		public static readonly string z0nak;
		/// <summary>
		/// Fills every field from one array in a single pass on first access to the class. This
		/// happens independently of the other class's initialization.
		/// </summary>
		static z0ZzZzygf()
		{
			// This array is different from the one the first class uses, so packed values cannot
			// be moved between the two classes.
			byte[] array = z0ZzZzfdf.z0vrk();
			z0ldk = Decode(array, 693712L);
			z0kdk = Decode(array, 10995116494577L);
			z0jdk = Decode(array, 14293651247594L);
			z0hdk = Decode(array, 15393163730741L);
			z0gdk = Decode(array, 30786327586199L);
			z0fdk = Decode(array, 63771675360115L);
			z0ddk = Decode(array, 79164837426752L);
			z0sdk = Decode(array, 82463372965136L);
			z0adk = Decode(array, 96757023948800L);
			z0qdk = Decode(array, 107752139806211L);
			z0wdk = Decode(array, 112150188250697L);
			z0edk = Decode(array, 148434070588974L);
			z0rdk = Decode(array, 161628209727291L);
			z0tdk = Decode(array, 168225279586843L);
			z0ydk = Decode(array, 177021372366990L);
			z0udk = Decode(array, 181419419615699L);
			z0idk = Decode(array, 197912093543475L);
			z0odk = Decode(array, 206708186841318L);
			z0pdk = Decode(array, 219902328094086L);
			z0mdk = Decode(array, 261683769330311L);
			// The field name is used as it stands. Callers must reference it by this exact name.
			z0ndk_caldavel20250110151206 = Decode(array, 293569604887746L);
			z0bdk = Decode(array, 297967652278398L);
			z0vdk = Decode(array, 316659352754608L);
			z0cdk = Decode(array, 382630047291788L);
			z0xdk = Decode(array, 395824186354593L);
			z0zdk = Decode(array, 401321744745298L);
			z0lsk = Decode(array, 411217349426166L);
			z0ksk = Decode(array, 421112954841406L);
			z0jsk = Decode(array, 444202698949163L);
			z0hsk = Decode(array, 466192931330264L);
			z0gsk = Decode(array, 484884628541000L);
			z0fsk = Decode(array, 495879744565333L);
			z0dsk = Decode(array, 502476814070150L);
			z0ssk = Decode(array, 504675837841486L);
			z0ask = Decode(array, 515670953990614L);
			z0qsk = Decode(array, 524467047247905L);
			z0wsk = Decode(array, 537661187713350L);
			z0esk = Decode(array, 566248490148537L);
			z0rsk = Decode(array, 597034814455937L);
			z0tsk = Decode(array, 605830907148030L);
			z0ysk = Decode(array, 609129442209376L);
			z0usk = Decode(array, 615726512153923L);
			z0isk = Decode(array, 625622116503319L);
			z0osk = Decode(array, 630020163857291L);
			z0psk = Decode(array, 648711861020030L);
			z0msk = Decode(array, 658607465737835L);
			z0nsk = Decode(array, 669602582087690L);
			z0bsk = Decode(array, 681697209926340L);
			z0vsk = Decode(array, 692692327231344L);
			z0csk = Decode(array, 721279628794781L);
			z0xsk = Decode(array, 736672790909144L);
			z0zsk = Decode(array, 741070837785156L);
			z0lak = Decode(array, 752065954726464L);
			z0kak = Decode(array, 774056187035770L);
			z0jak = Decode(array, 791648372378016L);
			z0hak = Decode(array, 797145930913959L);
			z0gak = Decode(array, 809240561830931L);
			z0fak = Decode(array, 871912722116395L);
			z0dak = Decode(array, 892803442199137L);
			z0sak = Decode(array, 899400512146289L);
			z0aak = Decode(array, 909296116799055L);
			z0qak = Decode(array, 919191721621175L);
			z0wak = Decode(array, 932385860835349L);
			z0eak = Decode(array, 940082442096724L);
			z0rak = Decode(array, 945580000788100L);
			z0tak = Decode(array, 959873651265313L);
			z0yak = Decode(array, 963172186204501L);
			z0uak = Decode(array, 967570233122718L);
			z0iak = Decode(array, 978565349143318L);
			z0oak = Decode(array, 985162419173781L);
			z0pak = Decode(array, 996157535519166L);
			z0mak = Decode(array, 1008252162945703L);
			z0nak = Decode(array, 1012650209548082L);
		}
		/// <summary>
		/// Uses the same unpacking and decoding as the first class's Decode. The only difference is
		/// the constant mixed into the seed, so the same packed value yields different text here.
		/// For example, seed bits of 0 give a starting key of 61890 (0xF1C2).
		/// </summary>
		private static string Decode(byte[] data, long packed)
		{
			// This constant fits in 16 bits, so the starting key stays within 0–0xFFFF, but
			// incrementing can carry it past 0xFFFF. The char cast keeps only the low 16 bits.
			int key = (int)(packed & 0xFFFF) ^ 61890;
			packed >>= 16;
			// The length field is 20 bits wide, the same as in the first class.
			int length = (int)(packed & 0xFFFFF);
			packed >>= 24;
			// As in the first class, bits 36–39 are skipped. The offset is the value above bit 40,
			// cast to int.
			int offset = (int)packed;
			char[] chars = new char[length];
			for (int i = 0; i < length; i++, key++)
			{
				// Each character occupies two bytes, so character i + offset starts at byte 2 * (i
				// + offset).
				int index = i + offset << 1;
				// The byte pair is read big-endian and XORed with the running key, which goes up
				// by one for each character.
				chars[i] = (char)((data[index] << 8) + data[index + 1] ^ key);
			}
			return new string(chars);
		}
	}
}
