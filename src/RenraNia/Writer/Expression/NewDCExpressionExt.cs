/*
 * Evaluates one expression text against a writer document and supplies the built-in functions that
 * expressions can call. Evaluate parses the text into a cached DCExpression and runs it with this
 * object as the context, so variable references come back through GetVariableValue and function
 * calls come back through ExecuteFunction. Variables resolve in a fixed order: the context
 * element's text or properties, the optional zzz.z0ZzZzkaj context, an element found by id, then
 * document parameters. Function calls go first to handlers on the writer control and the document,
 * then fall to StdExecuteFunction, which dispatches on the upper-cased name to static helpers.
 * Most numeric helpers convert their inputs with ToNumber and return the sentinel
 * zzz.z0ZzZzxij.z0ldk when zzz.z0ZzZzxij.z0zfk flags an input. In debug mode, resolved variables
 * are appended to a per-instance text buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Expression;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 标准表达式执行程序集
    /// </summary>
    [ComVisible( false )]
    public class NewDCExpressionExt : IDCExpressionContext
    {
        /// <summary>
        /// 参数无效时返回的数值
        /// </summary>
        private const int InvalidParameterResult = 2147439148;

        /// <summary>
        /// 文档对象
        /// </summary>
        private XTextDocument m_doc = null;

        /// <summary>
        /// 调试模式下记录变量值的辅助对象
        /// </summary>
        private StringBuilder m_Scripts = null;

        /// <summary>
        /// 随机数产生器
        /// </summary>
        private static readonly System.Random m_Random = new System.Random();

        /// <summary>
        /// 非数字值的文本
        /// </summary>
        private static readonly string m_NaNString = zzz.z0ZzZzxij.z0ldk.ToString();

        /// <summary>
        /// Optional variable source passed to the constructor. GetVariableValue asks it after the
        /// context-element checks and before the element lookup, and Evaluate compares its z0sdk()
        /// text with the expression to choose how DCExpression is built.
        /// </summary>
        private zzz.z0ZzZzkaj m_context = null;
        /// <summary>
        /// Cache of parsed expressions keyed by expression text. Evaluate only ever looks up
        /// m_expressionText, so each instance holds at most one entry and parses its text at most
        /// once.
        /// </summary>
        private Dictionary<string, DCExpression> m_Expressions = null;
        /// <summary>
        /// Element the expression belongs to. Its OwnerDocument becomes m_doc, and its Text or
        /// properties answer some variable names. May be null.
        /// </summary>
        private XTextElement m_contextElement = null;

        /// <summary>
        /// 函数名前缀
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string FunctionNamePrefix = zzz.z0ZzZzgjf.z0ksk;

        /// <summary>
        /// 支持的函数名称列表
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string[] FunctionNames = new string[] {
            zzz.z0ZzZzchf.z0bdk,
            zzz.z0ZzZzxff.z0sdk,
            zzz.z0ZzZzyhf.z0fak,
            zzz.z0ZzZzdzg.z0msk,
            zzz.z0ZzZzjhf.z0zsk,
            zzz.z0ZzZzmlf.z0qdk,
            zzz.z0ZzZzfhf.z0ssk,
            zzz.z0ZzZzukf.z0jsk,
            zzz.z0ZzZzojf.z0jsk,
            zzz.z0ZzZzqkf.z0oak_jiejie20250110151206,
            zzz.z0ZzZzwkf.z0lak,
            zzz.z0ZzZzplf.z0csk,
            zzz.z0ZzZzghf.z0psk,
            zzz.z0ZzZzrkf.z0rdk,
            zzz.z0ZzZzokf.z0msk,
            zzz.z0ZzZznlf.z0lqk,
            zzz.z0ZzZzskf.z0fsk,
            zzz.z0ZzZzhgf.z0cak,
            zzz.z0ZzZzmff.z0jdk,
            zzz.z0ZzZztkf.z0wqk,
            zzz.z0ZzZzahf.z0usk,
            zzz.z0ZzZzhgf.z0idk,
            zzz.z0ZzZzekf.z0fdk,
            zzz.z0ZzZztzg.z0dsk,
            zzz.z0ZzZzhgf.z0odk,
            zzz.z0ZzZzrlf.z0jqk,
            zzz.z0ZzZzpjf.z0dqk,
            zzz.z0ZzZzehf.z0dqk,
            zzz.z0ZzZzaff.z0dak,
            zzz.z0ZzZzlzg.z0gdk_jiejie20250110151206,
            zzz.z0ZzZzwgf.z0psk,
            zzz.z0ZzZzfkf.z0aak,
            zzz.z0ZzZzdgf.z0xdk,
            zzz.z0ZzZzdkf.z0hdk,
            zzz.z0ZzZzhdf.z0cak,
            zzz.z0ZzZzxkf.z0ssk,
            zzz.z0ZzZzygf.z0tak,
            zzz.z0ZzZzkff.z0cdk,
            zzz.z0ZzZzljf.z0zsk,
            zzz.z0ZzZznxg.z0vak,
            zzz.z0ZzZzelf.z0aak,
            zzz.z0ZzZzyff.z0fdk,
            zzz.z0ZzZzdzg.z0adk,
            zzz.z0ZzZzfkf.z0oak,
            zzz.z0ZzZzpgf.z0wdk,
            zzz.z0ZzZzvkf.z0nsk,
            zzz.z0ZzZzkhf.z0bdk,
            zzz.z0ZzZzykf.z0sdk,
            zzz.z0ZzZzkhf.z0sak,
            zzz.z0ZzZzfzg.z0fak,
            zzz.z0ZzZzmff.z0jdk,
            zzz.z0ZzZzdkf.z0ndk,
            zzz.z0ZzZzbxg.z0lak,
            zzz.z0ZzZzhgf.z0cak,
            zzz.z0ZzZzskf.z0fsk,
            zzz.z0ZzZzuff.z0tdk
        };

        /// <summary>
        /// Optional id lookup that GetVariableValue uses instead of the document's
        /// GetElementByIdExt when it is set.
        /// </summary>
        private zzz.z0ZzZzzsj m_elementFinder = null;
        /// <summary>
        /// Text that Evaluate parses and runs; it is fixed at construction and is the only key ever
        /// used in m_Expressions.
        /// </summary>
        private string m_expressionText = null;

        #region public NewDCExpressionExt(...)
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="expressionText">表达式文本</param>
        /// <param name="contextElement">上下文元素，其所属文档为本对象的文档</param>
        /// <param name="context">元素的数值表达式，先于其他来源提供变量值，可为空</param>
        /// <param name="elementFinder">表达式管理器，按编号查找元素，可为空</param>
        internal NewDCExpressionExt(
            string expressionText,
            XTextElement contextElement,
            zzz.z0ZzZzkaj context,
            zzz.z0ZzZzzsj elementFinder)
        {
            m_expressionText = expressionText;
            m_contextElement = contextElement;
            // No argument is validated here. A null contextElement leaves m_doc null, which makes
            // GetVariableValue return null for every name and makes ExecuteFunction skip the
            // writer-control and document handlers.
            if (contextElement != null)
            {
                m_doc = contextElement.OwnerDocument;
            }
            m_context = context;
            m_elementFinder = elementFinder;
            // Created eagerly so that Evaluate can test the cache without a null check.
            m_Expressions = new Dictionary<string, DCExpression>();
        }
        #endregion

        #region internal XTextDocument GetDocument()

        /// <summary>
        /// Same value as the Document property; it is null when the object was built without a
        /// context element.
        /// </summary>
        internal XTextDocument GetDocument()
        {
            return m_doc;
        }

        #endregion

        #region internal XTextElement GetContextElement()
        /// <summary>
        /// Internal counterpart of ContextElement, used by the variable and function paths below.
        /// </summary>
        internal XTextElement GetContextElement()
        {
            return m_contextElement;
        }
        #endregion

        #region public XTextDocument Document
        [EditorBrowsable( EditorBrowsableState.Never)]
        public XTextDocument Document
        {
            get
            {
                return m_doc;
            }
        }
        #endregion

        #region public XTextElement ContextElement
        [EditorBrowsable( EditorBrowsableState.Never)]
        public XTextElement ContextElement
        {
            get
            {
                return m_contextElement;
            }
        }
        #endregion

        #region private bool DebugMode
        /// <summary>
        /// 判断是否为调试模式
        /// </summary>
        private bool DebugMode
        {
            get
            {
                // Debug state comes from the document's AppHost, so without a document DebugMode
                // is false and OutputVariable records nothing.
                if( this.GetDocument() != null &&
                    this.GetDocument().AppHost.DebugMode )
                    return true;
                return false;
            }
        }
        #endregion

        #region public string GetLastScripts()
        /// <summary>
        /// 获得调试模式下记录的变量值文本
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetLastScripts()
        {
            // Null until OutputVariable has logged at least one variable in debug mode. Nothing in
            // this class clears the buffer, so text from every Evaluate call on the instance
            // accumulates.
            if (m_Scripts == null)
                return null;
            else
                return m_Scripts.ToString();
        }
        #endregion

        #region public object Evaluate()
        /// <summary>
        /// 计算当前表达式的值
        /// </summary>
        /// <returns>计算结果</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object Evaluate()
        {
            // Gate check through zzz.z0ZzZzzaj.z0zfk with argument 126. When it fails, the
            // expression is not parsed and the result is null.
            if (!zzz.z0ZzZzzaj.z0zfk(126))
            {
                return null;
            }
            DCExpression exp = null;
            // Reuse the parsed tree if this instance has evaluated before, so the text is parsed
            // at most once per instance.
            if (m_Expressions.ContainsKey(m_expressionText))
            {
                exp = m_Expressions[m_expressionText];
            }
            else
            {
                // When the context's z0sdk() text equals the expression wrapped in the two
                // constant strings, the DCExpression is built with its second argument set to
                // true; otherwise the one-argument constructor is used.
                if (m_context != null
                    && m_context.z0sdk() == zzz.z0ZzZzoxg.z0eqk + m_expressionText + zzz.z0ZzZzpjf.z0cak)
                {
                    exp = new DCExpression(m_expressionText, true);
                }
                else
                {
                    exp = new DCExpression(m_expressionText);
                }
                // The cache is filled only after a successful construction, so a parse exception
                // leaves it empty and the next call tries again.
                m_Expressions[m_expressionText] = exp;
            }
            // Passing this as the context makes the expression call back into this instance's
            // GetVariableValue and ExecuteFunction while it evaluates.
            return exp.Eval(this);
        }
        #endregion

        #region public static string GetSolarTerm(DateTime p0)
        /// <summary>
        /// 返回日期所对应的节气名称
        /// </summary>
        /// <param name="p0">日期</param>
        /// <returns>节气名称，不是节气则返回空字符串</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetSolarTerm(DateTime p0)
        {
            // Twenty-four term names, indexed in step with the first 24 entries of lunarInfos.
            string[] names = new string[] {
             zzz.z0ZzZzyff.z0bdk,
             zzz.z0ZzZzbkf.z0fdk,
             zzz.z0ZzZzgff.z0psk,
             zzz.z0ZzZzyjf.z0ldk,
             zzz.z0ZzZzsgf.z0udk,
             zzz.z0ZzZzdhf.z0usk,
             zzz.z0ZzZzlff.z0idk,
             zzz.z0ZzZzvlf.z0udk,
             zzz.z0ZzZzggf.z0nsk,
             zzz.z0ZzZzhff.z0bdk,
             zzz.z0ZzZzulf.z0ssk,
             zzz.z0ZzZzwgf.z0qdk,
             zzz.z0ZzZzekf.z0jdk,
             zzz.z0ZzZzjgf.z0usk,
             zzz.z0ZzZzdgf.z0gdk,
             zzz.z0ZzZzdzg.z0xsk,
             zzz.z0ZzZzykf.z0msk,
             zzz.z0ZzZzvhf.z0odk,
             zzz.z0ZzZzgdf.z0jdk,
             zzz.z0ZzZzblf.z0xdk,
             zzz.z0ZzZzrkf.z0lsk,
             zzz.z0ZzZztlf.z0fsk,
             zzz.z0ZzZznff.z0odk,
             zzz.z0ZzZzdlf.z0vak
         };

            // 各节气相对于年初的分钟偏移量
            int[] lunarInfos = new int[zzz.z0ZzZzmvg.z0wak];
            // Fills lunarInfos through zzz.z0ZzZzpvg.z0zfk. The loop below reads indexes 0 to 23,
            // so the array needs at least 24 entries.
            zzz.z0ZzZzpvg.z0zfk( lunarInfos, zzz.z0ZzZznvg.z0zfk( zzz.z0ZzZzmvg.z0wmk ), zzz.z0ZzZzmvg.z0vwj );
           
            // Fixed anchor from which every term time is computed by adding minutes.
            DateTime baseDate = new DateTime( 1900, 1, 6, 2, 5, 0 );
            string lunarDate = string.Empty;


            // Only the year of p0 selects the cycle. Its time of day plays no part, because the
            // match below compares DayOfYear.
            int yearIdx = p0.Year;
            for( int i = 1; i <= 24; i++ )
            {
                // Term time = anchor + 525948.76 minutes per year since 1900 + the term's own
                // offset. For p0 in 1901, term i lands at baseDate + 525948.76 + lunarInfos[i-1]
                // minutes.
                var newDate = baseDate.AddMinutes( ( 525948.76 * ( yearIdx - 1900 ) ) + lunarInfos[i - 1] );
                // Only the day of year is compared, not the year of newDate. The first matching
                // term wins and stops the loop.
                if( newDate.DayOfYear == p0.DayOfYear )
                {
                    lunarDate = names[i - 1];
                    break;
                }
            }
            // Empty string when no term falls on that day of the year.
            return lunarDate ;
        }
        #endregion

        #region public static double Round(object p0, object p1)
        /// <summary>
        /// 按指定位数四舍五入
        /// </summary>
        /// <param name="p0">数值</param>
        /// <param name="p1">小数位数，为负数时对整数部分进行舍入，无效时舍入到整数</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Round(object p0, object p1)
        {
            // A flagged value short-circuits to the sentinel before digits is examined.
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            double digits = ToNumber(p1);
            // When there is no usable digit count (null, text, or a missing second argument from
            // StdExecuteFunction), the value is rounded to a whole number by reading its decimal
            // text rather than by calling Math.Round.
            if (zzz.z0ZzZzxij.z0zfk(digits))
            {
                string text = value.ToString();
                // Text that does not contain zzz.z0ZzZzxhf.z0qdk is returned unchanged.
                if (!text.Contains(zzz.z0ZzZzxhf.z0qdk))
                {
                    return value;
                }
                // Splits the text at '.', and only the first decimal digit decides. Example: 2.67
                // -> ["2","67"] -> RoundByFirstDecimal("6","2") = 3; -2.5 -> ["-2","5"] -> -3, so
                // halves move away from zero.
                string[] items = text.Split('.');
                if (items[1].Length > 1)
                {
                    return RoundByFirstDecimal(items[1].Substring(0, 1), items[0]);
                }
                return RoundByFirstDecimal(items[1], items[0]);
            }
            if (digits >= 0)
            {
                // For non-negative digits, RoundDown floors a fractional count (2.7 -> 2).
                // Math.Round then applies its default midpoint rule, which sends halves to the
                // even neighbour: Round(2.5, 0) = 2.
                return Math.Round(value, (int)RoundDown(digits));
            }
            // Negative digits round to tens, hundreds and so on. With digits = -2, RoundUp gives
            // -2, so step = 10^2 = 100, and 1234 -> round(12.34) = 12 -> 1200. With digits = -1.5,
            // RoundUp(-1.5) = -1, so step = 10.
            decimal step = Convert.ToDecimal(Math.Pow(10, -RoundUp(digits)));
            // Division and rounding run in decimal with AwayFromZero, so 1250 with step 100 gives
            // 1300. Casting a double beyond decimal's range to decimal throws OverflowException.
            return (double)(decimal.Round((decimal)value / step, MidpointRounding.AwayFromZero) * step);
        }
        #endregion

        #region public static double RoundByFirstDecimal(string p0, string p1)
        /// <summary>
        /// 根据第一位小数将整数部分四舍五入
        /// </summary>
        /// <param name="p0">第一位小数</param>
        /// <param name="p1">整数部分</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double RoundByFirstDecimal(string p0, string p1)
        {
            // p1 is the integer-part text and p0 is the single first decimal digit. Both go
            // through int.Parse, so non-digit text throws FormatException. A negative integer part
            // moves one further from zero: ("7", "-3") -> -4, and -0.7 splits to ("7", "-0") ->
            // -1.
            if (p1.StartsWith("-"))
            {
                if (int.Parse(p0) > 4)
                {
                    int count = int.Parse(p1);
                    count--;
                    return Convert.ToDouble(count);
                }
                return Convert.ToDouble(p1);
            }
            // For a non-negative integer part, a first decimal of 5 to 9 adds one and 0 to 4 keeps
            // the integer part: ("5", "12") -> 13, ("4", "12") -> 12.
            if (int.Parse(p0) > 4)
            {
                int count = int.Parse(p1);
                count++;
                return Convert.ToDouble(count);
            }
            return Convert.ToDouble(p1);
        }

        #endregion

        #region public static object StdExecuteFunction( string name , object[] parameters , IDCExpressionContext context )
        /// <summary>
        /// 执行标准函数
        /// </summary>
        /// <param name="name">函数名</param>
        /// <param name="parameters">参数</param>
        /// <param name="context">表达式上下文</param>
        /// <returns>执行结果</returns>
        public static object StdExecuteFunction(string name, object[] parameters, IDCExpressionContext context)
        {
            // Stays null for branches that find nothing to return, such as a solar-term argument
            // that does not parse as a date.
            object result = null;
            // The input is upper-cased and tested against each constant in order, and the first
            // equal constant wins. Several branches read parameters.Length without a null check,
            // so parameters must be non-null.
            string aname = name.ToUpper();
            if (aname == zzz.z0ZzZzchf.z0bdk)
            {
                // 求一组数值的最大值，支持逗号分隔的文本
                double[] values = GetNumbers(parameters);
                // GetNumbers returns null when no argument yields a number, e.g. ("x", null); the
                // result is then the sentinel.
                if (values == null)
                {
                    result = zzz.z0ZzZzxij.z0ldk;
                }
                else
                {
                    // Starts from the first parsed number. GetNumbers already dropped flagged
                    // entries, so every entry takes part in the comparison. Example: ("3,9", 4) ->
                    // [3, 9, 4] -> 9.
                    double max = values[0];
                    for (int iCount = 1; iCount < values.Length; iCount++)
                    {
                        if (zzz.z0ZzZzxij.z0zfk(values[iCount]))
                            continue;
                        if (zzz.z0ZzZzxij.z0zfk(max))
                            max = values[iCount];
                        else if (max < values[iCount])
                            max = values[iCount];
                    }
                    result = max;
                }
            }
            else if (aname == zzz.z0ZzZzxff.z0sdk)
            {
                // 求一组数值的最小值，支持逗号分隔的文本
                double[] values = GetNumbers(parameters);
                if (values == null)
                {
                    result = zzz.z0ZzZzxij.z0ldk;
                }
                else
                {
                    // Same scheme as the maximum branch, with text arguments split on commas.
                    // Example: ("5,2", "x") -> [5, 2] -> 2.
                    double min = values[0];
                    for (int iCount = 0; iCount < values.Length; iCount++)
                    {
                        if (zzz.z0ZzZzxij.z0zfk(values[iCount]))
                            continue;
                        if (zzz.z0ZzZzxij.z0zfk(min))
                            min = values[iCount];
                        else if (min > values[iCount])
                            min = values[iCount];
                    }
                    result = min;
                }
            }
            else if (aname == zzz.z0ZzZzyhf.z0fak)
            {
                // 求一组数值的和，支持逗号分隔的文本
                double[] values = GetNumbers(parameters);
                if (values == null)
                {
                    result = zzz.z0ZzZzxij.z0ldk;
                }
                else
                {
                    // The total starts as the sentinel and the first number replaces it, so the
                    // result is the plain sum of the parsed numbers. Example: ("1,2", 3) -> 6.
                    double total = zzz.z0ZzZzxij.z0ldk;
                    for (int iCount = 0; iCount < values.Length; iCount++)
                    {
                        if (zzz.z0ZzZzxij.z0zfk(values[iCount]))
                            continue;
                        if (zzz.z0ZzZzxij.z0zfk(total))
                            total = values[iCount];
                        else
                            total = total + values[iCount];
                    }
                    result = total;
                }
            }
            else if (aname == zzz.z0ZzZzdzg.z0msk)
            {
                // 连接字符串
                string text = string.Empty;
                // Nulls are skipped and every other argument is appended through ToString in
                // order, so (1, null, "a") gives "1a". An empty argument list gives an empty
                // string.
                foreach (object item in parameters)
                {
                    if (item == null)
                        continue;
                    text += item.ToString();
                }
                result = text;
            }
            else if (aname == zzz.z0ZzZzjhf.z0zsk)
            {
                // 返回日期对应的节气
                if (parameters != null && parameters.Length != 0)
                {
                    // parameters[0] must be non-null. Text that DateTime.TryParse rejects leaves
                    // the result null rather than an empty string.
                    string txt = parameters[0].ToString();
                    DateTime dt = DateTime.Now;
                    if (DateTime.TryParse(txt, out dt))
                    {
                        result = GetSolarTerm(dt);
                    }
                }
            }
            else if (aname == zzz.z0ZzZzojf.z0jsk)
            {
                // 求第一个参数所包含的一组数值的和
                result = SumOfFirstList(parameters);
            }
            else if (aname == zzz.z0ZzZzqkf.z0oak_jiejie20250110151206)
            {
                // 按数值区间取值
                result = RangeLookup(parameters);
            }
            else if (aname == zzz.z0ZzZzwkf.z0lak)
            {
                // 条件判断
                if (parameters.Length >= 3)
                {
                    // Truth rules for the first argument. Null or DBNull is false. A float or
                    // double is true unless it is NaN or flagged, so 0.0 counts as true. Empty
                    // text is false. Other text goes to Convert.ToBoolean, which accepts only
                    // "True" or "False" in any case and throws otherwise. Any other value also
                    // goes to Convert.ToBoolean, where integer 0 is false and non-zero is true.
                    bool condition = false;
                    object v = parameters[0];
                    if (v == null || System.DBNull.Value.Equals(v))
                    {
                        condition = false;
                    }
                    else if (v is float)
                    {
                        condition = !float.IsNaN((float)v);
                    }
                    else if (v is double)
                    {
                        condition = !zzz.z0ZzZzxij.z0zfk((double)v);
                    }
                    else if (v is string)
                    {
                        string txt = (string)v;
                        if (string.IsNullOrEmpty(txt))
                            condition = false;
                        else
                            condition = Convert.ToBoolean(txt);
                    }
                    else
                    {
                        condition = Convert.ToBoolean(v);
                    }
                    // Both branch arguments arrive as values already computed, so this only picks
                    // one.
                    result = condition ? parameters[1] : parameters[2];
                }
                else
                {
                    // Fewer than three arguments yields null.
                    result = null;
                }
            }
            else if (aname == zzz.z0ZzZzplf.z0csk)
            {
                // 距今的年数
                if (parameters.Length < 1)
                    result = 0;
                else
                    result = GetTimeSpanFromNow(parameters[0], 0);
            }
            else if (aname == zzz.z0ZzZzghf.z0psk)
            {
                // 距今的月数
                if (parameters.Length < 1)
                    result = 0;
                else
                    result = GetTimeSpanFromNow(parameters[0], 1);
            }
            else if (aname == zzz.z0ZzZzrkf.z0rdk)
            {
                // 距今的周数
                if (parameters.Length < 1)
                    result = 0;
                else
                    result = GetTimeSpanFromNow(parameters[0], 2);
            }
            else if (aname == zzz.z0ZzZzokf.z0msk)
            {
                // 距今的天数
                if (parameters.Length < 1)
                    result = 0;
                else
                    result = GetTimeSpanFromNow(parameters[0], 3);
            }
            else if (aname == zzz.z0ZzZznlf.z0lqk)
            {
                // 距今的小时数
                if (parameters.Length < 1)
                    result = 0;
                else
                    result = GetTimeSpanFromNow(parameters[0], 4);
            }
            else if (aname == zzz.z0ZzZzskf.z0fsk)
            {
                // 查找文本出现的位置
                if (parameters.Length < 2)
                {
                    // Fewer than two arguments, or null/DBNull in either one, returns -1, the same
                    // result as text not found.
                    result = -1;
                }
                else if (parameters[0] == null
                    || System.DBNull.Value.Equals(parameters[0])
                    || parameters[1] == null
                    || System.DBNull.Value.Equals(parameters[1]))
                {
                    result = -1;
                }
                else
                {
                    // The first argument is the text to find and the second is the text searched.
                    // Arrays are joined into one string first. String.IndexOf(string) compares
                    // with the current culture and returns a zero-based position, so ("b", "abc")
                    // -> 1.
                    string txtTarget = System.Convert.ToString(Flatten(parameters[0], true));
                    string txtSource = System.Convert.ToString(Flatten(parameters[1], true));
                    result = txtSource.IndexOf(txtTarget);
                }
            }
            else if (aname == zzz.z0ZzZzhgf.z0cak)
            {
                // 返回文字的长度
                if (parameters.Length == 0)
                {
                    // No argument counts as length 0.
                    result = 0;
                }
                else
                {
                    // Arrays are joined into one text before measuring. Numbers are measured by
                    // their ToString form, so 3.5 -> "3.5" -> 3, while a NaN float or a flagged
                    // double counts as 0.
                    object v = Flatten(parameters[0], true);
                    if (v == null || System.DBNull.Value.Equals(v))
                    {
                        result = 0;
                    }
                    else if (v is float)
                    {
                        if (float.IsNaN((float)v))
                            result = 0;
                        else
                            result = v.ToString().Length;
                    }
                    else if (v is double)
                    {
                        if (zzz.z0ZzZzxij.z0zfk((double)v))
                            result = 0;
                        else
                            result = v.ToString().Length;
                    }
                    else
                    {
                        string txtVal = System.Convert.ToString(v);
                        result = txtVal.Length;
                    }
                }
            }
            else if (aname == zzz.z0ZzZzmff.z0jdk)
            {
                // 获得变量的值
                if (parameters == null || parameters.Length == 0 || context == null)
                {
                    // InvalidParameterResult is returned as a number, rather than an exception,
                    // when there is no name to look up or no context.
                    result = InvalidParameterResult;
                }
                else
                {
                    // The name goes back through the context's GetVariableValue. When the context
                    // is an instance of this class, it follows the same lookup order as a bare
                    // variable reference.
                    string name_new = System.Convert.ToString(Flatten(parameters[0], true));
                    result = context.GetVariableValue(name_new);
                }
            }
            else if (aname == zzz.z0ZzZztkf.z0wqk)
            {
                // 绝对值
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Abs(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzahf.z0usk)
            {
                // 反余弦
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Acos(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzhgf.z0idk)
            {
                // 反正弦
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Asin(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzekf.z0fdk)
            {
                // 反正切
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Atan(parameters[0]);
            }
            else if (aname == zzz.z0ZzZztzg.z0dsk)
            {
                // 两参数反正切
                if (parameters == null || parameters.Length < 2)
                    result = InvalidParameterResult;
                else
                    result = Atan2(parameters[0], parameters[1]);
            }
            else if (aname == zzz.z0ZzZzhgf.z0odk)
            {
                // 平均值
                result = Average(parameters);
            }
            else if (aname == zzz.z0ZzZzrlf.z0jqk)
            {
                // 天花板值
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Ceiling(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzpjf.z0dqk)
            {
                // 余弦
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Cos(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzehf.z0dqk)
            {
                // 数值个数
                result = Count(parameters);
            }
            else if (aname == zzz.z0ZzZzaff.z0dak)
            {
                // e的指数
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Exp(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzlzg.z0gdk_jiejie20250110151206)
            {
                // 地板值
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Floor(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzwgf.z0psk)
            {
                // 取整
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = ToInteger(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzfkf.z0aak)
            {
                // 指定底数的对数
                if (parameters == null || parameters.Length < 2)
                    result = InvalidParameterResult;
                else
                    result = Log(parameters[0], parameters[1]);
            }
            else if (aname == zzz.z0ZzZzdgf.z0xdk)
            {
                // 以10为底的对数
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Log10(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzdkf.z0hdk)
            {
                // 最大值
                result = Max(parameters);
            }
            else if (aname == zzz.z0ZzZzhdf.z0cak)
            {
                // 最小值
                result = Min(parameters);
            }
            else if (aname == zzz.z0ZzZzxkf.z0ssk)
            {
                // 余数
                if (parameters == null || parameters.Length < 2)
                    result = InvalidParameterResult;
                else
                    result = Mod(parameters[0], parameters[1]);
            }
            else if (aname == zzz.z0ZzZzygf.z0tak)
            {
                // 向外取最近的奇数
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Odd(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzljf.z0zsk)
            {
                // 乘方
                if (parameters == null || parameters.Length < 2)
                    result = InvalidParameterResult;
                else
                    result = Pow(parameters[0], parameters[1]);
            }
            else if (aname == zzz.z0ZzZznxg.z0vak)
            {
                // 乘积
                result = Product(parameters);
            }
            else if (aname == zzz.z0ZzZzelf.z0aak)
            {
                // 角度转弧度
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Radians(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzyff.z0fdk)
            {
                // 随机数
                result = NextRandom();
            }
            else if (aname == zzz.z0ZzZzdzg.z0adk)
            {
                // 向下取整
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = RoundDown(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzfkf.z0oak)
            {
                // 向上取整
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = RoundUp(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzpgf.z0wdk)
            {
                // 四舍五入
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else if (parameters.Length == 1)
                    result = Round(parameters[0], null);
                else
                    result = Round(parameters[0], parameters[1]);
            }
            else if (aname == zzz.z0ZzZzvkf.z0nsk)
            {
                // 数值符号
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Sign(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzkhf.z0bdk)
            {
                // 正弦
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Sin(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzykf.z0sdk)
            {
                // 平方根
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Sqrt(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzkhf.z0sak)
            {
                // 求和
                result = Sum(parameters);
            }
            else if (aname == zzz.z0ZzZzfzg.z0fak)
            {
                // 正切
                if (parameters == null || parameters.Length == 0)
                    result = InvalidParameterResult;
                else
                    result = Tan(parameters[0]);
            }
            else if (aname == zzz.z0ZzZzdkf.z0ndk)
            {
                // 转换为整数
                if (parameters.Length == 2)
                {
                    // With a second argument, ToInt32OrDefault handles the conversion, so
                    // unparsable input gives that default instead of 0.
                    result = ToInt32OrDefault(parameters[0], parameters[1]);
                }
                else if (parameters.Length == 1)
                {
                    try
                    {
                        double tv = System.Convert.ToDouble(parameters[0]);
                        result = (int)tv;
                    }
                    catch
                    {
                        result = 0;
                    }
                }
                else
                {
                    // Zero arguments, or more than two, returns InvalidParameterResult.
                    result = InvalidParameterResult;
                }
            }
            else if (aname == zzz.z0ZzZzbxg.z0lak)
            {
                // 转换为数值
                if (parameters.Length == 2)
                {
                    result = ToDoubleOrDefault(parameters[0], parameters[1]);
                }
                else if (parameters.Length == 1)
                {
                    try
                    {
                        result = Convert.ToDouble(parameters[0]);
                    }
                    catch
                    {
                        result = 0d;
                    }
                }
                else
                {
                    result = InvalidParameterResult;
                }
            }
            else if (aname == zzz.z0ZzZzuff.z0tdk)
            {
                // 判断数值在逗号分隔的列表中的序号
                result = -1;
                // Both the target and the list must be present; otherwise the result stays -1.
                if (parameters.Length >= 2
                    && parameters[0] != null
                    && !System.DBNull.Value.Equals(parameters[0])
                    && parameters[1] != null
                    && !System.DBNull.Value.Equals(parameters[1]))
                {
                    // Both arguments are flattened to text, so an array list becomes one joined
                    // string before the comma split.
                    string txtTarget = System.Convert.ToString(Flatten(parameters[0], true));
                    string txtSource = System.Convert.ToString(Flatten(parameters[1], true));
                    if (!string.IsNullOrEmpty(txtSource))
                    {
                        // Items are compared exactly, without trimming or case folding, and the
                        // zero-based index of the first match is returned: ("3", "1,2,3") -> 2,
                        // but ("3", "1, 3") -> -1 because that item is " 3".
                        string[] items = txtSource.Split(',');
                        for (int index = 0; index < items.Length; index++)
                        {
                            if (items[index] == txtTarget)
                            {
                                result = index;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Unknown names throw FunctionNotSupportedException carrying the name as passed
                // in, not the upper-cased form.
                throw new FunctionNotSupportedException(name);
            }
            return result;
        }
        #endregion

        #region public static double Atan( object p0)
        /// <summary>
        /// 返回反正切值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>弧度值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Atan( object p0)
        {
            // Like the other single-argument helpers, input that ToNumber cannot convert returns
            // the sentinel instead of throwing.
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            return System.Math.Atan(x);
        }
        #endregion

        #region public static double Sum(object[] p0)
        /// <summary>
        /// 获得一组数值总和
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Sum(object[] p0)
        {
            // Starts at the sentinel. While z0zfk flags the running sum, the next number replaces
            // it, so a call with no usable numbers returns the sentinel rather than 0. Arrays
            // among the arguments are expanded one level first: (1, [2, 3], "x") -> 6.
            double sum = zzz.z0ZzZzxij.z0ldk;
            object[] a0 = ExpandParameters(p0);
            for (int iCount = 0; iCount < a0.Length; iCount++)
            {
                double value = ToNumber(a0[iCount]);
                if (zzz.z0ZzZzxij.z0zfk(value))
                    continue;
                if (zzz.z0ZzZzxij.z0zfk(sum))
                {
                    sum = value;
                }
                else
                    sum = sum + value;
            }//for
            return sum;
        }

        #endregion

        #region public static double Product(object[] p0)
        /// <summary>
        /// 求一组数值的乘积
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>乘积</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Product(object[] p0)
        {
            // Same accumulation as Sum, using multiplication: (2, "3", null) -> 6. With no usable
            // numbers the result is the sentinel, not 1.
            double sum = zzz.z0ZzZzxij.z0ldk;
            object[] a0 = ExpandParameters(p0);
            for (int iCount = 0; iCount < a0.Length; iCount++)
            {
                double value = ToNumber(a0[iCount]);
                if (zzz.z0ZzZzxij.z0zfk(value))
                {
                    continue;
                }
                if (zzz.z0ZzZzxij.z0zfk( sum))
                {
                    sum = value;
                }
                else
                    sum = sum * value;
            }
            return sum;
        }

        #endregion

        #region public static double ToDoubleOrDefault(object p0, object p1)
        /// <summary>
        /// 把文本转换为数值，无法转换时返回默认值
        /// </summary>
        /// <param name="p0">文本</param>
        /// <param name="p1">默认值</param>
        /// <returns>数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double ToDoubleOrDefault(object p0, object p1)
        {
            if (p0 == null || System.DBNull.Value.Equals(p0))
            {
                return System.Convert.ToDouble(p1);
            }
            if (!(p0 is string))
            {
                // Non-text values go through ToNumber, so an array becomes the sum of its items.
                double number = ToNumber(p0);
                return zzz.z0ZzZzxij.z0zfk(number) ? System.Convert.ToDouble(p1) : number;
            }
            string lname = (string)p0;
            if (string.IsNullOrEmpty(lname))
            {
                return System.Convert.ToDouble(p1);
            }
            double iValue;
            // double.TryParse uses the current culture, so " 12 " parses, while "12abc" falls back
            // to p1.
            if (double.TryParse(lname, out iValue))
            {
                return iValue;
            }
            return System.Convert.ToDouble(p1);
        }
        #endregion

        #region private static DateTime ToDateTime( object p0 )
        /// <summary>
        /// 把一个数据变为日期时间类型
        /// </summary>
        /// <param name="p0">数据</param>
        /// <returns>日期时间，无法转换时返回最小值</returns>
        private static DateTime ToDateTime(object p0)
        {
            try
            {
                // Arrays are first joined into one text, so a one-element array holding a date
                // string parses like the string itself.
                p0 = Flatten( p0, true);
                if (p0 == null || System.DBNull.Value.Equals(p0))
                {
                    return System.DateTime.MinValue;
                }
                if (p0 is string)
                {
                    System.DateTime result = System.DateTime.MinValue;
                    // Unparsable text yields DateTime.MinValue, which GetTimeSpanFromNow treats as
                    // no date.
                    if (!System.DateTime.TryParse((string)p0, out result))
                        result = System.DateTime.MinValue;
                    return result;
                }
                if (p0 is System.DateTime)
                {
                    return (System.DateTime)p0;
                }
                // Other types go through Convert.ToDateTime; a conversion exception is caught
                // below.
                return System.Convert.ToDateTime(p0);
            }
            catch (Exception ex)
            {
                // The exception message is passed to z0kdk on the object returned by
                // zzz.z0ZzZzbij.z0wdk(), and the error becomes DateTime.MinValue.
                zzz.z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                return System.DateTime.MinValue;
            }
        }
        #endregion

        #region public static double Exp(object p0)
        /// <summary>
        /// 返回e的指定次方
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Exp(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Large exponents overflow to PositiveInfinity in Math.Exp rather than throwing.
            return Math.Exp(value);
        }
        #endregion

        #region public static double Acos(object p0)
        /// <summary>
        /// 计算反余弦值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Acos(object p0)
        {
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            // Math.Acos returns double.NaN for inputs outside -1..1 instead of throwing.
            return Math.Acos(x);
        }

        #endregion

        #region public static double Average( object[] p0)
        /// <summary>
        /// 求参数的平均值
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>平均值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Average(object[] p0)
        {
            // Unlike Sum, arrays are not expanded here. ToNumber folds an array argument into the
            // sum of its items, so Average([1,2,3]) sees one value 6 and returns 6, while
            // Average(1,2,3) returns 2.
            int count = 0;
            double total = 0;
            for (int iCount = 0; iCount < p0.Length; iCount++)
            {
                double value = ToNumber(p0[iCount]);
                if (zzz.z0ZzZzxij.z0zfk(value))
                    continue;
                count++;
                total = total + value;
            }

            // Unconvertible arguments are left out of both the total and the count; if none
            // remain, the result is the sentinel instead of a division by zero.
            if (count > 0)
                return total / count;
            else
                return zzz.z0ZzZzxij.z0ldk;
        }

        #endregion

        #region public static double Mod( object p0 , object p1 )
        /// <summary>
        /// 计算两个浮点数值相除的余数
        /// </summary>
        /// <param name="p0">被除数</param>
        /// <param name="p1">除数</param>
        /// <returns>余数</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Mod(object p0, object p1)
        {
            double a = ToNumber(p0);
            double b = ToNumber(p1);
            if (zzz.z0ZzZzxij.z0zfk(a) || zzz.z0ZzZzxij.z0zfk(b))
                return zzz.z0ZzZzxij.z0ldk;
            // Math.IEEERemainder rounds the quotient to the nearest integer, so the result can be
            // negative for positive inputs: Mod(7, 4) = 7 - 4*2 = -1, whereas 7 % 4 = 3. A divisor
            // of 0 gives NaN.
            return Math.IEEERemainder(a, b);
        }
        #endregion

        #region private static object[] ExpandParameters( object[] p0)
        /// <summary>
        /// 拆分输入参数，展开其中的数组
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>展开后的参数</returns>
        private static object[] ExpandParameters(object[] p0)
        {
            // Flattens one level only: (1, [2, [3]], null) -> [1, 2, [3]]. Nulls at the top level
            // are dropped, but nulls inside an array are kept. p0 must be non-null.
            ArrayList list = new ArrayList();
            for (int iCount = 0; iCount < p0.Length; iCount++)
            {
                object value = p0[iCount];
                if (value == null)
                    continue;
                if (value.GetType().IsArray )
                {
                    list.AddRange((Array)value);
                    continue;
                }
                list.Add(value);
            }//for
            object[] result = list.ToArray();
            return result;
        }
        #endregion

        #region private static double[] GetNumbers( object[] p0 )
        /// <summary>
        /// 取得一组数值，文本参数按逗号拆分
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>数值数组，没有数值时返回空引用</returns>
        private static double[] GetNumbers(object[] p0)
        {
            List<double> list = new List<double>();
            if (p0 != null)
            {
                foreach (object obj in p0)
                {
                    // Text arguments are split on commas and each piece is parsed, so ("1,x,3", 4)
                    // -> [1, 3, 4]. Unparsable pieces and other unconvertible arguments are
                    // skipped.
                    string str_list = obj as string;
                    if (str_list != null)
                    {
                        string[] values = str_list.Split(',');
                        if (values != null && values.Length > 0)
                        {
                            foreach (string str in values)
                            {
                                double test = ToNumber(str);
                                if (!zzz.z0ZzZzxij.z0zfk(test))
                                    list.Add(test);
                            }
                        }
                        continue;
                    }
                    double lValue = ToNumber(obj);
                    if (!zzz.z0ZzZzxij.z0zfk(lValue))
                        list.Add(lValue);
                }
                // Returns null rather than an empty array when nothing parsed; the max, min and
                // sum branches of StdExecuteFunction turn that null into the sentinel.
                if (list.Count > 0)
                    return list.ToArray();
            }
            return null;
        }
        #endregion

        #region public static double Sign(object p0)
        /// <summary>
        /// 计算数值符号
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>数值正负符号</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Sign(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Returns 1, 0 or -1 as a double; -0.0 compares equal to 0 and gives 0.
            if (value > 0)
                return 1;
            if (value == 0)
                return 0;
            return -1;
        }

        #endregion

        #region public static double Sin(object p0)
        /// <summary>
        /// 计算正弦值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>正弦值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Sin(object p0)
        {
            // The input is in radians; Radians converts from degrees.
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Sin( x);
        }

        #endregion

        #region public static double NextRandom()
        /// <summary>
        /// 返回 0 ~ 1.0 之间的随机数
        /// </summary>
        /// <returns>0 ~1.0之间的随机数小数</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double NextRandom()
        {
            // All instances share one static Random created once, and NextDouble results lie in
            // [0, 1), so 1.0 is never returned.
            return m_Random.NextDouble(); 
        }

        #endregion

        #region public static double Ceiling(object p0)
        /// <summary>
        /// 计算天花板值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Ceiling(object p0)
        {
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            // Math.Ceiling moves toward positive infinity: -2.5 -> -2, 2.1 -> 3.
            return Math.Ceiling( x);
        }

        #endregion

        #region public static double Abs( object p0 )
        /// <summary>
        /// 取绝对值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>绝对值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Abs(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Abs(value);
        }

        #endregion

        #region public static double Sqrt(object p0)
        /// <summary>
        /// 计算平方根
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Sqrt(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Negative inputs reach Math.Sqrt, which returns double.NaN.
            return Math.Sqrt(value);
        }
        #endregion

        #region public static double Count(object[] p0)
        /// <summary>
        /// 获得一组数值的个数
        /// </summary>
        /// <param name="p0">数组</param>
        /// <returns>个数计数</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Count(object[] p0)
        {
            // Counts the arguments that ToNumber can convert after one-level array expansion: (1,
            // "x", [2, "3"]) -> 3. Text arguments are not split on commas.
            double sum = 0;
            object[] a0 = ExpandParameters(p0);
            for (int iCount = 0; iCount < a0.Length; iCount++)
            {
                double value = ToNumber(a0[iCount]);
                if (zzz.z0ZzZzxij.z0zfk(value))
                {
                    continue;
                }
                sum++;
            }
            return sum;
        }

        #endregion

        #region public static double SumOfFirstList(object[] p0)
        /// <summary>
        /// 求第一个参数（数组或逗号分隔的文本）中数值的和
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>总和</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double SumOfFirstList(object[] p0)
        {
            object[] data = null;
            // Only the first argument is used, so p0 must contain at least one element.
            if (p0[0] == null)
            {
                return 0;
            }
            // Text is split on commas. An array argument is cast to object[], so arrays of value
            // types such as double[] throw InvalidCastException.
            if (p0[0] is string)
            {
                string txt = (string)p0[0];
                data = txt.Split(',');
            }
            else if (p0[0] is System.Array)
            {
                data = (object[])p0[0];
            }
            // Any other first-argument type, such as a number, leaves data null and returns 0.
            if (data == null || data.Length == 0)
            {
                return 0;
            }
            List<object> list = new List<object>();
            foreach (object obj in data)
            {
                double value = ToNumber(obj);
                // Unconvertible items count as 0, so when nothing parses the result is 0 rather
                // than the sentinel. Example: "1,x,2" -> 3.
                if (zzz.z0ZzZzxij.z0zfk(value))
                {
                    value = 0;
                }
                list.Add(value);
            }
            return Sum(list.ToArray());
        }

        #endregion

        #region public static double Odd(object p0)
        /// <summary>
        /// 返回远离零方向最接近的奇数
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>奇数</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Odd(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Rounds the magnitude up, bumps an even result to the next odd number, then restores
            // the sign: 2.3 -> 3, 4 -> 5, -2 -> -3, and 0 -> 1.
            double rv = Math.Ceiling(Math.Abs(value));
            if (rv % 2 == 0)
            {
                rv++;
            }
            if (value < 0)
                return 0 - rv;
            return rv;
        }
        #endregion

        #region object IDCExpressionContext.GetVariableValue(string name)
        object IDCExpressionContext.GetVariableValue(string name)
        {
            // A null or empty name returns null without a debug log entry.
            if (name == null || name.Length == 0)
            {
                return null;
            }
            // A name written as "[abc]" is looked up as "abc". A lone "[" is kept as it is,
            // because the length must exceed 1.
            if (name[0] == '[' && name.Length > 1 && name[name.Length - 1] == ']')
            {
                name = name.Substring(1, name.Length - 2);
            }
            // Without a document nothing can be resolved. The OutputVariable call records nothing
            // here, because DebugMode needs a document.
            if (this.GetDocument() == null)
            {
                this.OutputVariable(name, null);
                return null;
            }
            // Lookup precedence: names accepted by zzz.z0ZzZzkaj.z0ldk return the context
            // element's Text, then the property prefix is tried, then m_context, then an element
            // by id, then document parameters. Reordering these steps changes which source wins
            // when a name matches several of them.
            if (zzz.z0ZzZzkaj.z0ldk(name) && this.GetContextElement() != null)
            {
                string text = this.GetContextElement().Text;
                this.OutputVariable(zzz.z0ZzZzvjf.z0gak, text);
                return text;
            }
            // The prefix test ignores case. Substring(5) removes the first five characters, and
            // the trimmed remainder is taken as the property name.
            if (name.StartsWith(zzz.z0ZzZzehf.z0wsk, StringComparison.CurrentCultureIgnoreCase))
            {
                string propertyName = name.Substring(5).Trim();
                if (this.GetContextElement() != null)
                {
                    zzz.z0ZzZzepj property = zzz.z0ZzZzepj.z0zfk(this.GetContextElement().GetType(), propertyName);
                    // A property that zzz.z0ZzZzepj.z0zfk cannot find on the element's runtime
                    // type falls through to the later sources instead of returning.
                    if (property != null)
                    {
                        object propertyValue = property.z0zfk(this.GetContextElement());
                        this.OutputVariable(zzz.z0ZzZzehf.z0wsk + property.z0jdk(), propertyValue);
                        return propertyValue;
                    }
                }
            }
            if (m_context != null)
            {
                bool flag = false;
                // The context reports a hit through flag. A null value with flag set is still
                // returned, and the search stops there.
                object contextValue = m_context.z0zfk(name, ref flag);
                if (flag)
                {
                    this.OutputVariable(name, contextValue);
                    return contextValue;
                }
            }
            object rv = null;
            XTextElement field = null;
            // A supplied finder replaces the document-wide lookup; otherwise GetElementByIdExt is
            // called with true as its second argument.
            if (m_elementFinder == null)
            {
                field = this.GetDocument().GetElementByIdExt(name, true);
            }
            else
            {
                field = m_elementFinder.z0ldk(name);
            }
            // Elements for which zzz.z0ZzZzkaj.z0zfk(field, DebugMode) is true are skipped, and
            // the search goes on to document parameters.
            if (field != null && !zzz.z0ZzZzkaj.z0zfk(field, this.DebugMode))
            {
                XTextCheckBoxElementBase chk = field as XTextCheckBoxElementBase;
                if (chk != null)
                {
                    // A check box yields its Caption only when it is checked. An unchecked box
                    // gives null, which is still returned as a found value.
                    if (chk.Checked)
                    {
                        rv = chk.Caption;
                    }
                }
                else
                {
                    rv = field.Text;
                }
                this.OutputVariable(name, rv);
                return rv;
            }
            // Document parameters from z0ddk() match the name ignoring case. Their log entry wraps
            // the parameter name in two constant strings.
            foreach (DocumentParameter parameter in this.GetDocument().z0ddk())
            {
                if (string.Compare(parameter.z0jdk(), name, true) == 0)
                {
                    this.OutputVariable(zzz.z0ZzZzzxg.z0lak + parameter.z0jdk() + zzz.z0ZzZzpjf.z0cak, parameter.Value);
                    return parameter.Value;
                }
            }
            // Nothing matched, so null is returned and logged under the name.
            this.OutputVariable(name, rv);
            return rv;
        }

        #endregion

        #region public static double Floor( object p0 )
        /// <summary>
        /// 取不大于数值的最大整数
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Floor(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Math.Floor moves toward negative infinity: -2.5 -> -3.
            return Math.Floor(value);
        }

        #endregion

        #region public static double Cos(object p0)
        /// <summary>
        /// 计算余弦值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>余弦值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Cos(object p0)
        {
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Cos(x);
        }
        #endregion

        #region private static int GetTimeSpanFromNow( object p0 , int p1 )
        /// <summary>
        /// 计算指定时间到当前时间的间隔
        /// </summary>
        /// <param name="p0">时间</param>
        /// <param name="p1">单位：0年，1月，2周，3天，4小时，5分钟，6秒</param>
        /// <returns>间隔数，时间无效时返回0</returns>
        private static int GetTimeSpanFromNow(object p0, int p1)
        {
            // MinValue from ToDateTime means there is no usable date, so the span is 0 instead of
            // a count since year 1.
            DateTime dt = ToDateTime(p0);
            if (dt == DateTime.MinValue)
            {
                return 0;
            }
            // Future dates give a negative span and therefore negative counts.
            TimeSpan span = DateTime.Now - dt;
            switch (p1)
            {
                case 0:
                    // Years and months use fixed lengths of 365 and 30 days, and every cast
                    // truncates toward zero. A date 400 days ago gives 1 year, 13 months and 57
                    // weeks.
                    return (int)(span.TotalDays / 365);
                case 1:
                    return (int)(span.TotalDays / 30);
                case 2:
                    return (int)(span.TotalDays / 7);
                case 3:
                    return (int)span.TotalDays;
                case 4:
                    return (int)span.TotalHours;
                case 5:
                    return (int)span.TotalMinutes;
                case 6:
                    return (int)span.TotalSeconds;
                // Unit codes outside 0 to 6 fall back to years.
                default:
                    return (int)(span.TotalDays / 365);
            }
        }
        #endregion

        #region public static double Radians( object p0 )
        /// <summary>
        /// 把角度转换成弧度
        /// </summary>
        /// <param name="p0">角度</param>
        /// <returns>弧度</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Radians(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // 0.017453292519943295 is π/180, so 180 -> π.
            return 0.017453292519943295 * value;
        }

        #endregion

        #region public static double Pow( object p0 , object p1 )
        /// <summary>
        /// 计算乘方
        /// </summary>
        /// <param name="p0">底数</param>
        /// <param name="p1">指数</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Pow(object p0, object p1)
        {
            double a = ToNumber(p0);
            double b = ToNumber(p1);
            if (zzz.z0ZzZzxij.z0zfk(a) || zzz.z0ZzZzxij.z0zfk(b))
                return zzz.z0ZzZzxij.z0ldk;
            // Once both inputs convert, Math.Pow decides the edge cases; for example, a negative
            // base with a fractional exponent gives NaN.
            return Math.Pow(a, b);
        }

        #endregion

        #region public static double Asin( object p0 )
        /// <summary>
        /// 返回反正弦值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Asin(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Asin(value);
        }

        #endregion

        #region public static double Tan(object p0)
        /// <summary>
        /// 计算正切值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>正切值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Tan(object p0)
        {
            double value = ToNumber(p0);
            if( zzz.z0ZzZzxij.z0zfk( value) )
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Tan(value);
        }

        #endregion

        #region public static double Log10( object p0 )
        /// <summary>
        /// 计算以10为底的对数
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>对数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Log10(object p0)
        {
            double iValue = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(iValue))
            {
                return zzz.z0ZzZzxij.z0ldk;
            }
            // Math.Log10 gives NegativeInfinity for 0 and NaN for negative input.
            return System.Math.Log10(iValue);
        }

        #endregion

        #region public static object RangeLookup( object[] p0 )
        /// <summary>
        /// 按数值所在区间返回对应的值。参数依次为：数值、下限1、结果1、下限2、结果2……
        /// </summary>
        /// <param name="p0">参数</param>
        /// <returns>对应的结果，没有匹配时返回空引用</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static object RangeLookup(object[] p0)
        {
            // Arguments are the value, then pairs of lower bound and result. With fewer than three
            // there is no pair, and the result is null.
            if (p0.Length < 3)
            {
                return null;
            }
            double value = Convert.ToDouble(p0[0]);
            // A single pair has no upper bound: its result is returned whenever value >= the lower
            // bound.
            if (p0.Length == 3)
            {
                double min = Convert.ToDouble(p0[1]);
                if (value < min)
                {
                    return null;
                }
                return p0[2];
            }
            // An even number of items after the value means every bound has a result. An odd count
            // means a trailing extra item, which serves only as the upper bound of the last pair.
            bool hasTail = (p0.Length - 1) % 2 != 0;
            for (int index = 1; index < p0.Length; index += 2)
            {
                double lower = Convert.ToDouble(p0[index]);
                double upper = zzz.z0ZzZzxij.z0ldk;
                // Each pair's upper bound is the next pair's lower bound, or the trailing item.
                // For the last pair without a trailing item, it stays at the sentinel.
                if (index + 3 <= p0.Length)
                {
                    upper = Convert.ToDouble(p0[index + 2]);
                }
                if (value >= lower)
                {
                    // A pair matches when lower <= value < upper, or, for a final open pair, when
                    // value >= lower. Example: (15, 0, "low", 10, "mid") fails the first pair
                    // because 15 is not below 10, and the open last pair gives "mid"; (5, 0,
                    // "low", 10, "mid") -> "low".
                    bool inRange = zzz.z0ZzZzxij.z0zfk(upper) ? false : value < upper;
                    bool isLast = zzz.z0ZzZzxij.z0zfk(upper) && !hasTail;
                    if (inRange | isLast)
                    {
                        return p0[index + 1];
                    }
                }
            }
            // Reached when no pair matched, e.g. a value below the first lower bound, or at or
            // above a trailing upper bound.
            return null;
        }
        #endregion

        #region public static double RoundDown(object p0)
        /// <summary>
        /// 取不大于数值的最大整数
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double RoundDown(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Math.Round uses banker's rounding, and one is subtracted when it rounded up, which
            // yields the floor: 2.7 -> 3 -> 2, 2.5 -> 2, -2.5 -> -2 -> -3.
            double rv = Math.Round(value);
            if (rv > value)
            {
                rv = rv - 1;
            }
            return rv;
        }

        #endregion

        #region public static double Min(object[] p0)
        /// <summary>
        /// 求一组数值的最小值
        /// </summary>
        /// <param name="p0">参数数组</param>
        /// <returns>最小值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Min(object[] p0)
        {
          // Starts at the sentinel. While z0zfk flags the running minimum, the next converted
          // value is taken as it is; after that, flagged values are skipped. Example: (4, [1, 7])
          // -> 1.
          double min = zzz.z0ZzZzxij.z0ldk ;
          object[] a0 = ExpandParameters( p0);
          for (int iCount = 0; iCount < a0.Length; iCount++)
          {

              double value = ToNumber(a0[iCount]);
              if (zzz.z0ZzZzxij.z0zfk(min))
              {
                  min = value;
                  continue;
              }
              if (zzz.z0ZzZzxij.z0zfk( value))
              {
                  continue;
              }
              if (min > value)
                  min = value;
          }
          return min;
        }
        #endregion

        #region public static double Atan2( object p0 , object p1 )
        /// <summary>
        /// 计算两参数的反正切值
        /// </summary>
        /// <param name="p0">Y值</param>
        /// <param name="p1">X值</param>
        /// <returns>弧度值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Atan2(object p0, object p1)
        {
            // p0 is y and p1 is x, matching Math.Atan2(y, x): Atan2(1, 0) = π/2.
            double a = ToNumber(p0);
            double b = ToNumber(p1);
            if (zzz.z0ZzZzxij.z0zfk(a) || zzz.z0ZzZzxij.z0zfk(b))
                return zzz.z0ZzZzxij.z0ldk;
            return Math.Atan2(a, b);
        }

        #endregion

        #region public static double Max(object[] p0 )
        /// <summary>
        /// 求一组数值的最大值
        /// </summary>
        /// <param name="p0">参数数组</param>
        /// <returns>最大值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Max(object[] p0)
        {
            // Mirror of Min with the comparison reversed: (4, "9", "x") -> 9.
            double result = zzz.z0ZzZzxij.z0ldk;
            object[] numbers = ExpandParameters( p0);
            for (int iCount = 0; iCount < numbers.Length; iCount++)
            {
                double value = ToNumber(numbers[iCount]);
                if (zzz.z0ZzZzxij.z0zfk(result))
                {
                    result = value;
                    continue;
                }
                if (zzz.z0ZzZzxij.z0zfk( value))
                {
                    continue;
                }
                if (result < value)
                    result = value;

            }//for
            return result;
        }

        #endregion

        #region public static int ToInt32OrDefault(object p0, object p1)
        /// <summary>
        /// 把文本转换为整数，无法转换时返回默认值
        /// </summary>
        /// <param name="p0">文本</param>
        /// <param name="p1">默认值</param>
        /// <returns>整数</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static int ToInt32OrDefault(object p0, object p1)
        {
            // Every fallback converts p1 with Convert.ToInt32, which rounds a fractional default
            // to the nearest even integer (2.5 -> 2).
            if (p0 == null || System.DBNull.Value.Equals(p0))
            {
                return System.Convert.ToInt32(p1);
            }
            if (!(p0 is string))
            {
                double number = ToNumber(p0);
                // Non-text numbers are truncated by the cast: 3.9 -> 3.
                return zzz.z0ZzZzxij.z0zfk(number) ? System.Convert.ToInt32(p1) : (int)number;
            }
            string text = (string)p0;
            if (string.IsNullOrEmpty(text))
            {
                return System.Convert.ToInt32(p1);
            }
            int iValue;
            // int.TryParse rejects decimals, so "3.5" returns the default even though it is
            // numeric.
            if (int.TryParse(text, out iValue))
            {
                return iValue;
            }
            return System.Convert.ToInt32(p1);
        }
        #endregion

        #region public void OutputVariable( string varName , object varValue )
        /// <summary>
        /// 调试模式下记录变量的值
        /// </summary>
        /// <param name="p0">变量名</param>
        /// <param name="p1">变量值</param>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void OutputVariable(string p0, object p1)
        {
            // Only debug mode records anything; the buffer is created on first use and entries are
            // appended in lookup order.
            if (!this.DebugMode)
            {
                return;
            }
            if (m_Scripts == null)
            {
                m_Scripts = new StringBuilder();
            }
            // Each entry is the constant zzz.z0ZzZzkjf.z0osk, then the name, then
            // zzz.z0ZzZzwxg.z0ysk, followed by the value text.
            m_Scripts.Append(zzz.z0ZzZzkjf.z0osk + p0 + zzz.z0ZzZzwxg.z0ysk);
            if (p1 == null || System.DBNull.Value.Equals(p1))
            {
                // Null or DBNull is written as the constant zzz.z0ZzZzxxg.z0fak.
                m_Scripts.Append(zzz.z0ZzZzxxg.z0fak);
            }
            else if (p1  is Array)
            {
                // Arrays are written as their items separated by commas, with null items shown by
                // the same constant.
                System.Collections.IList items = (System.Collections.IList)p1;
                for (int iCount = 0; iCount < items.Count ; iCount ++)
                {
                    object item = items[iCount];
                    if (iCount > 0)
                    {
                        m_Scripts.Append(',');
                    }
                    if (item == null || System.DBNull.Value.Equals(item))
                    {
                        m_Scripts.Append(zzz.z0ZzZzxxg.z0fak);
                    }
                    else
                    {
                        m_Scripts.Append(System.Convert.ToString(item));
                    }
                }//for
            }
            else
            {
                m_Scripts.Append(System.Convert.ToString(p1));
            }
        }
        #endregion

        #region public static double RoundUp( object p0 )
        /// <summary>
        /// 取不小于数值的最小整数
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>计算结果</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double RoundUp(object p0)
        {
            double value = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(value))
                return zzz.z0ZzZzxij.z0ldk;
            // Mirror of RoundDown: one is added when Math.Round went down, which yields the
            // ceiling: 2.3 -> 3, 2.5 -> 2 -> 3, -2.5 -> -2.
            double rv = Math.Round(value);
            if (rv < value)
            {
                rv += 1;
            }
            return rv;
        }

        #endregion

        #region public static double ToNumber(object p0)
        /// <summary>
        /// 把数据转换为数值，无法转换时返回非数字值
        /// </summary>
        /// <param name="p0">数据</param>
        /// <returns>数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double ToNumber(object p0)
        {
            // Arrays are summed first (Flatten with false), so [1, "2", null] -> 3.
            p0 = Flatten(p0, false);
            if (p0 == null)
                return zzz.z0ZzZzxij.z0ldk;
            // Doubles are returned unchanged. Every other type goes through its string form, so
            // integer 5 -> "5" -> 5, and bool true -> "True" -> the sentinel.
            if (p0 is double)
                return (double)p0;

            string txt = Convert.ToString(p0);
            if (txt == null || txt.Length == 0)
            {
                return zzz.z0ZzZzxij.z0ldk;
            }
            txt = txt.Trim();
            // Trimmed text longer than 30 characters is rejected before parsing.
            if (txt.Length == 0 || txt.Length > 30)
            {
                return zzz.z0ZzZzxij.z0ldk;
            }
            // Text equal, ignoring case, to zzz.z0ZzZzqzg.z0jak or to the sentinel's own ToString
            // text maps to the sentinel before TryParse sees it.
            if (string.Compare(txt, zzz.z0ZzZzqzg.z0jak, StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(txt, m_NaNString, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return zzz.z0ZzZzxij.z0ldk;
            }
            double v = zzz.z0ZzZzxij.z0ldk;
            // double.TryParse runs with the current culture and its default styles, which allow
            // surrounding spaces, a leading sign, exponents and group separators.
            if (double.TryParse(txt, out v))
                return v;
            else
                return zzz.z0ZzZzxij.z0ldk;
        }

        #endregion

        #region public static double Log( object p0 , object p1 )
        /// <summary>
        /// 计算对数值
        /// </summary>
        /// <param name="p0">数值</param>
        /// <param name="p1">底数</param>
        /// <returns>对数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double Log(object p0, object p1)
        {
            double value = ToNumber(p0);
            double base_value = ToNumber(p1);
            if (zzz.z0ZzZzxij.z0zfk(value) || zzz.z0ZzZzxij.z0zfk(base_value))
                return zzz.z0ZzZzxij.z0ldk;
            // p1 is the base: Log(8, 2) = 3, and a base of 1 gives NaN from Math.Log.
            return Math.Log( value, base_value);
        }

        #endregion

        #region public static double ToInteger(object p0)
        /// <summary>
        /// 舍去小数部分取整
        /// </summary>
        /// <param name="p0">数值</param>
        /// <returns>整数值</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static double ToInteger(object p0)
        {
            double x = ToNumber(p0);
            if (zzz.z0ZzZzxij.z0zfk(x))
                return zzz.z0ZzZzxij.z0ldk;
            // The int cast drops the fraction toward zero (-3.7 -> -3), and the result is widened
            // back to double.
            return (int)x;
        }

        #endregion

        #region object IDCExpressionContext.ExecuteFunction( string name , object[] parameters )
        /// <summary>
        /// 执行函数
        /// </summary>
        /// <param name="name">函数名字</param>
        /// <param name="parameters">函数参数</param>
        /// <returns>执行结果</returns>
        object IDCExpressionContext.ExecuteFunction( string name , object[] parameters)
        {//执行实际的函数
            // Custom handlers get the first chance: the writer control's z0kdk, then the
            // document's z0ddk. Each can set Handled and Result on the same event object, and only
            // unhandled calls reach the built-in functions.
            if (this.GetDocument() != null)
            {
                WriterExpressionFunctionEventArgs e = new WriterExpressionFunctionEventArgs(
                    this.GetDocument().WriterControl ,
                    this.GetDocument() ,
                    this.GetContextElement() ,
                    name ,
                    parameters);
                // Without a writer control, only the document handler is asked.
                if (this.GetDocument().WriterControl != null)
                {
                    this.GetDocument().WriterControl.z0kdk(e);
                    // Once the control has handled the call, the document handler is not asked.
                    if (e.Handled)
                    {
                        return e.Result;
                    }
                }//if
                this.GetDocument().z0ddk(e);
                if (e.Handled)
                {
                    return e.Result;
                }
            }//if
            // Also the path taken when there is no document. This instance is passed so that the
            // variable-value function can resolve names.
            return StdExecuteFunction(name, parameters, this);
        }

        #endregion

        #region protected static object Flatten( object p0 , bool numberString )
        /// <summary>
        /// 处理数组参数，连接成逗号分隔的文本或者计算累加和
        /// </summary>
        /// <param name="p0">参数</param>
        /// <param name="numberString">是否连接成文本</param>
        /// <returns>处理结果</returns>
        protected static object Flatten(object p0, bool numberString)
        {
            // Non-array values, including null, pass through unchanged.
            if (p0 != null && p0.GetType().IsArray)
            {
                if (numberString )
                {
                    // 连接字符串
                    StringBuilder sb = new StringBuilder();
                    // Text mode: nulls, DBNull and items with empty text are skipped, and the rest
                    // are joined with zzz.z0ZzZzcjf.z0vdk. An empty array gives an empty string.
                    foreach ( object v in (System.Collections.IEnumerable)p0 )
                    {
                        if (v == null || System.DBNull.Value.Equals(v))
                        {
                            continue;
                        }
                        string text = Convert.ToString(v);
                        if (string.IsNullOrEmpty(text))
                        {
                            continue;
                        }
                        if (sb.Length > 0)
                        {
                            sb.Append(zzz.z0ZzZzcjf.z0vdk);
                        }
                        sb.Append(text);
                    }//foreach
                    p0 = sb.ToString();
                }
                else
                {
                    // 计算累加和
                    double sum = 0;
                    // Number mode: convertible items are summed and the rest ignored, with nested
                    // arrays recursing through ToNumber. An empty array, or one with no numbers,
                    // gives 0, not the sentinel.
                    foreach (object v in (System.Collections.IEnumerable)p0)
                    {
                        if (v == null || System.DBNull.Value.Equals(v))
                        {
                            continue;
                        }
                        double nest_val = ToNumber(v);
                        if (!zzz.z0ZzZzxij.z0zfk(nest_val))
                        {
                            sum += nest_val;
                        }
                    }
                    p0 = sum;
                }// if ( numberString )
            }//if
            return p0;
        }
        #endregion

        #region public static string TranslateFunctionNames( string p0)
        /// <summary>
        /// 给表达式文本中的函数名加上前缀并转换为大写
        /// </summary>
        /// <param name="p0">表达式文本</param>
        /// <returns>转换后的文本</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public static string TranslateFunctionNames(string p0)
        {
            // Scans the text once, collecting runs of letters and digits as words; any other
            // character ends a word and is copied as it is. Quotes get no special handling, so
            // words inside string literals are matched too.
            string head = FunctionNamePrefix;
            StringBuilder sb_full = new StringBuilder();
            StringBuilder sb_var = new StringBuilder();
            for (int iCount = 0; iCount < p0.Length; iCount++)
            {
                char ch = p0[iCount];
                if (char.IsLetterOrDigit(ch))
                {
                    sb_var.Append(ch);
                    continue;
                }
                else if (sb_var.Length > 0)
                {
                    string var = sb_var.ToString();
                    foreach (string item in FunctionNames)
                    {
                        // Inside the text, a word matches a listed name ignoring case and becomes
                        // the prefix plus the upper-cased word. Words not in the list keep their
                        // case.
                        if (string.Compare(item, var, true) == 0)
                        {
                            var = head + var.ToUpper();
                            break;
                        }
                    }//foreach
                    sb_full.Append(var);
                    sb_var = new StringBuilder();
                }//else
                sb_full.Append(ch);
            }//for
            // The final word has no following character. It is upper-cased before the test whether
            // or not it matches, then compared with ==, so "a+b" with b unlisted becomes "a+B".
            if (sb_var.Length > 0)
            {
                string var = sb_var.ToString().ToUpper();
                foreach (string item in FunctionNames)
                {
                    if (var == item)
                    {
                        var = head + var;
                    }
                }//foreach
                sb_full.Append(var);
            }
            return sb_full.ToString();
        }
        #endregion
    }
}
