namespace zzz {
    
    
    /// <summary>
    ///This class contains code to read serialized document objects.
    ///这个类包含读取序列化文档对象的代码
    ///</summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        ///Code to read XTextTableElement
        ///读取XTextTableElement的代码
        ///</summary>
        protected internal RenraNia.Writer.Dom.XTextTableElement z0yak(bool p0, bool p1) {
            // This reads one XTextTableElement from the element the reader is on. Four values come
            // from attributes, and all other settings come from child elements in any order. On
            // return the reader is past the element's end tag, or past the self-closing element.
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XTextTableElement o = new RenraNia.Writer.Dom.XTextTableElement();
            // This is the attribute pass. It runs before any child element is read, so StyleIndex,
            // NumOfRows and NumOfColumns are always set before Columns, ElementsForSerialize or
            // any other child list is filled. An attribute whose local name matches none of the
            // four tests falls through every branch and is dropped. It never reaches UnknownNode.
            // Namespace declarations are reported by XmlReader as attributes too, and they are
            // dropped the same way.
            while (r.MoveToNextAttribute()) {
                if ((r.LocalName == this.z0avk)) {
                    // XmlConvert.ToInt32 throws FormatException for text that is not an integer.
                    // It throws OverflowException for values outside the Int32 range, for example
                    // "2147483648". Either exception ends the whole read, and the partly built
                    // table is never returned.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
                else {
                    if ((r.LocalName == this.z0mej)) {
                        o.z0edk(System.Xml.XmlConvert.ToInt32(r.Value));
                    }
                    else {
                        if ((r.LocalName == this.z0mxk)) {
                            o.NumOfRows = System.Xml.XmlConvert.ToInt32(r.Value);
                        }
                        else {
                            if ((r.LocalName == this.z0xrj)) {
                                o.NumOfColumns = System.Xml.XmlConvert.ToInt32(r.Value);
                            }
                        }
                    }
                }
            }
            // MoveToElement brings the reader back from the last attribute it visited to the
            // element node itself. IsEmptyElement only describes an element node, so without this
            // step the empty-element test below would not be about the table element. A
            // self-closing table would then go on to ReadStartElement and the child loop as if it
            // had content.
            r.MoveToElement();
            // A self-closing table such as <x a="1"/> keeps the attribute values already applied
            // and the constructor defaults for everything else. Skip moves past it and the method
            // returns at once. The ReadEndElement at the bottom must not run on this path, because
            // there is no end tag to consume.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            // ReadStartElement consumes the table's start tag. MoveToContent positions the reader
            // on the first child element or on the closing tag, skipping whitespace and comments.
            r.ReadStartElement();
            r.MoveToContent();
            // a11 and a12 are the iteration counter and the ReaderCount snapshot for this loop.
            // Both are passed by ref to CheckReaderCount at the end of each pass. That base-class
            // check raises an error when the reader stops moving forward, so a branch that fails
            // to consume its node ends in an exception instead of an endless loop. Every nested
            // list loop below keeps its own pair, because the counts of an inner loop must not
            // disturb those of the outer one.
            int a11 = 0;
            int a12;
            a12 = this.ReaderCount;
            // The loop ends at the table's own end tag, or at the end of input (NodeType None).
            // Children may come in any order. A scalar child that appears twice is assigned twice,
            // and the later value wins. A list child that appears twice appends to the same list.
            for (
            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
            ) {
                // Only element nodes are matched by name. Names are compared on LocalName alone,
                // so an element with a matching local name is accepted in any namespace. The tests
                // run top to bottom and the first match takes the element.
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    string s = r.LocalName;
                    // This is the Attributes list wrapper. An empty wrapper <x/> is skipped and
                    // leaves o.Attributes exactly as the constructor left it, which may be null. A
                    // wrapper with content always ends with a non-null list.
                    if ((s == this.z0moj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // A new list is created only when none exists. An existing list is
                            // reused, and the items read below are appended after whatever it
                            // already holds. If the wrapper element appears twice, the second set
                            // of items is added to the first rather than replacing it.
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList a16 = o.Attributes;
                            // ReadStartElement consumes the wrapper's start tag. MoveToContent
                            // then skips whitespace, comments and processing instructions, so the
                            // loop test sees either the first item or the wrapper's closing tag.
                            r.ReadStartElement();
                            r.MoveToContent();
                            int a17 = 0;
                            int a18;
                            a18 = this.ReaderCount;
                            for (
                            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
                            ) {
                                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                    // Only children with the local name in z0ljh become list
                                    // items, and each one is read by z0hqk(true, true). Items keep
                                    // their document order. This overload of z0hqk reads an
                                    // element. A different overload of the same name, further
                                    // down, converts a string.
                                    if ((r.LocalName == this.z0ljh)) {
                                        if ((a16 == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            a16.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // A child of the wrapper with any other name is handed to
                                        // UnknownNode with no owning object, and that call moves
                                        // the reader past it. The null first argument means the
                                        // report is not tied to the table being filled.
                                        this.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else {
                                    // Text, CDATA and other non-element nodes inside the wrapper
                                    // are also passed to UnknownNode, so stray content between
                                    // items does not stop the list from being read.
                                    this.UnknownNode(null, r.LocalName);
                                }
                                // MoveToContent after each item skips the whitespace between
                                // siblings. Without it, whitespace would be reported through
                                // UnknownNode, and the loop test could stop on a node that is
                                // neither an element nor the end tag.
                                r.MoveToContent();
                                this.CheckReaderCount(ref a17, ref a18);
                            }
                            // ReadEndElement consumes the closing tag of the Attributes wrapper.
                            // Without it the outer loop would next see an EndElement node, take it
                            // for the table's own end, and stop. Every child after the wrapper
                            // would be left unread, and the table's ReadEndElement would then land
                            // on the wrong tag.
                            this.ReadEndElement();
                        }
                    }
                    else {
                        // Integer-valued children are skipped when empty, so <x/> keeps the prior
                        // value instead of failing in ToInt32. Text that is not an integer, or
                        // that lies outside the Int32 range, throws and ends the read.
                        if ((s == this.z0yck)) {
                            if (r.IsEmptyElement) {
                                r.Skip();
                            }
                            else {
                                // ReadElementString returns the element's text and moves past its
                                // end tag. It throws XmlException if the element holds child
                                // elements, so this field must be plain text.
                                o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                            }
                        }
                        else {
                            if ((s == this.z0hfj)) {
                                // This string-valued child has no IsEmptyElement guard, unlike the
                                // typed children. An empty element <x/> makes ReadElementString
                                // return an empty string, and that still goes through z0pdk and
                                // into z0hdk. An empty element therefore overwrites the value
                                // instead of leaving the default. o.z0hdk here is a member of the
                                // table, not the reader's own z0hdk that converts element text
                                // further down.
                                o.ID = this.z0pdk(r.ReadElementString());
                            }
                            else {
                                if ((s == this.z0rxj)) {
                                    o.Name = this.z0pdk(r.ReadElementString());
                                }
                                else {
                                    // An empty element leaves TransparentEncryptMode unchanged.
                                    // Otherwise the text is converted by z0tdk, and text z0tdk
                                    // does not accept fails the whole read.
                                    if ((s == this.z0ank)) {
                                        if (r.IsEmptyElement) {
                                            r.Skip();
                                        }
                                        else {
                                            o.TransparentEncryptMode = this.z0tdk(r.ReadElementString());
                                        }
                                    }
                                    else {
                                        // Like the other string-valued children, EmitDataFieldName
                                        // is read even from an empty element, which yields an
                                        // empty string passed through z0pdk.
                                        if ((s == this.z0lwj)) {
                                            o.EmitDataFieldName = this.z0pdk(r.ReadElementString());
                                        }
                                        else {
                                            if ((s == this.z0zhj)) {
                                                // EmitDataSource is built by z0zwk, which is handed
                                                // the reader positioned on the start of this
                                                // element. It has to consume the whole element,
                                                // including its end tag, before returning. If it
                                                // left the reader where it was, the loop would meet
                                                // the same node again, and CheckReaderCount would
                                                // eventually stop the read with an error. There is
                                                // no empty-element check on this branch; that case
                                                // is left to z0zwk.
                                                o.EmitDataSource = this.z0zwk(false, true);
                                            }
                                            else {
                                                // AutoFixTextMode is converted by z0mak only when
                                                // the element has content. An empty element keeps
                                                // the constructor default.
                                                if ((s == this.z0huj)) {
                                                    if (r.IsEmptyElement) {
                                                        r.Skip();
                                                    }
                                                    else {
                                                        o.AutoFixTextMode = this.z0mak(r.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if ((s == this.z0yhj)) {
                                                        o.LimitedInputChars = this.z0pdk(r.ReadElementString());
                                                    }
                                                    else {
                                                        // XmlConvert.ToBoolean accepts only "true", "false",
                                                        // "1" and "0", ignoring surrounding whitespace.
                                                        // "True" or "yes" throws FormatException. An empty
                                                        // element is skipped rather than treated as false.
                                                        if ((s == this.z0ikj)) {
                                                            if (r.IsEmptyElement) {
                                                                r.Skip();
                                                            }
                                                            else {
                                                                o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                            }
                                                        }
                                                        else {
                                                            // DataFeedback is built by z0jek, which must consume
                                                            // the whole element. The same rule applies as for
                                                            // EmitDataSource: if the reader is not advanced,
                                                            // CheckReaderCount stops the read.
                                                            if ((s == this.z0oik)) {
                                                                o.DataFeedback = this.z0jek(false, true);
                                                            }
                                                            else {
                                                                // MaxInputLength accepts any Int32 the text holds,
                                                                // including zero and negative values. No range check
                                                                // is made here.
                                                                if ((s == this.z0ldj)) {
                                                                    if (r.IsEmptyElement) {
                                                                        r.Skip();
                                                                    }
                                                                    else {
                                                                        o.MaxInputLength = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                                                                    }
                                                                }
                                                                else {
                                                                    if ((s == this.z0kwj)) {
                                                                        o.DataName = this.z0pdk(r.ReadElementString());
                                                                    }
                                                                    else {
                                                                        // CanBeReferenced, BringoutToSave, AcceptTab and the
                                                                        // other boolean children below all follow the same
                                                                        // pattern. An empty element is skipped; otherwise
                                                                        // ToBoolean must succeed or the read fails.
                                                                        if ((s == this.z0drk)) {
                                                                            if (r.IsEmptyElement) {
                                                                                r.Skip();
                                                                            }
                                                                            else {
                                                                                o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((s == this.z0zmj)) {
                                                                                if (r.IsEmptyElement) {
                                                                                    r.Skip();
                                                                                }
                                                                                else {
                                                                                    o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((s == this.z0ipk)) {
                                                                                    o.ReferencedDataName = this.z0pdk(r.ReadElementString());
                                                                                }
                                                                                else {
                                                                                    if ((s == this.z0suj)) {
                                                                                        o.ToolTip = this.z0pdk(r.ReadElementString());
                                                                                    }
                                                                                    else {
                                                                                        if ((s == this.z0bcj)) {
                                                                                            if (r.IsEmptyElement) {
                                                                                                r.Skip();
                                                                                            }
                                                                                            else {
                                                                                                o.AcceptTab = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            // The click and double-click script texts are stored
                                                                                            // through z0pdk as read. An empty element yields an
                                                                                            // empty string rather than keeping the default.
                                                                                            if ((s == this.z0llh)) {
                                                                                                o.JavaScriptForClick = this.z0pdk(r.ReadElementString());
                                                                                            }
                                                                                            else {
                                                                                                if ((s == this.z0ctk)) {
                                                                                                    o.JavaScriptForDoubleClick = this.z0pdk(r.ReadElementString());
                                                                                                }
                                                                                                else {
                                                                                                    // This is the PropertyExpressions wrapper. It uses
                                                                                                    // the same create-if-null, then append pattern as
                                                                                                    // Attributes. An empty wrapper leaves the property
                                                                                                    // as it was.
                                                                                                    if ((s == this.z0dpk)) {
                                                                                                        if (r.IsEmptyElement) {
                                                                                                            r.Skip();
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((o.PropertyExpressions == null)) {
                                                                                                                o.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            }
                                                                                                            RenraNia.Writer.Dom.PropertyExpressionInfoList a21 = o.PropertyExpressions;
                                                                                                            r.ReadStartElement();
                                                                                                            r.MoveToContent();
                                                                                                            
                                                                                                            int a22 = 0;
                                                                                                            int a23;
                                                                                                            a23 = this.ReaderCount;
                                                                                                            for (
                                                                                                            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                                                            ) {
                                                                                                                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                    // The item local name in z0hjj is also used for
                                                                                                                    // items of ScriptItems and of
                                                                                                                    // InputFieldSettings.ListItems. The enclosing
                                                                                                                    // wrapper, not the item's name, decides whether
                                                                                                                    // z0fqk, z0iek or z0fak reads it.
                                                                                                                    if ((r.LocalName == this.z0hjj)) {
                                                                                                                        if ((a21 == null)) {
                                                                                                                            r.Skip();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // This z0fqk overload reads a whole element.
                                                                                                                            // TitleLineInfo uses another z0fqk overload that
                                                                                                                            // converts a string.
                                                                                                                            a21.Add(this.z0fqk(true, true));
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
                                                                                                                this.CheckReaderCount(ref a22, ref a23);
                                                                                                            }
                                                                                                            this.ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((s == this.z0cwj)) {
                                                                                                            if (r.IsEmptyElement) {
                                                                                                                r.Skip();
                                                                                                            }
                                                                                                            else {
                                                                                                                o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            // ValidateStyle is read by z0twk, which receives the
                                                                                                            // reader on this element's start tag and must leave
                                                                                                            // it past the end tag.
                                                                                                            if ((s == this.z0hpk)) {
                                                                                                                o.ValidateStyle = this.z0twk(false, true);
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((s == this.z0okj)) {
                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                        r.Skip();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        o.AutoHideMode = this.z0ldk(r.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    // ValueBinding is read by z0nwk.
                                                                                                                    // DefaultValueForValueBinding is a separate child,
                                                                                                                    // so either one can be present without the other.
                                                                                                                    if ((s == this.z0sjh)) {
                                                                                                                        o.ValueBinding = this.z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((s == this.z0vxj)) {
                                                                                                                            o.DefaultValueForValueBinding = this.z0pdk(r.ReadElementString());
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((s == this.z0llj)) {
                                                                                                                                o.ElementIDForEditableDependent = this.z0pdk(r.ReadElementString());
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                // The readonly, visibility, print-visibility and
                                                                                                                                // value expressions are kept as text through z0pdk.
                                                                                                                                // Nothing is evaluated while reading.
                                                                                                                                if ((s == this.z0sfj)) {
                                                                                                                                    o.ContentReadonlyExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((s == this.z0epk)) {
                                                                                                                                        o.VisibleExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((s == this.z0ghj)) {
                                                                                                                                            o.PrintVisibilityExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((s == this.z0jfj)) {
                                                                                                                                                o.ValueExpression = this.z0pdk(r.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                // UserFlags takes the full Int32 range from the
                                                                                                                                                // text. An empty element is skipped and keeps the
                                                                                                                                                // default.
                                                                                                                                                if ((s == this.z0tdj)) {
                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                        r.Skip();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        o.UserFlags = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    // EnablePermission is converted by z0aqk.
                                                                                                                                                    // ShowCellNoneBorder further down uses the same
                                                                                                                                                    // converter.
                                                                                                                                                    if ((s == this.z0ajj)) {
                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                            r.Skip();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            o.EnablePermission = this.z0aqk(r.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        // The result of z0lak_jiejie20250110151206 is not
                                                                                                                                                        // stored through a property. It is passed to
                                                                                                                                                        // o.z0ddk, a member that is also called with other
                                                                                                                                                        // argument types below. The argument type decides
                                                                                                                                                        // which overload receives it.
                                                                                                                                                        if ((s == this.z0ykh)) {
                                                                                                                                                            o.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            // For this child the element text is converted by
                                                                                                                                                            // the reader's z0hqk(string), cast to int, and
                                                                                                                                                            // passed to z0ddk through a cast of o to
                                                                                                                                                            // XTextContainerElement. The cast binds the call to
                                                                                                                                                            // the overloads visible on XTextContainerElement
                                                                                                                                                            // rather than any declared on XTextTableElement.
                                                                                                                                                            if ((s == this.z0vpk)) {
                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                    r.Skip();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    o.z0ddk((int)this.z0hqk(r.ReadElementString()));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                // This is the Expressions wrapper. The list is
                                                                                                                                                                // created only when null, and items named by z0rfj
                                                                                                                                                                // are appended in document order, each read by
                                                                                                                                                                // z0qqk.
                                                                                                                                                                if ((s == this.z0tpk)) {
                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                        r.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((o.Expressions == null)) {
                                                                                                                                                                            o.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        }
                                                                                                                                                                        RenraNia.Writer.Script.DomExpressionList a26 = o.Expressions;
                                                                                                                                                                        r.ReadStartElement();
                                                                                                                                                                        r.MoveToContent();
                                                                                                                                                                        
                                                                                                                                                                        int a27 = 0;
                                                                                                                                                                        int a28;
                                                                                                                                                                        a28 = this.ReaderCount;
                                                                                                                                                                        for (
                                                                                                                                                                        ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                    && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                                                                                                                        ) {
                                                                                                                                                                            if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                if ((r.LocalName == this.z0rfj)) {
                                                                                                                                                                                    if ((a26 == null)) {
                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        a26.Add(this.z0qqk(true, true));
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
                                                                                                                                                                            this.CheckReaderCount(ref a27, ref a28);
                                                                                                                                                                        }
                                                                                                                                                                        this.ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // This is the ScriptItems wrapper. When ScriptItems
                                                                                                                                                                    // is null, the new list is handed to o.z0ddk rather
                                                                                                                                                                    // than assigned to a property.
                                                                                                                                                                    if ((s == this.z0qtk)) {
                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                            r.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((o.ScriptItems == null)) {
                                                                                                                                                                                o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            }
                                                                                                                                                                            // a31 is whatever ScriptItems returns after the step
                                                                                                                                                                            // above, and the items below are added to that list.
                                                                                                                                                                            // Items use the same local name as
                                                                                                                                                                            // PropertyExpressions items but are read by z0iek.
                                                                                                                                                                            RenraNia.Writer.Script.VBScriptItemList a31 = o.ScriptItems;
                                                                                                                                                                            r.ReadStartElement();
                                                                                                                                                                            r.MoveToContent();
                                                                                                                                                                            
                                                                                                                                                                            int a32 = 0;
                                                                                                                                                                            int a33;
                                                                                                                                                                            a33 = this.ReaderCount;
                                                                                                                                                                            for (
                                                                                                                                                                            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                                                                                                                            ) {
                                                                                                                                                                                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                    if ((r.LocalName == this.z0hjj)) {
                                                                                                                                                                                        if ((a31 == null)) {
                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            a31.Add(this.z0iek(true, true));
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
                                                                                                                                                                                this.CheckReaderCount(ref a32, ref a33);
                                                                                                                                                                            }
                                                                                                                                                                            this.ReadEndElement();
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        // CopySource is read by z0hek with the same contract
                                                                                                                                                                        // as the other element readers: the whole element,
                                                                                                                                                                        // end tag included, must be consumed.
                                                                                                                                                                        if ((s == this.z0wik)) {
                                                                                                                                                                            o.CopySource = this.z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((s == this.z0kxj)) {
                                                                                                                                                                                o.z0idk(this.z0pdk(r.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // This is the ElementsForSerialize wrapper. Its
                                                                                                                                                                                // items share the local name in z0qlj with Columns
                                                                                                                                                                                // items and are read by the same z0nak. Which list
                                                                                                                                                                                // an item lands in depends only on the wrapper
                                                                                                                                                                                // around it.
                                                                                                                                                                                if ((s == this.z0btj_jiejie20250110151206)) {
                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // An existing ElementsForSerialize list is kept, and
                                                                                                                                                                                        // the items below are appended after its current
                                                                                                                                                                                        // contents.
                                                                                                                                                                                        if ((o.ElementsForSerialize == null)) {
                                                                                                                                                                                            o.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        }
                                                                                                                                                                                        RenraNia.Writer.Dom.XTextElementList a36 = o.ElementsForSerialize;
                                                                                                                                                                                        r.ReadStartElement();
                                                                                                                                                                                        r.MoveToContent();
                                                                                                                                                                                        
                                                                                                                                                                                        int a37 = 0;
                                                                                                                                                                                        int a38;
                                                                                                                                                                                        a38 = this.ReaderCount;
                                                                                                                                                                                        for (
                                                                                                                                                                                        ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                                    && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                                                                                                                                        ) {
                                                                                                                                                                                            if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                if ((r.LocalName == this.z0qlj)) {
                                                                                                                                                                                                    if ((a36 == null)) {
                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        a36.Add(this.z0nak(true, true));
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
                                                                                                                                                                                            this.CheckReaderCount(ref a37, ref a38);
                                                                                                                                                                                        }
                                                                                                                                                                                        this.ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    // AcceptChildElementTypes2 is converted from text by
                                                                                                                                                                                    // z0hsk. An empty element keeps the prior value.
                                                                                                                                                                                    if ((s == this.z0guk)) {
                                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            o.AcceptChildElementTypes2 = this.z0hsk(r.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // PrintVisibility is converted by z0qsk. The
                                                                                                                                                                                        // separate PrintVisibilityExpression child above is
                                                                                                                                                                                        // plain text, and each is read independently of the
                                                                                                                                                                                        // other.
                                                                                                                                                                                        if ((s == this.z0rrk)) {
                                                                                                                                                                                            if (r.IsEmptyElement) {
                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                o.PrintVisibility = this.z0qsk(r.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // The local name in z0mek is also used by
                                                                                                                                                                                            // TitleLineInfo. There it arrives as an attribute;
                                                                                                                                                                                            // here it is a child element.
                                                                                                                                                                                            if ((s == this.z0mek)) {
                                                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if ((s == this.z0bpk)) {
                                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        o.Deleteable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if ((s == this.z0aqj)) {
                                                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            o.AllowReBindingDataSource = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // This is the string overload of o.z0gdk. The next
                                                                                                                                                                                                        // child uses its int overload.
                                                                                                                                                                                                        if ((s == this.z0oej)) {
                                                                                                                                                                                                            o.z0gdk(this.z0pdk(r.ReadElementString()));
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            // The reader's z0hdk(string) converts the text into the
                                                                                                                                                                                                            // table's alignment. This z0hdk belongs to the reader,
                                                                                                                                                                                                            // not to the table.
                                                                                                                                                                                                            if ((s == this.z0jbk)) {
                                                                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    o.Alignment = this.z0hdk(r.ReadElementString());
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if ((s == this.z0uxj)) {
                                                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        o.CompressOwnerLineSpacing = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    // HoldWholeLine and the print, row-editing and
                                                                                                                                                                                                                    // resize flags that follow are booleans. Each is
                                                                                                                                                                                                                    // skipped when empty and must otherwise parse with
                                                                                                                                                                                                                    // ToBoolean.
                                                                                                                                                                                                                    if ((s == this.z0rkj)) {
                                                                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            o.HoldWholeLine = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if ((s == this.z0nxk)) {
                                                                                                                                                                                                                            if (r.IsEmptyElement) {
                                                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                o.PrintBothBorderWhenJumpPrint = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if ((s == this.z0ugj)) {
                                                                                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    o.AllowUserDeleteRow = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if ((s == this.z0yjj)) {
                                                                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        o.AllowUserInsertRow = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if ((s == this.z0cdj)) {
                                                                                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            o.AllowUserToResizeEvenInFormViewMode = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        if ((s == this.z0goj)) {
                                                                                                                                                                                                                                            if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                o.AllowUserToResizeColumns = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            if ((s == this.z0daj)) {
                                                                                                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    o.AllowUserToResizeRows = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                if ((s == this.z0aij)) {
                                                                                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        o.ShowCellNoneBorder = this.z0aqk(r.ReadElementString());
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    // LeftIndent is converted by the static
                                                                                                                                                                                                                                                    // z0ZzZzknk.z0kdk. TitleLineInfo uses the same
                                                                                                                                                                                                                                                    // static converter for its widths, heights and
                                                                                                                                                                                                                                                    // normal range values.
                                                                                                                                                                                                                                                    if ((s == this.z0lrj)) {
                                                                                                                                                                                                                                                        if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                            r.Skip();
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            o.LeftIndent = zzz.z0ZzZzknk.z0kdk(r.ReadElementString());
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        // This is the Columns wrapper. The test for an
                                                                                                                                                                                                                                                        // existing list uses z0wdk(), the new list is
                                                                                                                                                                                                                                                        // assigned through the Columns property, and the
                                                                                                                                                                                                                                                        // list is then fetched again through z0wdk(). Items
                                                                                                                                                                                                                                                        // are appended to whatever z0wdk() returns after the
                                                                                                                                                                                                                                                        // assignment.
                                                                                                                                                                                                                                                        if ((s == this.z0lmk)) {
                                                                                                                                                                                                                                                            if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                if ((o.z0wdk() == null)) {
                                                                                                                                                                                                                                                                    o.Columns = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                RenraNia.Writer.Dom.XTextElementList a41 = o.z0wdk();
                                                                                                                                                                                                                                                                r.ReadStartElement();
                                                                                                                                                                                                                                                                r.MoveToContent();
                                                                                                                                                                                                                                                                
                                                                                                                                                                                                                                                                int a42 = 0;
                                                                                                                                                                                                                                                                int a43;
                                                                                                                                                                                                                                                                a43 = this.ReaderCount;
                                                                                                                                                                                                                                                                for (
                                                                                                                                                                                                                                                                ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                                                                                                            && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                                                                                                                                                                                                                ) {
                                                                                                                                                                                                                                                                    if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                                                                                        // Column items use the same item name and reader,
                                                                                                                                                                                                                                                                        // z0nak, as ElementsForSerialize items. Their order
                                                                                                                                                                                                                                                                        // in the document is kept.
                                                                                                                                                                                                                                                                        if ((r.LocalName == this.z0qlj)) {
                                                                                                                                                                                                                                                                            if ((a41 == null)) {
                                                                                                                                                                                                                                                                                r.Skip();
                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                a41.Add(this.z0nak(true, true));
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
                                                                                                                                                                                                                                                                    this.CheckReaderCount(ref a42, ref a43);
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                this.ReadEndElement();
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            // SubfieldMode is converted by the reader's
                                                                                                                                                                                                                                                            // z0gdk(string), not by the table's z0gdk.
                                                                                                                                                                                                                                                            if ((s == this.z0sbk)) {
                                                                                                                                                                                                                                                                if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                                    r.Skip();
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    o.SubfieldMode = this.z0gdk(r.ReadElementString());
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                // SubfieldNumber is an Int32 taken as written. Zero
                                                                                                                                                                                                                                                                // and negative values are stored without any check
                                                                                                                                                                                                                                                                // here.
                                                                                                                                                                                                                                                                if ((s == this.z0wyk)) {
                                                                                                                                                                                                                                                                    if (r.IsEmptyElement) {
                                                                                                                                                                                                                                                                        r.Skip();
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                        o.SubfieldNumber = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    // A child element matching no name above goes to
                                                                                                                                                                                                                                                                    // UnknownNode with the table passed as its owner,
                                                                                                                                                                                                                                                                    // and that call moves the reader past the element.
                                                                                                                                                                                                                                                                    // Unknown children are therefore tolerated and do
                                                                                                                                                                                                                                                                    // not stop the rest of the table from being read.
                                                                                                                                                                                                                                                                    this.UnknownNode(o, s);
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
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Text, CDATA and other non-element nodes directly under the table are handed
                    // to UnknownNode as well, so stray content between children is passed over.
                    this.UnknownNode(o, r.LocalName);
                }
                // MoveToContent skips whitespace and comments between children, so the next loop
                // test sees an element or the table's closing tag.
                r.MoveToContent();
                // The guard runs once per child. A branch that returns without advancing the
                // reader is caught here.
                this.CheckReaderCount(ref a11, ref a12);
            }
            // This consumes the table's closing tag, so the caller's loop resumes on the next
            // sibling. It is reached only by the non-empty path.
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        ///Code to read InputFieldSettings
        ///读取InputFieldSettings的代码
        ///</summary>
        protected internal RenraNia.Writer.Dom.InputFieldSettings z0uak(bool p0, bool p1) {
            // This reads one InputFieldSettings from the current element. There is no attribute
            // pass, so any attributes on this element are never looked at. Every setting comes
            // from child elements, in any order.
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.InputFieldSettings o = new RenraNia.Writer.Dom.InputFieldSettings();
            // No attribute was visited in this method, so the reader normally sits on the element
            // already. The call still makes the empty test below apply to the element, even if the
            // caller left the reader on one of its attributes.
            r.MoveToElement();
            // An empty element returns a settings object holding only constructor defaults. The
            // closing ReadEndElement must be avoided on this path.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // a5 and a6 are this loop's counter and ReaderCount snapshot for CheckReaderCount.
            // They stop the loop if a branch stops advancing the reader.
            int a5 = 0;
            int a6;
            a6 = this.ReaderCount;
            for (
            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
            ) {
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    string s = r.LocalName;
                    if ((s == this.z0ilj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // GetValueOrderByTime and the other boolean children are skipped when
                            // empty. Otherwise the text must be one of the forms ToBoolean
                            // accepts, or the whole read fails.
                            o.GetValueOrderByTime = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else {
                        if ((s == this.z0wpk)) {
                            if (r.IsEmptyElement) {
                                r.Skip();
                            }
                            else {
                                // Three different children feed members named z0zfk: this one with
                                // an int made by casting the reader's z0ddk(string), another with
                                // a bool, and another with the object read by z0dek. The argument
                                // type decides which overload runs.
                                o.z0zfk((int)this.z0ddk(r.ReadElementString()));
                            }
                        }
                        else {
                            if ((s == this.z0hrj)) {
                                if (r.IsEmptyElement) {
                                    r.Skip();
                                }
                                else {
                                    o.MultiColumn = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                }
                            }
                            else {
                                if ((s == this.z0ucj)) {
                                    if (r.IsEmptyElement) {
                                        r.Skip();
                                    }
                                    else {
                                        o.RepulsionForGroup = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                    }
                                }
                                else {
                                    if ((s == this.z0wdj)) {
                                        if (r.IsEmptyElement) {
                                            r.Skip();
                                        }
                                        else {
                                            // This is the bool overload of z0zfk. It is skipped
                                            // when the element is empty.
                                            o.MultiSelect = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                        }
                                    }
                                    else {
                                        if ((s == this.z0mlh)) {
                                            if (r.IsEmptyElement) {
                                                r.Skip();
                                            }
                                            else {
                                                o.DynamicListItems = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                            }
                                        }
                                        else {
                                            // The object read by z0dek goes to the third z0zfk
                                            // overload. z0dek receives the reader on this element
                                            // and must consume all of it.
                                            if ((s == this.z0wrj)) {
                                                o.ListSource = this.z0dek(false, true);
                                            }
                                            else {
                                                if ((s == this.z0myj)) {
                                                    // The format string and separator are taken through
                                                    // z0pdk with no empty-element guard, so <x/> yields
                                                    // an empty string. No length or content check is
                                                    // made on the separator here.
                                                    o.ListValueFormatString = this.z0pdk(r.ReadElementString());
                                                }
                                                else {
                                                    if ((s == this.z0wkj)) {
                                                        o.ListValueSeparatorChar = this.z0pdk(r.ReadElementString());
                                                    }
                                                    else {
                                                        if ((s == this.z0ubj)) {
                                                            if (r.IsEmptyElement) {
                                                                r.Skip();
                                                            }
                                                            else {
                                                                // This is the ListItems wrapper. The list is created
                                                                // only when null, so items are appended after any
                                                                // the constructor supplied. Items use the local name
                                                                // in z0hjj and are read by z0fak.
                                                                if ((o.ListItems == null)) {
                                                                    o.ListItems = new RenraNia.Writer.Dom.InputFieldListItemList();
                                                                }
                                                                RenraNia.Writer.Dom.InputFieldListItemList a9 = o.ListItems;
                                                                r.ReadStartElement();
                                                                r.MoveToContent();
                                                                
                                                                int a10 = 0;
                                                                int a11;
                                                                a11 = this.ReaderCount;
                                                                for (
                                                                ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                            && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                                                ) {
                                                                    if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                        if ((r.LocalName == this.z0hjj)) {
                                                                            if ((a9 == null)) {
                                                                                r.Skip();
                                                                            }
                                                                            else {
                                                                                a9.Add(this.z0fak(true, true));
                                                                            }
                                                                        }
                                                                        else {
                                                                            // Any other element inside ListItems is reported
                                                                            // with no owner and passed over.
                                                                            this.UnknownNode(null, r.LocalName);
                                                                        }
                                                                    }
                                                                    else {
                                                                        this.UnknownNode(null, r.LocalName);
                                                                    }
                                                                    r.MoveToContent();
                                                                    // The inner loop keeps its own counters, a10 and
                                                                    // a11, so its progress check does not disturb the
                                                                    // outer one.
                                                                    this.CheckReaderCount(ref a10, ref a11);
                                                                }
                                                                // This consumes the ListItems closing tag. Without
                                                                // it the outer loop would stop at that tag, and
                                                                // later settings would not be read.
                                                                this.ReadEndElement();
                                                            }
                                                        }
                                                        else {
                                                            // An unmatched child of InputFieldSettings is handed
                                                            // to UnknownNode with the settings object as owner,
                                                            // which moves past it.
                                                            this.UnknownNode(o, s);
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
                    // Non-element nodes at this level are passed over through UnknownNode.
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref a5, ref a6);
            }
            // This consumes the closing tag of the settings element, leaving the reader on
            // whatever follows it.
            this.ReadEndElement();
            return o;
        }
        
        /// <summary>
        ///Code to read TitleLineInfo
        ///读取TitleLineInfo的代码
        ///</summary>
        protected internal RenraNia.TemperatureChart.TitleLineInfo z0iak(bool p0, bool p1) {
            // This reads one TitleLineInfo. Almost every setting is an attribute. Only
            // ValueTextMultiLine, Font, ValueFont, DataSource and Scales are child elements. An
            // attribute that matches no test is dropped silently.
            System.Xml.XmlReader r = this.Reader;
            RenraNia.TemperatureChart.TitleLineInfo o = new RenraNia.TemperatureChart.TitleLineInfo();
            while (r.MoveToNextAttribute()) {
                if ((r.LocalName == this.z0agj)) {
                    // InputTimePrecision is converted by z0bdk. Text it cannot convert ends the
                    // whole read.
                    o.InputTimePrecision = this.z0bdk(r.Value);
                }
                else {
                    if ((r.LocalName == this.z0oyj)) {
                        // String-valued attributes are stored as r.Value directly, with no
                        // conversion, unlike the table's string children, which pass through
                        // z0pdk. An attribute present with an empty value sets the property to an
                        // empty string. An absent attribute leaves the constructor default.
                        o.Name = r.Value;
                    }
                    else {
                        if ((r.LocalName == this.z0ruk)) {
                            // Boolean attributes use XmlConvert.ToBoolean. There is no empty check
                            // on attributes, so a="" throws FormatException rather than keeping
                            // the default.
                            o.AutoHeight = System.Xml.XmlConvert.ToBoolean(r.Value);
                        }
                        else {
                            if ((r.LocalName == this.z0bqj)) {
                                o.VisibleWhenNoValuePoint = System.Xml.XmlConvert.ToBoolean(r.Value);
                            }
                            else {
                                // The local name in z0mek also names the table's Visible child
                                // element. Here it is read as an attribute.
                                if ((r.LocalName == this.z0mek)) {
                                    o.Visible = System.Xml.XmlConvert.ToBoolean(r.Value);
                                }
                                else {
                                    if ((r.LocalName == this.z0iej)) {
                                        o.BlankDateWhenNoData = System.Xml.XmlConvert.ToBoolean(r.Value);
                                    }
                                    else {
                                        if ((r.LocalName == this.z0dlj)) {
                                            o.HiddenOnPageViewWhenNoValuePoints = System.Xml.XmlConvert.ToBoolean(r.Value);
                                        }
                                        else {
                                            if ((r.LocalName == this.z0vlh)) {
                                                o.GroupName = r.Value;
                                            }
                                            else {
                                                if ((r.LocalName == this.z0lpj)) {
                                                    o.AfterOperaDaysFromZero = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                }
                                                else {
                                                    if ((r.LocalName == this.z0kcj)) {
                                                        o.AfterOperaDaysBeginOne = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                    }
                                                    else {
                                                        if ((r.LocalName == this.z0fnk)) {
                                                            o.OutofNormalRangeTextColorValue = r.Value;
                                                        }
                                                        else {
                                                            if ((r.LocalName == this.z0ftj)) {
                                                                // NormalMaxValue and NormalMinValue are converted
                                                                // independently by z0ZzZzknk.z0kdk. Nothing here
                                                                // compares the two, so any pair found in the
                                                                // document is stored as written.
                                                                o.NormalMaxValue = zzz.z0ZzZzknk.z0kdk(r.Value);
                                                            }
                                                            else {
                                                                if ((r.LocalName == this.z0gtj)) {
                                                                    o.NormalMinValue = zzz.z0ZzZzknk.z0kdk(r.Value);
                                                                }
                                                                else {
                                                                    if ((r.LocalName == this.z0azj)) {
                                                                        // ExtendGridLineType is converted by z0pqk. Its
                                                                        // value has to be text that z0pqk accepts.
                                                                        o.ExtendGridLineType = this.z0pqk(r.Value);
                                                                    }
                                                                    else {
                                                                        if ((r.LocalName == this.z0vnj_jiejie20250110151206)) {
                                                                            o.EnableEndTime = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                                        }
                                                                        else {
                                                                            if ((r.LocalName == this.z0mxj)) {
                                                                                // BlockWidth, SpecifyTitleWidth and SpecifyHeight
                                                                                // share the static converter that the table uses for
                                                                                // LeftIndent.
                                                                                o.BlockWidth = zzz.z0ZzZzknk.z0kdk(r.Value);
                                                                            }
                                                                            else {
                                                                                if ((r.LocalName == this.z0nbj)) {
                                                                                    o.ValueDisplayFormat = r.Value;
                                                                                }
                                                                                else {
                                                                                    if ((r.LocalName == this.z0lxk_jiejie20250110151206)) {
                                                                                        o.LoopTextList = r.Value;
                                                                                    }
                                                                                    else {
                                                                                        if ((r.LocalName == this.z0trk)) {
                                                                                            o.SpecifyTitleWidth = zzz.z0ZzZzknk.z0kdk(r.Value);
                                                                                        }
                                                                                        else {
                                                                                            if ((r.LocalName == this.z0fdj)) {
                                                                                                o.Title = r.Value;
                                                                                            }
                                                                                            else {
                                                                                                if ((r.LocalName == this.z0yyj)) {
                                                                                                    o.PageTitleTexts = r.Value;
                                                                                                }
                                                                                                else {
                                                                                                    if ((r.LocalName == this.z0yok)) {
                                                                                                        o.TitleColorValue = r.Value;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((r.LocalName == this.z0jkj)) {
                                                                                                            o.TextColorValue = r.Value;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((r.LocalName == this.z0hnk)) {
                                                                                                                // TitleAlign and ValueAlign use the same converter,
                                                                                                                // z0isk, so they accept the same set of texts.
                                                                                                                o.TitleAlign = this.z0isk(r.Value);
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((r.LocalName == this.z0hvk)) {
                                                                                                                    o.ValueAlign = this.z0isk(r.Value);
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((r.LocalName == this.z0rlh)) {
                                                                                                                        // MaxValueForDayIndex is any Int32. Text outside
                                                                                                                        // that range throws OverflowException.
                                                                                                                        o.MaxValueForDayIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((r.LocalName == this.z0jwj)) {
                                                                                                                            o.CircleText = r.Value;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((r.LocalName == this.z0ypj)) {
                                                                                                                                o.SpecifyHeight = zzz.z0ZzZzknk.z0kdk(r.Value);
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((r.LocalName == this.z0voj)) {
                                                                                                                                    // EndDateKeyword and StartDateKeyword are raw
                                                                                                                                    // attribute text stored beside StartDate. This
                                                                                                                                    // method does not choose between a keyword and the
                                                                                                                                    // date.
                                                                                                                                    o.EndDateKeyword = r.Value;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((r.LocalName == this.z0phj)) {
                                                                                                                                        // XmlSerializationReader.ToDateTime expects the XML
                                                                                                                                        // Schema date/time form. Any other text throws
                                                                                                                                        // FormatException, and the TitleLineInfo being read
                                                                                                                                        // is discarded.
                                                                                                                                        o.StartDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(r.Value);
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((r.LocalName == this.z0dkj)) {
                                                                                                                                            o.StartDateKeyword = r.Value;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((r.LocalName == this.z0unk)) {
                                                                                                                                                o.PreserveStartKeywordOrder = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((r.LocalName == this.z0dxj)) {
                                                                                                                                                    o.ShowBackColor = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((r.LocalName == this.z0kej)) {
                                                                                                                                                        // LayoutType is converted by z0wqk.
                                                                                                                                                        o.LayoutType = this.z0wqk(r.Value);
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((r.LocalName == this.z0ddj)) {
                                                                                                                                                            // TickStep takes any Int32 the attribute holds, zero
                                                                                                                                                            // and negative values included. No range check is
                                                                                                                                                            // made here.
                                                                                                                                                            o.TickStep = System.Xml.XmlConvert.ToInt32(r.Value);
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((r.LocalName == this.z0sej)) {
                                                                                                                                                                o.TickLineVisible = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((r.LocalName == this.z0jsj)) {
                                                                                                                                                                    o.ForceUpWhenPageFirstPoint = System.Xml.XmlConvert.ToBoolean(r.Value);
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((r.LocalName == this.z0enk)) {
                                                                                                                                                                        // UpAndDownTextType is converted by z0ydk.
                                                                                                                                                                        o.UpAndDownTextType = this.z0ydk(r.Value);
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((r.LocalName == this.z0brk)) {
                                                                                                                                                                            // This z0fqk overload takes a string and converts an
                                                                                                                                                                            // attribute value. The overload taking (true, true)
                                                                                                                                                                            // reads a whole element for PropertyExpressions.
                                                                                                                                                                            o.ValueType = this.z0fqk(r.Value);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((r.LocalName == this.z0vtk)) {
                                                                                                                                                                                // DataSourceName, ValueFieldName and TimeFieldName
                                                                                                                                                                                // are plain attribute text. The DataSource child
                                                                                                                                                                                // element is read separately, and nothing here links
                                                                                                                                                                                // the two.
                                                                                                                                                                                o.DataSourceName = r.Value;
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                if ((r.LocalName == this.z0dmk)) {
                                                                                                                                                                                    o.ValueFieldName = r.Value;
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if ((r.LocalName == this.z0bej)) {
                                                                                                                                                                                        o.TimeFieldName = r.Value;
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
            // After the attribute loop the reader sits on the last attribute visited. This step
            // returns it to the element so that IsEmptyElement and ReadStartElement act on the
            // element itself.
            r.MoveToElement();
            // A self-closing TitleLineInfo is common, since most settings are attributes. It
            // returns with those values set and no child read.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // a114 and a115 are this loop's counter and ReaderCount snapshot for CheckReaderCount.
            int a114 = 0;
            int a115;
            a115 = this.ReaderCount;
            for (
            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
            ) {
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    string s = r.LocalName;
                    if ((s == this.z0pzj_jiejie20250110151206)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // ValueTextMultiLine is the only child element that holds a plain
                            // value. It is skipped when empty and must otherwise parse as a
                            // boolean.
                            o.ValueTextMultiLine = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else {
                        if ((s == this.z0cck)) {
                            // Font and ValueFont are both read by z0gqk. Only the element's local
                            // name decides which property receives the result.
                            o.Font = this.z0gqk(false, true);
                        }
                        else {
                            if ((s == this.z0tsj)) {
                                o.ValueFont = this.z0gqk(false, true);
                            }
                            else {
                                if ((s == this.z0ntj)) {
                                    // DataSource is read by z0kwk, which must consume the element
                                    // including its end tag.
                                    o.DataSource = this.z0kwk(false, true);
                                }
                                else {
                                    // This is the Scales wrapper. An empty wrapper keeps Scales as
                                    // it was; otherwise items are appended to an existing or newly
                                    // created list.
                                    if ((s == this.z0jik)) {
                                        if (r.IsEmptyElement) {
                                            r.Skip();
                                        }
                                        else {
                                            if ((o.Scales == null)) {
                                                o.Scales = new RenraNia.TemperatureChart.YAxisScaleInfoList();
                                            }
                                            RenraNia.TemperatureChart.YAxisScaleInfoList a118 = o.Scales;
                                            r.ReadStartElement();
                                            r.MoveToContent();
                                            
                                            int a119 = 0;
                                            int a120;
                                            a120 = this.ReaderCount;
                                            for (
                                            ; ((r.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                        && (r.NodeType != System.Xml.XmlNodeType.None)); 
                                            ) {
                                                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                                                    // Scale items use the local name in z0grk and are
                                                    // read by z0pak in document order. Other children of
                                                    // the wrapper are passed over through UnknownNode.
                                                    if ((r.LocalName == this.z0grk)) {
                                                        if ((a118 == null)) {
                                                            r.Skip();
                                                        }
                                                        else {
                                                            a118.Add(this.z0pak(true, true));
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
                                                this.CheckReaderCount(ref a119, ref a120);
                                            }
                                            // This consumes the Scales closing tag, so the outer
                                            // loop goes on to the remaining children of
                                            // TitleLineInfo.
                                            this.ReadEndElement();
                                        }
                                    }
                                    else {
                                        // An unmatched child of TitleLineInfo is handed to
                                        // UnknownNode with the object as owner, which moves the
                                        // reader past it.
                                        this.UnknownNode(o, s);
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Text and other non-element nodes directly under TitleLineInfo are passed
                    // over the same way.
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref a114, ref a115);
            }
            // This consumes the closing tag of TitleLineInfo. It is reached only when the element
            // was not self-closing.
            this.ReadEndElement();
            return o;
        }
    }
}
