/*
 * Turns arbitrary values (strings, numbers, dates, booleans, DBNull) into display text according
 * to a style and a format string. The static Execute holds every conversion rule and shares only
 * one culture clone for dates; an instance stores a style, a format and a fallback text and
 * forwards to it. Init parses a comma-separated description such as "Numeric,0.00,text=-" into
 * those three fields, and ToString writes the same shape back. Instances can also be cloned,
 * edited in a designer dialog and turned into a string and back through a helper.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using RenraNia.Data.WinForms;
using RenraNia.Common;
using System.Drawing.Design;
using zzz;

namespace RenraNia.Data
{
    /// <summary>
    /// 文本数据格式化器
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IValueFormater))]
    [DCPublishAPI]
    [Guid("7BF23387-A98E-4713-9FE2-76B91A1F51A6")]
    [TypeConverter(typeof(ValueFormaterTypeConvert))]
    [System.Serializable]
    [Editor(typeof(ValueFormaterEditor), typeof(UITypeEditor))]
    public partial class ValueFormater : ICloneable , IVirtualObjectSerialize , IValueFormater
    {
        #region static 数据解析器部分的代码
        /// <summary>
        /// Literal tokens used by the Percent and DateTime branches of Execute; PERCENT is both
        /// stripped from input and appended to output.
        /// </summary>
        private static readonly string PERCENT = "%";
        private static readonly string DATE = "date";
        /// <summary>
        /// Shared by every DateTime formatting call. It stays null until the static constructor
        /// replaces it with a writable culture copy.
        /// </summary>
        private static readonly DateTimeFormatInfo dfi = null;
        /// <summary>
        /// Chinese weekday names that replace the "date" token in formatted DateTime output, one
        /// per DayOfWeek value.
        /// </summary>
        private static readonly string Sunday = "周日";
        private static readonly string Monday = "周一";
        private static readonly string Tuesday = "周二";
        private static readonly string Wednesday = "周三";
        private static readonly string Thursday = "周四";
        private static readonly string Friday = "周五";
        private static readonly string Saturday = "周六";
        /// <summary>
        /// Characters removed from a numeric string before parsing when the Numeric format is
        /// exactly "currency"; Cny, declared further down, is removed as well.
        /// </summary>
        private static readonly string Comma = ",";
        private static readonly string Dollar = "$";
        private static readonly string Yen = "¥";
        private static readonly string Space = " ";
        /// <summary>
        /// Keywords for the String style, compared case-insensitively after the format has been
        /// trimmed.
        /// </summary>
        private static readonly string textStr = "text";
        private static readonly string lowerStr = "lower";
        private static readonly string upperStr = "upper";
        private static readonly string htmlencodeStr = "htmlencode";
        private static readonly string htmldecodeStr = "htmldecode";
        private static readonly string leftStr = "left";
        /// <summary>
        /// True for null, empty or whitespace-only text. Several branches below use it to decide
        /// between the fallback text and a real conversion.
        /// </summary>
        internal static bool IsNullText(string p)
        {
            return p == null || p.Trim().Length == 0;
        }
        private static readonly string urlencodeStr = "urlencode";
        private static readonly string urldecodeStr = "urldecode";
        private static readonly string rightStr = "right";
        private static readonly string attributeEncodeStr = "attr";

        static ValueFormater()
        {
            // The current culture's info is cloned because it may be read-only, and the copy can
            // then be changed. Setting the separator to "/" makes a "/" in a custom date format
            // print as "/" whatever the culture's own date separator is.
            dfi = (DateTimeFormatInfo)DateTimeFormatInfo.CurrentInfo.Clone();
            dfi.DateSeparator = "/";
        }

        /// <summary>
        /// Recognises only the boxed built-in numeric types. char, bool, enums and numeric strings
        /// are not counted, so callers handle those separately.
        /// </summary>
        private static bool _IsNumberType(object p)
        {
            if (p is byte
                || p is sbyte
                || p is short
                || p is ushort
                || p is int
                || p is uint
                || p is long
                || p is ulong
                || p is float
                || p is double
                || p is decimal)
                return true;
            return false;
        }

        /// <summary>
        /// Opens the format designer modally with the current formatter. The caller's reference is
        /// replaced only when the user confirms with OK; on any other result it is left untouched
        /// and false is returned. The dialog is disposed in either case.
        /// </summary>
        public static bool ShowEditorDialog(IWin32Window p , ref ValueFormater f)
        {
            using (dlgFormatDesigner d = new dlgFormatDesigner())
            {
                d.InputFormater = f;
                if (d.ShowDialog(p) == DialogResult.OK)
                {
                    f = d.InputFormater;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 按照指定的格式化样式进行格式化
        /// </summary>
        /// <param name="style">格式化样式</param>
        /// <param name="format">格式文本</param>
        /// <param name="noneText">NONE样式的文本</param>
        /// <param name="Value">需要格式化的数值</param>
        /// <returns>格式化后的字符串</returns>
        public static string Execute(
            ValueFormatStyle style
            , string format
            , string noneText
            , object Value
            )
        {
            // Each branch sets this, and some then leave the switch early with break. Null or
            // DBNull values never reach the switch.
            string rValue = null;

            #region 进行格式化
            if (Value == null || Value == DBNull.Value)
            {
                // A missing value always yields the caller's fallback text, whatever the style, so
                // noneText may itself be null.
                return noneText;
            }
            if (format == null)
            {
                // Normalised so that the branches below can call Contains, Trim or TryParse on
                // format without null checks.
                format = string.Empty;
            }
            ValueFormatStyle tempStyle = style;
            switch (tempStyle)
            {
                case ValueFormatStyle.None:
                    rValue = Convert.ToString(Value);
                    break;
                case ValueFormatStyle.DateTime:
                    {
                        DateTime v = DateTime.MinValue;
                        bool hasDateValue = false;
                        // Strings are tried in three ways: a culture-aware parse, an exact parse
                        // against the format, and finally a compact digits-only form handled by
                        // DateTimeCommon. If all three fail, the fallback text is returned.
                        if (Value is string)
                        {
                            string tempStr = (string)Value;
                            if (tempStr != null && tempStr.Length > 0)
                            {
                                if (DateTime.TryParse(tempStr, out v))
                                {
                                    hasDateValue = true;
                                }
                                else
                                {
                                    if (DateTime.TryParseExact(tempStr, format, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out v))
                                    {
                                        hasDateValue = true;
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Trim();
                                        if (DateTimeCommon.IsNumberDateText(tempStr))
                                        {
                                            // An "H" in the format means hours are wanted, so the
                                            // digit string is read as a date with time; otherwise
                                            // it is read as a date only.
                                            if (format.Contains("H"))
                                            {
                                                v = DateTimeCommon.ParseNumberDateTime(tempStr, DateTime.MinValue);
                                            }
                                            else
                                            {
                                                v = DateTimeCommon.ParseNumberDate(tempStr, DateTime.MinValue);
                                            }
                                            hasDateValue = true;
                                        }
                                    }
                                }
                            }
                        }
                        else if (Value is DateTime)
                        {
                            v = (DateTime)Value;
                            hasDateValue = true;
                        }
                        else
                        {
                            bool num = _IsNumberType(Value);
                            if (num)
                            {
                                // A numeric value is taken as a tick count. For example, 0 gives
                                // DateTime.MinValue, and a negative or too large count makes the
                                // DateTime constructor throw.
                                v = new DateTime(
                                    Convert.ToInt64(Value));
                            }
                            else
                            {
                                // Any other type goes through Convert.ToDateTime, and a conversion
                                // exception is not caught here, so it reaches the caller.
                                v = Convert.ToDateTime(Value);
                            }
                            hasDateValue = true;
                        }
                        if (hasDateValue == false)
                        {
                            rValue = noneText;
                            break;
                        }
                        if (format != null && format.Length > 0)
                        {
                            // Formatting with the shared dfi keeps "/" fixed as the date
                            // separator. The weekday substitution below looks at this output and
                            // not at the format, so "date" must survive formatting literally, for
                            // example by being quoted in the format, because 'd' and 't' are
                            // format specifiers.
                            string s = v.ToString(format , dfi );
                            if (s.IndexOf(DATE) >= 0)
                            {
                                string dayText;
                                switch (v.DayOfWeek)
                                {
                                    case DayOfWeek.Sunday:
                                        dayText = Sunday;
                                        break;
                                    case DayOfWeek.Monday:
                                        dayText = Monday;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        dayText = Tuesday;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        dayText = Wednesday;
                                        break;
                                    case DayOfWeek.Thursday:
                                        dayText = Thursday;
                                        break;
                                    case DayOfWeek.Friday:
                                        dayText = Friday;
                                        break;
                                    default:
                                        dayText = Saturday;
                                        break;
                                }
                                s = s.Replace(DATE, dayText);
                            }
                            rValue = s;
                        }
                        else
                        {
                            // With no format, the long date pattern of the current culture is
                            // used, not of dfi, and the time of day is dropped.
                            rValue = v.ToLongDateString();
                        }
                    }
                    break;
                case ValueFormatStyle.Currency:
                    {
                        decimal d = 0;
                        bool has = false;
                        // Blank strings and strings that fail decimal.TryParse fall through to the
                        // fallback text. Types other than string, numbers and bool also end there.
                        if (Value is string)
                        {
                            string tempStr = (string)Value;
                            if (IsNullText(tempStr) == false)
                            {
                                has = decimal.TryParse(tempStr, out d);
                            }
                        }
                        else if (_IsNumberType(Value) || Value is bool )
                        {
                            // bool is accepted here (true becomes 1, false becomes 0), unlike the
                            // Numeric branch, which only admits it through the generic conversion.
                            d = Convert.ToDecimal(Value);
                            has = true;
                        }
                        if (has)
                        {
                            if (IsNullText(format) == false)
                            {
                                // The format is a standard or custom .NET numeric format for
                                // decimal, such as "C2" or "#,##0.00", applied with the current
                                // culture.
                                rValue = d.ToString(format);
                            }
                            else
                            {
                                rValue = d.ToString();
                            }
                        }
                        else
                        {
                            rValue = noneText;
                        }
                    }
                    break;
                case ValueFormatStyle.Numeric:
                    {
                        double n = 0;
                        bool has = false;
                        if (Value is string)
                        {
                            string tempStr = (string)Value;
                            if (IsNullText(tempStr) == false)
                            {
                                // Exact, case-sensitive match on "currency". Only then are
                                // separators, currency symbols and spaces stripped, so "¥1,234.50"
                                // parses as 1234.5. Other formats parse the raw text, where a
                                // currency symbol would usually make parsing fail.
                                if (format == Currency)
                                {
                                    string numText = tempStr.Replace(Comma, string.Empty)
                                        .Replace(Cny, string.Empty)
                                        .Replace(Dollar, string.Empty)
                                        .Replace(Yen, string.Empty)
                                        .Replace(Space, string.Empty);
                                    has = double.TryParse(numText, out n);
                                }
                                else
                                {
                                    has = double.TryParse(tempStr, out n);
                                }
                            }
                        }
                        else if (_IsNumberType(Value))
                        {
                            n = Convert.ToDouble(Value);
                            has = true;
                        }
                        else
                        {
                            // Types outside the numeric set, such as bool or char, get one
                            // conversion attempt. A failure is swallowed and leaves has false, so
                            // the fallback text is returned instead of an exception.
                            try
                            {
                                n = Convert.ToDouble(Value);
                                has = true;
                            }
                            catch
                            { }
                        }
                        // NaN and infinities, whether parsed from text like "NaN" or passed
                        // directly, are treated as missing and shown as the fallback text.
                        if (has
                            && double.IsNaN(n) == false
                            && double.IsInfinity(n) == false)
                        {
                            bool ha = format != null && format.Length > 0;
                            if (ha)
                            {
                                rValue = n.ToString(format);
                            }
                            else
                            {
                                rValue = n.ToString();
                            }
                        }
                        else
                        {
                            rValue = noneText;
                        }
                    }
                    break;
                case ValueFormatStyle.Percent:
                    {
                        // n is the value, m the number of decimals taken from the format, and p
                        // the multiplier. Plain fractions are scaled by 100, while text that
                        // already carries a percent sign keeps p at 1.
                        double n = 0;
                        int m = 0;
                        int p = 100;
                        if (Value is string)
                        {
                            string tempStr = (string)Value;
                            if (tempStr == null || tempStr.Length == 0)
                            {
                                rValue = noneText;
                                break;
                            }
                            // Only a percent sign after the first character counts: "12.5%"
                            // becomes 12.5 with p = 1. "%5" has the sign at index 0, so it keeps
                            // the sign, fails to parse and ends up as the fallback text.
                            if (tempStr.IndexOf(PERCENT) > 0)
                            {
                                p = 1;
                                tempStr = tempStr.Replace(PERCENT, string.Empty);
                            }
                            if (double.TryParse(tempStr, out n) == false)
                            {
                                n = double.NaN;
                            }
                        }
                        else if (_IsNumberType(Value))
                        {
                            n = Convert.ToDouble(Value);
                        }
                        else
                        {
                            try
                            {
                                n = Convert.ToDouble(Value);
                            }
                            catch
                            {
                                rValue = noneText;
                                break;
                            }
                        }
                        // The format is a decimal count. Non-numeric text, an empty format, or a
                        // negative number all mean zero decimals.
                        if (int.TryParse(format, out m) == false)
                        {
                            m = 0;
                        }
                        if (m < 0)
                            m = 0;
                        if (double.IsNaN(n) || double.IsInfinity(n))
                        {
                            rValue = noneText;
                            break;
                        }
                        // Math.Round with a digit count rounds half to even by default. For
                        // example, 0.125 with format "0" gives 12.5, which rounds to 12 and prints
                        // "12%".
                        n = Math.Round(n * p, m);
                        // The pattern has exactly m zeros after the point, so trailing zeros are
                        // kept. For example, m = 2 pads "0." to "0.00", and 0.5 prints "50.00%".
                        if (m > 0)
                            rValue = n.ToString("0.".PadRight(m + 2, '0')) + PERCENT;
                        else
                            rValue = n.ToString() + PERCENT;
                    }
                    break;
                case ValueFormatStyle.SpecifyLength:
                    {
                        // Pads the text with trailing spaces up to a display width given by the
                        // format. Text that is already as wide or wider is returned unchanged,
                        // never cut.
                        int len = 0;
                        string text = Convert.ToString(Value);
                        if (int.TryParse(format, out len) && len > 0)
                        {
                            int width = 0;
                            foreach (char c in text)
                            {
                                // Any character above code 255 counts as two columns, as for
                                // full-width CJK text. For example, "ab中" measures 4, so a format
                                // of 6 appends two spaces.
                                if (c > 255)
                                    width += 2;
                                else
                                    width++;
                            }
                            if (width < len)
                            {
                                rValue = Value.ToString() + new string(' ', len - width);
                                break;
                            }
                        }
                        rValue = text;
                    }
                    break;
                case ValueFormatStyle.String:
                    {
                        string v = Convert.ToString(Value);
                        // Blank text is returned as it is, before any keyword is tried, so even
                        // "text" does not trim a whitespace-only value.
                        if (IsNullText(v))
                        {
                            rValue = v;
                            break;
                        }
                        if (string.IsNullOrEmpty(format))
                        {
                            rValue = v;
                            break;
                        }
                        format = format.Trim();

                        // The keywords are checked in a fixed order, and the first match decides
                        // the result. Text that matches none of them falls through to the left and
                        // right forms and finally to the unchanged value.
                        if (string.Compare(format, textStr, true) == 0)
                        {//文本
                            rValue = v.Trim();
                            break;
                        }
                        if (string.Compare(format, htmlencodeStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//htmlencode
                            rValue = HttpUtility.HtmlEncode(v);
                            break;
                        }
                        if (string.Compare(format, htmldecodeStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//htmldecode
                            rValue = HttpUtility.HtmlDecode(v);
                            break;
                        }
                        if (string.Compare(format, urlencodeStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//urlencode
                            rValue = HttpUtility.UrlEncode(v);
                            break;
                        }
                        if (string.Compare(format, urldecodeStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//urldecode
                            rValue = HttpUtility.UrlDecode(v);
                            break;
                        }
                        if (string.Compare(format, attributeEncodeStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//htmlattributeencode
                            rValue = HttpUtility.HtmlAttributeEncode(v);
                            break;
                        }
                        if (string.Compare(format, lowerStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//小写
                            rValue = v.ToLower();
                            break;
                        }
                        if (string.Compare(format, upperStr, StringComparison.OrdinalIgnoreCase) == 0)
                        {//大写
                            rValue = v.ToUpper();
                            break;
                        }
                        // Lowercasing lets "Left,3" match. The check is a prefix match on "left"
                        // or "right", and the count is everything after the first comma.
                        format = format.ToLower();
                        if (format.StartsWith(leftStr))
                        {//左侧字符串
                            int p = format.IndexOf(',');
                            if (p > 0)
                            {
                                string len = format.Substring(p + 1);
                                int n = 0;
                                if (int.TryParse(len, out n))
                                {
                                    // Text no longer than n, or a count of zero, a negative count,
                                    // or one that is not a number, returns the whole string. For
                                    // example, "left,3" on "abcdef" gives "abc".
                                    if (n > 0 && v.Length > n)
                                    {
                                        rValue = v.Substring(0, n);
                                        break;
                                    }
                                }
                            }
                            rValue = v;
                            break;
                        }
                        if (format.StartsWith(rightStr))
                        {//右侧字符串
                            int p = format.IndexOf(',');
                            if (p > 0)
                            {
                                string len = format.Substring(p + 1);
                                int n = 0;
                                if (int.TryParse(len, out n))
                                {
                                    if (n > 0 && v.Length > n)
                                    {
                                        // Takes the last n characters. For example, "right,3" on
                                        // "abcdef" gives "def".
                                        rValue = v.Substring(v.Length - n, n);
                                        break;
                                    }
                                }
                            }
                            rValue = v;
                            break;
                        }
                        rValue = v;
                        break;
                    }
                case ValueFormatStyle.Boolean:
                    {
                        // A null format shows the value's own string form, such as "True". An
                        // empty format goes on and gives empty text for both states.
                        if( format == null )
                        {
                            rValue = Convert.ToString( Value );
                            break;
                        }
                        // The format is split at the first comma into true text and false text.
                        // For example, "是,否" maps true to "是" and false to "否". A format with no
                        // comma uses the whole format for true and empty text for false.
                        int p = format.IndexOf(',');

                        string trueText = format;
                        string falseText = string.Empty;
                        if (p >= 0)
                        {
                            trueText = format.Substring(0, p);
                            falseText = format.Substring(p + 1);
                        }
                        bool bool_value = false;
                        bool tempBool = false;
                        if( Value is string )
                        {
                            // A string that bool.TryParse cannot read leaves bool_value false, so
                            // it shows the false text rather than the fallback text.
                            tempBool = bool.TryParse((string)Value,out bool_value );
                        }
                        else if (Value is bool)
                        {
                            bool_value = (bool)Value;
                            tempBool = true;
                        }
                        else
                        {
                            try
                            {
                                // Numbers convert as non-zero being true. A type that cannot
                                // convert, such as a DateTime, shows the fallback text.
                                bool_value = Convert.ToBoolean(Value);
                                tempBool = true;
                            }
                            catch
                            {
                                rValue = noneText;
                                break;
                            }
                        }
                        if( bool_value ) 
                        {
                            rValue = trueText;
                            break;
                        }
                        else
                        {
                            rValue = falseText;
                            break;
                        }
                    }
                default:
                    // Reached by style values outside the named cases, for example an integer cast
                    // in through SetFormatStyle.
                    rValue = Convert.ToString(Value);
                    break;
            }
            #endregion

            return rValue;
        }

        /// <summary>
        /// These two are declared after Execute but, as static readonly initialisers, they are
        /// assigned before any static member runs, so the Numeric branch always sees them set.
        /// </summary>
        static readonly string Currency = "currency";
        static readonly string Cny = "￥";
        #endregion

        /// <summary>
        /// 克隆数据格式化器实例
        /// </summary>
        /// <returns>克隆出来的新对象</returns>
        public ValueFormater Clone()
        {
            // Returns a typed copy through the explicit ICloneable implementation at the end of
            // the class.
            return (ValueFormater)((ICloneable)this).Clone();
        }

        /// <summary>
        /// 当格式化文本的时候显示的文本信息
        /// </summary>
        [DefaultValue(null)]
        public string NoneText
        {
            get { return this.noneText; }
            set { noneText = value; }
        }
        /// <summary>
        /// Returned by the static Execute when the value is missing or cannot be converted. Note
        /// that the instance Execute with style None returns null instead.
        /// </summary>
        private string noneText = null;
        /// <summary>
        /// 样式类型
        /// </summary>
        [DefaultValue( ValueFormatStyle.None )]
        public ValueFormatStyle Style
        {
            get { return this.style; }
            set { this.style = value; }
        }
        private ValueFormatStyle style = ValueFormatStyle.None;

        /// <summary>
        /// 格式化文本
        /// </summary>
        [DefaultValue( null )]
        public string Format
        {
            get { return this.format; }
            set { this.format = value; }
        }
        private string format = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ValueFormater()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="style">样式类型</param>
        /// <param name="format">格式化文本</param>
        public ValueFormater( ValueFormatStyle style , string format )
        {
            this.style = style;
            this.format = format;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        /// <param name="style">样式数值</param>
        internal void SetFormatStyle(int style)
        {
            // The integer is cast without a range check, so values with no named member are kept
            // and later go through Execute's default branch.
            this.style = (ValueFormatStyle)style;
        }

        /// <summary>
        /// 格式化一个数值,显示为字符串
        /// </summary>
        /// <param name="Value">需要格式化的数据</param>
        /// <returns>格式化后的结果</returns>
        public string Execute( object Value )
        {
            // With style None the fallback text is bypassed: null and DBNull give null, and
            // everything else gives Convert.ToString.
            if (style == ValueFormatStyle.None)
            {
                if (Value == null || Value == DBNull.Value)
                    return null;
                return Convert.ToString(Value);
            }
            else
            {
                return ValueFormater.Execute(
                style,
                format,
                noneText,
                Value
                );
            }
        }

        internal string GetFormatText()
        {
            return format;
        }

        /// <summary>
        /// 判断对象是否为空数据，如果样式为None 或者格式化文本为空就是空数据
        /// </summary>
        [Browsable( false )]
        public bool IsEmpty
        {
            get
            {
                // A formatter with style None counts as empty even when format or noneText is set,
                // because the instance Execute ignores both in that case.
                if (style == ValueFormatStyle.None)
                    return true;
                if (format != null && format.Length > 0)
                    return false;
                if (noneText != null && noneText.Length > 0)
                    return false;
                return true;
            }
        }

        internal int GetFormatStyle()
        {
            ValueFormatStyle result = style;
            return (int)result;
        }

        /// <summary>
        /// 调试对象内容
        /// </summary>
        /// <returns>调试文本</returns>
        public override string ToString()
        {
            // The output has the shape "Style[,format][,text=noneText]", the same shape Init reads
            // back, for example "Percent,2,text=-". With style None only the style name is
            // written.
            StringBuilder sb = new StringBuilder();
            sb.Append(style.ToString());
            if (style != ValueFormatStyle.None)
            {
                if (IsNullText(format) == false)
                {
                    sb.Append("," + format);
                }
                if (IsNullText(noneText) == false)
                {
                    sb.Append(",text=" + noneText);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 读取数据字符串
        /// </summary>
        /// <returns></returns>
        public string DCWriteString()
        {
            // Serialization and deserialization are delegated in full to _VirtualHelper; this
            // class adds no format of its own.
            return _VirtualHelper.WriteObjectString(this, true);
        }
        /// <summary>
        /// 从字符串读取数据
        /// </summary>
        /// <param name="text"></param>
        public void DCReadString(string text)
        {
            _VirtualHelper.ReadObjectString(this, text);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Init(string text)
        {
            // All three fields are reset first, so any part missing from the text goes back to its
            // default rather than keeping an earlier value.
            style = ValueFormatStyle.None;
            this.format = null;
            this.noneText = null;
            if (IsNullText(text) == false)
            {
                // Every comma starts a new part, and a later part overwrites an earlier one. A
                // format that itself contains a comma, such as Boolean "是,否", is therefore stored
                // as its last piece, "否".
                string[] txts = text.Split(new char[] { ',' });
                if (txts.Length > 0)
                {
                    foreach (string v in txts)
                    {
                        string txt = v.Trim();
                        int index = txt.IndexOf('='); 
                        if (index < 0)
                        {
                            #region 样式部分
                            bool flag = false;
                            // A bare part that equals any style name, ignoring case, sets the
                            // style, so a format text spelled like a style name cannot be given as
                            // a bare part. Any other bare part becomes the format.
                            foreach (string n in Enum.GetNames(typeof(ValueFormatStyle)))
                            {
                                if (string.Compare(n, txt, true) == 0)
                                {
                                    this.style = (ValueFormatStyle)Enum.Parse(typeof(ValueFormatStyle), n);
                                    flag = true;
                                    break;
                                }
                            }
                            #endregion
                            if (flag == false)
                            {
                                this.format = txt;
                            }

                        }
                        else
                        {
                            #region 键值部分
                            string key = txt.Substring(0, index).Trim();
                            txt = txt.Substring(index + 1).Trim();
                            // Keyed parts: "ft=" sets the format and "text=" sets the fallback
                            // text, both matched ignoring case. Other keys are silently skipped.
                            if (string.Compare(key, "ft", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                #region 文本
                                this.format = txt;
                                #endregion
                            }
                            else if (string.Compare(key, "text", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                this.noneText = txt;
                            }
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // A shallow copy is enough here, since the fields are an enum and two immutable
            // strings, so changing the copy's properties leaves the original as it was.
            ValueFormater rValue = (ValueFormater)this.MemberwiseClone();

            return rValue;
        }
    }
}
