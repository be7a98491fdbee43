/*
 * Builds a fixed set of read-only strings once, from a byte array returned by z0ZzZzfdf.z0jak.
 * Each field gets its text from DecodeString, which unpacks one long into a start position, a
 * length and a 16-bit seed. It then reads that stretch of the shared array two bytes per
 * character. All decoding happens in the type initializer, so every field is set before any code
 * can read one, and callers need no call order.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

#pragma warning disable 1591 // 1591: missing comment

namespace zzz
{
    static class z0ZzZzjzg
    {
        /// <summary>
        /// Every field below is assigned exactly once, in the static constructor. Being readonly,
        /// none can be replaced afterwards, so each keeps the same string for the life of the app
        /// domain.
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

        /// <summary>
        /// Runs once, before the first access to any member of this class. If a packed position
        /// reaches past the end of the key, indexing throws here. The runtime wraps that in a
        /// TypeInitializationException, and every later access to the class fails the same way.
        /// </summary>
        static z0ZzZzjzg()
        {
            // The key is fetched once and shared by all the calls below; DecodeString only reads
            // it and never writes to it.
            byte[] key = z0ZzZzfdf.z0jak();
            // Each call reads the key on its own and no field depends on another, so the order of
            // these assignments does not change any result.
            z0ldk = DecodeString(key, 1104833L);
            z0kdk = DecodeString(key, 17592187105126L);
            z0jdk = DecodeString(key, 35184372881258L);
            z0hdk = DecodeString(key, 48378512214622L);
            z0gdk = DecodeString(key, 58274116552479L);
            z0fdk = DecodeString(key, 62672163123673L);
            z0ddk = DecodeString(key, 68169722912182L);
            z0sdk = DecodeString(key, 101155070002536L);
            z0adk = DecodeString(key, 104453605101845L);
            z0qdk = DecodeString(key, 112150186638550L);
            z0wdk = DecodeString(key, 122045791618265L);
            z0edk = DecodeString(key, 137438954656039L);
            z0rdk = DecodeString(key, 157230163960531L);
            z0tdk = DecodeString(key, 177021373109349L);
            z0ydk = DecodeString(key, 193514047132684L);
            z0udk = DecodeString(key, 203409653568297L);
            z0idk = DecodeString(key, 244091581554983L);
            z0odk = DecodeString(key, 246290605598511L);
            z0pdk = DecodeString(key, 261683767721906L);
            z0mdk = DecodeString(key, 266081815303683L);
            z0ndk = DecodeString(key, 289171558350383L);
            z0bdk = DecodeString(key, 292470094153273L);
            z0vdk = DecodeString(key, 311161791331133L);
            z0cdk = DecodeString(key, 322156908118140L);
            z0xdk = DecodeString(key, 341948116435434L);
            z0zdk = DecodeString(key, 345246651849897L);
            z0lsk = DecodeString(key, 357341280007778L);
            z0ksk = DecodeString(key, 372734442145377L);
            z0jsk = DecodeString(key, 378232002246602L);
            z0hsk = DecodeString(key, 415615396294724L);
            z0gsk = DecodeString(key, 432108070459421L);
            z0fsk = DecodeString(key, 444202698068751L);
            z0dsk = DecodeString(key, 450799769748350L);
            z0ssk = DecodeString(key, 490382186692501L);
            z0ask = DecodeString(key, 501377302920229L);
            z0qsk = DecodeString(key, 511272907822005L);
            z0wsk = DecodeString(key, 525566560560403L);
            z0esk = DecodeString(key, 566248489619781L);
            z0rsk = DecodeString(key, 588238723231956L);
            z0tsk = DecodeString(key, 627821139862151L);
            z0ysk = DecodeString(key, 634418210749081L);
            z0usk = DecodeString(key, 659706976844480L);
            z0isk = DecodeString(key, 661906001411020L);
            z0osk = DecodeString(key, 686095256626740L);
            z0psk = DecodeString(key, 700388907699918L);
            z0msk = DecodeString(key, 713583047456324L);
            z0nsk = DecodeString(key, 730075721588249L);
            z0bsk = DecodeString(key, 742170349139058L);
            z0vsk = DecodeString(key, 747667907667008L);
            z0csk = DecodeString(key, 759762535455398L);
            z0xsk = DecodeString(key, 770757651597594L);
            z0zsk = DecodeString(key, 779553746629402L);
            z0lak = DecodeString(key, 821335187790770L);
            z0kak = DecodeString(key, 852121512175434L);
            z0jak = DecodeString(key, 862017116458578L);
            z0hak = DecodeString(key, 866415163194860L);
            z0gak = DecodeString(key, 874111746919022L);
            z0fak = DecodeString(key, 921390744845554L);
            z0dak = DecodeString(key, 933485372850414L);
            z0sak = DecodeString(key, 947779023523978L);
            z0aak = DecodeString(key, 953276581471152L);
            z0qak = DecodeString(key, 955475606699882L);
            z0wak = DecodeString(key, 990659976766808L);
        }

        /// <summary>
        /// Bits 0–15 of z, XORed with this class's constant, seed the mask. Bits 16–35 give the
        /// length in characters, and bits 40 and up give the start in characters; bits 36–39 are
        /// shifted away unread. Example: z = (3L &lt;&lt; 40) | (2L &lt;&lt; 16) | 0x10 gives
        /// masked = 0x10 ^ 28970 = 28986, length 2, offset 3. The two characters come from key
        /// bytes 6–9.
        /// </summary>
        private static string DecodeString(byte[] key, long z)
        {
            int masked = (int)(z & 65535L) ^ 28970;
            z >>= 16;
            int length = (int)(z & 1048575L);
            z >>= 24;
            int offset = (int)z;
            char[] chars = new char[length];
            // A length of zero skips the loop and yields an empty string.
            for (int i = 0; i < length; i++)
            {
                // Doubling turns a character position into a byte index, so the key must hold at
                // least 2 × (offset + length) bytes.
                int index = (i + offset) << 1;
                // Addition binds tighter than ^, so the two bytes form one big-endian 16-bit value
                // before the XOR. The mask rises by one per character, so in the example the first
                // character uses 28986 and the second 28987. The cast keeps the low 16 bits.
                chars[i] = (char)((key[index] << 8) + key[index + 1] ^ masked++);
            }
            return new string(chars);
        }
    }
}
