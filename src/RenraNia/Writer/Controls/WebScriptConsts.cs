namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Pieces of the client script that the web control writes. The text of this pool is not in the code base:
    /// each string holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class WebScriptConsts
    {
        public const string AfterLoadCommand = "WebScriptConsts.AfterLoadCommand";
        public const string CheckedEventName = "WebScriptConsts.CheckedEventName";
        public const string ClickEventName = "WebScriptConsts.ClickEventName";
        public const string ClientAttributeName = "WebScriptConsts.ClientAttributeName";
        public const string ClientAttributeValue = "WebScriptConsts.ClientAttributeValue";
        public const string ClientInitializeScript = "WebScriptConsts.ClientInitializeScript";
        public const string DoubleClickEventName = "WebScriptConsts.DoubleClickEventName";
        public const string ElementCommentPrefix = "WebScriptConsts.ElementCommentPrefix";
        public const string ElementCommentSuffix = "WebScriptConsts.ElementCommentSuffix";
        public const string ElementFunctionPrefix = "WebScriptConsts.ElementFunctionPrefix";
        public const string ElementFunctionSuffix = "WebScriptConsts.ElementFunctionSuffix";
        public const string ExpressionLinePrefix = "WebScriptConsts.ExpressionLinePrefix";
        public const string ExpressionLineSuffix = "WebScriptConsts.ExpressionLineSuffix";
        public const string ExpressionReplaceText = "WebScriptConsts.ExpressionReplaceText";
        public const string ExpressionSearchText = "WebScriptConsts.ExpressionSearchText";
        public const string FunctionBodyBegin = "WebScriptConsts.FunctionBodyBegin";
        public const string FunctionBodyEnd = "WebScriptConsts.FunctionBodyEnd";
        public const string FunctionEnd = "WebScriptConsts.FunctionEnd";
        public const string FunctionPrefix = "WebScriptConsts.FunctionPrefix";
        /// <summary>
        /// Closes a bracketed keyword (the script writer wraps a lone keyword in '[' and ']').
        /// </summary>
        public const char KeywordCloseChar = ']';
        /// <summary>
        /// The identifier character besides letters and digits: a keyword next to it is part of a
        /// longer name and is not wrapped.
        /// </summary>
        public const char KeywordJoinChar = '_';
        /// <summary>
        /// Opens a bracketed keyword.
        /// </summary>
        public const char KeywordOpenChar = '[';
        public const string LinkCallPrefix = "WebScriptConsts.LinkCallPrefix";
        public const string LinkCallSuffix = "WebScriptConsts.LinkCallSuffix";
        public const string LinkCommentPrefix = "WebScriptConsts.LinkCommentPrefix";
        public const string LinkDefaultCondition = "WebScriptConsts.LinkDefaultCondition";
        public const string LinkFunctionPrefix = "WebScriptConsts.LinkFunctionPrefix";
        public const string LinkLineSuffix = "WebScriptConsts.LinkLineSuffix";
        public const string LinkSourcePrefix = "WebScriptConsts.LinkSourcePrefix";
        public const string LinkTargetPrefixA = "WebScriptConsts.LinkTargetPrefixA";
        public const string LinkTargetPrefixB = "WebScriptConsts.LinkTargetPrefixB";
        public const string LinkTargetSuffixB = "WebScriptConsts.LinkTargetSuffixB";
        public const string LinkTypeA = "WebScriptConsts.LinkTypeA";
        public const string LinkTypeB = "WebScriptConsts.LinkTypeB";
        public const string NextElementFlags = "WebScriptConsts.NextElementFlags";
        public const string TriggerBodyFirstLine = "WebScriptConsts.TriggerBodyFirstLine";
        public const string TriggerEventName2 = "WebScriptConsts.TriggerEventName2";
        public const string TriggerEventName3 = "WebScriptConsts.TriggerEventName3";
        public const string TriggerEventName4 = "WebScriptConsts.TriggerEventName4";
        public const string TriggerEventName5 = "WebScriptConsts.TriggerEventName5";
        public const string TriggerFunctionPrefix = "WebScriptConsts.TriggerFunctionPrefix";
        public const string TriggerFunctionSuffix = "WebScriptConsts.TriggerFunctionSuffix";
        public const string TriggerHeader1 = "WebScriptConsts.TriggerHeader1";
        public const string TriggerHeader2 = "WebScriptConsts.TriggerHeader2";
        public const string TriggerHeader3 = "WebScriptConsts.TriggerHeader3";
        public const string TriggerHeader4 = "WebScriptConsts.TriggerHeader4";
        public const string TriggerHeader5 = "WebScriptConsts.TriggerHeader5";
        public const string TriggerHeader6 = "WebScriptConsts.TriggerHeader6";
        public const string TriggerTail = "WebScriptConsts.TriggerTail";
        public const string TriggerTargetPrefix1 = "WebScriptConsts.TriggerTargetPrefix1";
        public const string TriggerTargetPrefix2 = "WebScriptConsts.TriggerTargetPrefix2";
        public const string TriggerTargetPrefix3 = "WebScriptConsts.TriggerTargetPrefix3";
        public const string TriggerTargetPrefix4 = "WebScriptConsts.TriggerTargetPrefix4";
        public const string TriggerTargetPrefix5 = "WebScriptConsts.TriggerTargetPrefix5";
        public const string TriggerTargetPrefix6 = "WebScriptConsts.TriggerTargetPrefix6";
        public const string TriggerTargetSuffix = "WebScriptConsts.TriggerTargetSuffix";
        public const string UncheckedEventName = "WebScriptConsts.UncheckedEventName";
        public const string ValueChangedEventName = "WebScriptConsts.ValueChangedEventName";
        public const string ValueKeyword = "WebScriptConsts.ValueKeyword";
        public const string VisibleExpressionCheckedMiddle = "WebScriptConsts.VisibleExpressionCheckedMiddle";
        public const string VisibleExpressionPrefix = "WebScriptConsts.VisibleExpressionPrefix";
        public const string VisibleExpressionSuffix = "WebScriptConsts.VisibleExpressionSuffix";
        public const string VisibleExpressionUncheckedMiddle = "WebScriptConsts.VisibleExpressionUncheckedMiddle";
    }
}
