/*
 * Holds one set of license data in fields, loads it from a positional object array, and answers
 * questions about it: flag tests, expiry arithmetic, domain matching and a composed text summary.
 * Most flag getters test a bit in the 64-bit word z0zak when that word is nonzero, and otherwise
 * test a different bit in the 32-bit word z0hqk. Display text comes from embedded Base64 strings.
 * The leading bytes of each are XOR-masked with an incrementing key and unmasked before UTF-8
 * decoding. A shared default instance, z0xak, is built in the static constructor with both flag
 * words zero. z0idk finds a public static seven-parameter method by reflection once, caches it,
 * and passes it either fixed values or the positional snapshot from GetInfoValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
namespace zzz
{

/// <summary>
/// Has only the implicit parameterless constructor; an instance gets its data afterwards from
/// z0zfk(object, ...) or by copying through z0ask.
/// </summary>
[Serializable()]
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public sealed class z0ZzZznmg
{
    private string registerName;
    /// <summary>
    /// Compared against verifyCount in z0wsk; it keeps its prior value when slot 3 of the loaded
    /// array is null.
    /// </summary>
    private int expectedCount;
    /// <summary>
    /// Static sequence shared by all instances; z0zfk(object, ...) and z0ask each take the current
    /// value for z0nak and then increment it, starting from 1 after the static constructor.
    /// </summary>
    private static int instanceCounter;
    private int licenseLevel;
    private string productList;
    private string domains;
    /// <summary>
    /// Accumulated by z0ldk(string) as a '|'-separated list; it stays null until the first
    /// non-empty append.
    /// </summary>
    internal string z0qak;
    /// <summary>
    /// Characters that z0zfk(string) keeps inside tokens; every other character ends a token.
    /// </summary>
    private static readonly string domainChars;
    private DateTime timestamp;
    /// <summary>
    /// Excluded from serialization, so a deserialized copy has licenseMode 0 until z0jdk(int) or a
    /// load sets it.
    /// </summary>
    [NonSerialized()]
    private int licenseMode;
    private string certificateText;
    private int verifyCount;
    /// <summary>
    /// Cache for z0idk: null means not yet searched, a plain object means searched without a match,
    /// and a MethodInfo is the found method.
    /// </summary>
    private static object entryMethod;
    private bool licenseFlag;
    private int componentFlags;
    private object customer;
    /// <summary>
    /// Per-instance sequence number; -1 marks the default instance made by z0psk.
    /// </summary>
    public int z0nak;
    private int markType;
    public int z0vak;
    private string code;
    /// <summary>
    /// Both flag words are zero here, so every paired flag getter returns false for this instance;
    /// z0idk compares against it by reference.
    /// </summary>
    public static readonly z0ZzZznmg z0xak;
    /// <summary>
    /// 64-bit flag word; when nonzero it takes precedence over z0hqk in the paired getters, and
    /// z0ldk(DateTime) sets bit 2 in it.
    /// </summary>
    internal long z0zak;
    private int maxCount;
    private int validDateMode;
    /// <summary>
    /// Fallback flag word for when z0zak is zero; z0zfk(int, long) and z0hsk also test it on their
    /// own.
    /// </summary>
    internal int z0hqk;
    private int companyId;
    private string versionText;
    private long expireTicks;
    private long issueTicks;
    /// <summary>
    /// Either null or an int array sorted ascending by the loader; z0ask gives each copy its own
    /// array.
    /// </summary>
    private object testComponents;
    private string productName;
    private int serialValue;
    private long serialNumber;
    public bool z0uqk;
    private byte version;
    private long startTicks;
    private string licenseId;
    private int companyCode;
    private string licenseText;

    /// <summary>
    /// Decodes in two passes: Base64 to bytes, XOR the first 12 bytes with 232 plus the index, read
    /// the result as UTF-8 text, Base64-decode that text, then return its first eight bytes as an
    /// Int64 in the platform's byte order. The first pass must yield at least 12 bytes and the
    /// second at least 8, or indexing throws.
    /// </summary>
    private static long ReadEncodedKey()
    {
        string text = z0ZzZzgjf.z0xak;
        byte[] bytes = Convert.FromBase64String(text);
        for (int index = 0; index < 12; index++)
        {
            bytes[index] = (byte)(bytes[index] ^ (232 + index));
        }
        text = Encoding.UTF8.GetString(bytes);
        byte[] keyBytes = Convert.FromBase64String(text);
        return BitConverter.ToInt64(keyBytes, 0);
    }

    /// <summary>
    /// Builds a summary by appending decoded fragments in a fixed order. The order is: a header
    /// formatted with the customer text and z0ZzZzemg's rendering of componentFlags, one of four
    /// fragments chosen by markType, optional fragments gated by z0zak bits, a serial fragment and
    /// a fragment chosen by z0sdk. A trailing '$' follows when z0wsk reports a count mismatch. Each
    /// decode unmasks only the stated number of leading bytes.
    /// </summary>
    public string z0ldk()
    {
        StringBuilder builder = new StringBuilder();
        string text = z0ZzZzaxg.z0udk;
        byte[] bytes = Convert.FromBase64String(text);
        for (int index = 0; index < 39; index++)
        {
            bytes[index] = (byte)(bytes[index] ^ (171 + index));
        }
        text = Encoding.UTF8.GetString(bytes);
        builder.Append(string.Format(text, z0dsk_jiejie20250110151206(), z0ZzZzemg.z0ldk(this.componentFlags)));

        // Values 0, 1 and 2 each select their own fragment; any other value, including 100 for
        // test component lists, takes the last branch.
        if (this.markType == 0)
        {
            text = z0ZzZzrff.z0nak;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 11; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (182 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }
        else if (this.markType == 1)
        {
            text = z0ZzZzakf.z0ldk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 11; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (133 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }
        else if (this.markType == 2)
        {
            text = z0ZzZzvff.z0xdk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 11; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (127 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }
        else
        {
            text = z0ZzZzvkf.z0hqk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 14; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (128 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }

        // Both conditions must hold; with maxCount 0 this segment is left out even when bit
        // 0x40000000 is set.
        if ((this.z0zak & 0x40000000L) == 0x40000000L && this.maxCount > 0)
        {
            text = z0ZzZzolf.z0lsk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 20; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (215 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(string.Format(text, this.maxCount.ToString()));
        }

        if ((this.z0zak & 0x2000000L) == 0x2000000L)
        {
            text = z0ZzZzszg.z0yqk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 26; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (111 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(string.Format(text, FormatDate(new DateTime(this.startTicks))));
        }

        // Bit 4 is the bit z0ldk(DateTime) sets, so assigning an expiry through that method makes
        // this segment appear, showing the date from z0udk.
        if ((this.z0zak & 4L) == 4L)
        {
            text = z0ZzZzhzg.z0nsk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 20; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (110 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(string.Format(text, FormatDate(new DateTime(this.z0udk()))));
        }

        // As a long literal, -2147483648L is sign-extended to 0xFFFFFFFF80000000, so this test
        // needs every bit from 31 through 63 set; a z0zak of 0x80000000 alone fails it.
        if ((this.z0zak & -2147483648L) == -2147483648L)
        {
            text = z0ZzZzclf.z0xdk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 23; index++)
            {
                // The mask 252 + index passes 255 from index 4 on; the cast to byte keeps only the
                // low eight bits, so at index 4 the effective mask is 0 and the byte is unchanged.
                bytes[index] = (byte)(bytes[index] ^ (252 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(string.Format(text, this.z0vak));
        }

        text = z0ZzZzujf.z0lak;
        bytes = Convert.FromBase64String(text);
        for (int index = 0; index < 14; index++)
        {
            bytes[index] = (byte)(bytes[index] ^ (165 + index));
        }
        text = Encoding.UTF8.GetString(bytes);
        // The serial fragment is always appended and shows a fresh z0rsk object through its
        // ToString.
        builder.Append(string.Format(text, z0rsk().ToString()));

        // Modes other than 1, 2 and 4 add nothing here.
        if (this.z0sdk() == 2)
        {
            text = z0ZzZzmhf.z0bak;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 13; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (249 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }
        else if (this.z0sdk() == 1)
        {
            text = z0ZzZzlzg.z0lsk;
            bytes = Convert.FromBase64String(text);
            for (int index = 0; index < 16; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (123 + index));
            }
            text = Encoding.UTF8.GetString(bytes);
            builder.Append(text);
        }
        else if (this.z0sdk() == 4)
        {
            // Mode 4 takes its text from a z0ZzZzznh built over a seven-element int array that
            // z0ZzZzpvg.z0zfk fills, not from a decoded fragment.
            int[] values = new int[7];
            z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0psj), z0ZzZzmvg.z0vwj);
            z0ZzZzznh info = new z0ZzZzznh(values, false);
            builder.Append(info.z0hdk());
        }

        if (this.z0wsk())
        {
            builder.Append('$');
        }
        return builder.ToString();
    }
    public void z0zfk(int p0)
    {
        this.companyCode = p0;
    }
    public string z0kdk()
    {
        return this.licenseId;
    }
    /// <summary>
    /// Succeeds when either flag word contains every bit of its mask: p1 is tested against z0zak
    /// and p0 against z0hqk. A zero word never matches, but a zero mask matches any nonzero word;
    /// for example, p1 = 0 with z0zak = 8 returns true.
    /// </summary>
    internal bool z0zfk(int p0, long p1)
    {
        if (this.z0zak != 0 && (this.z0zak & p1) == p1)
        {
            return true;
        }
        if (this.z0hqk != 0 && (this.z0hqk & p0) == p0)
        {
            return true;
        }
        return false;
    }
    public void z0ldk(int p0)
    {
        this.maxCount = p0;
    }
    /// <summary>
    /// Has no fallback: with z0zak zero it returns false whatever z0hqk holds.
    /// </summary>
    public bool z0jdk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x4000000L) == 0x4000000L;
        }
        else
        {
            return false;
        }
    }
    public long z0hdk()
    {
        return this.serialNumber;
    }
    internal long z0gdk()
    {
        return this.z0zak;
    }
    public int z0fdk()
    {
        return this.componentFlags;
    }
    public bool z0ddk()
    {
        return this.z0sdk() == 1;
    }
    /// <summary>
    /// Loads fields from p0, which must be an object[] in the positional layout; p1 to p4 are not
    /// read. A sequence number is taken before any check. Null p0 returns false. An array shorter
    /// than 26 returns true with no fields changed. A cast failure is logged through z0ZzZzbij and
    /// still returns true, and fields assigned before the failing slot stay updated.
    /// </summary>
    public bool z0zfk(object p0, int p1, int p2, DateTime p3, string p4)
    {
        this.z0nak = instanceCounter++;
        if (p0 == null)
        {
            return false;
        }
        try
        {
            object[] values = (object[])p0;
            if (values.Length < 26)
            {
                return true;
            }
            // Unboxing casts need exact runtime types: slot 0 must hold a boxed int, slot 1 a
            // boxed byte and slot 5 a DateTime; a boxed long in slot 0 would throw.
            this.componentFlags = (int)values[0];
            this.version = (byte)values[1];
            this.productName = (string)values[2];
            if (values[3] != null)
            {
                this.expectedCount = (int)values[3];
            }
            this.licenseText = (string)values[4];
            this.issueTicks = ((DateTime)values[5]).Ticks;
            this.productList = (string)values[6];
            this.licenseId = (string)values[7];
            this.versionText = (string)values[8];
            this.expireTicks = ((DateTime)values[9]).Ticks;
            // Slots 10 and 11 go through Convert, so they accept any convertible numeric type,
            // unlike the neighbouring casts.
            this.z0hqk = Convert.ToInt32(values[10]);
            this.z0zak = Convert.ToInt64(values[11]);
            this.serialValue = (int)values[12];
            this.startTicks = ((DateTime)values[13]).Ticks;
            this.registerName = (string)values[14];
            this.certificateText = (string)values[15];
            this.companyId = (int)values[16];
            this.companyCode = (int)values[17];
            // A zero company code with a register name falls back to the string's hash code, which
            // is computed per process on runtimes with randomized string hashing.
            if ((this.companyCode == 0) && (this.registerName != null))
            {
                this.companyCode = this.registerName.GetHashCode();
            }
            this.verifyCount = (int)values[18];
            this.licenseMode = (int)values[19];
            this.code = (string)values[20];
            this.serialNumber = (long)values[21];
            this.domains = (string)values[22];
            // The customer text is wrapped in z0ZzZzznh and read back through z0ZzZzznh.z0kdk in
            // z0dsk_jiejie20250110151206.
            this.customer = new z0ZzZzznh((string)values[23], false);
            this.licenseLevel = (int)values[24];
            this.licenseFlag = (bool)values[25];
            // An array of exactly 26 slots keeps markType 2; each later slot is read only when the
            // array is long enough.
            this.markType = 2;
            if (values.Length > 26)
            {
                this.markType = (int)values[26];
            }
            if (values.Length > 27)
            {
                // Components are kept only for markType 100, copied into a list and sorted
                // ascending, so the stored array is separate from the caller's. Any other markType
                // clears them, but when slot 27 is absent the previous value stays.
                if (this.markType == 100)
                {
                    List<int> tf = new List<int>((int[])values[27]);
                    tf.Sort();
                    this.testComponents = tf.ToArray();
                }
                else
                {
                    this.testComponents = null;
                }
            }
            if (values.Length > 28)
            {
                this.maxCount = (int)values[28];
            }
            if (values.Length > 29)
            {
                this.z0vak = (int)values[29];
            }
            // validDateMode defaults to 1 when slot 30 is missing, while maxCount and z0vak keep
            // their prior values.
            if (values.Length > 30)
            {
                this.validDateMode = (int)values[30];
            }
            else
            {
                this.validDateMode = 1;
            }
            return true;
        }
        catch (Exception e)
        {
            // Only the message is recorded; the exception itself is swallowed.
            z0ZzZzbij.z0wdk().z0kdk(e.Message);
        }
        return true;
    }
    internal int z0sdk()
    {
        return this.licenseMode;
    }
    /// <summary>
    /// Resolves, in order, the seven parameter types that z0idk requires; a new array is built on
    /// every call.
    /// </summary>
    private static Type[] GetEntryParameterTypes()
    {
        return new Type[] {
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0poj),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0poj),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mmj),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0osj),
            z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mmj)
        };
    }
    public string z0qdk()
    {
        return this.versionText;
    }
    internal int z0wdk()
    {
        return this.z0hqk;
    }
    public string z0edk()
    {
        return this.code;
    }
    public long z0rdk()
    {
        return this.startTicks;
    }
    public string z0tdk()
    {
        return this.productName;
    }
    /// <summary>
    /// An example of the paired pattern: with z0zak 0 and z0hqk 0x8000000 this returns true, and
    /// with z0zak 2 it returns false whatever z0hqk holds.
    /// </summary>
    public bool z0ydk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 1L) == 1L;
        }
        else
        {
            return (this.z0hqk & 0x8000000) == 0x8000000;
        }
    }
    public long z0udk()
    {
        return this.expireTicks;
    }
    /// <summary>
    /// Finds and invokes a static entry method. The search runs only while entryMethod is null, and
    /// the placeholder object is stored first, so a failed search is not repeated and later calls
    /// return null. It checks sealed serializable classes in z0ZzZzmmg.z0qdk for public static
    /// methods whose parameter types equal GetEntryParameterTypes exactly. The break stops at the
    /// first match within a type, but later types are still scanned, so a match there replaces an
    /// earlier one.
    /// </summary>
    public object z0idk()
    {
        if (entryMethod == null)
        {
            entryMethod = new object();
            Type[] types = (Type[])z0ZzZzmmg.z0qdk;
            foreach (Type type in types)
            {
                if (type.IsClass && type.IsSealed && type.IsSerializable)
                {
                    MethodInfo[] methods = type.GetMethods(BindingFlags.Static | BindingFlags.Public);
                    foreach (MethodInfo method in methods)
                    {
                        ParameterInfo[] parameters = method.GetParameters();
                        Type[] expected = GetEntryParameterTypes();
                        if (parameters != null && parameters.Length == expected.Length)
                        {
                            bool match = true;
                            for (int index = 0; index < expected.Length; index++)
                            {
                                if (parameters[index].ParameterType != expected[index])
                                {
                                    match = false;
                                    break;
                                }
                            }
                            if (match)
                            {
                                entryMethod = method;
                                break;
                            }
                        }
                    }
                }
            }
        }
        MethodInfo found = entryMethod as MethodInfo;
        if (found == null)
        {
            return null;
        }
        // The default instance passes type names and one fixed set of values; any other instance
        // passes its snapshot and a different fixed set.
        if (this == z0xak)
        {
            return found.Invoke(null, new object[] {
                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qpj).Name,
                1,
                1,
                true,
                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qpj).FullName,
                0f,
                true });
        }
        // Invoked with a null target as a static call; exceptions thrown inside arrive wrapped in
        // TargetInvocationException.
        return found.Invoke(null, new object[] { GetInfoValues(), 0, 1, false, null, 0f, false });
    }
    public int z0odk()
    {
        return this.validDateMode;
    }
    public bool z0pdk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x10000000L) == 0x10000000L;
        }
        else
        {
            return (this.z0hqk & 0x100000) == 0x100000;
        }
    }
    public DateTime z0mdk()
    {
        return this.timestamp;
    }
    public bool z0ndk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x1000000L) == 0x1000000L;
        }
        else
        {
            return (this.z0hqk & 0x2000000) == 0x2000000;
        }
    }
    public bool z0bdk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x200000L) == 0x200000L;
        }
        else
        {
            return (this.z0hqk & 0x800000) == 0x800000;
        }
    }
    public object z0vdk()
    {
        return this.testComponents;
    }
    public bool z0cdk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x1000L) == 0x1000L;
        }
        else
        {
            return (this.z0hqk & 0x2000) == 0x2000;
        }
    }
    /// <summary>
    /// Uses the formatted text, filled with the customer text, when z0msk holds, and the plain text
    /// otherwise.
    /// </summary>
    public string z0xdk()
    {
        if (this.z0msk())
        {
            return string.Format(z0ZzZzgmg.z0lsk(), z0dsk_jiejie20250110151206());
        }
        else
        {
            return z0ZzZzgmg.z0adk();
        }
    }
    /// <summary>
    /// True when an expiry is set and is fewer than 31 days away; an expiry already past also
    /// qualifies because the difference is then negative. Zero ticks mean no expiry and give false.
    /// </summary>
    public bool z0zdk()
    {
        if (this.expireTicks == 0)
        {
            return false;
        }
        else
        {
            if ((new DateTime(this.expireTicks) - DateTime.Now).TotalDays < 31)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    public bool z0lsk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x20L) == 0x20L;
        }
        else
        {
            return (this.z0hqk & 0x40) == 0x40;
        }
    }
    public bool z0ksk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x20000L) == 0x20000L;
        }
        else
        {
            return (this.z0hqk & 0x40000) == 0x40000;
        }
    }
    public bool z0jsk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x800L) == 0x800L;
        }
        else
        {
            return (this.z0hqk & 0x200) == 0x200;
        }
    }
    /// <summary>
    /// Returns licenseText when z0zak has bit 0x100, or when z0hqk has bit 0x400, which is checked
    /// whatever z0zak holds. Otherwise it returns empty if productList equals a decoded reference
    /// text and a second decoded text if not; a null productList never equals it.
    /// </summary>
    public string z0hsk()
    {
        if (this.z0zak != 0 && (this.z0zak & 0x100L) == 0x100L)
        {
            return this.licenseText;
        }
        if ((this.z0hqk & 0x400) == 0x400)
        {
            return this.licenseText;
        }
        string text = z0ZzZzixg.z0ksk;
        byte[] bytes = Convert.FromBase64String(text);
        for (int index = 0; index < 66; index++)
        {
            bytes[index] = (byte)(bytes[index] ^ (124 + index));
        }
        text = Encoding.UTF8.GetString(bytes);
        if (this.productList == text)
        {
            return string.Empty;
        }
        text = z0ZzZzxxg.z0qqk;
        bytes = Convert.FromBase64String(text);
        for (int index = 0; index < 36; index++)
        {
            bytes[index] = (byte)(bytes[index] ^ (246 + index));
        }
        return Encoding.UTF8.GetString(bytes);
    }
    /// <summary>
    /// A zero mask returns true whatever componentFlags holds.
    /// </summary>
    public bool z0kdk(int p0)
    {
        return (this.componentFlags & p0) == p0;
    }
    /// <summary>
    /// Unlike z0zfk(int, long) there is no zero guard, so p0 = 0 always returns true.
    /// </summary>
    internal bool z0zfk(long p0)
    {
        return (this.z0zak & p0) == p0;
    }
    public bool z0gsk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x10000L) == 0x10000L;
        }
        else
        {
            return (this.z0hqk & 0x20000) == 0x20000;
        }
    }
    /// <summary>
    /// Builds a 60-slot snapshot whose positions are the contract with the entry method: slots 0 to
    /// 53 are filled, mostly from getters, and the rest stay null. Slot 50 tells whether this is
    /// the default instance. Slot 44 holds the full z0ldk summary, so building the snapshot runs
    /// all of that decoding.
    /// </summary>
    private object GetInfoValues()
    {
        object[] values = new object[60];
        values[0] = z0fdk();
        values[1] = z0ksk();
        values[2] = z0gsk();
        values[3] = z0tdk();
        values[4] = this.testComponents;
        values[5] = z0hsk();
        values[6] = z0wsk();
        values[7] = z0qsk();
        values[8] = z0osk();
        values[9] = z0ysk();
        values[10] = z0cdk();
        values[11] = z0kdk();
        values[12] = z0qdk();
        values[13] = z0jdk();
        values[14] = z0jsk();
        values[15] = z0ndk();
        values[16] = z0esk();
        values[17] = z0udk();
        values[18] = this.z0qak;
        values[19] = z0wdk();
        values[20] = z0gdk();
        values[21] = z0ddk();
        values[22] = z0mdk();
        values[23] = z0jak();
        values[24] = z0zdk();
        values[25] = z0bdk();
        values[26] = z0zsk();
        values[27] = z0pdk();
        values[28] = z0usk();
        values[29] = z0xdk();
        values[30] = z0tsk();
        values[31] = z0rdk();
        values[32] = this.z0vak;
        values[33] = this.z0uqk;
        values[34] = z0vsk();
        values[35] = z0kak();
        values[36] = z0lsk();
        values[37] = z0xsk();
        values[38] = z0msk();
        values[39] = z0sdk();
        values[40] = z0edk();
        values[41] = z0nsk();
        values[42] = z0hdk();
        values[43] = z0csk();
        values[44] = z0ldk();
        values[45] = z0dsk_jiejie20250110151206();
        values[46] = z0isk();
        values[47] = z0ydk();
        values[48] = z0lak();
        values[49] = z0osk();
        values[50] = this == z0xak;
        values[51] = z0ssk();
        values[52] = this.z0nak;
        values[53] = z0odk();
        return values;
    }
    public string z0dsk_jiejie20250110151206()
    {
        return z0ZzZzznh.z0kdk(this.customer);
    }
    public string z0ssk()
    {
        return this.registerName;
    }
    /// <summary>
    /// Copies through MemberwiseClone, so reference fields such as customer are shared with the
    /// original. Only testComponents gets a fresh array, so changing the copy's components leaves
    /// the source untouched. The copy also gets a new sequence number.
    /// </summary>
    public z0ZzZznmg z0ask()
    {
        z0ZzZznmg clone;
        clone = (z0ZzZznmg)MemberwiseClone();
        if (this.testComponents != null)
        {
            clone.testComponents = new int[((int[])this.testComponents).Length];
            Array.Copy((int[])this.testComponents, (int[])clone.testComponents, ((int[])this.testComponents).Length);
        }
        clone.z0nak = instanceCounter++;
        return clone;
    }
    /// <summary>
    /// Whole days to expiry, truncated toward zero by the int cast: 10.7 days ahead gives 10 and
    /// half a day past gives 0, so 0 does not tell expired from expiring today. Zero ticks give
    /// int.MaxValue.
    /// </summary>
    public int z0qsk()
    {
        if (this.expireTicks == 0)
        {
            return int.MaxValue;
        }
        else
        {
            return (int)(new DateTime(this.expireTicks) - DateTime.Now).TotalDays;
        }
    }
    /// <summary>
    /// Mode 2 never reports a mismatch. For licenseLevel 3 or 4 the expected value is verifyCount
    /// plus 2: with verifyCount 5, an expectedCount of 7 gives false and 5 gives true. Other levels
    /// need exact equality.
    /// </summary>
    public bool z0wsk()
    {
        if (this.z0sdk() == 2)
        {
            return false;
        }
        else
        {
            // The single | evaluates both comparisons; with bool operands the result equals that
            // of ||.
            if (((this.licenseLevel == 3) | (this.licenseLevel == 4)))
            {
                return (this.expectedCount != (this.verifyCount + 2));
            }
            else
            {
                return (this.expectedCount != this.verifyCount);
            }
        }
    }
    /// <summary>
    /// Writes year, month and day with no zero padding, so month 3 and day 5 follow the year as
    /// "-3-5"; the time of day is dropped.
    /// </summary>
    private static string FormatDate(DateTime p0)
    {
        StringBuilder builder = new StringBuilder();
        builder.Append(p0.Year);
        builder.Append('-');
        builder.Append(p0.Month);
        builder.Append('-');
        builder.Append(p0.Day);
        return builder.ToString();
    }
    /// <summary>
    /// Splits p0 into maximal runs of characters found in domainChars, with each other character
    /// acting as a separator. Consecutive separators never create empty tokens, and null or empty
    /// input gives an empty list. Membership is tested per UTF-16 char and is case-sensitive.
    /// </summary>
    public static List<string> z0zfk(string p0)
    {
        List<string> result = new List<string>();
        if (p0 != null && p0.Length > 0)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in p0)
            {
                if (domainChars.IndexOf(ch) >= 0)
                {
                    sb.Append(ch);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        result.Add(sb.ToString());
                        sb = new StringBuilder();
                    }
                }
            }
            // Flushes the last run, which has no trailing separator to end it.
            if (sb.Length > 0)
            {
                result.Add(sb.ToString());
            }
        }
        return result;
    }
    public bool z0esk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x2000L) == 0x2000L;
        }
        else
        {
            return (this.z0hqk & 0x8000) == 0x8000;
        }
    }
    /// <summary>
    /// Joins entries with '|' (char 124); null or empty input is ignored, so no empty entries
    /// appear, and a value containing '|' is not escaped.
    /// </summary>
    internal void z0ldk(string p0)
    {
        if (p0 == null ||(p0.Length == 0))
        {
            return;
        }

        if (this.z0qak == null || (this.z0qak.Length == 0))
        {
            this.z0qak = p0;
        }
        else
        {
            this.z0qak = this.z0qak + Convert.ToChar(124).ToString() + p0;
        }
    }
    /// <summary>
    /// Returns a new object on every call.
    /// </summary>
    public z0ZzZzcmg z0rsk()
    {
        return new z0ZzZzcmg(this.serialValue);
    }
    /// <summary>
    /// Sets the mode read by z0sdk, z0ddk, z0wsk and the mode branch of z0ldk().
    /// </summary>
    internal void z0jdk(int p0)
    {
        this.licenseMode = p0;
    }
    public int z0tsk()
    {
        return this.maxCount;
    }
    public string z0ysk()
    {
        return this.productList;
    }
    public int z0usk()
    {
        return this.markType;
    }
    public int z0isk()
    {
        return this.licenseLevel;
    }
    public long z0osk()
    {
        return this.issueTicks;
    }
    /// <summary>
    /// Does not draw from instanceCounter; the customer text comes from z0ZzZzgmg.z0ddk.
    /// </summary>
    private static z0ZzZznmg z0psk()
    {
        z0ZzZznmg tg = new z0ZzZznmg();
        tg.z0hqk = 0;
        tg.z0zak = 0;
        tg.z0nak = -1;
        tg.customer = new z0ZzZzznh(z0ZzZzgmg.z0ddk(), false);
        return tg;
    }
    public bool z0msk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x200L) == 0x200L;
        }
        else
        {
            return (this.z0hqk & 4) == 4;
        }
    }
    /// <summary>
    /// z0psk runs before instanceCounter is set to 1, which works because z0psk neither increments
    /// the counter nor reads domainChars. The null entryMethod makes the first z0idk call search.
    /// </summary>
    static z0ZzZznmg()
    {
        entryMethod = null;
        z0xak = z0psk();
        instanceCounter = 1;
        domainChars = z0ZzZzzlf.z0isk;
    }
    public bool z0nsk()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x80000L) == 0x80000L;
        }
        else
        {
            return (this.z0hqk & 0x200000) == 0x200000;
        }
    }
    /// <summary>
    /// Exports fields into a 31-slot array using the loader's slot numbering. Slot 3 stays null,
    /// and the loader takes a null there as no value for expectedCount. Slots 5, 9 and 13 hold raw
    /// tick counts, and slot 23 holds the customer text.
    /// </summary>
    public object[] z0bsk()
    {
        object[] values = new object[31];
        values[0] = this.componentFlags;
        values[1] = this.version;
        values[2] = this.productName;
        values[4] = this.licenseText;
        values[5] = this.issueTicks;
        values[6] = this.productList;
        values[7] = this.licenseId;
        values[8] = this.versionText;
        values[9] = this.expireTicks;
        values[10] = this.z0hqk;
        values[11] = this.z0zak;
        values[12] = this.serialValue;
        values[13] = this.startTicks;
        values[14] = this.registerName;
        values[15] = this.certificateText;
        values[16] = this.companyId;
        values[17] = this.companyCode;
        values[18] = this.verifyCount;
        values[19] = this.licenseMode;
        values[20] = this.code;
        values[21] = this.serialNumber;
        values[22] = this.domains;
        values[23] = z0dsk_jiejie20250110151206();
        values[24] = this.licenseLevel;
        values[25] = this.licenseFlag;
        values[26] = this.markType;
        values[27] = this.testComponents;
        values[28] = this.maxCount;
        values[29] = this.z0vak;
        values[30] = this.validDateMode;
        return values;
    }
    /// <summary>
    /// True when any token of domains equals any token of p0, compared ordinally and
    /// case-sensitively. Both strings are tokenized again on every call, and either being empty
    /// gives false.
    /// </summary>
    public bool z0kdk(string p0)
    {
        if (p0 == null || (p0.Length == 0))
        {
            return false;
        }
        if (this.domains != null && (this.domains.Length > 0))
        {
            List<string> d1 = z0zfk(this.domains);
            List<string> d2 = z0zfk(p0);
            foreach (string da in d1)
            {
                foreach (string d in d2)
                {
                    if (da == d)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
    public string z0vsk()
    {
        return this.certificateText;
    }
    public string z0csk()
    {
        return this.domains;
    }
    public int z0xsk()
    {
        return this.companyCode;
    }
    public int z0zsk()
    {
        return this.serialValue;
    }
    public bool z0lak()
    {
        return this.licenseFlag;
    }
    /// <summary>
    /// Setting bit 2 makes z0zak nonzero, so from then on every paired getter reads z0zak instead
    /// of z0hqk, even if it used the fallback before.
    /// </summary>
    internal void z0ldk(DateTime p0)
    {
        this.z0zak = this.z0zak | (1L << 2);
        this.expireTicks = p0.Ticks;
    }
    public int z0kak()
    {
        return this.companyId;
    }
    /// <summary>
    /// The two words use different bits for this flag: 0x100000 in z0zak and 0x400000 in z0hqk.
    /// </summary>
    public bool z0jak()
    {
        if (this.z0zak != 0)
        {
            return (this.z0zak & 0x100000L) == 0x100000L;
        }
        else
        {
            return (this.z0hqk & 0x400000) == 0x400000;
        }
    }
}

}
