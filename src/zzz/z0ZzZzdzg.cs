/*
 * Turns packed 64-bit numbers into strings and holds the results in read-only static fields. On
 * first use of the class, the static constructor fetches one byte array from z0ZzZzfdf.z0gdk() and
 * passes it, with one packed constant per field, to Decode. Decode unpacks three values from each
 * constant: a key seed, a character count and a start offset into the array. It then rebuilds each
 * character from a big-endian byte pair XORed with a key that rises by one per character. The
 * fields are never written after the constructor.
 */
namespace zzz
{
    internal static class z0ZzZzdzg
    {
        /// <summary>
        /// Every field below is filled exactly once by the static constructor from its own packed
        /// constant. Callers read them only as values, so renaming or reordering a field is safe
        /// only if its matching Decode line moves with it.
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
        public static readonly string z0uak_jiejie20250110151206;
        public static readonly string z0iak;
        public static readonly string z0oak;
        public static readonly string z0pak;
        public static readonly string z0mak;
        public static readonly string z0nak;
        public static readonly string z0bak;
        public static readonly string z0vak;
        public static readonly string z0cak;
        public static readonly string z0xak;
        public static readonly string z0zak;
        public static readonly string z0lqk;
        public static readonly string z0kqk;
        public static readonly string z0jqk;
        public static readonly string z0hqk;
        public static readonly string z0gqk;
        public static readonly string z0fqk;
        public static readonly string z0dqk;

        /// <summary>
        /// The runtime runs this type initializer once, before any field is first read, and makes
        /// the other threads wait for it. If any Decode call throws, for example on an offset past
        /// the end of the array, the runtime raises TypeInitializationException and every later
        /// access to the class fails as well.
        /// </summary>
        static z0ZzZzdzg()
        {
            // The array is fetched once and shared by all the Decode calls. Decode only reads it,
            // so each string depends only on its own constant and the array, not on the order of
            // the calls below.
            byte[] data = z0ZzZzfdf.z0gdk();

            // The constants grow from line to line, which fits offsets in the high bits that
            // increase. Decode does not rely on that order, and two constants may point at
            // overlapping parts of the array.
            z0ldk = Decode(data, 183250L);
            z0kdk = Decode(data, 2199024868572L);
            z0jdk = Decode(data, 28587303001165L);
            z0hdk = Decode(data, 39582419301332L);
            z0gdk = Decode(data, 50577535235411L);
            z0fdk = Decode(data, 56075093885418L);
            z0ddk = Decode(data, 70368746547965L);
            z0sdk = Decode(data, 109951163410997L);
            z0adk = Decode(data, 119846768050696L);
            z0qdk = Decode(data, 129742375210354L);
            z0wdk = Decode(data, 181419419709964L);
            z0edk = Decode(data, 200111118646243L);
            z0rdk = Decode(data, 239693535300691L);
            z0tdk = Decode(data, 246290605225890L);
            z0ydk = Decode(data, 256186210404486L);
            z0udk = Decode(data, 274877907881617L);
            z0idk = Decode(data, 290271071422560L);
            z0odk = Decode(data, 317758860597443L);
            z0pdk = Decode(data, 319957883971789L);
            z0mdk = Decode(data, 324355930893406L);
            z0ndk = Decode(data, 335351048611443L);
            z0bdk = Decode(data, 370535419194794L);
            z0vdk = Decode(data, 380431023758604L);
            z0cdk = Decode(data, 389227117052796L);
            z0xdk = Decode(data, 402421256541678L);
            z0zdk = Decode(data, 414515917936632L);
            z0lsk = Decode(data, 988460953792874L);
            z0ksk = Decode(data, 995058023389141L);
            z0jsk = Decode(data, 998356559055621L);
            z0hsk = Decode(data, 1014849233472780L);
            z0gsk = Decode(data, 1031341907757858L);
            z0fsk = Decode(data, 1045635558975116L);
            z0dsk = Decode(data, 1061028722090465L);
            z0ssk = Decode(data, 1081919442987651L);
            z0ask = Decode(data, 1102810163350417L);
            z0qsk = Decode(data, 1113805279430179L);
            z0wsk = Decode(data, 1121501860474807L);
            z0esk = Decode(data, 1123700883953525L);
            z0rsk = Decode(data, 1129198442949455L);
            z0tsk = Decode(data, 1148989653079411L);
            z0ysk = Decode(data, 1183074512025066L);
            z0usk = Decode(data, 1191870605019426L);
            z0isk = Decode(data, 1199567186907887L);
            z0osk = Decode(data, 1216059861399177L);
            z0psk = Decode(data, 1233652046683480L);
            z0msk = Decode(data, 1238050093618276L);
            z0nsk = Decode(data, 1250144721472909L);
            z0bsk = Decode(data, 1261139838714066L);
            z0vsk = Decode(data, 1288627628094741L);
            z0csk = Decode(data, 1294125186201721L);
            z0xsk = Decode(data, 1298523232568771L);
            z0zsk = Decode(data, 1300722256746309L);
            z0lak = Decode(data, 1318314443173592L);
            z0kak = Decode(data, 1342503698198527L);
            z0jak = Decode(data, 1353498815591913L);
            z0hak = Decode(data, 1383185632680473L);
            z0gak = Decode(data, 1465649000447934L);
            z0fak = Decode(data, 1475544605171487L);
            z0dak = Decode(data, 1486539721189876L);
            z0sak = Decode(data, 1493136790937961L);
            z0aak = Decode(data, 1499733861913231L);
            z0qak = Decode(data, 1526122139951414L);
            z0wak = Decode(data, 1536017744178495L);
            z0eak = Decode(data, 1538216767750922L);
            z0rak = Decode(data, 1545913349060158L);
            z0tak = Decode(data, 1552510419033999L);
            z0yak = Decode(data, 1562406023881745L);
            z0uak_jiejie20250110151206 = Decode(data, 1575600163051454L);
            z0iak = Decode(data, 1582197235215907L);
            z0oak = Decode(data, 1629476232598642L);
            z0pak = Decode(data, 1632774770351304L);
            z0mak = Decode(data, 1684451813847325L);
            z0nak = Decode(data, 1685551326081922L);
            z0bak = Decode(data, 1696546442007371L);
            z0vak = Decode(data, 1702044001350690L);
            z0cak = Decode(data, 1727332768209759L);
            z0xak = Decode(data, 1742725930388652L);
            z0zak = Decode(data, 1748223489519253L);
            z0lqk = Decode(data, 1770213721223219L);
            z0kqk = Decode(data, 1777910302817656L);
            z0jqk = Decode(data, 1788905418671708L);
            z0hqk = Decode(data, 1793303466156681L);
            z0gqk = Decode(data, 1814194187460270L);
            z0fqk = Decode(data, 1840582465834173L);
            z0dqk = Decode(data, 1855975628621115L);
        }

        /// <summary>
        /// Reads a 64-bit value as three fields. Bits 0 to 15 hold the key seed, bits 16 to 35 hold
        /// the length, bits 36 to 39 are ignored and bits 40 and up hold the offset. The offset
        /// counts 16-bit units, not bytes. The result has exactly length characters, and a length
        /// of zero gives an empty string without touching the array.
        /// </summary>
        private static string Decode(byte[] data, long packed)
        {
            // The seed fits in 16 bits and 72417 is larger than 65535, so the starting key is
            // always above 65535. Only its low 16 bits survive the cast to char on each character.
            int key = (int)(packed & 65535L) ^ 72417;
            // Drops the 16 seed bits so that the length mask below starts at bit 0.
            packed >>= 16;
            // 1048575 is 2^20 - 1, so the length can be at most 1048575 characters.
            int length = (int)(packed & 1048575L);
            // The shift is 24 while the length mask was only 20 bits wide, so bits 36 to 39 of the
            // original value are skipped and the offset starts at bit 40.
            packed >>= 24;
            int offset = (int)packed;
            char[] chars = new char[length];

            for (int index = 0; index < length; index++)
            {
                // Addition binds tighter than the shift, so this computes (index + offset) * 2.
                // For example, offset 3 and index 1 give byte position 8, so the character comes
                // from bytes 8 and 9.
                int position = index + offset << 1;
                // The precedence here is ((high << 8) + low) ^ key. The first byte is the high
                // half of a 16-bit code unit and the second byte is the low half. The XOR is then
                // cut to 16 bits by the char cast.
                chars[index] = (char)((data[position] << 8) + data[position + 1] ^ key);
                // The key rises by one per character, so the same byte pair decodes differently at
                // different positions. Character 0 uses the starting key, character 1 uses that
                // key plus 1, and so on.
                key++;
            }

            // Builds a new string from the buffer. A string produced for one field therefore
            // shares no storage with the strings of the other fields.
            return new string(chars);
        }
    }
}
