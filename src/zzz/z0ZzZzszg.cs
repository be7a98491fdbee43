/*
 * Turns packed 64-bit numbers into strings in the same way as z0ZzZzdzg, but it reads a different
 * byte array and uses a different XOR constant. The static constructor asks z0ZzZzfdf.z0rik() for
 * the array once and calls this class's own private Decode for each field in turn. Decode takes a
 * 16-bit seed, a 20-bit length and an offset from each constant, then turns big-endian byte pairs
 * into characters with a key that goes up by one per character. The results live in read-only
 * static fields that stay fixed once the type is initialized.
 */
namespace zzz
{
    /// <summary>
    /// Its fields and its Decode are separate from the like-named ones in z0ZzZzdzg. A field here
    /// with the same name as one there holds a string decoded from a different constant and a
    /// different array, so the two are not interchangeable.
    /// </summary>
    internal static class z0ZzZzszg
    {
        /// <summary>
        /// The constructor assigns each field below once. A new field needs its own packed constant
        /// added to the constructor, or it stays null.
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
        public static readonly string z0oqk;
        public static readonly string z0pqk;
        public static readonly string z0mqk;

        /// <summary>
        /// Runs once, on first access to any field, with the runtime blocking other threads until
        /// it finishes. An exception in any Decode call, such as a byte position past the end of
        /// the array, turns into TypeInitializationException. From then on every access to this
        /// class fails.
        /// </summary>
        static z0ZzZzszg()
        {
            // This array comes from a different source method than the one z0ZzZzdzg uses. The
            // constants below only make sense against this array.
            byte[] data = z0ZzZzfdf.z0rik();

            // Each call is independent and only reads the shared array. The assignments could run
            // in any order and give the same strings, because the key state is local to each
            // Decode call.
            z0ldk = Decode(data, 937304L);
            z0kdk = Decode(data, 15393163423513L);
            z0jdk = Decode(data, 25288768233123L);
            z0hdk = Decode(data, 38482907916202L);
            z0gdk = Decode(data, 53876070054396L);
            z0fdk = Decode(data, 58274116528750L);
            z0ddk = Decode(data, 61572651329737L);
            z0sdk = Decode(data, 63771675325602L);
            z0adk = Decode(data, 78065332388897L);
            z0qdk = Decode(data, 192414536060565L);
            z0wdk = Decode(data, 212205745376978L);
            z0edk = Decode(data, 231996954946858L);
            z0rdk = Decode(data, 256186209564649L);
            z0tdk = Decode(data, 260584256827536L);
            z0ydk = Decode(data, 277076932385480L);
            z0udk = Decode(data, 313360814282896L);
            z0idk = Decode(data, 318858402233011L);
            // The constants jump here, which fits a larger offset in the high bits. Decode does
            // not need offsets to increase or to avoid overlapping ranges.
            z0odk = Decode(data, 824633723840261L);
            z0pdk = Decode(data, 874111744282872L);
            z0mdk = Decode(data, 877410279584162L);
            z0ndk = Decode(data, 887305884496190L);
            z0bdk = Decode(data, 901599535528919L);
            z0vdk = Decode(data, 913694163984974L);
            z0cdk = Decode(data, 934584883895758L);
            z0xdk = Decode(data, 938982931005081L);
            z0zdk = Decode(data, 953276582481783L);
            z0lsk = Decode(data, 973067791077668L);
            z0ksk = Decode(data, 980764372138178L);
            z0jsk = Decode(data, 982963396939541L);
            z0hsk = Decode(data, 1011550699276960L);
            z0gsk = Decode(data, 1040138000577473L);
            z0fsk = Decode(data, 1051133116685571L);
            z0dsk = Decode(data, 1059929210131978L);
            z0ssk = Decode(data, 1075322372168121L);
            z0ask = Decode(data, 1078620908256643L);
            z0qsk = Decode(data, 1101710651665697L);
            z0wsk = Decode(data, 1111606257300525L);
            z0esk = Decode(data, 1137994535428236L);
            z0rsk = Decode(data, 1148989651510635L);
            z0tsk = Decode(data, 1156686234626171L);
            z0ysk = Decode(data, 1192970116327387L);
            z0usk = Decode(data, 1195169140010631L);
            z0isk = Decode(data, 1205064744693584L);
            z0osk = Decode(data, 1214960349302844L);
            z0psk = Decode(data, 1224855953823498L);
            z0msk = Decode(data, 1232552537580659L);
            z0nsk = Decode(data, 1279831535282577L);
            z0bsk = Decode(data, 1288627628443487L);
            z0vsk = Decode(data, 1299622744680167L);
            z0csk = Decode(data, 1309518349946198L);
            z0xsk = Decode(data, 1330409069918019L);
            z0zsk = Decode(data, 1334807117011507L);
            z0lak = Decode(data, 1349100768586873L);
            z0kak = Decode(data, 1369991488626365L);
            z0jak = Decode(data, 1376588559294081L);
            z0hak = Decode(data, 1398578791194204L);
            z0gak = Decode(data, 1409573909333956L);
            z0fak = Decode(data, 1451355349826447L);
            z0dak = Decode(data, 1470047046788038L);
            z0sak = Decode(data, 1476644116817330L);
            z0aak = Decode(data, 1487639233371676L);
            z0qak = Decode(data, 1504131908400342L);
            z0wak = Decode(data, 1530520186319459L);
            z0eak = Decode(data, 1537117256987818L);
            z0rak = Decode(data, 1559107488880126L);
            z0tak = Decode(data, 1570102605493914L);
            z0yak = Decode(data, 1586595279573461L);
            z0uak = Decode(data, 1597590396625722L);
            z0iak = Decode(data, 1621779651936216L);
            z0oak = Decode(data, 1637172814143708L);
            z0pak = Decode(data, 1642670372776377L);
            z0mak = Decode(data, 1656964024508153L);
            z0nak = Decode(data, 1681153279690469L);
            z0bak = Decode(data, 1694347419558827L);
            z0vak = Decode(data, 1713039116747965L);
            z0cak = Decode(data, 1724034232618829L);
            z0xak = Decode(data, 1728432280061864L);
            z0zak = Decode(data, 1748223488382821L);
            z0lqk = Decode(data, 1751522026525582L);
            z0kqk = Decode(data, 1809796140506993L);
            z0jqk = Decode(data, 1829587351792297L);
            z0hqk = Decode(data, 1882363907610192L);
            z0gqk = Decode(data, 1896657559112976L);
            z0fqk = Decode(data, 1916448768046312L);
            z0dqk = Decode(data, 1929642906914315L);
            z0sqk = Decode(data, 1931841930300667L);
            z0aqk = Decode(data, 1936239977065471L);
            z0qqk = Decode(data, 1945036071009443L);
            z0wqk = Decode(data, 1969225325737517L);
            z0eqk = Decode(data, 1974722884559929L);
            z0rqk = Decode(data, 1992315070308375L);
            z0tqk = Decode(data, 2004409698089800L);
            z0yqk = Decode(data, 2014305304477680L);
            // The largest constants sit near the end. An offset plus length that runs past half
            // the array's length throws during type initialization rather than returning a shorter
            // string.
            z0uqk = Decode(data, 2053887721765602L);
            z0iqk = Decode(data, 2071479907342129L);
            z0oqk = Decode(data, 2081375511885791L);
            z0pqk = Decode(data, 2089072093263689L);
            z0mqk = Decode(data, 2096768674791408L);
        }

        /// <summary>
        /// Same unpacking as in z0ZzZzdzg, with a different XOR constant. The seed is bits 0 to 15,
        /// the length is bits 16 to 35, and the offset in 16-bit units is bits 40 and up. Bits 36
        /// to 39 are never read.
        /// </summary>
        private static string Decode(byte[] data, long packed)
        {
            // 56357 is below 65536, so unlike in z0ZzZzdzg the starting key fits in 16 bits. As it
            // rises per character it can pass 65535, and from that point the char cast keeps only
            // the low 16 bits.
            int key = (int)(packed & 65535L) ^ 56357;
            // Removes the seed bits before the length is masked.
            packed >>= 16;
            // The 20-bit mask limits the length to 1048575. A zero length makes the loop skip, so
            // the method returns an empty string.
            int length = (int)(packed & 1048575L);
            // The 24-bit shift steps over the 20 length bits plus 4 more unused bits, so the
            // offset is read from bit 40 upward.
            packed >>= 24;
            // The value left after the shifts is small for the constants used here, so this cast
            // keeps it whole. The byte position is still twice the offset.
            int offset = (int)packed;
            // One char per 16-bit unit, so the array read spans 2 * length bytes starting at 2 *
            // offset.
            char[] chars = new char[length];

            for (int index = 0; index < length; index++)
            {
                // Read as (index + offset) << 1, because addition binds tighter. With offset 10,
                // index 0 reads bytes 20 and 21, and index 1 reads bytes 22 and 23.
                int position = index + offset << 1;
                // Read as ((first << 8) + second) ^ key. The earlier byte is the high half of the
                // code unit, and the XOR result is cut to 16 bits by the cast.
                chars[index] = (char)((data[position] << 8) + data[position + 1] ^ key);
                // Moving the key after each character makes the decoding depend on position.
                // Swapping two byte pairs in the array would not simply swap the two characters.
                key++;
            }

            // Returns a new string of exactly length characters. The buffer is not kept after the
            // call.
            return new string(chars);
        }
    }
}
