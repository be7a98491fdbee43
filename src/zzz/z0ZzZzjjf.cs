/*
 * Builds a fixed table of strings once, when the class is first touched, by decoding slices of one
 * shared byte array. The static constructor fetches the array from z0ZzZzfdf.z0esk and calls
 * DecodeString once per field. Each call passes a packed long that carries the slice start, the
 * character count and a starting XOR mask. DecodeString reads two bytes per character, big-endian,
 * and XORs each with a mask that rises by one per character. The fields are read-only afterwards,
 * so every reader sees the same values and no further decoding happens.
 */
namespace zzz
{
    /// <summary>
    /// The class is static, so the CLR runs its type initializer once, before the first read of any
    /// field, and that run decodes every string at the same time. Touching even one field pays for
    /// the whole table. An exception in any DecodeString call surfaces as a
    /// TypeInitializationException, and every field of the class stays unusable for the rest of the
    /// process.
    /// </summary>
    internal static class z0ZzZzjjf
    {
        /// <summary>
        /// Each field is assigned once, in the static constructor below, and callers only read it.
        /// Adding a field needs a matching DecodeString line there, with a key that points at its
        /// own slice of the byte array; without that line the field stays null.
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
        public static readonly string z0cak;
        public static readonly string z0xak;
        public static readonly string z0zak;
        public static readonly string z0lqk;
        public static readonly string z0kqk;
        public static readonly string z0jqk;

        /// <summary>
        /// The assignments run top to bottom against the same array. Their order does not affect
        /// the results, because each call derives its slice and mask only from its own key and
        /// shares no state with the others.
        /// </summary>
        static z0ZzZzjjf()
        {
            // The array is fetched once and reused for every field, and DecodeString only reads
            // it. Every key below must fall inside its length, measured in two-byte units.
            byte[] data = z0ZzZzfdf.z0esk();
            // The number alone decides which characters come back. A key can't be moved to
            // z0ZzZzkjf or z0ZzZzljf, because their DecodeString copies use different XOR
            // constants.
            z0ldk = DecodeString(data, 474703L);
            z0kdk = DecodeString(data, 7696583307378L);
            z0jdk = DecodeString(data, 39582420844380L);
            z0hdk = DecodeString(data, 76965814980674L);
            z0gdk = DecodeString(data, 93458489494036L);
            z0fdk = DecodeString(data, 112150188271175L);
            z0ddk = DecodeString(data, 149533582302256L);
            z0sdk = DecodeString(data, 164926745286117L);
            z0adk = DecodeString(data, 183618443062236L);
            z0qdk = DecodeString(data, 203409651806666L);
            z0wdk = DecodeString(data, 214404768221497L);
            z0edk = DecodeString(data, 227598907880123L);
            z0rdk = DecodeString(data, 242992070260888L);
            z0tdk = DecodeString(data, 250688651331693L);
            z0ydk = DecodeString(data, 253987187771475L);
            z0udk = DecodeString(data, 282574489570899L);
            z0idk = DecodeString(data, 302365698285312L);
            z0odk = DecodeString(data, 312261302891691L);
            z0pdk = DecodeString(data, 322156907586767L);
            z0mdk = DecodeString(data, 332052512766023L);
            z0ndk = DecodeString(data, 350744210226112L);
            z0bdk = DecodeString(data, 366137373109316L);
            z0vdk = DecodeString(data, 383729558485506L);
            z0cdk = DecodeString(data, 389227117022815L);
            z0xdk = DecodeString(data, 402421256312603L);
            z0zdk = DecodeString(data, 411217349526994L);
            z0lsk = DecodeString(data, 423311977407202L);
            z0ksk = DecodeString(data, 434307094004506L);
            z0jsk = DecodeString(data, 450799769817513L);
            z0hsk = DecodeString(data, 491481699204654L);
            z0gsk = DecodeString(data, 517869977785395L);
            z0fsk = DecodeString(data, 535462164187801L);
            z0dsk = DecodeString(data, 559651419257313L);
            z0ssk = DecodeString(data, 570646535383739L);
            z0ask = DecodeString(data, 579442629288138L);
            z0qsk = DecodeString(data, 603631883799254L);
            z0wsk = DecodeString(data, 605830907603971L);
            z0esk = DecodeString(data, 616826023644521L);
            z0rsk = DecodeString(data, 624522604858396L);
            z0tsk = DecodeString(data, 628920652339757L);
            z0ysk = DecodeString(data, 649811372804719L);
            z0usk = DecodeString(data, 663005512254074L);
            z0isk = DecodeString(data, 674000629325852L);
            z0osk = DecodeString(data, 698189884421970L);
            z0psk = DecodeString(data, 710284512804618L);
            z0msk = DecodeString(data, 731175233062332L);
            z0nsk = DecodeString(data, 741070838060512L);
            z0bsk = DecodeString(data, 756464000584621L);
            z0vsk = DecodeString(data, 767459116396920L);
            z0csk = DecodeString(data, 770757651324788L);
            z0xsk = DecodeString(data, 774056196966651L);
            z0zsk = DecodeString(data, 958774140388032L);
            z0lak = DecodeString(data, 974167303599216L);
            z0kak = DecodeString(data, 997257048276460L);
            z0jak = DecodeString(data, 1028043372424899L);
            z0hak = DecodeString(data, 1034640442241644L);
            z0gak = DecodeString(data, 1042337023846352L);
            z0fak = DecodeString(data, 1053332140052861L);
            z0dak = DecodeString(data, 1063227744966855L);
            z0sak = DecodeString(data, 1077521395857058L);
            z0aak = DecodeString(data, 1087417001240006L);
            z0qak = DecodeString(data, 1109407233211031L);
            z0wak = DecodeString(data, 1121501861073884L);
            z0eak = DecodeString(data, 1133596489403213L);
            z0rak = DecodeString(data, 1152288186764791L);
            z0tak = DecodeString(data, 1166581837504512L);
            z0yak = DecodeString(data, 1173178907023674L);
            z0uak = DecodeString(data, 1175377930550877L);
            z0iak = DecodeString(data, 1181975000532770L);
            z0oak = DecodeString(data, 1192970116783388L);
            z0pak = DecodeString(data, 1202865721426865L);
            z0mak = DecodeString(data, 1212761326100534L);
            z0nak = DecodeString(data, 1223756443698734L);
            z0bak = DecodeString(data, 1256741791799330L);
            z0vak = DecodeString(data, 1277632511822967L);
            z0cak = DecodeString(data, 1283130070554598L);
            z0xak = DecodeString(data, 1298523233185193L);
            z0zak = DecodeString(data, 1310617861665553L);
            z0lqk = DecodeString(data, 1332608093990613L);
            z0kqk = DecodeString(data, 1351299791909855L);
            z0jqk = DecodeString(data, 1373290023439985L);
        }

        /// <summary>
        /// Unpacks a long into three parts and turns one slice of data into a string. Bits 0–15
        /// seed the mask, bits 16–35 give the character count, and bits 40 and up give the starting
        /// character index; bits 36–39 are shifted away unused. For example, a key whose bits 16–35
        /// hold 3 and whose bits 40 and up hold 10 reads bytes 20 to 25 and returns three
        /// characters. A count of zero returns an empty string without touching data.
        /// </summary>
        private static string DecodeString(byte[] data, long key)
        {
            // The low 16 bits are XORed with 30863, which gives a starting mask in 0–65535. For
            // example, low bits 1 give 30862, and the following characters then use 30863, 30864
            // and so on.
            int mask = (int)(key & 65535L) ^ 30863;
            key >>= 16;
            // This is a 20-bit field, so one string holds at most 1,048,575 characters. The shift
            // above has already dropped the mask bits.
            int length = (int)(key & 1048575L);
            key >>= 24;
            // After the second shift only bits 40 and up remain. The value counts characters, not
            // bytes, and is doubled below; it must fit in an int for the cast to keep it
            // unchanged.
            int offset = (int)key;
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // Doubling turns the character index into a byte index, because each character
                // occupies two consecutive bytes; with offset 10, index 0 reads bytes 20 and 21. A
                // slice that runs past the end of the array throws IndexOutOfRangeException here.
                int position = (index + offset) << 1;
                // The first byte is the high half and the second byte is the low half of a 16-bit
                // value, which is XORed with the current mask. In the default unchecked context
                // the char cast keeps only the low 16 bits, so a mask that climbs past 65535 wraps
                // instead of failing.
                chars[index] = (char)(((data[position] << 8) + data[position + 1]) ^ mask);
                // The mask changes per character, so the same pair of bytes decodes to different
                // characters at different positions. For that reason the characters must be read
                // strictly in order.
                mask++;
            }

            // Builds a new string from the filled array; the array is not kept after this.
            return new string(chars);
        }
    }
}
