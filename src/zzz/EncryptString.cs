/*
 * Decodes 53 strings, Text0 to Text52, from one byte array fetched from z0ZzZzfdf.z0wrk(). This
 * happens once, when the class is first used. Each field gets its text from one packed constant.
 * The low 16 bits, XORed with 64506, give a starting key; bits 16 to 35 give the length; bits 40
 * and up give a start index in 16-bit units. Each character is a big-endian pair of bytes XORed
 * with the key, and the key rises by one per character.
 */
namespace zzz
{
    /// <summary>
    /// The packed values here decode correctly only with this class's array and its constant 64506.
    /// </summary>
    internal static class EncryptString
    {
        /// <summary>
        /// Readonly, and set only by the static constructor. Before that constructor runs, no code
        /// can observe these fields.
        /// </summary>
        public static readonly string Text0;

        public static readonly string Text1;

        public static readonly string Text2;

        public static readonly string Text3;

        public static readonly string Text4;

        public static readonly string Text5;

        public static readonly string Text6;

        public static readonly string Text7;

        public static readonly string Text8;

        public static readonly string Text9;

        public static readonly string Text10;

        public static readonly string Text11;

        public static readonly string Text12;

        public static readonly string Text13;

        public static readonly string Text14;

        public static readonly string Text15;

        public static readonly string Text16;

        public static readonly string Text17;

        public static readonly string Text18;

        public static readonly string Text19;

        public static readonly string Text20;

        public static readonly string Text21;

        public static readonly string Text22;

        public static readonly string Text23;

        public static readonly string Text24;

        public static readonly string Text25;

        public static readonly string Text26;

        public static readonly string Text27;

        public static readonly string Text28;

        public static readonly string Text29;

        public static readonly string Text30;

        public static readonly string Text31;

        public static readonly string Text32;

        public static readonly string Text33;

        public static readonly string Text34;

        public static readonly string Text35;

        public static readonly string Text36;

        public static readonly string Text37;

        public static readonly string Text38;

        public static readonly string Text39;

        public static readonly string Text40;

        public static readonly string Text41;

        public static readonly string Text42;

        public static readonly string Text43;

        public static readonly string Text44;

        public static readonly string Text45;

        public static readonly string Text46;

        public static readonly string Text47;

        public static readonly string Text48;

        public static readonly string Text49;

        public static readonly string Text50;

        public static readonly string Text51;

        public static readonly string Text52;

        /// <summary>
        /// Runs at most once, before first access. An out-of-range read in any call leaves the
        /// whole class unusable through a TypeInitializationException.
        /// </summary>
        static EncryptString()
        {
            // One array is shared by all 53 calls. DecodeString never writes to it, so the order
            // of the assignments does not matter.
            byte[] bytes = z0ZzZzfdf.z0wrk();
            Text0 = DecodeString(bytes, 471363L);
            Text1 = DecodeString(bytes, 7696582129097L);
            Text2 = DecodeString(bytes, 19791209455388L);
            Text3 = DecodeString(bytes, 21990235197396L);
            Text4 = DecodeString(bytes, 65970702965953L);
            Text5 = DecodeString(bytes, 153931628979892L);
            Text6 = DecodeString(bytes, 171523814152689L);
            Text7 = DecodeString(bytes, 174822352181182L);
            Text8 = DecodeString(bytes, 230897443307751L);
            Text9 = DecodeString(bytes, 255086698942429L);
            Text10 = DecodeString(bytes, 275977419058722L);
            Text11 = DecodeString(bytes, 283674000994915L);
            Text12 = DecodeString(bytes, 300166674803037L);
            Text13 = DecodeString(bytes, 306763746128132L);
            Text14 = DecodeString(bytes, 339749094050416L);
            Text15 = DecodeString(bytes, 357341279270211L);
            Text16 = DecodeString(bytes, 360639815798852L);
            Text17 = DecodeString(bytes, 391426140982703L);
            Text18 = DecodeString(bytes, 415615395976927L);
            Text19 = DecodeString(bytes, 426610512784955L);
            Text20 = DecodeString(bytes, 446401722266680L);
            Text21 = DecodeString(bytes, 469491465212277L);
            Text22 = DecodeString(bytes, 471690492011460L);
            Text23 = DecodeString(bytes, 533263140362314L);
            Text24 = DecodeString(bytes, 547556790846678L);
            Text25 = DecodeString(bytes, 550855326393585L);
            Text26 = DecodeString(bytes, 565148978742596L);
            Text27 = DecodeString(bytes, 599233837509904L);
            Text28 = DecodeString(bytes, 604731395650521L);
            Text29 = DecodeString(bytes, 610228954114447L);
            Text30 = DecodeString(bytes, 621224069878202L);
            Text31 = DecodeString(bytes, 623423093976115L);
            Text32 = DecodeString(bytes, 639915768374028L);
            Text33 = DecodeString(bytes, 656408442413967L);
            Text34 = DecodeString(bytes, 666304047045367L);
            Text35 = DecodeString(bytes, 676199651264025L);
            Text36 = DecodeString(bytes, 678398675727764L);
            Text37 = DecodeString(bytes, 701488420002368L);
            Text38 = DecodeString(bytes, 725677676862383L);
            Text39 = DecodeString(bytes, 767459117859366L);
            Text40 = DecodeString(bytes, 794946907565360L);
            Text41 = DecodeString(bytes, 805942025036169L);
            Text42 = DecodeString(bytes, 836728349995790L);
            Text43 = DecodeString(bytes, 857619070767407L);
            Text44 = DecodeString(bytes, 875211256548193L);
            Text45 = DecodeString(bytes, 888405396079221L);
            Text46 = DecodeString(bytes, 901599535442525L);
            Text47 = DecodeString(bytes, 912594651829450L);
            Text48 = DecodeString(bytes, 924689279517067L);
            Text49 = DecodeString(bytes, 933485372406312L);
            Text50 = DecodeString(bytes, 940082442023559L);
            Text51 = DecodeString(bytes, 944480489142548L);
            Text52 = DecodeString(bytes, 958774140523299L);
        }

        /// <summary>
        /// Unpacks the key, length and start, then fills a char array. Example: length 2 and start
        /// 4 read byte pairs (8,9) and (10,11), using keys k and k+1.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            // Forms the first key from the low 16 bits of packed and this class's constant.
            int num = (int)(packed & 65535L) ^ 64506;
            packed >>= 16;
            // The 20-bit mask caps the length at 1048575. Zero returns an empty string.
            int num2 = (int)(packed & 1048575L);
            packed >>= 24;
            // The start comes from bits 40 and up, since bits 36 to 39 are shifted out unused.
            int num3 = (int)packed;
            char[] array = new char[num2];
            for (int i = 0; i < num2; i++)
            {
                // Shift has lower precedence than addition, so this is the doubled character
                // position.
                int num4 = i + num3 << 1;
                // Unlike the other two decoders, this line has no explicit int casts. The bytes
                // are still promoted to int before the shift, so the result is the same big-endian
                // value XORed with the key and truncated to 16 bits by the char cast.
                array[i] = (char)((ushort)(data[num4] << 8 | data[num4 + 1]) ^ num);
                // Moves the key up by one for the next character.
                num++;
            }

            // Returns a new string built from the decoded chars.
            return new string(array);
        }
    }

}
