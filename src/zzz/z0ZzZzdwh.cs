/*
 * Builds a static string table once, when the type is first used, by copying string values from
 * static members of many other types. It also exposes one float held on each instance. The static
 * constructor first sets z0edk. It then allocates an array whose length comes from z0ZzZzmvg.z0nok
 * and fills slots 0 to 127 by literal index. The remaining slots are filled using index constants
 * from z0ZzZzmvg, and only then is the finished array stored in lookupTable. The instance fields
 * are readonly, so they can change only during construction of an instance.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Resources;
using System.ComponentModel.Design;

namespace zzz {
    /// <summary>
    /// Derives from z0ZzZzcrh. The static members below are shared by every instance, while each
    /// instance carries its own copy of the readonly fields.
    /// </summary>
    internal class z0ZzZzdwh : z0ZzZzcrh {
        /// <summary>
        /// Like every instance field below, this is readonly, so it can be set only by a field
        /// initializer or an instance constructor of this class; afterwards it is fixed for the
        /// life of the object.
        /// </summary>
        private readonly short shortValue;

        private readonly int intValue;

        private readonly float floatValue;

        private readonly string[] textValues;

        private readonly int intValue2;

        private readonly short shortValue2;

        private readonly int intValue3;

        private readonly bool boolValue;

        private readonly int intValue4;

        /// <summary>
        /// The table is private to this class and is assigned exactly once, at the end of the
        /// static constructor. A slot's position is fixed by the index used when it was written,
        /// and any slot that neither fill group writes stays null.
        /// </summary>
        private static readonly string[] lookupTable;

        /// <summary>
        /// Holds whatever z0ZzZzdlf.z0sdk yielded when the static constructor ran. Later changes to
        /// that source are not seen here.
        /// </summary>
        internal static readonly string z0edk;

        /// <summary>
        /// Returns floatValue directly with no computation. Because the field is readonly, repeated
        /// calls on one instance give the same result once construction has finished.
        /// </summary>
        internal float z0zfk() => floatValue;

        /// <summary>
        /// The runtime runs this once per application domain, before the first instance is created
        /// or any static member is accessed. If any statement throws, for example an index at or
        /// beyond the array length, the runtime raises TypeInitializationException, and every later
        /// use of the type fails the same way.
        /// </summary>
        static z0ZzZzdwh() {
            // Slots are filled through this local so that lookupTable is never seen half built; it
            // is assigned only after every write has succeeded.
            string[] array;
            // Reading a static member of another type can first run that type's own static
            // initialization, so the order of these reads is also the order in which those types
            // initialize.
            z0edk = z0ZzZzdlf.z0sdk;
            // Every element starts as null. The length must be greater than 127 and greater than
            // every z0ZzZzmvg constant used as an index below, or the matching write throws.
            array = new string[z0ZzZzmvg.z0nok];
            // Slots 0 to 127 use literal indices in ascending order. One source type can feed
            // several slots; for example, z0ZzZzzxg supplies slot 1, slot 23, slot 37, and later
            // the slot at z0ZzZzmvg.z0bbk.
            array[0] = z0ZzZzghf.z0wsk;
            array[1] = z0ZzZzzxg.z0fak;
            array[2] = z0ZzZzvxg.z0tdk;
            array[3] = z0ZzZzjkf.z0pdk;
            array[4] = z0ZzZzahf.z0fsk;
            array[5] = z0ZzZzszg.z0nsk;
            array[6] = z0ZzZzeff.z0idk;
            array[7] = z0ZzZzgzg.z0jak;
            array[8] = z0ZzZzshf.z0jak;
            array[9] = z0ZzZztgf.z0wdk;
            array[10] = z0ZzZzgkf.z0aak;
            array[11] = z0ZzZzfjf.z0ask;
            array[12] = z0ZzZzxff.z0psk;
            array[13] = z0ZzZzwjf.z0aak;
            array[14] = z0ZzZzjzg.z0gdk;
            array[15] = z0ZzZzrff.z0ldk;
            array[16] = z0ZzZzhkf.z0nak;
            array[17] = z0ZzZzszg.z0kak;
            array[18] = z0ZzZzvkf.z0bak;
            array[19] = z0ZzZzvjf.z0tsk;
            array[20] = z0ZzZzjjf.z0vsk;
            array[21] = z0ZzZzklf.z0zsk;
            array[22] = z0ZzZzlgf.z0rsk;
            array[23] = z0ZzZzzxg.z0qsk;
            // The member name z0sdk also appears on z0ZzZzdlf, z0ZzZzthf, z0ZzZzskf, z0ZzZzehf and
            // z0ZzZzejf. Each is a separate member, so a slot is identified by the type and the
            // member together, not by the name alone.
            array[24] = z0ZzZzazg.z0sdk;
            array[25] = z0ZzZzmff.z0ldk;
            array[26] = z0ZzZzoff.z0adk;
            array[27] = z0ZzZzglf.z0rdk;
            array[28] = z0ZzZzqlf.z0qqk;
            array[29] = z0ZzZzkgf.z0odk;
            // z0ZzZzvlf.z0edk is a member of z0ZzZzvlf, not this class's own z0edk field.
            array[30] = z0ZzZzvlf.z0edk;
            array[31] = z0ZzZzuxg.z0lsk;
            array[32] = z0ZzZzmgf.z0isk;
            array[33] = z0ZzZzcff.z0csk;
            array[34] = z0ZzZztlf.z0msk;
            array[35] = z0ZzZzjff.z0hsk;
            array[36] = z0ZzZzuhf.z0jqk;
            array[37] = z0ZzZzzxg.z0eqk;
            array[38] = z0ZzZzhkf.z0jqk;
            array[39] = z0ZzZzwxg.z0uak;
            array[40] = z0ZzZzzjf.z0hak;
            array[41] = z0ZzZzmhf.z0hak;
            array[42] = z0ZzZzokf.z0kak;
            array[43] = z0ZzZzhzg.z0ssk;
            array[44] = z0ZzZzyzg.z0wsk;
            array[45] = z0ZzZzvhf.z0zsk;
            array[46] = z0ZzZzyhf.z0tsk;
            array[47] = z0ZzZzikf.z0wdk;
            array[48] = z0ZzZzigf.z0uak;
            array[49] = z0ZzZzizg.z0ldk;
            array[50] = z0ZzZzykf.z0adk;
            array[51] = z0ZzZzwxg.z0cak;
            array[52] = z0ZzZzyzg.z0fdk;
            array[53] = z0ZzZzxkf.z0qqk;
            array[54] = z0ZzZzixg.z0osk;
            array[55] = z0ZzZzfhf.z0gsk;
            array[56] = z0ZzZzfzg.z0ddk;
            array[57] = z0ZzZzzgf.z0vdk;
            array[58] = z0ZzZzejf.z0jak_jiejie20250110151206;
            array[59] = z0ZzZzyhf.z0lqk;
            array[60] = z0ZzZzfkf.z0jsk;
            array[61] = z0ZzZzgzg.z0ask;
            array[62] = z0ZzZzthf.z0sdk;
            array[63] = z0ZzZzykf.z0ssk;
            array[64] = z0ZzZzcff.z0tdk;
            array[65] = z0ZzZzggf.z0nak;
            array[66] = z0ZzZzjjf.z0qdk;
            array[67] = z0ZzZzskf.z0sdk;
            array[68] = z0ZzZzqkf.z0tdk;
            array[69] = z0ZzZzegf.z0msk;
            array[70] = z0ZzZzyhf.z0hsk;
            array[71] = z0ZzZzqlf.z0fqk;
            array[72] = z0ZzZzhff.z0osk;
            array[73] = z0ZzZzpjf.z0udk;
            array[74] = z0ZzZzthf.z0rak;
            array[75] = z0ZzZzjhf.z0rsk;
            array[76] = z0ZzZzhdf.z0iak;
            array[77] = z0ZzZzrjf.z0qsk;
            array[78] = z0ZzZzhkf.z0rdk;
            array[79] = z0ZzZzyxg.z0wsk;
            array[80] = z0ZzZzglf.z0adk;
            array[81] = z0ZzZzuff.z0lak;
            array[82] = z0ZzZzkzg.z0vdk;
            array[83] = z0ZzZzilf.z0cdk;
            array[84] = z0ZzZzulf.z0tak;
            array[85] = z0ZzZzskf.z0ldk;
            array[86] = z0ZzZzvkf.z0ysk;
            array[87] = z0ZzZzehf.z0sdk;
            array[88] = z0ZzZzgff.z0msk;
            array[89] = z0ZzZzxxg.z0rdk;
            array[90] = z0ZzZzjdf.z0odk;
            array[91] = z0ZzZzlhf.z0ndk;
            array[92] = z0ZzZzllf.z0zsk;
            array[93] = z0ZzZzwhf.z0cdk_jiejie20250110151206;
            array[94] = z0ZzZzikf.z0idk;
            array[95] = z0ZzZzoxg.z0rqk;
            array[96] = z0ZzZzkhf.z0lsk;
            array[97] = z0ZzZzqjf.z0ksk;
            array[98] = z0ZzZzxff.z0gdk;
            array[99] = z0ZzZzoff.z0ksk;
            array[100] = z0ZzZzphf.z0yak;
            array[101] = z0ZzZzgzg.z0isk;
            array[102] = z0ZzZzkhf.z0rdk;
            array[103] = z0ZzZzijf.z0esk;
            array[104] = z0ZzZznzg.z0pdk;
            array[105] = z0ZzZzukf.z0wdk;
            array[106] = z0ZzZzfkf.z0xsk;
            array[107] = z0ZzZzpjf.z0fdk;
            array[108] = z0ZzZzgkf.z0jsk;
            array[109] = z0ZzZzhgf.z0msk;
            array[110] = z0ZzZzqxg.z0ydk;
            array[111] = z0ZzZzvff.z0oak;
            array[112] = z0ZzZzqkf.z0sak;
            array[113] = z0ZzZzyjf.z0cdk;
            array[114] = z0ZzZzwgf.z0xak;
            array[115] = z0ZzZzmjf.z0tsk;
            array[116] = z0ZzZzlkf.z0ssk;
            array[117] = z0ZzZzdgf.z0pdk;
            array[118] = z0ZzZztlf.z0kak;
            array[119] = z0ZzZzwxg.z0gsk;
            array[120] = z0ZzZzejf.z0sdk;
            array[121] = z0ZzZzslf.z0nsk;
            array[122] = z0ZzZzfgf.z0ydk;
            array[123] = z0ZzZzzff.z0edk;
            array[124] = z0ZzZzilf.z0wqk;
            array[125] = z0ZzZzzkf.z0fak;
            array[126] = z0ZzZzrjf.z0jsk;
            array[127] = z0ZzZzulf.z0gqk;
            // From here on, each slot index is the value of a constant on z0ZzZzmvg, so the
            // position depends on that value rather than on the order of these lines. If a
            // constant equals a literal index used above, or repeats another constant, the later
            // write replaces the earlier string in that slot.
            array[z0ZzZzmvg.z0wgj] = z0ZzZzrkf.z0cdk;
            array[z0ZzZzmvg.z0ack] = z0ZzZzehf.z0xdk;
            array[z0ZzZzmvg.z0wdj] = z0ZzZzxxg.z0psk;
            array[z0ZzZzmvg.z0udk] = z0ZzZzxkf.z0isk;
            array[z0ZzZzmvg.z0ysk] = z0ZzZzcgf.z0bdk;
            array[z0ZzZzmvg.z0wkj] = z0ZzZzwjf.z0dak;
            array[z0ZzZzmvg.z0bbk] = z0ZzZzzxg.z0rsk;
            array[z0ZzZzmvg.z0vyk] = z0ZzZzljf.z0wqk;
            array[z0ZzZzmvg.z0tyk] = z0ZzZzjff.z0vsk;
            array[z0ZzZzmvg.z0odj] = z0ZzZzhjf.z0cak;
            array[z0ZzZzmvg.z0vsk] = z0ZzZzcgf.z0xsk;
            array[z0ZzZzmvg.z0zsj] = z0ZzZzuff.z0wak;
            array[z0ZzZzmvg.z0qlj] = z0ZzZzsgf.z0esk;
            array[z0ZzZzmvg.z0fik] = z0ZzZzwgf.z0jsk;
            array[z0ZzZzmvg.z0dmk] = z0ZzZzzlf.z0ydk;
            array[z0ZzZzmvg.z0fvk_jiejie20250110151206] = z0ZzZzxzg.z0kqk;
            array[z0ZzZzmvg.z0erj] = z0ZzZzyff.z0hdk;
            array[z0ZzZzmvg.z0rrj] = z0ZzZzvlf.z0iak;
            array[z0ZzZzmvg.z0wwj] = z0ZzZzjgf.z0qsk;
            array[z0ZzZzmvg.z0dyk] = z0ZzZzoxg.z0nak_jiejie20250110151206;
            array[z0ZzZzmvg.z0pxk] = z0ZzZzhff.z0ddk;
            array[z0ZzZzmvg.z0yak] = z0ZzZzpkf.z0mak;
            array[z0ZzZzmvg.z0oik] = z0ZzZznxg.z0isk;
            array[z0ZzZzmvg.z0zhj] = z0ZzZzexg.z0xdk;
            array[z0ZzZzmvg.z0uwk] = z0ZzZzwxg.z0rsk;
            array[z0ZzZzmvg.z0drk] = z0ZzZzizg.z0rdk;
            array[z0ZzZzmvg.z0yck] = z0ZzZzojf.z0kak;
            array[z0ZzZzmvg.z0nhj] = z0ZzZzflf.z0isk;
            array[z0ZzZzmvg.z0gok] = z0ZzZzwlf.z0wsk;
            array[z0ZzZzmvg.z0ryk] = z0ZzZzcff.z0jsk;
            array[z0ZzZzmvg.z0wmk] = z0ZzZzgkf.z0xdk;
            array[z0ZzZzmvg.z0cdj] = z0ZzZzskf.z0oak;
            array[z0ZzZzmvg.z0rsk] = z0ZzZzvlf.z0fdk;
            // Several source types contribute to both fill groups; for example, z0ZzZzqlf supplies
            // slots 28 and 71 above and the slot at z0ZzZzmvg.z0bpk here.
            array[z0ZzZzmvg.z0bpk] = z0ZzZzqlf.z0odk;
            array[z0ZzZzmvg.z0daj] = z0ZzZzxzg.z0fqk;
            array[z0ZzZzmvg.z0tfj] = z0ZzZzbjf.z0iak;
            array[z0ZzZzmvg.z0jzk] = z0ZzZzyjf.z0fdk;
            array[z0ZzZzmvg.z0nkj] = z0ZzZznjf.z0rsk;
            array[z0ZzZzmvg.z0ork] = z0ZzZzuhf.z0pdk;
            array[z0ZzZzmvg.z0ykj] = z0ZzZzqkf.z0eqk;
            array[z0ZzZzmvg.z0jok] = z0ZzZzqjf.z0osk;
            array[z0ZzZzmvg.z0tjj] = z0ZzZzehf.z0psk;
            array[z0ZzZzmvg.z0imk] = z0ZzZztjf.z0mak;
            array[z0ZzZzmvg.z0bek] = z0ZzZzmff.z0kqk;
            array[z0ZzZzmvg.z0dxk] = z0ZzZzojf.z0psk;
            array[z0ZzZzmvg.z0qwj] = z0ZzZzmgf.z0odk;
            array[z0ZzZzmvg.z0xxk] = z0ZzZzxlf.z0bdk;
            array[z0ZzZzmvg.z0jmk] = z0ZzZzrhf.z0eak;
            array[z0ZzZzmvg.z0bwk] = z0ZzZzblf.z0dak;
            array[z0ZzZzmvg.z0vck] = z0ZzZzxlf.z0ssk;
            array[z0ZzZzmvg.z0exk] = z0ZzZzihf.z0jdk;
            array[z0ZzZzmvg.z0qej_jiejie20250110151206] = z0ZzZzvlf.z0xsk;
            array[z0ZzZzmvg.z0wej] = z0ZzZzelf.z0oak;
            array[z0ZzZzmvg.z0ybk] = z0ZzZzllf.z0eak;
            array[z0ZzZzmvg.z0trj] = z0ZzZzslf.z0hak;
            // This index is the constant z0ZzZzmvg.z0edk. It is unrelated to this class's z0edk
            // field, which was set from z0ZzZzdlf at the start.
            array[z0ZzZzmvg.z0edk] = z0ZzZzjkf.z0cdk;
            array[z0ZzZzmvg.z0hqk] = z0ZzZzdzg.z0dak;
            array[z0ZzZzmvg.z0ank] = z0ZzZzxxg.z0dak;
            array[z0ZzZzmvg.z0fdj] = z0ZzZzezg.z0tak_jiejie20250110151206;
            array[z0ZzZzmvg.z0mmk] = z0ZzZzilf.z0ndk;
            array[z0ZzZzmvg.z0ntk] = z0ZzZzhjf.z0bsk;
            array[z0ZzZzmvg.z0gnk] = z0ZzZznff.z0jsk;
            array[z0ZzZzmvg.z0yrj] = z0ZzZzbxg.z0kak;
            array[z0ZzZzmvg.z0jgj] = z0ZzZzskf.z0fdk;
            array[z0ZzZzmvg.z0xvk] = z0ZzZzbhf.z0kak_jiejie20250110151206;
            array[z0ZzZzmvg.z0nuk] = z0ZzZzrlf.z0wqk;
            array[z0ZzZzmvg.z0urj] = z0ZzZzxkf.z0hak;
            array[z0ZzZzmvg.z0irj] = z0ZzZzulf.z0osk;
            array[z0ZzZzmvg.z0rbk] = z0ZzZzplf.z0kak;
            array[z0ZzZzmvg.z0wck] = z0ZzZzezg.z0wdk;
            array[z0ZzZzmvg.z0kek] = z0ZzZzagf.z0vdk;
            array[z0ZzZzmvg.z0dej] = z0ZzZzjjf.z0qak;
            array[z0ZzZzmvg.z0wyk] = z0ZzZzmxg.z0fsk;
            array[z0ZzZzmvg.z0xbk] = z0ZzZzpxg.z0fak;
            array[z0ZzZzmvg.z0hbk_jiejie20250110151206] = z0ZzZzekf.z0mdk;
            array[z0ZzZzmvg.z0pek] = z0ZzZzyxg.z0cdk;
            array[z0ZzZzmvg.z0mxk] = z0ZzZzvgf.z0aak;
            array[z0ZzZzmvg.z0haj] = z0ZzZzzzg.z0rqk;
            array[z0ZzZzmvg.z0dwk] = z0ZzZzvff.z0csk;
            array[z0ZzZzmvg.z0fgj] = z0ZzZzckf.z0qdk;
            array[z0ZzZzmvg.z0bzk] = z0ZzZzfjf.z0msk;
            array[z0ZzZzmvg.z0szk] = z0ZzZzekf.z0tsk;
            array[z0ZzZzmvg.z0vbk] = z0ZzZzyjf.z0tak;
            // A source string that is null simply leaves its slot null, since the write stores
            // whatever value was read.
            array[z0ZzZzmvg.z0hok] = z0ZzZzclf.z0rsk;
            array[z0ZzZzmvg.z0pdj_jiejie20250110151206] = z0ZzZzyxg.z0msk;
            array[z0ZzZzmvg.z0bej] = z0ZzZzmzg.z0gdk;
            array[z0ZzZzmvg.z0ohj_jiejie20250110151206] = z0ZzZzczg.z0gak;
            array[z0ZzZzmvg.z0orj] = z0ZzZzgjf.z0vsk;
            array[z0ZzZzmvg.z0bgj] = z0ZzZzegf.z0mdk;
            array[z0ZzZzmvg.z0cnk] = z0ZzZzwlf.z0hqk;
            array[z0ZzZzmvg.z0rhj] = z0ZzZzcjf.z0bdk;
            array[z0ZzZzmvg.z0paj] = z0ZzZzmff.z0bdk;
            array[z0ZzZzmvg.z0dkj] = z0ZzZzczg.z0wqk;
            array[z0ZzZzmvg.z0dok] = z0ZzZzigf.z0edk;
            array[z0ZzZzmvg.z0zaj] = z0ZzZzhjf.z0xsk;
            array[z0ZzZzmvg.z0prj] = z0ZzZzglf.z0hak;
            array[z0ZzZzmvg.z0tgj] = z0ZzZzyxg.z0usk;
            array[z0ZzZzmvg.z0fhj] = z0ZzZzzkf.z0lsk;
            array[z0ZzZzmvg.z0mrj] = z0ZzZzclf.z0gak;
            array[z0ZzZzmvg.z0jdk] = z0ZzZznhf.z0vdk;
            array[z0ZzZzmvg.z0gqj] = z0ZzZzkhf.z0xak;
            array[z0ZzZzmvg.z0azk] = z0ZzZzkff.z0jak;
            array[z0ZzZzmvg.z0xsj] = z0ZzZznhf.z0xdk;
            array[z0ZzZzmvg.z0yyk] = z0ZzZzbjf.z0jak;
            array[z0ZzZzmvg.z0cqj_jiejie20250110151206] = z0ZzZztlf.z0fdk;
            array[z0ZzZzmvg.z0bck] = z0ZzZzcff.z0rdk;
            array[z0ZzZzmvg.z0wjj] = z0ZzZzldf.z0eak;
            array[z0ZzZzmvg.z0cvk] = z0ZzZzygf.z0iak;
            array[z0ZzZzmvg.z0sik] = z0ZzZztff.z0gdk;
            array[z0ZzZzmvg.z0ixk] = z0ZzZzojf.z0jdk;
            array[z0ZzZzmvg.z0zxk] = z0ZzZzjzg.z0sak;
            array[z0ZzZzmvg.z0gvk] = z0ZzZzazg.z0tak;
            array[z0ZzZzmvg.z0ark] = z0ZzZzvzg.z0rsk;
            array[z0ZzZzmvg.z0xrk] = z0ZzZzakf.z0uqk;
            array[z0ZzZzmvg.z0qck] = z0ZzZzthf.z0ksk;
            array[z0ZzZzmvg.z0dek] = z0ZzZzvgf.z0kak;
            array[z0ZzZzmvg.z0whj] = z0ZzZzbkf.z0dak;
            array[z0ZzZzmvg.z0nrj] = z0ZzZzakf.z0mdk;
            array[z0ZzZzmvg.z0epk] = z0ZzZzakf.z0zak;
            array[z0ZzZzmvg.z0axk] = z0ZzZzghf.z0fsk;
            array[z0ZzZzmvg.z0amk] = z0ZzZzhlf.z0cdk;
            array[z0ZzZzmvg.z0okj] = z0ZzZzhhf.z0xdk;
            array[z0ZzZzmvg.z0ogj] = z0ZzZzzgf.z0dak;
            array[z0ZzZzmvg.z0ejj] = z0ZzZzkkf.z0psk;
            array[z0ZzZzmvg.z0brj_jiejie20250110151206] = z0ZzZzgjf.z0ask;
            array[z0ZzZzmvg.z0aaj] = z0ZzZzolf.z0xsk;
            array[z0ZzZzmvg.z0ssj] = z0ZzZzrxg.z0ssk;
            array[z0ZzZzmvg.z0czk] = z0ZzZzujf.z0vdk;
            array[z0ZzZzmvg.z0clj] = z0ZzZznjf.z0ldk;
            // This is the last of the 130 constant-indexed writes; together with the 128 literal
            // writes, that makes 258 assignments.
            array[z0ZzZzmvg.z0xuk] = z0ZzZzmkf.z0ksk;
            // The table is fully populated only if z0nok is 258 and the 130 constants are distinct
            // values from 128 to 257. For instance, a length of 300 with no collisions would leave
            // 42 null slots for callers to handle.
            lookupTable = array;
        }
    }
}
