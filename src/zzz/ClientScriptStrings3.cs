/*
 * Decodes 87 read-only strings once, when the type is initialized, from the byte array returned by
 * z0ZzZzfdf.z0swk(). The static constructor fetches that array and calls DecodeText once per
 * field, each time with a 64-bit descriptor. DecodeText unpacks from each descriptor a key seed, a
 * character count and the index of the first 16-bit unit. It XORs each big-endian unit with a key
 * that grows by one per character and returns the resulting string. No state is kept between calls
 * apart from the array the constructor holds while it runs.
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
    /// Being static, the class runs its static constructor once, before the first access to any
    /// Text field. If decoding fails there, the runtime throws TypeInitializationException on that
    /// access and on every later one.
    /// </summary>
    internal static class ClientScriptStrings3
    {
        #region

        /// <summary>
        /// Each TextNN field receives one decoded string in the static constructor and cannot
        /// change afterwards. The field count must match the assignments below, and each assignment
        /// needs its own descriptor.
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
        public readonly static string Text74;
        public readonly static string Text75;
        public readonly static string Text76;
        public readonly static string Text77;
        public readonly static string Text78;
        public readonly static string Text79;
        public readonly static string Text80;
        public readonly static string Text81;
        public readonly static string Text82;
        public readonly static string Text83;
        public readonly static string Text84;
        public readonly static string Text85;
        public readonly static string Text86;
        
        /// <summary>
        /// Decodes the fields in sequence from one array. A descriptor whose start plus length runs
        /// past half the array's byte count makes DecodeText throw IndexOutOfRangeException, which
        /// aborts initialization of the whole type.
        /// </summary>
        static ClientScriptStrings3()
        {
            // One array serves all 87 calls and is only read, so reordering the assignments would
            // not change any field's value.
            byte[] data = z0ZzZzfdf.z0swk();

            // Changing a descriptor affects only its own field. To add a field, pack a new
            // descriptor the way DecodeText unpacks it.
            Text00 = DecodeText( data, 579597 );
            Text01 = DecodeText( data, 8796095231907 );
            Text02 = DecodeText( data, 45079978550698 );
            Text03 = DecodeText( data, 74766792222934 );
            Text04 = DecodeText( data, 100055558473251 );
            Text05 = DecodeText( data, 105553116880427 );
            Text06 = DecodeText( data, 115448722415513 );
            Text07 = DecodeText( data, 139637978005721 );
            Text08 = DecodeText( data, 160528698936142 );
            Text09 = DecodeText( data, 181419419323708 );
            Text10 = DecodeText( data, 193514048181696 );
            Text11 = DecodeText( data, 221001837488461 );
            Text12 = DecodeText( data, 225399892260627 );
            Text13 = DecodeText( data, 368336397430599 );
            Text14 = DecodeText( data, 403520768106224 );
            Text15 = DecodeText( data, 414515884812707 );
            Text16 = DecodeText( data, 433207582355432 );
            Text17 = DecodeText( data, 449700256340825 );
            Text18 = DecodeText( data, 458496350897025 );
            Text19 = DecodeText( data, 493680722546444 );
            Text20 = DecodeText( data, 521168512563216 );
            Text21 = DecodeText( data, 537661189820852 );
            Text22 = DecodeText( data, 601432861235688 );
            Text23 = DecodeText( data, 614627000596322 );
            Text24 = DecodeText( data, 625622117526767 );
            Text25 = DecodeText( data, 647612349565906 );
            Text26 = DecodeText( data, 660806490082748 );
            Text27 = DecodeText( data, 690493302786651 );
            Text28 = DecodeText( data, 699289396032583 );
            Text29 = DecodeText( data, 711384023924288 );
            Text30 = DecodeText( data, 723478651547586 );
            Text31 = DecodeText( data, 731175233232973 );
            Text32 = DecodeText( data, 743269861607436 );
            Text33 = DecodeText( data, 763061070191684 );
            Text34 = DecodeText( data, 770757651945715 );
            Text35 = DecodeText( data, 785051303259919 );
            Text36 = DecodeText( data, 801543978737307 );
            Text37 = DecodeText( data, 835628837394034 );
            Text38 = DecodeText( data, 840026884492891 );
            Text39 = DecodeText( data, 854320536666016 );
            Text40 = DecodeText( data, 885106865185074 );
            Text41 = DecodeText( data, 965371209948408 );
            Text42 = DecodeText( data, 977465837312245 );
            Text43 = DecodeText( data, 980764373642936 );
            Text44 = DecodeText( data, 1008252163471184 );
            Text45 = DecodeText( data, 1021446305337563 );
            Text46 = DecodeText( data, 1073123349288019 );
            Text47 = DecodeText( data, 1081919443476243 );
            Text48 = DecodeText( data, 1110506744678039 );
            Text49 = DecodeText( data, 1120402348982107 );
            Text50 = DecodeText( data, 1124800395496351 );
            Text51 = DecodeText( data, 1129198442404411 );
            Text52 = DecodeText( data, 1140193558470947 );
            Text53 = DecodeText( data, 1147890140462998 );
            Text54 = DecodeText( data, 1165482326153410 );
            Text55 = DecodeText( data, 1176477442735763 );
            Text56 = DecodeText( data, 1192970116900860 );
            Text57 = DecodeText( data, 1205064744739843 );
            Text58 = DecodeText( data, 1216059860480973 );
            Text59 = DecodeText( data, 1218258884281355 );
            Text60 = DecodeText( data, 1229254000630416 );
            Text61 = DecodeText( data, 1241348629433112 );
            Text62 = DecodeText( data, 1268836421850300 );
            Text63 = DecodeText( data, 1324911512077505 );
            Text64 = DecodeText( data, 1334807116862772 );
            Text65 = DecodeText( data, 1346901746395993 );
            Text66 = DecodeText( data, 1386484166404474 );
            Text67 = DecodeText( data, 1449156326171889 );
            Text68 = DecodeText( data, 1461250955955886 );
            Text69 = DecodeText( data, 1505231419155788 );
            Text70 = DecodeText( data, 1517326049318093 );
            Text71 = DecodeText( data, 1566804069928881 );
            Text72 = DecodeText( data, 1572301628802265 );
            Text73 = DecodeText( data, 1589893814053915 );
            Text74 = DecodeText( data, 1594291860854388 );
            Text75 = DecodeText( data, 1603087953519965 );
            Text76 = DecodeText( data, 1606386488930437 );
            Text77 = DecodeText( data, 1618481117356298 );
            Text78 = DecodeText( data, 1639371838011348 );
            Text79 = DecodeText( data, 1655864511841742 );
            Text80 = DecodeText( data, 1662461581623205 );
            Text81 = DecodeText( data, 1669058651338311 );
            Text82 = DecodeText( data, 1674556209663465 );
            Text83 = DecodeText( data, 1683352302685382 );
            Text84 = DecodeText( data, 1692148398762639 );
            Text85 = DecodeText( data, 1752621535387085 );
            Text86 = DecodeText( data, 1763616652178789 );

        }

        /// <summary>
        /// The descriptor packs three values. Bits 0–15 seed the key, bits 16–35 give the character
        /// count, and bits 40–63 give the first unit index. Bits 36–39 are skipped by the shifts.
        /// Each character comes from two consecutive bytes of data, high byte first.
        /// </summary>
        private static string DecodeText( byte[] data, long descriptor )
        {
            // The seed is XORed with 0xEF35, which stays within 16 bits, so key starts between 0
            // and 0xFFFF. For a made-up seed of 0x0000, the first character is XORed with 0xEF35.
            int key = ( int )( descriptor & 0xFFFF ) ^ 0xEF35;
            descriptor >>= 16;
            // Up to 1,048,575 characters. With 0 the loop body never runs.
            int length = ( int )( descriptor & 0xFFFFF );
            // Together with the earlier shift, this drops 40 bits in total and leaves the start
            // index.
            descriptor >>= 24;
            // No more than 24 bits remain, so for the non-negative descriptors passed in, start is
            // never negative.
            int start = ( int )descriptor;
            // The buffer is sized from the descriptor alone, so a length far beyond the data still
            // allocates before the loop fails on the first out-of-range read.
            char[] chars = new char[ length ];
            // Runs exactly length times. The key after the loop is not kept, so each call starts
            // fresh from its own seed.
            for( int i = 0; i < length; i++ )
            {
                // Doubling the unit index gives the byte offset. For a made-up start of 4,
                // characters 0 and 1 read bytes 8–9 and 10–11.
                int pos = ( i + start ) << 1;
                // Builds a 16-bit unit from the high and low bytes and XORs it with key. The char
                // cast keeps the low 16 bits, so a key that has grown past 0xFFFF wraps: a key of
                // 0x10000 acts as 0x0000.
                chars[i] = ( char )( ( ( data[pos] << 8 ) + data[pos + 1] ) ^ key );
                
                // For a made-up key of 0xFFFF, the next character uses 0x10000, which the cast
                // turns into a mask of 0.
                key++;
            }
            
            // Every decoded unit goes into the string as it is, including zero or unpaired
            // surrogate values; nothing is validated.
            return new string( chars );
        }
        #endregion
    }
}
