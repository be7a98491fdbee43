using System;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式使用的字符串资源。其文本不在代码库中：每个字符串存放它自己的名称，
    /// 作为稳定且互不相同的键。
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static class ExpressionStrings
    {
        public const string AndWord = "AndWord";
        public const string ArraySeparator = "ArraySeparator";
        public const string ContextParameterName = "ContextParameterName";
        public const string FalseText = "FalseText";
        public const string NaNText = "NaNText";
        public const string NullText = "NullText";
        public const string OperatorAdd = "OperatorAdd";
        public const string OperatorAnd = "OperatorAnd";
        public const string OperatorDivide = "OperatorDivide";
        public const string OperatorEqual = "OperatorEqual";
        public const string OperatorEqual2 = "OperatorEqual2";
        public const string OperatorGreater = "OperatorGreater";
        public const string OperatorGreaterOrEqual = "OperatorGreaterOrEqual";
        public const string OperatorLess = "OperatorLess";
        public const string OperatorLessOrEqual = "OperatorLessOrEqual";
        public const string OperatorMod = "OperatorMod";
        public const string OperatorMultiply = "OperatorMultiply";
        public const string OperatorNotEqual = "OperatorNotEqual";
        public const string OperatorNotEqual2 = "OperatorNotEqual2";
        public const string OperatorOr = "OperatorOr";
        public const string OperatorSubtract = "OperatorSubtract";
        public const string OrWord = "OrWord";
        public const string RootNodeIsNull = "RootNodeIsNull";
        public const string TokenValueSeparator = "TokenValueSeparator";
        public const string TrueText = "TrueText";
        public const string UnsupportedOperator = "UnsupportedOperator";

        /// <summary>
        /// 全部运算符文本，扫描器据此识别运算符
        /// </summary>
        public static readonly string[] OperatorTexts = new string[]
        {
            OperatorAdd,
            OperatorAnd,
            OperatorDivide,
            OperatorEqual,
            OperatorEqual2,
            OperatorGreater,
            OperatorGreaterOrEqual,
            OperatorLess,
            OperatorLessOrEqual,
            OperatorMod,
            OperatorMultiply,
            OperatorNotEqual,
            OperatorNotEqual2,
            OperatorOr,
            OperatorSubtract
        };
    }
}
