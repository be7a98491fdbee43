/*
 * A streaming parser's tokens are read into writer objects. The parser reports start-object,
 * property-name, end-object, start-array and end-array node types. Each ReadValue overload fills
 * the instance it is given and returns that same instance. Nested objects and arrays are read by
 * recursive ReadValue calls, which consume tokens up to their own closing token, so the outer loop
 * resumes at the next property. Property names that no branch matches are passed to SaveChildTo
 * together with the target object. The caller must position the parser on the opening token of the
 * value before calling.
 */
namespace zzz
{
    using System.Drawing.Drawing2D;
    using RenraNia.Common;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using RenraNia.Writer.Serialization;

    public static partial class XMLSerializerHelper
    {
        /// <summary>
        /// Appends one HeaderLabelInfo for each object element of the array. It does not clear the
        /// list first, so any existing items are kept. Tokens that are not StartObject, such as
        /// bare primitive elements, are skipped. For example, an array of two objects adds two
        /// items, and an empty array returns the list unchanged.
        /// </summary>
        internal static HeaderLabelInfoList ReadValue(XmlParserContext er, HeaderLabelInfoList templateValue)
        {
            // A failed Read at end of input also ends the loop, so a truncated array yields the
            // items read so far.
            while (er.Read() && (er.GetNodeType() != ParserNodeType.EndArray))
            {
                if (er.GetNodeType() == ParserNodeType.StartObject)
                {
                    // The nested call reads the element through its EndObject, so this loop's next
                    // Read lands on the following element or on EndArray.
                    templateValue.Add(ReadValue(er, new HeaderLabelInfo()));
                }
            }
            return templateValue;
        }

        /// <summary>
        /// Reads the properties of one event-expression object until its EndObject and assigns the
        /// recognised ones to p1. Properties that are absent keep whatever value p1 already had.
        /// </summary>
        internal static EventExpressionInfo ReadValue(XmlParserContext er, EventExpressionInfo p1)
        {
            string left = null;
            while (er.Read() && (er.GetNodeType() != ParserNodeType.EndObject))
            {
                if (er.GetNodeType() == ParserNodeType.PropertyName)
                {
                    // The name is captured before advancing, because the Read below moves the
                    // parser onto the value token that the branches consume.
                    left = (string) er.GetCommandName();
                    // If no value token follows, the loop's own Read also fails next time, so the
                    // method returns p1 as it stands.
                    if (!er.Read())
                    {
                        continue;
                    }
                    if (left == CommonXmlTags.Target)
                    {
                        // GetEnumValue is given the enum type, and its result is cast back to the
                        // property's type.
                        p1.Target = (EventExpressionTarget) er.GetEnumValue(typeof(EventExpressionTarget));
                        continue;
                    }
                    if (left == CommonXmlTags.Expression)
                    {
                        p1.Expression = er.ReadString();
                        continue;
                    }
                    if (left == CommonXmlTags.EventName)
                    {
                        p1.EventName = er.ReadString();
                        continue;
                    }
                    if (left == CommonXmlTags.TargetPropertyName)
                    {
                        // This branch and the ones after it use else-if instead of continue, but
                        // the effect is the same: exactly one handler runs per property.
                        p1.TargetPropertyName = er.ReadString();
                    }
                    else if (left == CommonXmlTags.CustomTargetName)
                    {
                        p1.CustomTargetName = er.ReadString();
                    }
                    else
                    {
                        // Any name not matched above is left to SaveChildTo, together with the
                        // target object and the name.
                        er.SaveChildTo(p1, left);
                    }
                }
            }
            return p1;
        }

        /// <summary>
        /// Reads a horizontal line element with the same name-then-value loop. Several setters are
        /// reached through casts to the XTextElement and XTextObjectElement types, and the
        /// remaining values go through methods or properties on the element itself.
        /// </summary>
        internal static XTextHorizontalLineElement ReadValue(XmlParserContext er, XTextHorizontalLineElement p1)
        {
            string left = null;
            while (er.Read() && (er.GetNodeType() != ParserNodeType.EndObject))
            {
                if (er.GetNodeType() == ParserNodeType.PropertyName)
                {
                    left = (string) er.GetCommandName();
                    if (!er.Read())
                    {
                        continue;
                    }
                    if (left == CommonXmlTags.Category)
                    {
                        ((XTextElement) p1).SetTemplateElementCategory(er.ReadString());
                    }
                    else if (left == CommonXmlTags.TextRange)
                    {
                        ((XTextElement) p1).SetTextRange(er.ParseInt32());
                    }
                    else if (left == CommonXmlTags.Angle)
                    {
                        p1.SetAngle(er.ParseFloat());
                    }
                    else if (left == CommonXmlTags.Attributes)
                    {
                        // A nested list is read only when the value token opens an array. For any
                        // other token the property is left unchanged and the loop moves on with
                        // its next Read.
                        if (er.GetNodeType() == ParserNodeType.StartArray)
                        {
                            // A fresh XAttributeList replaces the element's attributes, so the
                            // result holds only what this array contains.
                            p1.Attributes = ReadValue(er, new XAttributeList());
                        }
                    }
                    else if (left == CommonXmlTags.ContentReadonly)
                    {
                        p1.ContentReadonly = (ContentReadonlyState) er.GetEnumValue(typeof(ContentReadonlyState));
                    }
                    else if (left == CommonXmlTags.Deleteable)
                    {
                        ((XTextObjectElement) p1).SetDeleteable(er.ReadBoolean());
                    }
                    else if (left == CommonXmlTags.Description)
                    {
                        p1.SetDescription(er.ReadString());
                    }
                    else if (left == CommonXmlTags.Data)
                    {
                        // A nested object is read into a new DCEmitDataSource, which is handed to
                        // SetDataSource only after it is complete.
                        if (er.GetNodeType() == ParserNodeType.StartObject)
                        {
                            p1.SetDataSource(ReadValue(er, new DCEmitDataSource()));
                        }
                    }
                    else if (left == CommonXmlTags.Editable)
                    {
                        p1.SetEditable(er.ReadBoolean());
                    }
                    else if (left == CommonXmlTags.Field)
                    {
                        p1.SetField(er.ReadString());
                    }
                    else if (left == CommonXmlTags.GUID)
                    {
                        p1.SetGUID(er.ReadString());
                    }
                    else if (left == CommonXmlTags.Height)
                    {
                        // Numeric values go through ParseFloat or ParseInt32 on the current token,
                        // the same way as Angle, Opacity and StyleIndex.
                        p1.Height = er.ParseFloat();
                    }
                    else if (left == CommonXmlTags.ID)
                    {
                        p1.SetID(er.ReadString());
                    }
                    else if (left == CommonXmlTags.Key)
                    {
                        p1.SetKey(er.ReadString());
                    }
                    else if (left == CommonXmlTags.LineLengthInCM)
                    {
                        p1.LineLengthInCM = er.ParseFloat();
                    }
                    else if (left == CommonXmlTags.LineStyle)
                    {
                        // The value is mapped onto the System.Drawing.Drawing2D DashStyle enum.
                        p1.LineStyle = (DashStyle) er.GetEnumValue(typeof(DashStyle));
                    }
                    else if (left == CommonXmlTags.LinkInfo)
                    {
                        if (er.GetNodeType() == ParserNodeType.StartObject)
                        {
                            p1.LinkInfo = ReadValue(er, new HyperlinkInfo());
                        }
                    }
                    else if (left == CommonXmlTags.Name)
                    {
                        p1.Name = er.ReadString();
                    }
                    else if (left == CommonXmlTags.Opacity)
                    {
                        p1.SetOpacity(er.ParseFloat());
                    }
                    else if (left == CommonXmlTags.PaddingLeft)
                    {
                        ((XTextObjectElement) p1).SetPaddingLeft(er.ParseFloat());
                    }
                    else if (left == CommonXmlTags.PrintVisibility)
                    {
                        p1.PrintVisibility = (ElementVisibility) er.GetEnumValue(typeof(ElementVisibility));
                    }
                    else if (left == CommonXmlTags.PropertyExpressions)
                    {
                        if (er.GetNodeType() == ParserNodeType.StartArray)
                        {
                            // Property expressions and, below, VBScript items follow the same
                            // rule: they are read only from an array token, into a new list passed
                            // to the setter.
                            p1.SetPropertyExpressions(ReadValue(er, new PropertyExpressionInfoList()));
                        }
                    }
                    else if (left == CommonXmlTags.VBScript)
                    {
                        if (er.GetNodeType() == ParserNodeType.StartArray)
                        {
                            p1.SetScripts(ReadValue(er, new VBScriptItemList()));
                        }
                    }
                    else if (left == CommonXmlTags.Source)
                    {
                        p1.SetSource(er.ReadString());
                    }
                    else if (left == CommonXmlTags.StyleIndex)
                    {
                        p1.StyleIndex = er.ParseInt32();
                    }
                    else if (left == CommonXmlTags.Tag)
                    {
                        p1.SetTag(er.ReadString());
                    }
                    else if (left == CommonXmlTags.TabIndex)
                    {
                        ((XTextObjectElement) p1).SetTabIndex(er.ParseInt32());
                    }
                    else if (left == CommonXmlTags.ValueExpression)
                    {
                        p1.ValueExpression = er.ReadString();
                    }
                    else if (left == CommonXmlTags.Visible)
                    {
                        p1.Visible = er.ReadBoolean();
                    }
                    else if (left == CommonXmlTags.VerticalAlign)
                    {
                        // Here the enum type comes from CommonXmlTags.VerticalAlignType rather
                        // than a typeof expression, and the result goes to SetVerticalAlign
                        // without a cast.
                        p1.SetVerticalAlign(er.GetEnumValue(CommonXmlTags.VerticalAlignType));
                    }
                    else
                    {
                        // Names that none of the branches recognise fall through to SaveChildTo
                        // with the element and the name.
                        er.SaveChildTo(p1, left);
                    }
                }
            }
            // The loop ends either on the element's EndObject or when Read fails, and in both
            // cases the same p1 instance that was passed in is returned.
            return p1;
        }
    }
}
