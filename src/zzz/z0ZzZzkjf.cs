/*
 * Decodes a second table of read-only strings on first use, from the array that z0ZzZzfdf.z0cuk
 * returns, with the same packed-key layout as z0ZzZzjjf. The static constructor hands each key to
 * DecodeString. DecodeString reads the key's slice two bytes per character and XORs each value
 * with a mask that grows by one per character. Only the XOR constant that seeds the mask differs
 * from the other two classes, so each key is tied to this class.
 */
namespace zzz
{
    /// <summary>
    /// Every string here is decoded together the first time any field is read. If one key points
    /// outside the array, the type initializer fails, and later reads of any field throw
    /// TypeInitializationException.
    /// </summary>
    internal static class z0ZzZzkjf
    {
        /// <summary>
        /// Only the static constructor writes these fields. A field with no assignment line there
        /// would stay null.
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
        /// <summary>
        /// Use this name exactly as declared. Renaming it means changing both this declaration and
        /// its assignment in the static constructor.
        /// </summary>
        public static readonly string z0mdk_caldavel20250110151206;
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

        /// <summary>
        /// Runs once, before the first field access. Each assignment depends only on its key and
        /// the shared array, so the lines can be reordered without changing any result.
        /// </summary>
        static z0ZzZzkjf()
        {
            // Every DecodeString call below reads this array and none writes it. Its length in
            // bytes must be at least twice the largest start index plus count among the keys.
            byte[] data = z0ZzZzfdf.z0cuk();
            z0ldk = DecodeString(data, 815156L);
            z0kdk = DecodeString(data, 13194139679534L);
            z0jdk = DecodeString(data, 15393163243153L);
            z0hdk = DecodeString(data, 21990234220919L);
            z0gdk = DecodeString(data, 49478023893812L);
            z0fdk = DecodeString(data, 59373628982554L);
            z0ddk = DecodeString(data, 76965817512915L);
            z0sdk = DecodeString(data, 136339443322877L);
            z0adk = DecodeString(data, 160528699277464L);
            z0qdk = DecodeString(data, 186916977737910L);
            z0wdk = DecodeString(data, 203409651788488L);
            z0edk = DecodeString(data, 213305256056158L);
            z0rdk = DecodeString(data, 217703303280236L);
            z0tdk = DecodeString(data, 233096466187460L);
            z0ydk = DecodeString(data, 250688651403658L);
            z0udk = DecodeString(data, 255086698273955L);
            z0idk = DecodeString(data, 264982303261820L);
            z0odk = DecodeString(data, 280375465371694L);
            z0pdk = DecodeString(data, 284773511868397L);
            z0mdk_caldavel20250110151206 = DecodeString(data, 289171558236840L);
            z0ndk = DecodeString(data, 291370582203090L);
            z0bdk = DecodeString(data, 304564721997610L);
            z0vdk = DecodeString(data, 322156909849281L);
            z0cdk = DecodeString(data, 370535419558362L);
            z0xdk = DecodeString(data, 387028093404916L);
            z0zdk = DecodeString(data, 393625162956031L);
            z0lsk = DecodeString(data, 396923698932747L);
            z0ksk = DecodeString(data, 417814419288687L);
            z0jsk = DecodeString(data, 429909046920830L);
            z0hsk = DecodeString(data, 437605628844095L);
            z0gsk = DecodeString(data, 454098303524174L);
            z0fsk = DecodeString(data, 474989024219436L);
            z0dsk = DecodeString(data, 491481698767769L);
            z0ssk = DecodeString(data, 510173397417124L);
            z0ask = DecodeString(data, 545357767808701L);
            z0qsk = DecodeString(data, 551954838422924L);
            z0wsk = DecodeString(data, 572845560653943L);
            z0esk = DecodeString(data, 615726512379769L);
            z0rsk = DecodeString(data, 628920652038656L);
            z0tsk = DecodeString(data, 644313814868343L);
            z0ysk = DecodeString(data, 660806489086440L);
            z0usk = DecodeString(data, 674000628358189L);
            z0isk = DecodeString(data, 682796722060693L);
            z0osk = DecodeString(data, 702587930313975L);
            z0psk = DecodeString(data, 704786955116533L);
            z0msk = DecodeString(data, 733374257620392L);
            z0nsk = DecodeString(data, 764160582479000L);
            z0bsk = DecodeString(data, 782852280080519L);
            z0vsk = DecodeString(data, 800444465642039L);
            z0csk = DecodeString(data, 810340070126125L);
            z0xsk = DecodeString(data, 816937140192187L);
            z0zsk = DecodeString(data, 829031767874274L);
        }

        private static string DecodeString(byte[] data, long key)
        {
            // 83012 is wider than 16 bits, so the mask starts with bit 16 set, and that bit never
            // shows in the output because the char cast keeps only the low 16 bits. For example,
            // seed bits 4 give 83012 ^ 4 = 83008, of which only 17472 acts on the first character.
            int mask = (int)(key & 65535L) ^ 83012;
            key >>= 16;
            // This 20-bit count is read after the mask bits are shifted out, and a zero count
            // gives an empty string.
            int length = (int)(key & 1048575L);
            key >>= 24;
            int offset = (int)key;
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // Each character takes two bytes, so character i of a slice that starts at
                // character 10 is read from byte 2*(10+i) and the byte after it.
                int position = (index + offset) << 1;
                chars[index] = (char)(((data[position] << 8) + data[position + 1]) ^ mask);
                // Raises the mask for the next character, so a character's position in the slice
                // affects how it decodes.
                mask++;
            }

            return new string(chars);
        }
    }
}
