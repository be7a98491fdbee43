/*
 * Builds a fixed set of 74 read-only strings once, when the type is initialized, by decoding them
 * from one byte array. The static constructor fetches the array from z0ZzZzfdf.z0mik() and passes
 * it to DecodeText, together with one 64-bit descriptor for each field. DecodeText unpacks a key
 * seed, a character count and a start index from the descriptor. It then XORs successive
 * big-endian 16-bit units of the array into characters. Callers only read the Text fields, and the
 * runtime fills all of them before any one can be read.
 */
using System.Windows.Forms;
using System.Data.Common;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace zzz
{
    /// <summary>
    /// Because the class is static, the runtime runs the static constructor exactly once, before
    /// the first read of any Text field. If decoding throws there, the runtime raises a
    /// TypeInitializationException, and the class stays unusable for the rest of the application
    /// domain.
    /// </summary>
    internal static class ClientScriptStrings1
    {
        #region 类库常数

        /// <summary>
        /// Each TextNN field holds one decoded string. It can be assigned only in the static
        /// constructor because it is a readonly static field. Each field pairs with exactly one
        /// descriptor in the assignments below.
        /// </summary>
        public readonly static string Text00;
        public readonly static string Text01;
        public readonly static string Text02;
        public readonly static string Text03;
        public readonly static string Text04;
        public readonly static string Text05;
        public readonly static string Text06;
        public readonly static string Text07;
        public readonly static string Text08;
        public readonly static string Text09;
        public readonly static string Text10;
        public readonly static string Text11;
        public readonly static string Text12;
        public readonly static string Text13;
        public readonly static string Text14;
        public readonly static string Text15;
        public readonly static string Text16;
        public readonly static string Text17;
        public readonly static string Text18;
        public readonly static string Text19;
        public readonly static string Text20;
        public readonly static string Text21;
        public readonly static string Text22;
        public readonly static string Text23;
        public readonly static string Text24;
        public readonly static string Text25;
        public readonly static string Text26;
        public readonly static string Text27;
        public readonly static string Text28;
        public readonly static string Text29;
        public readonly static string Text30;
        public readonly static string Text31;
        public readonly static string Text32;
        public readonly static string Text33;
        public readonly static string Text34;
        public readonly static string Text35;
        public readonly static string Text36;
        public readonly static string Text37;
        public readonly static string Text38;
        public readonly static string Text39;
        public readonly static string Text40;
        public readonly static string Text41;
        public readonly static string Text42;
        public readonly static string Text43;
        public readonly static string Text44;
        public readonly static string Text45;
        public readonly static string Text46;
        public readonly static string Text47;
        public readonly static string Text48;
        public readonly static string Text49;
        public readonly static string Text50;
        public readonly static string Text51;
        public readonly static string Text52;
        public readonly static string Text53;
        public readonly static string Text54;
        public readonly static string Text55;
        public readonly static string Text56;
        public readonly static string Text57;
        public readonly static string Text58;
        public readonly static string Text59;
        public readonly static string Text60;
        public readonly static string Text61;
        public readonly static string Text62;
        public readonly static string Text63;
        public readonly static string Text64;
        public readonly static string Text65;
        public readonly static string Text66;
        public readonly static string Text67;
        public readonly static string Text68;
        public readonly static string Text69;
        public readonly static string Text70;
        public readonly static string Text71;
        public readonly static string Text72;
        public readonly static string Text73;
        
        /// <summary>
        /// Decodes every field from the same array. The array must hold at least two bytes per unit
        /// up to the highest start plus length among the descriptors. Otherwise DecodeText throws
        /// IndexOutOfRangeException and the whole type fails to initialize.
        /// </summary>
        static ClientScriptStrings1()
        {
            // Fetched once and reused for all 74 calls. DecodeText only reads the array, so the
            // order of the assignments below does not change any result.
            byte[] data = z0ZzZzfdf.z0mik();
            
            // Each descriptor is independent: changing one number alters only its own field. A new
            // field needs a new descriptor packed the way DecodeText unpacks it.
            Text00 = DecodeText( data, 2062288 );
            Text01 = DecodeText( data, 34084860783625 );
            Text02 = DecodeText( data, 38482907758514 );
            Text03 = DecodeText( data, 50577535792291 );
            Text04 = DecodeText( data, 64871186985226 );
            Text05 = DecodeText( data, 80264350086700 );
            Text06 = DecodeText( data, 101155070014678 );
            Text07 = DecodeText( data, 104453604833193 );
            Text08 = DecodeText( data, 106652629215554 );
            Text09 = DecodeText( data, 128642861460518 );
            Text10 = DecodeText( data, 145135535666451 );
            Text11 = DecodeText( data, 158329676954834 );
            Text12 = DecodeText( data, 200111116555539 );
            Text13 = DecodeText( data, 204509163625614 );
            Text14 = DecodeText( data, 218802814857396 );
            Text15 = DecodeText( data, 234195977771882 );
            Text16 = DecodeText( data, 251788163950071 );
            Text17 = DecodeText( data, 271579372947790 );
            Text18 = DecodeText( data, 285873023847381 );
            Text19 = DecodeText( data, 295768628817375 );
            Text20 = DecodeText( data, 311161790848057 );
            Text21 = DecodeText( data, 313360815419914 );
            Text22 = DecodeText( data, 337550070719363 );
            Text23 = DecodeText( data, 354042744897054 );
            Text24 = DecodeText( data, 366137372703997 );
            Text25 = DecodeText( data, 376032977157811 );
            Text26 = DecodeText( data, 382630047136475 );
            Text27 = DecodeText( data, 393625163917950 );
            Text28 = DecodeText( data, 412316890401817 );
            Text29 = DecodeText( data, 914793674860776 );
            Text30 = DecodeText( data, 923589770923993 );
            Text31 = DecodeText( data, 982963396223678 );
            Text32 = DecodeText( data, 999456070135118 );
            Text33 = DecodeText( data, 1007152652129733 );
            Text34 = DecodeText( data, 1024744838453020 );
            Text35 = DecodeText( data, 1046735079006337 );
            Text36 = DecodeText( data, 1202865721677439 );
            Text37 = DecodeText( data, 1217159372970957 );
            Text38 = DecodeText( data, 1233652047278039 );
            Text39 = DecodeText( data, 1247945700158024 );
            Text40 = DecodeText( data, 1291926163217548 );
            Text41 = DecodeText( data, 1300722255865585 );
            Text42 = DecodeText( data, 1304020791209426 );
            Text43 = DecodeText( data, 1315015907052910 );
            Text44 = DecodeText( data, 1318314442700968 );
            Text45 = DecodeText( data, 1334807118084082 );
            Text46 = DecodeText( data, 1366692954302780 );
            Text47 = DecodeText( data, 1382086116834557 );
            Text48 = DecodeText( data, 1393081233045450 );
            Text49 = DecodeText( data, 1402976837568281 );
            Text50 = DecodeText( data, 1411772930663278 );
            Text51 = DecodeText( data, 1421668535530833 );
            Text52 = DecodeText( data, 1434862674899656 );
            Text53 = DecodeText( data, 1444758279299384 );
            Text54 = DecodeText( data, 1451355349127923 );
            Text55 = DecodeText( data, 1459051930984331 );
            Text56 = DecodeText( data, 1474445093320328 );
            Text57 = DecodeText( data, 1482141675349430 );
            Text58 = DecodeText( data, 1499733861438371 );
            Text59 = DecodeText( data, 1518425558224503 );
            Text60 = DecodeText( data, 1522823605360497 );
            Text61 = DecodeText( data, 1537117255923322 );
            Text62 = DecodeText( data, 1541515303255436 );
            Text63 = DecodeText( data, 1559107488589431 );
            Text64 = DecodeText( data, 1565704559409221 );
            Text65 = DecodeText( data, 1589893814450294 );
            Text66 = DecodeText( data, 1600888930958177 );
            Text67 = DecodeText( data, 1615182582881034 );
            Text68 = DecodeText( data, 1642670372415343 );
            Text69 = DecodeText( data, 1650366954924563 );
            Text70 = DecodeText( data, 1676755232757992 );
            Text71 = DecodeText( data, 1683352303773159 );
            Text72 = DecodeText( data, 1710840093738933 );
            Text73 = DecodeText( data, 1726233255789935 );
        }

        /// <summary>
        /// Turns one descriptor into a string. Bits 0–15 of the descriptor seed the key, bits 16–35
        /// give the number of characters, and bits 40–63 give the index of the first 16-bit unit in
        /// data. The two shifts discard bits 36–39. Each character takes two bytes, so unit n sits
        /// at bytes 2n and 2n+1.
        /// </summary>
        private static string DecodeText( byte[] data, long descriptor )
        {
            // The seed is XORed with 0x4312. For a made-up descriptor whose low 16 bits are
            // 0x0001, the first character is XORed with 0x4313, the second with 0x4314, and so on.
            int key = ( int )( descriptor & 0xFFFF ) ^ 0x4312;
            descriptor >>= 16;
            // Twenty bits allow up to 1,048,575 characters. A length of zero skips the loop and
            // returns an empty string.
            int length = ( int )( descriptor & 0xFFFFF );
            // Shifting by 24 more bits, 40 in total, skips the four bits above the length field.
            descriptor >>= 24;
            // At most 24 bits remain after the shifts. So for the non-negative descriptors passed
            // in, start fits in an int and is never negative.
            int start = ( int )descriptor;
            char[] chars = new char[ length ];
            for( int i = 0; i < length; i++ )
            {
                // Byte offset of unit i+start. For a made-up start of 3, character 0 reads bytes 6
                // and 7, and character 1 reads bytes 8 and 9.
                int pos = ( i + start ) << 1;
                // Joins the pair high byte first into a 16-bit value and XORs it with the current
                // key. The char cast keeps only the low 16 bits of the result.
                chars[i] = ( char )( ( ( data[pos] << 8 ) + data[pos + 1] ) ^ key );
                
                // The key for character i is the starting key plus i. So the same byte pair
                // decodes to different characters at different positions.
                key++;
            }
            
            return new string( chars );
        }
        #endregion
    }   
}
