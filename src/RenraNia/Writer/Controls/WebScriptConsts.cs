namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebScriptConsts
    {
        internal const string ClickEventName = "WebScriptConsts.ClickEventName";
        internal const string DoubleClickEventName = "WebScriptConsts.DoubleClickEventName";
        internal const string ElementFunctionPrefix = "WebScriptConsts.ElementFunctionPrefix";
        internal const string FunctionPrefix = "WebScriptConsts.FunctionPrefix";
        internal const string ElementFunctionSuffix = "WebScriptConsts.ElementFunctionSuffix";
        internal const string FunctionBodyBegin = "WebScriptConsts.FunctionBodyBegin";
        internal const string FunctionBodyEnd = "WebScriptConsts.FunctionBodyEnd";
        internal const string CheckedEventName = "WebScriptConsts.CheckedEventName";
        internal const string VisibleExpressionPrefix = "WebScriptConsts.VisibleExpressionPrefix";
        internal const string VisibleExpressionCheckedMiddle = "WebScriptConsts.VisibleExpressionCheckedMiddle";
        internal const string VisibleExpressionSuffix = "WebScriptConsts.VisibleExpressionSuffix";
        internal const string UncheckedEventName = "WebScriptConsts.UncheckedEventName";
        internal const string VisibleExpressionUncheckedMiddle = "WebScriptConsts.VisibleExpressionUncheckedMiddle";
        internal const string ValueKeyword = "WebScriptConsts.ValueKeyword";
        internal const char KeywordJoinChar = '\uE000';
        internal const char KeywordOpenChar = '\uE001';
        internal const char KeywordCloseChar = '\uE002';
        internal const string NextElementFlags = "WebScriptConsts.NextElementFlags";
        internal const string ValueChangedEventName = "WebScriptConsts.ValueChangedEventName";
        internal const string TriggerHeader1 = "WebScriptConsts.TriggerHeader1";
        internal const string TriggerHeader2 = "WebScriptConsts.TriggerHeader2";
        internal const string TriggerHeader3 = "WebScriptConsts.TriggerHeader3";
        internal const string TriggerHeader4 = "WebScriptConsts.TriggerHeader4";
        internal const string TriggerHeader5 = "WebScriptConsts.TriggerHeader5";
        internal const string TriggerHeader6 = "WebScriptConsts.TriggerHeader6";
        internal const string TriggerFunctionPrefix = "WebScriptConsts.TriggerFunctionPrefix";
        internal const string ExpressionSearchText = "WebScriptConsts.ExpressionSearchText";
        internal const string ExpressionReplaceText = "WebScriptConsts.ExpressionReplaceText";
        internal const string ElementCommentPrefix = "WebScriptConsts.ElementCommentPrefix";
        internal const string ElementCommentSuffix = "WebScriptConsts.ElementCommentSuffix";
        internal const string TriggerFunctionSuffix = "WebScriptConsts.TriggerFunctionSuffix";
        internal const string TriggerBodyFirstLine = "WebScriptConsts.TriggerBodyFirstLine";
        internal const string ExpressionLinePrefix = "WebScriptConsts.ExpressionLinePrefix";
        internal const string ExpressionLineSuffix = "WebScriptConsts.ExpressionLineSuffix";
        internal const string TriggerTargetPrefix1 = "WebScriptConsts.TriggerTargetPrefix1";
        internal const string TriggerTargetSuffix = "WebScriptConsts.TriggerTargetSuffix";
        internal const string TriggerEventName2 = "WebScriptConsts.TriggerEventName2";
        internal const string TriggerTargetPrefix2 = "WebScriptConsts.TriggerTargetPrefix2";
        internal const string TriggerEventName3 = "WebScriptConsts.TriggerEventName3";
        internal const string TriggerTargetPrefix3 = "WebScriptConsts.TriggerTargetPrefix3";
        internal const string TriggerEventName4 = "WebScriptConsts.TriggerEventName4";
        internal const string TriggerTargetPrefix4 = "WebScriptConsts.TriggerTargetPrefix4";
        internal const string TriggerEventName5 = "WebScriptConsts.TriggerEventName5";
        internal const string TriggerTargetPrefix5 = "WebScriptConsts.TriggerTargetPrefix5";
        internal const string TriggerTargetPrefix6 = "WebScriptConsts.TriggerTargetPrefix6";
        internal const string TriggerTail = "WebScriptConsts.TriggerTail";
        internal const string FunctionEnd = "WebScriptConsts.FunctionEnd";
        internal const string LinkTypeA = "WebScriptConsts.LinkTypeA";
        internal const string LinkTypeB = "WebScriptConsts.LinkTypeB";
        internal const string LinkDefaultCondition = "WebScriptConsts.LinkDefaultCondition";
        internal const string LinkFunctionPrefix = "WebScriptConsts.LinkFunctionPrefix";
        internal const string LinkCommentPrefix = "WebScriptConsts.LinkCommentPrefix";
        internal const string LinkTargetPrefixA = "WebScriptConsts.LinkTargetPrefixA";
        internal const string LinkLineSuffix = "WebScriptConsts.LinkLineSuffix";
        internal const string LinkTargetPrefixB = "WebScriptConsts.LinkTargetPrefixB";
        internal const string LinkTargetSuffixB = "WebScriptConsts.LinkTargetSuffixB";
        internal const string LinkSourcePrefix = "WebScriptConsts.LinkSourcePrefix";
        internal const string LinkCallPrefix = "WebScriptConsts.LinkCallPrefix";
        internal const string LinkCallSuffix = "WebScriptConsts.LinkCallSuffix";
        internal const string AfterLoadCommand = "WebScriptConsts.AfterLoadCommand";
        internal const string AfterLoadCommandAttribute = "WebScriptConsts.AfterLoadCommandAttribute";
        internal const string TriggerFunctionNamesAttribute = "WebScriptConsts.TriggerFunctionNamesAttribute";
        internal const string ClientAttributeName = "WebScriptConsts.ClientAttributeName";
        internal const string ClientAttributeValue = "WebScriptConsts.ClientAttributeValue";
        internal const string ClientInitializeScript = "WebScriptConsts.ClientInitializeScript";
    }
}
