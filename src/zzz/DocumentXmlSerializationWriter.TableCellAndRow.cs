/*
 * Turns document objects into XML through the XmlSerializationWriter base class. The objects
 * covered are pie chart data items, table cells and rows, chart caption styles, shape style
 * containers, object parameters and temperature chart time zones, and a set of converters turns
 * enum values into fixed text. Every object writer first stores the current Writer in the field
 * z0kdk and returns without output for a null object. When needType is false it rejects any
 * runtime type other than the declared one, then opens the element and optionally writes xsi:type.
 * It then writes each member only when it differs from a fixed default value, and closes the
 * element. Nested objects and lists are handed to other z0zfk overloads, simple values to z0ldk,
 * and enum members to the converters, which throw through z0ZzZzknk.z0ldk for values they do not
 * know.
 */
using System;
using System.Xml.Serialization;

namespace zzz
{

    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Writes a pie data item with every member as an attribute and no child elements, so the
        /// element is either empty or holds only attributes.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.Writer.Dom.DCPieDataItem item, bool isNullable, bool needType) {
            // Refreshes the shared z0kdk field before any raw writes below; nested z0zfk calls set
            // the same field again, so it always refers to the writer currently in use.
            z0kdk = this.Writer;
            // A null item produces no element at all, not even an empty one.
            if ((item == null)) {
                return;
            }
            // With needType false the caller has promised the exact type, so a subclass instance
            // is rejected through CreateUnknownTypeException instead of being written without its
            // type marker.
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.Writer.Dom.DCPieDataItem))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            // With needType true an xsi:type attribute named by z0ZzZzgkf.z0osk is added with an
            // empty namespace. This lets the receiving side recognise the concrete type.
            if ((needType == true)) this.WriteXsiType(z0ZzZzgkf.z0osk, @"");
            this.WriteAttribute(z0ZzZzthf.z0zsk, @"", item.Text);
            this.WriteAttribute(z0ZzZzphf.z0adk, @"", item.TipText);
            this.WriteAttribute(z0ZzZzplf.z0psk, @"", item.Link);
            this.WriteAttribute(z0ZzZzskf.z0bak, @"", item.ColorValue);
            // A Value of 0 writes no attribute, so a missing attribute has to be read back as 0;
            // any other value is written in XmlConvert's invariant text form.
            if ((item.Value != 0)) {
                z0kdk.WriteAttributeString(z0ZzZzvjf.z0gak, null, System.Xml.XmlConvert.ToString(item.Value));
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Writes a table cell. All XML attributes (style index, container z0edk value, encryption
        /// flag) come first, because an XmlWriter cannot add attributes once child content has
        /// begun. After them come the members shared with other elements and containers, then the
        /// cell's own layout settings, each as a child element skipped when it holds its default.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.Writer.Dom.XTextTableCellElement item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.Writer.Dom.XTextTableCellElement))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            if ((needType == true)) this.WriteXsiType(z0ZzZzikf.z0nsk, @"");
            // -1 is the "no style" default, so only a real style index such as 4 is written as an
            // attribute.
            if ((item.StyleIndex != -1)) {
                z0kdk.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(item.StyleIndex));
            }
            // The cast picks XTextContainerElement's z0edk; a result of 0 is left out, while for
            // example 7 writes the attribute text "7".
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(item)).z0edk() != 0)) {
                z0kdk.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(item)).z0edk()));
            }
            if ((item.EnabledTransprentEncrypt == true)) {
                z0kdk.WriteAttributeString(z0ZzZznff.z0wdk, null, System.Xml.XmlConvert.ToString(item.EnabledTransprentEncrypt));
            }
            // The attribute list becomes a wrapper element named z0ZzZzskf.z0ndk with one child
            // per entry. Both a null list and an empty list skip the wrapper entirely, so an empty
            // wrapper never appears.
            RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
            int attributeCount;
            int attributeIndex;
            if (((attributes != null) 
                        && (attributes.z0isk() > 0))) {
                attributeCount = attributes.z0isk();
                // XmlWriter.WriteStartElement with null prefix and null namespace writes a plain
                // local name; it is closed by the WriteEndElement after the loop, and the
                // open/close pair must stay balanced.
                z0kdk.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; (attributeIndex < attributeCount); attributeIndex = (attributeIndex + 1)) {
                    // Each entry goes to the attribute overload with isNullable true and needType
                    // false.
                    this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[attributeIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            // The cast selects XTextElement's z0kdk method, not this writer's z0kdk field of the
            // same name; a zero result is not written, any other value goes out as a child element
            // through z0ldk.
            if ((((RenraNia.Writer.Dom.XTextElement)(item)).z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(item)).z0kdk()));
            }
            // The two-argument z0zfk overload writes a string member as a child element under the
            // given name; the cell calls it for ID, Name, expressions and script text below.
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(item)).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, item.Name);
            if ((item.TransparentEncryptMode != 0)) {
                // Enum members such as TransparentEncryptMode are compared with 0 before
                // conversion, so the enum member with numeric value 0 is never passed to its
                // converter here.
                z0kdk.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(item.TransparentEncryptMode));
            }
            this.z0zfk(z0ZzZzrgf.z0kdk, item.EmitDataFieldName);
            // Nested objects such as EmitDataSource are written by their own overloads with
            // needType false, so each must be exactly its declared type or the whole write throws.
            this.z0zfk(z0ZzZzqzg.z0osk, @"", item.EmitDataSource, false, false);
            if ((item.AutoFixTextMode != 0)) {
                z0kdk.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(item.AutoFixTextMode));
            }
            this.z0zfk(z0ZzZznjf.z0pak, item.LimitedInputChars);
            if ((item.HiddenPrintWhenEmpty == true)) {
                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(item.HiddenPrintWhenEmpty));
            }
            this.z0zfk(z0ZzZzojf.z0qsk, @"", item.DataFeedback, false, false);
            if ((item.MaxInputLength != 0)) {
                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(item.MaxInputLength));
            }
            this.z0zfk(z0ZzZzelf.z0ndk, item.DataName);
            if ((item.CanBeReferenced == true)) {
                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(item.CanBeReferenced));
            }
            if ((item.BringoutToSave == true)) {
                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(item.BringoutToSave));
            }
            this.z0zfk(z0ZzZzpjf.z0sak, item.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, item.ToolTip);
            if ((item.AcceptTab == true)) {
                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(item.AcceptTab));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, item.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, item.JavaScriptForDoubleClick);
            // Property expressions go in a wrapper element z0ZzZznff.z0edk, one child per entry,
            // skipped when the list is null or has no entries.
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = item.PropertyExpressions;
            int propertyExpressionCount;
            int propertyExpressionIndex;
            if (((propertyExpressions != null) 
                        && (propertyExpressions.Count > 0))) {
                propertyExpressionCount = propertyExpressions.Count;
                z0kdk.WriteStartElement(null, z0ZzZznff.z0edk, null);
                propertyExpressionIndex = 0;
                for (; (propertyExpressionIndex < propertyExpressionCount); propertyExpressionIndex = (propertyExpressionIndex + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, "", propertyExpressions[propertyExpressionIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            if ((item.EnableValueValidate == true)) {
                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(item.EnableValueValidate));
            }
            this.z0zfk(z0ZzZzyhf.z0sak, @"", item.ValidateStyle, false, false);
            if ((item.AutoHideMode != 0)) {
                z0kdk.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(item.AutoHideMode));
            }
            this.z0zfk(z0ZzZzwjf.z0cdk, @"", item.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, item.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, item.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, item.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, item.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, item.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, item.ValueExpression);
            if ((item.UserFlags != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(item.UserFlags));
            }
            // Inherit is the default for EnablePermission and is left out; any explicit value is
            // converted to text and written.
            if ((item.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                z0kdk.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(item.EnablePermission));
            }
            this.z0zfk(z0ZzZzghf.z0jdk, @"", item.z0ksk(), false, false);
            // A readonly state of 2 is the default and is skipped; the int from z0tdk is cast to
            // ContentReadonlyState only so that the matching converter overload is chosen.
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(item)).z0tdk() != 2)) {
                z0kdk.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(item)).z0tdk()))));
            }
            // Expressions and script items each get their own wrapper element, written only when
            // the list has at least one entry; the script item loop uses the element name
            // z0ZzZzszg.z0xsk, the same one used for property expressions.
            RenraNia.Writer.Script.DomExpressionList expressions = item.Expressions;
            int expressionCount;
            int expressionIndex;
            if (((expressions != null) 
                        && (expressions.Count > 0))) {
                expressionCount = expressions.Count;
                z0kdk.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                expressionIndex = 0;
                for (; (expressionIndex < expressionCount); expressionIndex = (expressionIndex + 1)) {
                    this.z0zfk(z0ZzZzzjf.z0dsk, "", expressions[expressionIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = item.ScriptItems;
            int scriptItemCount;
            int scriptItemIndex;
            if (((scriptItems != null) 
                        && (scriptItems.Count > 0))) {
                scriptItemCount = scriptItems.Count;
                z0kdk.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                scriptItemIndex = 0;
                for (; (scriptItemIndex < scriptItemCount); scriptItemIndex = (scriptItemIndex + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, "", scriptItems[scriptItemIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            this.z0zfk(z0ZzZzczg.z0xdk, @"", item.CopySource, false, false);
            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(item)).z0idk());
            // Child elements are written inside wrapper z0ZzZzkjf.z0vsk with needType true, unlike
            // the nested single objects above, so the callee is asked to record each child's
            // concrete type.
            RenraNia.Writer.Dom.XTextElementList serializeElements = item.ElementsForSerialize;
            if (((serializeElements != null) 
                        && (serializeElements.z0isk() > 0))) {
                int serializeElementCount = serializeElements.z0isk();
                z0kdk.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                for (int serializeElementIndex = 0; (serializeElementIndex < serializeElementCount); serializeElementIndex = (serializeElementIndex + 1)) {
                    this.z0zfk(z0ZzZzjdf.z0rak, "", serializeElements[serializeElementIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            // ElementType.All is the default; any narrower set of accepted child types is
            // converted and written through the base class WriteElementString with an empty
            // namespace.
            if ((item.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                this.WriteElementString(z0ZzZzjdf.z0pdk, @"", this.z0zfk(item.AcceptChildElementTypes2));
            }
            if ((item.PrintVisibility != 0)) {
                z0kdk.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(item.PrintVisibility));
            }
            // Visible defaults to true, so only false is saved; the element text is then
            // XmlConvert's "false".
            if ((item.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(item.Visible));
            }
            if ((item.Deleteable == false)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(item.Deleteable));
            }
            this.z0zfk(z0ZzZzexg.z0ddk, @"", item.GridLine, false, false);
            // The cast selects XTextContentElement's z0kdk, which returns a float; only an exact
            // 0f is treated as the default.
            if ((((RenraNia.Writer.Dom.XTextContentElement)(item)).z0kdk() != 0f)) {
                this.z0ldk(z0ZzZzrhf.z0vak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContentElement)(item)).z0kdk()));
            }
            // TabStop defaults to true, so the element appears only for false.
            if ((item.TabStop != true)) {
                this.z0ldk(z0ZzZzrjf.z0isk, System.Xml.XmlConvert.ToString(item.TabStop));
            }
            if ((item.BorderPrintedWhenJumpPrint == true)) {
                this.z0ldk(z0ZzZzqff.z0yak, System.Xml.XmlConvert.ToString(item.BorderPrintedWhenJumpPrint));
            }
            if ((item.StressBorder == true)) {
                this.z0ldk(z0ZzZzskf.z0sqk, System.Xml.XmlConvert.ToString(item.StressBorder));
            }
            if ((item.AutoFixFontSizeMode != 0)) {
                z0kdk.WriteElementString(z0ZzZzwgf.z0esk, null, this.z0zfk(item.AutoFixFontSizeMode));
            }
            if ((item.AutoFixFontSize == true)) {
                this.z0ldk(z0ZzZzeff.z0pdk, System.Xml.XmlConvert.ToString(item.AutoFixFontSize));
            }
            // Default, the property's default hot key, is left out. Every other value must map
            // to a known name, or the converter throws.
            if ((item.MoveFocusHotKey != RenraNia.Writer.MoveFocusHotKeys.Default)) {
                this.WriteElementString(z0ZzZzkjf.z0fsk, @"", this.z0zfk(item.MoveFocusHotKey));
            }
            if ((item.SlantSplitLineStyle != 0)) {
                z0kdk.WriteElementString(z0ZzZznff.z0cdk, null, this.z0zfk(item.SlantSplitLineStyle));
            }
            // Both z0udk and ColSpan default to 1; a cell spanning three columns writes the
            // ColSpan element with text "3", while a cell spanning one writes nothing for it.
            if ((item.z0udk() != 1)) {
                this.z0ldk(z0ZzZzuhf.z0yqk, System.Xml.XmlConvert.ToString(item.z0udk()));
            }
            if ((item.ColSpan != 1)) {
                this.z0ldk(z0ZzZzcjf.z0usk, System.Xml.XmlConvert.ToString(item.ColSpan));
            }
            // Design row and column indexes default to 0; a cell at design position (2, 5) writes
            // both elements, one at (0, 0) writes neither.
            if ((item.DesignRowIndex != 0)) {
                this.z0ldk(z0ZzZzqkf.z0csk, System.Xml.XmlConvert.ToString(item.DesignRowIndex));
            }
            if ((item.DesignColIndex != 0)) {
                this.z0ldk(z0ZzZzxhf.z0aqk, System.Xml.XmlConvert.ToString(item.DesignColIndex));
            }
            this.z0zfk(z0ZzZzzjf.z0dsk, item.Expression);
            if ((item.MirrorViewForCrossPage == true)) {
                this.z0ldk(z0ZzZzyff.z0sak, System.Xml.XmlConvert.ToString(item.MirrorViewForCrossPage));
            }
            if ((item.CloneType != 0)) {
                z0kdk.WriteElementString(z0ZzZzegf.z0psk, null, this.z0zfk(item.CloneType));
            }
            // Closes the cell element opened at the start; every member above must be written
            // between these two calls.
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Maps each of the six ParameterStyle members to a fixed text; the same text
        /// z0ZzZzfgf.z0cdk is used for Default here as in other converters, so the enclosing
        /// element name, not the text, identifies which enum it belongs to.
        /// </summary>
        private string z0zfk(RenraNia.Data.ParameterStyle value) {
            string result = null;
            switch (value) {
                    case RenraNia.Data.ParameterStyle.Default:
                        result = z0ZzZzfgf.z0cdk;
                        break;
                    case RenraNia.Data.ParameterStyle.Macro:
                        result = z0ZzZzmxg.z0hak;
                        break;
                    case RenraNia.Data.ParameterStyle.Anonymous:
                        result = z0ZzZzihf.z0qdk;
                        break;
                    case RenraNia.Data.ParameterStyle.SQLServerStyle:
                        result = z0ZzZzjzg.z0odk;
                        break;
                    case RenraNia.Data.ParameterStyle.OracleStyle:
                        result = z0ZzZzmkf.z0esk;
                        break;
                    case RenraNia.Data.ParameterStyle.MySQL:
                        result = z0ZzZzmlf.z0bak;
                        break;
                    default:
                        // Widening to long lets one helper report the numeric value of any enum,
                        // together with the enum's type, for a value outside the known members,
                        // such as a cast integer.
                        throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Data.ParameterStyle));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a chart caption style. Its defaults are 100, 0, 10 and 100F for the numeric
        /// values and MiddleCenter for alignment. A value equal to its default is not saved, so the
        /// reader must apply the same defaults.
        /// </summary>
        /// <summary>
        /// Turns a row clone type into the text the reader's z0csk maps back; any other value
        /// throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.TableRowCloneType value) {
            // Returns directly from each case instead of through a result variable; the behaviour
            // matches the other converters, for example Complete gives z0ZzZzlkf.z0oak.
            switch (value) {
                case RenraNia.Writer.Dom.TableRowCloneType.Default:
                    return z0ZzZzfgf.z0cdk;
                case RenraNia.Writer.Dom.TableRowCloneType.ContentWithClearField:
                    return z0ZzZzcgf.z0qak;
                case RenraNia.Writer.Dom.TableRowCloneType.Complete:
                    return z0ZzZzlkf.z0oak;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Dom.TableRowCloneType));
            }
        }

        /// <summary>
        /// Turns a parameter value type into the text the reader's z0cak maps back; any other
        /// value throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Data.DocumentParameterValueType value) {
            // Covers eight value types; Text uses z0ZzZzthf.z0zsk, the same constant the pie item
            // writer uses as its Text attribute name.
            switch (value) {
                case RenraNia.Writer.Data.DocumentParameterValueType.Text:
                    return z0ZzZzthf.z0zsk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Boolean:
                    return z0ZzZzvhf.z0qsk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Numeric:
                    return z0ZzZzxjf.z0sdk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Date:
                    return z0ZzZzxff.z0jsk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Time:
                    return z0ZzZzylf.z0qak;
                case RenraNia.Writer.Data.DocumentParameterValueType.DateTime:
                    return z0ZzZzyzg.z0ddk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Binary:
                    return z0ZzZzfgf.z0csk;
                case RenraNia.Writer.Data.DocumentParameterValueType.Object:
                    return z0ZzZzhlf.z0fqk;
                default:
                    throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Data.DocumentParameterValueType));
            }
        }

        /// <summary>
        /// Writes a chart caption style as child elements only, no attributes. The two booleans
        /// come first, then the numeric range values, tick text, caption text, font, alignment and
        /// colour, each skipped when at its default.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.Chart.ChartCaptionStyle item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.Chart.ChartCaptionStyle))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            if ((needType == true)) this.WriteXsiType(z0ZzZzezg.z0csk, @"");
            // z0edk is written only when true, under the same element name z0ZzZzwxg.z0ksk that
            // table elements use for Visible.
            if ((item.z0edk() != false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(item.z0edk()));
            }
            // z0qdk defaults to true and is saved only when false.
            if ((item.z0qdk() != true)) {
                this.z0ldk(z0ZzZzdkf.z0usk, System.Xml.XmlConvert.ToString(item.z0qdk()));
            }
            this.z0zfk(z0ZzZzwjf.z0cak, item.Name);
            if ((item.z0gdk() != 100D)) {
                this.z0ldk(z0ZzZzxgf.z0ask, System.Xml.XmlConvert.ToString(item.z0gdk()));
            }
            if ((item.z0ddk() != 0D)) {
                this.z0ldk(z0ZzZzaxg.z0ldk, System.Xml.XmlConvert.ToString(item.z0ddk()));
            }
            // GetMaxMinValueStyle is compared with 0 and then cast to RangeCalculateStyle so the
            // matching converter is picked; a nonzero style value not known to that converter
            // throws there.
            if ((item.GetMaxMinValueStyle() != 0)) {
                z0kdk.WriteElementString(z0ZzZzclf.z0xsk, null, this.z0zfk(((RenraNia.Chart.RangeCalculateStyle)(item.GetMaxMinValueStyle()))));
            }
            if ((item.z0kdk() != 10D)) {
                this.z0ldk(z0ZzZzexg.z0esk, System.Xml.XmlConvert.ToString(item.z0kdk()));
            }
            this.z0zfk(z0ZzZzpjf.z0uak, item.TickTextList);
            this.z0zfk(z0ZzZzthf.z0zsk, item.Text);
            // GetUsedHeight is a float compared with 100F exactly, so a height of 99.5 is saved
            // while 100 is not.
            if ((item.GetUsedHeight() != 100F)) {
                this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(item.GetUsedHeight()));
            }
            // The font is a nested object written by its own overload with needType false.
            this.z0zfk(z0ZzZzpkf.z0zsk, @"", item.Font, false, false);
            if ((item.Alignment != System.Drawing.ContentAlignment.MiddleCenter)) {
                z0kdk.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(item.Alignment));
            }
            this.z0zfk(z0ZzZzrff.z0sdk, item.ColorString);
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Handles only type dispatch for block elements. When needType is false and the runtime
        /// type is a file block, the object is handed to the file block overload with needType
        /// true, so its output carries the xsi:type marker. Any other subtype throws.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.Writer.Dom.XTextBlockElement item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.Writer.Dom.XTextBlockElement))) {
                    if ((type == typeof(RenraNia.Writer.Dom.XTextFileBlockElement))) {
                        this.z0zfk(elementName, namespaceUri, ((RenraNia.Writer.Dom.XTextFileBlockElement)(item)), isNullable, true);
                        return;
                    }
                    throw this.CreateUnknownTypeException(item);
                }
            }
        }
        
        /// <summary>
        /// Writes a shape style container: the Default style as a nested element named
        /// z0ZzZzfgf.z0cdk, then the Styles list inside wrapper z0ZzZznhf.z0mdk, with one
        /// z0ZzZzizg.z0vdk child per style.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            if ((needType == true)) this.WriteXsiType(z0ZzZzszg.z0hsk, @"");
            this.z0zfk(z0ZzZzfgf.z0cdk, @"", item.Default, false, false);
            RenraNia.Drawing.ContentStyleList styles = item.Styles;
            // Uses the list's z0isk for its count, and the wrapper is skipped when the list is
            // null or z0isk returns 0 or less.
            if (((styles != null) 
                        && (styles.z0isk() > 0))) {
                int styleCount = styles.z0isk();
                z0kdk.WriteStartElement(null, z0ZzZznhf.z0mdk, null);
                for (int styleIndex = 0; (styleIndex < styleCount); styleIndex = (styleIndex + 1)) {
                    this.z0zfk(z0ZzZzizg.z0vdk, "", styles[styleIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Maps the three z-order members to text; any other value throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.ElementZOrderStyle value) {
            string result = null;
            switch (value) {
                    case RenraNia.Writer.Dom.ElementZOrderStyle.Normal:
                        result = z0ZzZzczg.z0bsk;
                        break;
                    case RenraNia.Writer.Dom.ElementZOrderStyle.UnderText:
                        result = z0ZzZzojf.z0mdk;
                        break;
                    case RenraNia.Writer.Dom.ElementZOrderStyle.InFrontOfText:
                        result = z0ZzZzdzg.z0fdk;
                        break;
                    default:
                        throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Dom.ElementZOrderStyle));
            }
            return result;
        }
        
        /// <summary>
        /// Maps the seven hosted control types, including InvalidateType, to text; a value outside
        /// them throws.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.HostedControlType value) {
            string result = null;
            switch (value) {
                    case RenraNia.Writer.Dom.HostedControlType.AutoDetect:
                        result = z0ZzZzdzg.z0kqk;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.Control:
                        result = z0ZzZzhgf.z0ndk;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.OCX:
                        result = z0ZzZzkgf.z0qak;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.NativeWinControl:
                        result = z0ZzZzcff.z0ssk;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.WPF:
                        result = z0ZzZzilf.z0wdk;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.DocumentImage:
                        result = z0ZzZzxkf.z0ndk;
                        break;
                    case RenraNia.Writer.Dom.HostedControlType.InvalidateType:
                        result = z0ZzZzhkf.z0gsk;
                        break;
                    default:
                        throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Dom.HostedControlType));
            }
            return result;
        }
        
        /// <summary>
        /// Writes a named parameter: Name as an attribute and Value as the element's text content
        /// through WriteValue.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.Writer.Dom.ObjectParameter item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.Writer.Dom.ObjectParameter))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            if ((needType == true)) this.WriteXsiType(z0ZzZzlzg.z0ddk, @"");
            this.WriteAttribute(z0ZzZzwjf.z0cak, @"", item.Name);
            // Casting to object makes this a plain reference null check whatever Value's declared
            // type is; a null Value leaves the element with only its Name attribute.
            if ((((object)(item.Value)) != null)) {
                this.WriteValue(item.Value);
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Writes a time line zone with all scalar settings as attributes and its ticks as a child
        /// list; the attributes are all written before the tick wrapper starts.
        /// </summary>
        protected internal void z0zfk(string elementName, string namespaceUri, RenraNia.TemperatureChart.TimeLineZoneInfo item, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            if ((item == null)) {
                return;
            }
            if ((needType == false)) {
                System.Type type = item.GetType();
                if ((type != typeof(RenraNia.TemperatureChart.TimeLineZoneInfo))) {
                    throw this.CreateUnknownTypeException(item);
                }
            }
            this.WriteStartElement(elementName, namespaceUri, item, false, null);
            if ((needType == true)) this.WriteXsiType(z0ZzZzpff.z0tsk, @"");
            this.WriteAttribute(z0ZzZzwjf.z0cak, @"", item.Name);
            // A StartTime or EndTime whose Ticks equal this fixed constant is treated as unset and
            // left out; any other time is formatted by the base class FromDateTime.
            if ((item.StartTime.Ticks != 599266080000000000L)) {
                z0kdk.WriteAttributeString(z0ZzZzlgf.z0hdk, null, FromDateTime(item.StartTime));
            }
            if ((item.EndTime.Ticks != 599266080000000000L)) {
                z0kdk.WriteAttributeString(z0ZzZzfgf.z0sqk, null, FromDateTime(item.EndTime));
            }
            // AlignToGrid defaults to true and is written only when false.
            if ((item.AlignToGrid != true)) {
                z0kdk.WriteAttributeString(z0ZzZzhjf.z0jsk, null, System.Xml.XmlConvert.ToString(item.AlignToGrid));
            }
            // GridLineStyle 0 is skipped; other values pass through the matching converter and are
            // written as an attribute rather than an element.
            if ((item.GridLineStyle != 0)) {
                z0kdk.WriteAttributeString(z0ZzZzakf.z0jsk, null, this.z0zfk(item.GridLineStyle));
            }
            this.WriteAttribute(z0ZzZzokf.z0tdk, @"", item.GridLineColorValue);
            this.WriteAttribute(z0ZzZzldf.z0cdk, @"", item.BackColorValue);
            // This float member is written only when it is not exactly 0F.
            if ((item.z0rdk_jiejie20250110151206() != 0F)) {
                z0kdk.WriteAttributeString(z0ZzZzoxg.z0bak, null, System.Xml.XmlConvert.ToString(item.z0rdk_jiejie20250110151206()));
            }
            // AutoTickStepSeconds 0 is left out; a step such as 3600 is written as "3600".
            if ((item.AutoTickStepSeconds != 0)) {
                z0kdk.WriteAttributeString(z0ZzZzkzg.z0wsk, null, System.Xml.XmlConvert.ToString(item.AutoTickStepSeconds));
            }
            this.WriteAttribute(z0ZzZzvhf.z0ldk, @"", item.AutoTickFormatString);
            // Ticks go into wrapper z0ZzZzyxg.z0wak with one z0ZzZztjf.z0jqk child per tick, and
            // the wrapper is skipped for a null or empty list.
            RenraNia.TemperatureChart.TickInfoList ticks = item.Ticks;
            if (((ticks != null) 
                        && (ticks.Count > 0))) {
                int tickCount = ticks.Count;
                z0kdk.WriteStartElement(null, z0ZzZzyxg.z0wak, null);
                for (int tickIndex = 0; (tickIndex < tickCount); tickIndex = (tickIndex + 1)) {
                    this.z0zfk(z0ZzZztjf.z0jqk, "", ticks[tickIndex], true, false);
                }
                z0kdk.WriteEndElement();
            }
            this.WriteEndElement(item);
        }
        
        /// <summary>
        /// Maps the eight adorn text types to text. Several reuse constants written elsewhere as
        /// element names, such as ToolTip to z0ZzZzxkf.z0mqk and Name to z0ZzZzwjf.z0cak.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.InputFieldAdornTextType value) {
            string result = null;
            switch (value) {
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.Default:
                        result = z0ZzZzfgf.z0cdk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.DataSource:
                        result = z0ZzZzgjf.z0vdk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.ToolTip:
                        result = z0ZzZzxkf.z0mqk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.ValidateMessage:
                        result = z0ZzZzjlf.z0qdk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.ID:
                        result = z0ZzZzngf.z0gdk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.Name:
                        result = z0ZzZzwjf.z0cak;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.TabIndex:
                        result = z0ZzZzvjf.z0tdk;
                        break;
                    case RenraNia.Writer.Dom.InputFieldAdornTextType.Custom:
                        result = z0ZzZzcxg.z0pdk;
                        break;
                    default:
                        throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.Dom.InputFieldAdornTextType));
            }
            return result;
        }
        
        /// <summary>
        /// Maps the three visibility members to text; Visible maps to z0ZzZzwxg.z0ksk.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ElementVisibility value) {
            string result = null;
            switch (value) {
                    case RenraNia.Writer.ElementVisibility.Visible:
                        result = z0ZzZzwxg.z0ksk;
                        break;
                    case RenraNia.Writer.ElementVisibility.Hidden:
                        result = z0ZzZzwkf.z0wak;
                        break;
                    case RenraNia.Writer.ElementVisibility.None:
                        result = z0ZzZzoxg.z0tsk;
                        break;
                    default:
                        throw z0ZzZzknk.z0ldk(((long)(value)), typeof(RenraNia.Writer.ElementVisibility));
            }
            return result;
        }

        /// <summary>
        /// Writes a table row: the members every container writes (as the section writer writes
        /// them) and the row's own settings, each under the name the row reader z0rdk reads it
        /// from, with the DefaultValue of each property left out. A null row writes nothing; with
        /// needType false only the exact row type is accepted.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextTableRowElement row, bool isNullable, bool needType) {
            z0kdk = this.Writer;
            // A local alias of the same Writer that is stored in z0kdk; this method writes its raw
            // attributes and elements through the alias.
            System.Xml.XmlWriter writer = this.Writer;
            if ((row == null)) {
                return;
            }
            if ((needType == false)) {
                if ((row.GetType() != typeof(RenraNia.Writer.Dom.XTextTableRowElement))) {
                    throw this.CreateUnknownTypeException(row);
                }
            }
            this.WriteStartElement(name, ns, row, false, null);
            if ((needType == true)) {
                this.WriteXsiType(z0ZzZzmjf.z0bdk, string.Empty);
            }
            // As in the cell writer, the row's attributes (style index and z0edk) are written
            // before any child element, since an XmlWriter rejects attributes after content has
            // begun.
            if ((row.StyleIndex != -1)) {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(row.StyleIndex));
            }
            if ((((RenraNia.Writer.Dom.XTextContainerElement)(row)).z0edk() != 0)) {
                writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(row)).z0edk()));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = row.Attributes;
            if (((attributes != null) && (attributes.z0isk() > 0))) {
                int count = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int index = 0; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[index], true, false);
                }
                writer.WriteEndElement();
            }
            if ((((RenraNia.Writer.Dom.XTextElement)(row)).z0kdk() != 0)) {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(row)).z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.Writer.Dom.XTextElement)(row)).z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, row.Name);
            // Unlike the cell writer, the row writes no EmitDataSource, DataFeedback,
            // ValidateStyle, CopySource or GridLine members, and no cell layout settings; the
            // shared members otherwise keep the cell writer's order.
            if ((row.TransparentEncryptMode != 0)) {
                writer.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(row.TransparentEncryptMode));
            }
            this.z0zfk(z0ZzZzrgf.z0kdk, row.EmitDataFieldName);
            if ((row.AutoFixTextMode != 0)) {
                writer.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(row.AutoFixTextMode));
            }
            this.z0zfk(z0ZzZznjf.z0pak, row.LimitedInputChars);
            if ((row.HiddenPrintWhenEmpty == true)) {
                this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(row.HiddenPrintWhenEmpty));
            }
            if ((row.MaxInputLength != 0)) {
                this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(row.MaxInputLength));
            }
            this.z0zfk(z0ZzZzelf.z0ndk, row.DataName);
            if ((row.CanBeReferenced == true)) {
                this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(row.CanBeReferenced));
            }
            if ((row.BringoutToSave == true)) {
                this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(row.BringoutToSave));
            }
            this.z0zfk(z0ZzZzpjf.z0sak, row.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, row.ToolTip);
            if ((row.AcceptTab == true)) {
                this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(row.AcceptTab));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, row.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, row.JavaScriptForDoubleClick);
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = row.PropertyExpressions;
            if (((propertyExpressions != null) && (propertyExpressions.Count > 0))) {
                int count = propertyExpressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int index = 0; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            if ((row.EnableValueValidate == true)) {
                this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(row.EnableValueValidate));
            }
            if ((row.AutoHideMode != 0)) {
                writer.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(row.AutoHideMode));
            }
            this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, row.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, row.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, row.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, row.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, row.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, row.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, row.ValueExpression);
            if ((row.UserFlags != 0)) {
                this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(row.UserFlags));
            }
            if ((row.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)) {
                writer.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(row.EnablePermission));
            }
            // Here z0tdk is called on the row directly rather than through an
            // XTextContainerElement cast; a state of 2 is the default and is skipped.
            if ((row.z0tdk() != 2)) {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(row.z0tdk()))));
            }
            RenraNia.Writer.Script.DomExpressionList expressions = row.Expressions;
            if (((expressions != null) && (expressions.Count > 0))) {
                int count = expressions.Count;
                writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                for (int index = 0; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, expressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = row.ScriptItems;
            if (((scriptItems != null) && (scriptItems.Count > 0))) {
                int count = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int index = 0; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[index], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(row)).z0idk());
            // The row's cells and other child elements go through ElementsForSerialize inside
            // wrapper z0ZzZzkjf.z0vsk, each passed with needType true.
            RenraNia.Writer.Dom.XTextElementList elements = row.ElementsForSerialize;
            if (((elements != null) && (elements.z0isk() > 0))) {
                int count = elements.z0isk();
                writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                for (int index = 0; (index < count); index = (index + 1)) {
                    this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, elements[index], true, false);
                }
                writer.WriteEndElement();
            }
            if ((row.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)) {
                this.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(row.AcceptChildElementTypes2));
            }
            if ((row.PrintVisibility != 0)) {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(row.PrintVisibility));
            }
            if ((row.Visible == false)) {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(row.Visible));
            }
            if ((row.Deleteable == false)) {
                this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(row.Deleteable));
            }
            // Row-specific settings start here; GroupName is written as a string element by the
            // two-argument overload.
            this.z0zfk(z0ZzZznkf.z0dsk, row.GroupName);
            // DataSourceRowSpan defaults to 1 and CloneMultipleBaseForBindingDataSource to 0; a
            // row spanning two data source rows writes "2".
            if ((row.DataSourceRowSpan != 1)) {
                this.z0ldk(z0ZzZzukf.z0udk, System.Xml.XmlConvert.ToString(row.DataSourceRowSpan));
            }
            if ((row.CloneMultipleBaseForBindingDataSource != 0)) {
                this.z0ldk(z0ZzZzkzg.z0ndk, System.Xml.XmlConvert.ToString(row.CloneMultipleBaseForBindingDataSource));
            }
            if ((row.HeaderStyle == true)) {
                this.z0ldk(z0ZzZzvgf.z0pdk, System.Xml.XmlConvert.ToString(row.HeaderStyle));
            }
            if ((row.NewPage == true)) {
                this.z0ldk(z0ZzZzczg.z0sdk, System.Xml.XmlConvert.ToString(row.NewPage));
            }
            // PrintCellBorder and PrintCellBackground default to true and are written only when
            // false.
            if ((row.PrintCellBorder == false)) {
                this.z0ldk(z0ZzZzmgf.z0ksk, System.Xml.XmlConvert.ToString(row.PrintCellBorder));
            }
            if ((row.PrintCellBackground == false)) {
                this.z0ldk(z0ZzZzikf.z0hsk, System.Xml.XmlConvert.ToString(row.PrintCellBackground));
            }
            // Disable is the default for the insert-row hot key, and Inherit for
            // AllowUserToResizeHeight; other values go through their converters.
            if ((row.AllowInsertRowDownUseHotKey != RenraNia.Writer.DCInsertRowDownUseHotKeys.Disable)) {
                writer.WriteElementString(z0ZzZzaxg.z0kdk, null, this.z0zfk(row.AllowInsertRowDownUseHotKey));
            }
            if ((row.AllowUserPressTabKeyToInsertRowDown == true)) {
                this.z0ldk(z0ZzZzazg.z0jsk, System.Xml.XmlConvert.ToString(row.AllowUserPressTabKeyToInsertRowDown));
            }
            if ((row.AllowUserToResizeHeight != RenraNia.Writer.DCBooleanValue.Inherit)) {
                writer.WriteElementString(z0ZzZzglf.z0ldk, null, this.z0zfk(row.AllowUserToResizeHeight));
            }
            // CanSplitByPageLine and ExpendForDataBinding default to true, so only false is saved.
            if ((row.CanSplitByPageLine == false)) {
                this.z0ldk(z0ZzZzqjf.z0jsk, System.Xml.XmlConvert.ToString(row.CanSplitByPageLine));
            }
            if ((row.ExpendForDataBinding == false)) {
                this.z0ldk(z0ZzZzckf.z0tsk, System.Xml.XmlConvert.ToString(row.ExpendForDataBinding));
            }
            // SpecifyHeight of exactly 0f means no fixed height and is left out.
            if ((row.SpecifyHeight != 0f)) {
                this.z0ldk(z0ZzZzrkf.z0jqk, System.Xml.XmlConvert.ToString(row.SpecifyHeight));
            }
            if ((row.z0odk() == true)) {
                this.z0ldk(z0ZzZzdhf.z0vsk, System.Xml.XmlConvert.ToString(row.z0odk()));
            }
            // CloneType is compared with the named Default member and converted by the
            // TableRowCloneType converter, which throws for unknown values.
            if ((row.CloneType != RenraNia.Writer.Dom.TableRowCloneType.Default)) {
                writer.WriteElementString(z0ZzZzegf.z0psk, null, this.z0zfk(row.CloneType));
            }
            // Closes the row element opened by WriteStartElement, after all child elements and
            // settings are written.
            this.WriteEndElement(row);
        }

    }
}
