namespace zzz {


    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        /// <summary>
        /// Reads one accounting number element, starting on its start tag and leaving the reader
        /// after its end tag. Attributes are read first, then child elements in any order; each
        /// known child sets one property or fills one list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextAccountingNumberElement z0wdk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextAccountingNumberElement o = new RenraNia.Writer.Dom.XTextAccountingNumberElement();
            while ((reader.MoveToNextAttribute() == true)) {
                System.String attrLocal = reader.LocalName;
                // Tag and attribute names are compared by reference, not by content. A match
                // happens only when the field holds the very string instance that the reader's
                // name table returns for that name. An equal string that was never added to that
                // table falls through as unmatched. Attributes with no match are passed over
                // without any UnknownNode report.
                if (((attrLocal == (System.Object)(z0avk)))) {
                    // The attribute value follows the same integer rules: "-1" is accepted, "abc"
                    // throws before any child element is read.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }
                if (((attrLocal == (System.Object)(z0mej)))) {
                    o.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                    continue;
                }
            }
            // The attribute loop leaves the reader on the last attribute. Moving back to the
            // element is required before IsEmptyElement, Skip or ReadStartElement, which all act
            // on the element node.
            reader.MoveToElement();
            // A self-closing element yields a new object with only its attribute values set, never
            // null. Skip consumes the element, so no ReadEndElement may follow on this path.
            if ((reader.IsEmptyElement == true)) {
                reader.Skip();
                return o;
            }
            // ReadStartElement moves past the start tag. MoveToContent then skips whitespace,
            // comments and processing instructions so the loop starts on an element, text or the
            // end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations16 = 0;
            int readerCount16 = this.ReaderCount;
            System.Xml.XmlNodeType nodeType16 = reader.NodeType;
            // The loop stops at this element's end tag or at end of input. The None test keeps a
            // truncated document from looping forever; ReadEndElement below then throws rather
            // than returning a half-read object.
            while (((nodeType16 != System.Xml.XmlNodeType.EndElement) && 
                        (nodeType16 != System.Xml.XmlNodeType.None))) {
                if ((nodeType16 == System.Xml.XmlNodeType.Element)) {
                    System.String tag = reader.LocalName;
                    if (((tag == (System.Object)(z0moj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // An existing list is kept and appended to. A repeated wrapper element
                            // therefore adds to the same list instead of replacing it.
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations157 = 0;
                            int readerCount157 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType157 = reader.NodeType;
                            while (((nodeType157 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType157 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType157 == System.Xml.XmlNodeType.Element)) {
                                    if (((reader.LocalName == (System.Object)(z0ljh)))) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // Each child with the expected name becomes one entry,
                                            // in document order. Other children are reported to
                                            // UnknownNode with a null owner, so they are not
                                            // attributed to o.
                                            attributes.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations157, ref readerCount157);
                                nodeType157 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0yck)))) {
                        // The casts bind these calls to the members as declared on XTextElement.
                        // The derived type has its own z0kdk and z0hdk overloads (used further
                        // down), so without the cast a different overload could be chosen.
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0hfj)))) {
                        ((RenraNia.Writer.Dom.XTextElement)(o)).ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0rxj)))) {
                        o.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0ank)))) {
                        // For word-mapped values, skipping an empty element keeps the property's
                        // current value instead of whatever the conversion returns for an empty
                        // string.
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0lwj)))) {
                        // String-valued elements have no empty check. An empty element gives an
                        // empty string, which goes through z0pdk and is assigned.
                        o.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0zhj)))) {
                        // Nested values are built by their own reader method, which must consume
                        // the whole child element for the loop to move on. The result replaces any
                        // earlier value.
                        o.EmitDataSource = this.z0zwk(false, true);
                    }
                    else if (((tag == (System.Object)(z0huj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0yhj)))) {
                        o.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0ikj)))) {
                        // The empty check matters: ReadElementString returns an empty string for a
                        // self-closing element, and XmlConvert.ToBoolean and ToInt32 throw
                        // FormatException on it. Skipping leaves the property at its constructor
                        // default.
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // ToBoolean accepts only "true", "false", "1" and "0", with
                            // surrounding whitespace allowed. "True" or "yes" throws
                            // FormatException, which ends reading of the whole element.
                            o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0oik)))) {
                        o.DataFeedback = this.z0jek(false, true);
                    }
                    else if (((tag == (System.Object)(z0ldj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // ToInt32 accepts an optional sign and surrounding whitespace: " 12 "
                            // gives 12, while "12.0" or "3000000000" throws. No range check is
                            // made here, so a negative length is stored as given.
                            o.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0kwj)))) {
                        o.DataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0drk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0zmj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ipk)))) {
                        o.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0suj)))) {
                        o.ToolTip = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0bcj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0llh)))) {
                        o.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0ctk)))) {
                        o.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0dpk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            if ((o.PropertyExpressions == null)) {
                                o.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = o.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations159 = 0;
                            int readerCount159 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType159 = reader.NodeType;
                            while (((nodeType159 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType159 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType159 == System.Xml.XmlNodeType.Element)) {
                                    if (((reader.LocalName == (System.Object)(z0hjj)))) {
                                        if ((propertyExpressions == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            propertyExpressions.Add(this.z0fqk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations159, ref readerCount159);
                                nodeType159 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0cwj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0hpk)))) {
                        o.ValidateStyle = this.z0twk(false, true);
                    }
                    else if (((tag == (System.Object)(z0okj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.AutoHideMode = this.z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0sjh)))) {
                        o.ValueBinding = this.z0nwk(false, true);
                    }
                    else if (((tag == (System.Object)(z0vxj)))) {
                        o.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0llj)))) {
                        o.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0sfj)))) {
                        o.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0epk)))) {
                        o.VisibleExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0ghj)))) {
                        o.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0jfj)))) {
                        o.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0tdj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ajj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.EnablePermission = this.z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ykh)))) {
                        o.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                    }
                    else if (((tag == (System.Object)(z0vpk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // The enum is passed as its numeric value. z0ykh, z0vpk and the script
                            // list wrapper all reach o.z0ddk, each through an overload taking a
                            // different argument type.
                            o.z0ddk(((int)(this.z0hqk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0tpk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            if ((o.Expressions == null)) {
                                o.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            }
                            RenraNia.Writer.Script.DomExpressionList expressions = o.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations160 = 0;
                            int readerCount160 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType160 = reader.NodeType;
                            while (((nodeType160 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType160 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType160 == System.Xml.XmlNodeType.Element)) {
                                    if (((reader.LocalName == (System.Object)(z0rfj)))) {
                                        if ((expressions == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            expressions.Add(this.z0qqk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations160, ref readerCount160);
                                nodeType160 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0qtk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // The list is created through z0ddk and then read back from
                            // ScriptItems. If that read gives null, the loop below still walks
                            // every child but skips each one instead of adding it.
                            if ((o.ScriptItems == null)) {
                                o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            }
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations161 = 0;
                            int readerCount161 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType161 = reader.NodeType;
                            while (((nodeType161 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType161 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType161 == System.Xml.XmlNodeType.Element)) {
                                    // This child name is also used inside the PropertyExpressions
                                    // wrapper. Which reader builds an item depends only on the
                                    // wrapper being read, here z0iek.
                                    if (((reader.LocalName == (System.Object)(z0hjj)))) {
                                        if ((scriptItems == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            scriptItems.Add(this.z0iek(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations161, ref readerCount161);
                                nodeType161 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0wik)))) {
                        o.CopySource = this.z0hek(false, true);
                    }
                    else if (((tag == (System.Object)(z0kxj)))) {
                        o.z0idk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (((tag == (System.Object)(z0btj_jiejie20250110151206)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            if ((o.ElementsForSerialize == null)) {
                                o.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            }
                            RenraNia.Writer.Dom.XTextElementList elements = o.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations162 = 0;
                            int readerCount162 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType162 = reader.NodeType;
                            while (((nodeType162 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType162 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType162 == System.Xml.XmlNodeType.Element)) {
                                    if (((reader.LocalName == (System.Object)(z0qlj)))) {
                                        if ((elements == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            elements.Add(this.z0nak(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations162, ref readerCount162);
                                nodeType162 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0guk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0rrk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0mek)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0bpk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ark)))) {
                        // Same reason as the XTextElement casts: the derived type declares its own
                        // z0zfk, z0ldk and z0kdk overloads, and the cast keeps these calls on
                        // XTextFieldElementBase.
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)(o)).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0sok_jiejie20250110151206)))) {
                        o.SetStartText(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (((tag == (System.Object)(z0baj)))) {
                        o.z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (((tag == (System.Object)(z0clh)))) {
                        o.BorderColor = this.z0zfk(true);
                    }
                    else if (((tag == (System.Object)(z0vlj)))) {
                        o.BorderElementColorValue = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0wmj)))) {
                        o.TextColorString = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0jpk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)(o)).z0ldk(((int)(this.z0ysk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0egj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextFieldElementBase)(o)).z0zfk(((int)(this.z0ysk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0gqj)))) {
                        o.BackgroundTextColorString = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0mwj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.BorderTextPosition = this.z0yak(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0eaj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0gdk(((int)(this.z0rsk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0jxj)))) {
                        // The cast keeps the call on XTextInputFieldElementBase rather than on the
                        // derived type's own z0zfk or z0ldk overloads.
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(o)).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0lyk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.MoveFocusHotKey = this.z0fsk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0hxj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.TabIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0lej)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.SpecifyWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0jbk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.Alignment = this.z0isk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0tik)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0foj)))) {
                        o.DefaultValue = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0pxj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            if ((o.EventExpressions == null)) {
                                o.z0zfk(new RenraNia.Writer.Expression.EventExpressionInfoList());
                            }
                            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = o.EventExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations163 = 0;
                            int readerCount163 = this.ReaderCount;
                            System.Xml.XmlNodeType nodeType163 = reader.NodeType;
                            while (((nodeType163 != System.Xml.XmlNodeType.EndElement) && 
                                        (nodeType163 != System.Xml.XmlNodeType.None))) {
                                if ((nodeType163 == System.Xml.XmlNodeType.Element)) {
                                    // Same child name as in the Expressions wrapper, but here
                                    // z0gwk builds each item rather than z0qqk.
                                    if (((reader.LocalName == (System.Object)(z0rfj)))) {
                                        if ((eventExpressions == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            eventExpressions.Add(this.z0gwk(true, true));
                                        }
                                    }
                                    else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref whileIterations163, ref readerCount163);
                                nodeType163 = reader.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (((tag == (System.Object)(z0lsj)))) {
                        o.z0hdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (((tag == (System.Object)(z0zpk)))) {
                        o.PostValue = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0hok)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.CanBeViewEncryedText = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0oyj)))) {
                        o.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0mvj)))) {
                        o.DisplayFormat = this.z0zsk(false, true);
                    }
                    else if (((tag == (System.Object)(z0twj)))) {
                        o.ValueListItems = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0npk)))) {
                        o.InnerValue = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0zuj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0ldk(((int)(this.z0aqk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0rtj)))) {
                        o.BackgroundText = this.z0pdk(reader.ReadElementString());
                    }
                    else if (((tag == (System.Object)(z0ibk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0jdk(((int)(this.z0hak(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0xbk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0zfk(((int)(this.z0idk(reader.ReadElementString()))));
                        }
                    }
                    else if (((tag == (System.Object)(z0huk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.EnableHighlight = this.z0kak(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ejj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0mik)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (((tag == (System.Object)(z0kkh)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0tvj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0nbk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.ShowGrid = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0vuk)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.PrintGrid = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0ohj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            o.UnitMode = this.z0fdk(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0elh)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // For directly assigned properties, a tag that appears more than once
                            // keeps only its last value.
                            o.Digitals = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (((tag == (System.Object)(z0csj)))) {
                        o.Text = this.z0pdk(reader.ReadElementString());
                    }
                    else {
                        // Unrecognized child elements are reported with o as owner and passed
                        // over, so extra elements do not stop the rest from loading.
                        this.UnknownNode(o, tag);
                    }
                }
                else {
                    // Text or CDATA directly inside the element lands here. MoveToContent has
                    // already stepped past whitespace, comments and processing instructions.
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                // CheckReaderCount compares the reader's progress with the previous pass, so a
                // pass that consumed nothing is caught here instead of spinning. Every branch
                // above must read or skip at least one node.
                this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                nodeType16 = reader.NodeType;
            }
            // Consumes this element's end tag. The loop above only stops in front of it, and the
            // caller expects the reader to be past it.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Maps a stored word by ordinary string equality, not by reference like the tag checks.
        /// Any other input, including null or an empty string, gives None, so an unknown word never
        /// throws.
        /// </summary>
        protected internal RenraNia.Writer.Dom.TableSubfieldMode z0gdk(string p0) {
            string value = p0;
            if ((value == (z0ZzZzoxg.z0tsk))) {
                return RenraNia.Writer.Dom.TableSubfieldMode.None;
            }
            if ((value == (z0ZzZzzgf.z0ask))) {
                return RenraNia.Writer.Dom.TableSubfieldMode.LeftRightAndUpDown;
            }
            if ((value == (z0ZzZzmhf.z0xak))) {
                return RenraNia.Writer.Dom.TableSubfieldMode.UpDownAndLeftRight;
            }
            return RenraNia.Writer.Dom.TableSubfieldMode.None;
        }

        /// <summary>
        /// Unlike z0wdk there is no attribute loop, so attributes on this element are ignored. An
        /// empty element gives a PageLabelText with constructor defaults.
        /// </summary>
        protected internal RenraNia.Writer.Dom.PageLabelText z0edk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.PageLabelText o = new RenraNia.Writer.Dom.PageLabelText();
            reader.MoveToElement();
            if ((reader.IsEmptyElement == true)) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations206 = 0;
            int readerCount206 = this.ReaderCount;
            System.Xml.XmlNodeType nodeType206 = reader.NodeType;
            while (((nodeType206 != System.Xml.XmlNodeType.EndElement) && 
                        (nodeType206 != System.Xml.XmlNodeType.None))) {
                if ((nodeType206 == System.Xml.XmlNodeType.Element)) {
                    System.String tag = reader.LocalName;
                    if (((tag == (System.Object)(z0rzj)))) {
                        if ((reader.IsEmptyElement == true)) {
                            reader.Skip();
                        }
                        else {
                            // The same integer rules apply: surrounding whitespace is allowed, and
                            // a non-integer page index throws.
                            o.PageIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else {
                        if (((tag == (System.Object)(z0csj)))) {
                            o.Text = this.z0pdk(reader.ReadElementString());
                        }
                        else {
                            this.UnknownNode(o, tag);
                        }
                    }
                }
                else {
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations206, ref readerCount206);
                nodeType206 = reader.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Only two words are recognized. Anything else, null included, falls back to
        /// LowerCaseChinese, the same value as the first match, so an unknown word reads as lower
        /// case without error.
        /// </summary>
        protected internal RenraNia.Drawing.AccountingNumberUnitMode z0fdk(string p0) {
            string value = p0;
            if ((value == (z0ZzZzwgf.z0iak))) {
                return RenraNia.Drawing.AccountingNumberUnitMode.LowerCaseChinese;
            }
            if ((value == (z0ZzZzylf.z0rsk))) {
                return RenraNia.Drawing.AccountingNumberUnitMode.CapitalChinese;
            }
            return RenraNia.Drawing.AccountingNumberUnitMode.LowerCaseChinese;
        }

        protected internal RenraNia.Writer.Dom.InputFieldEditStyle z0ddk(string p0) {
            RenraNia.Writer.Dom.InputFieldEditStyle result;
            if ((z0avj == null)) {
                // The table is filled in a local and stored in z0avj only once it is complete, so
                // a caller never sees a partly filled table. Only the null test sits outside the
                // lock, so two first calls may each build a table; both hold the same seven
                // entries, and either may end up stored.
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldEditStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldEditStyle>();
                    // Dictionary.Add throws ArgumentException on a repeated key, so the seven
                    // words must all differ or the first call fails. Keys are matched ordinally
                    // and case-sensitively: a word differing only in case is a miss and reads as
                    // Text.
                    table.Add(z0ZzZzthf.z0zsk, RenraNia.Writer.Dom.InputFieldEditStyle.Text);
                    table.Add(z0ZzZzslf.z0tsk, RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList);
                    table.Add(z0ZzZzxff.z0jsk, RenraNia.Writer.Dom.InputFieldEditStyle.Date);
                    table.Add(z0ZzZzyzg.z0ddk, RenraNia.Writer.Dom.InputFieldEditStyle.DateTime);
                    table.Add(z0ZzZzdhf.z0mdk, RenraNia.Writer.Dom.InputFieldEditStyle.DateTimeWithoutSecond);
                    table.Add(z0ZzZzylf.z0qak, RenraNia.Writer.Dom.InputFieldEditStyle.Time);
                    table.Add(z0ZzZzxjf.z0sdk, RenraNia.Writer.Dom.InputFieldEditStyle.Numeric);
                    z0avj = table;
                }
            }
            result = RenraNia.Writer.Dom.InputFieldEditStyle.Text;
            // TryGetValue throws ArgumentNullException for a null p0, while the other word readers
            // here return their default for null. On a miss it resets result to the enum's default
            // value, so the Text fallback comes from the return below, not from the assignment
            // above.
            if ((z0avj.TryGetValue(p0, out result) == true)) {
                return result;
            }
            return RenraNia.Writer.Dom.InputFieldEditStyle.Text;
        }

        /// <summary>
        /// Any word other than the two matched below, including null, gives None. The None word is
        /// the same field z0ZzZzoxg.z0tsk that z0gdk uses for its None.
        /// </summary>
        protected internal RenraNia.Writer.ContentGridLineType z0sdk(string p0) {
            string value = p0;
            if ((value == (z0ZzZzoxg.z0tsk))) {
                return RenraNia.Writer.ContentGridLineType.None;
            }
            if ((value == (z0ZzZzkff.z0aak))) {
                return RenraNia.Writer.ContentGridLineType.Display;
            }
            if ((value == (z0ZzZzghf.z0rdk))) {
                return RenraNia.Writer.ContentGridLineType.ExtentToBottom;
            }
            return RenraNia.Writer.ContentGridLineType.None;
        }
    }
}
