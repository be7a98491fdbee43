/*
 * Decodes the largest of the three string tables, from the array that z0ZzZzfdf.z0cqk returns. The
 * static constructor runs once, before any field is read, and fills every field by passing a
 * packed key to DecodeString. DecodeString pulls the mask seed, character count and start index
 * out of the key. It then rebuilds each character from two big-endian bytes XORed with a mask that
 * climbs by one per character. Apart from its field list, source array and XOR constant 27565, the
 * class works the same way as z0ZzZzjjf and z0ZzZzkjf.
 */
namespace zzz
{
    /// <summary>
    /// Every field is decoded in one type initializer, so the first read of any field pays for all
    /// of them. If one decode fails, the whole class throws TypeInitializationException on later
    /// access.
    /// </summary>
    internal static class z0ZzZzljf
    {
        /// <summary>
        /// These are read-only strings, each set by exactly one line of the static constructor; a
        /// field that gets no line there stays null.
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
        /// <summary>
        /// Fields with this long suffix are used exactly as declared. Renaming one means changing
        /// its assignment in the static constructor as well.
        /// </summary>
        public static readonly string z0ask_caldavel20250110151206;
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
        public static readonly string z0csk_caldavel20250110151206;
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
        public static readonly string z0yak_caldavel20250110151206;
        public static readonly string z0uak;
        public static readonly string z0iak;
        public static readonly string z0oak_caldavel20250110151206;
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
        public static readonly string z0sqk;
        public static readonly string z0aqk;
        public static readonly string z0qqk;
        public static readonly string z0wqk;
        public static readonly string z0eqk;
        public static readonly string z0rqk;
        public static readonly string z0tqk;
        public static readonly string z0yqk;
        public static readonly string z0uqk;
        public static readonly string z0iqk;

        /// <summary>
        /// DecodeString keeps no state between calls, so each line below is independent of the
        /// others. The order of the assignments can change without changing any value.
        /// </summary>
        static z0ZzZzljf()
        {
            // This array is the shared input for every assignment below and is only read. Every
            // key must describe a slice that lies entirely inside it, counting two bytes per
            // character.
            byte[] data = z0ZzZzfdf.z0cqk();
            // Changing any bit in a key's low 16 bits changes the mask and so every character of
            // that string. Changing higher bits moves or resizes the slice instead.
            z0ldk = DecodeString(data, 2009657L);
            z0kdk = DecodeString(data, 32985357111765L);
            z0jdk = DecodeString(data, 171523814994467L);
            z0hdk = DecodeString(data, 189116001031450L);
            z0gdk = DecodeString(data, 206708186344736L);
            z0fdk = DecodeString(data, 211106233178379L);
            z0ddk = DecodeString(data, 221001837595680L);
            z0sdk = DecodeString(data, 227598907659472L);
            z0adk = DecodeString(data, 238594024327046L);
            z0qdk = DecodeString(data, 256186209465641L);
            z0wdk = DecodeString(data, 258385234168122L);
            z0edk = DecodeString(data, 285873023804981L);
            z0rdk = DecodeString(data, 294669117811544L);
            z0tdk = DecodeString(data, 319957884194262L);
            z0ydk = DecodeString(data, 327654465876041L);
            z0udk = DecodeString(data, 340848605254460L);
            z0idk = DecodeString(data, 350744209922823L);
            z0odk = DecodeString(data, 361739325858677L);
            z0pdk = DecodeString(data, 366137373228970L);
            z0mdk = DecodeString(data, 384829070370180L);
            z0ndk = DecodeString(data, 394724675945870L);
            z0bdk = DecodeString(data, 421112954370129L);
            z0vdk = DecodeString(data, 436506117596390L);
            z0cdk = DecodeString(data, 458496349179298L);
            z0xdk = DecodeString(data, 465093419190733L);
            z0zdk = DecodeString(data, 474989023730629L);
            z0lsk = DecodeString(data, 483785117079904L);
            z0ksk = DecodeString(data, 498078768762674L);
            z0jsk = DecodeString(data, 521168512212589L);
            z0hsk = DecodeString(data, 531064116781921L);
            z0gsk = DecodeString(data, 539860209888471L);
            z0fsk = DecodeString(data, 549755814350144L);
            z0dsk = DecodeString(data, 557452396603680L);
            z0ssk = DecodeString(data, 579442628762308L);
            z0ask_caldavel20250110151206 = DecodeString(data, 594835791336855L);
            z0qsk = DecodeString(data, 605830907643521L);
            z0wsk = DecodeString(data, 617925535585997L);
            z0esk = DecodeString(data, 630020163513128L);
            z0rsk = DecodeString(data, 643214303552990L);
            z0tsk = DecodeString(data, 664105024138344L);
            z0ysk = DecodeString(data, 679498186097247L);
            z0usk = DecodeString(data, 681697210192384L);
            z0isk = DecodeString(data, 697090372472741L);
            z0osk = DecodeString(data, 704786954177156L);
            z0psk = DecodeString(data, 716881581958728L);
            z0msk = DecodeString(data, 726777186307222L);
            z0nsk = DecodeString(data, 732274757122538L);
            z0bsk = DecodeString(data, 949978047009266L);
            z0vsk = DecodeString(data, 959873651202728L);
            z0csk_caldavel20250110151206 = DecodeString(data, 962072675149984L);
            z0xsk = DecodeString(data, 975266814908498L);
            z0zsk = DecodeString(data, 992859000120715L);
            z0lak = DecodeString(data, 996157535746682L);
            z0kak = DecodeString(data, 1011550698624267L);
            z0jak = DecodeString(data, 1029142884576684L);
            z0hak = DecodeString(data, 1044536046780165L);
            z0gak = DecodeString(data, 1050033605504945L);
            z0fak = DecodeString(data, 1065426768013251L);
            z0dak = DecodeString(data, 1076421884239595L);
            z0sak = DecodeString(data, 1086317489116824L);
            z0aak = DecodeString(data, 1100611139800388L);
            z0qak = DecodeString(data, 1107208210346096L);
            z0wak = DecodeString(data, 1125899908242273L);
            z0eak = DecodeString(data, 1148989652522979L);
            z0rak = DecodeString(data, 1173178908300724L);
            z0tak = DecodeString(data, 1197368163286837L);
            z0yak_caldavel20250110151206 = DecodeString(data, 1207263770384823L);
            z0uak = DecodeString(data, 1258940815596849L);
            z0iak = DecodeString(data, 1288627628452509L);
            z0oak_caldavel20250110151206 = DecodeString(data, 1299622744571498L);
            z0pak = DecodeString(data, 1308418837692338L);
            z0mak = DecodeString(data, 1318314443422872L);
            z0nak = DecodeString(data, 1346901744728313L);
            z0bak = DecodeString(data, 1357896861994652L);
            z0vak = DecodeString(data, 1385384652251370L);
            z0cak = DecodeString(data, 1406275373164233L);
            z0xak = DecodeString(data, 1426066582971215L);
            z0zak = DecodeString(data, 1454653884312765L);
            z0lqk = DecodeString(data, 1466748512754357L);
            z0kqk = DecodeString(data, 1487639234005401L);
            z0jqk = DecodeString(data, 1514027512634530L);
            z0hqk = DecodeString(data, 1533818720957651L);
            z0gqk = DecodeString(data, 1537117256495364L);
            z0fqk = DecodeString(data, 1551410908050030L);
            z0dqk = DecodeString(data, 1572301628297329L);
            z0sqk = DecodeString(data, 1581097721395695L);
            z0aqk = DecodeString(data, 1590993326359977L);
            z0qqk = DecodeString(data, 1606386488787290L);
            z0wqk = DecodeString(data, 1616282093268987L);
            z0eqk = DecodeString(data, 1622879163792143L);
            z0rqk = DecodeString(data, 1642670372874835L);
            z0tqk = DecodeString(data, 1658063536038476L);
            z0yqk = DecodeString(data, 1680053767835520L);
            z0uqk = DecodeString(data, 1689949373076448L);
            z0iqk = DecodeString(data, 1709740584332358L);
        }

        /// <summary>
        /// Returns the string stored at one slice of data. The key packs the starting character
        /// index in bits 40 and up, the count in bits 16–35 and a mask seed in bits 0–15; the
        /// shifts drop bits 36–39. In a made-up case, a key with count 2 and start index 5 reads
        /// bytes 10 through 13 and yields two characters. The first is XORed with the starting mask
        /// and the second with that mask plus one.
        /// </summary>
        private static string DecodeString(byte[] data, long key)
        {
            // 27565 fits in 16 bits, so the starting mask stays within 0–65535. For example, seed
            // bits 5 give 27565 ^ 5 = 27560.
            int mask = (int)(key & 65535L) ^ 27565;
            key >>= 16;
            // A string can hold up to 1,048,575 characters; a zero count skips the loop and yields
            // an empty string.
            int length = (int)(key & 1048575L);
            key >>= 24;
            // This value counts characters, not bytes; the doubling below converts it.
            int offset = (int)key;
            // The array is sized once from the count, so each pass of the loop fills exactly one
            // slot.
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // This is the byte position of the character's high byte, and the low byte follows
                // it. Reading past the end of data throws IndexOutOfRangeException and aborts the
                // type initializer.
                int position = (index + offset) << 1;
                // Combines the two bytes into a 16-bit value and XORs it with the mask. The cast
                // keeps the low 16 bits, so a mask that passes 65535 while climbing wraps in
                // effect.
                chars[index] = (char)(((data[position] << 8) + data[position + 1]) ^ mask);
                // Because the mask advances per character, identical byte pairs at different
                // positions give different characters. Characters must therefore be decoded in
                // order from the start of the slice.
                mask++;
            }

            // Returns a fresh string built from the array.
            return new string(chars);
        }
    }
}
