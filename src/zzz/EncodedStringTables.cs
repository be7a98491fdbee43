/*
 * Builds three sets of read-only string fields, each filled in when its class is first used, from
 * a byte array returned by a z0ZzZzfdf method. Each static constructor fetches its array once and
 * passes it to a private Decode, along with one packed 64-bit key per field. Decode unpacks the
 * key into a mask seed, a character count and a starting character index. It then reads two bytes
 * per character, high byte first, and XORs each character with a mask that rises by one per
 * character. The three Decode copies differ only in the constant mixed into the mask seed, so the
 * same key gives different characters in each class.
 */
namespace zzz
{
    /// <summary>
    /// Callers only read these fields. The CLR runs the static constructor once, before the first
    /// access to any field, so every field is already decoded when read. If decoding throws, for
    /// example because an index runs past the end of the array, the runtime raises
    /// TypeInitializationException, and every later access to the class fails the same way.
    /// </summary>
    internal static class z0ZzZzbkf
    {
        /// <summary>
        /// Each field is assigned exactly once, in the static constructor below, and readonly stops
        /// any later write. A field whose key holds a zero length comes out as the empty string,
        /// not null.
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
        public static readonly string z0psk_caldavel20250110151206;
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

        /// <summary>
        /// Reads the array a single time and reuses it for all the Decode calls, instead of asking
        /// z0ZzZzfdf again for each field.
        /// </summary>
        static z0ZzZzbkf()
        {
            // All keys below index into this one array, so every key and this array's layout have
            // to be changed together.
            byte[] data = z0ZzZzfdf.z0ask();
            // Each call uses its own key, and the key alone fixes where the field's characters
            // sit, how many there are and how they are masked. Reordering these calls has no
            // effect on the results.
            z0ldk = Decode(data, 504786L);
            z0kdk = Decode(data, 7696581673439L);
            z0jdk = Decode(data, 12094629232325L);
            z0hdk = Decode(data, 34084860904565L);
            z0gdk = Decode(data, 40681930917748L);
            z0fdk = Decode(data, 51677046679699L);
            z0ddk = Decode(data, 53876070261095L);
            z0sdk = Decode(data, 61572651575108L);
            z0adk = Decode(data, 68169722372224L);
            z0qdk = Decode(data, 92358977164770L);
            z0wdk = Decode(data, 98956047790037L);
            z0edk = Decode(data, 119846768368544L);
            z0rdk = Decode(data, 135239930705857L);
            z0tdk = Decode(data, 142936511929514L);
            z0ydk = Decode(data, 147334558290237L);
            z0udk = Decode(data, 149533582131092L);
            z0idk = Decode(data, 161628209515411L);
            z0odk = Decode(data, 164926747144212L);
            z0pdk = Decode(data, 214404768803584L);
            z0mdk = Decode(data, 237494512426023L);
            z0ndk = Decode(data, 250688651630514L);
            z0bdk = Decode(data, 258385233001022L);
            z0vdk = Decode(data, 266081814733125L);
            z0cdk = Decode(data, 279275954150202L);
            z0xdk = Decode(data, 290271070107370L);
            z0zdk = Decode(data, 295768629231524L);
            z0lsk = Decode(data, 317758860725917L);
            z0ksk = Decode(data, 322156907578425L);
            z0jsk = Decode(data, 332052512514547L);
            z0hsk = Decode(data, 347445675120489L);
            z0gsk = Decode(data, 359540302699508L);
            z0fsk = Decode(data, 366137373001499L);
            z0dsk = Decode(data, 381530537443691L);
            z0ssk = Decode(data, 424411489256002L);
            z0ask = Decode(data, 439804651744048L);
            z0qsk = Decode(data, 449700256046793L);
            z0wsk = Decode(data, 454098302981732L);
            z0esk = Decode(data, 465093419541281L);
            z0rsk = Decode(data, 481586093939826L);
            z0tsk = Decode(data, 496979255845885L);
            z0ysk = Decode(data, 498078767888839L);
            z0usk = Decode(data, 505775348998502L);
            z0isk = Decode(data, 509073884522336L);
            z0osk = Decode(data, 523367535119345L);
            z0psk_caldavel20250110151206 = Decode(data, 527765582306134L);
            z0msk = Decode(data, 543158744942691L);
            z0nsk = Decode(data, 556352884494897L);
            z0bsk = Decode(data, 569547024277759L);
            z0vsk = Decode(data, 587139209855531L);
            z0csk = Decode(data, 597034814651189L);
            z0xsk = Decode(data, 609129442398730L);
            z0zsk = Decode(data, 619025047650578L);
            z0lak = Decode(data, 638816257146636L);
            z0kak = Decode(data, 661906002092936L);
            z0jak = Decode(data, 698189884597269L);
            z0hak = Decode(data, 713583048166902L);
            z0gak = Decode(data, 742170348923575L);
            z0fak = Decode(data, 744369372096972L);
            z0dak = Decode(data, 745468884110252L);
            z0sak = Decode(data, 753165466457036L);
            z0aak = Decode(data, 776255209691091L);
            z0qak = Decode(data, 783951792285546L);
        }

        /// <summary>
        /// Turns one packed key into a string by reading UTF-16 code units, stored big-endian, from
        /// the array and unmasking each one. The result depends only on the array, the key and this
        /// method's constant. It throws IndexOutOfRangeException when the characters it needs
        /// extend past the array.
        /// </summary>
        static string Decode(byte[] data, long key)
        {
            // The low 16 bits of the key seed the mask, mixed with this class's constant. Because
            // 70354 is wider than 16 bits, the mask can exceed 0xFFFF, but the char cast below
            // keeps only the low 16 bits of each XOR result.
            int mask = (int)(key & 65535) ^ 70354;
            // Drops the mask bits so that the character count sits at the bottom of the key.
            key >>= 16;
            // The character count takes the next 20 bits, which allows up to 1048575 characters.
            // For example, a key built as (3L << 40) | (2L << 16) | 5 gives a mask seed of 5 ^
            // 70354 and a length of 2.
            int length = (int)(key & 1048575);
            // The shift is 24 bits, not 20, so the four bits above the length field are skipped
            // and never read. The start index begins at bit 40 of the original key.
            key >>= 24;

            // The start is counted in characters, not bytes. In the example key above it is 3, so
            // reading begins at byte 6.
            int start = (int)key;
            // A zero length allocates an empty array, skips the loop and returns an empty string
            // without touching the data array.
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // Addition binds tighter than the shift, so this is (index + start) * 2, the byte
                // position of the character. With start 3, index 0 reads bytes 6 and 7 and index 1
                // reads bytes 8 and 9.
                int offset = index + start << 1;
                // Combines the two bytes high byte first into a 16-bit value, then XORs it with
                // the current mask. The char cast keeps the low 16 bits, which drops any mask bits
                // above 0xFFFF.
                chars[index] = (char)(((data[offset] << 8) + data[offset + 1]) ^ mask);
                // The mask changes for every character, so identical stored code units at
                // different positions produce different characters. In the example, the second
                // character is XORed with (5 ^ 70354) + 1.
                mask++;
            }
            // Builds a new string from exactly length decoded characters.
            return new string(chars);
        }
    }

}

namespace zzz
{
    /// <summary>
    /// Uses the same scheme as the class above but with its own byte array and its own mask
    /// constant. Its fields therefore have to be read through this class, and none of its keys
    /// carry over to the other two classes.
    /// </summary>
    internal static class z0ZzZzvkf
    {
        /// <summary>
        /// Like the fields above, each is assigned once in the static constructor and is never null
        /// after it succeeds.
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
        public static readonly string z0xdk_caldavel20250110151206;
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
        public static readonly string z0hqk;
        public static readonly string z0gqk;
        public static readonly string z0fqk;

        /// <summary>
        /// Runs once per application domain, on first access to any field of this class.
        /// </summary>
        static z0ZzZzvkf()
        {
            // This array comes from a different z0ZzZzfdf method than the first class uses, so the
            // start offsets in the keys below refer to this array only.
            byte[] data = z0ZzZzfdf.z0vwk();
            // This key has nothing set above bit 39, so its start index is 0 and its characters
            // begin at the first byte of the array.
            z0ldk = Decode(data, 1257512L);
            z0kdk = Decode(data, 20890721760733L);
            z0jdk = Decode(data, 34084860777073L);
            z0hdk = Decode(data, 38482909548295L);
            z0gdk = Decode(data, 81363862138995L);
            z0fdk = Decode(data, 108851651856471L);
            z0ddk = Decode(data, 119846768532053L);
            z0sdk = Decode(data, 137438953612043L);
            z0adk = Decode(data, 139637978165845L);
            z0qdk = Decode(data, 162727721577772L);
            z0wdk = Decode(data, 173722838179035L);
            z0edk = Decode(data, 190215515527273L);
            z0rdk = Decode(data, 255086697893428L);
            z0tdk = Decode(data, 258385232595493L);
            z0ydk = Decode(data, 259484744666359L);
            z0udk = Decode(data, 267181327197302L);
            z0idk = Decode(data, 294669116886069L);
            z0odk = Decode(data, 304564722017366L);
            z0pdk = Decode(data, 323256419166886L);
            z0mdk = Decode(data, 333152024702302L);
            z0ndk = Decode(data, 357341279370231L);
            z0bdk = Decode(data, 362838837481147L);
            z0vdk = Decode(data, 367236884551111L);
            z0cdk = Decode(data, 381530536008595L);
            z0xdk_caldavel20250110151206 = Decode(data, 400222233947786L);
            z0zdk = Decode(data, 423311977459495L);
            z0lsk = Decode(data, 435406605271534L);
            z0ksk = Decode(data, 446401721413368L);
            z0jsk = Decode(data, 455197816281356L);
            z0hsk = Decode(data, 494780233080676L);
            z0gsk = Decode(data, 503576326250629L);
            z0fsk = Decode(data, 515670954103690L);
            z0dsk = Decode(data, 526666070051426L);
            z0ssk = Decode(data, 532163628218027L);
            z0ask = Decode(data, 537661186520228L);
            z0qsk = Decode(data, 546457279258335L);
            z0wsk = Decode(data, 549755814540329L);
            z0esk = Decode(data, 559651420522046L);
            z0rsk = Decode(data, 592636768268224L);
            z0tsk = Decode(data, 606930419133265L);
            z0ysk = Decode(data, 616826023312917L);
            z0usk = Decode(data, 617925535747765L);
            z0isk = Decode(data, 633318698129184L);
            z0osk = Decode(data, 642114791260541L);
            z0psk = Decode(data, 652010395717061L);
            z0msk = Decode(data, 658607466462119L);
            z0nsk = Decode(data, 681697209530508L);
            z0bsk = Decode(data, 686095256778804L);
            z0vsk = Decode(data, 702587930928869L);
            z0csk = Decode(data, 714682558645244L);
            z0xsk = Decode(data, 724578163434057L);
            z0zsk = Decode(data, 736672792192960L);
            z0lak = Decode(data, 763061071245215L);
            z0kak = Decode(data, 788349837895405L);
            z0jak = Decode(data, 800444466401174L);
            z0hak = Decode(data, 823534209796400L);
            z0gak = Decode(data, 833429814294969L);
            z0fak = Decode(data, 840026884165633L);
            z0dak = Decode(data, 848822976971993L);
            z0sak = Decode(data, 854320535349416L);
            z0aak = Decode(data, 863116628123684L);
            z0qak = Decode(data, 867514674644255L);
            z0wak = Decode(data, 873012232528825L);
            z0eak = Decode(data, 874111745113421L);
            z0rak = Decode(data, 890604419657963L);
            z0tak = Decode(data, 909296117687027L);
            z0yak = Decode(data, 934584883865514L);
            z0uak = Decode(data, 937883419066349L);
            z0iak = Decode(data, 946679511723836L);
            z0oak = Decode(data, 949978046482010L);
            z0pak = Decode(data, 951077559064488L);
            z0mak = Decode(data, 967570233417658L);
            z0nak = Decode(data, 982963395960018L);
            z0bak = Decode(data, 995058023508368L);
            z0vak = Decode(data, 1000555583440100L);
            z0cak = Decode(data, 1036839465534205L);
            z0xak = Decode(data, 1045635559330614L);
            z0zak = Decode(data, 1067625790781989L);
            z0lqk = Decode(data, 1070924326155305L);
            z0kqk = Decode(data, 1081919442639526L);
            z0jqk = Decode(data, 1096213093698773L);
            z0hqk = Decode(data, 1109407233798005L);
            z0gqk = Decode(data, 1131397465239127L);
            z0fqk = Decode(data, 1134696001175020L);
        }

        /// <summary>
        /// Identical to the first class's Decode except for the constant on the next line. A change
        /// to the bit layout here has to be matched in every key of this class's constructor.
        /// </summary>
        static string Decode(byte[] data, long key)
        {
            // 33100 fits in 16 bits, so unlike the first class, the seed here stays below 0x10000
            // until the increments push it higher.
            int mask = (int)(key & 65535) ^ 33100;
            key >>= 16;
            // Twenty bits of length, taken after the 16 mask bits have been shifted off.
            int length = (int)(key & 1048575);
            // Skips the length bits plus four unused bits, leaving the start index from bit 40
            // upward.
            key >>= 24;

            int start = (int)key;
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // Two bytes per character, so the byte offset is twice the character position.
                int offset = index + start << 1;
                // Any IndexOutOfRangeException here escapes the static constructor and makes the
                // whole class fail to initialize.
                chars[index] = (char)(((data[offset] << 8) + data[offset + 1]) ^ mask);
                // The per-character increment continues from the seed, so the Nth character of a
                // field is XORed with seed + N.
                mask++;
            }
            return new string(chars);
        }
    }

}

namespace zzz
{
    /// <summary>
    /// A third table that follows the same pattern, with its own array source and mask constant.
    /// </summary>
    internal static class z0ZzZzckf
    {
        /// <summary>
        /// Read-only strings, each set from its own key in the static constructor below.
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

        /// <summary>
        /// Decodes all fields in a single pass the first time the class is touched. Later reads
        /// return the stored strings without decoding again.
        /// </summary>
        static z0ZzZzckf()
        {
            // Fetches the byte array once, and every Decode call below reads from it.
            byte[] data = z0ZzZzfdf.z0zuk();
            // Like the first key of the other two classes, this one has a zero start index, so its
            // characters begin at the first byte of the array.
            z0ldk = Decode(data, 640325L);
            z0kdk = Decode(data, 9895605032945L);
            z0jdk = Decode(data, 15393163422666L);
            z0hdk = Decode(data, 25288767897032L);
            z0gdk = Decode(data, 31885837924155L);
            z0fdk = Decode(data, 42880954331038L);
            z0ddk = Decode(data, 56075093668753L);
            z0sdk = Decode(data, 65970698345779L);
            z0adk = Decode(data, 76965814454754L);
            z0qdk = Decode(data, 84662395791782L);
            z0wdk = Decode(data, 91259465818840L);
            z0edk = Decode(data, 102254583527238L);
            z0rdk = Decode(data, 137438980326924L);
            z0tdk = Decode(data, 587139209866165L);
            z0ydk = Decode(data, 597034815010280L);
            z0udk = Decode(data, 615726515238207L);
            z0idk = Decode(data, 677299164589568L);
            z0odk = Decode(data, 708085488951345L);
            z0pdk = Decode(data, 719080605142431L);
            z0mdk = Decode(data, 727876699739116L);
            z0ndk = Decode(data, 763061070347077L);
            z0bdk = Decode(data, 774056189277471L);
            z0vdk = Decode(data, 829031768127427L);
            z0cdk = Decode(data, 841126395861630L);
            z0xdk = Decode(data, 851022000204368L);
            z0zdk = Decode(data, 855420047333802L);
            z0lsk = Decode(data, 870813210958721L);
            z0ksk = Decode(data, 899400511801474L);
            z0jsk = Decode(data, 903798558769808L);
            z0hsk = Decode(data, 915893186379043L);
            z0gsk = Decode(data, 922490257149376L);
            z0fsk = Decode(data, 946679512216980L);
            z0dsk = Decode(data, 957674628186298L);
            z0ssk = Decode(data, 964271698751292L);
            z0ask = Decode(data, 984062909404357L);
            z0qsk = Decode(data, 1025844349115840L);
            z0wsk = Decode(data, 1032441418813483L);
            z0esk = Decode(data, 1037938977213130L);
            z0rsk = Decode(data, 1047834581653202L);
            z0tsk = Decode(data, 1053332140733033L);
            z0ysk = Decode(data, 1075322373427526L);
            z0usk = Decode(data, 1099511629076687L);
            z0isk = Decode(data, 1120402349615028L);
            z0osk = Decode(data, 1134696000927825L);
            z0psk = Decode(data, 1152288186549497L);
            z0msk = Decode(data, 1162183791435408L);
            z0nsk = Decode(data, 1176477442058950L);
            z0bsk = Decode(data, 1181975000064914L);
            z0vsk = Decode(data, 1185273535049795L);
            z0csk = Decode(data, 1189671582118614L);
            z0xsk = Decode(data, 1203965233013025L);
            z0zsk = Decode(data, 1213860837504659L);
            z0lak = Decode(data, 1220457907115675L);
            z0kak = Decode(data, 1224855954641550L);
            z0jak = Decode(data, 1245746675199137L);
        }

        /// <summary>
        /// Same unpacking and unmasking as the other two Decode methods. Only the constant on the
        /// next line differs.
        /// </summary>
        static string Decode(byte[] data, long key)
        {
            // 91453 is wider than 16 bits, so, as in the first class, the upper mask bits fall
            // away when each result is cast to char.
            int mask = (int)(key & 65535) ^ 91453;
            key >>= 16;
            // Keys reach well past bit 40 here, but the length still comes only from bits 16
            // through 35.
            int length = (int)(key & 1048575);
            key >>= 24;

            // The cast to int keeps the low 32 bits of the shifted key, which leaves the start
            // index of every key in this constructor unchanged.
            int start = (int)key;
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                // Positions are computed fresh for each character from start and index, so fields
                // can lie anywhere in the array, in any order, and may overlap.
                int offset = index + start << 1;
                // The high byte comes first, and the sum of the two bytes is at most 0xFFFF before
                // it is XORed with the mask.
                chars[index] = (char)(((data[offset] << 8) + data[offset + 1]) ^ mask);
                mask++;
            }
            // Returns a new string for each field. The character buffer is not kept after this
            // method returns.
            return new string(chars);
        }
    }
}
