#pragma warning disable 1591

namespace zzz {
    using System.Xml.Serialization;
    using System.Xml;
    
    
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Reads one media element, starting with the reader on its start tag and ending just past
        /// its end tag. Child elements may come in any order because each is matched by name. A
        /// repeated scalar child overwrites the earlier value, and a repeated list child appends to
        /// the same list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextMediaElement z0mdk(bool isNullable, bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XTextMediaElement element = new RenraNia.Writer.Dom.XTextMediaElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            // Only the StyleIndex attribute is read. Any other attribute is passed over silently,
            // without going to UnknownNode.
            while (r.MoveToNextAttribute()) {
                string localName = r.LocalName;
                // Element names are compared by reference, not by text. This works only because
                // the reader's name table and these fields hold the same atomized string
                // instances. A name string built any other way, even with equal text, would never
                // match and would fall through to UnknownNode.
                if ((localName == ((object)(this.z0avk)))) {
                    // XmlConvert.ToInt32 throws on text that is not an integer or is outside the
                    // Int32 range. So "12" is accepted, while "12.0" or "3000000000" aborts the
                    // whole read.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            // After the attribute loop the reader sits on the last attribute, and IsEmptyElement
            // is false there. Moving back to the element first is what makes the self-closing
            // check below work.
            r.MoveToElement();
            // A self-closing media element gives a freshly constructed element with only attribute
            // values applied. Skip consumes the tag so the caller continues after it.
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return element;
            }
            r.ReadStartElement();
            // Positions the reader on the first child, skipping leading whitespace, so the first
            // comparison sees a real node.
            r.MoveToContent();
            whileIterations = 0;
            readerCount = this.ReaderCount;
            nodeType = r.NodeType;
            // Stopping on None as well as EndElement ends the loop at end of input instead of
            // spinning on a truncated document. ReadEndElement below then fails.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string localName = r.LocalName;
                    if ((localName == ((object)(this.z0moj)))) {
                        // The empty check has to come before ReadStartElement. A self-closing tag
                        // has no end tag, so the ReadEndElement below would otherwise consume the
                        // parent's end tag. An empty list element leaves Attributes exactly as it
                        // was, which may be null.
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // The list is created only when absent, and an existing list is
                            // appended to. Two attribute containers in one element therefore merge
                            // into one list.
                            if ((element.Attributes == null)) {
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = r.NodeType;
                            while (((attributeNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (attributeNodeType != System.Xml.XmlNodeType.None))) {
                                if ((attributeNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((r.LocalName == ((object)(this.z0ljh)))) {
                                        if ((attributes == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            attributes.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // UnknownNode gets null as the target, so unexpected
                                        // children inside the list are reported without reference
                                        // to the media element. The call consumes the node, which
                                        // keeps the loop moving.
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, r.LocalName);
                                }
                                // Skips whitespace, comments and processing instructions between
                                // items, so only elements and the closing tag are ever examined.
                                r.MoveToContent();
                                // Guards against a loop that never advances the reader, such as a
                                // branch that fails to consume its node.
                                this.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = r.NodeType;
                            }
                            // Closes the container opened by ReadStartElement above. Each list
                            // branch must pair these calls exactly, or every following sibling is
                            // read at the wrong depth.
                            this.ReadEndElement();
                        }
                    }
                    else if ((localName == ((object)(this.z0yck)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0hfj)))) {
                        ((RenraNia.Writer.Dom.XTextElement)(element)).ID = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0rxj)))) {
                        // This branch calls z0hdk on the element's own type, while the branch
                        // above calls it through an XTextElement cast. The casts decide which
                        // member the call binds to when a derived type declares one of the same
                        // name. Removing or adding a cast can route a value to a different member.
                        element.z0hdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0suj)))) {
                        element.z0jdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0lwj)))) {
                        element.z0gdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0zhj)))) {
                        element.z0zfk(this.z0zwk(false, true));
                    }
                    else if ((localName == ((object)(this.z0jlh)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // Both this branch and the z0fbj branch call z0ldk. If they reach the
                            // same member, the one appearing later in the XML wins.
                            element.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0hmk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.Angle = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0fbj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // The result of z0vdk is converted to int before the call, so this
                            // picks the int overload of z0ldk.
                            element.ZOrderStyle = this.z0vdk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0llh)))) {
                        element.z0fdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0ctk)))) {
                        element.z0ldk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0dpk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // The list is created through the z0zfk overload and then fetched back
                            // through z0edk. Items are added to whatever instance the element
                            // holds after that call.
                            if ((((RenraNia.Writer.Dom.XTextObjectElement)(element)).z0edk() == null)) {
                                element.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.XTextObjectElement)(element)).z0edk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int expressionIterations = 0;
                            int expressionReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType expressionNodeType = r.NodeType;
                            while (((expressionNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (expressionNodeType != System.Xml.XmlNodeType.None))) {
                                if ((expressionNodeType == System.Xml.XmlNodeType.Element)) {
                                    // The same item name z0hjj is used in the expression, script
                                    // and view-state containers. The enclosing container alone
                                    // decides whether z0fqk, z0iek or z0xdk reads the item.
                                    if ((r.LocalName == ((object)(this.z0hjj)))) {
                                        if ((expressions == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            expressions.Add(this.z0fqk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                this.CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                expressionNodeType = r.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if ((localName == ((object)(this.z0jfj)))) {
                        element.ValueExpression = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0mek)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // The empty check matters here because XmlConvert.ToBoolean throws on
                            // an empty string. It accepts "true", "false", "1" and "0", with
                            // surrounding whitespace trimmed, so "1" sets Visible to true and
                            // "yes" throws.
                            element.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0rrk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.PrintVisibility = this.z0qsk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0qtk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            if ((element.ScriptItems == null)) {
                                element.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            }
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int scriptIterations = 0;
                            int scriptReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType scriptNodeType = r.NodeType;
                            while (((scriptNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (scriptNodeType != System.Xml.XmlNodeType.None))) {
                                if ((scriptNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((r.LocalName == ((object)(this.z0hjj)))) {
                                        if ((scriptItems == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            scriptItems.Add(this.z0iek(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                this.CheckReaderCount(ref scriptIterations, ref scriptReaderCount);
                                scriptNodeType = r.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if ((localName == ((object)(this.z0wpj)))) {
                        // z0sak(false, true) reads a nested element into LinkInfo. The
                        // one-argument z0sak used for ControlType converts text instead.
                        element.LinkInfo = this.z0sak(false, true);
                    }
                    else if ((localName == ((object)(this.z0vpk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // This one-argument z0hqk converts text. It is a different overload
                            // from the two-argument z0hqk that reads attribute items.
                            element.ContentReadonly = this.z0hqk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0bpk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)(element)).z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0tdj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.z0zfk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0kxj)))) {
                        ((RenraNia.Writer.Dom.XTextObjectElement)(element)).z0zfk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0oyj)))) {
                        // String-valued children are not checked for emptiness. A self-closing tag
                        // makes ReadElementString return an empty string, which is still passed
                        // through z0pdk and assigned.
                        element.Name = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0mik)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0xaj_jiejie20250110151206)))) {
                        element.z0kdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0thj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.DelayLoadControl = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0fgj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.VAlign = this.z0wsk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0mck)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // Enum-like values are converted from text only when the element has
                            // content. An empty tag keeps the property's current value rather than
                            // failing the conversion.
                            element.ControlType = this.z0sak(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0qxk)))) {
                        element.TypeFullName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0ybk)))) {
                        element.ValuePropertyName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0kjj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.HostMode = this.z0jak(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0tlh)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.EnableViewState = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0kok)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            if ((((RenraNia.Writer.Dom.XTextControlHostElement)(element)).z0adk() == null)) {
                                // The view-state bag is set through z0zfk and read back through
                                // z0adk on XTextControlHostElement. The Add calls below go to the
                                // instance returned there.
                                element.z0zfk(new RenraNia.Writer.Data.XMLViewStateBag());
                            }
                            RenraNia.Writer.Data.XMLViewStateBag viewState = ((RenraNia.Writer.Dom.XTextControlHostElement)(element)).z0adk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int viewStateIterations = 0;
                            int viewStateReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType viewStateNodeType = r.NodeType;
                            while (((viewStateNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (viewStateNodeType != System.Xml.XmlNodeType.None))) {
                                if ((viewStateNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((r.LocalName == ((object)(this.z0hjj)))) {
                                        if ((viewState == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            viewState.Add(this.z0xdk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                this.CheckReaderCount(ref viewStateIterations, ref viewStateReaderCount);
                                viewStateNodeType = r.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if ((localName == ((object)(this.z0iyk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.AllowUserResize = this.z0ndk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0qyj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // Parameters follow the same lazy-create-and-append rule as
                            // Attributes. Their items are matched by z0hcj, not z0hjj.
                            if ((element.Parameters == null)) {
                                element.Parameters = new RenraNia.Writer.Dom.ObjectParameterList();
                            }
                            RenraNia.Writer.Dom.ObjectParameterList parameters = element.Parameters;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int parameterIterations = 0;
                            int parameterReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType parameterNodeType = r.NodeType;
                            while (((parameterNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (parameterNodeType != System.Xml.XmlNodeType.None))) {
                                if ((parameterNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((r.LocalName == ((object)(this.z0hcj)))) {
                                        if ((parameters == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            parameters.Add(this.z0iqk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                this.CheckReaderCount(ref parameterIterations, ref parameterReaderCount);
                                parameterNodeType = r.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if ((localName == ((object)(this.z0onk)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.SavePreviewImage = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0zoj)))) {
                        // ToByteArrayBase64(false) decodes the element's text content as base64
                        // and consumes the element itself. Malformed base64 makes the read throw.
                        element.PreviewImageData = this.ToByteArrayBase64(false);
                    }
                    else if ((localName == ((object)(this.z0kkh)))) {
                        // Width and Height pass the text to the converter without an empty check,
                        // unlike the other z0kdk branches. An empty tag hands it an empty string.
                        element.Width = z0ZzZzknk.z0kdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0tvj)))) {
                        element.Height = z0ZzZzknk.z0kdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0ahj)))) {
                        element.OptionsPropertyName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0csj)))) {
                        element.Text = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0prj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // z0zfk is overloaded across many branches, taking a list, a bool, an
                            // int, a string, a byte array, or the results of z0zwk and z0kek. Only
                            // the argument's static type picks the overload. Changing what a
                            // conversion returns can silently send a value to another member.
                            element.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((localName == ((object)(this.z0psj_jiejie20250110151206)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.LoopPlay = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0coj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.EnableMediaContextMenu = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0wgj)))) {
                        element.FileName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0fxk)))) {
                        element.FileSystemName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((localName == ((object)(this.z0ynj)))) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            element.PlayerUIMode = this.z0rqk(r.ReadElementString());
                        }
                    }
                    else if ((localName == ((object)(this.z0hkj)))) {
                        element.z0zfk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((localName == ((object)(this.z0zij)))) {
                        element.z0zfk(this.z0kek(false, true));
                    }
                    else {
                        // Unrecognised children of the media element are reported with the element
                        // as the target and then consumed, so newer XML with extra fields still
                        // loads.
                        this.UnknownNode(element, localName);
                    }
                }
                else {
                    // Text and other non-element content directly under the media element also
                    // goes to UnknownNode rather than stopping the loop.
                    this.UnknownNode(element, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            // Matches the ReadStartElement of the media element and leaves the reader on the node
            // after it, where the caller expects to be.
            this.ReadEndElement();
            return element;
        }
    }
}

#pragma warning restore 1591
