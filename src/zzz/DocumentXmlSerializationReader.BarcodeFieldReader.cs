namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        /// <summary>
        /// Reads one barcode field element, starting on its start tag and returning with the reader
        /// after its end. Attributes are read first, then child elements in any order. Properties
        /// absent from the XML keep the values set by the constructor.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextBarcodeFieldElement z0nsk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.XTextBarcodeFieldElement element = new RenraNia.Writer.Dom.XTextBarcodeFieldElement();
            int loopIndex, readerCount;
            System.Xml.XmlNodeType nodeType;
            string attributeName;
            // Attributes are read before any child content. There is no else branch, so any
            // attribute other than these two is ignored without raising an UnknownNode event. That
            // includes namespace declarations and xsi attributes.
            while (reader.MoveToNextAttribute()) {
                attributeName = reader.LocalName;
                // Names are compared by reference, not by content. This only matches because
                // XmlReader atomizes local names through its name table. Each z0 name field must
                // therefore hold the instance returned by that same name table. A string with
                // equal text from anywhere else would never match, and the value would be silently
                // dropped.
                if (attributeName == (object)z0avk) {
                    // StyleIndex comes from an attribute rather than a child element. A
                    // non-integer value such as "1.5" throws FormatException and aborts the whole
                    // element.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (attributeName == (object)z0mej) {
                    element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // Returns the reader from the last attribute to the element node. IsEmptyElement and
            // ReadStartElement below only answer correctly when positioned on the element itself,
            // so this call must stay between the attribute loop and the empty check.
            reader.MoveToElement();
            string elementName;
            RenraNia.Writer.Dom.XAttributeList attributes;
            int attrLoopIndex, attrReaderCount;
            System.Xml.XmlNodeType attrNodeType;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            int propLoopIndex, propReaderCount;
            System.Xml.XmlNodeType propNodeType;
            RenraNia.Writer.Script.DomExpressionList expressions;
            int exprLoopIndex, exprReaderCount;
            System.Xml.XmlNodeType exprNodeType;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            int scriptLoopIndex, scriptReaderCount;
            System.Xml.XmlNodeType scriptNodeType;
            RenraNia.Writer.Dom.XTextElementList childElements;
            int childLoopIndex, childReaderCount;
            System.Xml.XmlNodeType childNodeType;
            // A self-closing element has no end tag. ReadStartElement followed by ReadEndElement
            // would then fail, or consume the parent's end tag. Skip moves past it, and the
            // element is returned with constructor defaults plus any attributes read above.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            // Consumes the start tag. It is paired with the ReadEndElement at the end of the
            // method, and both must stay outside the empty-element path.
            reader.ReadStartElement();
            reader.MoveToContent();
            loopIndex = 0;
            // Snapshot taken before the first pass, so the progress check compares against the
            // position just inside the element.
            readerCount = ReaderCount;
            nodeType = reader.NodeType;
            // Child elements may appear in any order, since each pass tests the name against the
            // whole chain. A repeated scalar element overwrites the earlier value, while a
            // repeated list element appends to the same list. The loop also ends at None, so input
            // that stops before the closing tag cannot keep it running.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    elementName = reader.LocalName;
                    if (elementName == (object)z0moj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Reuses a list if one already exists, and only creates one when the
                            // property is null. Items are added to the existing list, so entries
                            // present before reading are kept and new ones are appended after
                            // them.
                            if (element.Attributes == null)
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            attrLoopIndex = 0;
                            attrReaderCount = ReaderCount;
                            attrNodeType = reader.NodeType;
                            // Same loop shape as the outer one, limited to the children of the
                            // list wrapper. It ends at the wrapper's end tag, which ReadEndElement
                            // below then consumes.
                            while (attrNodeType != System.Xml.XmlNodeType.EndElement && attrNodeType != System.Xml.XmlNodeType.None) {
                                if (attrNodeType == System.Xml.XmlNodeType.Element) {
                                    // Only items with this name are added. Any other child of the
                                    // list wrapper goes to UnknownNode with no owner object, since
                                    // it belongs to the wrapper rather than to the element.
                                    if (reader.LocalName == (object)z0ljh) {
                                        if (attributes == null)
                                            reader.Skip();
                                        else
                                            attributes.Add(z0hqk(true, true));
                                    }
                                    else {
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                // Each nested list keeps its own loop index and reader count.
                                // Returning to the outer loop therefore compares against the outer
                                // snapshot, not against values changed by the inner loop.
                                CheckReaderCount(ref attrLoopIndex, ref attrReaderCount);
                                attrNodeType = reader.NodeType;
                            }
                            // Consumes the wrapper's end tag. Without it, the outer loop would see
                            // an EndElement and stop early, losing every later field.
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0yck) {
                        // Typed values are parsed only from non-empty elements. ReadElementString
                        // returns an empty string for a self-closing element, and
                        // XmlConvert.ToInt32 or ToBoolean would throw FormatException on it. An
                        // empty element therefore leaves the property at its current value.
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
                        // String-valued elements have no empty-element check. A self-closing
                        // element makes ReadElementString return an empty string, and that empty
                        // string is passed to z0pdk and assigned; the previous value is not kept.
                        element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)z0zhj) {
                        // Complex values are read by helper methods that start on this element's
                        // start tag. Nothing else in this branch advances the reader, so the
                        // helper must leave it past the element's end tag.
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
                            // XmlConvert.ToBoolean accepts true, false, 1 and 0, ignoring
                            // surrounding whitespace. "1" sets the flag, while "True" or "yes"
                            // throws FormatException and aborts the read.
                            element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0oik) {
                        // Nested object read by its own helper, like the binding, validation
                        // style, copy source and data source branches. Each of these replaces the
                        // property with a new object rather than merging into an existing one.
                        element.DataFeedback = z0jek(false, true);
                    }
                    else if (elementName == (object)z0ldj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // XmlConvert.ToInt32 parses in invariant format. It throws
                            // OverflowException outside the Int32 range; for example, 2147483648
                            // fails while 2147483647 is accepted.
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
                            propLoopIndex = 0;
                            propReaderCount = ReaderCount;
                            propNodeType = reader.NodeType;
                            while (propNodeType != System.Xml.XmlNodeType.EndElement && propNodeType != System.Xml.XmlNodeType.None) {
                                if (propNodeType == System.Xml.XmlNodeType.Element) {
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
                                CheckReaderCount(ref propLoopIndex, ref propReaderCount);
                                propNodeType = reader.NodeType;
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
                        element.z0ddk(z0lak_jiejie20250110151206(false, true));
                    }
                    else if (elementName == (object)z0vpk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The parsed value is stored as its integer value through the cast.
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
                            exprLoopIndex = 0;
                            exprReaderCount = ReaderCount;
                            exprNodeType = reader.NodeType;
                            while (exprNodeType != System.Xml.XmlNodeType.EndElement && exprNodeType != System.Xml.XmlNodeType.None) {
                                if (exprNodeType == System.Xml.XmlNodeType.Element) {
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
                                CheckReaderCount(ref exprLoopIndex, ref exprReaderCount);
                                exprNodeType = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0qtk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The new list is handed to z0ddk and then read back through
                            // ScriptItems. Items therefore go into whichever list that property
                            // returns after the call.
                            if (element.ScriptItems == null)
                                element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            scriptItems = element.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            scriptLoopIndex = 0;
                            scriptReaderCount = ReaderCount;
                            scriptNodeType = reader.NodeType;
                            while (scriptNodeType != System.Xml.XmlNodeType.EndElement && scriptNodeType != System.Xml.XmlNodeType.None) {
                                if (scriptNodeType == System.Xml.XmlNodeType.Element) {
                                    // This item tag is the same one used inside the property
                                    // expression list, and the expression and event expression
                                    // lists also share one tag. Only the enclosing list element
                                    // decides which helper reads the item, so the branches must
                                    // stay nested under their own list names.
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
                                CheckReaderCount(ref scriptLoopIndex, ref scriptReaderCount);
                                scriptNodeType = reader.NodeType;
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
                            childLoopIndex = 0;
                            childReaderCount = ReaderCount;
                            childNodeType = reader.NodeType;
                            while (childNodeType != System.Xml.XmlNodeType.EndElement && childNodeType != System.Xml.XmlNodeType.None) {
                                if (childNodeType == System.Xml.XmlNodeType.Element) {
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
                                CheckReaderCount(ref childLoopIndex, ref childReaderCount);
                                childNodeType = reader.NodeType;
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
                        // Here and in the later branches that cast element to XTextElement,
                        // XTextFieldElementBase or XTextInputFieldElementBase, the cast limits
                        // member lookup to that base type. The call binds to the member declared
                        // there, even where the barcode type has a member with the same short
                        // name.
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
                            ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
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
                            element.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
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
                            // The new list is handed to z0zfk and then read back through
                            // EventExpressions. Items go into whichever list that property returns
                            // after the call.
                            if (element.EventExpressions == null)
                                element.z0zfk(new RenraNia.Writer.Expression.EventExpressionInfoList());
                            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int eventLoopIndex = 0;
                            int eventReaderCount = ReaderCount;
                            System.Xml.XmlNodeType eventNodeType = reader.NodeType;
                            while (eventNodeType != System.Xml.XmlNodeType.EndElement && eventNodeType != System.Xml.XmlNodeType.None) {
                                if (eventNodeType == System.Xml.XmlNodeType.Element) {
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
                                CheckReaderCount(ref eventLoopIndex, ref eventReaderCount);
                                eventNodeType = reader.NodeType;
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
                            element.ContentViewEncryptType = z0hak(reader.ReadElementString());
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
                    else if (elementName == (object)z0ejj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0mik) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0tvj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Height is parsed from non-empty text only. A self-closing element
                            // keeps the current height rather than passing an empty string to the
                            // parser.
                            element.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0eqj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.BarcodeStyle = z0kwk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0nkj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.TextAlignment = z0isk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0cbk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            element.ShowText = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0pkj_jiejie20250110151206) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // MinBarWidth follows the same rule as Height: it is parsed only from
                            // non-empty text, and an empty element keeps the current width.
                            element.MinBarWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else {
                        // Unrecognised child elements are handed to UnknownNode with the element
                        // as owner. UnknownNode consumes them, so extra fields in a document do
                        // not stop the remaining ones from being read.
                        UnknownNode(element, elementName);
                    }
                }
                else {
                    // Text or other non-element content directly inside the element is also passed
                    // to UnknownNode and consumed.
                    UnknownNode(element, reader.LocalName);
                }
                // MoveToContent skips whitespace, comments and processing instructions, so the
                // next test sees an element, an end tag or text.
                reader.MoveToContent();
                // This passes the loop counter and the last ReaderCount snapshot to the base
                // class, which can use them to detect a pass that did not advance the reader.
                // Every branch must consume at least one node. That is why unknown content goes
                // through UnknownNode instead of being left in place.
                CheckReaderCount(ref loopIndex, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes this element's own end tag, leaving the reader on the node after it for the
            // caller.
            ReadEndElement();
            return element;
        }
    }
}
