/*
 * Builds a set of read-only strings once, when the type is first used. The static constructor
 * fetches one byte array from z0ZzZzfdf.z0eyk and cuts each field out of it with DecodeString.
 * Control runs through a loop around a switch, and each block chooses the next case with a
 * constant from z0ZzZzmvg, so those constants fix the order in which blocks run, not the order of
 * the cases in source. Every packed long passed to DecodeString holds three things: a key seed, a
 * character count and a starting character index into the shared array.
 */
namespace zzz
{
    /// <summary>
    /// Only static state lives here. Each field is assigned inside the static constructor and
    /// cannot change afterwards, so callers simply read the fields.
    /// </summary>
    internal static class z0ZzZzexg
    {
        /// <summary>
        /// Set once by the static constructor from its own slice of the shared byte array. The same
        /// holds for every field declared below.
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
        public static readonly string z0xsk_jiejie20250110151206;
        public static readonly string z0zsk;
        public static readonly string z0lak;
        public static readonly string z0kak;
        public static readonly string z0jak;
        public static readonly string z0hak;
        public static readonly string z0gak;
        public static readonly string z0fak;
        public static readonly string z0dak;
        /// <summary>
        /// The runtime runs this once, before the first access to any field of the type. If it
        /// throws, the type fails to initialize, and every later access throws
        /// TypeInitializationException.
        /// </summary>
        static z0ZzZzexg()
        {
            // Stays null until the block for cases 11 and 18 loads it. Every other block reads
            // from it, so that block has to run before any of them, or DecodeString would throw
            // NullReferenceException on the first byte read.
            byte[] data = null;
            // The first case to run is whichever one z0ZzZzmvg.z0vxk selects. After that, each
            // block sets state from another z0ZzZzmvg constant, and the loop repeats until it
            // reaches the block that returns.
            int state = z0ZzZzmvg.z0vxk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                        z0xdk = DecodeString(data, 472790000091428L);
                        z0zdk = DecodeString(data, 474989023451408L);
                        z0lsk = DecodeString(data, 478287558752812L);
                        z0ksk = DecodeString(data, 489282675393723L);
                        z0jsk = DecodeString(data, 505775349675251L);
                        z0hsk = DecodeString(data, 520069000697659L);
                        // continue re-enters the switch with the new state. The case that happens
                        // to follow in source order plays no part in choosing the next block.
                        state = z0ZzZzmvg.z0glj;
                        continue;
                    // Several labels share one block, so any of these state values decodes the
                    // same fields.
                    case 2:
                    case 10:
                    case 15:
                        z0rdk = DecodeString(data, 139637978925449L);
                        z0tdk = DecodeString(data, 175921861938712L);
                        z0ydk = DecodeString(data, 200111120478452L);
                        z0udk = DecodeString(data, 270479863559141L);
                        z0idk = DecodeString(data, 322156909176440L);
                        z0odk = DecodeString(data, 359540302838672L);
                        state = z0ZzZzmvg.z0jlj;
                        continue;
                    case 3:
                    case 8:
                    case 13:
                    case 16:
                    case 20:
                        z0ddk = DecodeString(data, 104453605188344L);
                        z0sdk = DecodeString(data, 113249698077331L);
                        z0adk = DecodeString(data, 119846767716620L);
                        z0qdk = DecodeString(data, 124244814177308L);
                        z0wdk = DecodeString(data, 127543349158915L);
                        z0edk = DecodeString(data, 133040907385319L);
                        state = z0ZzZzmvg.z0vak;
                        continue;
                    case 4:
                    case 5:
                    case 12:
                    case 19:
                    case 21:
                        z0pdk = DecodeString(data, 368336396579563L);
                        z0mdk = DecodeString(data, 389227117319908L);
                        z0ndk = DecodeString(data, 406819302421326L);
                        z0bdk = DecodeString(data, 409018326819729L);
                        z0vdk = DecodeString(data, 429909047275951L);
                        z0cdk = DecodeString(data, 443103187814226L);
                        state = z0ZzZzmvg.z0gsk;
                        continue;
                    case 6:
                        z0wsk = DecodeString(data, 630020163990804L);
                        z0esk = DecodeString(data, 650910884189208L);
                        z0rsk = DecodeString(data, 659706977862727L);
                        z0tsk = DecodeString(data, 679498187061807L);
                        z0ysk = DecodeString(data, 697090373302868L);
                        z0usk = DecodeString(data, 717981093223439L);
                        state = z0ZzZzmvg.z0vwj;
                        continue;
                    case 7:
                    case 17:
                    case 22:
                        z0gsk = DecodeString(data, 532163628996654L);
                        z0fsk = DecodeString(data, 550855326461003L);
                        z0dsk = DecodeString(data, 566248489858833L);
                        z0ssk = DecodeString(data, 591537256169071L);
                        z0ask = DecodeString(data, 598134326192514L);
                        z0qsk = DecodeString(data, 609129443072066L);
                        state = z0ZzZzmvg.z0rvk;
                        continue;
                    case 9:
                        z0vsk = DecodeString(data, 821335188006819L);
                        z0csk = DecodeString(data, 855420047287835L);
                        z0xsk_jiejie20250110151206 = DecodeString(data, 869713699042597L);
                        z0zsk = DecodeString(data, 893902953849509L);
                        z0lak = DecodeString(data, 901599535608981L);
                        z0kak = DecodeString(data, 914793675386890L);
                        state = z0ZzZzmvg.z0vgj;
                        continue;
                    case 11:
                    case 18:
                        // This is the only assignment of data. All later DecodeString calls in
                        // this constructor reuse the same array.
                        data = z0ZzZzfdf.z0eyk();
                        // A packed value below 2^40 has no bits in the offset field, so its slice
                        // begins at the first character of the array.
                        z0ldk = DecodeString(data, 1357529L);
                        z0kdk = DecodeString(data, 21990232846843L);
                        z0jdk = DecodeString(data, 26388280406416L);
                        z0hdk = DecodeString(data, 48378512311827L);
                        z0gdk = DecodeString(data, 59373628331271L);
                        z0fdk = DecodeString(data, 65970699982387L);
                        state = z0ZzZzmvg.z0cpk;
                        continue;
                    case 14:
                        z0jak = DecodeString(data, 932385861218859L);
                        z0hak = DecodeString(data, 946679512448915L);
                        z0gak = DecodeString(data, 962072676390599L);
                        z0fak = DecodeString(data, 996157537026537L);
                        z0dak = DecodeString(data, 1033540930261378L);
                        // This is the only way out of the loop. Once it returns, the type counts
                        // as initialized.
                        return;
                    // Runs for any state value that no label above lists.
                    default:
                        z0isk = DecodeString(data, 722379141122948L);
                        z0osk = DecodeString(data, 749866930641229L);
                        z0psk = DecodeString(data, 757563512225542L);
                        z0msk = DecodeString(data, 768558629416679L);
                        z0nsk = DecodeString(data, 794946907825578L);
                        z0bsk = DecodeString(data, 810340070343313L);
                        state = z0ZzZzmvg.z0qrk;
                        continue;
                }
            }
        }
        /// <summary>
        /// Turns one packed long into a string. The low 16 bits, XORed with 0xF1A4, seed the key;
        /// bits 16 to 35 give the length in characters; bits 40 and up give the starting character
        /// index. Each character is built from two bytes read big-endian and XORed with a key that
        /// grows by one per character. For example, packed = (3L &lt;&lt; 40) | (2L &lt;&lt; 16) |
        /// 0x0001 gives key 0xF1A5, length 2 and offset 3, so the result is bytes 6–7 XOR 0xF1A5
        /// followed by bytes 8–9 XOR 0xF1A6.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            int key = (int)(packed & 0xFFFF) ^ 0xF1A4;
            // The shift of 16 here plus the shift of 24 below skips bits 36 to 39, so those four
            // bits never affect the output.
            packed >>= 16;
            int length = (int)(packed & 0xFFFFF);
            packed >>= 24;
            // The cast keeps only the low 32 bits of what remains.
            int offset = (int)packed;
            // A length of zero returns an empty string without reading data at all.
            char[] chars = new char[length];
            int index = 0;
            while (index < length)
            {
                // Shift binds more loosely than +, so this is (index + offset) * 2, two bytes per
                // character. A slice that runs past the end of the array makes the read below
                // throw IndexOutOfRangeException.
                int position = index + offset << 1;
                // + binds more tightly than ^, so the two bytes are combined first and then the
                // whole 16-bit value is XORed. The cast to char keeps only the low 16 bits, which
                // matters once key has been incremented past 0xFFFF.
                chars[index] = (char)((data[position] << 8) + data[position + 1] ^ key);
                index++;
                // Each character uses the next key value, so the same byte pair decodes to
                // different characters at different positions.
                key++;
            }
            return new string(chars);
        }
    }
}
