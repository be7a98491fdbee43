namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Names of the values in a posted chart value tree (see WebServerCommand.BuildTemperatureDocument).
    /// The list of names was not shipped, so each name holds its own identifier.
    /// </summary>
    internal static class XmlNames
    {
        /// <summary>
        /// AfterOperaDaysBeginOne
        /// </summary>
        public const string AfterOperaDaysBeginOne = "AfterOperaDaysBeginOne";
        /// <summary>
        /// AfterOperaDaysFromZero
        /// </summary>
        public const string AfterOperaDaysFromZero = "AfterOperaDaysFromZero";
        /// <summary>
        /// AlertLineColor
        /// </summary>
        public const string AlertLineColor = "AlertLineColor";
        /// <summary>
        /// Alignment
        /// </summary>
        public const string Alignment = "Alignment";
        /// <summary>
        /// AllowInterrupt
        /// </summary>
        public const string AllowInterrupt = "AllowInterrupt";
        /// <summary>
        /// AllowOutOfRange
        /// </summary>
        public const string AllowOutOfRange = "AllowOutOfRange";
        /// <summary>
        /// AutoHeight
        /// </summary>
        public const string AutoHeight = "AutoHeight";
        /// <summary>
        /// BackColor
        /// </summary>
        public const string BackColor = "BackColor";
        /// <summary>
        /// BigTitleFontBold
        /// </summary>
        public const string BigTitleFontBold = "BigTitleFontBold";
        /// <summary>
        /// BigTitleFontName
        /// </summary>
        public const string BigTitleFontName = "BigTitleFontName";
        /// <summary>
        /// BigTitleFontSize
        /// </summary>
        public const string BigTitleFontSize = "BigTitleFontSize";
        /// <summary>
        /// BigVerticalGridLineColor
        /// </summary>
        public const string BigVerticalGridLineColor = "BigVerticalGridLineColor";
        /// <summary>
        /// BigVerticalGridLineWidth
        /// </summary>
        public const string BigVerticalGridLineWidth = "BigVerticalGridLineWidth";
        /// <summary>
        /// BlankDateWhenNoData
        /// </summary>
        public const string BlankDateWhenNoData = "BlankDateWhenNoData";
        /// <summary>
        /// Bold
        /// </summary>
        public const string Bold = "Bold";
        /// <summary>
        /// BorderVisible
        /// </summary>
        public const string BorderVisible = "BorderVisible";
        /// <summary>
        /// BothAlignment
        /// </summary>
        public const string BothAlignment = "BothAlignment";
        /// <summary>
        /// BottomMargin
        /// </summary>
        public const string BottomMargin = "BottomMargin";
        /// <summary>
        /// BottomPadding
        /// </summary>
        public const string BottomPadding = "BottomPadding";
        /// <summary>
        /// BottomTitle
        /// </summary>
        public const string BottomTitle = "BottomTitle";
        /// <summary>
        /// CharacterForCharSymbolStyle
        /// </summary>
        public const string CharacterForCharSymbolStyle = "CharacterForCharSymbolStyle";
        /// <summary>
        /// CharacterForLanternSymbolStyle
        /// </summary>
        public const string CharacterForLanternSymbolStyle = "CharacterForLanternSymbolStyle";
        /// <summary>
        /// Color
        /// </summary>
        public const string Color = "Color";
        /// <summary>
        /// Config
        /// </summary>
        public const string Config = "Config";
        /// <summary>
        /// ConfigFontName
        /// </summary>
        public const string ConfigFontName = "ConfigFontName";
        /// <summary>
        /// ConfigFontSize
        /// </summary>
        public const string ConfigFontSize = "ConfigFontSize";
        /// <summary>
        /// CustomPaperSizeName, in lower case: a posted paper size name is lower-cased before it is
        /// compared with it
        /// </summary>
        public const string CustomPaperSizeName = "custompapersizename";
        /// <summary>
        /// DataGridBottomPadding
        /// </summary>
        public const string DataGridBottomPadding = "DataGridBottomPadding";
        /// <summary>
        /// DataGridTopPadding
        /// </summary>
        public const string DataGridTopPadding = "DataGridTopPadding";
        /// <summary>
        /// Datas
        /// </summary>
        public const string Datas = "Datas";
        /// <summary>
        /// DateFormatString
        /// </summary>
        public const string DateFormatString = "DateFormatString";
        /// <summary>
        /// DateFormatStringForCrossMonth
        /// </summary>
        public const string DateFormatStringForCrossMonth = "DateFormatStringForCrossMonth";
        /// <summary>
        /// DateFormatStringForCrossWeek
        /// </summary>
        public const string DateFormatStringForCrossWeek = "DateFormatStringForCrossWeek";
        /// <summary>
        /// DateFormatStringForCrossYear
        /// </summary>
        public const string DateFormatStringForCrossYear = "DateFormatStringForCrossYear";
        /// <summary>
        /// DateFormatStringForFirstIndexFirstPage
        /// </summary>
        public const string DateFormatStringForFirstIndexFirstPage = "DateFormatStringForFirstIndexFirstPage";
        /// <summary>
        /// DateFormatStringForFirstIndexOtherPage
        /// </summary>
        public const string DateFormatStringForFirstIndexOtherPage = "DateFormatStringForFirstIndexOtherPage";
        /// <summary>
        /// DefaultAlignmentValue
        /// </summary>
        public const string DefaultAlignmentValue = "DefaultAlignmentValue";
        /// <summary>
        /// DefaultTextAlignValue
        /// </summary>
        public const string DefaultTextAlignValue = "DefaultTextAlignValue";
        /// <summary>
        /// EnableDataGridLinearAxisMode
        /// </summary>
        public const string EnableDataGridLinearAxisMode = "EnableDataGridLinearAxisMode";
        /// <summary>
        /// EnableLanternValue
        /// </summary>
        public const string EnableLanternValue = "EnableLanternValue";
        /// <summary>
        /// EndDateKeyword
        /// </summary>
        public const string EndDateKeyword = "EndDateKeyword";
        /// <summary>
        /// EndTime
        /// </summary>
        public const string EndTime = "EndTime";
        /// <summary>
        /// ExtendGridLineType
        /// </summary>
        public const string ExtendGridLineType = "ExtendGridLineType";
        /// <summary>
        /// ExtendGridLineTypeNone
        /// </summary>
        public const string ExtendGridLineTypeNone = "ExtendGridLineTypeNone";
        /// <summary>
        /// FontName
        /// </summary>
        public const string FontName = "FontName";
        /// <summary>
        /// FontSize
        /// </summary>
        public const string FontSize = "FontSize";
        /// <summary>
        /// FooterDescription
        /// </summary>
        public const string FooterDescription = "FooterDescription";
        /// <summary>
        /// FooterLines
        /// </summary>
        public const string FooterLines = "FooterLines";
        /// <summary>
        /// ForceUpWhenPageFirstPoint
        /// </summary>
        public const string ForceUpWhenPageFirstPoint = "ForceUpWhenPageFirstPoint";
        /// <summary>
        /// GridLineColor
        /// </summary>
        public const string GridLineColor = "GridLineColor";
        /// <summary>
        /// GridYSpaceNum
        /// </summary>
        public const string GridYSpaceNum = "GridYSpaceNum";
        /// <summary>
        /// GridYSplitNum
        /// </summary>
        public const string GridYSplitNum = "GridYSplitNum";
        /// <summary>
        /// GroupIndex
        /// </summary>
        public const string GroupIndex = "GroupIndex";
        /// <summary>
        /// HeaderLabels
        /// </summary>
        public const string HeaderLabels = "HeaderLabels";
        /// <summary>
        /// HeaderLines
        /// </summary>
        public const string HeaderLines = "HeaderLines";
        /// <summary>
        /// Height
        /// </summary>
        public const string Height = "Height";
        /// <summary>
        /// HollowCovertTargetName
        /// </summary>
        public const string HollowCovertTargetName = "HollowCovertTargetName";
        /// <summary>
        /// ID
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// IllegalTextEndCharForLinux
        /// </summary>
        public const string IllegalTextEndCharForLinux = "IllegalTextEndCharForLinux";
        /// <summary>
        /// Image
        /// </summary>
        public const string Image = "Image";
        /// <summary>
        /// Italic
        /// </summary>
        public const string Italic = "Italic";
        /// <summary>
        /// Labels
        /// </summary>
        public const string Labels = "Labels";
        /// <summary>
        /// Landscape
        /// </summary>
        public const string Landscape = "Landscape";
        /// <summary>
        /// LanternValue
        /// </summary>
        public const string LanternValue = "LanternValue";
        /// <summary>
        /// LanternValueColorForDownValue
        /// </summary>
        public const string LanternValueColorForDownValue = "LanternValueColorForDownValue";
        /// <summary>
        /// LanternValueColorForUpValue
        /// </summary>
        public const string LanternValueColorForUpValue = "LanternValueColorForUpValue";
        /// <summary>
        /// LayoutType
        /// </summary>
        public const string LayoutType = "LayoutType";
        /// <summary>
        /// Left
        /// </summary>
        public const string Left = "Left";
        /// <summary>
        /// LeftMargin
        /// </summary>
        public const string LeftMargin = "LeftMargin";
        /// <summary>
        /// LineStop
        /// </summary>
        public const string LineStop = "LineStop";
        /// <summary>
        /// LineStyleForLanternValue
        /// </summary>
        public const string LineStyleForLanternValue = "LineStyleForLanternValue";
        /// <summary>
        /// LineWidth
        /// </summary>
        public const string LineWidth = "LineWidth";
        /// <summary>
        /// Link
        /// </summary>
        public const string Link = "Link";
        /// <summary>
        /// LoopTextList
        /// </summary>
        public const string LoopTextList = "LoopTextList";
        /// <summary>
        /// MaxValue
        /// </summary>
        public const string MaxValue = "MaxValue";
        /// <summary>
        /// MaxValueForDayIndex
        /// </summary>
        public const string MaxValueForDayIndex = "MaxValueForDayIndex";
        /// <summary>
        /// MergeIntoLeft
        /// </summary>
        public const string MergeIntoLeft = "MergeIntoLeft";
        /// <summary>
        /// MinValue
        /// </summary>
        public const string MinValue = "MinValue";
        /// <summary>
        /// MultiLine
        /// </summary>
        public const string MultiLine = "MultiLine";
        /// <summary>
        /// Name
        /// </summary>
        public const string Name = "Name";
        /// <summary>
        /// NumOfDaysInOnePage
        /// </summary>
        public const string NumOfDaysInOnePage = "NumOfDaysInOnePage";
        /// <summary>
        /// PageIndex
        /// </summary>
        public const string PageIndex = "PageIndex";
        /// <summary>
        /// PageIndexText
        /// </summary>
        public const string PageIndexText = "PageIndexText";
        /// <summary>
        /// PageSettings
        /// </summary>
        public const string PageSettings = "PageSettings";
        /// <summary>
        /// PageTitleTexts
        /// </summary>
        public const string PageTitleTexts = "PageTitleTexts";
        /// <summary>
        /// PaperHeight
        /// </summary>
        public const string PaperHeight = "PaperHeight";
        /// <summary>
        /// PaperSizeName
        /// </summary>
        public const string PaperSizeName = "PaperSizeName";
        /// <summary>
        /// PaperWidth
        /// </summary>
        public const string PaperWidth = "PaperWidth";
        /// <summary>
        /// ParameterName
        /// </summary>
        public const string ParameterName = "ParameterName";
        /// <summary>
        /// Parameters
        /// </summary>
        public const string Parameters = "Parameters";
        /// <summary>
        /// PositionFixMode
        /// </summary>
        public const string PositionFixMode = "PositionFixMode";
        /// <summary>
        /// PreserveStartKeywordOrder
        /// </summary>
        public const string PreserveStartKeywordOrder = "PreserveStartKeywordOrder";
        /// <summary>
        /// RedLineValue
        /// </summary>
        public const string RedLineValue = "RedLineValue";
        /// <summary>
        /// RightMargin
        /// </summary>
        public const string RightMargin = "RightMargin";
        /// <summary>
        /// ScaleRate
        /// </summary>
        public const string ScaleRate = "ScaleRate";
        /// <summary>
        /// Scales
        /// </summary>
        public const string Scales = "Scales";
        /// <summary>
        /// SeperatorChar
        /// </summary>
        public const string SeperatorChar = "SeperatorChar";
        /// <summary>
        /// ShadowName
        /// </summary>
        public const string ShadowName = "ShadowName";
        /// <summary>
        /// ShadowPointVisible
        /// </summary>
        public const string ShadowPointVisible = "ShadowPointVisible";
        /// <summary>
        /// ShadowStyle
        /// </summary>
        public const string ShadowStyle = "ShadowStyle";
        /// <summary>
        /// ShadowStyleNone
        /// </summary>
        public const string ShadowStyleNone = "ShadowStyleNone";
        /// <summary>
        /// ShowBorder
        /// </summary>
        public const string ShowBorder = "ShowBorder";
        /// <summary>
        /// ShowLegendInRule
        /// </summary>
        public const string ShowLegendInRule = "ShowLegendInRule";
        /// <summary>
        /// ShowPointValue
        /// </summary>
        public const string ShowPointValue = "ShowPointValue";
        /// <summary>
        /// SpecifyEndDate
        /// </summary>
        public const string SpecifyEndDate = "SpecifyEndDate";
        /// <summary>
        /// SpecifyHeight
        /// </summary>
        public const string SpecifyHeight = "SpecifyHeight";
        /// <summary>
        /// SpecifyStartDate
        /// </summary>
        public const string SpecifyStartDate = "SpecifyStartDate";
        /// <summary>
        /// SpecifySymbolStyle
        /// </summary>
        public const string SpecifySymbolStyle = "SpecifySymbolStyle";
        /// <summary>
        /// SpecifyTitleHeight
        /// </summary>
        public const string SpecifyTitleHeight = "SpecifyTitleHeight";
        /// <summary>
        /// SpecifyTitleWidth
        /// </summary>
        public const string SpecifyTitleWidth = "SpecifyTitleWidth";
        /// <summary>
        /// StartDateKeyword
        /// </summary>
        public const string StartDateKeyword = "StartDateKeyword";
        /// <summary>
        /// Style
        /// </summary>
        public const string Style = "Style";
        /// <summary>
        /// Superscript
        /// </summary>
        public const string Superscript = "Superscript";
        /// <summary>
        /// SymbolColor
        /// </summary>
        public const string SymbolColor = "SymbolColor";
        /// <summary>
        /// SymbolSize
        /// </summary>
        public const string SymbolSize = "SymbolSize";
        /// <summary>
        /// SymbolStyle
        /// </summary>
        public const string SymbolStyle = "SymbolStyle";
        /// <summary>
        /// TagString
        /// </summary>
        public const string TagString = "TagString";
        /// <summary>
        /// Text
        /// </summary>
        public const string Text = "Text";
        /// <summary>
        /// TextAlign
        /// </summary>
        public const string TextAlign = "TextAlign";
        /// <summary>
        /// TextColor
        /// </summary>
        public const string TextColor = "TextColor";
        /// <summary>
        /// ThickLineWidth
        /// </summary>
        public const string ThickLineWidth = "ThickLineWidth";
        /// <summary>
        /// ThinLineWidth
        /// </summary>
        public const string ThinLineWidth = "ThinLineWidth";
        /// <summary>
        /// TickColors
        /// </summary>
        public const string TickColors = "TickColors";
        /// <summary>
        /// TickLineVisible
        /// </summary>
        public const string TickLineVisible = "TickLineVisible";
        /// <summary>
        /// TickStep
        /// </summary>
        public const string TickStep = "TickStep";
        /// <summary>
        /// TickTextAlignment
        /// </summary>
        public const string TickTextAlignment = "TickTextAlignment";
        /// <summary>
        /// TickTexts
        /// </summary>
        public const string TickTexts = "TickTexts";
        /// <summary>
        /// TickValues
        /// </summary>
        public const string TickValues = "TickValues";
        /// <summary>
        /// Time
        /// </summary>
        public const string Time = "Time";
        /// <summary>
        /// Title
        /// </summary>
        public const string Title = "Title";
        /// <summary>
        /// TitleAlign
        /// </summary>
        public const string TitleAlign = "TitleAlign";
        /// <summary>
        /// TitleColor
        /// </summary>
        public const string TitleColor = "TitleColor";
        /// <summary>
        /// TitleVisible
        /// </summary>
        public const string TitleVisible = "TitleVisible";
        /// <summary>
        /// Top
        /// </summary>
        public const string Top = "Top";
        /// <summary>
        /// TopMargin
        /// </summary>
        public const string TopMargin = "TopMargin";
        /// <summary>
        /// TopPadding
        /// </summary>
        public const string TopPadding = "TopPadding";
        /// <summary>
        /// Underline
        /// </summary>
        public const string Underline = "Underline";
        /// <summary>
        /// UpAndDownTextType
        /// </summary>
        public const string UpAndDownTextType = "UpAndDownTextType";
        /// <summary>
        /// UpAndDownTextTypeNone
        /// </summary>
        public const string UpAndDownTextTypeNone = "UpAndDownTextTypeNone";
        /// <summary>
        /// UseAdvVerticalStyle
        /// </summary>
        public const string UseAdvVerticalStyle = "UseAdvVerticalStyle";
        /// <summary>
        /// UseAdvVerticalStyle2
        /// </summary>
        public const string UseAdvVerticalStyle2 = "UseAdvVerticalStyle2";
        /// <summary>
        /// Value
        /// </summary>
        public const string Value = "Value";
        /// <summary>
        /// ValueTextBackColor
        /// </summary>
        public const string ValueTextBackColor = "ValueTextBackColor";
        /// <summary>
        /// ValueType
        /// </summary>
        public const string ValueType = "ValueType";
        /// <summary>
        /// ValueUnderline
        /// </summary>
        public const string ValueUnderline = "ValueUnderline";
        /// <summary>
        /// Values
        /// </summary>
        public const string Values = "Values";
        /// <summary>
        /// Verified
        /// </summary>
        public const string Verified = "Verified";
        /// <summary>
        /// VerticalLine
        /// </summary>
        public const string VerticalLine = "VerticalLine";
        /// <summary>
        /// ViewMode
        /// </summary>
        public const string ViewMode = "ViewMode";
        /// <summary>
        /// Visible
        /// </summary>
        public const string Visible = "Visible";
        /// <summary>
        /// Width
        /// </summary>
        public const string Width = "Width";
        /// <summary>
        /// YAxisInfos
        /// </summary>
        public const string YAxisInfos = "YAxisInfos";
        /// <summary>
        /// YSplitNum
        /// </summary>
        public const string YSplitNum = "YSplitNum";

    }
}
