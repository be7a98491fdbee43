/*
 * Writes the document objects of a temperature chart and its input fields into an XML stream
 * through XMLSerializeHelper. Each method assumes the caller has already opened the element for
 * the object it is given. It writes scalar properties as attributes and leaves out most of them
 * when they hold their default value, so the output carries only what differs. Nested objects and
 * lists follow as child elements or arrays. These are produced by recursive calls to the
 * WriteObject overloads of this partial class. Enum values become text through the matching
 * ToString overload or through XMLEnumValueHelper.
 */
using System.Drawing;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// DCTemperatureChartControl控件序列化方法
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static partial class DCTemperatureChartControlXMLSerializer
    {
        internal static void WriteFieldInfo(
            XMLSerializeHelper writer,
            RenraNia.Writer.Dom.XTextInputFieldElement field)
        {
            // A ContentVersion of 0 is the default and is left out, so a reader must treat a
            // missing ContentVersion as 0.
            if (field.ContentVersion != 0)
            {
                writer.WriteAttrInt("ContentVersion", field.ContentVersion);
            }
            // ID, Name and Title carry no default check and are passed to the writer every time.
            // What happens to a null or empty value depends on WriteAttrString.
            writer.WriteAttrString("ID", field.ID);
            if (field.StyleIndex != -1)
            {
                writer.WriteAttrInt("StyleIndex", field.StyleIndex);
            }
            writer.WriteAttrString("Name", field.Name);
            // The colors are compared through ToArgb rather than with ==. A named
            // Color.Transparent and a color built from the same ARGB value therefore both count as
            // the default and are skipped.
            if (field.BorderColor.ToArgb() != Color.Transparent.ToArgb())
            {
                writer.WriteAttrString("BorderColor", field.BorderColor);
            }
            if (field.TextColor.ToArgb() != Color.Transparent.ToArgb())
            {
                writer.WriteAttrString("TextColor", field.TextColor);
            }
            writer.WriteAttrString("Title", field.Title);
            // SpecifyWidth is tested with exact float equality against 0, so only a width of
            // exactly zero is omitted.
            if (field.SpecifyWidth != 0f)
            {
                writer.WriteAttrString("SpecifyWidth", field.SpecifyWidth);
            }
            // ElementType.All is the default, so a field that accepts every child type writes no
            // AcceptChildElementTypes2 attribute.
            if (field.AcceptChildElementTypes2 != ElementType.All)
            {
                writer.WriteAttrString("AcceptChildElementTypes2",
                    XMLEnumValueHelper<ElementType>.ToXMLString(field.AcceptChildElementTypes2));
            }
            // Properties that default to true, such as AllowUserInput, Editable, Printable and
            // Visible, are written only when false. That way a missing attribute reads back as
            // true.
            if (field.AllowUserInput == false)
            {
                writer.WriteAttrBool("AllowUserInput", field.AllowUserInput);
            }
            if (field.MoveFocusHotKey != MoveFocusHotKeys.Default)
            {
                writer.WriteAttrString("MoveFocusHotKey",
                    XMLEnumValueHelper<MoveFocusHotKeys>.ToXMLString(field.MoveFocusHotKey));
            }
            if (field.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.WriteAttrString("ContentReadonly", ToString(field.ContentReadonly));
            }
            if (field.SelectedIndex != -1)
            {
                writer.WriteAttrInt("SelectedIndex", field.SelectedIndex);
            }
            if (field.StateTagVisible != DCVisibleState.Default)
            {
                writer.WriteAttrString("StateTagVisible", ToString(field.StateTagVisible));
            }
            if (field.Editable == false)
            {
                writer.WriteAttrBool("Editable", field.Editable);
            }
            if (field.Printable == false)
            {
                writer.WriteAttrBool("Printable", field.Printable);
            }
            if (field.Visible == false)
            {
                writer.WriteAttrBool("Visible", field.Visible);
            }
            writer.WriteAttrString("InnerValue", field.InnerValue);
            writer.WriteAttrString("BackgroundText", field.BackgroundText);
            if (field.ShowBorderElement == false)
            {
                writer.WriteAttrBool("ShowBorderElement", field.ShowBorderElement);
            }
            writer.WriteAttrString("Description", field.Description);
            if (field.ViewEncryptType != ContentViewEncryptType.None)
            {
                writer.WriteAttrString("ViewEncryptType", ToString(field.ViewEncryptType));
            }
            writer.WriteAttrString("ValueExpression", field.ValueExpression);
            writer.WriteAttrString("StartBorderText", field.StartBorderText);
            writer.WriteAttrString("EndBorderText", field.EndBorderText);
            // Flags that default to false, such as AcceptTab, AutoSize and CanBeReferenced, are
            // written only when true. This is the opposite pattern to the block above.
            if (field.AcceptTab)
            {
                writer.WriteAttrBool("AcceptTab", field.AcceptTab);
            }
            if (field.AdornTextType != InputFieldAdornTextType.None)
            {
                writer.WriteAttrString("AdornTextType", ToString(field.AdornTextType));
            }
            // TextAlignment is compared with the enum's numeric zero member rather than a named
            // default. The same holds for AutoFixTextMode, AutoHideMode, PrintVisibility and
            // TransparentEncryptMode below.
            if (field.TextAlignment != 0)
            {
                writer.WriteAttrString("TextAlignment", ToString(field.TextAlignment));
            }
            if (field.AutoFixFontSize)
            {
                writer.WriteAttrBool("AutoFixFontSize", field.AutoFixFontSize);
            }
            if (field.AutoFixTextMode != 0)
            {
                writer.WriteAttrString("AutoFixTextMode", ToString(field.AutoFixTextMode));
            }
            if (field.AutoHideMode != 0)
            {
                writer.WriteAttrString("AutoHideMode", ToString(field.AutoHideMode));
            }
            if (field.AutoSize)
            {
                writer.WriteAttrBool("AutoSize", field.AutoSize);
            }
            if (field.AutoExitEditMode != DCBooleanValueHasDefault.Default)
            {
                writer.WriteAttrString("AutoExitEditMode", ToString(field.AutoExitEditMode));
            }
            // BackColor is tested against ARGB 0 instead of Color.Transparent. The ARGB of
            // Color.Transparent is not 0, so a transparent BackColor still produces an attribute
            // here.
            if (field.BackColor.ToArgb() != 0)
            {
                writer.WriteAttrString("BackColor", field.BackColor);
            }
            if (field.BorderTextPosition != DCBorderTextPosition.Default)
            {
                writer.WriteAttrString("BorderTextPosition", ToString(field.BorderTextPosition));
            }
            if (field.BringoutToSave)
            {
                writer.WriteAttrBool("BringoutToSave", field.BringoutToSave);
            }
            if (field.CanBeReferenced)
            {
                writer.WriteAttrBool("CanBeReferenced", field.CanBeReferenced);
            }
            writer.WriteAttrString("ContentReadonlyExpression", field.ContentReadonlyExpression);
            writer.WriteAttrString("CustomAdornText", field.CustomAdornText);
            writer.WriteAttrString("CustomValueEditorTypeName", field.CustomValueEditorTypeName);
            writer.WriteAttrString("DataName", field.DataName);
            writer.WriteAttrString("DefaultSelectedIndexs", field.DefaultSelectedIndexs);
            writer.WriteAttrString("DefaultValueForValueBinding", field.DefaultValueForValueBinding);
            if (field.DefaultValueType != DCDefaultValueType.None)
            {
                writer.WriteAttrString("DefaultValueType", ToString(field.DefaultValueType));
            }
            writer.WriteAttrString("EditorControlTypeName", field.EditorControlTypeName);
            writer.WriteAttrString("DefaultValue", field.DefaultValue);
            writer.WriteAttrString("DisplayText", field.DisplayText);
            // EditorActiveMode goes through XMLEnumValueHelper, while most other enums here go
            // through ToString overloads of this class. The text produced for an enum depends on
            // which of the two is used.
            if (field.EditorActiveMode != ValueEditorActiveMode.Default)
            {
                writer.WriteAttrString("EditorActiveMode",
                    XMLEnumValueHelper<ValueEditorActiveMode>.ToXMLString(field.EditorActiveMode));
            }
            if (field.Deleteable == false)
            {
                writer.WriteAttrBool("Deleteable", field.Deleteable);
            }
            if (field.EnableHighlight != EnableState.Enabled)
            {
                writer.WriteAttrString("EnableHighlight", ToString(field.EnableHighlight));
            }
            writer.WriteAttrString("ToolTip", field.ToolTip);
            writer.WriteAttrString("ElementIDForEditableDependent", field.ElementIDForEditableDependent);
            writer.WriteAttrString("EmitDataFieldName", field.EmitDataFieldName);
            if (field.EnableLastSelectedListItems)
            {
                writer.WriteAttrBool("EnableLastSelectedListItems", field.EnableLastSelectedListItems);
            }
            if (field.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.WriteAttrString("EnablePermission", ToString(field.EnablePermission));
            }
            if (field.EnableUserEditInnerValue == false)
            {
                writer.WriteAttrBool("EnableUserEditInnerValue", field.EnableUserEditInnerValue);
            }
            if (field.EnableValueValidate == false)
            {
                writer.WriteAttrBool("EnableValueValidate", field.EnableValueValidate);
            }
            if (field.EnableValueEditor)
            {
                writer.WriteAttrBool("EnableValueEditor", field.EnableValueEditor);
            }
            writer.WriteAttrString("EventTemplateName", field.EventTemplateName);
            if (field.EnableFieldTextColor)
            {
                writer.WriteAttrBool("EnableFieldTextColor", field.EnableFieldTextColor);
            }
            if (field.FastInputMode != DCFastInputMode.Default)
            {
                writer.WriteAttrString("FastInputMode", ToString(field.FastInputMode));
            }
            if (field.FormButtonStyle != RenraNia.Drawing.FormButtonStyle.Default)
            {
                writer.WriteAttrString("FormButtonStyle", ToString(field.FormButtonStyle));
            }
            if (field.HiddenPrintWhenEmpty)
            {
                writer.WriteAttrBool("HiddenPrintWhenEmpty", field.HiddenPrintWhenEmpty);
            }
            writer.WriteAttrString("JavaScriptForClick", field.JavaScriptForClick);
            writer.WriteAttrString("JavaScriptForDoubleClick", field.JavaScriptForDoubleClick);
            if (field.LabelVisible != DCBooleanValueHasDefault.Default)
            {
                writer.WriteAttrString("LabelVisible", ToString(field.LabelVisible));
            }
            writer.WriteAttrString("LimitedInputChars", field.LimitedInputChars);
            // MaxInputLength and MinLength of 0 mean no limit and are left out. A MaxInputLength
            // of 20 writes MaxInputLength="20".
            if (field.MaxInputLength != 0)
            {
                writer.WriteAttrInt("MaxInputLength", field.MaxInputLength);
            }
            if (field.MinLength != 0)
            {
                writer.WriteAttrInt("MinLength", field.MinLength);
            }
            if (field.PrintBackgroundText != DCBooleanValue.Inherit)
            {
                writer.WriteAttrString("PrintBackgroundText", ToString(field.PrintBackgroundText));
            }
            if (field.PrintVisibility != 0)
            {
                writer.WriteAttrString("PrintVisibility", ToString(field.PrintVisibility));
            }
            writer.WriteAttrString("PrintVisibilityExpression", field.PrintVisibilityExpression);
            writer.WriteAttrString("ReferencedDataName", field.ReferencedDataName);
            writer.WriteAttrString("SourceFieldName", field.SourceFieldName);
            if (field.StrictFormat != DCBooleanValue.Inherit)
            {
                writer.WriteAttrString("StrictFormat", ToString(field.StrictFormat));
            }
            if (field.TabStop != DCBooleanValue.Inherit)
            {
                writer.WriteAttrString("TabStop", ToString(field.TabStop));
            }
            if (field.TabIndex != 0)
            {
                writer.WriteAttrInt("TabIndex", field.TabIndex);
            }
            if (field.TransparentEncryptMode != 0)
            {
                writer.WriteAttrString("TransparentEncryptMode", ToString(field.TransparentEncryptMode));
            }
            // UserFlags is written as a plain integer when nonzero. Its bits pass through
            // unchanged.
            if (field.UserFlags != 0)
            {
                writer.WriteAttrInt("UserFlags", field.UserFlags);
            }
            writer.WriteAttrString("VisibleExpression", field.VisibleExpression);

            // From here on, only nested content is written. A list gets a Begin/EndArray pair only
            // when it is non-null and has at least one item. An empty list and a null list both
            // produce nothing, so the two cannot be told apart on reading.
            RenraNia.Writer.Dom.XAttributeList attributes = field.Attributes;
            if (attributes != null && attributes.Count > 0)
            {
                writer.WriteBeginArray("Attributes");
                // The WriteObject overload is picked by the static type of the list. Each Begin
                // call must be matched by its End call right after the nested write.
                WriteObject(writer, attributes);
                writer.WriteEndArray();
            }
            RenraNia.Writer.Dom.XTextElementList elements = field.Elements;
            if (elements != null && elements.Count > 0)
            {
                writer.WriteBeginArray("Elements");
                WriteObject(writer, elements);
                writer.WriteEndArray();
            }
            // Single nested objects are written whenever they are non-null. If every property of
            // the object is at its default, this yields an element with no attributes.
            if (field.FieldSettings != null)
            {
                writer.WriteBeginElement("FieldSettings");
                WriteObject(writer, field.FieldSettings);
                writer.WriteEndElement();
            }
            if (field.ValidateStyle != null)
            {
                writer.WriteBeginElement("ValidateStyle");
                WriteObject(writer, field.ValidateStyle);
                writer.WriteEndElement();
            }
            if (field.ValueBinding != null)
            {
                writer.WriteBeginElement("ValueBinding");
                WriteObject(writer, field.ValueBinding);
                writer.WriteEndElement();
            }
            if (field.DisplayFormat != null)
            {
                writer.WriteBeginElement("DisplayFormat");
                WriteObject(writer, field.DisplayFormat);
                writer.WriteEndElement();
            }
            if (field.CopySource != null)
            {
                writer.WriteBeginElement("CopySource");
                WriteObject(writer, field.CopySource);
                writer.WriteEndElement();
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = field.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.WriteBeginArray("PropertyExpressions");
                WriteObject(writer, propertyExpressions);
                writer.WriteEndArray();
            }
            // EventExpressions comes from a different namespace than PropertyExpressions. Each
            // list resolves to its own WriteObject overload.
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = field.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                writer.WriteBeginArray("EventExpressions");
                WriteObject(writer, eventExpressions);
                writer.WriteEndArray();
            }
            if (field.LinkInfo != null)
            {
                writer.WriteBeginElement("LinkInfo");
                WriteObject(writer, field.LinkInfo);
                writer.WriteEndElement();
            }
            if (field.DataFeedback != null)
            {
                writer.WriteBeginElement("DataFeedback");
                WriteObject(writer, field.DataFeedback);
                writer.WriteEndElement();
            }
            if (field.EmitDataSource != null)
            {
                writer.WriteBeginElement("EmitDataSource");
                WriteObject(writer, field.EmitDataSource);
                writer.WriteEndElement();
            }
            RenraNia.Writer.Script.DomExpressionList expressions = field.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.WriteBeginArray("Expressions");
                WriteObject(writer, expressions);
                writer.WriteEndArray();
            }
            // LastSelectedListItems is written as an array whenever it holds items, even if the
            // EnableLastSelectedListItems attribute was left out.
            RenraNia.Writer.Data.ListItemCollection lastSelectedItems = field.LastSelectedListItems;
            if (lastSelectedItems != null && lastSelectedItems.Count > 0)
            {
                writer.WriteBeginArray("LastSelectedListItems");
                WriteObject(writer, lastSelectedItems);
                writer.WriteEndArray();
            }
            if (field.ListSource != null)
            {
                writer.WriteBeginElement("ListSource");
                WriteObject(writer, field.ListSource);
                writer.WriteEndElement();
            }
            // ScriptItems is the last nested block. Its position in the output follows the order
            // of these statements.
            RenraNia.Writer.Script.VBScriptItemList scriptItems = field.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.WriteBeginArray("ScriptItems");
                WriteObject(writer, scriptItems);
                writer.WriteEndArray();
            }
        }

 

        /// <summary>
        /// Maps a selection mode to its XML name. ByStep becomes "ByStep", and the other two named
        /// members are handled the same way.
        /// </summary>
        internal static string ToString(
            RenraNia.TemperatureChart.DCTimeLineSelectionMode value)
        {
            string str = null;
            switch ((RenraNia.TemperatureChart.DCTimeLineSelectionMode)value)
            {
                case RenraNia.TemperatureChart.DCTimeLineSelectionMode.ByStep:
                    {
                        str = "ByStep";
                        break;
                    }
                case RenraNia.TemperatureChart.DCTimeLineSelectionMode.FreeTime:
                    {
                        str = "FreeTime";
                        break;
                    }
                case RenraNia.TemperatureChart.DCTimeLineSelectionMode.InDefinedTimeLine:
                    {
                        str = "InDefinedTimeLine";
                        break;
                    }
                // A value outside the three named members, such as a cast from 7, falls back to
                // XMLSerializeHelper.ToXMLValue on its integer. The number is kept instead of
                // being lost.
                default:
                    str = XMLSerializeHelper.ToXMLValue(
                        (int)value);
                    break;
            }
            return str;
        }
 

        /// <summary>
        /// Writes abnormal-range settings into the element the caller has open. Temperature values
        /// are attributes, and the two line styles are child elements.
        /// </summary>
        internal static void WriteObject(
           XMLSerializeHelper writer,
           RenraNia.TemperatureChart.AbNormalRangeSettings settings)
        {
            // -10000 serves as the "not set" marker. A HighTemperatureValue of 37.5 is written,
            // while -10000 is skipped. Exact float comparison works because the marker is stored
            // and compared as the same float literal.
            if (settings.HighTemperatureValue != -10000.0f)
            {
                writer.WriteAttrString("HighTemperatureValue",
                    settings.HighTemperatureValue);
            }
            if (settings.LowTemperatureValue != -10000.0f)
            {
                writer.WriteAttrString("LowTemperatureValue"
                    , settings.LowTemperatureValue);
            }
            // The same Transparent-by-ARGB test as for field colors is used here, so a transparent
            // high or low color writes no attribute.
            if (System.Drawing.Color.Transparent.ToArgb()
                != settings.HighTemperatureColor.ToArgb())
            {
                writer.WriteAttrString("HighTemperatureColor",
                    settings.HighTemperatureColor);
            }
            if (System.Drawing.Color.Transparent.ToArgb()
                 != settings.LowTemperatureColor.ToArgb())
            {
                writer.WriteAttrString("LowTemperatureColor"
                    , settings.LowTemperatureColor);
            }

            // Each line style is nested only when present. The down line is written before the up
            // line, and WriteObject fills in the style's own attributes inside the element.
            if (settings.NormalRangeDownLineStyle != null)
            {
                writer.WriteBeginElement("NormalRangeDownLineStyle");
                WriteObject(writer, settings.NormalRangeDownLineStyle);
                writer.WriteEndElement();
            }
            if (settings.NormalRangeUpLineStyle != null)
            {
                writer.WriteBeginElement("NormalRangeUpLineStyle");
                WriteObject(writer, settings.NormalRangeUpLineStyle);
                writer.WriteEndElement();
            }
        }




 

        /// <summary>
        /// 编码用于在编辑器上显示的【此文本】
        /// </summary>
        /// <param name="writer">XML文档书写器</param>
        /// <param name="pageLabel">页面标签【页页文本】</param>
        internal static void WriteObject(
            XMLSerializeHelper writer,
            RenraNia.Writer.Dom.PageLabelText pageLabel)
        {
            // Text is written unconditionally. MinValue is left out when it is 0, so a page label
            // with MinValue 1 writes MinValue="1".
            writer.WriteAttrString("Text", pageLabel.Text);
            if (pageLabel.MinValue != 0)
            {
                writer.WriteAttrInt("MinValue", pageLabel.MinValue);
            }
        }
    }

}
