/*
 * Scans a string of markup-like text with one forward cursor, sourceIndex, that indexes both the
 * original text and an invariant lower-case copy of the same length. Reads that compare without
 * case use the copy, and reads that keep case slice the original, so the two strings must stay
 * aligned index by index. Readers return runs of listed characters, quoted or bare values, plain
 * text up to a stopping point, or everything up to a searched marker, and most leave the cursor
 * just past what they consumed. Equal names, tag contents and name/namespace pairs are pooled per
 * reader so that repeats share one instance.
 */
namespace zzz;

using System.Text;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;

internal class z0ZzZztpk : System.IDisposable {
    /// <summary>
    /// Counts the lookups made through the name/namespace pool in z0zfk(string, string).
    /// </summary>
    private int qualifiedNameVisits = 0;

    /// <summary>
    /// Set of characters that z0kdk matches against the original text.
    /// </summary>
    private static readonly string NameCharacters;

    /// <summary>
    /// Set of characters that z0rdk matches against the lower-case copy.
    /// </summary>
    private static readonly string TokenCharacters;

    /// <summary>
    /// Holds one entry for each code from 0 to 126: 1 for characters that continue a name run, 2
    /// for characters passing the z0ZzZzkbj test, and 0 otherwise. Readers treat codes of 127 and
    /// above as not 1 before they index the table.
    /// </summary>
    private static readonly int[] charTypeTable;

    private static readonly string EndTagPrefix;

    /// <summary>
    /// Wraps the original text; substrings are taken through it by start and length.
    /// </summary>
    private z0ZzZzonj sourceBuffer;

    /// <summary>
    /// Lower-casing is done per character, so this string has the same length as source and an
    /// index in one points to the same character in the other.
    /// </summary>
    private string sourceLower;

    /// <summary>
    /// Becomes null after Dispose, and z0kdk then hands out unpooled instances.
    /// </summary>
    private Dictionary<string, z0ZzZzrpk> tagContents;

    private string source;

    private bool modeFlag;

    private int tagContentVisits;

    private Dictionary<string, string> nameTable;

    private DocumentRoot context;

    /// <summary>
    /// The cursor. Normally it lies between 0 and sourceLength, but some readers can move it
    /// outside that range.
    /// </summary>
    private int sourceIndex;

    /// <summary>
    /// Created on the first lookup rather than in the constructor.
    /// </summary>
    private Dictionary<ElementKey, z0ZzZzaik> qualifiedNames;

    private int sourceLength;

    private z0ZzZzonj lowerSourceBuffer;

    /// <summary>
    /// Advances past any run of the four characters z0ovk, z0bjj, z0vaj and z0qrk, stopping on the
    /// first other character or at the end.
    /// </summary>
    public void z0zfk()
    {
        char ch;
        while (sourceIndex < sourceLength)
        {
            ch = source[sourceIndex];
            if (ch != z0ZzZzmvg.z0ovk && ch != z0ZzZzmvg.z0bjj && ch != z0ZzZzmvg.z0vaj && ch != z0ZzZzmvg.z0qrk)
                break;
            sourceIndex = sourceIndex + 1;
        }
        return;
    }

    /// <summary>
    /// Returns the longest run, starting at the cursor in the lower-case copy, of characters found
    /// in p0, or null if the run is empty; the cursor does not move. Because the copy is lower
    /// case, upper-case letters in p0 never match: with p0 "ab" and "aBc" at the cursor, the result
    /// is "ab".
    /// </summary>
    public string z0zfk(string p0)
    {
        System.Text.StringBuilder sb = default;
        int i = default;
        sb = new StringBuilder();
        for (i = sourceIndex; i < sourceLength; i++)
        {
            if (p0.IndexOf(sourceLower[i]) >= 0)
                sb.Append(sourceLower[i]);
            else
                break;
        }
        if (sb.Length == 0)
        {
            return null;
        }
        else
        {
            return sb.ToString();
        }
    }

    /// <summary>
    /// Reads the text p0 for the document p1: keeps the text and its lower-case copy, and the
    /// tables that let equal names and tag contents share one instance.
    /// </summary>
    public z0ZzZztpk(string p0, DocumentRoot p1)
    {
        // A null text is treated as empty, so lengths and searches stay valid.
        this.source = p0 ?? string.Empty;
        this.sourceLower = this.source.ToLowerInvariant();
        this.sourceLength = this.source.Length;
        this.sourceIndex = 0;
        this.context = p1;
        this.sourceBuffer = new z0ZzZzonj(this.source);
        this.lowerSourceBuffer = new z0ZzZzonj(this.sourceLower);
        this.nameTable = new Dictionary<string, string>();
        this.tagContents = new Dictionary<string, z0ZzZzrpk>();
    }

    /// <summary>
    /// Loads the character sets and the end-tag prefix, and builds the lookup table once for all
    /// readers.
    /// </summary>
    static z0ZzZztpk()
    {
        NameCharacters = z0ZzZzgzg.z0aak;
        TokenCharacters = z0ZzZzpff.z0zsk;
        charTypeTable = BuildCharTypeTable();
        EndTagPrefix = z0ZzZzqkf.z0iak;
    }

    /// <summary>
    /// Works like z0zfk(string) but matches and returns characters from the original text, so case
    /// is kept; the cursor does not move.
    /// </summary>
    public string z0ldk(string p0)
    {
        System.Text.StringBuilder sb = default;
        int i = default;
        sb = new StringBuilder();
        for (i = sourceIndex; i < sourceLength; i++)
        {
            if (p0.IndexOf(source[i]) >= 0)
                sb.Append(source[i]);
            else
                break;
        }
        if (sb.Length == 0)
        {
            return null;
        }
        else
        {
            return sb.ToString();
        }
    }

    /// <summary>
    /// Returns the pooled instance for p0 and creates and stores one on the first request, so equal
    /// strings get the same object.
    /// </summary>
    public z0ZzZzrpk z0kdk(string p0)
    {
        z0ZzZzrpk val;
        if (tagContents == null)
        {
            return new z0ZzZzrpk(p0);
        }
        this.tagContentVisits += 1;
        val = null;
        if (!tagContents.TryGetValue(p0, out val))
        {
            val = new z0ZzZzrpk(p0);
            tagContents.Add(p0, val);
        }
        return val;
    }

    /// <summary>
    /// Pools entries by name and namespace. Building the key calls GetHashCode on both strings, so
    /// a null p0 or p1 throws a NullReferenceException.
    /// </summary>
    internal z0ZzZzaik z0zfk(string p0, string p1)
    {
        ElementKey id = default;
        z0ZzZzaik item = default;
        this.qualifiedNameVisits += 1;
        item = null;
        id = new ElementKey(p0, p1);
        if (qualifiedNames == null)
        {
            qualifiedNames = new Dictionary<ElementKey, z0ZzZzaik>();
        }
        if (qualifiedNames.TryGetValue(id, out item))
        {
            return item;
        }
        item = new z0ZzZzaik(p0, p0, p1);
        qualifiedNames[id] = item;
        return item;
    }

    /// <summary>
    /// Returns true when the lower-case copy at the cursor starts with p0, without moving the
    /// cursor, so p0 must be lower case to match. Because the test uses &gt;=, a match that would
    /// end exactly at the end of the text returns false: with length 10, cursor 7 and a
    /// three-character p0, 7+3 &gt;= 10.
    /// </summary>
    public bool z0jdk(string p0)
    {
        bool result = default;
        if (sourceIndex + p0.Length >= sourceLength)
        {
            result = false;
            return result;
        }
        if (string.CompareOrdinal(sourceLower, sourceIndex, p0, 0, p0.Length) != 0)
        {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    /// <summary>
    /// Steps the cursor forward one character without any bounds check.
    /// </summary>
    public void z0ldk()
    {
        sourceIndex += 1;
    }

    /// <summary>
    /// Returns the text from the cursor up to p0 (exclusive) and moves the cursor to p0. Before
    /// slicing, p0 is clamped between the cursor and the end. With the cursor at 4 and p0 at 10, it
    /// returns characters 4 to 9 and leaves the cursor at 10. It returns null at the end or when
    /// the range is empty.
    /// </summary>
    public string z0zfk(int p0)
    {
        if (this.z0fdk())
        {
            return null;
        }
        if (p0 > sourceLength)
            p0 = sourceLength;
        if (p0 < sourceIndex)
            p0 = sourceIndex;
        string text, resultValue;
        if (p0 == sourceIndex)
            resultValue = null;
        else
        {
            text = source.Substring(sourceIndex, p0 - sourceIndex);
            sourceIndex = p0;
            resultValue = text;
        }
        return resultValue;
    }

    /// <summary>
    /// Moves the cursor by p0 in either direction, with no clamping.
    /// </summary>
    public void z0ldk(int p0)
    {
        sourceIndex += p0;
    }

    /// <summary>
    /// Lower-cases p0 with the current culture, finds it in the lower-case copy from the cursor,
    /// and returns the text before it, leaving the cursor on the match. If p0 is not found, it
    /// returns the rest of the text and leaves the cursor at the end.
    /// </summary>
    public string z0hdk(string p0)
    {
        int i = default;
        p0 = p0.ToLower();
        i = sourceLower.IndexOf(p0, sourceIndex);
        if (i < 0)
            return this.z0zfk(sourceLength);
        return this.z0zfk(i);
    }

    /// <summary>
    /// Moves the cursor just past the next p0 in the original text, case-sensitively, or to the end
    /// if there is none.
    /// </summary>
    public void z0zfk(char p0)
    {
        while (true)
        {
            if (sourceIndex >= sourceLength)
            {
                break;
            }
            if (p0 == source[sourceIndex])
            {
                sourceIndex += 1;
                break;
            }
            sourceIndex += 1;
        }
    }

    public string z0kdk()
    {
        return this.z0ldk(NameCharacters);
    }

    /// <summary>
    /// 生成用于查询的字符数组
    /// </summary>
    /// <remarks></remarks>
    private static int[] BuildCharTypeTable()
    {
        char i;
        int[] result;
        // The 127 entries cover codes 0 to 126.
        result = new int[127];

        for (i = '\0'; i < result.Length; i++)
        {
            if ((i >= z0ZzZzmvg.z0dsk && i <= z0ZzZzmvg.z0oqj) || (i >= z0ZzZzmvg.z0jxk && i <= z0ZzZzmvg.z0ubk) ||
                    (i >= z0ZzZzmvg.z0nyk && i <= z0ZzZzmvg.z0zjj) || i == z0ZzZzmvg.z0lrj || i == z0ZzZzmvg.z0nqj ||
                    i == z0ZzZzmvg.z0zzk || i == z0ZzZzmvg.z0pok)
            {
                result[i] = 1;
                continue;
            }

            // This test runs only after the range test, so a character matching both keeps the
            // value 1.
            if (z0ZzZzkbj.z0sdk_caldavel20250110151206(i))
            {
                result[i] = 2;
                continue;
            }

            result[i] = 0;
        }
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public void z0zfk(bool p0)
    {
        modeFlag = p0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public char z0hdk()
    {
        if (sourceIndex < sourceLength - 1)
        {
            return source[sourceIndex + 1];
        }
        else
        {
            return '\0';
        }
    }

    /// <summary>
    /// Reads a plain-text run from the cursor. A z0iak character stays in the text when the next
    /// character is z0guk, another z0iak, or one passing the z0ZzZzkbj test. Any other next
    /// character stops the run, leaving the cursor on that z0iak. A trailing z0iak is included and
    /// ends the loop. It returns null at the end, or when the cursor already sits on a stopping
    /// point.
    /// </summary>
    public string z0gdk()
    {
        int textStart;
        char ch;
        char nextChar;
        bool isTagStart;
        if (sourceIndex >= sourceLength)
        {
            return null;
        }
        textStart = -1;
        while (sourceIndex < sourceLength)
        {
            ch = source[sourceIndex];
            if (ch == z0ZzZzmvg.z0iak)
            {
                nextChar = this.z0hdk();
                if (nextChar == '\0')
                {
                    if (textStart < 0)
                    {
                        textStart = sourceIndex;
                    }
                    sourceIndex++;
                    break;
                }
                isTagStart = nextChar != z0ZzZzmvg.z0guk && nextChar != z0ZzZzmvg.z0iak
                    && !z0ZzZzkbj.z0sdk_caldavel20250110151206(nextChar);
                if (isTagStart || nextChar == z0ZzZzmvg.z0khj)
                {
                    break;
                }
            }
            if (textStart < 0)
            {
                textStart = sourceIndex;
            }
            sourceIndex++;
        }
        if (textStart < 0)
        {
            return null;
        }
        return sourceBuffer.z0zfk(textStart, sourceIndex - textStart);
    }

    internal bool z0fdk()
    {
        return sourceIndex >= sourceLength;
    }

    /// <summary>
    /// Reads one value after skipping the four skip characters. A z0zkj or z0hjj opens a quoted
    /// value, returned without either quote. Any other character, except z0guk, starts a bare run
    /// that ends at a z0ZzZzkbj character, at '&gt;' or at the end. If only skip characters remain,
    /// it returns null and leaves the cursor at the end.
    /// </summary>
    public string z0ddk()
    {
        int lngStart = default, lngEnd = default;
        string strResult = default;
        int lngTagEnd = default, i = default, k = default;
        char ch = default;
        lngStart = 0;
        lngEnd = 0;
        strResult = null;
        lngTagEnd = sourceLength;
        i = sourceIndex;
        while (i < lngTagEnd)
        {
            ch = source[i];
            if (ch == z0ZzZzmvg.z0ovk || ch == z0ZzZzmvg.z0qrk || ch == z0ZzZzmvg.z0bjj || ch == z0ZzZzmvg.z0vaj)
            {
                i += 1;
                continue;
            }
            lngStart = i;
            if (ch == z0ZzZzmvg.z0guk)
            {
                // Here i equals lngStart, so the buffer is asked for a zero-length range just
                // after the z0guk. The cursor is left on that character for the caller to see
                // next.
                strResult = sourceBuffer.z0zfk(lngStart + 1, i - lngStart);
                sourceIndex = i;
                return strResult;
            }
            if (ch == z0ZzZzmvg.z0zkj || ch == z0ZzZzmvg.z0hjj)
            {
                lngEnd = source.IndexOf(ch, lngStart + 1);
                // For an unclosed quote the value runs to the end. For "'abc" that gives "abc",
                // with lngEnd 4, and leaves the cursor at 5, past the end, which z0fdk still
                // reports as finished.
                if (lngEnd < 0)
                {
                    lngEnd = lngTagEnd;
                }
                strResult = sourceBuffer.z0zfk(lngStart + 1, lngEnd - lngStart - 1);
                sourceIndex = lngEnd + 1;
                return strResult;
            }
            for (k = i + 1; k < lngTagEnd; k++)
            {
                if (z0ZzZzkbj.z0sdk_caldavel20250110151206(source[k]) || source[k] == '>')
                {
                    lngEnd = k;
                    break;
                }
            }
            // A terminator found in the loop is always at 1 or above, so 0 here means none was
            // found and the run goes to the end.
            if (lngEnd == 0)
            {
                lngEnd = lngTagEnd;
            }
            strResult = sourceBuffer.z0zfk(lngStart, lngEnd - lngStart);
            sourceIndex = lngEnd;
            return strResult;
        }
        sourceIndex = lngTagEnd;
        return null;
    }

    /// <summary>
    /// Moves the cursor backward until it rests on p0, counting the current position, and stops at
    /// -1 if there is none. The cursor must be below sourceLength on entry, or the first read
    /// throws.
    /// </summary>
    public void z0ldk(char p0)
    {
        while (sourceIndex >= 0)
        {
            if (source[sourceIndex] == p0)
                return;
            sourceIndex--;
        }
    }

    /// <summary>
    /// Splits p0 into pairs: the text before each p1...p2 section (or null when there is none),
    /// then the text between the markers, followed by any trailing text. For "a[b]c" with "[" and
    /// "]", it returns {"a","b","c"}, and for "[x]" it returns {null,"x"}. It returns {p0} for null
    /// or empty input, or when p1 does not occur.
    /// </summary>
    public static string[] z0zfk(string p0, string p1, string p2)
    {
        int start;
        int endIndex;
        int next;
        int lastEnd;
        string ch;
        ArrayList list1;
        if ((p0 == null || p1 == null || p2 == null || p1.Length == 0 || p2.Length == 0) || p0.Length == 0)
        {
            return new string[] { p0 };
        }
        start = p0.IndexOf(p1);
        if (start < 0)
        {
            return new string[] { p0 };
        }
        list1 = new ArrayList();
        lastEnd = 0;
        while (true)
        {
            endIndex = p0.IndexOf(p2, start + 1);
            // A result of -1 (no closing marker) also ends the loop, and the unsplit remainder is
            // then added after it.
            if (endIndex <= start)
            {
                break;
            }
            // Moves start to the last p1 that begins before the closing marker. For "[a[b]" the
            // pieces are "[a" and "b".
            next = start;
            do
            {
                start = next;
                next = p0.IndexOf(p1, next + 1);
            }
            while (next > start && next < endIndex);
            ch = p0.Substring(start + p1.Length, endIndex - start - p1.Length);
            if (lastEnd < start)
            {
                list1.Add(p0.Substring(lastEnd, start - lastEnd));
            }
            else
            {
                list1.Add(null);
            }
            list1.Add(ch);
            lastEnd = endIndex + p2.Length;
            start = p0.IndexOf(p1, lastEnd);
            if (!(start >= 0 && start < p0.Length))
            {
                break;
            }
        }
        if (lastEnd < p0.Length)
        {
            list1.Add(p0.Substring(lastEnd));
        }
        return (string[]) list1.ToArray(typeof(string));
    }

    [System.Runtime.CompilerServices.SpecialName]
    public DocumentRoot z0adk_caldavel20250110151206()
    {
        return context;
    }

    /// <summary>
    /// Returns the character at the cursor without a bounds check, so callers test z0fdk or z0tdk
    /// first.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public char z0qdk()
    {
        return source[sourceIndex];
    }

    /// <summary>
    /// Interns names for this reader, so the first string seen for a value is returned for every
    /// later equal one. A null input returns null and an empty input returns string.Empty.
    /// </summary>
    public string z0sdk(string p0)
    {
        string item;
        bool kk;
        if (p0 == null)
        {
            return p0;
        }
        if (p0.Length == 0)
        {
            return string.Empty;
        }
        item = null;
        kk = !nameTable.TryGetValue(p0, out item);
        if (kk)
        {
            item = p0;
            nameTable[p0] = item;
        }
        return item;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public char z0wdk()
    {
        if (sourceIndex < sourceLength - 1)
        {
            return source[sourceIndex + 1];
        }
        else
        {
            return '\0';
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool z0edk()
    {
        return modeFlag;
    }

    /// <summary>
    /// Returns a run of TokenCharacters from the lower-case copy; the cursor does not move.
    /// </summary>
    public string z0rdk()
    {
        return this.z0zfk(TokenCharacters);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public bool z0tdk()
    {
        return sourceIndex >= sourceLength;
    }

    /// <summary>
    /// Releases both buffers and clears the tables, setting each to null so a second call does
    /// nothing more.
    /// </summary>
    public void Dispose()
    {
        if ((sourceBuffer != null))
        {
            sourceBuffer.Dispose();
            this.sourceBuffer = null;
        }
        this.source = null;
        this.sourceLower = null;
        if ((nameTable != null))
        {
            nameTable.Clear();
            this.nameTable = null;
        }
        if ((this.tagContents != null))
        {
            tagContents.Clear();
            this.tagContents = null;
        }
        if ((this.lowerSourceBuffer != null))
        {
            lowerSourceBuffer.Dispose();
            this.lowerSourceBuffer = null;
        }
        if ((this.qualifiedNames != null))
        {
            qualifiedNames.Clear();
            this.qualifiedNames = null;
        }
    }

    /// <summary>
    /// 将不可见字符转换为空格，连续的空格将
    /// 将连续空格转换为一个空格
    /// </summary>
    /// <value></value>
    /// <returns></returns>
    /// <remarks></remarks>
    public static string z0gdk(string p0)
    {
        char[] CharArray = default;
        int iResultLen = default;
        bool bFlagLastNoVisibleChar = default;
        int kk = default;
        string strResult = default;
        string p1;
        CharArray = new char[p0.Length];
        iResultLen = 0;
        bFlagLastNoVisibleChar = false;
        for (kk = 0; kk < p0.Length; kk++)
        {
            if (zzz.z0ZzZzkbj.z0sdk_caldavel20250110151206(p0[kk]))
            {
                if (bFlagLastNoVisibleChar == false)
                {
                    CharArray[iResultLen] = ' ';
                    iResultLen += 1;
                }
                bFlagLastNoVisibleChar = true;
                continue;
            }
            bFlagLastNoVisibleChar = false;
            CharArray[iResultLen] = p0[kk];
            iResultLen += 1;
        }
        if (iResultLen == 0)
        {
            strResult = string.Empty;
        }
        else
        {
            strResult = new string(CharArray, 0, iResultLen);
        }
        p1 = strResult;
        return p1;
    }

    /// <summary>
    /// Parses "name=value" parts split by ';', trimming both sides, and returns null for null or
    /// empty input. A part with no '=', or with '=' first, becomes a name with an empty value.
    /// Setting through the indexer replaces earlier values, and the collection's default comparison
    /// ignores case. " a = 1 ; b" gives a="1" and b="".
    /// </summary>
    public static System.Collections.Specialized.NameValueCollection z0fdk(string p0)
    {
        string[] strParams;
        System.Collections.Specialized.NameValueCollection result;
        int j;
        string p1;
        string strPro;
        string strValue;
        int iIndex;
        if (p0 == null || p0.Length == 0)
        {
            return null;
        }
        strParams = p0.Split(';');
        result = new System.Collections.Specialized.NameValueCollection();
        for (j = 0; j < strParams.Length; j++)
        {
            p1 = strParams[j];
            iIndex = p1.IndexOf('=');
            strPro = null; strValue = null;
            if (iIndex > 0)
            {
                strPro = p1.Substring(0, iIndex);
                strValue = p1.Substring(iIndex + 1);
            }
            else
            {
                strPro = p1;
                strValue = string.Empty;
            }
            strPro = strPro.Trim();
            strValue = strValue.Trim();
            result[strPro] = strValue;
        }
        return result;
    }

    /// <summary>
    /// Reads a name run. The first character is always taken, and each later character must have
    /// the table value 1. When p0 is true it returns the lower-case text, otherwise the original.
    /// It returns null at the end; when the run reaches the end, the cursor is set to the end.
    /// </summary>
    public string z0ldk(bool p0)
    {
        int l;
        string result;
        char ch;
        if (this.z0fdk() == true)
        {
            return null;
        }
        for (l = sourceIndex; l < sourceLength; l++)
        {
            ch = sourceLower[l];
            // Checking for 127 first keeps the table lookup in range, and l > sourceIndex forces
            // at least one character to be taken.
            if ((ch >= 127 || charTypeTable[ch] != 1) && l > sourceIndex)
            {
                if (p0)
                {
                    result = sourceLower.Substring(sourceIndex, l - sourceIndex);
                }
                else
                {
                    result = source.Substring(sourceIndex, l - sourceIndex);
                }
                sourceIndex = l;
                return result;
            }
        }
        if (p0)
        {
            result = sourceLower.Substring(sourceIndex);
        }
        else
        {
            result = source.Substring(sourceIndex);
        }
        sourceIndex = source.Length;
        return result;
    }

    /// <summary>
    /// Returns the content before the end tag for p0, searching for EndTagPrefix plus p0 without
    /// case, then skips past the next character with code 62. If no end tag exists, it returns the
    /// rest of the text.
    /// </summary>
    public string z0ddk(string p0)
    {
        string result;
        result = z0hdk(EndTagPrefix + p0);
        z0zfk(Strings.ChrW(62));
        return result;
    }

    /// <summary>
    /// Does the same scan as z0ldk(true), but slices the lower-case text through its buffer; it
    /// returns null at the end.
    /// </summary>
    public string z0sdk()
    {
        int j;
        int lngContentEnd;
        string strResult;

        if (sourceIndex >= sourceLength)
        {
            return null;
        }
        lngContentEnd = sourceLength;

        for (j = sourceIndex; j < lngContentEnd; j++)
        {
            char ch = sourceLower[j];
            if ((ch >= 127 || charTypeTable[ch] != 1) && j > sourceIndex)
            {
                strResult = lowerSourceBuffer.z0zfk(sourceIndex, j - sourceIndex);
                sourceIndex = j;
                return strResult;
            }
        }
        strResult = sourceLower.Substring(sourceIndex);
        sourceIndex = source.Length;
        return strResult;
    }

    /// <summary>
    /// Compares keys by ordinal string equality of name and namespace, and hashes them with the
    /// value stored in the key.
    /// </summary>
    private class ElementKeyComparer : IEqualityComparer<ElementKey>
    {
        public int GetHashCode(z0ZzZztpk.ElementKey obj)
        {
            return obj.HashCode;
        }

        public bool Equals(ElementKey x, ElementKey y)
        {
            return x.Name == y.Name && x.NamespaceURI == y.NamespaceURI;
        }
    }

    /// <summary>
    /// Stores the sum of both string hashes once. In the default unchecked context the sum wraps on
    /// overflow.
    /// </summary>
    private struct ElementKey
    {
        public int HashCode;
        public string Name;
        public string NamespaceURI;
        public ElementKey(string p0, string p1)
        {
            Name = p0;
            NamespaceURI = p1;
            HashCode = p0.GetHashCode() + p1.GetHashCode();
        }
    }
}
