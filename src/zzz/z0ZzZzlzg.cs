/*
 * Produces a fixed list of read-only strings from the byte array that z0ZzZzfdf.z0msk returns.
 * Each field is decoded once by DecodeString in the type initializer, using a packed long for
 * start, length and mask seed. After that the fields are plain constants to their readers, with no
 * shared mutable state.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

#pragma warning disable 1591 // 1591: missing comment

namespace zzz
{
    static class z0ZzZzlzg
    {
        /// <summary>
        /// Each field here is written only by the static constructor below and is read-only to all
        /// other code.
        /// </summary>
        public static readonly string z0ldk;

        public static readonly string z0kdk;

        public static readonly string z0jdk;

        public static readonly string z0hdk;

        public static readonly string z0gdk_jiejie20250110151206;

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

        /// <summary>
        /// Runs automatically before the first field read. An exception from any decode leaves
        /// every field of this class unreachable, since the type fails to initialize.
        /// </summary>
        static z0ZzZzlzg()
        {
            // One key array serves every decode below and is only read, never changed.
            byte[] key = z0ZzZzfdf.z0msk();
            // Assignment order is irrelevant to the output, since each call depends only on the
            // key and its own packed value.
            z0ldk = DecodeString(key, 1266721L);
            z0kdk = DecodeString(key, 20890721316921L);
            z0jdk = DecodeString(key, 26388279885117L);
            z0hdk = DecodeString(key, 39582420323741L);
            z0gdk_jiejie20250110151206 = DecodeString(key, 68169721252580L);
            z0fdk = DecodeString(key, 73667279697721L);
            z0ddk = DecodeString(key, 83562884732257L);
            z0sdk = DecodeString(key, 100055558743920L);
            z0adk = DecodeString(key, 109951163845974L);
            z0qdk = DecodeString(key, 127543351004587L);
            z0wdk = DecodeString(key, 163827234343549L);
            z0edk = DecodeString(key, 193514047830535L);
            z0rdk = DecodeString(key, 215504279872252L);
            z0tdk = DecodeString(key, 228698419842825L);
            z0ydk = DecodeString(key, 249589139676730L);
            z0udk = DecodeString(key, 251788163579922L);
            z0idk = DecodeString(key, 264982303363719L);
            z0odk = DecodeString(key, 282574491384987L);
            z0pdk = DecodeString(key, 333152024299397L);
            z0mdk = DecodeString(key, 350744210838446L);
            z0ndk = DecodeString(key, 377132489306340L);
            z0bdk = DecodeString(key, 392525651773995L);
            z0vdk = DecodeString(key, 403520767989358L);
            z0cdk = DecodeString(key, 413416372873364L);
            z0xdk = DecodeString(key, 426610512041441L);
            z0zdk = DecodeString(key, 434307093961467L);
            z0lsk = DecodeString(key, 450799768983556L);
            z0ksk = DecodeString(key, 477188047141309L);
            z0jsk = DecodeString(key, 488183163352876L);
            z0hsk = DecodeString(key, 498078767912811L);
            z0gsk = DecodeString(key, 506874862764167L);
            z0fsk = DecodeString(key, 546457280144708L);
            z0dsk = DecodeString(key, 565148977632545L);
            z0ssk = DecodeString(key, 580542140944562L);
            z0ask = DecodeString(key, 604731396464457L);
            z0qsk = DecodeString(key, 624522605893186L);
            z0wsk = DecodeString(key, 646512837855427L);
            z0esk = DecodeString(key, 658607466133992L);
            z0rsk = DecodeString(key, 676199652678733L);
            z0tsk = DecodeString(key, 702587932343850L);
            z0ysk = DecodeString(key, 738871815313749L);
            z0usk = DecodeString(key, 763061070194769L);
            z0isk = DecodeString(key, 770757652090367L);
            z0osk = DecodeString(key, 787250326674835L);
            z0psk = DecodeString(key, 807041535618439L);
            z0msk = DecodeString(key, 820235674748131L);
            z0nsk = DecodeString(key, 826832745484690L);
            z0bsk = DecodeString(key, 849922488909494L);
            z0vsk = DecodeString(key, 859818093174894L);
            z0csk = DecodeString(key, 863116629184477L);
            z0xsk = DecodeString(key, 886206372878073L);
            z0zsk = DecodeString(key, 900500023674984L);
            z0lak = DecodeString(key, 909296116923877L);
            z0kak = DecodeString(key, 921390745217471L);
            z0jak = DecodeString(key, 940082442212118L);
            z0hak = DecodeString(key, 947779028798157L);
        }

        /// <summary>
        /// Same unpacking as the sibling classes, with 55353 as this class's seed constant.
        /// Example: z = (1L &lt;&lt; 16) | 1 gives masked = 1 ^ 55353 = 55352, length 1, offset 0.
        /// The result is one character made from key bytes 0 and 1, XORed with 55352.
        /// </summary>
        private static string DecodeString(byte[] key, long z)
        {
            int masked = (int)(z & 65535L) ^ 55353;
            z >>= 16;
            int length = (int)(z & 1048575L);
            z >>= 24;
            int offset = (int)z;
            char[] chars = new char[length];
            // No iterations, and an empty string, when the length field is zero.
            for (int i = 0; i < length; i++)
            {
                // Two bytes per character, so the key needs 2 × (offset + length) bytes or the
                // read throws.
                int index = (i + offset) << 1;
                // The big-endian 16-bit value is XORed with the running mask, which then rises by
                // one. The char cast keeps only its low 16 bits.
                chars[i] = (char)((key[index] << 8) + key[index + 1] ^ masked++);
            }
            return new string(chars);
        }
    }
}
