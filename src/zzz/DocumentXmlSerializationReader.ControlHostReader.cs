namespace zzz
{
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        /// <summary>
        /// Builds a host element from the current XML element. isNullable and checkType are not
        /// read here. Children may come in any order. A repeated scalar child overwrites the
        /// earlier value, while a repeated list wrapper appends to the same list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextControlHostElement z0osk(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = base.Reader;
            RenraNia.Writer.Dom.XTextControlHostElement element = new RenraNia.Writer.Dom.XTextControlHostElement();
            // Only the attribute named by z0avk is applied. Every other attribute is passed over
            // without raising an unknown-attribute event.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // Names are compared by reference, not by text. This matches only when both
                // strings were atomized in the reader's name table. A name with the same text from
                // any other source falls through as unknown.
                if (attributeName == (object)this.z0avk)
                {
                    // XmlConvert.ToInt32 throws on text that is not an integer or lies outside
                    // Int32, for example "2147483648". A bad value aborts the whole read.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }
            // After the attribute loop the reader sits on the last attribute, where IsEmptyElement
            // is always false. Moving back to the element is required before testing for a
            // self-closing tag.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag. Skip consumes it, and the
                // element is returned with at most StyleIndex applied.
                reader.Skip();
                return element;
            }
            // Consumes the start tag. The matching end tag is consumed by ReadEndElement at the
            // bottom.
            reader.ReadStartElement();
            // Skips whitespace, comments and processing instructions so the loop starts on a real
            // node.
            reader.MoveToContent();
            // These counters feed CheckReaderCount, which needs the reader position from the
            // previous pass.
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop ends at this element's end tag. It also ends at end of input, and
            // ReadEndElement then fails.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)this.z0moj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is created only when absent. Items are added to any list
                            // already present, so a second wrapper element appends rather than
                            // replaces.
                            if (element.Attributes == null)
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (listNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only children named z0ljh become attribute entries. Anything
                                    // else goes to UnknownNode.
                                    if (reader.LocalName == (object)this.z0ljh)
                                    {
                                        if (attributes == null)
                                            reader.Skip();
                                        else
                                            attributes.Add(this.z0hqk(true, true));
                                    }
                                    else
                                    {
                                        // UnknownNode consumes the node, so the list loop still
                                        // advances.
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                // CheckReaderCount lets the base class detect a pass that did not
                                // move the reader, which would otherwise loop forever.
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            // Consumes the wrapper's end tag. The outer loop resumes at the next
                            // sibling.
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)this.z0yck)
                    {
                        // On an empty element ReadElementString returns an empty string, which
                        // XmlConvert.ToInt32 rejects. Skipping leaves the current value in place.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)this.z0hfj)
                    {
                        ((RenraNia.Writer.Dom.XTextElement)element).ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0rxj)
                    {
                        // String children need no empty check: an empty element gives an empty
                        // string, which is passed to z0pdk as is.
                        element.z0hdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0suj)
                    {
                        element.z0jdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0lwj)
                    {
                        element.z0gdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0zhj)
                    {
                        element.z0zfk(this.z0zwk(false, true));
                    }
                    else if (elementName == (object)this.z0jlh)
                    {
                        // Empty elements are skipped so z0ZzZzknk.z0kdk is not handed an empty
                        // string.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)this.z0hmk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0fbj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0llh)
                    {
                        element.z0fdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0ctk)
                    {
                        element.z0ldk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0dpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The expression list is created only when absent. Later wrappers
                            // append to it.
                            if (((RenraNia.Writer.Dom.XTextObjectElement)element).z0edk() == null)
                                element.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.XTextObjectElement)element).z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (listNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)this.z0hjj)
                                    {
                                        if (expressions == null)
                                            reader.Skip();
                                        else
                                            expressions.Add(this.z0fqk(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)this.z0jfj)
                    {
                        element.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0mek)
                    {
                        // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" after
                        // trimming. An empty element would throw, so it is skipped.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0rrk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0qtk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The script list is created only when absent. Later wrappers append
                            // to it.
                            if (element.ScriptItems == null)
                                element.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (listNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // z0hjj is also the item name in the expression and view-state
                                    // lists. The enclosing wrapper alone decides whether z0fqk,
                                    // z0iek or z0xdk reads the item.
                                    if (reader.LocalName == (object)this.z0hjj)
                                    {
                                        if (scriptItems == null)
                                            reader.Skip();
                                        else
                                            scriptItems.Add(this.z0iek(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)this.z0wpj)
                    {
                        // Reads a nested element through z0sak(false, true), unlike ControlType
                        // below, which parses text through z0sak(string).
                        element.LinkInfo = this.z0sak(false, true);
                    }
                    else if (elementName == (object)this.z0vpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ContentReadonly = this.z0hqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0bpk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)this.z0tdj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)this.z0kxj)
                    {
                        element.z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0oyj)
                    {
                        element.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0mik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)this.z0xaj_jiejie20250110151206)
                    {
                        element.z0kdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)this.z0thj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DelayLoadControl = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0fgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.VAlign = this.z0wsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0mck)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ControlType = this.z0sak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0qxk)
                    {
                        element.TypeFullName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0ybk)
                    {
                        element.ValuePropertyName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0kjj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.HostMode = this.z0jak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0tlh)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EnableViewState = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0kok)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The view state bag is created only when absent. Entries from a
                            // repeated wrapper are added to the same bag.
                            if (element.z0adk() == null)
                                element.z0zfk(new RenraNia.Writer.Data.XMLViewStateBag());
                            RenraNia.Writer.Data.XMLViewStateBag viewState = element.z0adk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (listNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)this.z0hjj)
                                    {
                                        if (viewState == null)
                                            reader.Skip();
                                        else
                                            viewState.Add(this.z0xdk(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)this.z0iyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.AllowUserResize = this.z0ndk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0qyj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Parameter items are recognised by z0hcj, not by the z0hjj name
                            // shared by the other lists.
                            if (element.Parameters == null)
                                element.Parameters = new RenraNia.Writer.Dom.ObjectParameterList();
                            RenraNia.Writer.Dom.ObjectParameterList parameters = element.Parameters;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (listNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)this.z0hcj)
                                    {
                                        if (parameters == null)
                                            reader.Skip();
                                        else
                                            parameters.Add(this.z0iqk(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)this.z0onk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.SavePreviewImage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)this.z0zoj)
                    {
                        // Reads the element content as base64 text into a byte array.
                        element.PreviewImageData = base.ToByteArrayBase64(false);
                    }
                    else if (elementName == (object)this.z0kkh)
                    {
                        // Width and Height are parsed without an empty-element check, so an empty
                        // element reaches z0ZzZzknk.z0kdk as an empty string.
                        element.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0tvj)
                    {
                        element.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0ahj)
                    {
                        element.OptionsPropertyName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0csj)
                    {
                        element.Text = this.z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        // Unrecognised children are reported to UnknownNode with the element as
                        // context and consumed, so documents with extra elements still load.
                        base.UnknownNode(element, elementName);
                    }
                }
                else
                {
                    // Text or other non-element nodes between children are reported and consumed
                    // the same way.
                    base.UnknownNode(element, reader.LocalName);
                }
                reader.MoveToContent();
                // Each outer pass must move the reader. CheckReaderCount fails the read if it does
                // not.
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the host element's end tag, which balances ReadStartElement above.
            base.ReadEndElement();
            return element;
        }
        protected internal System.Drawing.ContentAlignment z0jsk(string value)
        {
            // The table is built once on first use and shared by later calls.
            if (z0pdj == null)
            {
                lock (z0wnj)
                {
                    // Dictionary.Add throws on a duplicate key, so the nine constants must all
                    // differ or the first lookup fails.
                    System.Collections.Generic.Dictionary<string, System.Drawing.ContentAlignment> table = new System.Collections.Generic.Dictionary<string, System.Drawing.ContentAlignment>();
                    table.Add(z0ZzZztlf.z0vak, System.Drawing.ContentAlignment.TopLeft);
                    table.Add(z0ZzZzohf.z0tdk, System.Drawing.ContentAlignment.TopCenter);
                    table.Add(z0ZzZzpxg.z0bsk, System.Drawing.ContentAlignment.TopRight);
                    table.Add(z0ZzZzvff.z0gak, System.Drawing.ContentAlignment.MiddleLeft);
                    table.Add(z0ZzZzukf.z0dak, System.Drawing.ContentAlignment.MiddleCenter);
                    table.Add(z0ZzZzvjf.z0sak, System.Drawing.ContentAlignment.MiddleRight);
                    table.Add(z0ZzZzkhf.z0edk, System.Drawing.ContentAlignment.BottomLeft);
                    table.Add(z0ZzZzzhf.z0vak, System.Drawing.ContentAlignment.BottomCenter);
                    table.Add(z0ZzZztzg.z0xdk, System.Drawing.ContentAlignment.BottomRight);
                    // The table is assigned only after all nine entries are added. Two threads
                    // that both saw null each build an equal table, and the later assignment wins.
                    z0pdj = table;
                }
            }
            System.Drawing.ContentAlignment alignment = default(System.Drawing.ContentAlignment);
            // TryGetValue throws ArgumentNullException for a null value. The table uses the
            // default string comparer, so the lookup is ordinal and case-sensitive.
            if (z0pdj.TryGetValue(value, out alignment))
            {
                return alignment;
            }
            else
            {
                // default(ContentAlignment) is 0, which is none of the nine named members (TopLeft
                // is 1). Unknown text therefore yields a value outside the named set rather than
                // an exception.
                return default(System.Drawing.ContentAlignment);
            }
        }
        /// <summary>
        /// Builds a template document from the current element. No attributes are read, and
        /// isNullable and checkType are not used.
        /// </summary>
        protected internal RenraNia.Writer.Data.KBTemplateDocument z0psk(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = base.Reader;
            RenraNia.Writer.Data.KBTemplateDocument document = new RenraNia.Writer.Data.KBTemplateDocument();
            // Returns the reader to the element in case it was left on an attribute, where
            // IsEmptyElement is false.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                // A self-closing element yields a document with KBID and Content left at their
                // defaults.
                reader.Skip();
                return document;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // A repeated KBID or Content child overwrites the earlier value, so the last
                    // one wins.
                    if (elementName == (object)this.z0nrk)
                    {
                        document.KBID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)this.z0jmj)
                    {
                        document.Content = this.z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        // Other children are reported to UnknownNode and consumed, so the loop
                        // advances.
                        base.UnknownNode(document, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(document, reader.LocalName);
                }
                reader.MoveToContent();
                // CheckReaderCount stops a pass that did not move the reader from looping forever.
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            base.ReadEndElement();
            return document;
        }
        /// <summary>
        /// Picks the reader for an embedded object from its xsi:type and returns that reader's
        /// result.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextObjectElement z0msk(bool isNullable, bool checkType)
        {
            // xsi:type is read only when checkType is true. Otherwise no type name is available.
            System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
            if (checkType)
            {
                string typeName = xsiType == null ? null : xsiType.Name;
                // With no xsi:type, or with the name held in z0nyk, this branch does nothing and
                // the method returns null below. It does not build an instance of the base type
                // itself.
                if ((object)typeName == null || typeName == (object)this.z0nyk)
                {
                }
                else if (typeName == (object)this.z0ivj)
                {
                    // Each specific reader gets checkType false so it does not read xsi:type a
                    // second time. isNullable is passed through unchanged.
                    return this.z0qek(isNullable, false);
                }
                else if (typeName == (object)this.z0mhj)
                {
                    return this.z0pqk(isNullable, false);
                }
                else if (typeName == (object)this.z0wfj)
                {
                    return this.z0bwk(isNullable, false);
                }
                else if (typeName == (object)this.z0xrk)
                {
                    return this.z0hak(isNullable, false);
                }
                else if (typeName == (object)this.z0rmk)
                {
                    return this.z0bqk(isNullable, false);
                }
                else if (typeName == (object)this.z0elj)
                {
                    return this.z0aak(isNullable, false);
                }
                else if (typeName == (object)this.z0klj)
                {
                    return this.z0bsk(isNullable, false);
                }
                else if (typeName == (object)this.z0kyj)
                {
                    return this.z0sek(isNullable, false);
                }
                else if (typeName == (object)this.z0wbk)
                {
                    return this.z0cqk(isNullable, false);
                }
                else if (typeName == (object)this.z0qyk)
                {
                    return this.z0xak(isNullable, false);
                }
                else if (typeName == (object)this.z0ocj)
                {
                    return this.z0lek(isNullable, false);
                }
                else if (typeName == (object)this.z0vej)
                {
                    return this.z0kak(isNullable, false);
                }
                else if (typeName == (object)this.z0ack)
                {
                    return this.z0owk(isNullable, false);
                }
                else if (typeName == (object)this.z0ccj)
                {
                    return this.z0lwk(isNullable, false);
                }
                else if (typeName == (object)this.z0zvj)
                {
                    return this.z0ysk(isNullable, false);
                }
                else if (typeName == (object)this.z0emj)
                {
                    // The name in z0emj leads back to z0osk, the host element reader in this file.
                    return this.z0osk(isNullable, false);
                }
                else if (typeName == (object)this.z0ztk)
                {
                    return this.z0mdk(isNullable, false);
                }
                else if (typeName == (object)this.z0pyk)
                {
                    return this.z0ssk(isNullable, false);
                }
                else if (typeName == (object)this.z0fpj)
                {
                    return this.z0jqk(isNullable, false);
                }
                else if (typeName == (object)this.z0irj)
                {
                    return this.z0vak(isNullable, false);
                }
                else if (typeName == (object)this.z0nek)
                {
                    return this.z0oak(isNullable, false);
                }
                else if (typeName == (object)this.z0fik)
                {
                    return this.z0lsk(isNullable, false);
                }
                else
                {
                    // For a type name not listed here the result is null, and this method does not
                    // move the reader, so the node is still unread.
                    return null;
                }
            }
            // When checkType is false the xsi:type is never consulted, so the result is always
            // null.
            return null;
        }
    }
}
