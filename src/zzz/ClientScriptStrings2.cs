/*
 * Decodes 60 read-only strings once, at type initialization, from the byte array returned by
 * z0ZzZzfdf.z0ork(). The static constructor fetches the array and calls DecodeText with one 64-bit
 * descriptor per field. DecodeText unpacks a key seed, a character count and a start index from
 * the descriptor. It then XORs successive big-endian 16-bit units with a key that rises by one per
 * character. The steps match ClientScriptStrings1; only the array source and the XOR constant
 * differ.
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
    /// The runtime runs the static constructor a single time, before any Text field is first read.
    /// An exception thrown there surfaces as TypeInitializationException and leaves the class
    /// unusable afterwards.
    /// </summary>
    internal static class ClientScriptStrings2
    {
        #region

        /// <summary>
        /// One decoded string per field, each assigned exactly once, in the static constructor,
        /// from its own descriptor.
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
        
        /// <summary>
        /// Every descriptor below must point inside the array: 2 × (start + length) may not exceed
        /// its length, or the index check in DecodeText throws and initialization fails.
        /// </summary>
        static ClientScriptStrings2()
        {
            // Read once and shared by all 60 calls. DecodeText never writes to it, so the
            // assignments could run in any order with the same results.
            byte[] data = z0ZzZzfdf.z0ork();

            Text00 = DecodeText( data, 170739 );
            Text01 = DecodeText( data, 2199024265077 );
            Text02 = DecodeText( data, 18691699008928 );
            Text03 = DecodeText( data, 40681931445106 );
            Text04 = DecodeText( data, 60473139883809 );
            Text05 = DecodeText( data, 65970698862200 );
            Text06 = DecodeText( data, 85761907430919 );
            Text07 = DecodeText( data, 93458489107789 );
            Text08 = DecodeText( data, 105553117630261 );
            Text09 = DecodeText( data, 127543350362238 );
            Text10 = DecodeText( data, 152832116972866 );
            Text11 = DecodeText( data, 163827232959665 );
            Text12 = DecodeText( data, 170424302831089 );
            Text13 = DecodeText( data, 179220398029787 );
            Text14 = DecodeText( data, 224300372995547 );
            Text15 = DecodeText( data, 239693535476707 );
            Text16 = DecodeText( data, 249589141342228 );
            Text17 = DecodeText( data, 280375465722358 );
            Text18 = DecodeText( data, 290271071463796 );
            Text19 = DecodeText( data, 318858372774171 );
            Text20 = DecodeText( data, 329853491146689 );
            Text21 = DecodeText( data, 376032978548446 );
            Text22 = DecodeText( data, 406819304218478 );
            Text23 = DecodeText( data, 438705140600633 );
            Text24 = DecodeText( data, 457396837507936 );
            Text25 = DecodeText( data, 462894395965118 );
            Text26 = DecodeText( data, 473889511973253 );
            Text27 = DecodeText( data, 480486582294392 );
            Text28 = DecodeText( data, 495879744298797 );
            Text29 = DecodeText( data, 498078768757813 );
            Text30 = DecodeText( data, 520069000781103 );
            Text31 = DecodeText( data, 533263139998647 );
            Text32 = DecodeText( data, 542059233017286 );
            Text33 = DecodeText( data, 549755814603951 );
            Text34 = DecodeText( data, 560750931164544 );
            Text35 = DecodeText( data, 577243605245088 );
            Text36 = DecodeText( data, 588238721458086 );
            Text37 = DecodeText( data, 598134326105176 );
            Text38 = DecodeText( data, 608029930562910 );
            Text39 = DecodeText( data, 614627000547993 );
            Text40 = DecodeText( data, 624522605961555 );
            Text41 = DecodeText( data, 647612349359478 );
            Text42 = DecodeText( data, 657507954014625 );
            Text43 = DecodeText( data, 667403560561317 );
            Text44 = DecodeText( data, 709185002005008 );
            Text45 = DecodeText( data, 743269862053082 );
            Text46 = DecodeText( data, 770757651408930 );
            Text47 = DecodeText( data, 776255209666746 );
            Text48 = DecodeText( data, 782852279748126 );
            Text49 = DecodeText( data, 794946907270195 );
            Text50 = DecodeText( data, 800444467825773 );
            Text51 = DecodeText( data, 846623955291302 );
            Text52 = DecodeText( data, 878509791080198 );
            Text53 = DecodeText( data, 886206373502097 );
            Text54 = DecodeText( data, 911495140044454 );
            Text55 = DecodeText( data, 921390744978928 );
            Text56 = DecodeText( data, 935684395570692 );
            Text57 = DecodeText( data, 941181954417835 );
            Text58 = DecodeText( data, 957674629095469 );
            Text59 = DecodeText( data, 978565349047456 );
        }

        /// <summary>
        /// Unpacks the descriptor into a key seed (bits 0–15), a character count (bits 16–35) and a
        /// start unit index (bits 40–63). It then decodes that many big-endian 16-bit units from
        /// data, starting at that index.
        /// </summary>
        private static string DecodeText( byte[] data, long descriptor )
        {
            // 0x156D3 has bit 16 set, but the char cast below drops every bit above bit 15. So the
            // mask for character i is (low16 XOR 0x56D3) + i, modulo 65536. For a made-up low part
            // of 0x0000, the first mask is 0x56D3 and the second is 0x56D4.
            int key = ( int )( descriptor & 0xFFFF ) ^ 0x156D3;
            descriptor >>= 16;
            // A 20-bit count, from 0 to 1,048,575. Zero yields an empty string.
            int length = ( int )( descriptor & 0xFFFFF );
            // Moves bits 40 and up into place, skipping bits 36–39.
            descriptor >>= 24;
            // Unit index rather than byte index: the loop doubles it to get the byte offset.
            int start = ( int )descriptor;
            char[] chars = new char[ length ];
            for( int i = 0; i < length; i++ )
            {
                // For a made-up start of 5, character 2 is read from bytes 14 and 15.
                int pos = ( i + start ) << 1;
                // The first byte becomes the high half of the 16-bit unit, so the data is read
                // big-endian.
                chars[i] = ( char )( ( ( data[pos] << 8 ) + data[pos + 1] ) ^ key );
                
                // Advancing the key per character means each character depends on its position as
                // well as its bytes.
                key++;
            }
            
            return new string( chars );
        }
        #endregion
    }
}
