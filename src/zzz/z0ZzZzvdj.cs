/*
 * Gathers a long set of static values copied from members of other classes into one class. It also
 * holds a few z0ZzZzznh objects built from integer arrays, a per-process random GUID string and
 * two first-of-January dates. Every value is produced by the class's static initializers, in the
 * order the fields are written, the first time any member is touched. If one of those reads or
 * constructor calls throws, type initialization fails with TypeInitializationException and no
 * field of the class can be read afterwards. Only two string fields and two z0ZzZzznh fields are
 * writable after initialization.
 */
using System;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 文档编辑控件的资源标识符
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute( false )]
    public class z0ZzZzvdj
    {
        /// <summary>
        /// Allocates an array of the requested length and passes it to z0ZzZzpvg.z0zfk, along with
        /// the item z0ZzZznvg.z0zfk returns for dataIndex and the shared z0ZzZzmvg.z0vwj value.
        /// Whatever that call leaves in the array is returned. A length of 0 gives an empty array,
        /// and a negative length throws OverflowException before the call is made. Each call makes
        /// a fresh array, so no two fields share one.
        /// </summary>
        private static int[] LoadValues(int length, int dataIndex)
        {
            int[] values = new int[length];
            z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(dataIndex), z0ZzZzmvg.z0vwj);
            return values;
        }

        /// <summary>
        /// Each readonly string takes its source member's value once, during type initialization,
        /// so a later change to a writable source would not show here.
        /// </summary>
        public static readonly string z0zfk = z0ZzZzcff.z0tsk;
        internal static readonly string z0ldk = z0ZzZzuzg.z0fqk;
        /// <summary>
        /// The boolean second argument differs between these objects: it is true for z0kdk, z0zsk
        /// and z0tek, and false for z0sdk, z0edk and z0eak.
        /// </summary>
        public static readonly z0ZzZzznh z0kdk = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0elj, z0ZzZzmvg.z0gwk),true);
        public static readonly string z0jdk = z0ZzZzngf.z0ask;
        public static readonly string z0gdk = z0ZzZzxjf.z0yak;
        public static readonly string z0fdk = z0ZzZzdgf.z0jdk;
        public static readonly z0ZzZzznh z0sdk = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0kpk, z0ZzZzmvg.z0isj),false);
        public static readonly string z0adk = z0ZzZzrff.z0adk;
        public static readonly string z0qdk = z0ZzZzdjf.z0iak;
        public static readonly string z0wdk = z0ZzZzizg.z0gsk;
        /// <summary>
        /// Not readonly, so code anywhere can replace this object after initialization, and readers
        /// get whatever was stored last.
        /// </summary>
        public static z0ZzZzznh z0edk = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0iwj, z0ZzZzmvg.z0nej), false);
        public static readonly string z0rdk = z0ZzZzagf.z0udk;
        public static readonly string z0tdk = z0ZzZzvlf.z0aqk;
        /// <summary>
        /// A new random GUID in the default hyphenated 36-character lower-case form, so it differs
        /// on every process start and cannot be compared across runs.
        /// </summary>
        public static readonly string z0ydk = System.Guid.NewGuid().ToString();
        public static readonly string z0udk = z0ZzZzzff.z0sak;
        public static readonly string z0idk = z0ZzZzglf.z0fdk;
        public static readonly string z0odk = z0ZzZzuhf.z0udk;
        public static readonly string z0mdk = z0ZzZzwgf.z0mak;
        /// <summary>
        /// Starts null and can be assigned from within the assembly, so code reading it must allow
        /// for null until something sets it.
        /// </summary>
        internal static string z0ndk = null;
        public static readonly string z0bdk = z0ZzZzmff.z0jqk;
        public static readonly string z0vdk = z0ZzZzwlf.z0qdk;
        public static readonly string z0cdk = z0ZzZzyjf.z0ndk;
        public static readonly string z0xdk = z0ZzZzjdf.z0vdk;
        public static readonly string z0zdk = z0ZzZzxlf.z0msk;
        public static readonly string z0lsk = z0ZzZzqlf.z0oak;
        public static readonly string z0ksk = z0ZzZzdlf.z0qsk;
        public static readonly string z0jsk = z0ZzZzjkf.z0ysk;
        public static readonly string z0hsk = z0ZzZzhzg.z0wsk;
        public static readonly string z0gsk = z0ZzZzkff.z0qsk;
        public static readonly string z0fsk = z0ZzZzdjf.z0wdk;
        public static readonly string z0dsk = z0ZzZzggf.z0kdk;
        public static readonly string z0ask = z0ZzZzezg.z0isk;
        public static readonly string z0qsk = z0ZzZzchf.z0ysk;
        public static readonly string z0wsk = z0ZzZznjf.z0tdk;
        public static readonly string z0esk = z0ZzZzglf.z0bak;
        public static readonly string z0rsk = z0ZzZzgzg.z0rsk;
        public static readonly string z0tsk = z0ZzZzshf.z0pdk;
        public static readonly string z0ysk = z0ZzZzvxg.z0msk;
        /// <summary>
        /// Holds the same source value as z0ksk. Several other pairs here do the same, such as
        /// z0zdk and z0qak, z0jdk and z0pak, and z0cdk and z0kek, so a change to one source member
        /// alters both fields of its pair.
        /// </summary>
        public static readonly string z0usk = z0ZzZzdlf.z0qsk;
        public static readonly string z0isk = z0ZzZzvjf.z0gak;
        public static readonly string z0osk = z0ZzZzwgf.z0wdk;
        public static readonly string z0msk = z0ZzZzwlf.z0tak;
        public static readonly string z0nsk = z0ZzZzmxg.z0csk;
        public static readonly string z0bsk = z0ZzZztzg.z0uak;
        public static readonly string z0vsk = z0ZzZzikf.z0msk;
        public static readonly string z0csk = z0ZzZzzhf.z0ask;
        public static readonly string z0xsk = z0ZzZzwxg.z0kak;
        public static readonly z0ZzZzznh z0zsk = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0vaj, z0ZzZzmvg.z0msj),true);
        public static readonly string z0lak = z0ZzZzckf.z0vsk;
        public static readonly string z0kak = z0ZzZzcjf.z0qak;
        public static readonly string z0jak_caldavel20250110151206 = z0ZzZztlf.z0gsk;
        public static readonly string z0hak = z0ZzZzzxg.z0fdk;
        public static readonly string z0gak = z0ZzZzllf.z0pak;
        public static readonly string z0fak = z0ZzZzrzg.z0zdk;
        public static readonly string z0dak = z0ZzZzejf.z0fak;
        public static readonly string z0sak = z0ZzZzslf.z0ysk;
        public static readonly string z0aak = z0ZzZzskf.z0adk;
        public static readonly string z0qak = z0ZzZzxlf.z0msk;
        public static readonly string z0wak = z0ZzZzmff.z0ask;
        public static z0ZzZzznh z0eak = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0kpk, z0ZzZzmvg.z0qek),false);
        public static readonly string z0rak = z0ZzZzzkf.z0dak;
        public static readonly string z0tak = z0ZzZzsgf.z0csk;
        public static readonly string z0yak = z0ZzZzaff.z0zdk;
        public static readonly string z0uak = z0ZzZzhzg.z0pdk;
        public static readonly string z0iak = z0ZzZzrgf.z0ssk;
        public static readonly string z0pak = z0ZzZzngf.z0ask;
        public static readonly string z0mak = z0ZzZzcjf.z0jdk;
        public static readonly string z0bak = z0ZzZzpgf.z0lqk;
        public static readonly string z0vak = z0ZzZzigf.z0jsk;
        public static readonly string z0cak = z0ZzZzcjf.z0xdk_caldavel20250110151206;
        public static readonly string z0xak = z0ZzZzbzg.z0qsk;
        public static readonly string z0zak = z0ZzZzdjf.z0tqk;
        public static readonly string z0lqk = z0ZzZzbzg.z0gdk;
        /// <summary>
        /// The internal fields z0ldk, z0kqk, z0nqk, z0hwk, z0awk and z0eek are visible only within
        /// this assembly but are initialized alongside the public ones.
        /// </summary>
        internal static readonly string z0kqk = z0ZzZzghf.z0jdk;
        public static readonly string z0jqk = z0ZzZzdkf.z0ysk;
        public static readonly string z0hqk = z0ZzZztlf.z0gsk;
        public static readonly string z0gqk = z0ZzZzujf.z0ask_caldavel20250110151206;
        public static readonly string z0fqk = z0ZzZzvzg.z0eak;
        public static readonly string z0dqk = z0ZzZztzg.z0wsk;
        public static readonly string z0sqk = z0ZzZzgkf.z0kak;
        public static readonly string z0aqk = z0ZzZzzjf.z0dsk;
        public static readonly string z0qqk = z0ZzZzhdf.z0dsk;
        public static readonly string z0wqk = z0ZzZzalf.z0usk;
        public static readonly string z0eqk = z0ZzZzqhf.z0qdk;
        public static readonly string z0rqk = z0ZzZzakf.z0ysk;
        public static readonly string z0tqk = z0ZzZzhff.z0vsk;
        public static readonly string z0yqk = z0ZzZzuff.z0xsk;
        public static readonly string z0uqk = z0ZzZzagf.z0msk;
        public static readonly string z0iqk = z0ZzZzjgf.z0kdk;
        public static readonly string z0oqk = z0ZzZzthf.z0zsk;
        public static readonly string z0pqk = z0ZzZzdhf.z0csk;
        /// <summary>
        /// Internal counterpart holding the same value as the public z0xak.
        /// </summary>
        internal static readonly string z0nqk = z0ZzZzbzg.z0qsk;
        public static readonly string z0bqk = z0ZzZzglf.z0fak;
        public static readonly string z0cqk = z0ZzZzqkf.z0jqk;
        public static readonly string z0xqk = z0ZzZzkdf.z0csk;
        public static readonly string z0zqk = z0ZzZznjf.z0qsk;
        public static readonly string z0lwk = z0ZzZzpzg.z0dsk;
        public static readonly string z0kwk = z0ZzZzzhf.z0edk;
        public static readonly string z0jwk = z0ZzZznxg.z0lsk;
        internal static readonly string z0hwk = z0ZzZzpxg.z0adk;
        public static readonly string z0gwk = z0ZzZzdzg.z0ksk;
        public static readonly string z0fwk = z0ZzZzbxg.z0adk;
        public static readonly string z0dwk = z0ZzZzbgf.z0lsk;
        public static readonly string z0swk = z0ZzZzwkf.z0pak;
        internal static readonly string z0awk = z0ZzZzvjf.z0gak;
        public static readonly string z0qwk = z0ZzZzxkf.z0rqk;
        /// <summary>
        /// Shares its source with z0gak, just as z0ewk shares z0jqk's source and z0dek shares
        /// z0mwk's.
        /// </summary>
        public static readonly string z0wwk = z0ZzZzllf.z0pak;
        public static readonly string z0ewk = z0ZzZzdkf.z0ysk;
        /// <summary>
        /// Midnight on 1 January of the year held in z0ZzZzmvg.z0grh, with
        /// DateTimeKind.Unspecified; a year Y gives Y-01-01 00:00:00. A year outside 1 to 9999
        /// makes the constructor throw ArgumentOutOfRangeException, which fails the whole class's
        /// initialization.
        /// </summary>
        public static readonly System.DateTime z0rwk = new DateTime(z0ZzZzmvg.z0grh,1,1);
        public static readonly string z0twk = z0ZzZzggf.z0aak;
        public static readonly string z0ywk = z0ZzZzuff.z0qsk;
        public static readonly string z0uwk = z0ZzZzggf.z0kdk;
        public static readonly string z0iwk = z0ZzZzskf.z0gsk;
        public static readonly string z0owk = z0ZzZzrxg.z0aak;
        public static readonly string z0pwk = z0ZzZzwgf.z0ysk;
        public static readonly string z0mwk = z0ZzZzfff.z0jak;
        public static readonly string z0nwk = z0ZzZzfkf.z0qdk;
        public static readonly string z0bwk = z0ZzZzhzg.z0sdk;
        public static readonly string z0vwk = z0ZzZzglf.z0fak;
        public static readonly string z0cwk = z0ZzZzwxg.z0kak;
        public static readonly string z0xwk = z0ZzZzygf.z0mak;
        public static readonly string z0zwk = z0ZzZzxkf.z0gsk;
        /// <summary>
        /// Built the same way as z0rwk from a second year constant, and nothing here fixes which of
        /// the two dates is earlier.
        /// </summary>
        public static readonly System.DateTime z0lek = new DateTime(z0ZzZzmvg.z0toh,1,1);
        public static readonly string z0kek = z0ZzZzyjf.z0ndk;
        public static readonly string z0jek = z0ZzZzqgf.z0ssk;
        public static readonly string z0hek = z0ZzZzshf.z0ssk;
        public static readonly string z0gek = z0ZzZztlf.z0usk;
        public static readonly string z0fek = z0ZzZziff.z0kdk;
        public static readonly string z0dek = z0ZzZzfff.z0jak;
        public static readonly string z0sek = z0ZzZzvhf.z0ysk;
        public static readonly string z0aek = z0ZzZzzhf.z0vsk;
        public static readonly string z0qek = z0ZzZzbff.z0udk;
        public static readonly string z0wek = z0ZzZzhff.z0vsk;
        internal static readonly string z0eek = z0ZzZzwxg.z0ksk;
        public static readonly string z0rek = z0ZzZzwgf.z0ask;
        /// <summary>
        /// Like the other z0ZzZzznh fields, this one is built eagerly with the rest of the class.
        /// The cost of filling its array is therefore paid on first access to any field, even a
        /// string one.
        /// </summary>
        public static readonly z0ZzZzznh z0tek = new z0ZzZzznh( LoadValues( z0ZzZzmvg.z0bkj, z0ZzZzmvg.z0tnk),true);
        public static readonly string z0yek = z0ZzZzxxg.z0ndk;
        public static readonly string z0iek = z0ZzZztzg.z0fdk;
        public static readonly string z0oek = z0ZzZztkf.z0sqk;
        /// <summary>
        /// Like z0ndk, starts null and is assignable only from inside the assembly, so the same
        /// null handling applies.
        /// </summary>
        internal static string z0pek = null;
        public static readonly string z0mek = z0ZzZzchf.z0rsk;
        /// <summary>
        /// Last field initialized. Because static initializers run in textual order, a field placed
        /// after it would see every value above already set.
        /// </summary>
        public static readonly string z0nek = z0ZzZznlf.z0qdk;
    }
}
