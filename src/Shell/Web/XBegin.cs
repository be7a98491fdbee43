/*
 * Serializes document model objects to XML and reads them back. Each writer emits a series of
 * attributes, mostly skipping values equal to a fixed default, and only then opens child elements
 * for nested lists or objects. Each list reader consumes the list's start tag and walks its
 * children, turning every Item element into a new object and passing anything else to
 * SkipUnknownElement. Object readers match attributes by local name and leave the reader past the
 * element. Enum values become text either through EnumNames or through a bounds-checked lookup
 * into a name array.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace Shell.Web
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static partial class XBegin
    {
        /// <summary>
        /// Writes a text label's state onto the element the caller has already opened. All
        /// attributes are written first because once a child element starts, no more attributes can
        /// be added to the parent. Most scalar values are skipped when they hold their default. For
        /// example, StyleIndex -1, OffsetX 0 and PageIndex 0 are all left out. The string values
        /// are passed through without a check. Nested collections and objects follow as child
        /// elements, and each is written only when present and, for lists, non-empty.
        /// </summary>
        internal static void WriteLabelXml(ZXmlWriter W, XTextLabelElement MO)
        {
            W.WriteAttribute(IdName, MO.GetID());
            if (MO.GetElementFlags() != 0)
            {
                W.WriteAttribute(ElementFlagsName, MO.GetElementFlags());
            }
            W.WriteAttribute(NameAttrName, MO.GetName());
            if (MO.StyleIndex != -1)
            {
                // 使用的样式索引
                W.WriteAttribute(StyleIndexName, MO.StyleIndex);
            }
            // AllowDelete, AllowSelect, Multiline, AllowUserEdit and Visible are written only when
            // false. So whenever one of these attributes appears, its value is false.
            if (!MO.GetAllowDelete())
            {
                W.WriteBoolean(AllowDeleteName, MO.GetAllowDelete());
            }
            if (!MO.GetAllowSelect())
            {
                W.WriteBoolean(AllowSelectName, MO.GetAllowSelect());
            }
            // The enum is stored by its name text, not its number, and MiddleCenter is the value
            // that is left out.
            if (MO.GetContentAlignment() != DCContentAlignment.MiddleCenter)
            {
                // 内容对齐方式
                W.WriteAttribute(ContentAlignmentName, EnumNames<DCContentAlignment>.GetName(MO.GetContentAlignment()));
            }
            W.WriteAttribute(AttachedTextName, MO.GetAttachedText());
            if (!MO.GetMultiline())
            {
                W.WriteBoolean(MultilineName, MO.GetMultiline());
            }
            if (MO.GetTitleStyleIndex() != -1)
            {
                W.WriteAttribute(TitleStyleIndexName, MO.GetTitleStyleIndex());
            }
            W.WriteAttribute(LinkTextName, MO.GetLinkText());
            W.WriteAttribute(FormatStringName, MO.GetFormatString());
            if (MO.GetContactAction() != LabelTextContactActionMode.None)
            {
                W.WriteAttribute(ContactActionName, LabelTextContactActionModeToString(MO.GetContactAction()));
            }
            // AutoSize, EnabledTransprentEncrypt and AutoHeight are the reverse of the flags
            // above: each is written only when true.
            if (MO.GetAutoSize())
            {
                W.WriteBoolean(AutoSizeName, MO.GetAutoSize());
            }
            if (MO.ContentReadonly != ContentReadonlyState.Inherit)
            {
                // 内容的只读状态
                W.WriteAttribute(ContentReadonlyName, ContentReadonlyStateToString(MO.ContentReadonly));
            }
            W.WriteAttribute(ValueExpressionName, MO.GetValueExpression());
            if (!MO.GetAllowUserEdit())
            {
                W.WriteBoolean(AllowUserEditName, MO.GetAllowUserEdit());
            }
            if (MO.EnabledTransprentEncrypt)
            {
                W.WriteBoolean(EnabledTransprentEncryptName, MO.EnabledTransprentEncrypt);
            }
            W.WriteAttribute(ToolTipName, MO.GetToolTip());
            W.WriteAttribute(HeightName, MO.Height);
            W.WriteAttribute(CaptionName, MO.GetCaption());
            W.WriteAttribute(DataSourceName, MO.GetDataSource());
            if (MO.GetOffsetX() != 0F)
            {
                W.WriteAttribute(OffsetXName, MO.GetOffsetX());
            }
            if (MO.GetOffsetY() != 0F)
            {
                W.WriteAttribute(OffsetYName, MO.GetOffsetY());
            }
            if (MO.PrintVisibility != XTextObjectPrintVisibility.Visible)
            {
                // 打印属性
                W.WriteAttribute(PrintVisibilityName, XTextObjectPrintVisibilityToString(MO.PrintVisibility));
            }
            if (MO.GetAutoHeight())
            {
                W.WriteBoolean(AutoHeightName, MO.GetAutoHeight());
            }
            W.WriteAttribute(DisplayFormatName, MO.GetDisplayFormat());
            // 内容文本
            W.WriteAttribute(TextName, MO.Text);
            W.WriteAttribute(BindingPathName, MO.GetBindingPath());
            if (MO.GetPageIndex() != 0)
            {
                W.WriteAttribute(PageIndexName, MO.GetPageIndex());
            }
            W.WriteAttribute(LinkTargetName, MO.GetLinkTarget());
            if (!MO.Visible)
            {
                W.WriteBoolean(VisibleName, MO.Visible);
            }
            W.WriteAttribute(WidthName, MO.Width);
            if (MO.GetZOrderStyle() != ElementZOrderStyle.Normal)
            {
                W.WriteAttribute(ZOrderStyleName, ElementZOrderStyleToString(MO.GetZOrderStyle()));
            }

            // 输出页标签
            PageLabelTextList pageLabels = MO.GetPageTitleTexts();
            // Lists are wrapped in a plain element that holds one entry per item. Single objects
            // such as LinkInfo, ValueFormat and ValueBinding use
            // StartObjectElement/EndObjectElement instead.
            if (pageLabels != null && pageLabels.Count > 0)
            {
                W.StartElement(PageTitleTextsName);
                WritePageLabelTextList(W, pageLabels);
                W.EndElement();
            }

            XAttributeList attributes = MO.Attributes;
            // Attributes uses GetCount(), while the other lists use Count, but both checks stop an
            // empty container element from being written.
            if (attributes != null && attributes.GetCount() > 0)
            {
                W.StartElement(AttributesName);
                WriteAttributesList(W, attributes);
                W.EndElement();
            }

            // 输出链接信息
            if (MO.LinkInfo != null)
            {
                W.StartObjectElement(LinkInfoName);
                WriteLinkInfo(W, MO.LinkInfo);
                W.EndObjectElement();
            }

            if (MO.GetValueFormat() != null)
            {
                W.StartObjectElement(ValueFormatName);
                WriteValueFormat(W, MO.GetValueFormat());
                W.EndObjectElement();
            }

            PropertyExpressionInfoList expressions = MO.GetPropertyExpressions();
            if (expressions != null && expressions.Count > 0)
            {
                W.StartElement(PropertyExpressionsName);
                WritePropertyExpressionList(W, expressions);
                W.EndElement();
            }

            // 输出脚本
            VBScriptItemList scripts = MO.ScriptItems;
            if (scripts != null && scripts.Count > 0)
            {
                W.StartElement(ScriptItemsName);
                WriteVBScriptList(W, scripts);
                W.EndElement();
            }

            if (MO.ValueBinding != null)
            {
                W.StartObjectElement(ValueBindingName);
                WriteBindingInfo(W, MO.ValueBinding);
                W.EndObjectElement();
            }
        }

        /// <summary>
        /// Fills the caller's list from the children of the element the reader is positioned on and
        /// returns that same list. ReadStartElement moves inside, and the loop runs until the
        /// matching end tag. Each child called Item is parsed into a new TitleLineInfo and
        /// appended, so the list keeps document order and keeps duplicates. Any other child element
        /// goes to SkipUnknownElement along with the list. Each branch must move the reader past
        /// the child it handled, or MoveToContent would leave the loop on the same node.
        /// </summary>
        internal static TitleLineInfoList ReadTitleLineInfoList(ZXmlReader r, TitleLineInfoList list)
        {
            XmlReader reader = r.GetXmlReader();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == ItemName)
                    {
                        list.Add(ReadTitleLineInfo(r, new TitleLineInfo()));
                    }
                    else
                    {
                        r.SkipUnknownElement(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the list's own end tag so that the caller's reader is left on the next
            // sibling.
            reader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// Writes a list item's fields as attributes on the current element. EntryID and ID are
        /// written unconditionally. DateTime, SortIndex and Selected are skipped when they hold
        /// their defaults.
        /// </summary>
        internal static void WriteListItem(ZXmlWriter W, ListItem item)
        {
            W.WriteAttribute(TextName, item.GetText());
            W.WriteAttribute(ValueName, item.GetValue());
            W.WriteAttribute(TextInListName, item.GetTextInList());
            W.WriteAttribute(GroupName, item.GetGroup());
            // The date is compared against a fixed tick count and written only when it differs
            // from it.
            if (item.GetDateTime().Ticks != 624511296000000000L)
            {
                W.WriteAttribute(DateTimeName, item.GetDateTime());
            }
            W.WriteAttribute(EntryIDName, item.EntryID);
            W.WriteAttribute(IdName, item.ID);
            // A SortIndex of 0 and a Selected of false are both omitted, so only items that have
            // been ordered or selected get these attributes.
            if (item.GetSortIndex() != 0)
            {
                W.WriteAttribute(SortIndexName, item.GetSortIndex());
            }
            if (item.GetSelected())
            {
                W.WriteBoolean(SelectedName, item.GetSelected());
            }
            W.WriteAttribute(TagName, item.GetTag());
            W.WriteAttribute(SpellCodeName, item.GetSpellCode());
            W.WriteAttribute(DescriptionName, item.GetDescription());
            W.WriteAttribute(EntryCodeName, item.GetEntryCode());
            W.WriteAttribute(ExtendValueName, item.GetExtendValue());
        }

        /// <summary>
        /// Reads a script item entirely from its attributes. Names other than the three handled
        /// here are ignored. Attribute order does not matter because every branch assigns a
        /// separate property.
        /// </summary>
        internal static VBScriptItem ReadVBScriptItem(ZXmlReader r, VBScriptItem item)
        {
            XmlReader reader = r.GetXmlReader();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == NameAttrName)
                {
                    item.Name = r.ReadStringValue(reader.Value);
                }
                else if (name == ScriptMethodNameName)
                {
                    item.ScriptMethodName = r.ReadStringValue(reader.Value);
                }
                else if (name == ScriptTextName)
                {
                    item.ScriptText = r.ReadStringValue(reader.Value);
                }
            }
            // With the reader still on an attribute, Skip moves past the whole owning element,
            // child content included. The reader is then left on the following node for the
            // calling list loop.
            reader.Skip();
            return item;
        }

        /// <summary>
        /// Uses the same loop as ReadTitleLineInfoList, but builds PageLabelText entries from Item
        /// children. It is the reading counterpart of the PageTitleTexts block that WriteLabelXml
        /// writes.
        /// </summary>
        internal static PageLabelTextList ReadPageLabelTextList(ZXmlReader r, PageLabelTextList list)
        {
            XmlReader reader = r.GetXmlReader();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == ItemName)
                    {
                        list.Add(ReadPageLabelText(r, new PageLabelText()));
                    }
                    else
                    {
                        r.SkipUnknownElement(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// Maps the enum to its stored name by using the numeric value as an index. For example, a
        /// value of 1 returns ValueValidateLevelNames[1]. A value outside 0 to 2, such as 5, cannot
        /// be looked up, so it is turned into text by EnumFormatter.FormatUnknown instead of
        /// throwing.
        /// </summary>
        internal static string ValueValidateLevelToString(ValueValidateLevel value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return ValueValidateLevelNames[(int)value];
            }
            else
            {
                return EnumFormatter.FormatUnknown((int)value);
            }
        }

        /// <summary>
        /// Writes a brush as attributes, and each value is skipped when it equals its default. The
        /// two colors are compared through ToArgb against fixed values. Repeat is written only when
        /// false. Style is written by name only when it is not Solid.
        /// </summary>
        internal static void WriteXmlBrush(ZXmlWriter writer, XBrushStyle brush)
        {
            if (brush.GetColor().ToArgb() != 16777215)
            {
                writer.WriteAttribute(ColorName, brush.GetColor());
            }
            if (brush.Color2.ToArgb() != -16777216)
            {
                writer.WriteAttribute(Color2Name, brush.Color2);
            }
            if (brush.OffsetX != 0F)
            {
                writer.WriteAttribute(OffsetXName, brush.OffsetX);
            }
            if (brush.OffsetY != 0F)
            {
                writer.WriteAttribute(OffsetYName, brush.OffsetY);
            }
            if (!brush.Repeat)
            {
                writer.WriteBoolean(RepeatName, brush.Repeat);
            }
            if (brush.Style != XBrushStyleConst.Solid)
            {
                writer.WriteAttribute(StyleName, EnumNames<XBrushStyleConst>.GetName(brush.Style));
            }
            // The image is the only child element, so it comes after every attribute. When there
            // is no image, the method returns with the attributes alone.
            if (brush.GetImage() == null)
            {
                return;
            }
            writer.StartObjectElement(ImageName);
            WriteImageValue(writer, brush.GetImage());
            writer.EndObjectElement();
        }

        /// <summary>
        /// Writes only a sign element's identity, flags, style index and custom attributes. The
        /// flags and style index are left out at 0 and -1. The attributes child appears only when
        /// the list is non-empty.
        /// </summary>
        internal static void WriteSignInfo(ZXmlWriter W, XTextSignElement MO)
        {
            W.WriteAttribute(IdName, MO.GetID());
            if (MO.GetElementFlags() != 0)
            {
                W.WriteAttribute(ElementFlagsName, MO.GetElementFlags());
            }
            if (MO.StyleIndex != -1)
            {
                // 输出样式索引
                W.WriteAttribute(StyleIndexName, MO.StyleIndex);
            }
            XAttributeList attributes = MO.Attributes;
            if (attributes != null && attributes.GetCount() > 0)
            {
                W.StartElement(AttributesName);
                WriteAttributesList(W, attributes);
                W.EndElement();
            }
        }

        /// <summary>
        /// Fills the caller's DocumentComment from the current element and returns it. First it
        /// reads attributes by local name, then it reads an optional Attributes child. Unrecognised
        /// attribute names are ignored.
        /// </summary>
        internal static DocumentComment ReadDocumentComment(ZXmlReader r, DocumentComment v)
        {
            XmlReader reader = r.GetXmlReader();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == AuthorName)
                {
                    v.Author = r.ReadStringValue(reader.Value);
                }
                else if (name == CreationTimeName)
                {
                    // Numbers and dates go through XmlValueParser, and booleans go through
                    // XmlConvert.ToBoolean. XmlConvert.ToBoolean accepts true, false, 1 or 0 and
                    // throws on any other text.
                    v.SetCreationTime(XmlValueParser.ToDateTime(reader.Value));
                }
                else if (name == TextName)
                {
                    v.Text = r.ReadStringValue(reader.Value);
                }
                else if (name == CreatorIndexName)
                {
                    v.CreatorIndex = XmlValueParser.ToInt32(reader.Value);
                }
                else if (name == AuthorIDName)
                {
                    v.SetAuthorID(r.ReadStringValue(reader.Value));
                }
                else if (name == BackColorName)
                {
                    // Each color attribute passes its own default constant to ColorParser.Parse,
                    // so BackColor, BorderColor and ForeColor can each fall back to a different
                    // value.
                    v.SetBackColor(ColorParser.Parse(reader.Value, DefaultBackColor));
                }
                else if (name == BindingUserTrackName)
                {
                    v.BindingUserTrack = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == BorderColorName)
                {
                    v.BorderColor = ColorParser.Parse(reader.Value, DefaultBorderColor);
                }
                else if (name == ForeColorName)
                {
                    v.ForeColor = ColorParser.Parse(reader.Value, DefaultForeColor);
                }
                else if (name == IdName)
                {
                    v.ID = r.ReadStringValue(reader.Value);
                }
                else if (name == LevelName)
                {
                    v.SetLevel(XmlValueParser.ToInt32(reader.Value));
                }
                else if (name == TitleName)
                {
                    v.SetTitle(r.ReadStringValue(reader.Value));
                }
                else if (name == VisibleName)
                {
                    v.Visible = XmlConvert.ToBoolean(reader.Value);
                }
            }

            // 下面读取子节点内容
            reader.MoveToElement();
            // An empty element such as one ending in /> has no end tag. It is skipped whole here,
            // because ReadStartElement followed by ReadEndElement expects a separate closing tag.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return v;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                // Only a non-empty Attributes child is read into a new XAttributeList, and the
                // loop stops right after it. An empty Attributes element, and every other child,
                // is skipped whole.
                if (nodeType == XmlNodeType.Element && reader.LocalName == AttributesName)
                {
                    if (reader.IsEmptyElement)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        v.Attributes = ReadXAttributeList(r, new XAttributeList());
                        break;
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the comment's closing tag. This leaves the reader positioned after the
            // element, as the callers' list loops expect.
            reader.ReadEndElement();
            return v;
        }

        /// <summary>
        /// Writes a watermark as attributes, and each value is skipped when it equals its default.
        /// Alpha is omitted at 80, Angle at 0 and Density at 1. The two colors are compared through
        /// ToArgb against fixed values. Repeat is written only when true. Text is always written.
        /// </summary>
        internal static void WriteWatermarkInfo(ZXmlWriter W, WatermarkInfo info)
        {
            if (info.GetAlpha() != 80)
            {
                W.WriteAttribute(AlphaName, info.GetAlpha());
            }
            if (info.GetAngle() != 0F)
            {
                W.WriteAttribute(AngleName, info.GetAngle());
            }
            if (info.GetBackColor().ToArgb() != -1)
            {
                W.WriteAttribute(BackColorName, info.GetBackColor());
            }
            if (info.GetColor().ToArgb() != -16777216)
            {
                W.WriteAttribute(ColorName, info.GetColor());
            }
            if (info.GetDensity() != 1F)
            {
                W.WriteAttribute(DensityName, info.GetDensity());
            }
            if (info.GetRepeat())
            {
                W.WriteBoolean(RepeatName, info.GetRepeat());
            }
            W.WriteAttribute(TextName, info.GetText());
            if (info.GetWatermarkType() != WatermarkType.None)
            {
                W.WriteAttribute(WatermarkTypeName, WatermarkTypeToString(info.GetWatermarkType()));
            }
            // Font and Image are nested objects, so they are written as child elements after all
            // the attributes. Either one is omitted when it is null.
            if (info.GetFont() != null)
            {
                W.StartObjectElement(FontName);
                WriteFontValue(W, info.GetFont());
                W.EndObjectElement();
            }
            if (info.GetImage() == null)
            {
                return;
            }
            W.StartObjectElement(ImageName);
            WriteImageValue(W, info.GetImage());
            W.EndObjectElement();
        }

        /// <summary>
        /// Uses the same bounds-checked lookup as ValueValidateLevelToString. The values 0, 1 and 2
        /// index ValuePointUpAndDownNames, and any other value goes to EnumFormatter.FormatUnknown.
        /// </summary>
        internal static string ValuePointUpAndDownToString(ValuePointUpAndDown value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return ValuePointUpAndDownNames[(int)value];
            }
            else
            {
                return EnumFormatter.FormatUnknown((int)value);
            }
        }

        /// <summary>
        /// Writes each zone as its own Item element, in list order, into the container element the
        /// caller has opened. This Item wrapping is the same shape the list readers above expect.
        /// An empty list writes nothing.
        /// </summary>
        internal static void WriteTimeLineZoneInfoList(ZXmlWriter W, TimeLineZoneInfoList list)
        {
            if (!(list.Count > 0))
            {
                return;
            }
            // Count is read once before the loop, which assumes WriteTimeLineZoneInfo does not add
            // or remove zones while the loop runs.
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                W.StartElement(ItemName);
                WriteTimeLineZoneInfo(W, list[i]);
                W.EndElement();
            }
        }
    }
}
