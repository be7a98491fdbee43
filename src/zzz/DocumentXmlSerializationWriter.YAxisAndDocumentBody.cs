/*
 * Serializes chart Y-axis settings, their scale entries and document body elements to XML through
 * the XmlSerializationWriter base, plus converters from enum values to text. Each object writer
 * stores Writer in the z0kdk field, returns on null, requires the exact runtime type unless p4 is
 * true, opens the element named by p0 and p1, writes attributes only when they differ from a
 * compared constant, then nested objects and lists, and closes the element. Each list is wrapped
 * in one container element whose items go back through the overload for their type with p3 true
 * and p4 false.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
namespace zzz
{
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Writes one YAxisInfo as an element, with every attribute written before the nested Font,
        /// ValueFont, DataSource, AbNormalRangeSettings and scale list, since XmlWriter rejects
        /// attributes once child content exists. Most values are compared with a constant and left
        /// out when equal, so a missing attribute means that value: ValuePrecision 2, LineWidth 1,
        /// YSplitNum 8 or MaxValue 100 produce no attribute, while ValuePrecision 3 writes one.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.TemperatureChart.YAxisInfo p2, bool p3, bool p4)
        {
            // Keeps the z0kdk field pointing at the current Writer before anything is written;
            // every object writer in this file does this first.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            // A null axis writes nothing at all, not even an empty element.
            if (p2 == null)
            {
                return;
            }
            // Unless p4 is set, only the exact YAxisInfo type is accepted; an instance of a
            // subclass throws CreateUnknownTypeException.
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type == (object)(typeof(RenraNia.TemperatureChart.YAxisInfo)))
                {
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
            // Passing p2 here and again to WriteEndElement lets the base class track the object
            // while its element is open, which is how it detects circular references, so the two
            // calls must stay paired.
            this.WriteStartElement(p0, p1, p2, false, null);
            // With p4 true the element also carries an xsi:type attribute naming the type.
            if (p4)
                base.WriteXsiType(z0ZzZzukf.z0tsk, string.Empty);
            // Booleans whose usual value is false, like this one, are written only when true; the
            // usual-true ones, like HighlightOutofNormalRange below, only when false.
            if (p2.MergeIntoLeft)
            {
                writer.WriteAttributeString(z0ZzZzvzg.z0rdk, null, System.Xml.XmlConvert.ToString(p2.MergeIntoLeft));
            }
            // String values go through the base WriteAttribute, which writes nothing for null, so
            // they need no default check.
            this.WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, p2.Name);
            if (!p2.HighlightOutofNormalRange)
            {
                writer.WriteAttributeString(z0ZzZzhzg.z0gak, null, System.Xml.XmlConvert.ToString(p2.HighlightOutofNormalRange));
            }
            // Minute precision is left out; any other value becomes text through a z0zfk overload
            // taking DateTimePrecisionMode.
            if (!(p2.InputTimePrecision == RenraNia.TemperatureChart.DateTimePrecisionMode.Minute))
            {
                writer.WriteAttributeString(z0ZzZzmzg.z0ydk, null, this.z0zfk(p2.InputTimePrecision));
            }
            if (!(p2.ValuePrecision == 2))
            {
                writer.WriteAttributeString(z0ZzZzekf.z0odk, null, System.Xml.XmlConvert.ToString(p2.ValuePrecision));
            }
            if (!p2.AllowInterrupt)
            {
                writer.WriteAttributeString(z0ZzZzoxg.z0vak, null, System.Xml.XmlConvert.ToString(p2.AllowInterrupt));
            }
            if (!(p2.LineWidth == 1))
            {
                writer.WriteAttributeString(z0ZzZzzzg.z0pdk, null, System.Xml.XmlConvert.ToString(p2.LineWidth));
            }
            this.WriteAttribute(z0ZzZzdlf.z0eak, string.Empty, p2.LanternValueColorForUpValue);
            this.WriteAttribute(z0ZzZzpxg.z0tdk, string.Empty, p2.LanternValueColorForDownValue);
            // Dash is the omitted line style; any other DashStyle is turned into text by a z0zfk
            // overload.
            if (!(p2.LineStyleForLanternValue == System.Drawing.Drawing2D.DashStyle.Dash))
            {
                writer.WriteAttributeString(z0ZzZztff.z0xdk, null, this.z0zfk(p2.LineStyleForLanternValue));
            }
            // SymbolSize 20 is omitted, and below it SpecifyTitleWidth 0.
            if (!(p2.SymbolSize == 20))
            {
                writer.WriteAttributeString(z0ZzZzzkf.z0yak, null, System.Xml.XmlConvert.ToString(p2.SymbolSize));
            }
            if (!(p2.SpecifyTitleWidth == 0))
            {
                writer.WriteAttributeString(z0ZzZzskf.z0tak, null, System.Xml.XmlConvert.ToString(p2.SpecifyTitleWidth));
            }
            if (p2.AllowOutofRange)
            {
                writer.WriteAttributeString(z0ZzZzhlf.z0nqk, null, System.Xml.XmlConvert.ToString(p2.AllowOutofRange));
            }
            if (!p2.SeparatorLineVisible)
            {
                writer.WriteAttributeString(z0ZzZzqlf.z0xdk, null, System.Xml.XmlConvert.ToString(p2.SeparatorLineVisible));
            }
            if (!p2.ClickToHide)
            {
                writer.WriteAttributeString(z0ZzZztzg.z0mdk, null, System.Xml.XmlConvert.ToString(p2.ClickToHide));
            }
            if (!p2.Visible)
            {
                writer.WriteAttributeString(z0ZzZzwxg.z0ksk, null, System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if (!p2.ValueVisible)
            {
                writer.WriteAttributeString(z0ZzZzpff.z0vdk, null, System.Xml.XmlConvert.ToString(p2.ValueVisible));
            }
            if (p2.EnableLanternValue)
            {
                writer.WriteAttributeString(z0ZzZzfzg.z0vsk, null, System.Xml.XmlConvert.ToString(p2.EnableLanternValue));
            }
            this.WriteAttribute(z0ZzZzukf.z0zdk, string.Empty, p2.LanternValueTitle);
            // z0ddk returns a raw value that is written only when nonzero, and then cast to
            // YAxisInfoStyle so the matching z0zfk overload can give its text.
            if (p2.z0ddk() != 0)
            {
                writer.WriteAttributeString(z0ZzZzizg.z0vdk, null, this.z0zfk(((RenraNia.TemperatureChart.YAxisInfoStyle)(p2.z0ddk()))));
            }
            this.WriteAttribute(z0ZzZzoxg.z0pdk, string.Empty, p2.HollowCovertTargetName);
            this.WriteAttribute(z0ZzZzhdf.z0adk, string.Empty, p2.ShadowName);
            this.WriteAttribute(z0ZzZzzxg.z0bdk, string.Empty, p2.TitleValueDispalyFormat);
            if (!p2.TitleVisible)
            {
                writer.WriteAttributeString(z0ZzZzblf.z0tsk, null, System.Xml.XmlConvert.ToString(p2.TitleVisible));
            }
            this.WriteAttribute(z0ZzZzjgf.z0udk, string.Empty, p2.Title);
            if (!(p2.YSplitNum == 8))
            {
                writer.WriteAttributeString(z0ZzZzrlf.z0qdk, null, System.Xml.XmlConvert.ToString(p2.YSplitNum));
            }
            this.WriteAttribute(z0ZzZzegf.z0wdk, string.Empty, p2.ValueFormatString);
            this.WriteAttribute(z0ZzZzrff.z0iqk, string.Empty, p2.AlertLineColorValue);
            // RedLineValue -10000 is the omitted value, the same constant used for both paddings
            // further down.
            if (!(p2.RedLineValue == -10000))
            {
                writer.WriteAttributeString(z0ZzZzmxg.z0bdk, null, System.Xml.XmlConvert.ToString(p2.RedLineValue));
            }
            if (!(p2.RedLineWidth == 1))
            {
                writer.WriteAttributeString(z0ZzZzdhf.z0ydk, null, System.Xml.XmlConvert.ToString(p2.RedLineWidth));
            }
            this.WriteAttribute(z0ZzZzvxg.z0kqk, string.Empty, p2.ValueTextBackColorValue);
            // MaxValue 100 and MinValue 0 are omitted, so an axis running from 0 to 100 writes
            // neither attribute.
            if (!(p2.MaxValue == 100))
            {
                writer.WriteAttributeString(z0ZzZzxgf.z0ask, null, System.Xml.XmlConvert.ToString(p2.MaxValue));
            }
            if (!(p2.MinValue == 0))
            {
                writer.WriteAttributeString(z0ZzZzaxg.z0ldk, null, System.Xml.XmlConvert.ToString(p2.MinValue));
            }
            if (!p2.ShowLegendInRule)
            {
                writer.WriteAttributeString(z0ZzZzzjf.z0nsk, null, System.Xml.XmlConvert.ToString(p2.ShowLegendInRule));
            }
            if (p2.ShowPointValue)
            {
                writer.WriteAttributeString(z0ZzZzuhf.z0tak, null, System.Xml.XmlConvert.ToString(p2.ShowPointValue));
            }
            this.WriteAttribute(z0ZzZzjgf.z0bsk, string.Empty, p2.ColorValueForPointValue);
            this.WriteAttribute(z0ZzZzzxg.z0jak, string.Empty, p2.ColorValueForDownValue);
            this.WriteAttribute(z0ZzZzbgf.z0gdk, string.Empty, p2.ColorValueForUpValue);
            // z0dsk is compared with 2 and, when different, cast to ValuePointSymbolStyle for its
            // text.
            if (!(p2.z0dsk() == 2))
            {
                writer.WriteAttributeString(z0ZzZzkkf.z0gak, null, this.z0zfk(((RenraNia.TemperatureChart.ValuePointSymbolStyle)(p2.z0dsk()))));
            }
            if (!(p2.SymbolOffsetX == 0))
            {
                writer.WriteAttributeString(z0ZzZzdgf.z0ssk, null, System.Xml.XmlConvert.ToString(p2.SymbolOffsetX));
            }
            if (!(p2.SymbolOffsetY == 0))
            {
                writer.WriteAttributeString(z0ZzZzwhf.z0vsk, null, System.Xml.XmlConvert.ToString(p2.SymbolOffsetY));
            }
            // IntCharSymbol and the z0rsk value further down both use 82 as their omitted value.
            if (!(p2.IntCharSymbol == 82))
            {
                writer.WriteAttributeString(z0ZzZzpgf.z0odk, null, System.Xml.XmlConvert.ToString(p2.IntCharSymbol));
            }
            this.WriteAttribute(z0ZzZzfzg.z0kdk, string.Empty, p2.BottomTitle);
            this.WriteAttribute(z0ZzZzfzg.z0kak, string.Empty, p2.TitleBackColorValue);
            this.WriteAttribute(z0ZzZzylf.z0gsk, string.Empty, p2.HiddenValueTitleBackColorValue);
            this.WriteAttribute(z0ZzZzcjf.z0tsk, string.Empty, p2.TitleColorValue);
            // Unlike the other string values, SymbolColorValue is also left out when it equals the
            // constant z0ZzZzwgf.z0tak, not only when null.
            if (!(p2.SymbolColorValue == z0ZzZzwgf.z0tak))
            {
                this.WriteAttribute(z0ZzZzfkf.z0cdk, string.Empty, p2.SymbolColorValue);
            }
            this.WriteAttribute(z0ZzZzokf.z0fdk, string.Empty, p2.DataSourceName);
            this.WriteAttribute(z0ZzZzelf.z0esk, string.Empty, p2.ValueFieldName);
            this.WriteAttribute(z0ZzZzbzg.z0bsk, string.Empty, p2.LanternValueFieldName);
            // HollowCicle is the omitted lantern symbol style.
            if (!(p2.SpecifyLanternSymbolStyle == RenraNia.TemperatureChart.ValuePointSymbolStyle.HollowCicle))
            {
                writer.WriteAttributeString(z0ZzZzilf.z0hqk, null, this.z0zfk(p2.SpecifyLanternSymbolStyle));
            }
            if (!(p2.z0rsk() == 82))
            {
                writer.WriteAttributeString(z0ZzZzulf.z0lqk, null, System.Xml.XmlConvert.ToString(p2.z0rsk()));
            }
            this.WriteAttribute(z0ZzZzmkf.z0sak, string.Empty, p2.TimeFieldName);
            // These three numbers and the three booleans after the nested objects go through z0ldk
            // instead of WriteAttributeString; MaxTextDisplayLength is omitted at 0 and both
            // paddings at -10000.
            if (!(p2.MaxTextDisplayLength == 0))
            {
                this.z0ldk(z0ZzZzaxg.z0gak, System.Xml.XmlConvert.ToString(p2.MaxTextDisplayLength));
            }
            if (!(p2.TopPadding == -10000))
            {
                this.z0ldk(z0ZzZzfhf.z0dsk, System.Xml.XmlConvert.ToString(p2.TopPadding));
            }
            if (!(p2.BottomPadding == -10000))
            {
                this.z0ldk(z0ZzZzwlf.z0idk, System.Xml.XmlConvert.ToString(p2.BottomPadding));
            }
            // Nested objects go to their own z0zfk overloads with p4 false, which in the overloads
            // shown here means the exact-type check runs.
            this.z0zfk(z0ZzZzpkf.z0zsk, string.Empty, p2.Font, false, false);
            this.z0zfk(z0ZzZzldf.z0msk, string.Empty, p2.ValueFont, false, false);
            this.z0zfk(z0ZzZzgjf.z0vdk, string.Empty, p2.DataSource, false, false);
            if (!p2.ShadowPointVisible)
            {
                this.z0ldk(z0ZzZzolf.z0nsk, System.Xml.XmlConvert.ToString(p2.ShadowPointVisible));
            }
            if (p2.VerticalLine)
            {
                this.z0ldk(z0ZzZzuff.z0vsk, System.Xml.XmlConvert.ToString(p2.VerticalLine));
            }
            if (!p2.RedLinePrintVisible)
            {
                this.z0ldk(z0ZzZzqxg.z0aak, System.Xml.XmlConvert.ToString(p2.RedLinePrintVisible));
            }
            this.z0zfk(z0ZzZzxkf.z0nak, string.Empty, p2.AbNormalRangeSettings, false, false);
            // A null or empty scale list writes no container element, so an empty list and a
            // missing one look the same in the output.
            RenraNia.TemperatureChart.YAxisScaleInfoList scales = p2.z0ksk_jiejie20250110151206();
            if (scales != null)
            {
                if (scales.Count > 0)
                {
                    int count = scales.Count;
                    writer.WriteStartElement(null, z0ZzZzogf.z0hak, null);
                    for (int index = 0; index < count; index++)
                    {
                        // Each scale goes to the YAxisScaleInfo overload with p3 true and p4
                        // false, so every entry must be exactly YAxisScaleInfo or that overload
                        // throws partway through the list.
                        z0zfk(z0ZzZzqjf.z0idk, string.Empty, scales[index], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Maps ContentGridLineType to its serialized text: None, Display and ExtentToBottom each
        /// have a constant, and any other numeric value, such as one made by a cast, throws the
        /// exception that z0ZzZzknk.z0ldk returns for the value widened to long and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ContentGridLineType p0)
        {
            string value = null;
            switch (p0)
            {
                case RenraNia.Writer.ContentGridLineType.None:
                    {
                        value = z0ZzZzoxg.z0tsk;
                        break;
                    }

                case RenraNia.Writer.ContentGridLineType.Display:
                    {
                        value = z0ZzZzkff.z0aak;
                        break;
                    }

                case RenraNia.Writer.ContentGridLineType.ExtentToBottom:
                    {
                        value = z0ZzZzghf.z0rdk;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.Writer.ContentGridLineType));
                    }
            }
            return value;
        }

        /// <summary>
        /// Writes one Y-axis scale entry as a single element with attributes only: Text and
        /// ColorValue when not null, Value and ScaleRate only when nonzero. It keeps the same null,
        /// exact-type and xsi:type rules as the axis writer and is reached from that writer's scale
        /// loop.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.TemperatureChart.YAxisScaleInfo p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
                return;
            }
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type == (object)(typeof(RenraNia.TemperatureChart.YAxisScaleInfo)))
                {
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4)
                base.WriteXsiType(z0ZzZzmxg.z0lsk, string.Empty);
            this.WriteAttribute(z0ZzZzthf.z0zsk, string.Empty, p2.Text);
            if (!(p2.Value == 0))
            {
                writer.WriteAttributeString(z0ZzZzvjf.z0gak, null, System.Xml.XmlConvert.ToString(p2.Value));
            }
            if (!(p2.ScaleRate == 0))
            {
                writer.WriteAttributeString(z0ZzZzmgf.z0yak, null, System.Xml.XmlConvert.ToString(p2.ScaleRate));
            }
            this.WriteAttribute(z0ZzZzskf.z0bak, string.Empty, p2.ColorValue);
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Writes a document body element. Only StyleIndex, omitted at -1, and the z0edk value,
        /// omitted at 0, are attributes; everything else, including the attribute, expression and
        /// script lists and the child elements, follows as child content, so those two attribute
        /// writes must stay ahead of the first child write. Members of base types are reached by
        /// casting p2 to XTextContainerElement or XTextElement.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextDocumentBodyElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
                return;
            }
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentBodyElement)))
                {
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4)
                base.WriteXsiType(z0ZzZzllf.z0tdk, string.Empty);
            if (!(p2.StyleIndex == -1))
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }
            // z0edk is read through the XTextContainerElement base and written only when nonzero.
            if (((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0)
            {
                writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
            }
            // Custom attributes are wrapped in one container element; a null list, or one whose
            // z0isk is 0, writes nothing.
            RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
            if (attributes != null)
            {
                if (attributes.z0isk() > 0)
                {
                    int attributeCount = attributes.z0isk();
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    for (int attributeIndex = 0; attributeIndex < attributeCount; attributeIndex++)
                    {
                        z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            if (((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)
            {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(p2)).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, p2.Name);
            // Enum members such as TransparentEncryptMode, AutoFixTextMode, AutoHideMode and
            // PrintVisibility are written as child elements only when their numeric value is not
            // 0; the cast to long makes that comparison.
            if (!(((long)(p2.TransparentEncryptMode)) == 0))
            {
                writer.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(p2.TransparentEncryptMode));
            }
            this.z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, p2.EmitDataSource, false, false);
            if (!(((long)(p2.AutoFixTextMode)) == 0))
            {
                writer.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(p2.AutoFixTextMode));
            }
            this.z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
            if (p2.HiddenPrintWhenEmpty)
            {
                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
            }
            this.z0zfk(z0ZzZzojf.z0qsk, string.Empty, p2.DataFeedback, false, false);
            if (p2.MaxInputLength != 0)
            {
                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(p2.MaxInputLength));
            }
            this.z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
            if (p2.CanBeReferenced)
            {
                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
            }
            if (p2.BringoutToSave)
            {
                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(p2.BringoutToSave));
            }
            this.z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
            if (p2.AcceptTab)
            {
                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(p2.AcceptTab));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
            // Property expressions are wrapped like the other lists, and each item is written with
            // p3 true and p4 false.
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p2.PropertyExpressions;
            if (propertyExpressions != null)
            {
                if (propertyExpressions.Count > 0)
                {
                    int propertyExpressionCount = propertyExpressions.Count;
                    writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                    for (int propertyExpressionIndex = 0; propertyExpressionIndex < propertyExpressionCount; propertyExpressionIndex++)
                    {
                        z0zfk(z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[propertyExpressionIndex], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            if (p2.EnableValueValidate)
            {
                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
            }
            this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, p2.ValidateStyle, false, false);
            if (!(((long)(p2.AutoHideMode)) == 0))
            {
                writer.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(p2.AutoHideMode));
            }
            this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, p2.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
            if (p2.UserFlags != 0)
            {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.UserFlags));
            }
            // Inherit is the omitted EnablePermission value; any other value is written as a child
            // element.
            if (!(p2.EnablePermission == RenraNia.Writer.DCBooleanValue.Inherit))
            {
                writer.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(p2.EnablePermission));
            }
            this.z0zfk(z0ZzZzghf.z0jdk, string.Empty, p2.z0ksk(), false, false);
            // The container's z0tdk value is omitted when it equals 2, and otherwise cast to
            // ContentReadonlyState for its text.
            if (!(((long)(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk())) == 2))
            {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk()))));
            }
            RenraNia.Writer.Script.DomExpressionList expressions = p2.Expressions;
            if (expressions != null)
            {
                if (expressions.Count > 0)
                {
                    int expressionCount = expressions.Count;
                    writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                    for (int expressionIndex = 0; expressionIndex < expressionCount; expressionIndex++)
                    {
                        z0zfk(z0ZzZzzjf.z0dsk, string.Empty, expressions[expressionIndex], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            // Script items reuse the element name z0ZzZzszg.z0xsk that property expressions use;
            // the item type alone picks which overload writes them.
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p2.ScriptItems;
            if (scriptItems != null)
            {
                if (scriptItems.Count > 0)
                {
                    int scriptItemCount = scriptItems.Count;
                    writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                    for (int scriptItemIndex = 0; scriptItemIndex < scriptItemCount; scriptItemIndex++)
                    {
                        z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[scriptItemIndex], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            this.z0zfk(z0ZzZzczg.z0xdk, string.Empty, p2.CopySource, false, false);
            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
            // Child elements are read through ElementsForSerialize and counted with z0isk; each
            // goes to the overload for the list's item type with p3 true and p4 false.
            RenraNia.Writer.Dom.XTextElementList elements = p2.ElementsForSerialize;
            if (elements != null)
            {
                if (elements.z0isk() > 0)
                {
                    int elementCount = elements.z0isk();
                    writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                    for (int elementIndex = 0; elementIndex < elementCount; elementIndex++)
                    {
                        z0zfk(z0ZzZzjdf.z0rak, string.Empty, elements[elementIndex], true, false);
                    }
                    writer.WriteEndElement();
                }
            }
            // All is the omitted value here, and this element is written through the base
            // WriteElementString with an empty namespace instead of directly on the writer.
            if (!(p2.AcceptChildElementTypes2 == RenraNia.Writer.Dom.ElementType.All))
            {
                this.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(p2.AcceptChildElementTypes2));
            }
            if (!(((long)(p2.PrintVisibility)) == 0))
            {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
            }
            if (!p2.Visible)
            {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
            }
            if (!p2.Deleteable)
            {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.Deleteable));
            }
            this.z0zfk(z0ZzZzexg.z0ddk, string.Empty, p2.GridLine, false, false);
            // This z0kdk is a method on p2, separate from the z0kdk field set at the top of the
            // method.
            if (!(p2.z0kdk() == 0))
            {
                this.z0ldk(z0ZzZzrhf.z0vak, System.Xml.XmlConvert.ToString(p2.z0kdk()));
            }
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Writes a file content source: after the usual null and exact-type checks,
        /// FileSystemName, the z0ldk and z0jdk values and Range are each handed to a z0zfk
        /// overload, with no default checks in this method.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.FileContentSource p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
                return;
            }
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type == (object)(typeof(RenraNia.Writer.Dom.FileContentSource)))
                {
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4)
                base.WriteXsiType(z0ZzZzxgf.z0bdk, string.Empty);
            this.z0zfk(z0ZzZzzxg.z0adk, p2.FileSystemName);
            this.z0zfk(z0ZzZzflf.z0nsk, p2.z0ldk());
            this.z0zfk(z0ZzZzqff.z0wak, p2.z0jdk());
            this.z0zfk(z0ZzZzpkf.z0xak, p2.Range);
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Routes a content element to the overload for its runtime type. When p4 is false, a
        /// first-page footer or header, a footer, a header or a body instance is cast and passed on
        /// with p4 true, so the target skips its own type check and writes an xsi:type; the return
        /// right after each call keeps the element from being written twice. Other types throw
        /// CreateUnknownTypeException.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextDocumentContentElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
                return;
            }
            if (!p4)
            {
                System.Type type = p2.GetType();
                // Branches test exact Type equality, so their order does not matter and a further
                // subclass of, say, XTextDocumentHeaderElement matches none of them.
                if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentContentElement)))
                {
                }
                else if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)))
                {
                    this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)(object)(p2)), p3, true);
                    return;
                }
                else if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)))
                {
                    this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)(object)(p2)), p3, true);
                    return;
                }
                else if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentFooterElement)))
                {
                    this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextDocumentFooterElement)(object)(p2)), p3, true);
                    return;
                }
                else if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentHeaderElement)))
                {
                    this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextDocumentHeaderElement)(object)(p2)), p3, true);
                    return;
                }
                else if (type == (object)(typeof(RenraNia.Writer.Dom.XTextDocumentBodyElement)))
                {
                    this.z0zfk(p0, p1, ((RenraNia.Writer.Dom.XTextDocumentBodyElement)(object)(p2)), p3, true);
                    return;
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
        }

        /// <summary>
        /// Maps DCBooleanValueHasDefault to text: True, False and Default each have a constant, and
        /// any other value throws the exception that z0ZzZzknk.z0ldk returns.
        /// </summary>
        private string z0zfk(RenraNia.Writer.DCBooleanValueHasDefault p0)
        {
            string value = null;
            switch (p0)
            {
                case RenraNia.Writer.DCBooleanValueHasDefault.True:
                    {
                        value = z0ZzZzdlf.z0ksk;
                        break;
                    }

                case RenraNia.Writer.DCBooleanValueHasDefault.False:
                    {
                        value = z0ZzZzslf.z0qak;
                        break;
                    }

                case RenraNia.Writer.DCBooleanValueHasDefault.Default:
                    {
                        value = z0ZzZzfgf.z0cdk;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.Writer.DCBooleanValueHasDefault));
                    }
            }
            return value;
        }

        /// <summary>
        /// Writes a PointF with X and Y handed to z0ldk. PointF is a struct, so there is no null
        /// check, and here the last parameter, p3, controls both the type check and the xsi:type
        /// write.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, System.Drawing.PointF p2, bool p3)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (!p3)
            {
                // GetType on the boxed struct always yields PointF, so this branch never throws.
                System.Type type = p2.GetType();
                if (type == (object)(typeof(System.Drawing.PointF)))
                {
                }
                else
                {
                    throw base.CreateUnknownTypeException(p2);
                }
            }
            this.WriteStartElement(p0, p1, p2, false, null);
            if (p3)
                base.WriteXsiType(z0ZzZzljf.z0cdk, string.Empty);
            this.z0ldk(z0ZzZzyhf.z0lqk, System.Xml.XmlConvert.ToString(p2.X));
            this.z0ldk(z0ZzZzfkf.z0jsk, System.Xml.XmlConvert.ToString(p2.Y));
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Maps DocumentLinkVisualStyle to text; None uses the same constant as
        /// ContentGridLineType.None above, Hover and Always have their own, and other values throw.
        /// </summary>
        private string z0zfk(RenraNia.TemperatureChart.DocumentLinkVisualStyle p0)
        {
            string value = null;
            switch (p0)
            {
                case RenraNia.TemperatureChart.DocumentLinkVisualStyle.None:
                    {
                        value = z0ZzZzoxg.z0tsk;
                        break;
                    }

                case RenraNia.TemperatureChart.DocumentLinkVisualStyle.Hover:
                    {
                        value = z0ZzZzbgf.z0mdk;
                        break;
                    }

                case RenraNia.TemperatureChart.DocumentLinkVisualStyle.Always:
                    {
                        value = z0ZzZzfgf.z0fsk;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.TemperatureChart.DocumentLinkVisualStyle));
                    }
            }
            return value;
        }
    }
}
