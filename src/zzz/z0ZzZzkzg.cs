/*
 * Fills a static table of read-only strings from a byte array supplied by z0ZzZzfdf.z0xuk. Every
 * field is produced by the class's own DecodeString, which reads a run of 16-bit code units from
 * that array and unmasks them with a counter. The packed long passed with each call says where the
 * run starts, how long it is and where the counter begins. The type initializer does all the work
 * up front, so readers of the fields see finished strings and share no mutable state.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

#pragma warning disable 1591 // 1591: missing comment

namespace zzz
{
    static class z0ZzZzkzg
    {
        /// <summary>
        /// Like every field in this class, this one is set only in the static constructor and
        /// cannot be reassigned elsewhere, whatever its name.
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

        public static readonly string z0osk_jiejie20250110151206;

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

        /// <summary>
        /// Decodes all the fields eagerly on first use of the class, not each on demand. A failure
        /// in any single call stops the whole initializer and leaves the type unusable for the rest
        /// of the app domain.
        /// </summary>
        static z0ZzZzkzg()
        {
            // This class takes its key from a different member than its sibling classes, so packed
            // values are only meaningful against this array.
            byte[] key = z0ZzZzfdf.z0xuk();
            // The calls are independent: each reads its own stretch of the key, and none reads
            // another field.
            z0ldk_jiejie20250110151206 = DecodeString(key, 424586L);
            z0kdk = DecodeString(key, 6597071563591L);
            z0jdk = DecodeString(key, 36283884380535L);
            z0hdk = DecodeString(key, 47279001633725L);
            z0gdk = DecodeString(key, 74766791937659L);
            z0fdk = DecodeString(key, 95657512179460L);
            z0ddk = DecodeString(key, 104453606787412L);
            z0sdk = DecodeString(key, 139637978353649L);
            z0adk = DecodeString(key, 166026257310126L);
            z0qdk = DecodeString(key, 191315023946407L);
            z0wdk = DecodeString(key, 202310140114510L);
            z0edk = DecodeString(key, 212205745833956L);
            z0rdk = DecodeString(key, 239693535828575L);
            z0tdk = DecodeString(key, 255086698627840L);
            z0ydk = DecodeString(key, 271579373206255L);
            z0udk = DecodeString(key, 290271070121060L);
            z0idk = DecodeString(key, 295768628527750L);
            z0odk = DecodeString(key, 306763744658232L);
            z0pdk = DecodeString(key, 314460326237479L);
            z0mdk = DecodeString(key, 325455442660131L);
            z0ndk = DecodeString(key, 338649583813188L);
            z0bdk = DecodeString(key, 379331512624596L);
            z0vdk = DecodeString(key, 395824186093475L);
            z0cdk = DecodeString(key, 396923697951403L);
            z0xdk = DecodeString(key, 401321745221453L);
            z0zdk = DecodeString(key, 418913934155120L);
            z0lsk = DecodeString(key, 484884628929565L);
            z0ksk = DecodeString(key, 502476814038415L);
            z0jsk = DecodeString(key, 504675837573707L);
            z0hsk = DecodeString(key, 511272907700740L);
            z0gsk = DecodeString(key, 523367535016947L);
            z0fsk = DecodeString(key, 525566558705794L);
            z0dsk = DecodeString(key, 535462163002852L);
            z0ssk = DecodeString(key, 539860210386349L);
            z0ask = DecodeString(key, 558551907752098L);
            z0qsk = DecodeString(key, 571746230010850L);
            z0wsk = DecodeString(key, 3651478117120818L);
            z0esk = DecodeString(key, 3672368837394424L);
            z0rsk = DecodeString(key, 3682264442151365L);
            z0tsk = DecodeString(key, 3694359069864838L);
            z0ysk = DecodeString(key, 3703155162663323L);
            z0usk = DecodeString(key, 3707553209244435L);
            z0isk = DecodeString(key, 3713050769948196L);
            z0osk_jiejie20250110151206 = DecodeString(key, 3761429279138241L);
            z0psk = DecodeString(key, 3769125860471704L);
            z0msk = DecodeString(key, 3775722930408904L);
            z0nsk = DecodeString(key, 3785618534985524L);
            z0bsk = DecodeString(key, 3794414628824130L);
            z0vsk = DecodeString(key, 3816404863589922L);
            z0csk = DecodeString(key, 3875778489148061L);
            z0xsk = DecodeString(key, 3895569697962546L);
            z0zsk = DecodeString(key, 3907664326219563L);
            z0lak = DecodeString(key, 3925256512011693L);
            z0kak = DecodeString(key, 3938450650787244L);
            z0jak = DecodeString(key, 3939550164942123L);
            z0hak = DecodeString(key, 3982431116398015L);
            z0gak = DecodeString(key, 3992326724943515L);
            z0fak = DecodeString(key, 4067093511402468L);
            z0dak = DecodeString(key, 4070392046684553L);
            z0sak = DecodeString(key, 4081387162516996L);
            z0aak = DecodeString(key, 4084685697488366L);
            z0qak = DecodeString(key, 4089083744433869L);
            z0wak = DecodeString(key, 4101178372441261L);
            z0eak = DecodeString(key, 4114372512958627L);
            z0rak = DecodeString(key, 4144059326621100L);
            z0tak = DecodeString(key, 4169348093852357L);
            z0yak = DecodeString(key, 4191338326248696L);
        }

        /// <summary>
        /// The layout is the same as in the sibling classes, but the seed constant here is 22007.
        /// Example: z = (1L &lt;&lt; 40) | (3L &lt;&lt; 16) | 0 gives masked = 0 ^ 22007 = 22007,
        /// length 3, offset 1. That reads key bytes 2–7 as three characters unmasked with 22007,
        /// 22008 and 22009. Bits 36–39 of z are shifted out and never used.
        /// </summary>
        private static string DecodeString(byte[] key, long z)
        {
            int masked = (int)(z & 65535L) ^ 22007;
            z >>= 16;
            int length = (int)(z & 1048575L);
            z >>= 24;
            int offset = (int)z;
            char[] chars = new char[length];
            // Zero length returns an empty string without touching the key.
            for (int i = 0; i < length; i++)
            {
                // Shifting left by one doubles the character position into a byte position. A run
                // with offset + length beyond half the key length throws IndexOutOfRangeException.
                int index = (i + offset) << 1;
                // The high byte shifted left plus the low byte equals their bitwise join, since
                // the low byte is under 256. The XOR applies to that 16-bit value, and the
                // post-increment moves the mask on for the next character.
                chars[i] = (char)((key[index] << 8) + key[index + 1] ^ masked++);
            }
            return new string(chars);
        }
    }
}
