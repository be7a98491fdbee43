/*
 * Turns a parsed tree of DocumentValueList and DocumentValueArray nodes into temperature-chart
 * objects, renders pages to base64 PNG text, and writes command responses and error text to the
 * web host. BuildTemperatureDocument is the entry for the object tree. It hands the config node to
 * BuildDocumentConfig, which calls BuildPageSettings, getColumHeaderLabel, getTimeLineLabel,
 * getYAxisInfo (with BuildYAxisScale) and BuildTitleLine for its sub-nodes, and it hands the data
 * and parameter arrays to buildTemperatureData and BuildParameters. Most builders copy a field
 * only when its node is present and its text is non-empty or parses, so an absent or malformed key
 * leaves the target object's own default in place. Next to the builders sit a static registry
 * holding one command per concrete type and a per-thread current command, whose form-state flag
 * can be raised from anywhere on that thread.
 */
namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Web;
    using RenraNia.Drawing;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer.Dom;

    [ComVisible(false)]
    public partial class WebServerCommand
    {
        /// <summary>
        /// Process-wide registry that every thread shares. Register fills it with at most one
        /// instance per concrete type, and GetRegisteredCommands hands out this same list object
        /// rather than a copy.
        /// </summary>
        internal static readonly List<WebServerCommand> listCommand = new List<WebServerCommand>();
        /// <summary>
        /// ThreadStatic gives each thread its own slot, which starts null. Current and
        /// SetCurrentCommandNeedLoadHttpReqestInputData see only the calling thread's slot, so a
        /// command set as current on one thread is invisible to every other thread.
        /// </summary>
        [ThreadStatic]
        internal static WebServerCommand s_CurrentCommand = null;

        /// <summary>
        /// Starts false for every new instance. It turns true only through
        /// SetCurrentCommandNeedLoadHttpReqestInputData while this instance is the current thread's
        /// command, and NeedLoadFormState reports it.
        /// </summary>
        private bool iNeedLoadFormState = false;
        private string ConnectionString = null;
        internal int ExecuteState = 0;

        public WebServerCommand()
        {
        }

        /// <summary>
        /// Loads the submitted web form data and, on success, writes a UTF-8 response made of
        /// ResponseTexts.CommandResultPrefix followed by the loader's result text. It returns false
        /// when the loader gives null or reports HasError, and in that case it writes nothing.
        /// </summary>
        protected bool initCommandState(WebServerCommandContext context)
        {
            // The response stream is switched on before the form data is loaded, and it stays on
            // even when the method then returns false.
            context.Host.EnableResponseStream = true;
            SaveWebFormResult result = WebFormDataLoader.LoadWebFormData();
            // A null result and a result with HasError are treated the same. Both leave the
            // content type and encoding untouched, and the caller gets false.
            if ((result == null) || result.HasError)
            {
                return false;
            }
            // The content type and encoding are set before the single write, so the prefix and the
            // result text go out as UTF-8 under ResponseTexts.CommandContentType.
            context.Host.SetResponseContentType(ResponseTexts.CommandContentType);
            context.Host.SetResponseContentEncoding(System.Text.Encoding.UTF8);
            context.Host.ResponseWrite(ResponseTexts.CommandResultPrefix + result.ResultText);
            return true;
        }

        /// <summary>
        /// Adds the command unless an instance of exactly the same runtime type is already listed,
        /// and ignores null. The test compares GetType() for equality, so a subclass and its base
        /// class can both be registered. For a repeated type the instance registered first stays
        /// and the later one is dropped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void Register(WebServerCommand command)
        {
            if (command != null)
            {
                foreach (WebServerCommand item in listCommand)
                {
                    if (item.GetType() == command.GetType())
                    {
                        return;
                    }
                }
                listCommand.Add(command);
            }
        }

        /// <summary>
        /// The base implementation always answers true. The method is virtual, so a subclass can
        /// override it to return something else.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool cb_DoDefaultXml()
        {
            return true;
        }

        /// <summary>
        /// The base implementation always answers true, and a subclass may override it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool cb_DoGetExtensionXml()
        {
            return true;
        }

        /// <summary>
        /// Builds one DocumentData series for each usable element of the array and returns null for
        /// a null or empty array. An element becomes a series only when it has a non-empty Name and
        /// a non-empty Values array. Within a series, each value node becomes a ValuePoint unless
        /// it is not a DocumentValueList or has no parsable Time. Optional point attributes are
        /// copied only when present, so unset ones keep ValuePoint's defaults.
        /// </summary>
        internal DocumentDataList buildTemperatureData(DocumentValueArray items)
        {
            if ((items == null) || (items.Count == 0))
            {
                return null;
            }
            DocumentDataList list = new DocumentDataList();
            for (int index = 0; index < items.Count; index++)
            {
                // The element is taken with a soft cast, so an element that is not a
                // DocumentValueList yields null here.
                DocumentValueList item = items[index] as DocumentValueList;
                string name = (item[XmlNames.Name] == null) ? null : item[XmlNames.Name].ToString();
                DocumentValueArray values = item[XmlNames.Values] as DocumentValueArray;
                // The whole series is skipped when its name is missing or empty, or when Values is
                // missing, is not an array, or has no entries.
                if ((name == null) || (name.Length <= 0) || (values == null) || (values.Count <= 0))
                {
                    continue;
                }
                DocumentData data = new DocumentData();
                data.Name = name;
                data.Values = new ValuePointList();
                for (int pointIndex = 0; pointIndex < values.Count; pointIndex++)
                {
                    // Any value entry that is not a DocumentValueList is skipped, and the
                    // remaining points keep their input order.
                    DocumentValueList pointItem = values[pointIndex] as DocumentValueList;
                    if (pointItem == null)
                    {
                        continue;
                    }
                    // The text attributes are read as strings, with a missing key becoming
                    // string.Empty. The later Length checks then decide whether each one is
                    // applied, so a missing key and an empty key behave the same.
                    string text = (pointItem[XmlNames.Text] == null) ? string.Empty : pointItem[XmlNames.Text].ToString();
                    float value = float.NaN;
                    float fontSizeValue = float.NaN;
                    float lanternValue = float.NaN;
                    DateTime time = DateTime.MinValue;
                    DateTime endTime = DateTime.MinValue;
                    string symbolStyle = (pointItem[XmlNames.SpecifySymbolStyle] == null) ? string.Empty : pointItem[XmlNames.SpecifySymbolStyle].ToString();
                    string link = (pointItem[XmlNames.Link] == null) ? string.Empty : pointItem[XmlNames.Link].ToString();
                    string title = (pointItem[XmlNames.Title] == null) ? string.Empty : pointItem[XmlNames.Title].ToString();
                    string color = (pointItem[XmlNames.Color] == null) ? string.Empty : pointItem[XmlNames.Color].ToString();
                    string textColor = (pointItem[XmlNames.TextColor] == null) ? string.Empty : pointItem[XmlNames.TextColor].ToString();
                    string textAlign = (pointItem[XmlNames.TextAlign] == null) ? string.Empty : pointItem[XmlNames.TextAlign].ToString();
                    string charSymbol = (pointItem[XmlNames.CharacterForCharSymbolStyle] == null) ? string.Empty : pointItem[XmlNames.CharacterForCharSymbolStyle].ToString();
                    string lanternChar = (pointItem[XmlNames.CharacterForLanternSymbolStyle] == null) ? string.Empty : pointItem[XmlNames.CharacterForLanternSymbolStyle].ToString();
                    string lineStop = (pointItem[XmlNames.LineStop] == null) ? string.Empty : pointItem[XmlNames.LineStop].ToString();
                    string showPointValue = (pointItem[XmlNames.ShowPointValue] == null) ? string.Empty : pointItem[XmlNames.ShowPointValue].ToString();
                    string fontName = null;
                    float fontSize = 0f;
                    // The font name is kept only when it is non-empty. Otherwise it stays null,
                    // and the font test below ignores it.
                    if ((pointItem[XmlNames.FontName] != null) && (pointItem[XmlNames.FontName].ToString().Length > 0))
                    {
                        fontName = pointItem[XmlNames.FontName].ToString();
                    }
                    // fontSize stays 0 when the key is missing or does not parse as a float.
                    // float.TryParse follows the current culture, so a value like "10.5" parses
                    // only where '.' is the decimal separator.
                    if ((pointItem[XmlNames.FontSize] != null) && float.TryParse(pointItem[XmlNames.FontSize].ToString(), out fontSizeValue))
                    {
                        fontSize = fontSizeValue;
                    }
                    // A missing or unparsable Value does not drop the point. It becomes
                    // TemperatureDocument.NullValue, so a point with a good time and a Value of
                    // "abc" is still added, carrying NullValue.
                    if ((pointItem[XmlNames.Value] == null) || !float.TryParse(pointItem[XmlNames.Value].ToString(), out value))
                    {
                        value = TemperatureDocument.NullValue;
                    }
                    // A missing or unparsable lantern value falls back to
                    // TemperatureDocument.NullValue, the same marker that Value uses.
                    if ((pointItem[XmlNames.LanternValue] == null) || !float.TryParse(pointItem[XmlNames.LanternValue].ToString(), out lanternValue))
                    {
                        lanternValue = TemperatureDocument.NullValue;
                    }
                    // Time and EndTime are parsed with DateTime.TryParse under the current
                    // culture. A failure in either gives TemperatureDocument.NullDate.
                    if ((pointItem[XmlNames.Time] == null) || !DateTime.TryParse(pointItem[XmlNames.Time].ToString(), out time))
                    {
                        time = TemperatureDocument.NullDate;
                    }
                    if ((pointItem[XmlNames.EndTime] == null) || !DateTime.TryParse(pointItem[XmlNames.EndTime].ToString(), out endTime))
                    {
                        endTime = TemperatureDocument.NullDate;
                    }
                    // Time is the one required point attribute. A point whose Time is missing or
                    // unparsable is dropped here, even when it has a valid value.
                    if (time == TemperatureDocument.NullDate)
                    {
                        continue;
                    }
                    ValuePoint point = new ValuePoint();
                    point.Time = time;
                    point.Value = value;
                    point.Text = text;
                    // The alignment text is lowercased before being compared with
                    // XmlNames.DefaultTextAlignValue, so the default in any casing leaves the
                    // point's own alignment unset. Any other text goes through ConverValueToEnum
                    // with Center as the fallback.
                    if ((textAlign.Length > 0) && (textAlign.ToLower() != XmlNames.DefaultTextAlignValue))
                    {
                        point.TextAlign = DocumentValueManager.ConverValueToEnum<System.Drawing.StringAlignment>(textAlign.ToLower(), System.Drawing.StringAlignment.Center);
                    }
                    // The lantern value is copied only when it differs from
                    // TemperatureDocument.NullValue, so a missing or unparsable lantern value
                    // leaves the point's default.
                    if ((lanternValue != TemperatureDocument.NullValue) && (lanternValue != float.NaN))
                    {
                        point.LanternValue = lanternValue;
                    }
                    if (symbolStyle.Length > 0)
                    {
                        point.SpecifySymbolStyle = DocumentValueManager.ConverValueToEnum<ValuePointSymbolStyle>(symbolStyle, ValuePointSymbolStyle.Default);
                    }
                    // EndTime is set only when it parsed, which is when it differs from both
                    // NullDate and DateTime.MinValue. Otherwise the point keeps its own end time.
                    if ((endTime != TemperatureDocument.NullDate) && (endTime != DateTime.MinValue))
                    {
                        point.EndTime = endTime;
                    }
                    if (link.Length > 0)
                    {
                        point.Link = link;
                    }
                    if (title.Length > 0)
                    {
                        point.Title = title;
                    }
                    if (color.Length > 0)
                    {
                        point.ColorValue = color;
                    }
                    if (textColor.Length > 0)
                    {
                        point.TextColorValue = textColor;
                    }
                    // Only the first character is used, so "AB" sets 'A'. The same applies to the
                    // lantern character below.
                    if (charSymbol.Length > 0)
                    {
                        point.CharacterForCharSymbolStyle = charSymbol[0];
                    }
                    if (lanternChar.Length > 0)
                    {
                        point.CharacterForLanternSymbolStyle = lanternChar[0];
                    }
                    // The two tri-state flags go through ConverValueToEnum with
                    // DCTimeLineBooleanValue.Inherit as the fallback.
                    if (lineStop.Length > 0)
                    {
                        point.LineStop = DocumentValueManager.ConverValueToEnum<DCTimeLineBooleanValue>(lineStop, DCTimeLineBooleanValue.Inherit);
                    }
                    if (showPointValue.Length > 0)
                    {
                        point.ShowPointValue = DocumentValueManager.ConverValueToEnum<DCTimeLineBooleanValue>(showPointValue, DCTimeLineBooleanValue.Inherit);
                    }
                    // A font object is created only when a name is given or the parsed size is
                    // non-zero. For example, a FontSize of "12" with no FontName gives a font that
                    // has only its Size set, and the name stays at XFontValue's default.
                    if (((fontName != null) && (fontName.Length > 0)) || ((fontSize != 0f) && !float.IsNaN(fontSize)))
                    {
                        point.Font = new XFontValue();
                        if (fontName != null)
                        {
                            point.Font.Name = fontName;
                        }
                        if (fontSize != 0f)
                        {
                            point.Font.Size = fontSize;
                        }
                    }
                    // Each boolean flag is converted only when its text is non-empty, with false
                    // passed as the fallback, so a missing key leaves the point's own default
                    // instead of forcing false.
                    if ((pointItem[XmlNames.UseAdvVerticalStyle] != null) && (pointItem[XmlNames.UseAdvVerticalStyle].ToString().Length > 0))
                    {
                        point.UseAdvVerticalStyle = DocumentValueManager.ConvertValueToBoolean(pointItem[XmlNames.UseAdvVerticalStyle].ToString(), false);
                    }
                    if ((pointItem[XmlNames.UseAdvVerticalStyle2] != null) && (pointItem[XmlNames.UseAdvVerticalStyle2].ToString().Length > 0))
                    {
                        point.UseAdvVerticalStyle2 = DocumentValueManager.ConvertValueToBoolean(pointItem[XmlNames.UseAdvVerticalStyle2].ToString(), false);
                    }
                    if ((pointItem[XmlNames.Verified] != null) && (pointItem[XmlNames.Verified].ToString().Length > 0))
                    {
                        point.Verified = DocumentValueManager.ConvertValueToBoolean(pointItem[XmlNames.Verified].ToString(), false);
                    }
                    if ((pointItem[XmlNames.Superscript] != null) && (pointItem[XmlNames.Superscript].ToString().Length > 0))
                    {
                        point.Superscript = DocumentValueManager.ConvertValueToBoolean(pointItem[XmlNames.Superscript].ToString(), false);
                    }
                    // The ID is copied as given, with no check that it is unique among the points.
                    if ((pointItem[XmlNames.ID] != null) && (pointItem[XmlNames.ID].ToString().Length > 0))
                    {
                        point.ID = pointItem[XmlNames.ID].ToString();
                    }
                    data.Values.Add(point);
                }
                // The series is added after its point loop, even when every point was dropped, so
                // a series can come out with an empty Values list.
                list.Add(data);
            }
            return list;
        }

        /// <summary>
        /// Reports the flag that SetCurrentCommandNeedLoadHttpReqestInputData raises on the current
        /// thread's command. The property is virtual, so a subclass can answer differently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool NeedLoadFormState
        {
            get
            {
                return this.iNeedLoadFormState;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool cb_Initialization()
        {
            return true;
        }

        /// <summary>
        /// Treats the text as millimetres and returns hundredths of an inch, or int.MinValue when
        /// the text is not a float under the current culture. For example, "210" gives 210 / 25.4 *
        /// 100 = 826.77…; rounding to two places gives 826.77, and the int cast truncates that to
        /// 826.
        /// </summary>
        private int ConvertStringToPageWidthValue(string text)
        {
            float num = float.NaN;
            if (!float.TryParse(text, out num))
            {
                // int.MinValue is the failure marker, and every caller in BuildPageSettings checks
                // for it before assigning.
                return int.MinValue;
            }
            // Math.Round works to two decimals, and the cast then drops the fraction. So "25.39"
            // gives 99.96…, which rounds to 99.96 and becomes 99, not 100.
            return (int) Math.Round((double) ((num / 25.4) * 100.0), 2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsValidCommand(WebServerCommandContext context)
        {
            return true;
        }

        /// <summary>
        /// Always returns a settings object, and a null node gives one with all defaults. Each
        /// margin and the custom paper height and width are read as millimetres and stored in
        /// hundredths of an inch through ConvertStringToPageWidthValue. A value that is missing or
        /// does not parse leaves the setting at its default.
        /// </summary>
        internal DocumentPageSettings BuildPageSettings(DocumentValueList values)
        {
            DocumentPageSettings settings = new DocumentPageSettings();
            if (values == null)
            {
                return settings;
            }
            int paperValue = int.MinValue;
            // The four margins are handled one by one and independently. paperValue is simply
            // overwritten by each conversion, so a failure on one margin does not affect the
            // others.
            if ((values[XmlNames.BottomMargin] != null) && (values[XmlNames.BottomMargin].ToString().Length > 0))
            {
                paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.BottomMargin].ToString());
                if (paperValue != int.MinValue)
                {
                    settings.BottomMargin = paperValue;
                }
            }
            if ((values[XmlNames.TopMargin] != null) && (values[XmlNames.TopMargin].ToString().Length > 0))
            {
                paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.TopMargin].ToString());
                if (paperValue != int.MinValue)
                {
                    settings.TopMargin = paperValue;
                }
            }
            if ((values[XmlNames.LeftMargin] != null) && (values[XmlNames.LeftMargin].ToString().Length > 0))
            {
                paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.LeftMargin].ToString());
                if (paperValue != int.MinValue)
                {
                    settings.LeftMargin = paperValue;
                }
            }
            if ((values[XmlNames.RightMargin] != null) && (values[XmlNames.RightMargin].ToString().Length > 0))
            {
                paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.RightMargin].ToString());
                if (paperValue != int.MinValue)
                {
                    settings.RightMargin = paperValue;
                }
            }
            // Landscape is converted only when the text is non-empty, with false as the fallback.
            if ((values[XmlNames.Landscape] != null) && (values[XmlNames.Landscape].ToString().Length > 0))
            {
                settings.Landscape = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.Landscape].ToString(), false);
            }
            if ((values[XmlNames.PaperSizeName] != null) && (values[XmlNames.PaperSizeName].ToString().Length > 0))
            {
                settings.PaperSizeName = values[XmlNames.PaperSizeName].ToString();
                // The input is lowercased before being compared with XmlNames.CustomPaperSizeName,
                // so the comparison ignores the casing of the input.
                if (settings.PaperSizeName.ToLower() == XmlNames.CustomPaperSizeName)
                {
                    // For a custom size, the stored name becomes ResponseTexts.CustomPaperSizeText
                    // in place of the input text. The height and width are then read from the
                    // input in millimetres, the same unit as the margins. A missing dimension
                    // keeps its default.
                    settings.PaperSizeName = ResponseTexts.CustomPaperSizeText;
                    if ((values[XmlNames.PaperHeight] != null) && (values[XmlNames.PaperHeight].ToString().Length > 0))
                    {
                        paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.PaperHeight].ToString());
                        if (paperValue != int.MinValue)
                        {
                            settings.PaperHeight = paperValue;
                        }
                    }
                    if ((values[XmlNames.PaperWidth] != null) && (values[XmlNames.PaperWidth].ToString().Length > 0))
                    {
                        paperValue = this.ConvertStringToPageWidthValue(values[XmlNames.PaperWidth].ToString());
                        if (paperValue != int.MinValue)
                        {
                            settings.PaperWidth = paperValue;
                        }
                    }
                }
                else
                {
                    // The PaperKind member is matched in any casing. A name that is no PaperKind
                    // member gives Size.Empty, as does a kind the size lookup does not know.
                    PaperKind kind;
                    Size size = Enum.TryParse(settings.PaperSizeName, true, out kind) ? zzz.PaperSizeHelper.GetPaperSize(kind) : Size.Empty;
                    // When the size is Size.Empty, the paper height and width keep their
                    // defaults.
                    if (size != Size.Empty)
                    {
                        settings.PaperHeight = size.Height;
                        settings.PaperWidth = size.Width;
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// Returns CommandName when it is non-empty and otherwise the runtime type's simple name.
        /// RequestError uses this name to label its log entries.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetCommandTypeName()
        {
            // The double negation comes down to "CommandName is null or empty". The Length test is
            // already covered by IsNullOrEmpty.
            if (!(!string.IsNullOrEmpty(this.CommandName) && (this.CommandName.Length > 0)))
            {
                return base.GetType().Name;
            }
            return this.CommandName;
        }

        /// <summary>
        /// Returns the ConnectionString field as it stands, with no fallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetConnectionString()
        {
            return this.ConnectionString;
        }

        /// <summary>
        /// The live registry list is returned, so a caller that adds to it or removes from it
        /// changes what Register later checks against.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static List<WebServerCommand> GetRegisteredCommands()
        {
            return listCommand;
        }

        /// <summary>
        /// Returns null for a null node and otherwise a YAxisInfo with each present field copied.
        /// Text fields need non-empty text, and numeric fields must parse, using int.TryParse or
        /// float.TryParse under the current culture. Booleans and enums are converted with the
        /// fallback shown in each call. Scales are built through BuildYAxisScale, and ShadowStyle
        /// and TickTextAlignment are set unless their text equals a fixed "no change" constant.
        /// </summary>
        internal YAxisInfo getYAxisInfo(DocumentValueList values)
        {
            int intValue = int.MinValue;
            float floatValue = float.NaN;
            if (values == null)
            {
                return null;
            }
            YAxisInfo info = new YAxisInfo();
            if ((values[XmlNames.Title] != null) && (values[XmlNames.Title].ToString().Length > 0))
            {
                info.Title = values[XmlNames.Title].ToString();
            }
            if ((values[XmlNames.Name] != null) && (values[XmlNames.Name].ToString().Length > 0))
            {
                info.Name = values[XmlNames.Name].ToString();
            }
            // int.TryParse accepts whole numbers only, so a YSplitNum of "5.0" fails and the axis
            // keeps its default split count. The same applies to LineWidth below.
            if ((values[XmlNames.YSplitNum] != null) && int.TryParse(values[XmlNames.YSplitNum].ToString(), out intValue))
            {
                info.YSplitNum = intValue;
            }
            if ((values[XmlNames.MaxValue] != null) && float.TryParse(values[XmlNames.MaxValue].ToString(), out floatValue))
            {
                info.MaxValue = floatValue;
            }
            if ((values[XmlNames.MinValue] != null) && float.TryParse(values[XmlNames.MinValue].ToString(), out floatValue))
            {
                info.MinValue = floatValue;
            }
            // The fallbacks differ from flag to flag. AllowOutOfRange, EnableLanternValue,
            // AllowInterrupt, MergeIntoLeft and ShowPointValue fall back to false. TitleVisible,
            // ShowLegendInRule, VerticalLine, ShadowPointVisible, BorderVisible and Visible fall
            // back to true.
            if ((values[XmlNames.AllowOutOfRange] != null) && (values[XmlNames.AllowOutOfRange].ToString().Length > 0))
            {
                info.AllowOutofRange = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.AllowOutOfRange].ToString(), false);
            }
            if ((values[XmlNames.EnableLanternValue] != null) && (values[XmlNames.EnableLanternValue].ToString().Length > 0))
            {
                info.EnableLanternValue = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.EnableLanternValue].ToString(), false);
            }
            if ((values[XmlNames.Style] != null) && (values[XmlNames.Style].ToString().Length > 0))
            {
                info.Style = DocumentValueManager.ConverValueToEnum<YAxisInfoStyle>(values[XmlNames.Style].ToString(), YAxisInfoStyle.Value);
            }
            if ((values[XmlNames.SymbolStyle] != null) && (values[XmlNames.SymbolStyle].ToString().Length > 0))
            {
                info.SymbolStyle = DocumentValueManager.ConverValueToEnum<ValuePointSymbolStyle>(values[XmlNames.SymbolStyle].ToString(), ValuePointSymbolStyle.SolidCicle);
            }
            if ((values[XmlNames.SymbolColor] != null) && (values[XmlNames.SymbolColor].ToString().Length > 0))
            {
                info.SymbolColorValue = values[XmlNames.SymbolColor].ToString();
            }
            if ((values[XmlNames.TitleColor] != null) && (values[XmlNames.TitleColor].ToString().Length > 0))
            {
                info.TitleColorValue = values[XmlNames.TitleColor].ToString();
            }
            if ((values[XmlNames.SymbolSize] != null) && float.TryParse(values[XmlNames.SymbolSize].ToString(), out floatValue))
            {
                info.SymbolSize = floatValue;
            }
            if ((values[XmlNames.ShadowName] != null) && (values[XmlNames.ShadowName].ToString().Length > 0))
            {
                info.ShadowName = values[XmlNames.ShadowName].ToString();
            }
            // Only the first character of each symbol text is kept, so "XY" sets 'X'. The Length
            // check above makes sure there is a character to take.
            if ((values[XmlNames.CharacterForCharSymbolStyle] != null) && (values[XmlNames.CharacterForCharSymbolStyle].ToString().Length > 0))
            {
                string charSymbol = values[XmlNames.CharacterForCharSymbolStyle].ToString();
                info.CharacterForCharSymbolStyle = charSymbol[0];
            }
            if ((values[XmlNames.CharacterForLanternSymbolStyle] != null) && (values[XmlNames.CharacterForLanternSymbolStyle].ToString().Length > 0))
            {
                string lanternChar = values[XmlNames.CharacterForLanternSymbolStyle].ToString();
                info.CharacterForLanternSymbolStyle = lanternChar[0];
            }
            if ((values[XmlNames.TitleVisible] != null) && (values[XmlNames.TitleVisible].ToString().Length > 0))
            {
                info.TitleVisible = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.TitleVisible].ToString(), true);
            }
            if ((values[XmlNames.ShowLegendInRule] != null) && (values[XmlNames.ShowLegendInRule].ToString().Length > 0))
            {
                info.ShowLegendInRule = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.ShowLegendInRule].ToString(), true);
            }
            if ((values[XmlNames.BottomTitle] != null) && (values[XmlNames.BottomTitle].ToString().Length > 0))
            {
                info.BottomTitle = values[XmlNames.BottomTitle].ToString();
            }
            if ((values[XmlNames.RedLineValue] != null) && float.TryParse(values[XmlNames.RedLineValue].ToString(), out floatValue))
            {
                info.RedLineValue = floatValue;
            }
            if ((values[XmlNames.VerticalLine] != null) && (values[XmlNames.VerticalLine].ToString().Length > 0))
            {
                info.VerticalLine = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.VerticalLine].ToString(), true);
            }
            if ((values[XmlNames.ShadowPointVisible] != null) && (values[XmlNames.ShadowPointVisible].ToString().Length > 0))
            {
                info.ShadowPointVisible = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.ShadowPointVisible].ToString(), true);
            }
            if ((values[XmlNames.AllowInterrupt] != null) && (values[XmlNames.AllowInterrupt].ToString().Length > 0))
            {
                info.AllowInterrupt = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.AllowInterrupt].ToString(), false);
            }
            if ((values[XmlNames.HollowCovertTargetName] != null) && (values[XmlNames.HollowCovertTargetName].ToString().Length > 0))
            {
                info.HollowCovertTargetName = values[XmlNames.HollowCovertTargetName].ToString();
            }
            if ((values[XmlNames.LanternValueColorForUpValue] != null) && (values[XmlNames.LanternValueColorForUpValue].ToString().Length > 0))
            {
                info.LanternValueColorForUpValue = values[XmlNames.LanternValueColorForUpValue].ToString();
            }
            if ((values[XmlNames.LanternValueColorForDownValue] != null) && (values[XmlNames.LanternValueColorForDownValue].ToString().Length > 0))
            {
                info.LanternValueColorForDownValue = values[XmlNames.LanternValueColorForDownValue].ToString();
            }
            if ((values[XmlNames.BottomPadding] != null) && float.TryParse(values[XmlNames.BottomPadding].ToString(), out floatValue))
            {
                info.BottomPadding = floatValue;
            }
            if ((values[XmlNames.TopPadding] != null) && float.TryParse(values[XmlNames.TopPadding].ToString(), out floatValue))
            {
                info.TopPadding = floatValue;
            }
            if ((values[XmlNames.MergeIntoLeft] != null) && (values[XmlNames.MergeIntoLeft].ToString().Length > 0))
            {
                info.MergeIntoLeft = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.MergeIntoLeft].ToString(), false);
            }
            if ((values[XmlNames.BorderVisible] != null) && (values[XmlNames.BorderVisible].ToString().Length > 0))
            {
                info.BorderVisible = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.BorderVisible].ToString(), true);
            }
            if ((values[XmlNames.Visible] != null) && (values[XmlNames.Visible].ToString().Length > 0))
            {
                info.Visible = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.Visible].ToString(), true);
            }
            if ((values[XmlNames.SpecifyTitleWidth] != null) && float.TryParse(values[XmlNames.SpecifyTitleWidth].ToString(), out floatValue))
            {
                info.SpecifyTitleWidth = floatValue;
            }
            if ((values[XmlNames.LineWidth] != null) && int.TryParse(values[XmlNames.LineWidth].ToString(), out intValue))
            {
                info.LineWidth = intValue;
            }
            if ((values[XmlNames.AlertLineColor] != null) && (values[XmlNames.AlertLineColor].ToString().Length > 0))
            {
                info.AlertLineColorValue = values[XmlNames.AlertLineColor].ToString();
            }
            if ((values[XmlNames.LineStyleForLanternValue] != null) && (values[XmlNames.LineStyleForLanternValue].ToString().Length > 0))
            {
                info.LineStyleForLanternValue = DocumentValueManager.ConverValueToEnum<System.Drawing.Drawing2D.DashStyle>(values[XmlNames.LineStyleForLanternValue].ToString(), System.Drawing.Drawing2D.DashStyle.Dash);
            }
            if ((values[XmlNames.ValueTextBackColor] != null) && (values[XmlNames.ValueTextBackColor].ToString().Length > 0))
            {
                info.ValueTextBackColorValue = values[XmlNames.ValueTextBackColor].ToString();
            }
            if ((values[XmlNames.ShowPointValue] != null) && (values[XmlNames.ShowPointValue].ToString().Length > 0))
            {
                info.ShowPointValue = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.ShowPointValue].ToString(), false);
            }
            // Scales are read only when the node's ValueType is Array. The Scales list is created
            // on the first scale that builds, so it stays null when there are no scales or when
            // every element gives null.
            if ((values[XmlNames.Scales] != null) && (values[XmlNames.Scales].ValueType == DocumentValueType.Array))
            {
                DocumentValueArray scales = (DocumentValueArray) values[XmlNames.Scales];
                if ((scales != null) && (scales.Count > 0))
                {
                    for (int i = 0; i < scales.Count; i++)
                    {
                        // Each element is cast directly to DocumentValueList. BuildYAxisScale
                        // gives null for an element with no color, rate, value or text, and such
                        // an element is skipped.
                        YAxisScaleInfo scale = this.BuildYAxisScale((DocumentValueList) scales[i]);
                        if (scale == null)
                        {
                            continue;
                        }
                        if (info.Scales == null)
                        {
                            info.Scales = new YAxisScaleInfoList();
                        }
                        info.Scales.Add(scale);
                    }
                }
            }
            // ShadowStyle is converted unless its text equals XmlNames.ShadowStyleNone exactly.
            // This is an ordinal, case-sensitive comparison, and LeftSlant is passed as the
            // fallback.
            if ((values[XmlNames.ShadowStyle] != null) && (values[XmlNames.ShadowStyle].ToString() != XmlNames.ShadowStyleNone))
            {
                info.ShadowStyle = DocumentValueManager.ConverValueToEnum<YAxisShadowStyle>(values[XmlNames.ShadowStyle].ToString(), YAxisShadowStyle.LeftSlant);
            }
            // TickTextAlignment is left alone when its text equals XmlNames.DefaultAlignmentValue
            // exactly. Any other text is converted with Center as the fallback.
            if ((values[XmlNames.TickTextAlignment] != null) && (values[XmlNames.TickTextAlignment].ToString() != XmlNames.DefaultAlignmentValue))
            {
                info.TickTextAlignment = DocumentValueManager.ConverValueToEnum<System.Drawing.StringAlignment>(values[XmlNames.TickTextAlignment].ToString(), System.Drawing.StringAlignment.Center);
            }
            return info;
        }

        /// <summary>
        /// Marks the context's document container as opened and puts its editor in read-only mode.
        /// It then returns a read-content handler: preferably a delegate bound to the editor's own
        /// target, otherwise the workspace's handler. When the context has no container, it returns
        /// null without changing anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenReferenceDocument(WebServerCommandContext context)
        {
            DocumentContainer container = context.GetDocumentContainer(null);
            if (container == null)
            {
                return null;
            }
            container.IsOpened = true;
            container.Editor.SetReadOnly(true);
            WriterReadFileContentEventHandler handler = null;
            // The delegate is built from the editor's handler type and target and the method named
            // by ConstCommand.Delegate_OnReadContent. The result is cast to
            // WriterReadFileContentEventHandler.
            handler = (WriterReadFileContentEventHandler) DelegateHelper.CreateDelegate(container.Editor.GetEventHandlerType(), container.Editor.GetEventTarget(), ConstCommand.Delegate_OnReadContent);
            if (handler == null)
            {
                // When no delegate could be bound, the workspace's EventReadFileContent handler is
                // used. That handler may itself be null.
                handler = context.Workspace.EventReadFileContent;
            }
            return handler;
        }

        /// <summary>
        /// Returns null for a null node and otherwise a config with every present field copied.
        /// Child nodes for page settings, header labels, labels, Y axes, header lines and footer
        /// lines are each built through their own builder, and a child list is created only when
        /// its array has at least one entry.
        /// </summary>
        internal TemperatureDocumentConfig BuildDocumentConfig(DocumentValueList values)
        {
            if (values == null)
            {
                return null;
            }
            TemperatureDocumentConfig config = new TemperatureDocumentConfig();
            // GridYSplitInfo is always created, so the split counts and line widths below always
            // have an object to land in, even when none of them are given.
            config.GridYSplitInfo = new GridYSplitInfo();
            DateTime date = DateTime.MinValue;
            int intValue = int.MinValue;
            float floatValue = 0f;
            // The start and end dates are parsed under the current culture and then re-formatted
            // with ResponseTexts.ConfigDateFormat. Any format that DateTime.TryParse accepts is
            // therefore stored in a single format, and text that does not parse leaves the date
            // unset.
            if ((values[XmlNames.SpecifyStartDate] != null) && DateTime.TryParse(values[XmlNames.SpecifyStartDate].ToString(), out date))
            {
                config.SpecifyStartDate = date.ToString(ResponseTexts.ConfigDateFormat);
            }
            if ((values[XmlNames.SpecifyEndDate] != null) && DateTime.TryParse(values[XmlNames.SpecifyEndDate].ToString(), out date))
            {
                config.SpecifyEndDate = date.ToString(ResponseTexts.ConfigDateFormat);
            }
            // intValue and floatValue are shared across all fields. A failed parse overwrites
            // them, but it is never assigned, so one field's failure cannot leak into another
            // field.
            if ((values[XmlNames.GridYSplitNum] != null) && int.TryParse(values[XmlNames.GridYSplitNum].ToString(), out intValue))
            {
                config.GridYSplitInfo.GridYSplitNum = intValue;
            }
            if ((values[XmlNames.GridYSpaceNum] != null) && int.TryParse(values[XmlNames.GridYSpaceNum].ToString(), out intValue))
            {
                config.GridYSplitInfo.GridYSpaceNum = intValue;
            }
            if ((values[XmlNames.NumOfDaysInOnePage] != null) && int.TryParse(values[XmlNames.NumOfDaysInOnePage].ToString(), out intValue))
            {
                config.NumOfDaysInOnePage = intValue;
            }
            if ((values[XmlNames.Title] != null) && (values[XmlNames.Title].ToString().Length > 0))
            {
                config.Title = values[XmlNames.Title].ToString();
            }
            if ((values[XmlNames.TagString] != null) && (values[XmlNames.TagString].ToString().Length > 0))
            {
                config.TagString = values[XmlNames.TagString].ToString();
            }
            if ((values[XmlNames.SpecifyTitleHeight] != null) && float.TryParse(values[XmlNames.SpecifyTitleHeight].ToString(), out floatValue))
            {
                config.SpecifyTitleHeight = floatValue;
            }
            if ((values[XmlNames.ConfigFontName] != null) && (values[XmlNames.ConfigFontName].ToString().Length > 0))
            {
                config.FontName = values[XmlNames.ConfigFontName].ToString();
            }
            if ((values[XmlNames.ConfigFontSize] != null) && float.TryParse(values[XmlNames.ConfigFontSize].ToString(), out floatValue))
            {
                config.FontSize = floatValue;
            }
            if ((values[XmlNames.DateFormatString] != null) && (values[XmlNames.DateFormatString].ToString().Length > 0))
            {
                config.DateFormatString = values[XmlNames.DateFormatString].ToString();
            }
            if ((values[XmlNames.DateFormatStringForCrossMonth] != null) && (values[XmlNames.DateFormatStringForCrossMonth].ToString().Length > 0))
            {
                config.DateFormatStringForCrossMonth = values[XmlNames.DateFormatStringForCrossMonth].ToString();
            }
            if ((values[XmlNames.DateFormatStringForCrossWeek] != null) && (values[XmlNames.DateFormatStringForCrossWeek].ToString().Length > 0))
            {
                config.DateFormatStringForCrossWeek = values[XmlNames.DateFormatStringForCrossWeek].ToString();
            }
            if ((values[XmlNames.DateFormatStringForCrossYear] != null) && (values[XmlNames.DateFormatStringForCrossYear].ToString().Length > 0))
            {
                config.DateFormatStringForCrossYear = values[XmlNames.DateFormatStringForCrossYear].ToString();
            }
            if ((values[XmlNames.DateFormatStringForFirstIndexFirstPage] != null) && (values[XmlNames.DateFormatStringForFirstIndexFirstPage].ToString().Length > 0))
            {
                config.DateFormatStringForFirstIndexFirstPage = values[XmlNames.DateFormatStringForFirstIndexFirstPage].ToString();
            }
            if ((values[XmlNames.DateFormatStringForFirstIndexOtherPage] != null) && (values[XmlNames.DateFormatStringForFirstIndexOtherPage].ToString().Length > 0))
            {
                config.DateFormatStringForFirstIndexOtherPage = values[XmlNames.DateFormatStringForFirstIndexOtherPage].ToString();
            }
            if ((values[XmlNames.BigVerticalGridLineColor] != null) && (values[XmlNames.BigVerticalGridLineColor].ToString().Length > 0))
            {
                config.BigVerticalGridLineColorValue = values[XmlNames.BigVerticalGridLineColor].ToString();
            }
            if ((values[XmlNames.BigVerticalGridLineWidth] != null) && float.TryParse(values[XmlNames.BigVerticalGridLineWidth].ToString(), out floatValue))
            {
                config.BigVerticalGridLineWidth = floatValue;
            }
            if ((values[XmlNames.GridLineColor] != null) && (values[XmlNames.GridLineColor].ToString().Length > 0))
            {
                config.GridLineColorValue = values[XmlNames.GridLineColor].ToString();
            }
            // PageIndexText is checked only for null, so an empty string is copied as is. Title
            // and the other text fields need non-empty text. BigTitleFontName below follows the
            // same null-only rule.
            if (values[XmlNames.PageIndexText] != null)
            {
                config.PageIndexText = values[XmlNames.PageIndexText].ToString();
            }
            if ((values[XmlNames.EnableDataGridLinearAxisMode] != null) && (values[XmlNames.EnableDataGridLinearAxisMode].ToString().Length > 0))
            {
                config.EnableDataGridLinearAxisMode = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.EnableDataGridLinearAxisMode].ToString(), false);
            }
            if ((values[XmlNames.BigTitleFontSize] != null) && float.TryParse(values[XmlNames.BigTitleFontSize].ToString(), out floatValue))
            {
                config.BigTitleFontSize = floatValue;
            }
            if (values[XmlNames.BigTitleFontName] != null)
            {
                config.BigTitleFontName = values[XmlNames.BigTitleFontName].ToString();
            }
            if ((values[XmlNames.BigTitleFontBold] != null) && (values[XmlNames.BigTitleFontBold].ToString().Length > 0))
            {
                config.BigTitleFontBold = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.BigTitleFontBold].ToString(), false);
            }
            if ((values[XmlNames.FooterDescription] != null) && (values[XmlNames.FooterDescription].ToString().Length > 0))
            {
                config.FooterDescription = values[XmlNames.FooterDescription].ToString();
            }
            if ((values[XmlNames.ThickLineWidth] != null) && float.TryParse(values[XmlNames.ThickLineWidth].ToString(), out floatValue))
            {
                config.GridYSplitInfo.ThickLineWidth = floatValue;
            }
            if ((values[XmlNames.ThinLineWidth] != null) && float.TryParse(values[XmlNames.ThinLineWidth].ToString(), out floatValue))
            {
                config.GridYSplitInfo.ThinLineWidth = floatValue;
            }
            if ((values[XmlNames.IllegalTextEndCharForLinux] != null) && (values[XmlNames.IllegalTextEndCharForLinux].ToString().Length > 0))
            {
                config.IllegalTextEndCharForLinux = values[XmlNames.IllegalTextEndCharForLinux].ToString();
            }
            // Ticks come from three parallel comma lists. For example, "Low,High" with "35,40" and
            // "blue,red" gives two ticks, ("Low",35,"blue") and ("High",40,"red"). When the three
            // counts differ, no ticks are set. TickColors is checked only for null, and an empty
            // string splits into one empty entry.
            if ((values[XmlNames.TickTexts] != null) && (values[XmlNames.TickTexts].ToString().Length > 0)
                && (values[XmlNames.TickValues] != null) && (values[XmlNames.TickValues].ToString().Length > 0)
                && (values[XmlNames.TickColors] != null))
            {
                string[] texts = values[XmlNames.TickTexts].ToString().Split(new char[] { ',' });
                string[] tickValues = values[XmlNames.TickValues].ToString().Split(new char[] { ',' });
                string[] colors = values[XmlNames.TickColors].ToString().Split(new char[] { ',' });
                if ((texts.Length == tickValues.Length) && (texts.Length == colors.Length))
                {
                    config.Ticks = new TickInfoList();
                    for (int i = 0; i < texts.Length; i++)
                    {
                        TickInfo tick = new TickInfo();
                        tick.Text = texts[i];
                        // float.Parse throws for a tick value that is not a number under the
                        // current culture, for example "35;". The other parsing in this method
                        // uses TryParse.
                        tick.Value = float.Parse(tickValues[i]);
                        tick.ColorValue = colors[i];
                        config.Ticks.Add(tick);
                    }
                }
            }
            if ((values[XmlNames.DataGridBottomPadding] != null) && float.TryParse(values[XmlNames.DataGridBottomPadding].ToString(), out floatValue))
            {
                config.DataGridBottomPadding = floatValue;
            }
            if ((values[XmlNames.DataGridTopPadding] != null) && float.TryParse(values[XmlNames.DataGridTopPadding].ToString(), out floatValue))
            {
                config.DataGridTopPadding = floatValue;
            }
            // Page settings are built only when the node is a DocumentValueList. BuildPageSettings
            // never returns null for such a node, so the config always gets its settings then.
            if (values[XmlNames.PageSettings] is DocumentValueList)
            {
                DocumentPageSettings settings = this.BuildPageSettings(values[XmlNames.PageSettings] as DocumentValueList);
                if (settings != null)
                {
                    config.PageSettings = settings;
                }
            }
            // An element that is not a DocumentValueList gives null from getColumHeaderLabel and
            // is skipped. The list itself is still created as long as the array is non-empty.
            if (values[XmlNames.HeaderLabels] is DocumentValueArray)
            {
                DocumentValueArray headerLabels = values[XmlNames.HeaderLabels] as DocumentValueArray;
                if (headerLabels.Count > 0)
                {
                    config.HeaderLabels = new HeaderLabelInfoList();
                    for (int i = 0; i < headerLabels.Count; i++)
                    {
                        HeaderLabelInfo label = this.getColumHeaderLabel(headerLabels[i] as DocumentValueList);
                        if (label != null)
                        {
                            config.HeaderLabels.Add(label);
                        }
                    }
                }
            }
            // getTimeLineLabel returns a label even for a null node, so every element of this
            // array adds one label. An element that is not a DocumentValueList adds a label with
            // default values.
            if (values[XmlNames.Labels] is DocumentValueArray)
            {
                DocumentValueArray labels = values[XmlNames.Labels] as DocumentValueArray;
                if (labels.Count > 0)
                {
                    config.Labels = new DCTimeLineLabelList();
                    for (int i = 0; i < labels.Count; i++)
                    {
                        DCTimeLineLabel label = this.getTimeLineLabel(labels[i] as DocumentValueList);
                        if (label != null)
                        {
                            config.Labels.Add(label);
                        }
                    }
                }
            }
            // The Y axes keep their input order. An element that is not a DocumentValueList gives
            // null and is left out.
            if (values[XmlNames.YAxisInfos] is DocumentValueArray)
            {
                DocumentValueArray axes = values[XmlNames.YAxisInfos] as DocumentValueArray;
                if (axes.Count > 0)
                {
                    config.YAxisInfos = new YAxisInfoList();
                    for (int i = 0; i < axes.Count; i++)
                    {
                        YAxisInfo axis = this.getYAxisInfo(axes[i] as DocumentValueList);
                        if (axis != null)
                        {
                            config.YAxisInfos.Add(axis);
                        }
                    }
                }
            }
            // Header lines and footer lines are built the same way through BuildTitleLine, and an
            // entry that is not a DocumentValueList is skipped.
            if (values[XmlNames.HeaderLines] is DocumentValueArray)
            {
                DocumentValueArray headerLines = values[XmlNames.HeaderLines] as DocumentValueArray;
                if (headerLines.Count > 0)
                {
                    config.HeaderLines = new TitleLineInfoList();
                    for (int i = 0; i < headerLines.Count; i++)
                    {
                        TitleLineInfo line = this.BuildTitleLine(headerLines[i] as DocumentValueList);
                        if (line != null)
                        {
                            config.HeaderLines.Add(line);
                        }
                    }
                }
            }
            if (values[XmlNames.FooterLines] is DocumentValueArray)
            {
                DocumentValueArray footerLines = values[XmlNames.FooterLines] as DocumentValueArray;
                if (footerLines.Count > 0)
                {
                    config.FooterLines = new TitleLineInfoList();
                    for (int i = 0; i < footerLines.Count; i++)
                    {
                        TitleLineInfo line = this.BuildTitleLine(footerLines[i] as DocumentValueList);
                        if (line != null)
                        {
                            config.FooterLines.Add(line);
                        }
                    }
                }
            }
            return config;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool NeedValidDataProvider()
        {
            return false;
        }

        /// <summary>
        /// Writes one response body: the text or XML header, the header end, the content with any
        /// marked block cut out, a separator, and then the message as given, without HTML encoding.
        /// A non-empty encodingName sets the response encoding through Encoding.GetEncoding, which
        /// throws for an unknown name. The body is cleared right before the single write.
        /// </summary>
        protected void WriteResponse(WebServerCommandContext context, bool isText, string content, string message, string encodingName = "")
        {
            StringBuilder builder = new StringBuilder();
            if (isText)
            {
                builder.Append(ResponseTexts.TextHeader);
            }
            else
            {
                builder.Append(ResponseTexts.XmlHeader);
            }
            builder.Append(ResponseTexts.HeaderEnd);
            if ((content != null) && (content.Length > 0))
            {
                // The start marker is found case-insensitively under the current culture. The cut
                // runs from the start marker through the character 7 positions past where the end
                // marker begins. That exact text is then removed wherever it appears in the
                // content.
                int startIndex = content.IndexOf(ResponseTexts.RemoveStartMarker, StringComparison.CurrentCultureIgnoreCase);
                if (startIndex != -1)
                {
                    int endIndex = content.IndexOf(ResponseTexts.RemoveEndMarker, StringComparison.CurrentCultureIgnoreCase) + 7;
                    string removeText = content.Substring(startIndex, (endIndex - startIndex) + 1);
                    content = content.Replace(removeText, string.Empty);
                }
            }
            // StringBuilder.Append with a null string appends nothing, so null content yields just
            // the header, the separator and the message.
            builder.Append(content);
            builder.Append(ResponseTexts.Separator);
            builder.Append(message);
            if ((encodingName != null) && (encodingName.Length > 0))
            {
                context.Host.SetResponseContentEncoding(System.Text.Encoding.GetEncoding(encodingName));
            }
            context.ClearBodyResponse();
            context.Host.ResponseWrite(builder.ToString());
        }

        /// <summary>
        /// Splits a query string into a name-to-value dictionary and returns null for a null or
        /// empty query. Escaped ampersands are swapped for a placeholder before splitting on
        /// '&amp;', so they do not split a value. Only the value of the
        /// ResponseTexts.ParameterWithAmpersand parameter has them restored, and every other value
        /// keeps the placeholder text.
        /// </summary>
        internal Dictionary<string, string> ParseParameters(string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                return null;
            }
            query = query.Replace(ResponseTexts.EscapedAmpersand, ResponseTexts.AmpersandPlaceholder);
            Dictionary<string, string> result = new Dictionary<string, string>();
            string[] items = query.Split(new char[] { '&' });
            foreach (string item in items)
            {
                // The value is everything after the first '=', so "a=b=c" gives name "a" and value
                // "b=c". An item without '=' (an empty one after a trailing '&' too) is a name with
                // an empty value.
                int index = item.IndexOf('=');
                string name = index < 0 ? item : item.Substring(0, index);
                string value = index < 0 ? string.Empty : item.Substring(index + 1, (item.Length - index) - 1);
                if (name == ResponseTexts.ParameterWithAmpersand)
                {
                    value = value.Replace(ResponseTexts.AmpersandPlaceholder, ResponseTexts.EscapedAmpersand);
                }
                // A repeated parameter name keeps its last value.
                result[name] = value;
            }
            if (result.Count > 0)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Returns a scale only when at least one of color, scale rate, value or text was set, and
        /// null otherwise, so an empty scale node leaves no entry. ScaleRate and Value share one
        /// variable, but each is assigned only after its own successful parse.
        /// </summary>
        internal YAxisScaleInfo BuildYAxisScale(DocumentValueList values)
        {
            if (values == null)
            {
                return null;
            }
            float value = float.NaN;
            bool hasValue = false;
            YAxisScaleInfo scale = new YAxisScaleInfo();
            if ((values[XmlNames.Color] != null) && (values[XmlNames.Color].ToString().Length > 0))
            {
                scale.ColorValue = values[XmlNames.Color].ToString();
                hasValue = true;
            }
            if ((values[XmlNames.ScaleRate] != null) && float.TryParse(values[XmlNames.ScaleRate].ToString(), out value))
            {
                scale.ScaleRate = value;
                hasValue = true;
            }
            if ((values[XmlNames.Value] != null) && float.TryParse(values[XmlNames.Value].ToString(), out value))
            {
                scale.Value = value;
                hasValue = true;
            }
            if ((values[XmlNames.Text] != null) && (values[XmlNames.Text].ToString().Length > 0))
            {
                scale.Text = values[XmlNames.Text].ToString();
                hasValue = true;
            }
            if (hasValue)
            {
                return scale;
            }
            return null;
        }

        /// <summary>
        /// Raises the load-form-state flag on the calling thread's current command. When that
        /// thread has no current command, it does nothing.
        /// </summary>
        public static void SetCurrentCommandNeedLoadHttpReqestInputData()
        {
            if (s_CurrentCommand != null)
            {
                s_CurrentCommand.iNeedLoadFormState = true;
            }
        }

        /// <summary>
        /// Forwards to DorriTra5FileDownloadForASPNET.ClearCache.
        /// </summary>
        internal static void ClearCachedData()
        {
            DorriTra5FileDownloadForASPNET.ClearCache();
        }

        /// <summary>
        /// Returns null for a null node and otherwise a header label with each present field. The
        /// value goes through SetValue rather than a plain property. GroupIndex must be a whole
        /// number, and only the first character of the separator text is kept.
        /// </summary>
        internal HeaderLabelInfo getColumHeaderLabel(DocumentValueList values)
        {
            int groupIndex = int.MinValue;
            if (values == null)
            {
                return null;
            }
            HeaderLabelInfo info = new HeaderLabelInfo();
            if ((values[XmlNames.Title] != null) && (values[XmlNames.Title].ToString().Length > 0))
            {
                info.Title = values[XmlNames.Title].ToString();
            }
            if ((values[XmlNames.ParameterName] != null) && (values[XmlNames.ParameterName].ToString().Length > 0))
            {
                info.ParameterName = values[XmlNames.ParameterName].ToString();
            }
            if ((values[XmlNames.Value] != null) && (values[XmlNames.Value].ToString().Length > 0))
            {
                info.SetValue(values[XmlNames.Value].ToString());
            }
            if ((values[XmlNames.GroupIndex] != null) && int.TryParse(values[XmlNames.GroupIndex].ToString(), out groupIndex))
            {
                info.GroupIndex = groupIndex;
            }
            if ((values[XmlNames.SeperatorChar] != null) && (values[XmlNames.SeperatorChar].ToString().Length > 0))
            {
                string seperator = values[XmlNames.SeperatorChar].ToString();
                if (seperator.Length > 0)
                {
                    info.SeperatorChar = seperator[0];
                }
            }
            if ((values[XmlNames.ValueUnderline] != null) && (values[XmlNames.ValueUnderline].ToString().Length > 0))
            {
                info.ValueUnderline = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.ValueUnderline].ToString(), false);
            }
            return info;
        }

        /// <summary>
        /// Builds the same header, content, separator and message layout as the context overload,
        /// but it HTML-encodes the message unless encodeMessage is false, so "&lt;b&gt;" is sent as
        /// "&amp;lt;b&amp;gt;". Unlike the context overload, it neither clears the body nor sets an
        /// encoding before writing.
        /// </summary>
        protected void WriteResponse(WebServerHost host, string message, string content, bool isText, bool encodeMessage = true)
        {
            string text = !encodeMessage ? message : HttpUtility.HtmlEncode(message);
            StringBuilder builder = new StringBuilder();
            if (isText)
            {
                builder.Append(ResponseTexts.TextHeader);
            }
            else
            {
                builder.Append(ResponseTexts.XmlHeader);
            }
            builder.Append(ResponseTexts.HeaderEnd);
            if ((content != null) && (content.Length > 0))
            {
                int startIndex = content.IndexOf(ResponseTexts.RemoveStartMarker, StringComparison.CurrentCultureIgnoreCase);
                if (startIndex != -1)
                {
                    int endIndex = content.IndexOf(ResponseTexts.RemoveEndMarker, StringComparison.CurrentCultureIgnoreCase) + 7;
                    string removeText = content.Substring(startIndex, (endIndex - startIndex) + 1);
                    content = content.Replace(removeText, string.Empty);
                }
            }
            builder.Append(content);
            builder.Append(ResponseTexts.Separator);
            builder.Append(text);
            string str2 = builder.ToString();
            host.ResponseWrite(str2);
        }

        /// <summary>
        /// Always returns a label, with all defaults for a null node. Position and size are floats
        /// under the current culture. Alignment and BothAlignment are enums with Center as the
        /// fallback, and the image is loaded from base64 text. The font fields are gathered first
        /// and decide together whether a font is attached.
        /// </summary>
        internal DCTimeLineLabel getTimeLineLabel(DocumentValueList values)
        {
            DCTimeLineLabel label = new DCTimeLineLabel();
            if (values == null)
            {
                return label;
            }
            float num = float.NaN;
            string text = null;
            if ((values[XmlNames.Top] != null) && float.TryParse(values[XmlNames.Top].ToString(), out num))
            {
                label.Top = num;
            }
            if ((values[XmlNames.Left] != null) && float.TryParse(values[XmlNames.Left].ToString(), out num))
            {
                label.Left = num;
            }
            if ((values[XmlNames.Width] != null) && float.TryParse(values[XmlNames.Width].ToString(), out num))
            {
                label.Width = num;
            }
            if ((values[XmlNames.Height] != null) && float.TryParse(values[XmlNames.Height].ToString(), out num))
            {
                label.Height = num;
            }
            if ((values[XmlNames.Text] != null) && (values[XmlNames.Text].ToString().Length > 0))
            {
                text = values[XmlNames.Text].ToString();
                label.Text = text;
            }
            if ((values[XmlNames.BackColor] != null) && (values[XmlNames.BackColor].ToString().Length > 0))
            {
                text = values[XmlNames.BackColor].ToString();
                label.BackColorValue = text;
            }
            if ((values[XmlNames.TextColor] != null) && (values[XmlNames.TextColor].ToString().Length > 0))
            {
                text = values[XmlNames.TextColor].ToString();
                label.ColorValue = text;
            }
            if ((values[XmlNames.Alignment] != null) && (values[XmlNames.Alignment].ToString().Length > 0))
            {
                text = values[XmlNames.Alignment].ToString();
                label.Alignment = DocumentValueManager.ConverValueToEnum<System.Drawing.StringAlignment>(text, System.Drawing.StringAlignment.Center);
            }
            // BothAlignment is read after Alignment, so when both are present BothAlignment wins
            // and sets the horizontal and vertical alignment to the same value.
            if ((values[XmlNames.BothAlignment] != null) && (values[XmlNames.BothAlignment].ToString().Length > 0))
            {
                text = values[XmlNames.BothAlignment].ToString();
                System.Drawing.StringAlignment alignment = DocumentValueManager.ConverValueToEnum<System.Drawing.StringAlignment>(text, System.Drawing.StringAlignment.Center);
                label.Alignment = alignment;
                label.LineAlignment = alignment;
            }
            if ((values[XmlNames.MultiLine] != null) && (values[XmlNames.MultiLine].ToString().Length > 0))
            {
                text = values[XmlNames.MultiLine].ToString();
                label.MultiLine = DocumentValueManager.ConvertValueToBoolean(text, false);
            }
            if ((values[XmlNames.ShowBorder] != null) && (values[XmlNames.ShowBorder].ToString().Length > 0))
            {
                text = values[XmlNames.ShowBorder].ToString();
                label.ShowBorder = DocumentValueManager.ConvertValueToBoolean(text, false);
            }
            // The image text is handed to LoadBase64String on a fresh XImageValue. How bad input
            // is handled is up to that method.
            if ((values[XmlNames.Image] != null) && (values[XmlNames.Image].ToString().Length > 0))
            {
                text = values[XmlNames.Image].ToString();
                label.Image = new XImageValue();
                label.Image.LoadBase64String(text);
            }
            if ((values[XmlNames.ParameterName] != null) && (values[XmlNames.ParameterName].ToString().Length > 0))
            {
                label.ParameterName = values[XmlNames.ParameterName].ToString();
            }
            if ((values[XmlNames.PositionFixMode] != null) && (values[XmlNames.PositionFixMode].ToString().Length > 0))
            {
                text = values[XmlNames.PositionFixMode].ToString();
                label.PositionFixModeForAutoHeightLine = DocumentValueManager.ConverValueToEnum<LabelPositionFixMode>(text, LabelPositionFixMode.None);
            }
            // The font fields start at null, 0 and false, so a missing key stays at these values
            // for the test below.
            string fontName = null;
            float fontSize = 0f;
            bool underline = false;
            bool italic = false;
            bool bold = false;
            if ((values[XmlNames.FontName] != null) && (values[XmlNames.FontName].ToString().Length > 0))
            {
                fontName = values[XmlNames.FontName].ToString();
            }
            if ((values[XmlNames.FontSize] != null) && float.TryParse(values[XmlNames.FontSize].ToString(), out num))
            {
                fontSize = num;
            }
            if ((values[XmlNames.Underline] != null) && (values[XmlNames.Underline].ToString().Length > 0))
            {
                text = values[XmlNames.Underline].ToString();
                underline = DocumentValueManager.ConvertValueToBoolean(text, false);
            }
            if ((values[XmlNames.Italic] != null) && (values[XmlNames.Italic].ToString().Length > 0))
            {
                text = values[XmlNames.Italic].ToString();
                italic = DocumentValueManager.ConvertValueToBoolean(text, false);
            }
            if ((values[XmlNames.Bold] != null) && (values[XmlNames.Bold].ToString().Length > 0))
            {
                text = values[XmlNames.Bold].ToString();
                bold = DocumentValueManager.ConvertValueToBoolean(text, false);
            }
            // The font is skipped only when the name and size both equal SystemFonts.DefaultFont
            // and underline, italic and bold are all off. Bold alone always forces a font. With no
            // FontName given, the null name never equals the default font's name, so a font is
            // created.
            if (!((fontName == SystemFonts.DefaultFont.Name) && (fontSize == SystemFonts.DefaultFont.Size) && !underline && !italic) || bold)
            {
                label.Font = new XFontValue();
                if (fontName != null)
                {
                    label.Font.Name = fontName;
                }
                if (fontSize != 0f)
                {
                    label.Font.Size = fontSize;
                }
                // Bold, italic and underline are always written once a font exists, including
                // false values, unlike name and size, which are set only when given.
                label.Font.Bold = bold;
                label.Font.Italic = italic;
                label.Font.Underline = underline;
            }
            return label;
        }

        /// <summary>
        /// Returns null only for a null node. Otherwise it returns a document whose view mode, page
        /// index, config, data series and parameters are set only when present with the expected
        /// node type, so a config node that is not a DocumentValueList leaves Config at its
        /// default.
        /// </summary>
        internal TemperatureDocument BuildTemperatureDocument(DocumentValueList values)
        {
            int pageIndex = int.MinValue;
            if (values == null)
            {
                return null;
            }
            TemperatureDocument document = new TemperatureDocument();
            if ((values[XmlNames.ViewMode] != null) && (values[XmlNames.ViewMode].ToString().Length > 0))
            {
                document.ViewMode = DocumentValueManager.ConverValueToEnum<DocumentViewMode>(values[XmlNames.ViewMode].ToString(), DocumentViewMode.Page);
            }
            // PageIndex must be a whole number. SaveJournalPage later renders this index.
            if ((values[XmlNames.PageIndex] != null) && int.TryParse(values[XmlNames.PageIndex].ToString(), out pageIndex))
            {
                document.PageIndex = pageIndex;
            }
            if (values[XmlNames.Config] is DocumentValueList)
            {
                document.Config = this.BuildDocumentConfig(values[XmlNames.Config] as DocumentValueList);
            }
            if (values[XmlNames.Datas] is DocumentValueArray)
            {
                document.Datas = this.buildTemperatureData(values[XmlNames.Datas] as DocumentValueArray);
            }
            if (values[XmlNames.Parameters] is DocumentValueArray)
            {
                document.Parameters = this.BuildParameters(values[XmlNames.Parameters] as DocumentValueArray);
            }
            return document;
        }

        /// <summary>
        /// Returns the calling thread's current command, which is null on a thread where none was
        /// set.
        /// </summary>
        internal static WebServerCommand Current
        {
            get
            {
                return s_CurrentCommand;
            }
        }

        /// <summary>
        /// Renders the document's PageIndex page as base64 PNG text and returns two strings. The
        /// first holds the whole page. The second, built only when height is given, holds a
        /// top-left crop that is as wide as the Y-axis area and as tall as the height. Without a
        /// height, the second string is just the prefix. A null document gives null.
        /// </summary>
        internal string[] SaveJournalPage(TemperatureDocument document, string height = null)
        {
            if (document == null)
            {
                return null;
            }
            string str = ResponseTexts.Base64ImagePrefix;
            string str2 = ResponseTexts.Base64ImagePrefix;
            int pageIndex = document.PageIndex;
            // The rendered bitmap is disposed when the block ends, after both images have been
            // encoded.
            using (Bitmap bitmap = document.CreatePageBmp(pageIndex))
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    str = str + Convert.ToBase64String(stream.ToArray());
                    if (height != null)
                    {
                        // The crop width is the Y-axis area width plus 2, with any fraction cut at
                        // the decimal point. For example, 85.5 becomes 87.5, then "87", then 87.
                        // Math.Min keeps it within the bitmap.
                        float widthValue = document.YAxisAreaWidth + 2f;
                        string str3 = widthValue.ToString();
                        if (str3.IndexOf(ResponseTexts.DecimalPoint) > 0)
                        {
                            str3 = str3.Substring(0, str3.IndexOf(ResponseTexts.DecimalPoint));
                        }
                        // Clamping with the bitmap's width and height keeps the crop rectangle
                        // inside the rendered page.
                        int width = Math.Min(int.Parse(str3), bitmap.Width);
                        string str4 = height;
                        // The height is cut at its unit suffix, so "600" followed by the unit
                        // becomes 600. int.Parse throws on a non-numeric height.
                        if (str4.IndexOf(ResponseTexts.DecimalSeparator) > 0)
                        {
                            str4 = str4.Substring(0, str4.IndexOf(ResponseTexts.DecimalSeparator));
                        }
                        int imageHeight = Math.Min(int.Parse(str4), bitmap.Height);
                        using (Bitmap image = new Bitmap(width, imageHeight, PixelFormat.Format32bppArgb))
                        {
                            Graphics graphics1 = Graphics.FromImage(image);
                            // This DrawImage overload copies the source rectangle from the page's
                            // top-left corner to (0, 0) in the new image, without scaling.
                            graphics1.DrawImage(bitmap, 0, 0, new Rectangle(0, 0, width, imageHeight), GraphicsUnit.Pixel);
                            graphics1.Dispose();
                            // The stream is emptied before the crop is saved, so the second base64
                            // string holds only the cropped PNG. The full-page string was already
                            // taken from the stream.
                            stream.SetLength(0);
                            image.Save(stream, ImageFormat.Png);
                        }
                        str2 = str2 + Convert.ToBase64String(stream.ToArray());
                    }
                }
            }
            return new string[] { str, str2 };
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsSpecialCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the query string has a non-empty value for the name, so "name=" counts as
        /// absent.
        /// </summary>
        protected bool RequestExists(WebServerHost host, string name)
        {
            string str = host.RequestQueryString(name);
            return ((str != null) && (str.Length > 0));
        }

        /// <summary>
        /// Returns null for a null node and otherwise a title line with each present field copied.
        /// Text must be non-empty, numbers must parse, and booleans and enums are converted with
        /// the fallback shown in each call. UpAndDownTextType, TitleAlign and ExtendGridLineType
        /// are skipped when their text equals their fixed "none" or default constant.
        /// </summary>
        internal TitleLineInfo BuildTitleLine(DocumentValueList values)
        {
            if (values == null)
            {
                return null;
            }
            int intValue = int.MinValue;
            float floatValue = float.NaN;
            TitleLineInfo info = new TitleLineInfo();
            if ((values[XmlNames.Title] != null) && (values[XmlNames.Title].ToString().Length > 0))
            {
                info.Title = values[XmlNames.Title].ToString();
            }
            if ((values[XmlNames.PageTitleTexts] != null) && (values[XmlNames.PageTitleTexts].ToString().Length > 0))
            {
                info.PageTitleTexts = values[XmlNames.PageTitleTexts].ToString();
            }
            if ((values[XmlNames.Name] != null) && (values[XmlNames.Name].ToString().Length > 0))
            {
                info.Name = values[XmlNames.Name].ToString();
            }
            if ((values[XmlNames.StartDateKeyword] != null) && (values[XmlNames.StartDateKeyword].ToString().Length > 0))
            {
                info.StartDateKeyword = values[XmlNames.StartDateKeyword].ToString();
            }
            if ((values[XmlNames.EndDateKeyword] != null) && (values[XmlNames.EndDateKeyword].ToString().Length > 0))
            {
                info.EndDateKeyword = values[XmlNames.EndDateKeyword].ToString();
            }
            if ((values[XmlNames.LayoutType] != null) && (values[XmlNames.LayoutType].ToString().Length > 0))
            {
                info.LayoutType = DocumentValueManager.ConverValueToEnum<TitleLineLayoutType>(values[XmlNames.LayoutType].ToString(), TitleLineLayoutType.Normal);
            }
            if ((values[XmlNames.ValueType] != null) && (values[XmlNames.ValueType].ToString().Length > 0))
            {
                info.ValueType = DocumentValueManager.ConverValueToEnum<TitleLineValueType>(values[XmlNames.ValueType].ToString(), TitleLineValueType.SerialDate);
            }
            if ((values[XmlNames.TickLineVisible] != null) && (values[XmlNames.TickLineVisible].ToString().Length > 0))
            {
                info.TickLineVisible = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.TickLineVisible].ToString(), true);
            }
            // TickStep and MaxValueForDayIndex go through int.TryParse, so fractional text such as
            // "1.5" leaves them at their defaults.
            if ((values[XmlNames.TickStep] != null) && int.TryParse(values[XmlNames.TickStep].ToString(), out intValue))
            {
                info.TickStep = intValue;
            }
            if ((values[XmlNames.SpecifyHeight] != null) && float.TryParse(values[XmlNames.SpecifyHeight].ToString(), out floatValue))
            {
                info.SpecifyHeight = floatValue;
            }
            if ((values[XmlNames.AutoHeight] != null) && (values[XmlNames.AutoHeight].ToString().Length > 0))
            {
                info.AutoHeight = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.AutoHeight].ToString(), false);
            }
            if ((values[XmlNames.AfterOperaDaysFromZero] != null) && (values[XmlNames.AfterOperaDaysFromZero].ToString().Length > 0))
            {
                info.AfterOperaDaysFromZero = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.AfterOperaDaysFromZero].ToString(), false);
            }
            if ((values[XmlNames.AfterOperaDaysBeginOne] != null) && (values[XmlNames.AfterOperaDaysBeginOne].ToString().Length > 0))
            {
                info.AfterOperaDaysBeginOne = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.AfterOperaDaysBeginOne].ToString(), false);
            }
            if ((values[XmlNames.LoopTextList] != null) && (values[XmlNames.LoopTextList].ToString().Length > 0))
            {
                info.LoopTextList = values[XmlNames.LoopTextList].ToString();
            }
            // These three comparisons are ordinal and case-sensitive, so only the exact constant
            // text suppresses the conversion. Any other text, in any casing, goes through
            // ConverValueToEnum with the fallback shown.
            if ((values[XmlNames.UpAndDownTextType] != null) && (values[XmlNames.UpAndDownTextType].ToString() != XmlNames.UpAndDownTextTypeNone))
            {
                info.UpAndDownTextType = DocumentValueManager.ConverValueToEnum<UpAndDownTextType>(values[XmlNames.UpAndDownTextType].ToString(), UpAndDownTextType.None);
            }
            if ((values[XmlNames.TitleAlign] != null) && (values[XmlNames.TitleAlign].ToString() != XmlNames.DefaultAlignmentValue))
            {
                info.TitleAlign = DocumentValueManager.ConverValueToEnum<System.Drawing.StringAlignment>(values[XmlNames.TitleAlign].ToString(), System.Drawing.StringAlignment.Center);
            }
            if ((values[XmlNames.SpecifyTitleWidth] != null) && float.TryParse(values[XmlNames.SpecifyTitleWidth].ToString(), out floatValue))
            {
                info.SpecifyTitleWidth = floatValue;
            }
            if ((values[XmlNames.PreserveStartKeywordOrder] != null) && (values[XmlNames.PreserveStartKeywordOrder].ToString().Length > 0))
            {
                info.PreserveStartKeywordOrder = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.PreserveStartKeywordOrder].ToString(), false);
            }
            if ((values[XmlNames.BlankDateWhenNoData] != null) && (values[XmlNames.BlankDateWhenNoData].ToString().Length > 0))
            {
                info.BlankDateWhenNoData = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.BlankDateWhenNoData].ToString(), false);
            }
            if ((values[XmlNames.ForceUpWhenPageFirstPoint] != null) && (values[XmlNames.ForceUpWhenPageFirstPoint].ToString().Length > 0))
            {
                info.ForceUpWhenPageFirstPoint = DocumentValueManager.ConvertValueToBoolean(values[XmlNames.ForceUpWhenPageFirstPoint].ToString(), false);
            }
            if ((values[XmlNames.TitleColor] != null) && (values[XmlNames.TitleColor].ToString().Length > 0))
            {
                info.TitleColorValue = values[XmlNames.TitleColor].ToString();
            }
            if ((values[XmlNames.TextColor] != null) && (values[XmlNames.TextColor].ToString().Length > 0))
            {
                info.TextColorValue = values[XmlNames.TextColor].ToString();
            }
            if ((values[XmlNames.ExtendGridLineType] != null) && (values[XmlNames.ExtendGridLineType].ToString() != XmlNames.ExtendGridLineTypeNone))
            {
                info.ExtendGridLineType = DocumentValueManager.ConverValueToEnum<DCExtendGridLineType>(values[XmlNames.ExtendGridLineType].ToString(), DCExtendGridLineType.Below);
            }
            if ((values[XmlNames.MaxValueForDayIndex] != null) && int.TryParse(values[XmlNames.MaxValueForDayIndex].ToString(), out intValue))
            {
                info.MaxValueForDayIndex = intValue;
            }
            string fontName = null;
            float fontSize = 0f;
            if ((values[XmlNames.FontName] != null) && (values[XmlNames.FontName].ToString().Length > 0))
            {
                fontName = values[XmlNames.FontName].ToString();
            }
            if ((values[XmlNames.FontSize] != null) && float.TryParse(values[XmlNames.FontSize].ToString(), out floatValue))
            {
                fontSize = floatValue;
            }
            // The same rule as for data points applies: a font is created only for a non-empty
            // name or a non-zero size, and each part is set only when given.
            if (((fontName != null) && (fontName.Length > 0)) || ((fontSize != 0f) && !float.IsNaN(fontSize)))
            {
                info.Font = new XFontValue();
                if (fontName != null)
                {
                    info.Font.Name = fontName;
                }
                if (fontSize != 0f)
                {
                    info.Font.Size = fontSize;
                }
            }
            return info;
        }

        /// <summary>
        /// Logs the command name, a separator and the full exception text through WebServerLogger,
        /// and then builds the error reply. For a null exception, the reply is only
        /// ResponseTexts.ErrorStart. Otherwise it holds the start text, the sanitized message, a
        /// stack trace title and the stack trace.
        /// </summary>
        protected string RequestError(Exception exception)
        {
            WebServerLogger.GetInstance().WriteError(this.GetCommandTypeName() + ResponseTexts.ErrorLogSeparator + Convert.ToString(exception));
            string str = ResponseTexts.ErrorStart;
            if (exception == null)
            {
                return str;
            }
            string message = exception.Message;
            // Characters that could upset the response layout are swapped one for one. For
            // example, "a<b>&c?d%e@f" becomes "a[b]#c.d*e.f".
            message = message.Replace('<', '[');
            message = message.Replace('>', ']');
            message = message.Replace('&', '#');
            message = message.Replace('?', '.');
            message = message.Replace('%', '*');
            message = message.Replace('@', '.');
            str = str + ResponseTexts.ErrorMessagePrefix + message;
            // The stack trace is appended without the character swaps that the message went
            // through.
            str = str + Environment.NewLine + ResponseTexts.StackTraceTitle + Environment.NewLine + exception.StackTrace;
            return str;
        }

        /// <summary>
        /// Collects name/value pairs from the array. Elements with a missing or empty name are
        /// skipped, and a missing value stays null. It returns null when the array is null or
        /// empty, or when no element had a usable name.
        /// </summary>
        internal DCTimeLineParameterList BuildParameters(DocumentValueArray items)
        {
            if ((items == null) || (items.Count == 0))
            {
                return null;
            }
            DCTimeLineParameterList list = new DCTimeLineParameterList();
            for (int index = 0; index < items.Count; index++)
            {
                DocumentValueList item = items[index] as DocumentValueList;
                string name = (item[XmlNames.Name] == null) ? null : item[XmlNames.Name].ToString();
                string value = (item[XmlNames.Value] == null) ? null : item[XmlNames.Value].ToString();
                if ((name != null) && (name.Length > 0))
                {
                    DCTimeLineParameter parameter = new DCTimeLineParameter();
                    parameter.Name = name;
                    parameter.Value = value;
                    list.Add(parameter);
                }
            }
            if (list.Count > 0)
            {
                return list;
            }
            return null;
        }

        /// <summary>
        /// Refreshes the document, renders the given page (passing p2 through) and returns the PNG
        /// as base64 text behind ResponseTexts.Base64ImagePrefix. For a page index outside the
        /// refreshed page list, it returns the prefix alone.
        /// </summary>
        internal string SaveBitmap(XTextDocument document, int pageIndex, bool p2 = false)
        {
            string str = ResponseTexts.Base64ImagePrefix;
            // The refresh comes before the range check, so the check uses the page count from the
            // refreshed layout.
            document.RefreshDocument();
            if (!((pageIndex >= 0) && (pageIndex < document.Pages.Count)))
            {
                return str;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                using (Bitmap bitmap = document.CreatePageBmp(pageIndex, p2))
                {
                    // The bitmap is saved and then disposed inside its own using block, before the
                    // stream's bytes are read.
                    bitmap.Save(stream, ImageFormat.Png);
                }
                byte[] bytes = stream.ToArray();
                stream.Close();
                str = str + Convert.ToBase64String(bytes);
            }
            return str;
        }

        /// <summary>
        /// An empty hook that runs after execution. A subclass can override it to act on the
        /// context.
        /// </summary>
        public virtual void cb_AfterExecute(WebServerCommandContext context)
        {
        }
    }
}
