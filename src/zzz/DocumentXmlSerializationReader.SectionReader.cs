namespace zzz {
    using System.Xml.Serialization;
    using System.Xml;
    
    
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Reads one section element: first its attributes, then its child elements in any order.
        /// Children are matched by local name only; their namespace is never checked. A repeated
        /// scalar or object child overwrites the earlier value, while a repeated list wrapper
        /// appends to the same list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextSectionElement z0ndk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextSectionElement o;
            o = new RenraNia.Writer.Dom.XTextSectionElement();
            // Attributes other than the three tested below are passed over without any UnknownNode
            // report, unlike unknown child elements.
            while (reader.MoveToNextAttribute()) {
                string id2_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                id2_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                // Names are compared by reference, not by value. A match needs the field to hold
                // the very string instance the reader's NameTable returns as LocalName. An equal
                // but separately built string never matches, and the attribute would then be
                // ignored without notice.
                if (id2_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (id2_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0mej)) {
                    o.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
                else if (id2_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0vij)) {
                    o.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
            }
            // Moves back from the last attribute to the element node. IsEmptyElement and
            // ReadStartElement give wrong results while the reader still sits on an attribute.
            reader.MoveToElement();
            // A self-closing element has no end tag, so it is skipped and returned here. Falling
            // through to ReadStartElement and the final ReadEndElement would consume the parent's
            // end tag instead.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations2 = 0;
            int readerCount2 = ReaderCount;
            // The loop also stops on None, so a stream that ends before the closing tag ends the
            // loop instead of testing the same position again.
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                    id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                    if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // An existing attribute list is kept and the items are appended to it.
                            // A second wrapper element therefore adds to the earlier items rather
                            // than replacing them.
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList a2 = o.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations3 = 0;
                            int readerCount3 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0ljh)) {
                                        if ((a2 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a2.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // Inside list wrappers, unknown nodes are reported with a
                                        // null target, so handlers get no owning object.
                                        UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                CheckReaderCount(ref whileIterations3, ref readerCount3);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0yck)) {
                        // An empty numeric element is skipped and the value stays as it was,
                        // because XmlConvert.ToInt32 throws FormatException on an empty string.
                        // The cast in the branch below binds the call to the z0kdk that
                        // XTextElement exposes, whatever same-named members the section type adds.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextElement)o).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0hfj)) {
                        // String-valued children have no empty check: an empty element still
                        // reaches z0pdk, since ReadElementString returns an empty string for it.
                        o.ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0rxj)) {
                        o.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ank)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0lwj)) {
                        o.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0zhj)) {
                        // Object-valued children are read by their own reader and assigned
                        // outright, replacing any earlier value rather than merging into it.
                        o.EmitDataSource = this.z0zwk(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0huj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0yhj)) {
                        o.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ikj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0" after
                            // trimming whitespace. "True" or "yes" throws FormatException.
                            o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0oik)) {
                        o.DataFeedback = this.z0jek(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ldj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // XmlConvert.ToInt32 allows surrounding whitespace and a leading sign:
                            // " 12 " gives 12 and "-3" gives -3. "2147483648" throws
                            // OverflowException, and "12.0" throws FormatException.
                            o.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0kwj)) {
                        o.DataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0drk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0zmj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ipk)) {
                        o.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0suj)) {
                        o.ToolTip = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0bcj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0llh)) {
                        o.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ctk)) {
                        o.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0dpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((o.PropertyExpressions == null)) {
                                o.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList a3 = o.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations4 = 0;
                            int readerCount4 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if ((a3 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a3.Add(this.z0fqk(true, true));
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
                                CheckReaderCount(ref whileIterations4, ref readerCount4);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0cwj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0hpk)) {
                        o.ValidateStyle = this.z0twk(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0okj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AutoHideMode = this.z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0sjh)) {
                        o.ValueBinding = this.z0nwk(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0vxj)) {
                        o.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0llj)) {
                        o.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0sfj)) {
                        o.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0epk)) {
                        o.VisibleExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ghj)) {
                        o.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0jfj)) {
                        o.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0tdj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ajj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.EnablePermission = this.z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ykh)) {
                        // This child and the next both feed z0ddk, so when both appear, the one
                        // later in the document is applied last.
                        o.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0vpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The string converter's result is cast to int before the call, which
                            // selects the z0ddk overload taking an int.
                            o.z0ddk(((int)(this.z0hqk(reader.ReadElementString()))));
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0tpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((o.Expressions == null)) {
                                o.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            }
                            RenraNia.Writer.Script.DomExpressionList a4 = o.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations5 = 0;
                            int readerCount5 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0rfj)) {
                                        if ((a4 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a4.Add(this.z0qqk(true, true));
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
                                CheckReaderCount(ref whileIterations5, ref readerCount5);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0qtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((o.ScriptItems == null)) {
                                // Unlike the other lists, this one is created through z0ddk and
                                // then read back from ScriptItems. Items are added to whatever
                                // ScriptItems returns after that call.
                                o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            }
                            RenraNia.Writer.Script.VBScriptItemList a5 = o.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations6 = 0;
                            int readerCount6 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    // Script items share their element name with the property
                                    // expression items above. The wrapper they sit in decides
                                    // which reader handles them.
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if ((a5 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a5.Add(this.z0iek(true, true));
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
                                CheckReaderCount(ref whileIterations6, ref readerCount6);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0wik)) {
                        o.CopySource = this.z0hek(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0kxj)) {
                        o.z0idk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0btj_jiejie20250110151206)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((o.ElementsForSerialize == null)) {
                                o.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            }
                            RenraNia.Writer.Dom.XTextElementList a6 = o.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations7 = 0;
                            int readerCount7 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0qlj)) {
                                        if ((a6 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a6.Add(this.z0nak(true, true));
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
                                CheckReaderCount(ref whileIterations7, ref readerCount7);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0guk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0rrk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0mek)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0bpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0axk)) {
                        o.GridLine = this.z0iwk(false, true);
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0xkh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Goes through the same z0kdk call name as the numeric child handled
                            // earlier, but with a converted string value. When both children
                            // appear, the later one in the document is applied last.
                            o.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0izj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.NewPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ycj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.InsertEmptyPageForNewPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0hnj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ExpendForDataBinding = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0dpj)) {
                        o.ForeColorValueForCollapsed = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0nlh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.EnableCollapse = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0jkh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.IsCollapsed = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0fdj)) {
                        o.Title = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0uxj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.CompressOwnerLineSpacing = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ypj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Uses the same static converter as the z0kdk child above.
                            o.SpecifyHeight = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0oyj)) {
                        o.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else {
                        // An unrecognised child is reported with the section as target and
                        // consumed, so the rest of the section still loads.
                        this.UnknownNode(o, id3_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement);
                    }
                }
                else {
                    // Text or CDATA placed directly inside the section is not a property; it is
                    // reported and consumed the same way.
                    this.UnknownNode(o, reader.LocalName);
                }
                // Skips whitespace, comments and processing instructions between children, so the
                // loop condition sees only elements, text or the end tag.
                reader.MoveToContent();
                // The serializer's guard against a pass that fails to advance the reader. It stays
                // the last step of every loop body, and each loop keeps its own counter pair,
                // taken from ReaderCount when that loop starts.
                CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps stored text to a DCProcessStates value by ordinary string equality, not by
        /// reference. Text matching none of the three constants yields Always, so an unexpected
        /// value never throws.
        /// </summary>
        protected internal RenraNia.Writer.DCProcessStates z0rdk(string p0) {
            string id9_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
            id9_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = p0;
            if ((id9_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (z0ZzZzfgf.z0fsk))) {
                return RenraNia.Writer.DCProcessStates.Always;
            }
            if ((id9_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (z0ZzZzrff.z0edk))) {
                return RenraNia.Writer.DCProcessStates.Once;
            }
            if ((id9_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (z0ZzZzzxg.z0qak))) {
                return RenraNia.Writer.DCProcessStates.Never;
            }
            return RenraNia.Writer.DCProcessStates.Always;
        }
        
        /// <summary>
        /// Reads page setup from child elements only; no attributes are looked at. A child that is
        /// missing or empty leaves the value set by the constructor. The sizes and margins must be
        /// whole numbers: "21.0" throws FormatException.
        /// </summary>
        protected internal RenraNia.TemperatureChart.DocumentPageSettings z0bdk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.TemperatureChart.DocumentPageSettings o;
            o = new RenraNia.TemperatureChart.DocumentPageSettings();
            // No attribute loop runs first, so this call only makes sure the reader is on the
            // element before the empty check.
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations8 = 0;
            int readerCount8 = ReaderCount;
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                    id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                    if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0abk)) {
                        o.PaperSizeName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ilh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.PaperWidth = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ijj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.PaperHeight = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0rmj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.LeftMargin = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0guj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.TopMargin = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0xyj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.RightMargin = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0orj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.BottomMargin = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0xwj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.Landscape = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0anj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AutoFitPageSize = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else {
                        this.UnknownNode(o, id10_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement);
                    }
                }
                else {
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a paragraph marker. It handles the attribute list and two scalar children the same
        /// way the section reader does. StyleIndex is the only attribute read; any other attribute
        /// is passed over without a report.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextParagraphFlagElement z0vdk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextParagraphFlagElement o;
            o = new RenraNia.Writer.Dom.XTextParagraphFlagElement();
            while (reader.MoveToNextAttribute()) {
                string id11_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                id11_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                if (id11_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations10 = 0;
            int readerCount10 = ReaderCount;
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                    id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                    if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList a7 = o.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations11 = 0;
                            int readerCount11 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0ljh)) {
                                        if ((a7 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a7.Add(this.z0hqk(true, true));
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
                                CheckReaderCount(ref whileIterations11, ref readerCount11);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0yck)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0hfj)) {
                        o.ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0wtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The int read here and the bool read by the z0zfk branch below use
                            // different element names. Each is applied only when its own element
                            // appears.
                            o.OutlineLevel = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0ojj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ResetListIndexFlag = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0vkh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else {
                        this.UnknownNode(o, id12_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement);
                    }
                }
                else {
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations10, ref readerCount10);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Chooses a reader from xsi:type. It returns null when p1 is false, when there is no
        /// xsi:type, when xsi:type names the type matched first, or when it names none of the
        /// listed types. In every null case the reader is not moved, so the element is still
        /// unread.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextContentElement z0cdk(bool p0, bool p1) {
            System.Xml.XmlQualifiedName xsiType = p1 ? this.GetXsiType() : null;
            if (p1) {
                string type;
                type = (xsiType == null) ? null : xsiType.Name;
                // A missing type name and this one name take the empty branch and reach the null
                // return below. That branch does not instantiate anything.
                if ((((object)type == null) 
                            || (type == (object)this.z0lkh))) {
                }
                else if (type == (object)this.z0lok) {
                    // Each matched type passes p0 through unchanged and passes false as p1.
                    return this.z0ndk(p0, false);
                }
                else if (type == (object)this.z0dij) {
                    return this.z0uwk(p0, false);
                }
                else if (type == (object)this.z0awj) {
                    return this.z0kdk(p0, false);
                }
                else if (type == (object)this.z0kgj) {
                    return this.z0tek(p0, false);
                }
                else if (type == (object)this.z0gcj_jiejie20250110151206) {
                    return this.z0zqk(p0, false);
                }
                else if (type == (object)this.z0ofj) {
                    return this.z0ldk(p0, false);
                }
                else if (type == (object)this.z0cqj) {
                    return this.z0idk(p0, false);
                }
                else if (type == (object)this.z0ayk) {
                    return this.z0oqk(p0, false);
                }
                else if (type == (object)this.z0uvj) {
                    return this.z0sqk(p0, false);
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Reads one view-state item. Name and TypeName are taken from the attribute text as-is,
        /// with no conversion. When an attribute is absent, its property keeps the value set by the
        /// constructor.
        /// </summary>
        protected internal RenraNia.Writer.Data.XMLViewStateBagItem z0xdk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Data.XMLViewStateBagItem o;
            o = new RenraNia.Writer.Data.XMLViewStateBagItem();
            while (reader.MoveToNextAttribute()) {
                string id14_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                id14_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                if (id14_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0oyj)) {
                    o.Name = reader.Value;
                }
                else if (id14_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0kck)) {
                    o.TypeName = reader.Value;
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations13 = 0;
            int readerCount13 = ReaderCount;
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string id15_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                    id15_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                    if (id15_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0qqj)) {
                        // ReadSerializable hands the reader to the new package's ReadXml, which
                        // must leave the reader past its element. A ReadXml that does not advance
                        // at all is caught by CheckReaderCount below.
                        o.XMLValue = ((RenraNia.Writer.DCXmlSerializablePackage)(this.ReadSerializable(new RenraNia.Writer.DCXmlSerializablePackage())));
                    }
                    else {
                        this.UnknownNode(o, id15_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement);
                    }
                }
                else {
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a temperature chart document: one nested object child, a parameter list and a data
        /// list. Any other child is reported and consumed.
        /// </summary>
        protected internal RenraNia.TemperatureChart.TemperatureDocument z0zdk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.TemperatureChart.TemperatureDocument o;
            o = new RenraNia.TemperatureChart.TemperatureDocument();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations14 = 0;
            int readerCount14 = ReaderCount;
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement;
                    id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement = reader.LocalName;
                    if (id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0yuk)) {
                        // The nested object is read by its own reader and passed to z0zfk,
                        // replacing rather than merging any earlier one.
                        o.z0zfk(this.z0cak(false, true));
                    }
                    else if (id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0qyj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The null test and the later read go through z0jsk, while creation
                            // assigns Parameters. Items land in whatever list z0jsk returns after
                            // that assignment, and an existing list is appended to.
                            if ((o.z0jsk() == null)) {
                                o.Parameters = new RenraNia.TemperatureChart.DCTimeLineParameterList();
                            }
                            RenraNia.TemperatureChart.DCTimeLineParameterList a8 = o.z0jsk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations15 = 0;
                            int readerCount15 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0hcj)) {
                                        if ((a8 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a8.Add(this.z0fsk(true, true));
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
                                CheckReaderCount(ref whileIterations15, ref readerCount15);
                            }
                            ReadEndElement();
                        }
                    }
                    else if (id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement == (object)(this.z0poj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Same pattern for the data list: the test and read use z0odk, and
                            // creation assigns Datas. A second wrapper element appends to the list
                            // already there.
                            if ((o.z0odk() == null)) {
                                o.Datas = new RenraNia.TemperatureChart.DocumentDataList();
                            }
                            RenraNia.TemperatureChart.DocumentDataList a9 = o.z0odk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int whileIterations16 = 0;
                            int readerCount16 = ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0kxk)) {
                                        if ((a9 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            a9.Add(this.z0ksk(true, true));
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
                                CheckReaderCount(ref whileIterations16, ref readerCount16);
                            }
                            ReadEndElement();
                        }
                    }
                    else {
                        this.UnknownNode(o, id16_XTextSectionElement_Read_RenraNia_Writer_Dom_XTextSectionElement);
                    }
                }
                else {
                    this.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations14, ref readerCount14);
            }
            ReadEndElement();
            return o;
        }
    }
}
