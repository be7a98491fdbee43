/*
 * Turns packed 64-bit constants into readable strings, once per class, in two static classes that
 * work the same way. Each static constructor takes one byte array from z0ZzZzfdf and calls its own
 * private DecodeString once for every Text field. That method unpacks a key, a length and a start
 * position from the constant, reads big-endian 16-bit units from the array, and XORs each unit
 * with a key that rises by one per character. The two classes differ only in their byte source and
 * in the 16-bit constant mixed into the key. A packed value therefore decodes correctly only in
 * the class it was written for.
 */
namespace zzz
{
    /// <summary>
    /// Holds 99 decoded strings, Text0 to Text98, built from the array returned by
    /// z0ZzZzfdf.z0syk() with the XOR constant 40620.
    /// </summary>
    internal static class CompoundFileStrings
    {
        /// <summary>
        /// Every Text field is readonly and is set only in the static constructor. Callers see the
        /// decoded value on first access to the class, because the runtime runs that constructor
        /// before any field is read.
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

        public static readonly string Text53;

        public static readonly string Text54;

        public static readonly string Text55;

        public static readonly string Text56;

        public static readonly string Text57;

        public static readonly string Text58;

        public static readonly string Text59;

        public static readonly string Text60;

        public static readonly string Text61;

        public static readonly string Text62;

        public static readonly string Text63;

        public static readonly string Text64;

        public static readonly string Text65;

        public static readonly string Text66;

        public static readonly string Text67;

        public static readonly string Text68;

        public static readonly string Text69;

        public static readonly string Text70;

        public static readonly string Text71;

        public static readonly string Text72;

        public static readonly string Text73;

        public static readonly string Text74;

        public static readonly string Text75;

        public static readonly string Text76;

        public static readonly string Text77;

        public static readonly string Text78;

        public static readonly string Text79;

        public static readonly string Text80;

        public static readonly string Text81;

        public static readonly string Text82;

        public static readonly string Text83;

        public static readonly string Text84;

        public static readonly string Text85;

        public static readonly string Text86;

        public static readonly string Text87;

        public static readonly string Text88;

        public static readonly string Text89;

        public static readonly string Text90;

        public static readonly string Text91;

        public static readonly string Text92;

        public static readonly string Text93;

        public static readonly string Text94;

        public static readonly string Text95;

        public static readonly string Text96;

        public static readonly string Text97;

        public static readonly string Text98;

        /// <summary>
        /// The runtime runs this constructor at most once, before the first use of the class. If
        /// any DecodeString call throws, for example because a start plus length runs past the end
        /// of the array, the runtime wraps the error in a TypeInitializationException. From then on
        /// every access to this class fails, not only access to the bad field.
        /// </summary>
        static CompoundFileStrings()
        {
            // The constructor fetches the array once and shares it across all 99 calls.
            // DecodeString only reads from it, so call order does not change any result.
            byte[] bytes = z0ZzZzfdf.z0syk();
            // Each constant carries its own key, length and start position. Editing or adding one
            // line leaves every other field's result unchanged, as long as the new range stays
            // inside the array.
            Text0 = DecodeString(bytes, 2235134L);
            Text1 = DecodeString(bytes, 37383396049383L);
            Text2 = DecodeString(bytes, 48378512746819L);
            Text3 = DecodeString(bytes, 67070210543952L);
            Text4 = DecodeString(bytes, 87960931312508L);
            Text5 = DecodeString(bytes, 105553117055329L);
            Text6 = DecodeString(bytes, 118747256258823L);
            Text7 = DecodeString(bytes, 126443837537675L);
            Text8 = DecodeString(bytes, 131941395467738L);
            Text9 = DecodeString(bytes, 134140419639502L);
            Text10 = DecodeString(bytes, 151732605404200L);
            Text11 = DecodeString(bytes, 163827233322974L);
            Text12 = DecodeString(bytes, 175921861628110L);
            Text13 = DecodeString(bytes, 195713070205591L);
            Text14 = DecodeString(bytes, 203409651466329L);
            Text15 = DecodeString(bytes, 208907210341334L);
            Text16 = DecodeString(bytes, 226499397213838L);
            Text17 = DecodeString(bytes, 257285721235649L);
            Text18 = DecodeString(bytes, 262783279715059L);
            Text19 = DecodeString(bytes, 273778395638054L);
            Text20 = DecodeString(bytes, 278176444210201L);
            Text21 = DecodeString(bytes, 317758861023199L);
            Text22 = DecodeString(bytes, 327654465522188L);
            Text23 = DecodeString(bytes, 334251535170261L);
            Text24 = DecodeString(bytes, 338649583343726L);
            Text25 = DecodeString(bytes, 371634931125684L);
            Text26 = DecodeString(bytes, 387028098590203L);
            Text27 = DecodeString(bytes, 480486582058509L);
            Text28 = DecodeString(bytes, 491481698673401L);
            Text29 = DecodeString(bytes, 509073886683422L);
            Text30 = DecodeString(bytes, 559651419914485L);
            Text31 = DecodeString(bytes, 582741163508087L);
            Text32 = DecodeString(bytes, 595935303311502L);
            Text33 = DecodeString(bytes, 613527489266503L);
            Text34 = DecodeString(bytes, 628920651500390L);
            Text35 = DecodeString(bytes, 635517721442903L);
            Text36 = DecodeString(bytes, 644313814288559L);
            Text37 = DecodeString(bytes, 650910883788241L);
            Text38 = DecodeString(bytes, 653109907608969L);
            Text39 = DecodeString(bytes, 664105023821403L);
            Text40 = DecodeString(bytes, 674000629050251L);
            Text41 = DecodeString(bytes, 693791839168746L);
            Text42 = DecodeString(bytes, 727876698327526L);
            Text43 = DecodeString(bytes, 739971325966746L);
            Text44 = DecodeString(bytes, 747667907552800L);
            Text45 = DecodeString(bytes, 758663024334745L);
            Text46 = DecodeString(bytes, 777354722300569L);
            Text47 = DecodeString(bytes, 801543977958977L);
            Text48 = DecodeString(bytes, 822434703427622L);
            Text49 = DecodeString(bytes, 920291233800262L);
            Text50 = DecodeString(bytes, 942281465920215L);
            Text51 = DecodeString(bytes, 956575116876028L);
            Text52 = DecodeString(bytes, 967570233037191L);
            Text53 = DecodeString(bytes, 977465838849080L);
            Text54 = DecodeString(bytes, 1006053140254907L);
            Text55 = DecodeString(bytes, 1019247279689058L);
            Text56 = DecodeString(bytes, 1031341907160855L);
            Text57 = DecodeString(bytes, 1035739953882154L);
            Text58 = DecodeString(bytes, 1043436535233668L);
            Text59 = DecodeString(bytes, 1051133117390090L);
            Text60 = DecodeString(bytes, 1070924325854505L);
            Text61 = DecodeString(bytes, 1077521395939510L);
            Text62 = DecodeString(bytes, 1088516511703404L);
            Text63 = DecodeString(bytes, 1091815046918687L);
            Text64 = DecodeString(bytes, 1100611139948123L);
            Text65 = DecodeString(bytes, 1109407233412411L);
            Text66 = DecodeString(bytes, 1125899909143187L);
            Text67 = DecodeString(bytes, 1164382814259498L);
            Text68 = DecodeString(bytes, 1170979884108236L);
            Text69 = DecodeString(bytes, 1179776017629093L);
            Text70 = DecodeString(bytes, 1866970744567498L);
            Text71 = DecodeString(bytes, 1876866349986616L);
            Text72 = DecodeString(bytes, 1898856584578299L);
            Text73 = DecodeString(bytes, 1956031187203284L);
            Text74 = DecodeString(bytes, 1979120930584543L);
            Text75 = DecodeString(bytes, 1987917025488339L);
            Text76 = DecodeString(bytes, 2028598953973179L);
            Text77 = DecodeString(bytes, 2040693582141685L);
            Text78 = DecodeString(bytes, 2057186256427632L);
            Text79 = DecodeString(bytes, 2071479908186673L);
            Text80 = DecodeString(bytes, 2095669164159838L);
            Text81 = DecodeString(bytes, 2122057444699637L);
            Text82 = DecodeString(bytes, 2173734488702377L);
            Text83 = DecodeString(bytes, 2182530582264535L);
            Text84 = DecodeString(bytes, 2201222279929067L);
            Text85 = DecodeString(bytes, 2219913977979316L);
            Text86 = DecodeString(bytes, 2244103232530796L);
            Text87 = DecodeString(bytes, 2247401767373874L);
            Text88 = DecodeString(bytes, 2250700302690376L);
            Text89 = DecodeString(bytes, 2260595908720551L);
            Text90 = DecodeString(bytes, 2293581256180988L);
            Text91 = DecodeString(bytes, 2303476861115424L);
            Text92 = DecodeString(bytes, 2318870023876296L);
            Text93 = DecodeString(bytes, 2333163674447906L);
            Text94 = DecodeString(bytes, 2337561721176268L);
            Text95 = DecodeString(bytes, 2346357814081879L);
            Text96 = DecodeString(bytes, 2352954885231064L);
            Text97 = DecodeString(bytes, 2382641698098955L);
            // A new TextN field needs both a readonly declaration and a matching assignment here.
            // Otherwise the field stays null.
            Text98 = DecodeString(bytes, 2393636814336385L);
        }

        /// <summary>
        /// Splits packed into three bit fields and builds the string one char at a time. Bits 0-15
        /// hold the starting key before mixing, bits 16-35 hold the length in chars, and bits 40
        /// and up hold the start index in chars. Example: length 3 and start 10 read bytes 20 to 25
        /// as the pairs (20,21), (22,23) and (24,25), and XOR them with key, key+1 and key+2.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            // Takes the low 16 bits and XORs them with this class's constant 40620. The same
            // packed value therefore yields a different key in CommonStrings, which uses 58774.
            int num = (int)(packed & 65535L) ^ 40620;
            // Drops the 16 key bits so that the length field starts at bit 0.
            packed >>= 16;
            // The 20-bit mask allows lengths up to 1048575 chars. A length of zero skips the loop
            // and returns an empty string.
            int num2 = (int)(packed & 1048575L);
            // This shift is 24 bits even though the mask above took only 20. Bits 36 to 39 of the
            // original value are never read, and the start field begins at bit 40.
            packed >>= 24;
            // The cast keeps the low 32 bits of what remains. Any higher bits of packed do not
            // affect the start index.
            int num3 = (int)packed;
            // The array is sized from the length field before any byte is read. Every slot is
            // filled by the loop.
            char[] array = new char[num2];
            // Runs exactly num2 times. Each pass reads two bytes and advances the key once.
            for (int i = 0; i < num2; i++)
            {
                // Addition binds tighter than the shift in C#, so this computes (i + num3) * 2.
                // The start index counts 16-bit units, not bytes. For example, i = 1 and num3 = 10
                // give byte index 22.
                int num4 = i + num3 << 1;
                // Combines the byte at num4 as the high half with the next byte as the low half,
                // which is big-endian order. It then XORs the result with the current key. The
                // cast to char keeps only the low 16 bits, so a key that has grown past 65535
                // wraps.
                array[i] = (char)((int)((ushort)((int)data[num4] << 8 | (int)data[num4 + 1])) ^ num);
                // The key rises by one per character. The same stored unit at two positions
                // therefore produces two different chars.
                num++;
            }

            // Builds the result from the filled array. It returns a new string even when the
            // length is zero.
            return new string(array);
        }
    }

    /// <summary>
    /// Holds 59 strings, Text0 to Text58, decoded with the same bit layout as CompoundFileStrings.
    /// The byte array here comes from z0ZzZzfdf.z0rak(), and the XOR constant is 58774.
    /// </summary>
    internal static class CommonStrings
    {
        /// <summary>
        /// Each field is readonly and is assigned once, in the static constructor below.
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

        public static readonly string Text53;

        public static readonly string Text54;

        public static readonly string Text55;

        public static readonly string Text56;

        public static readonly string Text57;

        public static readonly string Text58;

        /// <summary>
        /// The runtime runs this once, before first use of CommonStrings. It behaves independently
        /// of the static constructor of CompoundFileStrings, so one class can fail to initialize
        /// while the other still works.
        /// </summary>
        static CommonStrings()
        {
            // All 59 decodes below read from this one array without changing it.
            byte[] bytes = z0ZzZzfdf.z0rak();
            // Each constant packs the key, length and start index for one field. The values are
            // only meaningful with this class's array and its constant 58774.
            Text0 = DecodeString(bytes, 1422072L);
            Text1 = DecodeString(bytes, 23089745808191L);
            Text2 = DecodeString(bytes, 49478024899135L);
            Text3 = DecodeString(bytes, 76965815137809L);
            Text4 = DecodeString(bytes, 96757024284289L);
            Text5 = DecodeString(bytes, 113249698525284L);
            Text6 = DecodeString(bytes, 127543351691348L);
            Text7 = DecodeString(bytes, 174822349518870L);
            Text8 = DecodeString(bytes, 185817465564604L);
            Text9 = DecodeString(bytes, 193514047642845L);
            Text10 = DecodeString(bytes, 212205744722470L);
            Text11 = DecodeString(bytes, 221001837913901L);
            Text12 = DecodeString(bytes, 233096465457742L);
            Text13 = DecodeString(bytes, 238594024565546L);
            Text14 = DecodeString(bytes, 260584256034614L);
            Text15 = DecodeString(bytes, 263882791358051L);
            Text16 = DecodeString(bytes, 274877907937534L);
            Text17 = DecodeString(bytes, 291370581911443L);
            Text18 = DecodeString(bytes, 300166675207205L);
            Text19 = DecodeString(bytes, 313360814907893L);
            Text20 = DecodeString(bytes, 329853489867786L);
            Text21 = DecodeString(bytes, 355142256065458L);
            Text22 = DecodeString(bytes, 359540302902683L);
            Text23 = DecodeString(bytes, 369435908348123L);
            Text24 = DecodeString(bytes, 392525651483475L);
            Text25 = DecodeString(bytes, 398023210619955L);
            Text26 = DecodeString(bytes, 420013443267880L);
            Text27 = DecodeString(bytes, 444202700996707L);
            Text28 = DecodeString(bytes, 500277790979978L);
            Text29 = DecodeString(bytes, 505775349606836L);
            Text30 = DecodeString(bytes, 518969492878148L);
            Text31 = DecodeString(bytes, 594835791490507L);
            Text32 = DecodeString(bytes, 609129442287236L);
            Text33 = DecodeString(bytes, 616826024196623L);
            Text34 = DecodeString(bytes, 633318698201058L);
            Text35 = DecodeString(bytes, 643214303212317L);
            Text36 = DecodeString(bytes, 658607465551343L);
            Text37 = DecodeString(bytes, 666304047642372L);
            Text38 = DecodeString(bytes, 686095257257129L);
            Text39 = DecodeString(bytes, 711384023595337L);
            Text40 = DecodeString(bytes, 717981093891938L);
            Text41 = DecodeString(bytes, 733374256461103L);
            Text42 = DecodeString(bytes, 745468884845853L);
            Text43 = DecodeString(bytes, 765260093823338L);
            Text44 = DecodeString(bytes, 779553744432946L);
            Text45 = DecodeString(bytes, 785051302638493L);
            Text46 = DecodeString(bytes, 791648373037549L);
            Text47 = DecodeString(bytes, 808141047301803L);
            Text48 = DecodeString(bytes, 822434698454041L);
            Text49 = DecodeString(bytes, 836728350285320L);
            Text50 = DecodeString(bytes, 862017123230453L);
            Text51 = DecodeString(bytes, 979664861743283L);
            Text52 = DecodeString(bytes, 1002754606344648L);
            Text53 = DecodeString(bytes, 1032441418977235L);
            Text54 = DecodeString(bytes, 1040138001754048L);
            Text55 = DecodeString(bytes, 1070924326860719L);
            Text56 = DecodeString(bytes, 1094014070264348L);
            Text57 = DecodeString(bytes, 1103909674786045L);
            Text58 = DecodeString(bytes, 1111606256508484L);
        }

        /// <summary>
        /// This method matches the decoder in CompoundFileStrings except for the key constant. A
        /// change to the bit layout must be made in both places, or strings in one class will
        /// decode to wrong text.
        /// </summary>
        private static string DecodeString(byte[] data, long packed)
        {
            // Mixes the low 16 bits with 58774 to form the first character's key.
            int num = (int)(packed & 65535L) ^ 58774;
            packed >>= 16;
            // Reads a 20-bit length. Bits 36 to 39 are again skipped by the 24-bit shift that
            // follows.
            int num2 = (int)(packed & 1048575L);
            packed >>= 24;
            // The start index is in 16-bit units. The byte offset is twice this value.
            int num3 = (int)packed;
            char[] array = new char[num2];
            for (int i = 0; i < num2; i++)
            {
                // Computes (i + num3) << 1. For example, start 5 and i = 0 give byte index 10.
                int num4 = i + num3 << 1;
                // Reads the high byte and then the low byte, and XORs the pair with the rolling
                // key. The char cast truncates the result to 16 bits.
                array[i] = (char)((int)((ushort)((int)data[num4] << 8 | (int)data[num4 + 1])) ^ num);
                // Advances the key so that each position uses a distinct mask.
                num++;
            }

            // Returns the decoded text. The result is empty when the length field is zero.
            return new string(array);
        }
    }
}
