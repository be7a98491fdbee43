/*
 * Static text and number helpers built around three lazily loaded lookup strings that every caller
 * shares. Two paired tables, sourceChars and targetChars, map characters by position. Some methods
 * map forward (source to target), some backward, and some both ways, for whole strings or single
 * characters. A third table, indexed by code point offset from U+4E00, feeds the uppercase code
 * builder z0kdk. The remaining methods need no table: they parse digit strings into DateTime
 * values, pull signed integers out of text, decode C-style escapes and split on a separator, and
 * they format integers in a caller-given digit alphabet, as Roman-style subtraction pairs, or as
 * digit-and-unit text from resource strings. Every table-based method calls its Ensure method
 * before the first lookup.
 */
namespace zzz
{
    /// <summary>
    /// 提供字符串、數字和日期轉換的底層工具方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class z0ZzZztbj
    {
        /// <summary>
        /// Lookup string for z0kdk: position n holds the output for the character U+4E00 + n. It
        /// stays null until EnsureHanziTable first runs.
        /// </summary>
        private static string hanziTable;
        /// <summary>
        /// Paired with sourceChars by position: sourceChars[k] and targetChars[k] form one mapping,
        /// so an index found in one string is used to read the other.
        /// </summary>
        private static string targetChars;
        /// <summary>
        /// Filled together with targetChars by EnsureCharTables, and also used as the loaded flag,
        /// because only this field is tested for null.
        /// </summary>
        private static string sourceChars;

        /// <summary>
        /// 構造函數
        /// </summary>
        public z0ZzZztbj()
        {
        }

        /// <summary>
        /// 按字符對照表雙向轉換單個字符
        /// </summary>
        /// <param name="p0">需要轉換的字符</param>
        /// <returns>轉換後的字符，對照表中沒有時返回原字符</returns>
        public static char z0zfk(char p0)
        {
            int num = default;
            EnsureCharTables();
            // The target table is searched first, so a character present in both strings maps back
            // to its source partner. IndexOf returns the first match, so a duplicated character
            // always maps through its earliest position. A character in neither table is returned
            // unchanged.
            num = targetChars.IndexOf(p0);
            if (num >= 0)
            {
                return sourceChars[num];
            }

            num = sourceChars.IndexOf(p0);
            return (num < 0) ?
                p0 :
                targetChars[num];
        }


        /// <summary>
        /// 根據字符串的值轉換爲日期
        /// </summary>
        /// <param name="p0">字符串，必須是數字格式：yyyy[MM[dd[HH[mm[ss]]]]]</param>
        /// <param name="p1">若字符串無效的默認值</param>
        /// <returns>轉換後的日期</returns>
        public static System.DateTime z0zfk(string p0, System.DateTime p1)
        {
            try
            {
                // z0jdk rejects null, empty and anything but ASCII 0 to 9, so Convert.ToInt32
                // below only sees digit substrings. Signs, spaces and full-width digits all fall
                // back to p1.
                if (!z0jdk(p0))
                {
                    return p1;
                }
                if (p0.Length < 4)
                {
                    return p1;
                }

                // Defaults for fields a shorter string leaves out: with 8 digits, hour, minute and
                // second stay 0; with 4 digits, the result is midnight on the first of January of
                // that year.
                int year = 1;
                int month = 1;
                int day = 1;
                int hour = 0;
                int minute = 0;
                int second = 0;

                // After the four-digit year, fields are read in fixed two-digit steps, so an odd
                // length drops its last digit: 7 digits give year and month only. A year of 0
                // makes DaysInMonth or the constructor throw, and the catch returns p1.
                year = System.Convert.ToInt32(p0.Substring(0, 4));

                if (p0.Length >= 6)
                {
                    month = System.Convert.ToInt32(p0.Substring(4, 2));
                    if (month <= 0 || month > 12)
                    {
                        return p1;
                    }
                }


                if (p0.Length >= 8)
                {
                    day = System.Convert.ToInt32(p0.Substring(6, 2));
                    // The day is checked against the real length of that month in that year, so
                    // day 29 of month 02 passes only in a leap year.
                    if (day <= 0 ||
                        day > System.DateTime.DaysInMonth(year, month))
                    {
                        return p1;
                    }
                }




                if (p0.Length >= 10)
                {
                    hour = System.Convert.ToInt32(p0.Substring(8, 2));
                    // These range checks stop only values above 60. Any hour, minute or second
                    // that DateTime still rejects throws in the constructor and ends in the catch
                    // with p1.
                    if (hour > 60)
                    {
                        return p1;
                    }
                }


                if (p0.Length >= 12)
                {
                    minute = System.Convert.ToInt32(p0.Substring(10, 2));
                    if (minute > 60)
                    {
                        return p1;
                    }
                }




                if (p0.Length >= 14)
                {
                    second = System.Convert.ToInt32(p0.Substring(12, 2));
                    if (second > 60)
                    {
                        return p1;
                    }
                }

                return new System.DateTime(year, month, day, hour, minute, second);
            }
            catch
            {
                // Every exception, from Convert, DaysInMonth or the constructor, is swallowed and
                // turned into p1.
                return p1;
            }
        }



        /// <summary>
        /// 將整數轉成指定進制碼表示的字符串
        /// </summary>
        /// <param name="p0">數據</param>
        /// <param name="p1">進制碼(从低到高的顺序)</param>
        /// <returns>對應的進制計數字符串</returns>
        public static string z0zfk(int p0, string p1)
        {
            string strRet;





            // p1 is the digit alphabet: the index of a character is its digit value, and p1.Length
            // is the base. A null or empty alphabet throws, using z0ZzZzllf.z0pdk as the parameter
            // name.
            if (string.IsNullOrEmpty(p1))
            {
                throw new System.ArgumentNullException(z0ZzZzllf.z0pdk);
            }
            if (p0 <= 0)
            {
                // The sign is not encoded, so 0 and every negative input give the same
                // one-character result.
                strRet = p1[0].ToString(); //当传入值不大于0时，返回进制表中的第一个数
            }
            else
            {
                //从最低位开始取模，然后转换成对应的进制码，直到商为零
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                int nLen = p1.Length;

                // Trace with a 16-character p1 and p0 = 255: 255 % 16 = 15 inserts p1[15], and p0
                // becomes (255 - 15) / 16 = 15. The next pass inserts p1[15] again, and p0 becomes
                // 0. Inserting at index 0 puts each higher digit in front of the lower ones.
                while (p0 > 0)
                {
                    //得到该位数的进制码
                    int nIndex = p0 % nLen;
                    sb.Insert(0, p1[nIndex]);

                    //取商
                    p0 = (p0 - nIndex) / nLen;
                }
                strRet = sb.ToString();
            }
            return strRet;
        }



        /// <summary>
        /// 按字符對照表正向轉換字符串
        /// </summary>
        /// <param name="p0">需要轉換的字符串</param>
        /// <returns>轉換後的結果</returns>
        public static string z0zfk(string p0)
        {
            string strReturn;
            int index;
            char tempChar;

            // Null and empty input come back as given rather than as an empty string.
            if (string.IsNullOrEmpty(p0))
            {
                strReturn = p0;
            }
            else
            {
                EnsureCharTables();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                //循环转换
                for (int i = 0; i < p0.Length; i++)
                {
                    tempChar = p0[i];
                    // Forward mapping only: a character found in sourceChars becomes its
                    // targetChars partner, and every other character is copied. The output length
                    // always equals the input length.
                    index = sourceChars.IndexOf(tempChar);

                    if (index >= 0)
                    {
                        sb.Append(targetChars[index]);
                    }
                    else
                    {
                        sb.Append(tempChar);
                    }
                }
                strReturn = sb.ToString();
            }
            return strReturn;
        }

        /// <summary>
        /// 從字符串中解析出整數列表
        /// </summary>
        /// <param name="p0">分析的字符串</param>
        /// <returns>已分析的結果集，沒有整數時返回null</returns>
        public static int[] z0ldk(string p0)
        {
            // Null or empty input, and text containing no digits, both give null, not an empty
            // array.
            if (p0 != null && p0.Length > 0)
            {
                System.Collections.ArrayList al = new System.Collections.ArrayList();

                int c = 0;
                bool bNeg = false;
                bool bChar = false;
                int i;
                for (i = 0; i < p0.Length; i++)
                {
                    // Reaching the last character forces the pending number to be flushed even
                    // when that character is a digit.
                    bool bLast = (i == p0.Length - 1);
                    char ch = p0[i];
                    if (ch >= '0' && ch <= '9')
                    {
                        c = c * 10 + (ch - '0');
                        bChar = true;
                    }
                    else if (ch == '-')
                    {
                        // A minus after digits ends the current number. i-- makes the loop revisit
                        // the same minus with bChar false, so it starts the next number as
                        // negative. Example: "5-3" yields 5 and then -3.
                        if (bChar)
                        {
                            bLast = true;
                            i--;
                        }
                        else
                        {
                            // A minus before any digit only marks the sign. Repeated minuses such
                            // as "--5" still give -5, not 5.
                            bNeg = true;
                        }
                    }
                    else
                    {
                        // Any other character ends a number. When no digits are pending, it also
                        // cancels a sign, so "-a5" gives 5.
                        bLast = true;
                    }
                    if (bLast)
                    {
                        if (bChar)
                        {
                            // The sign is applied only at flush time, so c accumulates the
                            // magnitude. Trace for "a-12b3": 'a' clears the sign, '-' sets it,
                            // "12" builds c = 12, 'b' flushes -12, and the final '3' flushes 3.
                            if (bNeg) c = 0 - c;
                            al.Add(c);
                            bChar = false;
                            bNeg = false;
                            c = 0;
                        }
                        else
                        {
                            bNeg = false;
                        }
                    }
                }
                if (al.Count > 0)
                {
                    // ToArray with typeof(int) unboxes the stored values into a typed int array.
                    return (int[])al.ToArray(typeof(int));
                }
            }
            return null;
        }

        /// <summary>
        /// 轉換成大寫字母代碼，字母轉大寫，數字保留，漢字按對照表轉換，其他字符忽略
        /// </summary>
        /// <param name="p0">需要轉換的字符串</param>
        /// <returns>轉換後的結果</returns>
        public static string z0kdk(string p0)
        {
            string strReturn;

            if (p0 == null || p0.Length == 0)
            {
                strReturn = p0;
            }
            else
            {
                // The table is loaded before the loop because every non-letter, non-digit
                // character is looked up in it.
                EnsureHanziTable();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                //循环转换
                for (int i = 0; i < p0.Length; i++)
                {
                    char ch = p0[i];

                    // Only ASCII letters are uppercased here. Other alphabetic characters fall
                    // through to the table lookup below.
                    if ((ch >= 'a' && ch <= 'z') ||
                        (ch >= 'A' && ch <= 'Z'))
                    {
                        sb.Append(char.ToUpper(ch));
                    }
                    else if (ch >= '0' &&
                        ch <= '9')
                    {
                        sb.Append(ch);
                    }
                    else
                    {
                        // The offset from U+4E00 indexes the table directly. Characters below that
                        // point give a negative n, characters past the table's end give a
                        // too-large n, and both are dropped along with spaces and punctuation. The
                        // output can therefore be shorter than the input.
                        int n = ch - '\u4e00';
                        if (n >= 0 && n < hanziTable.Length)
                        {
                            sb.Append(hanziTable[n]);
                        }
                    }
                }
                strReturn = sb.ToString();
            }
            return strReturn;
        }

        /// <summary>
        /// 按字符對照表正向轉換單個字符
        /// </summary>
        /// <param name="p0">需要轉換的字符</param>
        /// <returns>轉換後的結果</returns>
        public static char z0ldk(char p0)
        {
            char chRet;

            EnsureCharTables();
            // Forward only: the reverse-direction partner of this method is z0jdk(char), and
            // z0zfk(char) tries both directions.
            int n = sourceChars.IndexOf(p0);
            if (n >= 0)
            {
                chRet = targetChars[n];
            }
            else
            {
                chRet = p0;
            }
            return chRet;
        }

        /// <summary>
        /// 是合法的數字組成
        /// </summary>
        /// <param name="p0">需要分析的字符串</param>
        /// <returns>分析結果</returns>
        public static bool z0jdk(string p0)
        {
            // Accepts only ASCII 0 to 9. Null and empty input return false, so a successful result
            // also guarantees at least one character.
            if (p0 != null && p0.Length > 0)
            {
                int nLen = p0.Length;
                for (int i = 0; i < nLen; i++)
                {
                    char ch = p0[i];
                    if (ch >= '0' && ch <= '9')
                    {
                        // Continued
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 将hh、hhmm或者hhmmss格式的字符串转换成日期数据
        /// </summary>
        /// <param name="p0">时间值</param>
        /// <param name="p1">转换失败后将返回这个值</param>
        /// <returns>时间部份为转换结果的1900年1月1日</returns>
        public static System.DateTime z0ldk(string p0, System.DateTime p1)
        {
            try
            {
                int hour = 0;
                int minute = 0;
                int second = 0;
                // Length 1 passes this check but reads no field, which gives midnight. Lengths 3
                // and 5 drop their last digit, as the two-digit steps below show.
                if (z0jdk(p0) == false)
                {
                    return p1;
                }
                if (p0.Length >= 2)
                {
                    hour = System.Convert.ToInt32(p0.Substring(0, 2));

                }
                if (p0.Length >= 4)
                {
                    minute = System.Convert.ToInt32(p0.Substring(2, 2));

                }
                if (p0.Length >= 6)
                {
                    second = System.Convert.ToInt32(p0.Substring(4, 2));
                }

                // Every result lies on the same fixed base day, so only the time part carries
                // information. An hour above 23 or a minute or second above 59 makes the
                // constructor throw, and the catch returns p1.
                return new System.DateTime(1900, 1, 1, hour, minute,
                    second);
            }
            catch
            {
                return p1;
            }
        }

        /// <summary>
        /// 轉換成漢字表示
        /// </summary>
        /// <param name="p0">轉換的數值</param>
        /// <param name="p1">是否轉換成大寫</param>
        /// <returns>轉換後的結果</returns>
        public static string z0zfk(double p0, bool p1)
        {
            // The sign is handled separately: the magnitude is formatted and the prefix
            // z0ZzZzqxg.z0wak is inserted at the end.
            bool isMinus = p0 < 0;
            if (isMinus)
            {
                p0 = -p0;
            }

            // The integer part goes through a cast to int, and the remainder p keeps the fraction
            // for the digit loop further down.
            int i = (int)System.Math.Truncate(p0);
            double p = p0 - i;
            string s1;
            string[] s3;
            int j;
            int x;
            System.Text.StringBuilder sb;
            int s4;
            sb = new System.Text.StringBuilder();
            s4 = -1;
            // s1 holds the ten digit characters indexed by value. s3 holds the unit text for each
            // digit position, with index 0 empty so the ones digit gets no unit. p1 selects
            // between two resource sets.
            if (p1)
            {
                s1 = z0ZzZzmkf.z0cdk;
                s3 = new string[] { string.Empty, z0ZzZzehf.z0ndk, z0ZzZzslf.z0jsk, z0ZzZzmlf.z0lsk, z0ZzZzjkf.z0mdk, z0ZzZzzjf.z0hdk, z0ZzZzxhf.z0hqk, z0ZzZzxzg.z0dsk, z0ZzZzbzg.z0adk, z0ZzZzjdf.z0ask, z0ZzZzrhf.z0hqk, z0ZzZztkf.z0tdk, z0ZzZzehf.z0bsk, z0ZzZzuff.z0wsk, z0ZzZzrgf.z0sdk, z0ZzZzgzg.z0dsk, z0ZzZzizg.z0wdk, z0ZzZzkhf.z0adk, z0ZzZztzg.z0usk, z0ZzZzzlf.z0rdk, z0ZzZzelf.z0dak, z0ZzZzfkf.z0osk };
            }
            else
            {
                s1 = z0ZzZzlgf.z0edk;
                s3 = new string[] { string.Empty, z0ZzZzhff.z0cdk, z0ZzZzylf.z0nsk, z0ZzZzpxg.z0idk, z0ZzZzjkf.z0mdk, z0ZzZzwxg.z0sak, z0ZzZztlf.z0zsk, z0ZzZzljf.z0ysk, z0ZzZzbzg.z0adk, z0ZzZzplf.z0qdk, z0ZzZzggf.z0adk, z0ZzZzcjf.z0fak_jiejie20250110151206, z0ZzZzehf.z0bsk, z0ZzZzuff.z0wsk, z0ZzZzcxg.z0psk, z0ZzZznlf.z0ldk, z0ZzZzkhf.z0zak, z0ZzZzkhf.z0adk, z0ZzZzjkf.z0gsk, z0ZzZztjf.z0sdk, z0ZzZzfkf.z0dak, z0ZzZzfkf.z0osk };
            }

            // j remembers the previous, lower digit. Its starting value of -1 lets a zero in the
            // ones place emit a zero character, which the trailing-zero strip below removes again.
            j = -1;
            while (i > 0)
            {
                s4++;
                if (s4 > s3.Length)
                {
                    throw new System.ArgumentOutOfRangeException(p0.ToString());
                }
                x = i % 10;

                i = (i - x) / 10;
                if (x > 0)
                {
                    // For a nonzero digit the unit is inserted first and the digit is then
                    // inserted in front of it, so the text reads digit then unit.
                    sb.Insert(0, s3[s4]);
                }
                // A zero emits one zero character only when the lower digit was nonzero, so runs
                // of zeros collapse. Trace for 1005: 5 gives s1[5], the tens 0 adds s1[0], the
                // hundreds 0 adds nothing, and 1 adds s1[1] and s3[3], giving s1[1] s3[3] s1[0]
                // s1[5].
                if (x != 0 || j != 0)
                {
                    sb.Insert(0, s1[x]);
                }

                j = x;
            }

            // 去掉末尾的零
            while (sb.Length > 0 &&
                sb[sb.Length - 1] == s1[0])
            {
                sb.Remove(sb.Length - 1, 1);
            }

            if (sb.Length >= 2)
            {
                // A leading one directly followed by the first unit is dropped, so 10 becomes just
                // s3[1] and 15 becomes s3[1] s1[5].
                if (sb[0] == s1[1] &&
                    ((sb[1].ToString()) == s3[1]))
                {
                    sb.Remove(0, 1);
                }
            }

            // An integer part of 0 produces no characters in the loop, so a single zero digit is
            // added here.
            if (sb.Length == 0)
            {

                sb.Append(s1[0]);
            }


            // Fractions at or below 1e-05 are ignored entirely. Larger ones add the separator
            // z0ZzZzolf.z0hdk and exactly four digits, truncated rather than rounded.
            if (p > 1e-05)
            {

                sb.Append(z0ZzZzolf.z0hdk);
                int k = 0;
                while (k < 4)
                {
                    // Each step goes through decimal, and converting a double to decimal rounds it
                    // to at most 15 significant digits. Trace for 0.25: 2.5 gives 2, 25 gives 5,
                    // then 250 and 2500 give two zeros.
                    p = (double)((decimal)p * 10);
                    sb.Append(s1[(int)System.Math.Truncate(p) % 10]);
                    k++;
                }
                // Trailing zero digits of the fraction are removed from the end, so the 0.25 trace
                // ends with s1[5].
                j = sb.Length - 1;

                while (j >= 0)
                {
                    if (sb[j] == s1[0])
                    {
                        sb.Remove(j, 1);
                    }
                    else
                    {
                        break;
                    }
                    j--;
                }
            }
            if (isMinus)
            {

                sb.Insert(0, z0ZzZzqxg.z0wak);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 按字符對照表反向轉換字符串
        /// </summary>
        /// <param name="p0">需要轉換的數據</param>
        /// <returns>轉換後的結果</returns>
        public static string z0hdk(string p0)
        {
            string strReturn;

            if (string.IsNullOrEmpty(p0))
            {
                strReturn = p0;
            }
            else
            {
                EnsureCharTables();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                //循环转换
                for (int i = 0; i < p0.Length; i++)
                {
                    char tempChar = p0[i];
                    // Reverse mapping only: a character found in targetChars becomes its
                    // sourceChars partner, and every other character is copied.
                    int index = targetChars.IndexOf(tempChar);

                    if (index >= 0)
                    {
                        sb.Append(sourceChars[index]);
                    }
                    else
                    {
                        sb.Append(tempChar);
                    }
                }
                strReturn = sb.ToString();
            }
            return strReturn;
        }

        private static void EnsureHanziTable()
        {
            // The table is loaded on the first call of z0kdk and the cached string is reused after
            // that. No lock is taken here.
            if (hanziTable == null)
            {
                hanziTable = z0ZzZzrkf.z0pdk;
            }
        }
        /// <summary>
        /// 轉換成羅馬數字
        /// </summary>
        /// <param name="p0">數據</param>
        /// <returns>轉換後的結果</returns>
        public static string z0zfk(int p0)
        {
            // nums and chas are paired by index and ordered from largest to smallest value,
            // including the subtraction pairs 900, 400, 90, 40, 9 and 4. The greedy loop relies on
            // that order.
            int[] nums = new int[13];

            string[] chas = new string[13];
            int i = 0;
            nums[0] = 1000;
            nums[1] = 900;
            nums[2] = 500;
            nums[3] = 400;
            nums[4] = 100;

            nums[5] = 90;

            chas[6] = z0ZzZzikf.z0wdk;
            chas[7] = z0ZzZzuxg.z0udk;
            chas[8] = z0ZzZzyhf.z0lqk;
            chas[9] = z0ZzZzhzg.z0zdk;
            chas[10] = z0ZzZzzgf.z0vdk;
            chas[11] = z0ZzZzozg.z0qak;
            chas[12] = z0ZzZzyzg.z0wsk;
            nums[6] = 50;
            nums[7] = 40;
            nums[8] = 10;
            nums[9] = 9;
            nums[10] = 5;
            nums[11] = 4;
            nums[12] = 1;

            chas[0] = z0ZzZzigf.z0uak;
            chas[1] = z0ZzZznzg.z0wak;
            chas[2] = z0ZzZzwxg.z0uak;
            chas[3] = z0ZzZzpjf.z0wak;
            chas[4] = z0ZzZzhkf.z0jqk;
            chas[5] = z0ZzZzgdf.z0qdk;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Zero and negative input skip the loop and return an empty string. Because nums[12]
            // is 1, any positive remainder is used up before i passes the last index.
            while (p0 > 0)
            {
                // Trace for 1994: 1000 appends chas[0], 900 appends chas[1], 90 appends chas[5]
                // and 4 appends chas[11], leaving 0.
                while (p0 >= nums[i])
                {
                    p0 -= nums[i];
                    sb.Append(chas[i]);
                }
                i++;
            }
            string strRet = sb.ToString();
            return strRet;
        }

        /// <summary>
        /// 數字是全角還是半角
        /// </summary>
        /// <param name="p0">數字符號</param>
        /// <returns>若\uFF10\uFF10到\uFF19則返回true，否則返回false</returns>
        public static bool z0kdk(char p0)
        {
            // True only for the ten full-width digits U+FF10 to U+FF19. ASCII digits return false.
            return (p0 >= '\uFF10' &&
                p0 <= '\uFF19');
        }

        /// <summary>
        /// 按字符對照表反向轉換單個字符
        /// </summary>
        /// <param name="p0">需要轉換的字符</param>
        /// <returns>轉換後的結果</returns>
        public static char z0jdk(char p0)
        {
            char chRet;

            EnsureCharTables();
            // Reverse single-character lookup. A character listed more than once in targetChars
            // maps through its first occurrence.
            int index = targetChars.IndexOf(p0);
            if (index >= 0)
            {
                chRet = sourceChars[index];
            }
            else
            {
                chRet = p0;
            }
            return chRet;
        }

        /// <summary>
        /// 按分隔符拆分字符串并返回數組
        /// </summary>
        /// <param name="p0">數據格式</param>
        /// <param name="p1">分隔符</param>
        /// <returns>已分析出來的數組結果</returns>
        public static string[] z0zfk(string p0, string p1)
        {
            // Null gives null, while empty input or an empty separator gives a one-element array
            // holding p0 unchanged.
            if (p0 == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(p0) ||
                string.IsNullOrEmpty(p1))
            {
                return new string[] { p0 };
            }
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            int i = 0;
            while (true)
            {
                // IndexOf(string, int) compares using the current culture, not ordinally. Adjacent
                // separators and a trailing separator produce empty pieces: "a,,b" split on ","
                // gives "a", "" and "b".
                int nIndex = p0.IndexOf(p1, i);
                if (nIndex >= 0)
                {
                    list.Add(p0.Substring(i, nIndex - i));
                }
                else
                {
                    list.Add(p0.Substring(i, p0.Length - i));
                    break;
                }
                // The search resumes after the whole separator, so separators never overlap.
                i = nIndex + p1.Length;
            }
            return list.ToArray();
        }

        /// <summary>
        /// 按字符對照表雙向轉換字符串
        /// </summary>
        /// <param name="p0">需要轉換的字符串</param>
        /// <returns>轉換後的結果</returns>
        public static string z0gdk(string p0)
        {
            string strReturn;

            if (string.IsNullOrEmpty(p0))
            {
                strReturn = p0;
            }
            else
            {
                EnsureCharTables();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                //循环转换
                for (int i = 0; i < p0.Length; i++)
                {
                    char tempChar = p0[i];
                    // Target is tried before source, as in z0zfk(char), so each character is
                    // converted in exactly one direction.
                    int index = targetChars.IndexOf(tempChar);
                    if (index >= 0)
                    {
                        sb.Append(sourceChars[index]);
                    }
                    else
                    {
                        index = sourceChars.IndexOf(tempChar);
                        if (index >= 0)
                        {
                            sb.Append(targetChars[index]);
                        }
                        else
                        {
                            sb.Append(tempChar);
                        }
                    }
                }
                strReturn = sb.ToString();
            }
            return strReturn;
        }

        private static void EnsureCharTables()
        {
            // sourceChars is tested before the lock is taken, so once it is set no later call
            // locks at all.
            if (sourceChars == null)
            {
                // The lock object is a Type obtained from z0ZzZzsxg.z0zfk. Because Monitor.Exit in
                // the finally releases it, the call on the next line must leave that monitor held
                // by the current thread.
                System.Type lockType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jgh);
                z0ZzZzpvg.z0zfk(lockType);
                try
                {
                    sourceChars = z0ZzZzmxg.z0ndk;
                    targetChars = z0ZzZzghf.z0gsk;
                }
                finally
                {

                    // Releasing in finally keeps the monitor from staying held if reading either
                    // resource string throws.
                    System.Threading.Monitor.Exit(lockType);
                }
            }
        }

        /// <summary>
        /// 解析C語言風格的轉義字符串
        /// </summary>
        /// <param name="p0">需要解析的字符串</param>
        /// <returns>解析後的結果</returns>
        public static string z0fdk(string p0)
        {
            string strRet;

            if (string.IsNullOrEmpty(p0))
            {
                strRet = p0;
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // bTurnToChar is true for exactly one character after a backslash. A backslash at
                // the very end sets it and then the loop ends, so that backslash adds nothing to
                // the output.
                bool bTurnToChar = false;
                int i = 0;
                while (true)
                {
                    char c = p0[i];
                    if (bTurnToChar)
                    {
                        switch (c)
                        {
                            case '\"':
                                sb.Append('\"');
                                break;

                            case '\'':
                                sb.Append('\'');
                                break;
                            case '?':
                                sb.Append('?');
                                break;
                            case '\\':
                                sb.Append('\\');
                                break;
                            // '0' is matched before the octal branch, so "\012" gives a NUL
                            // character followed by the literal text "12".
                            case '0':
                                sb.Append('\0');
                                break;
                            case 'a':
                                sb.Append('\x07');
                                break;
                            case 'b':
                                sb.Append('\b');
                                break;
                            case 'f':
                                sb.Append('\f');
                                break;
                            case 'n':
                                sb.Append('\n');
                                break;
                            case 'r':
                                sb.Append('\r');
                                break;
                            case 't':
                                sb.Append('\t');
                                break;
                            case 'v':
                                sb.Append('\x0B');
                                break;
                            case 'x':
                                {
                                    // 最多讀取兩位十六進制數字
                                    i++;
                                    // A "\x" at the end of the input, or followed by a non-hex
                                    // character, appends nothing. A negative result from
                                    // z0ZzZzkbj.z0fdk is treated as "not a digit".
                                    if (i < p0.Length)
                                    {
                                        int nHex = z0ZzZzkbj.z0fdk(p0[i]);
                                        if (nHex < 0)
                                        {
                                            // Stepping back makes the shared i++ at the loop's end
                                            // land on the same character, so it is processed again
                                            // as ordinary text.
                                            i--;
                                        }
                                        else
                                        {
                                            i++;
                                            if (i < p0.Length)
                                            {
                                                int nChar = z0ZzZzkbj.z0fdk(p0[i]);
                                                if (nChar < 0)
                                                {
                                                    i--;
                                                }
                                                else
                                                {
                                                    nHex = nHex * 16 + nChar;
                                                }
                                            }
                                            // Two hex digits combine as high times 16 plus low:
                                            // "\x41" gives 4 * 16 + 1 = 65.
                                            sb.Append((char)nHex);
                                        }
                                    }
                                }
                                break;
                            default:
                                {
                                    // 最多讀取三位八進制數字，否則按普通字符重新處理
                                    int nOct = z0ZzZzkbj.z0gdk(c);
                                    if (nOct < 0)
                                    {
                                        // An unknown escape such as "\q" steps back so that 'q' is
                                        // re-read as a plain character, which drops the backslash
                                        // and keeps the letter.
                                        i--;
                                    }
                                    else
                                    {
                                        i++;
                                        if (i < p0.Length)
                                        {
                                            int nChar = z0ZzZzkbj.z0gdk(p0[i]);
                                            if (nChar < 0)
                                            {
                                                i--;
                                            }
                                            else
                                            {
                                                nOct = nOct * 8 + nChar;
                                                i++;
                                                if (i < p0.Length)
                                                {
                                                    nChar = z0ZzZzkbj.z0gdk(p0[i]);
                                                    if (nChar < 0)
                                                    {
                                                        i--;
                                                    }
                                                    else
                                                    {
                                                        nOct = nOct * 8 + nChar;
                                                    }
                                                }
                                            }
                                        }
                                        sb.Append((char)nOct);
                                    }
                                }
                                break;
                        }
                        bTurnToChar = false;
                    }
                    else
                    {
                        if (c == '\\')
                        {
                            bTurnToChar = true;
                        }
                        else
                        {
                            sb.Append(c);
                        }
                    }
                    // Every branch leaves i on the last character it consumed, so this single
                    // increment moves to the next unread character.
                    i++;
                    if (i >= p0.Length)
                    {
                        break;
                    }
                }
                strRet = sb.ToString();
            }
            return strRet;
        }
    }
}
