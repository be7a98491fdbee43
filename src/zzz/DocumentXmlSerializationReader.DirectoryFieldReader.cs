using System.Collections.Generic;

namespace zzz
{
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        /// <summary>
        /// Reads one directory field element: attributes first, then child elements in any order,
        /// matched by local name. Each recognised child either sets one property or fills one
        /// collection. A child name that appears twice is applied twice.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextDirectoryFieldElement z0zfk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = Reader;
            // Any property whose node is absent, empty or unrecognised keeps the value this
            // constructor gave it.
            RenraNia.Writer.Dom.XTextDirectoryFieldElement element = new RenraNia.Writer.Dom.XTextDirectoryFieldElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            string attributeName;
            while (reader.MoveToNextAttribute()) {
                attributeName = reader.LocalName;
                // Names are compared by reference, not by text. A match needs both strings to be
                // the same atomized instance from the reader's name table. An equal string built
                // elsewhere falls through to the next branch and, at the end, to UnknownNode.
                if (attributeName == (object)z0avk) {
                    // XmlConvert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException outside the Int32 range. The same applies to every int
                    // read in this method.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                } else if (attributeName == (object)z0mej) {
                    element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // Moves the reader back from the last attribute to the element node. IsEmptyElement
            // and ReadStartElement below must see the element, not an attribute.
            reader.MoveToElement();
            string elementName;
            RenraNia.Writer.Dom.XAttributeList attributes;
            int attributesIterations;
            int attributesReaderCount;
            System.Xml.XmlNodeType attributesNodeType;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            int propertyExpressionsIterations;
            int propertyExpressionsReaderCount;
            System.Xml.XmlNodeType propertyExpressionsNodeType;
            RenraNia.Writer.Script.DomExpressionList expressions;
            int expressionsIterations;
            int expressionsReaderCount;
            System.Xml.XmlNodeType expressionsNodeType;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            int scriptItemsIterations;
            int scriptItemsReaderCount;
            System.Xml.XmlNodeType scriptItemsNodeType;
            RenraNia.Writer.Dom.XTextElementList childElements;
            int childElementsIterations;
            int childElementsReaderCount;
            System.Xml.XmlNodeType childElementsNodeType;
            // An empty element carries only its attributes. Skip consumes it and there is no end
            // tag to read.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            else {
                // Reached only for a non-empty element, which has content and a closing tag to
                // match.
                reader.ReadStartElement();
                // Moves past whitespace and comments to the first child or the end tag.
                reader.MoveToContent();
                whileIterations = 0;
                // Snapshot for CheckReaderCount, which guards against a loop whose body stops
                // advancing the reader.
                readerCount = ReaderCount;
                nodeType = reader.NodeType;
                // None means the input has run out, so truncated XML ends the loop instead of
                // repeating.
                while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                    if (nodeType == System.Xml.XmlNodeType.Element) {
                        elementName = reader.LocalName;
                        if (elementName == (object)z0moj) {
                            // An empty collection element is skipped before the list is created.
                            // It leaves Attributes as it was, possibly null, rather than making it
                            // an empty list.
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // An existing list is reused, so items read here are appended
                                // after any that are already in it. A repeated collection element
                                // adds to the same list.
                                if (element.Attributes == null)
                                    element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                                attributes = element.Attributes;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                attributesIterations = 0;
                                attributesReaderCount = ReaderCount;
                                attributesNodeType = reader.NodeType;
                                while (attributesNodeType != System.Xml.XmlNodeType.EndElement && attributesNodeType != System.Xml.XmlNodeType.None) {
                                    if (attributesNodeType == System.Xml.XmlNodeType.Element) {
                                        if (reader.LocalName == (object)z0ljh) {
                                            if (attributes == null)
                                                reader.Skip();
                                            else
                                                attributes.Add(z0hqk(true, true));
                                        }
                                        else {
                                            // Unexpected children and non-element nodes go to
                                            // UnknownNode. It consumes them and raises the
                                            // serializer's unknown-node events, so one stray node
                                            // does not end the list.
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    // Skips whitespace and comments between items so the loop test
                                    // sees the next item or the end tag.
                                    reader.MoveToContent();
                                    CheckReaderCount(ref attributesIterations, ref attributesReaderCount);
                                    attributesNodeType = reader.NodeType;
                                }
                                // Consumes the collection's closing tag before the outer loop
                                // looks at the next sibling.
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0yck) {
                            // Int, boolean and parsed enum values skip an empty element and keep
                            // the current value. XmlConvert.ToInt32 and ToBoolean throw
                            // FormatException on empty text.
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0hfj) {
                            ((RenraNia.Writer.Dom.XTextElement)element).ID = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0rxj) {
                            // Text values have no empty-element check. ReadElementString returns
                            // empty text for an empty element and throws XmlException if the
                            // element holds child elements. The text then goes through z0pdk.
                            element.Name = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0ank) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0lwj) {
                            element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0zhj) {
                            // Nested objects are handed to their own reader methods, with no
                            // empty-element check made here.
                            element.EmitDataSource = z0zwk(false, true);
                        }
                        else if (elementName == (object)z0huj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.AutoFixTextMode = z0mak(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0yhj) {
                            element.LimitedInputChars = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0ikj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0",
                                // with surrounding whitespace allowed. Any other text throws
                                // FormatException.
                                element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0oik) {
                            element.DataFeedback = z0jek(false, true);
                        }
                        else if (elementName == (object)z0ldj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0kwj) {
                            element.DataName = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0drk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0zmj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0ipk) {
                            element.ReferencedDataName = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0suj) {
                            element.ToolTip = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0bcj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0llh) {
                            element.JavaScriptForClick = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0ctk) {
                            element.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0dpk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                if (element.PropertyExpressions == null)
                                    element.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                propertyExpressions = element.PropertyExpressions;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                propertyExpressionsIterations = 0;
                                propertyExpressionsReaderCount = ReaderCount;
                                propertyExpressionsNodeType = reader.NodeType;
                                while (propertyExpressionsNodeType != System.Xml.XmlNodeType.EndElement && propertyExpressionsNodeType != System.Xml.XmlNodeType.None) {
                                    if (propertyExpressionsNodeType == System.Xml.XmlNodeType.Element) {
                                        if (reader.LocalName == (object)z0hjj) {
                                            if (propertyExpressions == null)
                                                reader.Skip();
                                            else
                                                propertyExpressions.Add(z0fqk(true, true));
                                        }
                                        else {
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    CheckReaderCount(ref propertyExpressionsIterations, ref propertyExpressionsReaderCount);
                                    propertyExpressionsNodeType = reader.NodeType;
                                }
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0cwj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0hpk) {
                            element.ValidateStyle = z0twk(false, true);
                        }
                        else if (elementName == (object)z0okj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.AutoHideMode = z0ldk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0sjh) {
                            element.ValueBinding = z0nwk(false, true);
                        }
                        else if (elementName == (object)z0vxj) {
                            element.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0llj) {
                            element.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0sfj) {
                            element.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0epk) {
                            element.VisibleExpression = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0ghj) {
                            element.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0jfj) {
                            element.ValueExpression = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0tdj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0ajj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.EnablePermission = z0aqk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0ykh) {
                            // z0ddk receives three argument types in this method: this object, an
                            // int from the z0vpk element and a new script list. The argument type
                            // selects the member.
                            element.z0ddk(z0lak_jiejie20250110151206(false, true));
                        }
                        else if (elementName == (object)z0vpk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // The value from z0hqk(string) is passed as an int. This is a
                                // different overload from z0hqk(bool, bool), which reads attribute
                                // items above.
                                element.z0ddk((int)z0hqk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0tpk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                if (element.Expressions == null)
                                    element.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                expressions = element.Expressions;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                expressionsIterations = 0;
                                expressionsReaderCount = ReaderCount;
                                expressionsNodeType = reader.NodeType;
                                while (expressionsNodeType != System.Xml.XmlNodeType.EndElement && expressionsNodeType != System.Xml.XmlNodeType.None) {
                                    if (expressionsNodeType == System.Xml.XmlNodeType.Element) {
                                        if (reader.LocalName == (object)z0rfj) {
                                            if (expressions == null)
                                                reader.Skip();
                                            else
                                                expressions.Add(z0qqk(true, true));
                                        }
                                        else {
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    CheckReaderCount(ref expressionsIterations, ref expressionsReaderCount);
                                    expressionsNodeType = reader.NodeType;
                                }
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0qtk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                if (element.ScriptItems == null)
                                    element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                scriptItems = element.ScriptItems;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                scriptItemsIterations = 0;
                                scriptItemsReaderCount = ReaderCount;
                                scriptItemsNodeType = reader.NodeType;
                                while (scriptItemsNodeType != System.Xml.XmlNodeType.EndElement && scriptItemsNodeType != System.Xml.XmlNodeType.None) {
                                    if (scriptItemsNodeType == System.Xml.XmlNodeType.Element) {
                                        // Script items use the same item name as
                                        // property-expression items. Only the enclosing element
                                        // decides which reader and which list they go to.
                                        if (reader.LocalName == (object)z0hjj) {
                                            if (scriptItems == null)
                                                reader.Skip();
                                            else
                                                scriptItems.Add(z0iek(true, true));
                                        }
                                        else {
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    CheckReaderCount(ref scriptItemsIterations, ref scriptItemsReaderCount);
                                    scriptItemsNodeType = reader.NodeType;
                                }
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0wik) {
                            element.CopySource = z0hek(false, true);
                        }
                        else if (elementName == (object)z0kxj) {
                            element.z0idk(z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == (object)z0btj_jiejie20250110151206) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                if (element.ElementsForSerialize == null)
                                    element.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                childElements = element.ElementsForSerialize;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                childElementsIterations = 0;
                                childElementsReaderCount = ReaderCount;
                                childElementsNodeType = reader.NodeType;
                                while (childElementsNodeType != System.Xml.XmlNodeType.EndElement && childElementsNodeType != System.Xml.XmlNodeType.None) {
                                    if (childElementsNodeType == System.Xml.XmlNodeType.Element) {
                                        if (reader.LocalName == (object)z0qlj) {
                                            if (childElements == null)
                                                reader.Skip();
                                            else
                                                childElements.Add(z0nak(true, true));
                                        }
                                        else {
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    CheckReaderCount(ref childElementsIterations, ref childElementsReaderCount);
                                    childElementsNodeType = reader.NodeType;
                                }
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0guk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0rrk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.PrintVisibility = z0qsk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0mek) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0bpk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0ark) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0sok_jiejie20250110151206) {
                            element.SetStartText(z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == (object)z0baj) {
                            element.z0zfk(z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == (object)z0clh) {
                            element.BorderColor = z0zfk(true);
                        }
                        else if (elementName == (object)z0vlj) {
                            element.BorderElementColorValue = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0wmj) {
                            element.TextColorString = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0jpk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0ldk((int)z0ysk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0egj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk((int)z0ysk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0gqj) {
                            element.BackgroundTextColorString = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0mwj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // The z0yck branch also passes an int to z0kdk, but it casts to
                                // XTextElement first. This call starts overload resolution from
                                // the element's own type, so the two branches can reach different
                                // members with the same name and signature.
                                element.BorderTextPosition = z0yak(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0eaj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0gdk((int)z0rsk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0jxj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // Unlike the z0ark branch, there is no cast to
                                // XTextFieldElementBase here, although both pass a bool.
                                // element.z0zfk is also called with int, string, list and object
                                // arguments in other branches. Each branch relies on its argument
                                // type and on the cast, if any, to reach the intended member.
                                element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0lyk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.MoveFocusHotKey = z0fsk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0hxj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.TabIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0lej) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.SpecifyWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0jbk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.Alignment = z0isk(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0tik) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.AutoFixFontSize = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0foj) {
                            element.DefaultValue = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0pxj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // Same pattern as script items: the list is created through a
                                // method and read back. If the property stays null, the items are
                                // skipped.
                                if (element.EventExpressions == null)
                                    element.EventExpressions = new RenraNia.Writer.Expression.EventExpressionInfoList();
                                RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
                                reader.ReadStartElement();
                                reader.MoveToContent();
                                int eventExpressionsIterations = 0;
                                int eventExpressionsReaderCount = ReaderCount;
                                System.Xml.XmlNodeType eventExpressionsNodeType = reader.NodeType;
                                while (eventExpressionsNodeType != System.Xml.XmlNodeType.EndElement && eventExpressionsNodeType != System.Xml.XmlNodeType.None) {
                                    if (eventExpressionsNodeType == System.Xml.XmlNodeType.Element) {
                                        // Event expressions use the same item name as the
                                        // expressions list but a different item reader, z0gwk
                                        // instead of z0qqk.
                                        if (reader.LocalName == (object)z0rfj) {
                                            if (eventExpressions == null)
                                                reader.Skip();
                                            else
                                                eventExpressions.Add(z0gwk(true, true));
                                        }
                                        else {
                                            UnknownNode(null, reader.LocalName);
                                        }
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                    reader.MoveToContent();
                                    CheckReaderCount(ref eventExpressionsIterations, ref eventExpressionsReaderCount);
                                    eventExpressionsNodeType = reader.NodeType;
                                }
                                ReadEndElement();
                            }
                        }
                        else if (elementName == (object)z0lsj) {
                            element.z0hdk(z0pdk(reader.ReadElementString()));
                        }
                        else if (elementName == (object)z0zpk) {
                            element.PostValue = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0hok) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.CanBeViewEncryedText = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0oyj) {
                            element.Name = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0mvj) {
                            element.DisplayFormat = z0zsk(false, true);
                        }
                        else if (elementName == (object)z0twj) {
                            element.ValueListItems = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0npk) {
                            element.InnerValue = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0zuj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0ldk((int)z0aqk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0rtj) {
                            element.BackgroundText = z0pdk(reader.ReadElementString());
                        }
                        else if (elementName == (object)z0ibk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0jdk((int)z0hak(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0xbk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0zfk((int)z0idk(reader.ReadElementString()));
                            }
                        }
                        else if (elementName == (object)z0huk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.EnableHighlight = z0kak(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0jqj) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.DisplayLevel = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else if (elementName == (object)z0btk) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.ShowPageIndex = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else {
                            // Unrecognised children are passed with the element as the target
                            // object, so the unknown-node event can report which object they were
                            // found in.
                            UnknownNode(element, elementName);
                        }
                    }
                    else {
                        UnknownNode(element, reader.LocalName);
                    }
                    reader.MoveToContent();
                    // Checks that each pass of the loop moved the reader forward.
                    CheckReaderCount(ref whileIterations, ref readerCount);
                    nodeType = reader.NodeType;
                }
                // Consumes this element's end tag so the caller resumes at the next sibling.
                ReadEndElement();
                return element;
            }
        }

        /// <summary>
        /// Maps saved gutter text to DCGutterStyle. The texts are compared by value, unlike the
        /// reference comparisons of element names. Null or unrecognised text gives Left, the same
        /// result as the first match.
        /// </summary>
        protected internal RenraNia.Printing.DCGutterStyle z0zfk(string value) {
            if (value == z0ZzZzsff.z0xsk) {
                return RenraNia.Printing.DCGutterStyle.Left;
            }
            if (value == z0ZzZzkkf.z0adk) {
                return RenraNia.Printing.DCGutterStyle.Top;
            }
            if (value == z0ZzZzngf.z0idk) {
                return RenraNia.Printing.DCGutterStyle.Right;
            }
            return RenraNia.Printing.DCGutterStyle.Left;
        }

        /// <summary>
        /// Maps saved auto-hide text to ContainerAutoHideMode by value comparison. Null or
        /// unrecognised text gives None, the same result as the first match.
        /// </summary>
        protected internal RenraNia.Writer.Dom.ContainerAutoHideMode z0ldk(string value) {
            if (value == z0ZzZzoxg.z0tsk) {
                return RenraNia.Writer.Dom.ContainerAutoHideMode.None;
            }
            if (value == z0ZzZzmlf.z0qak) {
                return RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenEmpty;
            }
            if (value == z0ZzZzpjf.z0kqk) {
                return RenraNia.Writer.Dom.ContainerAutoHideMode.HideWhenChildFieldEmpty;
            }
            return RenraNia.Writer.Dom.ContainerAutoHideMode.None;
        }

        /// <summary>
        /// Maps saved time-unit text to DCTimeUnit through a lookup table built on first use. Text
        /// not in the table gives Second. A null value makes Dictionary.TryGetValue throw
        /// ArgumentNullException, whereas the gutter and auto-hide mappers return their default for
        /// null.
        /// </summary>
        protected internal RenraNia.TemperatureChart.DCTimeUnit z0kdk(string value) {
            RenraNia.TemperatureChart.DCTimeUnit result;
            if (z0rhj == null) {
                // The null check is outside the lock, so two first callers can both build a table.
                // Each fills a local dictionary completely and only assigns it at the end. Any
                // caller that sees the field as non-null therefore sees all seven entries, and a
                // second assignment replaces it with equal contents.
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DCTimeUnit> table = new System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DCTimeUnit>();
                    // Dictionary.Add throws ArgumentException on a duplicate key, so the seven
                    // texts must stay distinct or the first lookup fails.
                    table.Add(z0ZzZzklf.z0isk, RenraNia.TemperatureChart.DCTimeUnit.Second);
                    table.Add(z0ZzZzfkf.z0fak, RenraNia.TemperatureChart.DCTimeUnit.Minute);
                    table.Add(z0ZzZzajf.z0tdk, RenraNia.TemperatureChart.DCTimeUnit.Hour);
                    table.Add(z0ZzZzgff.z0ldk, RenraNia.TemperatureChart.DCTimeUnit.Day);
                    table.Add(z0ZzZzqlf.z0kqk, RenraNia.TemperatureChart.DCTimeUnit.Week);
                    table.Add(z0ZzZzfjf.z0jsk, RenraNia.TemperatureChart.DCTimeUnit.Month);
                    table.Add(z0ZzZzzkf.z0iak, RenraNia.TemperatureChart.DCTimeUnit.Year);
                    z0rhj = table;
                }
            }
            result = RenraNia.TemperatureChart.DCTimeUnit.Second;
            // TryGetValue overwrites result either way. The Second fallback for unknown text comes
            // from the else branch.
            if (z0rhj.TryGetValue(value, out result)) {
                return result;
            }
            else {
                return RenraNia.TemperatureChart.DCTimeUnit.Second;
            }
        }
    }
}
