/*
 * Creates a read-only set of strings during type initialization. It pulls a single byte array from
 * z0ZzZzfdf.z0xwk and decodes each field from a slice of that array via DecodeString. A loop
 * around a switch moves from block to block, and the block to run next is named by a z0ZzZzmvg
 * constant set at the end of each block, not by where the cases sit in source. The decoder matches
 * the ones in the other string classes except for its XOR constant, 0xF729, so packed values and
 * byte data from those classes cannot be mixed with this one.
 */
namespace zzz
{
    /// <summary>
    /// Static-only container. Its fields are readonly, so nothing outside the static constructor
    /// can write them.
    /// </summary>
    internal static class z0ZzZzwxg
    {
        /// <summary>
        /// Assigned once in the static constructor. This field, like every one after it, holds the
        /// text decoded from one slice of the shared array.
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
        public static readonly string z0bsk_jiejie20250110151206;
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
        public static readonly string z0cak;
        public static readonly string z0xak;
        /// <summary>
        /// Runs once per type, before the first read of any field. If any step throws, the type is
        /// left unusable, and later reads throw TypeInitializationException.
        /// </summary>
        static z0ZzZzwxg()
        {
            // Null until one of cases 2, 3 or 13 runs. All other blocks read from this array, so
            // the state order must reach one of those cases before any other block.
            byte[] data = null;
            // Unlike the other two classes, the loop starts at the case picked by z0ZzZzmvg.z0auk.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                        z0fsk = DecodeString(data, 755364489492321L);
                        z0dsk = DecodeString(data, 775155698593595L);
                        z0ssk = DecodeString(data, 791648372702639L);
                        z0ask = DecodeString(data, 802643488432808L);
                        z0qsk = DecodeString(data, 804842512139045L);
                        z0wsk = DecodeString(data, 814738116325469L);
                        z0esk = DecodeString(data, 816937140113224L);
                        z0rsk = DecodeString(data, 827932256450280L);
                        // continue sends control back to the switch with the new state; the next
                        // block is whichever one that value selects.
                        state = z0ZzZzmvg.z0vak;
                        continue;
                    // Three labels share the loading block, so entering with any of these values
                    // fetches the array.
                    case 2:
                    case 3:
                    case 13:
                        // data is assigned only here, and every later DecodeString call in this
                        // constructor reuses it.
                        data = z0ZzZzfdf.z0xwk();
                        // This packed value is under 2^40, so the slice starts at character 0.
                        z0ldk = DecodeString(data, 1033344L);
                        z0kdk = DecodeString(data, 16492675640648L);
                        z0jdk = DecodeString(data, 36283884916059L);
                        z0hdk = DecodeString(data, 56075098674932L);
                        z0gdk = DecodeString(data, 150633094360926L);
                        z0fdk = DecodeString(data, 172623325801036L);
                        z0ddk = DecodeString(data, 175921865568739L);
                        state = z0ZzZzmvg.z0rvk;
                        continue;
                    case 4:
                    case 5:
                    case 6:
                        z0sdk = DecodeString(data, 261683768103082L);
                        z0adk = DecodeString(data, 272678884689806L);
                        z0qdk = DecodeString(data, 289171558871024L);
                        z0wdk = DecodeString(data, 301266186942597L);
                        z0edk = DecodeString(data, 316659350651064L);
                        z0rdk = DecodeString(data, 347445676833359L);
                        z0tdk = DecodeString(data, 388127605138520L);
                        z0ydk = DecodeString(data, 396923699018883L);
                        state = z0ZzZzmvg.z0kpk;
                        continue;
                    // Whichever of these two values is reached ends initialization after six more
                    // fields.
                    case 7:
                    case 14:
                        z0mak = DecodeString(data, 1242448140775201L);
                        z0nak = DecodeString(data, 1265537883947992L);
                        z0bak = DecodeString(data, 1271035442645330L);
                        z0vak = DecodeString(data, 1286428607101776L);
                        z0cak = DecodeString(data, 1329309558056478L);
                        z0xak = DecodeString(data, 1330409070474711L);
                        // The only return in the loop; reaching it completes the static
                        // constructor.
                        return;
                    case 8:
                    case 19:
                        z0eak = DecodeString(data, 1148989651989592L);
                        z0rak = DecodeString(data, 1164382814426005L);
                        z0tak = DecodeString(data, 1174278419218781L);
                        z0yak = DecodeString(data, 1186373047071143L);
                        z0uak = DecodeString(data, 1197368162754265L);
                        z0iak = DecodeString(data, 1198467674837974L);
                        z0oak = DecodeString(data, 1207263767808391L);
                        z0pak = DecodeString(data, 1214960350358632L);
                        state = z0ZzZzmvg.z0faj;
                        continue;
                    case 9:
                        z0cdk = DecodeString(data, 614627003173233L);
                        z0xdk = DecodeString(data, 668503070396218L);
                        z0zdk = DecodeString(data, 679498186263755L);
                        z0lsk = DecodeString(data, 683896233431610L);
                        z0ksk = DecodeString(data, 699289395754346L);
                        z0jsk = DecodeString(data, 706985978015813L);
                        z0hsk = DecodeString(data, 728976210223980L);
                        z0gsk = DecodeString(data, 745468884253221L);
                        state = z0ZzZzmvg.z0gsk;
                        continue;
                    // These two labels lead to the same block and decode the same eight fields.
                    case 11:
                    case 20:
                        z0hak = DecodeString(data, 1046735070131601L);
                        z0gak = DecodeString(data, 1054431651607715L);
                        z0fak = DecodeString(data, 1063227745866755L);
                        z0dak = DecodeString(data, 1092914558625776L);
                        z0sak = DecodeString(data, 1102810162807469L);
                        z0aak = DecodeString(data, 1105009186514537L);
                        z0qak = DecodeString(data, 1114904792177855L);
                        z0wak = DecodeString(data, 1141293070135310L);
                        state = z0ZzZzmvg.z0jqj;
                        continue;
                    case 12:
                    case 18:
                        z0udk = DecodeString(data, 420013442236143L);
                        z0idk = DecodeString(data, 426610512314450L);
                        z0odk = DecodeString(data, 438705140807819L);
                        z0pdk = DecodeString(data, 460695376584424L);
                        z0mdk = DecodeString(data, 536561675296624L);
                        z0ndk = DecodeString(data, 551954838076518L);
                        z0bdk = DecodeString(data, 567348001144521L);
                        z0vdk = DecodeString(data, 587139210922703L);
                        state = z0ZzZzmvg.z0qrk;
                        continue;
                    case 15:
                    case 16:
                    case 17:
                        z0tsk = DecodeString(data, 840026883896093L);
                        z0ysk = DecodeString(data, 844424930227673L);
                        z0usk = DecodeString(data, 845524442489902L);
                        z0isk = DecodeString(data, 857619070609657L);
                        z0osk = DecodeString(data, 873012233611069L);
                        z0psk = DecodeString(data, 891703930898911L);
                        z0msk = DecodeString(data, 903798558218327L);
                        z0nsk = DecodeString(data, 905997582911906L);
                        state = z0ZzZzmvg.z0vwj;
                        continue;
                    // Covers any state not named by a label above, including 10, which no case
                    // lists.
                    default:
                        z0bsk_jiejie20250110151206 = DecodeString(data, 932385861038660L);
                        z0vsk = DecodeString(data, 943380978557140L);
                        z0csk = DecodeString(data, 975266814408111L);
                        z0xsk = DecodeString(data, 984062907089400L);
                        z0zsk = DecodeString(data, 987361443218861L);
                        z0lak = DecodeString(data, 1011550698109453L);
                        z0kak = DecodeString(data, 1020346791120876L);
                        z0jak = DecodeString(data, 1029142884668585L);
                        // The successor is z0ZzZzmvg.z0vxk, the same constant the other two
                        // classes use as their starting state.
                        state = z0ZzZzmvg.z0vxk;
                        continue;
                }
            }
        }
        /// <summary>
        /// Expands one packed long into a string. The key seed is the low 16 bits XORed with
        /// 0xF729, the length is bits 16 to 35, and the character offset is bits 40 and up. Each
        /// output character is two bytes read high byte first and XORed with a key that increases
        /// by one per character. For example, packed = (4L &lt;&lt; 40) | (1L &lt;&lt; 16) | 0x0029
        /// gives key 0xF700, length 1 and offset 4, so the single character is bytes 8–9 XOR
        /// 0xF700.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            // Only these 16 bits and the constant decide the first key; later keys follow by
            // incrementing.
            int key = (int)(packed & 0xFFFF) ^ 0xF729;
            packed >>= 16;
            // A 20-bit field, so the length can be at most 0xFFFFF characters.
            int length = (int)(packed & 0xFFFFF);
            // Shifting 24 rather than 20 skips bits 36 to 39, so they never change the result.
            packed >>= 24;
            // The cast keeps the low 32 bits of the remaining value as the starting character
            // index.
            int offset = (int)packed;
            // A length of zero returns an empty string, and data is never read.
            char[] chars = new char[length];
            int index = 0;
            while (index < length)
            {
                // Precedence makes this (index + offset) << 1, two bytes per character. A slice
                // that extends past the end of data throws IndexOutOfRangeException.
                int position = index + offset << 1;
                // The bytes are summed before the XOR because + binds more tightly than ^. The
                // char cast trims the result to 16 bits, which is needed once key has passed
                // 0xFFFF.
                chars[index] = (char)((data[position] << 8) + data[position + 1] ^ key);
                index++;
                // Each character gets its own key value, so equal byte pairs at different
                // positions decode differently.
                key++;
            }
            return new string(chars);
        }
    }
}
