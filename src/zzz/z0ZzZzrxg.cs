/*
 * Fills a set of read-only strings when the type is first touched. The static constructor gets one
 * byte array from z0ZzZzfdf.z0mrk and decodes every field from a slice of it through DecodeString.
 * Execution loops over a switch, and at the end of each block the next case is chosen by a
 * constant from z0ZzZzmvg rather than by source order. The XOR constant in DecodeString differs
 * from the one in z0ZzZzexg, so a packed value only yields the right text with the decoder and
 * byte array that belong to this class.
 */
namespace zzz
{
    /// <summary>
    /// Carries no instance state. All fields are readonly statics that only the static constructor
    /// writes.
    /// </summary>
    internal static class z0ZzZzrxg
    {
        /// <summary>
        /// Written once by the static constructor. Like every field below, it holds the decoded
        /// characters of one slice of the byte array.
        /// </summary>
        public static readonly string z0ldk_jiejie20250110151206;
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
        public static readonly string z0ndk_jiejie20250110151206;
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
        /// <summary>
        /// The runtime calls this at most once, before the first field access. An exception here
        /// leaves the type uninitialized, and later accesses throw TypeInitializationException.
        /// </summary>
        static z0ZzZzrxg()
        {
            // Null until case 11 fetches it. Each other block indexes into this array, so the
            // state sequence has to pass through case 11 first; otherwise DecodeString fails on a
            // null array.
            byte[] data = null;
            // Starts at the case named by z0ZzZzmvg.z0vxk. Each block then picks its successor
            // from another z0ZzZzmvg constant until the block with return runs.
            int state = z0ZzZzmvg.z0vxk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                        z0hsk = DecodeString(data, 409018326148170L);
                        z0gsk = DecodeString(data, 418913932097209L);
                        z0fsk = DecodeString(data, 450799767821895L);
                        z0dsk = DecodeString(data, 457396837910379L);
                        z0ssk = DecodeString(data, 469491465510121L);
                        z0ask = DecodeString(data, 476088537044647L);
                        // continue goes back to the switch with the new state value; whatever case
                        // comes next in source order has no effect.
                        state = z0ZzZzmvg.z0vak;
                        continue;
                    // Any of these three values ends initialization, after decoding the last three
                    // fields.
                    case 2:
                    case 5:
                    case 6:
                        z0tak = DecodeString(data, 1084118467885151L);
                        z0yak = DecodeString(data, 1132496976931699L);
                        z0uak = DecodeString(data, 1136895023775769L);
                        // The single exit from the loop, which completes type initialization.
                        return;
                    case 3:
                    case 7:
                    case 16:
                        z0sak = DecodeString(data, 980764373495742L);
                        z0aak = DecodeString(data, 1006053139688051L);
                        z0qak = DecodeString(data, 1010451186640507L);
                        z0wak = DecodeString(data, 1021446303505593L);
                        z0eak = DecodeString(data, 1042337023864473L);
                        z0rak = DecodeString(data, 1054431652807122L);
                        state = z0ZzZzmvg.z0auk;
                        continue;
                    // Two labels lead to the same block, so either state value decodes the same
                    // six fields.
                    case 4:
                    case 23:
                        z0fdk = DecodeString(data, 89060443734912L);
                        z0ddk = DecodeString(data, 119846768447841L);
                        z0sdk = DecodeString(data, 136339442665143L);
                        z0adk = DecodeString(data, 149533582676967L);
                        z0qdk = DecodeString(data, 170424302486894L);
                        z0wdk = DecodeString(data, 172623326295424L);
                        state = z0ZzZzmvg.z0jlj;
                        continue;
                    case 8:
                    case 12:
                    case 22:
                    case 24:
                    case 25:
                        z0kak = DecodeString(data, 860917605871445L);
                        z0jak = DecodeString(data, 882907839079848L);
                        z0hak = DecodeString(data, 915893186716583L);
                        z0gak = DecodeString(data, 927987814314850L);
                        z0fak = DecodeString(data, 935684396938427L);
                        z0dak = DecodeString(data, 963172187006426L);
                        state = z0ZzZzmvg.z0cpk;
                        continue;
                    case 9:
                    case 15:
                        z0qsk = DecodeString(data, 512372418747893L);
                        z0wsk = DecodeString(data, 515670954346884L);
                        z0esk = DecodeString(data, 531064117389604L);
                        z0rsk = DecodeString(data, 549755814485126L);
                        z0tsk = DecodeString(data, 559651419195332L);
                        z0ysk = DecodeString(data, 570646535546894L);
                        state = z0ZzZzmvg.z0vgj;
                        continue;
                    case 10:
                    case 19:
                    case 21:
                        z0edk = DecodeString(data, 184717954379225L);
                        z0rdk = DecodeString(data, 199011605602821L);
                        z0tdk = DecodeString(data, 214404768126633L);
                        z0ydk = DecodeString(data, 225399884741881L);
                        z0udk = DecodeString(data, 241892558501799L);
                        z0idk = DecodeString(data, 247390116708798L);
                        state = z0ZzZzmvg.z0kpk;
                        continue;
                    // This is the only label that loads the array, and data is never reassigned
                    // afterwards.
                    case 11:
                        // Every later DecodeString call in this constructor slices this one array.
                        data = z0ZzZzfdf.z0mrk();
                        // The packed value is below 2^40, so the offset bits are zero and the
                        // slice starts at the first character.
                        z0ldk_jiejie20250110151206 = DecodeString(data, 1361253L);
                        z0kdk = DecodeString(data, 21990233789916L);
                        z0jdk = DecodeString(data, 41781442721764L);
                        z0hdk = DecodeString(data, 56075093675832L);
                        z0gdk = DecodeString(data, 67070210607308L);
                        state = z0ZzZzmvg.z0owj;
                        continue;
                    case 13:
                    case 17:
                    case 18:
                        z0odk = DecodeString(data, 255086698951635L);
                        z0pdk = DecodeString(data, 275977419150479L);
                        z0mdk = DecodeString(data, 284773513593437L);
                        z0ndk_jiejie20250110151206 = DecodeString(data, 317758861015155L);
                        z0bdk = DecodeString(data, 326554954622656L);
                        z0vdk = DecodeString(data, 345246651323743L);
                        state = z0ZzZzmvg.z0bkj;
                        continue;
                    case 14:
                        z0usk = DecodeString(data, 582741163178376L);
                        z0isk = DecodeString(data, 589338233204808L);
                        z0osk = DecodeString(data, 600333349708375L);
                        z0psk = DecodeString(data, 615726512591278L);
                        z0msk = DecodeString(data, 632219186653024L);
                        z0nsk = DecodeString(data, 643214303307246L);
                        state = z0ZzZzmvg.z0vwj;
                        continue;
                    case 20:
                        z0cdk = DecodeString(data, 348545186647119L);
                        z0xdk = DecodeString(data, 358440790918210L);
                        z0zdk = DecodeString(data, 362838837620304L);
                        z0lsk = DecodeString(data, 369435907549234L);
                        z0ksk = DecodeString(data, 379331512266218L);
                        z0jsk = DecodeString(data, 390326628984059L);
                        state = z0ZzZzmvg.z0gsk;
                        continue;
                    // Handles every state value not listed by any label above.
                    default:
                        z0bsk = DecodeString(data, 660806489026679L);
                        z0vsk = DecodeString(data, 672901116984186L);
                        z0csk = DecodeString(data, 684995746273687L);
                        z0xsk = DecodeString(data, 721279629930693L);
                        z0zsk = DecodeString(data, 756464001553538L);
                        z0lak = DecodeString(data, 783951795222602L);
                        // The successor comes from z0ZzZzmvg, the same as in every other non-final
                        // block.
                        state = z0ZzZzmvg.z0wak;
                        continue;
                }
            }
        }
        /// <summary>
        /// Unpacks a long and decodes the characters it points to. The low 16 bits XOR 0xAA12 form
        /// the starting key; bits 16 to 35 are the character count; bits 40 and above are the index
        /// of the first character. Each character is a big-endian pair of bytes XORed with the
        /// current key, and the key goes up by one for each character. Example: packed = (5L
        /// &lt;&lt; 40) | (3L &lt;&lt; 16) | 0x0012 gives key 0xAA00, length 3 and offset 5, so
        /// bytes 10–11, 12–13 and 14–15 are XORed with 0xAA00, 0xAA01 and 0xAA02.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            // Only the low 16 bits of packed reach the key; the higher bits go to length and
            // offset below.
            int key = (int)(packed & 0xFFFF) ^ 0xAA12;
            // After this shift, the length occupies the low 20 bits of what remains.
            packed >>= 16;
            int length = (int)(packed & 0xFFFFF);
            // This second shift discards the four bits left above the length field, so bits 36 to
            // 39 play no part.
            packed >>= 24;
            // Whatever sits above bit 40 becomes the offset, truncated to int.
            int offset = (int)packed;
            // With a length of zero, the loop body never runs and an empty string is returned.
            char[] chars = new char[length];
            int index = 0;
            while (index < length)
            {
                // Parsed as (index + offset) << 1, so the byte position is twice the character
                // position. A slice that runs past the end of data throws
                // IndexOutOfRangeException.
                int position = index + offset << 1;
                // The addition happens before the XOR, so the combined 16-bit value is XORed as a
                // whole. Casting to char drops any bits above 16 once key has grown beyond 0xFFFF.
                chars[index] = (char)((data[position] << 8) + data[position + 1] ^ key);
                index++;
                // Because the key advances per character, a repeated byte pair does not produce a
                // repeated character.
                key++;
            }
            return new string(chars);
        }
    }
}
