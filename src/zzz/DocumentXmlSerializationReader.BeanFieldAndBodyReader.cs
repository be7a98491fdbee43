#pragma warning disable 1591

namespace zzz {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using RenraNia.Common;
    using RenraNia.Writer.Dom;

    
    /// <summary>
    ///<para>XmlSerializationReader</para></summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        ///<para>Deserializes the resulted item</para></summary>
        ///<param name = "p0">系统参数</param>
        ///<param name = "p1">系统参数</param>
        protected internal RenraNia.Writer.Dom.XTextBeanFieldElement z0dqk(bool p0, bool p1) {
            // This reads one data field element, starting with the reader on its start tag. It
            // consumes everything up to and including the matching end tag, so the caller finds
            // the reader on the next sibling afterwards. Attributes come first. Child elements are
            // then taken one at a time, in any order. Each recognised name sets one value or fills
            // one list, and every other name is reported through UnknownNode and skipped. A
            // repeated scalar child overwrites the earlier value, and a repeated list wrapper
            // appends to the same list. Nothing here catches exceptions. A malformed number or
            // boolean stops the whole read, and the partly filled object is lost.
            System.Xml.XmlReader reader;
            RenraNia.Writer.Dom.XTextBeanFieldElement element;
            int loopIndex;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            string localName;
            bool readAttributes;
            RenraNia.Writer.Dom.XAttributeList attributes;
            int attributesLoopIndex;
            int attributesReaderCount;
            System.Xml.XmlNodeType attributesNodeType;
            bool readPropertyExpressions;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            int propertyLoopIndex;
            int propertyReaderCount;
            System.Xml.XmlNodeType propertyNodeType;
            bool readExpressions;
            RenraNia.Writer.Script.DomExpressionList expressions;
            int expressionsLoopIndex;
            int expressionsReaderCount;
            System.Xml.XmlNodeType expressionsNodeType;
            bool readScriptItems;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            int scriptLoopIndex;
            int scriptReaderCount;
            System.Xml.XmlNodeType scriptNodeType;
            bool readElements;
            RenraNia.Writer.Dom.XTextElementList elements;
            int elementsLoopIndex;
            int elementsReaderCount;
            System.Xml.XmlNodeType elementsNodeType;
            // All reading below goes through this one reader. The nested readers called from
            // individual branches advance the same stream, which is why each of them must return
            // with the reader just past the child it was given.
            reader = Reader;
            // The object is created before anything is read. A tag with no attributes and no
            // children therefore still yields an instance carrying its constructor defaults, never
            // null. Values read later only overwrite those defaults for the children actually
            // present.
            element = new RenraNia.Writer.Dom.XTextBeanFieldElement();
            // Only two attribute names are recognised. Any other attribute, including namespace
            // declarations and xsi attributes, is passed over without being reported, unlike
            // unknown child elements. Matching uses the local name alone, so an attribute with a
            // recognised local name is taken whatever namespace prefix it carries.
            while (reader.MoveToNextAttribute()) {
                localName = reader.LocalName;
                if ((localName == z0avk)) {
                    // XmlConvert.ToInt32 allows an optional sign and surrounding whitespace but no
                    // group separators or decimals. For example, " 12 " gives 12, "+3" gives 3,
                    // "1,200" and "1.0" throw FormatException, and "2147483648" throws
                    // OverflowException. An empty attribute value also throws. A writer should
                    // leave the attribute out rather than write it empty.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else {
                    if ((localName == z0mej)) {
                        element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                    }
                }
            }
            // MoveToNextAttribute leaves the reader on the last attribute it visited.
            // IsEmptyElement reports false while the reader is on an attribute node. Without this
            // step, a self-closing tag such as <X a="1"/> would take the content path.
            // ReadStartElement would then go looking for children and an end tag that do not
            // exist, and it would consume the next sibling's markup as if it belonged to this
            // element. Returning to the element first makes the empty check below see the tag as
            // written.
            reader.MoveToElement();
            // A self-closing tag has no content and no end tag. Skip moves past it, and the
            // element is returned carrying only its attribute values and constructor defaults.
            // Going on to ReadStartElement here would consume the tag and then search for an end
            // tag that does not exist.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            // This consumes the start tag. From here on, the reader sits among this element's
            // children until their shared end tag.
            reader.ReadStartElement();
            // This skips whitespace, comments and processing instructions, so the first test of
            // NodeType sees an element, text, an end tag or the end of input, never insignificant
            // content.
            reader.MoveToContent();
            loopIndex = 0;
            // The reader count is saved before the loop starts, and CheckReaderCount compares
            // against it after each pass. If a branch ever stops moving the reader forward, the
            // base class raises an exception instead of spinning forever on the same node. Every
            // branch therefore has to consume what it matched, known or unknown. That includes
            // UnknownNode, which reads the node it reports.
            readerCount = ReaderCount;
            nodeType = reader.NodeType;
            // The loop ends at this element's own end tag, or at the end of input, where NodeType
            // is None. Each pass must consume exactly one child from its start tag through its end
            // tag, so the next pass begins on a sibling or on the closing tag. If a branch left
            // the reader inside a child, the loop would stop on that child's end tag.
            // ReadEndElement would then close the wrong element, and every later sibling would be
            // read one level too high.
            while (((nodeType != System.Xml.XmlNodeType.EndElement)
                        && ((nodeType != System.Xml.XmlNodeType.None)
                        || (nodeType != System.Xml.XmlNodeType.None)))) {
                // Only element children are matched by name. Text, CDATA and other significant
                // content placed directly inside this element go to the UnknownNode call at the
                // bottom, which reports and consumes them instead of storing them.
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    localName = reader.LocalName;
                    // This is a wrapper whose children are attribute entries. How the wrapper is
                    // written decides whether a list exists afterwards. A self-closing wrapper is
                    // skipped and leaves Attributes as it was, which may be null. An
                    // open-and-close pair with no entries creates an empty list. Code reading the
                    // result must therefore allow for both a null list and an empty one.
                    if ((localName == z0moj)) {
                        readAttributes = true;
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The existing list is kept and extended, never replaced. Entries the
                            // constructor already placed in it stay in front of the ones read
                            // here. If the wrapper appears twice in the same element, the second
                            // set of entries is appended after the first rather than overwriting
                            // it. Only the first wrapper can create the list, because later ones
                            // find it non-null.
                            if ((element.Attributes == null)) {
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            attributes = element.Attributes;
                            // This enters the wrapper. The loop below has the same shape as the
                            // outer one but uses its own counters, so progress is tracked within
                            // the wrapper independently of the outer loop.
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            attributesLoopIndex = 0;
                            // Each nested loop saves its own reader count. The progress check then
                            // applies to passes inside this wrapper and is not disturbed by what
                            // the outer loop counted before.
                            attributesReaderCount = ReaderCount;
                            attributesNodeType = reader.NodeType;
                            while (((attributesNodeType != System.Xml.XmlNodeType.EndElement)
                                        && ((attributesNodeType != System.Xml.XmlNodeType.None)
                                        || (attributesNodeType != System.Xml.XmlNodeType.None)))) {
                                if ((attributesNodeType == System.Xml.XmlNodeType.Element)) {
                                    // Only entries named z0ljh are taken. Any other element inside
                                    // the wrapper is reported with no owning object, because at
                                    // this level it belongs to the list rather than to the element
                                    // being built.
                                    if ((reader.LocalName == z0ljh)) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // z0hqk(true, true) starts with the reader on the
                                            // entry's start tag and must return with the reader
                                            // past its end tag. Entries are added in document
                                            // order, so the list order matches the saved order.
                                            attributes.Add(z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // UnknownNode reads the whole unrecognised element,
                                        // children included, and raises the serializer's
                                        // unknown-node event. The name is passed as the
                                        // expected-names text for that event.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    // This covers text and other non-element content inside the
                                    // wrapper. It is reported the same way and consumed, so the
                                    // loop still moves forward.
                                    UnknownNode(null, reader.LocalName);
                                }
                                // After each entry, whitespace and comments are skipped so the
                                // loop test sees the next real node.
                                reader.MoveToContent();
                                // This compares progress against the count saved on entering the
                                // wrapper.
                                CheckReaderCount(ref attributesLoopIndex, ref attributesReaderCount);
                                attributesNodeType = reader.NodeType;
                            }
                            // The base-class ReadEndElement is used here, not the reader's own. It
                            // first skips any whitespace node left before the end tag, and it does
                            // not throw when the input has already run out at None. If the reader
                            // is on anything other than an end tag at this point, the reader's own
                            // check still fails with an XmlException.
                            ReadEndElement();
                        }
                    }
                    else {
                        // This child's integer is passed to z0kdk through a cast to XTextElement.
                        // The cast makes the call bind at compile time to the member visible on
                        // XTextElement, not to a z0kdk with the same parameters that the derived
                        // type may declare.
                        if ((localName == z0yck)) {
                            // Numeric, boolean and enumeration children are skipped when written
                            // as a self-closing tag, and the target keeps the value it already
                            // had. This guard is needed because ReadElementString returns the
                            // empty string for <X/>, and XmlConvert.ToInt32 and ToBoolean both
                            // reject "". The check only covers the self-closing form. An
                            // open-and-close pair with nothing between them, <X></X>, is not an
                            // empty element in the reader's sense. It reaches the parser and
                            // throws FormatException.
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                element.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else {
                            if ((localName == z0hfj)) {
                                // String-valued children have no empty-tag check. A self-closing
                                // tag yields "" from ReadElementString, and that empty string is
                                // what z0pdk receives, so <X/> and <X></X> give the same result.
                                // ReadElementString throws if the child holds elements of its own,
                                // so these values must be plain text. Entity references and CDATA
                                // inside the text are merged into one string.
                                element.ID = z0pdk(reader.ReadElementString());
                            }
                            else {
                                if ((localName == z0rxj)) {
                                    // This text goes through z0pdk and then to Name. It follows
                                    // the string rules: a self-closing tag passes an empty string
                                    // along rather than being skipped.
                                    element.Name = z0pdk(reader.ReadElementString());
                                }
                                else {
                                    if ((localName == z0ank)) {
                                        // This is an enumeration-like value. Parsing is left to
                                        // z0tdk, and the empty-tag check in front means z0tdk
                                        // never receives the "" that a self-closing tag would
                                        // produce.
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            element.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if ((localName == z0lwj)) {
                                            // This is a plain text value. An empty tag stores what
                                            // z0pdk makes of "", not the previous value.
                                            element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                                        }
                                        else {
                                            if ((localName == z0zhj)) {
                                                // This is a complex child and is handed to a nested
                                                // reader without ReadElementString. The reader is
                                                // still on the child's start tag, and the nested
                                                // reader must leave it past the child's end tag.
                                                // There is no empty-tag check here, so a
                                                // self-closing child is also left to the nested
                                                // reader. The result replaces any earlier value, so
                                                // if the child is repeated, only the last one is
                                                // kept.
                                                element.EmitDataSource = z0zwk(false, true);
                                            }
                                            else {
                                                if ((localName == z0huj)) {
                                                    if (reader.IsEmptyElement) {
                                                        reader.Skip();
                                                    }
                                                    else {
                                                        // This is an enumeration-like value parsed by z0mak.
                                                        // The empty-tag check keeps "" away from it.
                                                        element.AutoFixTextMode = z0mak(reader.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if ((localName == z0yhj)) {
                                                        // This is a string value. Any characters are kept
                                                        // exactly as z0pdk returns them, and no length or
                                                        // content check is made here.
                                                        element.LimitedInputChars = z0pdk(reader.ReadElementString());
                                                    }
                                                    else {
                                                        if ((localName == z0ikj)) {
                                                            if (reader.IsEmptyElement) {
                                                                reader.Skip();
                                                            }
                                                            else {
                                                                // XmlConvert.ToBoolean accepts "true", "false", "1"
                                                                // and "0", with surrounding whitespace trimmed.
                                                                // "True", "yes" and "" throw FormatException. A
                                                                // writer must use the lower-case or numeric forms.
                                                                element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                            }
                                                        }
                                                        else {
                                                            if ((localName == z0oik)) {
                                                                // This is another complex child read by a nested
                                                                // reader. It follows the same positioning rule as
                                                                // the one above, and a repeated child overwrites the
                                                                // earlier result.
                                                                element.DataFeedback = z0jek(false, true);
                                                            }
                                                            else {
                                                                if ((localName == z0ldj)) {
                                                                    if (reader.IsEmptyElement) {
                                                                        reader.Skip();
                                                                    }
                                                                    else {
                                                                        // No range check is made. Any value in Int32 range
                                                                        // is stored as written, including zero and negatives
                                                                        // such as "-1". Values outside that range throw
                                                                        // OverflowException rather than being clamped.
                                                                        element.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                    }
                                                                }
                                                                else {
                                                                    if ((localName == z0kwj)) {
                                                                        // This is a plain text value. No empty-tag check
                                                                        // applies, so an empty tag still sets it.
                                                                        element.DataName = z0pdk(reader.ReadElementString());
                                                                    }
                                                                    else {
                                                                        if ((localName == z0drk)) {
                                                                            if (reader.IsEmptyElement) {
                                                                                reader.Skip();
                                                                            }
                                                                            else {
                                                                                // This is a boolean parsed by XmlConvert.ToBoolean.
                                                                                // Only the lower-case words and the digits 0 and 1
                                                                                // are accepted.
                                                                                element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((localName == z0zmj)) {
                                                                                if (reader.IsEmptyElement) {
                                                                                    reader.Skip();
                                                                                }
                                                                                else {
                                                                                    // This is the same boolean rule. A self-closing tag
                                                                                    // leaves the earlier value unchanged.
                                                                                    element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((localName == z0ipk)) {
                                                                                    // This is a text value passed through z0pdk. A
                                                                                    // repeated child overwrites the earlier one.
                                                                                    element.ReferencedDataName = z0pdk(reader.ReadElementString());
                                                                                }
                                                                                else {
                                                                                    if ((localName == z0suj)) {
                                                                                        element.ToolTip = z0pdk(reader.ReadElementString());
                                                                                    }
                                                                                    else {
                                                                                        if ((localName == z0bcj)) {
                                                                                            if (reader.IsEmptyElement) {
                                                                                                reader.Skip();
                                                                                            }
                                                                                            else {
                                                                                                // This is a boolean with the same accepted spellings
                                                                                                // as the ones above.
                                                                                                element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((localName == z0llh)) {
                                                                                                // Script text is stored as a string without being
                                                                                                // interpreted here. ReadElementString merges CDATA
                                                                                                // sections and entity references into one string, so
                                                                                                // markup characters in the script must be escaped or
                                                                                                // wrapped in CDATA when written.
                                                                                                element.JavaScriptForClick = z0pdk(reader.ReadElementString());
                                                                                            }
                                                                                            else {
                                                                                                if ((localName == z0ctk)) {
                                                                                                    // This follows the same rule as the click script:
                                                                                                    // the text is taken as written, after entity
                                                                                                    // expansion.
                                                                                                    element.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                                                                                                }
                                                                                                else {
                                                                                                    // This wrapper holds property expressions, each
                                                                                                    // named z0hjj. The script item wrapper further down
                                                                                                    // uses the same item name, so that name only has
                                                                                                    // meaning inside its own wrapper. The empty-wrapper
                                                                                                    // rule is the same as for the attribute list: a
                                                                                                    // self-closing wrapper leaves the list untouched,
                                                                                                    // possibly null.
                                                                                                    if ((localName == z0dpk)) {
                                                                                                        readPropertyExpressions = true;
                                                                                                        if (reader.IsEmptyElement) {
                                                                                                            reader.Skip();
                                                                                                        }
                                                                                                        else {
                                                                                                            // An existing list is kept, and entries read here
                                                                                                            // are appended after any already present.
                                                                                                            if ((element.PropertyExpressions == null)) {
                                                                                                                element.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            }
                                                                                                            propertyExpressions = element.PropertyExpressions;
                                                                                                            reader.ReadStartElement();
                                                                                                            reader.MoveToContent();
                                                                                                            propertyLoopIndex = 0;
                                                                                                            // The nested loop has its own saved count, for the
                                                                                                            // same progress check as the other wrappers.
                                                                                                            propertyReaderCount = ReaderCount;
                                                                                                            propertyNodeType = reader.NodeType;
                                                                                                            while (((propertyNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                        && ((propertyNodeType != System.Xml.XmlNodeType.None)
                                                                                                                        || (propertyNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                if ((propertyNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                    // Only z0hjj entries are read here. Any other name
                                                                                                                    // inside this wrapper is reported with no owning
                                                                                                                    // object and skipped.
                                                                                                                    if ((reader.LocalName == z0hjj)) {
                                                                                                                        if ((propertyExpressions == null)) {
                                                                                                                            reader.Skip();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // z0fqk(true, true) must consume the whole entry.
                                                                                                                            // Entries are kept in document order.
                                                                                                                            propertyExpressions.Add(z0fqk(true, true));
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        UnknownNode(null, reader.LocalName);
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                }
                                                                                                                reader.MoveToContent();
                                                                                                                CheckReaderCount(ref propertyLoopIndex, ref propertyReaderCount);
                                                                                                                propertyNodeType = reader.NodeType;
                                                                                                            }
                                                                                                            ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((localName == z0cwj)) {
                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                reader.Skip();
                                                                                                            }
                                                                                                            else {
                                                                                                                // This is a boolean. It follows the same rules for
                                                                                                                // spelling and empty tags as the others.
                                                                                                                element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((localName == z0hpk)) {
                                                                                                                // This is a complex child read by a nested reader. A
                                                                                                                // repeated child replaces the earlier result.
                                                                                                                element.ValidateStyle = z0twk(false, true);
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((localName == z0okj)) {
                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                        reader.Skip();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // This z0ldk takes the element's text. It is a
                                                                                                                        // member of this reader and is distinct from the
                                                                                                                        // element's own z0ldk, which is called further down
                                                                                                                        // with other argument types.
                                                                                                                        element.AutoHideMode = z0ldk(reader.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((localName == z0sjh)) {
                                                                                                                        // This is a complex child. The nested reader starts
                                                                                                                        // on the start tag and must finish past the end tag.
                                                                                                                        element.ValueBinding = z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((localName == z0vxj)) {
                                                                                                                            // This is a plain text value. An empty tag gives
                                                                                                                            // what z0pdk makes of "".
                                                                                                                            element.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((localName == z0llj)) {
                                                                                                                                element.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((localName == z0sfj)) {
                                                                                                                                    element.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((localName == z0epk)) {
                                                                                                                                        // Expression text is stored as written and is not
                                                                                                                                        // evaluated or checked while reading.
                                                                                                                                        element.VisibleExpression = z0pdk(reader.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((localName == z0ghj)) {
                                                                                                                                            element.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((localName == z0jfj)) {
                                                                                                                                                // The expression is kept as text, the same as the
                                                                                                                                                // other expressions.
                                                                                                                                                element.ValueExpression = z0pdk(reader.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((localName == z0tdj)) {
                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                        reader.Skip();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        // This is stored as the parsed integer, with no
                                                                                                                                                        // range check. For example, "-1" becomes -1, and
                                                                                                                                                        // "2147483647" is the largest value accepted.
                                                                                                                                                        element.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((localName == z0ajj)) {
                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                            reader.Skip();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            // This is parsed by z0aqk from non-empty text. A
                                                                                                                                                            // self-closing tag leaves the earlier value
                                                                                                                                                            // unchanged.
                                                                                                                                                            element.EnablePermission = z0aqk(reader.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((localName == z0ykh)) {
                                                                                                                                                            // This child and the z0vpk child below both end in a
                                                                                                                                                            // call to z0ddk, with different argument types, so
                                                                                                                                                            // each reaches its own overload. If both are
                                                                                                                                                            // present, both calls are made, in document order.
                                                                                                                                                            element.z0ddk(z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((localName == z0vpk)) {
                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                    reader.Skip();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // This z0hqk is the overload that takes text. It is
                                                                                                                                                                    // not the z0hqk(true, true) used for attribute
                                                                                                                                                                    // entries. Its result is converted to int before
                                                                                                                                                                    // being passed on.
                                                                                                                                                                    element.z0ddk(((int)(z0hqk(reader.ReadElementString()))));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                // This wrapper holds expressions named z0rfj. A
                                                                                                                                                                // self-closing wrapper leaves Expressions unchanged,
                                                                                                                                                                // possibly null, while an open-and-close pair with
                                                                                                                                                                // nothing inside creates an empty list.
                                                                                                                                                                if ((localName == z0tpk)) {
                                                                                                                                                                    readExpressions = true;
                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                        reader.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        // An existing list is extended, not replaced. A
                                                                                                                                                                        // repeated wrapper appends to the same list.
                                                                                                                                                                        if ((element.Expressions == null)) {
                                                                                                                                                                            element.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        }
                                                                                                                                                                        expressions = element.Expressions;
                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                        expressionsLoopIndex = 0;
                                                                                                                                                                        // This saves the count for the progress check on
                                                                                                                                                                        // this nested loop.
                                                                                                                                                                        expressionsReaderCount = ReaderCount;
                                                                                                                                                                        expressionsNodeType = reader.NodeType;
                                                                                                                                                                        while (((expressionsNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                    && ((expressionsNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                    || (expressionsNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                            if ((expressionsNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                if ((reader.LocalName == z0rfj)) {
                                                                                                                                                                                    if ((expressions == null)) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // z0qqk(true, true) consumes one entry. Entries are
                                                                                                                                                                                        // kept in document order.
                                                                                                                                                                                        expressions.Add(z0qqk(true, true));
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                UnknownNode(null, reader.LocalName);
                                                                                                                                                                            }
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            CheckReaderCount(ref expressionsLoopIndex, ref expressionsReaderCount);
                                                                                                                                                                            expressionsNodeType = reader.NodeType;
                                                                                                                                                                        }
                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // This wrapper holds script items, named z0hjj like
                                                                                                                                                                    // the property expressions above. A self-closing
                                                                                                                                                                    // wrapper leaves the script items as they were.
                                                                                                                                                                    if ((localName == z0qtk)) {
                                                                                                                                                                        readScriptItems = true;
                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                            reader.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            // Unlike the other lists, this one is not assigned
                                                                                                                                                                            // to a property. It is handed to z0ddk, and the list
                                                                                                                                                                            // is then read back through ScriptItems on the next
                                                                                                                                                                            // line. Whatever ScriptItems returns after that call
                                                                                                                                                                            // is the list the entries go into. If it is still
                                                                                                                                                                            // null there, every entry inside the wrapper is
                                                                                                                                                                            // skipped rather than added, and the wrapper is
                                                                                                                                                                            // still consumed through to its end tag.
                                                                                                                                                                            if ((element.ScriptItems == null)) {
                                                                                                                                                                                element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            }
                                                                                                                                                                            scriptItems = element.ScriptItems;
                                                                                                                                                                            reader.ReadStartElement();
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            scriptLoopIndex = 0;
                                                                                                                                                                            // This saves the count for this nested loop's own
                                                                                                                                                                            // progress check.
                                                                                                                                                                            scriptReaderCount = ReaderCount;
                                                                                                                                                                            scriptNodeType = reader.NodeType;
                                                                                                                                                                            while (((scriptNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                        && ((scriptNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                        || (scriptNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                                if ((scriptNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                    if ((reader.LocalName == z0hjj)) {
                                                                                                                                                                                        if ((scriptItems == null)) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // z0iek(true, true) must leave the reader past the
                                                                                                                                                                                            // entry's end tag. Items are added in document
                                                                                                                                                                                            // order.
                                                                                                                                                                                            scriptItems.Add(z0iek(true, true));
                                                                                                                                                                                        }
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
                                                                                                                                                                    else {
                                                                                                                                                                        if ((localName == z0wik)) {
                                                                                                                                                                            // This is a complex child read by z0hek. A repeated
                                                                                                                                                                            // child keeps only the last result.
                                                                                                                                                                            element.CopySource = z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((localName == z0kxj)) {
                                                                                                                                                                                element.z0idk(z0pdk(reader.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // This wrapper holds child elements named z0qlj,
                                                                                                                                                                                // each read by z0nak. Children keep the order they
                                                                                                                                                                                // have in the document. A self-closing wrapper
                                                                                                                                                                                // leaves ElementsForSerialize unchanged, possibly
                                                                                                                                                                                // null, while an open-and-close pair with nothing
                                                                                                                                                                                // inside creates an empty list.
                                                                                                                                                                                if ((localName == z0btj_jiejie20250110151206)) {
                                                                                                                                                                                    readElements = true;
                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // An existing list is kept. Children read here go
                                                                                                                                                                                        // after any it already holds, and a second wrapper
                                                                                                                                                                                        // appends rather than replacing.
                                                                                                                                                                                        if ((element.ElementsForSerialize == null)) {
                                                                                                                                                                                            element.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        }
                                                                                                                                                                                        elements = element.ElementsForSerialize;
                                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                                        elementsLoopIndex = 0;
                                                                                                                                                                                        // This is the progress check baseline for the
                                                                                                                                                                                        // child-element loop.
                                                                                                                                                                                        elementsReaderCount = ReaderCount;
                                                                                                                                                                                        elementsNodeType = reader.NodeType;
                                                                                                                                                                                        while (((elementsNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                                    && ((elementsNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                                    || (elementsNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                                            if ((elementsNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                if ((reader.LocalName == z0qlj)) {
                                                                                                                                                                                                    if ((elements == null)) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // z0nak(true, true) is entered on the child's start
                                                                                                                                                                                                        // tag and must consume the whole child, including
                                                                                                                                                                                                        // anything nested inside it.
                                                                                                                                                                                                        elements.Add(z0nak(true, true));
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                UnknownNode(null, reader.LocalName);
                                                                                                                                                                                            }
                                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                                            CheckReaderCount(ref elementsLoopIndex, ref elementsReaderCount);
                                                                                                                                                                                            elementsNodeType = reader.NodeType;
                                                                                                                                                                                        }
                                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if ((localName == z0guk)) {
                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // This is parsed by z0hsk from non-empty text only.
                                                                                                                                                                                            element.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if ((localName == z0rrk)) {
                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                // This is parsed by z0qsk. The empty-tag check keeps
                                                                                                                                                                                                // "" away from it.
                                                                                                                                                                                                element.PrintVisibility = z0qsk(reader.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if ((localName == z0mek)) {
                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // This is a boolean. Only "true", "false", "1" and
                                                                                                                                                                                                    // "0" are accepted.
                                                                                                                                                                                                    element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if ((localName == z0bpk)) {
                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // This follows the same boolean rule. A self-closing
                                                                                                                                                                                                        // tag leaves the constructor default in place.
                                                                                                                                                                                                        element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if ((localName == z0ark)) {
                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            // The element's z0zfk is reached here with a bool
                                                                                                                                                                                                            // and further down with a string and with an int.
                                                                                                                                                                                                            // Each call goes to a separate overload chosen by
                                                                                                                                                                                                            // argument type, so the three children do not
                                                                                                                                                                                                            // overwrite one another through a shared parameter.
                                                                                                                                                                                                            element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        if ((localName == z0sok_jiejie20250110151206)) {
                                                                                                                                                                                                            // This is the string overload of the element's
                                                                                                                                                                                                            // z0ldk. The z0jpk child below reaches an int
                                                                                                                                                                                                            // overload of the same name.
                                                                                                                                                                                                            element.SetStartText(z0pdk(reader.ReadElementString()));
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            if ((localName == z0baj)) {
                                                                                                                                                                                                                // This is the string overload of z0zfk, with the
                                                                                                                                                                                                                // value passed through z0pdk first.
                                                                                                                                                                                                                element.z0zfk(z0pdk(reader.ReadElementString()));
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if ((localName == z0clh)) {
                                                                                                                                                                                                                    // This is a nested reader taking a single argument.
                                                                                                                                                                                                                    // Unlike the z0yck branch, the call to z0kdk has no
                                                                                                                                                                                                                    // cast, so member lookup starts at the element's own
                                                                                                                                                                                                                    // type.
                                                                                                                                                                                                                    element.BorderColor = z0zfk(true);
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    if ((localName == z0vlj)) {
                                                                                                                                                                                                                        // Colour values are stored as text without parsing
                                                                                                                                                                                                                        // here. An unreadable colour does not fail the load
                                                                                                                                                                                                                        // at this point.
                                                                                                                                                                                                                        element.BorderElementColorValue = z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if ((localName == z0wmj)) {
                                                                                                                                                                                                                            // This is text as written, the same as the border
                                                                                                                                                                                                                            // colour.
                                                                                                                                                                                                                            element.TextColorString = z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if ((localName == z0jpk)) {
                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    // z0jpk and z0egj both parse with z0ysk and convert
                                                                                                                                                                                                                                    // to int. They differ only in which member of the
                                                                                                                                                                                                                                    // element receives the value.
                                                                                                                                                                                                                                    element.z0ldk(((int)(z0ysk(reader.ReadElementString()))));
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if ((localName == z0egj)) {
                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        // This is the int overload of z0zfk, reached from
                                                                                                                                                                                                                                        // the z0ysk result.
                                                                                                                                                                                                                                        element.z0zfk(((int)(z0ysk(reader.ReadElementString()))));
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if ((localName == z0gqj)) {
                                                                                                                                                                                                                                        // This is colour text stored as written.
                                                                                                                                                                                                                                        element.BackgroundTextColorString = z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        // An element child whose name matches none of the
                                                                                                                                                                                                                                        // branches is reported with this element as the
                                                                                                                                                                                                                                        // owning object, so a handler for the serializer's
                                                                                                                                                                                                                                        // unknown-node events can tell which field it was
                                                                                                                                                                                                                                        // found in. UnknownNode reads the whole child,
                                                                                                                                                                                                                                        // including any nested content. Reading then goes on
                                                                                                                                                                                                                                        // with the next sibling, so names added by newer
                                                                                                                                                                                                                                        // writers do not stop older readers.
                                                                                                                                                                                                                                        UnknownNode(element, localName);
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Non-element content directly inside the data field, such as stray text, is
                    // reported with this element as the owner and consumed, rather than being
                    // stored as a value.
                    UnknownNode(element, reader.LocalName);
                }
                // After each child, whitespace and comments are skipped so the loop test sees the
                // next sibling or the end tag.
                reader.MoveToContent();
                // This raises an exception if passes of the outer loop stop moving the reader
                // forward.
                CheckReaderCount(ref loopIndex, ref readerCount);
                nodeType = reader.NodeType;
            }
            // This consumes the element's own end tag. The reader is left on whatever follows,
            // which is where a caller reading a parent list expects it after one child has been
            // read. The empty-element path above returns without reaching this point, because a
            // self-closing tag has no end tag to consume.
            ReadEndElement();
            return element;
        }
        
        /// <summary>
        ///<para>Deserializes the resulted item</para></summary>
        ///<param name = "p0">系统参数</param>
        ///<param name = "p1">系统参数</param>
        protected internal RenraNia.Writer.Dom.XTextDocumentBodyElement z0sqk(bool p0, bool p1) {
            // This reads a document body element with the same rules as the data field reader
            // above: positioning, attributes, empty-tag handling, wrapper lists and unknown names.
            // The two diverge after the Deleteable child. The body reads GridLine and z0xkh. The
            // colour, z0ark, z0sok, z0baj, z0clh, z0jpk and z0egj children that the data field
            // takes are not matched here, so they reach UnknownNode. The shared part has to be
            // changed in both methods together, or documents read by one will lose values in the
            // other.
            System.Xml.XmlReader reader;
            RenraNia.Writer.Dom.XTextDocumentBodyElement element;
            int loopIndex;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            string localName;
            bool readAttributes;
            RenraNia.Writer.Dom.XAttributeList attributes;
            int attributesLoopIndex;
            int attributesReaderCount;
            System.Xml.XmlNodeType attributesNodeType;
            bool readPropertyExpressions;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            int propertyLoopIndex;
            int propertyReaderCount;
            System.Xml.XmlNodeType propertyNodeType;
            bool readExpressions;
            RenraNia.Writer.Script.DomExpressionList expressions;
            int expressionsLoopIndex;
            int expressionsReaderCount;
            System.Xml.XmlNodeType expressionsNodeType;
            bool readScriptItems;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            int scriptLoopIndex;
            int scriptReaderCount;
            System.Xml.XmlNodeType scriptNodeType;
            bool readElements;
            RenraNia.Writer.Dom.XTextElementList elements;
            int elementsLoopIndex;
            int elementsReaderCount;
            System.Xml.XmlNodeType elementsNodeType;
            reader = Reader;
            // The object exists before any reading, so <X/> still returns an instance with
            // defaults.
            element = new RenraNia.Writer.Dom.XTextDocumentBodyElement();
            // Two attribute names are taken. Others, including namespace declarations, are ignored
            // without notice, and matching is by local name only.
            while (reader.MoveToNextAttribute()) {
                localName = reader.LocalName;
                if ((localName == z0avk)) {
                    // ToInt32 rules apply: " 7 " gives 7, "7.0" throws FormatException, and values
                    // above 2147483647 throw OverflowException. An empty value also throws.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else {
                    if ((localName == z0mej)) {
                        element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                    }
                }
            }
            // IsEmptyElement is false on an attribute node. Returning to the element keeps a
            // self-closing tag with attributes from being read as if it had content.
            reader.MoveToElement();
            // A self-closing body has no children and no end tag. Skip passes it, and only the
            // attribute values are set.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            loopIndex = 0;
            // This saves the count so CheckReaderCount can stop the loop with an exception if
            // passes stop advancing.
            readerCount = ReaderCount;
            nodeType = reader.NodeType;
            // The loop runs until this body's end tag or the end of input. Each branch must
            // consume one whole child.
            while (((nodeType != System.Xml.XmlNodeType.EndElement)
                        && ((nodeType != System.Xml.XmlNodeType.None)
                        || (nodeType != System.Xml.XmlNodeType.None)))) {
                // Only element children are matched. Text directly inside the body is reported
                // through UnknownNode.
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    localName = reader.LocalName;
                    // This is the attribute wrapper, with the same rules as in the data field: a
                    // self-closing wrapper leaves the list as it was, and an open-and-close pair
                    // creates an empty one.
                    if ((localName == z0moj)) {
                        readAttributes = true;
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // An existing list is extended. A repeated wrapper appends after the
                            // first set.
                            if ((element.Attributes == null)) {
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            attributesLoopIndex = 0;
                            attributesReaderCount = ReaderCount;
                            attributesNodeType = reader.NodeType;
                            while (((attributesNodeType != System.Xml.XmlNodeType.EndElement)
                                        && ((attributesNodeType != System.Xml.XmlNodeType.None)
                                        || (attributesNodeType != System.Xml.XmlNodeType.None)))) {
                                if ((attributesNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((reader.LocalName == z0ljh)) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // Entries are read in document order, each consumed
                                            // whole by z0hqk(true, true).
                                            attributes.Add(z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // Unknown names inside the wrapper are reported without an
                                        // owner and skipped.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                CheckReaderCount(ref attributesLoopIndex, ref attributesReaderCount);
                                attributesNodeType = reader.NodeType;
                            }
                            // The base-class ReadEndElement skips trailing whitespace and
                            // tolerates input that has already ended.
                            ReadEndElement();
                        }
                    }
                    else {
                        // This is the integer child passed to z0kdk through the XTextElement cast,
                        // so the call binds to that type's member. A self-closing tag is skipped
                        // because "" does not parse.
                        if ((localName == z0yck)) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextElement)(element)).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else {
                            if ((localName == z0hfj)) {
                                // This is a string value with no empty-tag check. <X/> passes ""
                                // to z0pdk.
                                element.ID = z0pdk(reader.ReadElementString());
                            }
                            else {
                                if ((localName == z0rxj)) {
                                    element.Name = z0pdk(reader.ReadElementString());
                                }
                                else {
                                    if ((localName == z0ank)) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            // This is parsed by z0tdk, only from non-empty tags.
                                            element.TransparentEncryptMode = z0tdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if ((localName == z0lwj)) {
                                            element.EmitDataFieldName = z0pdk(reader.ReadElementString());
                                        }
                                        else {
                                            if ((localName == z0zhj)) {
                                                // This is a complex child for a nested reader, which
                                                // must leave the reader past the child's end tag.
                                                element.EmitDataSource = z0zwk(false, true);
                                            }
                                            else {
                                                if ((localName == z0huj)) {
                                                    if (reader.IsEmptyElement) {
                                                        reader.Skip();
                                                    }
                                                    else {
                                                        element.AutoFixTextMode = z0mak(reader.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if ((localName == z0yhj)) {
                                                        element.LimitedInputChars = z0pdk(reader.ReadElementString());
                                                    }
                                                    else {
                                                        if ((localName == z0ikj)) {
                                                            if (reader.IsEmptyElement) {
                                                                reader.Skip();
                                                            }
                                                            else {
                                                                // This is a boolean. The lower-case words or 0 and 1
                                                                // are accepted, and other spellings throw.
                                                                element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                            }
                                                        }
                                                        else {
                                                            if ((localName == z0oik)) {
                                                                // This is a complex child. A repeated one replaces
                                                                // the earlier value.
                                                                element.DataFeedback = z0jek(false, true);
                                                            }
                                                            else {
                                                                if ((localName == z0ldj)) {
                                                                    if (reader.IsEmptyElement) {
                                                                        reader.Skip();
                                                                    }
                                                                    else {
                                                                        // This is stored as written within Int32 range, with
                                                                        // no range check.
                                                                        element.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                    }
                                                                }
                                                                else {
                                                                    if ((localName == z0kwj)) {
                                                                        element.DataName = z0pdk(reader.ReadElementString());
                                                                    }
                                                                    else {
                                                                        if ((localName == z0drk)) {
                                                                            if (reader.IsEmptyElement) {
                                                                                reader.Skip();
                                                                            }
                                                                            else {
                                                                                element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((localName == z0zmj)) {
                                                                                if (reader.IsEmptyElement) {
                                                                                    reader.Skip();
                                                                                }
                                                                                else {
                                                                                    // This is a boolean. A self-closing tag keeps the
                                                                                    // previous value.
                                                                                    element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((localName == z0ipk)) {
                                                                                    element.ReferencedDataName = z0pdk(reader.ReadElementString());
                                                                                }
                                                                                else {
                                                                                    if ((localName == z0suj)) {
                                                                                        element.ToolTip = z0pdk(reader.ReadElementString());
                                                                                    }
                                                                                    else {
                                                                                        if ((localName == z0bcj)) {
                                                                                            if (reader.IsEmptyElement) {
                                                                                                reader.Skip();
                                                                                            }
                                                                                            else {
                                                                                                element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((localName == z0llh)) {
                                                                                                // Script text is kept as written, after entity
                                                                                                // expansion.
                                                                                                element.JavaScriptForClick = z0pdk(reader.ReadElementString());
                                                                                            }
                                                                                            else {
                                                                                                if ((localName == z0ctk)) {
                                                                                                    element.JavaScriptForDoubleClick = z0pdk(reader.ReadElementString());
                                                                                                }
                                                                                                else {
                                                                                                    // This is the property expression wrapper, with
                                                                                                    // entries named z0hjj. Its empty-wrapper rules are
                                                                                                    // the same as the other lists.
                                                                                                    if ((localName == z0dpk)) {
                                                                                                        readPropertyExpressions = true;
                                                                                                        if (reader.IsEmptyElement) {
                                                                                                            reader.Skip();
                                                                                                        }
                                                                                                        else {
                                                                                                            // An existing list is kept, and new entries are
                                                                                                            // appended.
                                                                                                            if ((element.PropertyExpressions == null)) {
                                                                                                                element.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            }
                                                                                                            propertyExpressions = element.PropertyExpressions;
                                                                                                            reader.ReadStartElement();
                                                                                                            reader.MoveToContent();
                                                                                                            propertyLoopIndex = 0;
                                                                                                            propertyReaderCount = ReaderCount;
                                                                                                            propertyNodeType = reader.NodeType;
                                                                                                            while (((propertyNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                        && ((propertyNodeType != System.Xml.XmlNodeType.None)
                                                                                                                        || (propertyNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                if ((propertyNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                    if ((reader.LocalName == z0hjj)) {
                                                                                                                        if ((propertyExpressions == null)) {
                                                                                                                            reader.Skip();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // z0fqk(true, true) consumes one entry. Document
                                                                                                                            // order is kept.
                                                                                                                            propertyExpressions.Add(z0fqk(true, true));
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        UnknownNode(null, reader.LocalName);
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                }
                                                                                                                reader.MoveToContent();
                                                                                                                CheckReaderCount(ref propertyLoopIndex, ref propertyReaderCount);
                                                                                                                propertyNodeType = reader.NodeType;
                                                                                                            }
                                                                                                            ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((localName == z0cwj)) {
                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                reader.Skip();
                                                                                                            }
                                                                                                            else {
                                                                                                                element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((localName == z0hpk)) {
                                                                                                                // This is a complex child read by a nested reader.
                                                                                                                element.ValidateStyle = z0twk(false, true);
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((localName == z0okj)) {
                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                        reader.Skip();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // This is the reader's own z0ldk, taking text. It is
                                                                                                                        // not the element's member of that name.
                                                                                                                        element.AutoHideMode = z0ldk(reader.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((localName == z0sjh)) {
                                                                                                                        // This is a complex child. The nested reader starts
                                                                                                                        // on the start tag.
                                                                                                                        element.ValueBinding = z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((localName == z0vxj)) {
                                                                                                                            element.DefaultValueForValueBinding = z0pdk(reader.ReadElementString());
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((localName == z0llj)) {
                                                                                                                                element.ElementIDForEditableDependent = z0pdk(reader.ReadElementString());
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((localName == z0sfj)) {
                                                                                                                                    element.ContentReadonlyExpression = z0pdk(reader.ReadElementString());
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((localName == z0epk)) {
                                                                                                                                        element.VisibleExpression = z0pdk(reader.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((localName == z0ghj)) {
                                                                                                                                            element.PrintVisibilityExpression = z0pdk(reader.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((localName == z0jfj)) {
                                                                                                                                                element.ValueExpression = z0pdk(reader.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((localName == z0tdj)) {
                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                        reader.Skip();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        // This integer is stored as given. For example, "-1"
                                                                                                                                                        // stays -1.
                                                                                                                                                        element.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((localName == z0ajj)) {
                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                            reader.Skip();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            // This is parsed by z0aqk from non-empty text.
                                                                                                                                                            element.EnablePermission = z0aqk(reader.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((localName == z0ykh)) {
                                                                                                                                                            // This child and z0vpk both reach z0ddk through
                                                                                                                                                            // different overloads. When both are present, both
                                                                                                                                                            // calls happen, in document order.
                                                                                                                                                            element.z0ddk(z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((localName == z0vpk)) {
                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                    reader.Skip();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // This is the text overload of z0hqk, converted to
                                                                                                                                                                    // int.
                                                                                                                                                                    element.z0ddk(((int)(z0hqk(reader.ReadElementString()))));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                // This is the expression wrapper, with entries named
                                                                                                                                                                // z0rfj. A self-closing wrapper leaves the list
                                                                                                                                                                // untouched.
                                                                                                                                                                if ((localName == z0tpk)) {
                                                                                                                                                                    readExpressions = true;
                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                        reader.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        // An existing list is extended rather than replaced.
                                                                                                                                                                        if ((element.Expressions == null)) {
                                                                                                                                                                            element.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        }
                                                                                                                                                                        expressions = element.Expressions;
                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                        expressionsLoopIndex = 0;
                                                                                                                                                                        expressionsReaderCount = ReaderCount;
                                                                                                                                                                        expressionsNodeType = reader.NodeType;
                                                                                                                                                                        while (((expressionsNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                    && ((expressionsNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                    || (expressionsNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                            if ((expressionsNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                if ((reader.LocalName == z0rfj)) {
                                                                                                                                                                                    if ((expressions == null)) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // Expressions are added in document order.
                                                                                                                                                                                        expressions.Add(z0qqk(true, true));
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                UnknownNode(null, reader.LocalName);
                                                                                                                                                                            }
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            CheckReaderCount(ref expressionsLoopIndex, ref expressionsReaderCount);
                                                                                                                                                                            expressionsNodeType = reader.NodeType;
                                                                                                                                                                        }
                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // This is the script item wrapper. The list comes
                                                                                                                                                                    // through z0ddk and is then read back from
                                                                                                                                                                    // ScriptItems.
                                                                                                                                                                    if ((localName == z0qtk)) {
                                                                                                                                                                        readScriptItems = true;
                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                            reader.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            // If ScriptItems is still null after the z0ddk call,
                                                                                                                                                                            // every item inside is skipped rather than added.
                                                                                                                                                                            if ((element.ScriptItems == null)) {
                                                                                                                                                                                element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            }
                                                                                                                                                                            scriptItems = element.ScriptItems;
                                                                                                                                                                            reader.ReadStartElement();
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            scriptLoopIndex = 0;
                                                                                                                                                                            scriptReaderCount = ReaderCount;
                                                                                                                                                                            scriptNodeType = reader.NodeType;
                                                                                                                                                                            while (((scriptNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                        && ((scriptNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                        || (scriptNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                                if ((scriptNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                    if ((reader.LocalName == z0hjj)) {
                                                                                                                                                                                        if ((scriptItems == null)) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // Items are read by z0iek(true, true), in document
                                                                                                                                                                                            // order.
                                                                                                                                                                                            scriptItems.Add(z0iek(true, true));
                                                                                                                                                                                        }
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
                                                                                                                                                                    else {
                                                                                                                                                                        if ((localName == z0wik)) {
                                                                                                                                                                            // This is a complex child read by z0hek. The last
                                                                                                                                                                            // occurrence wins.
                                                                                                                                                                            element.CopySource = z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((localName == z0kxj)) {
                                                                                                                                                                                element.z0idk(z0pdk(reader.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // This is the child element wrapper, with entries
                                                                                                                                                                                // named z0qlj read by z0nak. A self-closing wrapper
                                                                                                                                                                                // leaves ElementsForSerialize unchanged.
                                                                                                                                                                                if ((localName == z0btj_jiejie20250110151206)) {
                                                                                                                                                                                    readElements = true;
                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // An existing list is kept, and children go after
                                                                                                                                                                                        // any already in it.
                                                                                                                                                                                        if ((element.ElementsForSerialize == null)) {
                                                                                                                                                                                            element.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        }
                                                                                                                                                                                        elements = element.ElementsForSerialize;
                                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                                        elementsLoopIndex = 0;
                                                                                                                                                                                        elementsReaderCount = ReaderCount;
                                                                                                                                                                                        elementsNodeType = reader.NodeType;
                                                                                                                                                                                        while (((elementsNodeType != System.Xml.XmlNodeType.EndElement)
                                                                                                                                                                                                    && ((elementsNodeType != System.Xml.XmlNodeType.None)
                                                                                                                                                                                                    || (elementsNodeType != System.Xml.XmlNodeType.None)))) {
                                                                                                                                                                                            if ((elementsNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                if ((reader.LocalName == z0qlj)) {
                                                                                                                                                                                                    if ((elements == null)) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // Each child is consumed whole by z0nak(true, true),
                                                                                                                                                                                                        // nested content included. Order follows the
                                                                                                                                                                                                        // document.
                                                                                                                                                                                                        elements.Add(z0nak(true, true));
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    UnknownNode(null, reader.LocalName);
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                UnknownNode(null, reader.LocalName);
                                                                                                                                                                                            }
                                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                                            CheckReaderCount(ref elementsLoopIndex, ref elementsReaderCount);
                                                                                                                                                                                            elementsNodeType = reader.NodeType;
                                                                                                                                                                                        }
                                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if ((localName == z0guk)) {
                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // This is parsed by z0hsk from non-empty text.
                                                                                                                                                                                            element.AcceptChildElementTypes2 = z0hsk(reader.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if ((localName == z0rrk)) {
                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                // This is parsed by z0qsk. A self-closing tag keeps
                                                                                                                                                                                                // the earlier value.
                                                                                                                                                                                                element.PrintVisibility = z0qsk(reader.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if ((localName == z0mek)) {
                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // This is a boolean, with only "true", "false", "1"
                                                                                                                                                                                                    // and "0" accepted.
                                                                                                                                                                                                    element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if ((localName == z0bpk)) {
                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // This is a boolean. Other spellings throw
                                                                                                                                                                                                        // FormatException.
                                                                                                                                                                                                        element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // This branch exists only in the body reader.
                                                                                                                                                                                                    // GridLine is a complex child read by z0iwk, and the
                                                                                                                                                                                                    // last occurrence wins.
                                                                                                                                                                                                    if ((localName == z0axk)) {
                                                                                                                                                                                                        element.GridLine = z0iwk(false, true);
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // This is also only in the body reader. Its text is
                                                                                                                                                                                                        // passed to the static z0kdk on z0ZzZzknk, and the
                                                                                                                                                                                                        // result goes to the XTextContentElement member
                                                                                                                                                                                                        // through the cast, which fixes the overload at
                                                                                                                                                                                                        // compile time. A self-closing tag is skipped, so ""
                                                                                                                                                                                                        // never reaches the static call.
                                                                                                                                                                                                        if ((localName == z0xkh)) {
                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                element.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            // Any other element child, including the colour
                                                                                                                                                                                                            // children that the data field reader accepts, is
                                                                                                                                                                                                            // reported with the body as owner and skipped.
                                                                                                                                                                                                            UnknownNode(element, localName);
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Non-element content directly inside the body is reported with the body as
                    // owner and consumed.
                    UnknownNode(element, reader.LocalName);
                }
                // This skips whitespace and comments before the next loop test.
                reader.MoveToContent();
                // This raises an exception if the outer loop stops advancing the reader.
                CheckReaderCount(ref loopIndex, ref readerCount);
                nodeType = reader.NodeType;
            }
            // This consumes the body's end tag, leaving the reader on the next sibling for the
            // caller.
            ReadEndElement();
            return element;
        }
    }
}
