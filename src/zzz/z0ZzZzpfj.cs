namespace zzz
{
    /// <summary>
    /// Kind of a lexical token of ExpressionTokenList.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzpfj
    {
        /// <summary>not set yet</summary>
        None,
        /// <summary>a name, number or other word</summary>
        Word,
        /// <summary>a quoted string, quotes included</summary>
        StringConst,
        /// <summary>(</summary>
        LeftParenthesis,
        /// <summary>)</summary>
        RightParenthesis,
        /// <summary>,</summary>
        Comma,
        /// <summary>+ - * / % \</summary>
        MathOperator,
        /// <summary>&amp; | ^ ! &gt; &lt; =</summary>
        LogicOperator,
        /// <summary>white space</summary>
        Whitespace
    }
}
