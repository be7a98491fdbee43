using System;

namespace RenraNia.Common
{
    /// <summary>
    /// Names of the fields in the JSON form of a chart element. The list of names was not
    /// shipped, so each name holds its own identifier.
    /// </summary>
    internal static class JsonItems
    {
        /// <summary>
        /// 枚举值的文本：值的名称，组合的标志值为逗号分隔的名称
        /// </summary>
        /// <param name="value">枚举值</param>
        /// <returns>文本</returns>
        public static string GetValue(Enum value)
        {
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Document
        /// </summary>
        public const string Document = "Document";

        /// <summary>
        /// Height
        /// </summary>
        public const string Height = "Height";

        /// <summary>
        /// LocalAttributes
        /// </summary>
        public const string LocalAttributes = "LocalAttributes";

        /// <summary>
        /// Percent_ConnectionName
        /// </summary>
        public const string Percent_ConnectionName = "Percent_ConnectionName";

        /// <summary>
        /// Percent_ContentReadonly
        /// </summary>
        public const string Percent_ContentReadonly = "Percent_ContentReadonly";

        /// <summary>
        /// Percent_DCEmitDataSource_AutoClean
        /// </summary>
        public const string Percent_DCEmitDataSource_AutoClean = "Percent_DCEmitDataSource_AutoClean";

        /// <summary>
        /// Percent_DCEmitDataSource_DisplayFormat
        /// </summary>
        public const string Percent_DCEmitDataSource_DisplayFormat = "Percent_DCEmitDataSource_DisplayFormat";

        /// <summary>
        /// Percent_Deleteable
        /// </summary>
        public const string Percent_Deleteable = "Percent_Deleteable";

        /// <summary>
        /// Percent_Description
        /// </summary>
        public const string Percent_Description = "Percent_Description";

        /// <summary>
        /// Percent_DomExpression_Expression
        /// </summary>
        public const string Percent_DomExpression_Expression = "Percent_DomExpression_Expression";

        /// <summary>
        /// Percent_DomExpression_Type
        /// </summary>
        public const string Percent_DomExpression_Type = "Percent_DomExpression_Type";

        /// <summary>
        /// Percent_ElementVersion
        /// </summary>
        public const string Percent_ElementVersion = "Percent_ElementVersion";

        /// <summary>
        /// Percent_Enabled
        /// </summary>
        public const string Percent_Enabled = "Percent_Enabled";

        /// <summary>
        /// Percent_ExpressionInfos
        /// </summary>
        public const string Percent_ExpressionInfos = "Percent_ExpressionInfos";

        /// <summary>
        /// Percent_FieldsForDesign
        /// </summary>
        public const string Percent_FieldsForDesign = "Percent_FieldsForDesign";

        /// <summary>
        /// Percent_GridYSplit_DayNameWidth
        /// </summary>
        public const string Percent_GridYSplit_DayNameWidth = "Percent_GridYSplit_DayNameWidth";

        /// <summary>
        /// Percent_GridYSplit_DotWidth
        /// </summary>
        public const string Percent_GridYSplit_DotWidth = "Percent_GridYSplit_DotWidth";

        /// <summary>
        /// Percent_GridYSplit_GridYSpaceNumForBottomPadding
        /// </summary>
        public const string Percent_GridYSplit_GridYSpaceNumForBottomPadding = "Percent_GridYSplit_GridYSpaceNumForBottomPadding";

        /// <summary>
        /// Percent_GridYSplit_PatternWidth
        /// </summary>
        public const string Percent_GridYSplit_PatternWidth = "Percent_GridYSplit_PatternWidth";

        /// <summary>
        /// Percent_GridYSplit_SpanNum
        /// </summary>
        public const string Percent_GridYSplit_SpanNum = "Percent_GridYSplit_SpanNum";

        /// <summary>
        /// Percent_HelpContent
        /// </summary>
        public const string Percent_HelpContent = "Percent_HelpContent";

        /// <summary>
        /// Percent_HelpTitle
        /// </summary>
        public const string Percent_HelpTitle = "Percent_HelpTitle";

        /// <summary>
        /// Percent_HelpTooltip
        /// </summary>
        public const string Percent_HelpTooltip = "Percent_HelpTooltip";

        /// <summary>
        /// Percent_ID
        /// </summary>
        public const string Percent_ID = "Percent_ID";

        /// <summary>
        /// Percent_LinkInfo
        /// </summary>
        public const string Percent_LinkInfo = "Percent_LinkInfo";

        /// <summary>
        /// Percent_MarginRight
        /// </summary>
        public const string Percent_MarginRight = "Percent_MarginRight";

        /// <summary>
        /// Percent_MaxCount
        /// </summary>
        public const string Percent_MaxCount = "Percent_MaxCount";

        /// <summary>
        /// Percent_MinHeight
        /// </summary>
        public const string Percent_MinHeight = "Percent_MinHeight";

        /// <summary>
        /// Percent_MinWidth
        /// </summary>
        public const string Percent_MinWidth = "Percent_MinWidth";

        /// <summary>
        /// Percent_Name
        /// </summary>
        public const string Percent_Name = "Percent_Name";

        /// <summary>
        /// Percent_PaddingBottom
        /// </summary>
        public const string Percent_PaddingBottom = "Percent_PaddingBottom";

        /// <summary>
        /// Percent_PaddingTop
        /// </summary>
        public const string Percent_PaddingTop = "Percent_PaddingTop";

        /// <summary>
        /// Percent_ParameterStyle
        /// </summary>
        public const string Percent_ParameterStyle = "Percent_ParameterStyle";

        /// <summary>
        /// Percent_PrintVisibility
        /// </summary>
        public const string Percent_PrintVisibility = "Percent_PrintVisibility";

        /// <summary>
        /// Percent_ScriptItems
        /// </summary>
        public const string Percent_ScriptItems = "Percent_ScriptItems";

        /// <summary>
        /// Percent_StringArray_Item
        /// </summary>
        public const string Percent_StringArray_Item = "Percent_StringArray_Item";

        /// <summary>
        /// Percent_StyleIndex
        /// </summary>
        public const string Percent_StyleIndex = "Percent_StyleIndex";

        /// <summary>
        /// Percent_TabIndex
        /// </summary>
        public const string Percent_TabIndex = "Percent_TabIndex";

        /// <summary>
        /// Percent_Title
        /// </summary>
        public const string Percent_Title = "Percent_Title";

        /// <summary>
        /// Percent_ValidateData
        /// </summary>
        public const string Percent_ValidateData = "Percent_ValidateData";

        /// <summary>
        /// Percent_Visible
        /// </summary>
        public const string Percent_Visible = "Percent_Visible";

        /// <summary>
        /// Percent_XTextTemperatureChartElement_ChartPageIndex
        /// </summary>
        public const string Percent_XTextTemperatureChartElement_ChartPageIndex = "Percent_XTextTemperatureChartElement_ChartPageIndex";

        /// <summary>
        /// Percent_XTextTemperatureChartElement_ElementZOrderStyle
        /// </summary>
        public const string Percent_XTextTemperatureChartElement_ElementZOrderStyle = "Percent_XTextTemperatureChartElement_ElementZOrderStyle";

        /// <summary>
        /// Width
        /// </summary>
        public const string Width = "Width";
    }
}
