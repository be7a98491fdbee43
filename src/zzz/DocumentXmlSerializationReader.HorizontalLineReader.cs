namespace zzz {
    /// <summary>
    /// Serialization Class Partial Code
    /// </summary>
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// Deserialization code for object RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage of type ShapeDocumentImagePage
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage z0esk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage o;
            o = new RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage();
            int readerCount0, readerCount1;
            // Only the attribute named by z0avk is read. Every other attribute, including
            // namespace declarations, is passed over without reaching UnknownNode.
            while (r.MoveToNextAttribute()) {
                // Get the attribute name
                string attr_name = r.LocalName;
                // The reference comparison works only because XmlSerializationReader adds each
                // name field to the reader's NameTable, so LocalName comes back as that same
                // string instance. A name string built any other way would never match here, even
                // if its text were equal.
                if (attr_name == (object)z0avk) {
                    // An attribute value that is not an integer throws FormatException, and one
                    // outside the Int32 range throws OverflowException. Either aborts the whole
                    // read.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            // The attribute loop leaves the reader on the last attribute. Moving back to the
            // element is needed so that IsEmptyElement and ReadStartElement apply to the element
            // itself.
            r.MoveToElement();
            // End processing XML attributes
            if (r.IsEmptyElement) {
                // A self-closing element yields a page with only constructor defaults and the
                // StyleIndex attribute. Skip moves past it, so the caller continues at the next
                // sibling.
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            readerCount0 = 0;
            readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType;
            lastNodeType = r.NodeType;
            // XmlNodeType.None (0) is what the reader reports once input runs out. Testing for it
            // ends the loop on a truncated document instead of spinning on a reader that can no
            // longer move.
            while (lastNodeType != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType != 0u) {
                if (lastNodeType == System.Xml.XmlNodeType.Element) {
                    // Children are dispatched by name on each pass, so their order does not
                    // matter. If a name is repeated, each occurrence is applied again, and for
                    // plain property setters the last one wins.
                    string objName = r.LocalName;
                    if (objName == (object)z0xnj) {
                        o.z0zfk(z0csk(false, true));
                    }
                    else if (objName == (object)z0mek) {
                        // An empty element is skipped so the value keeps its default.
                        // XmlConvert.ToBoolean on an empty string would throw FormatException.
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0kdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0hfj) {
                        ((RenraNia.ShapeEditor.Dom.ShapeElement)o).z0zfk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0zbj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0zkh) {
                        // The cast binds the call to ShapeRectangleElement's z0zfk rather than a
                        // same-named member reachable through the page type. Removing it could
                        // send this value to a different member.
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0zfk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0kkh) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0kdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0tvj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0jdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0xtj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with
                            // surrounding whitespace trimmed. Anything else, including "True",
                            // throws FormatException.
                            o.Resizeable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0csj) {
                        // z0zfk is called here with a string and above with the result of z0csk,
                        // so overload resolution decides which member receives each element.
                        // Changing the return type of a parse helper can silently reroute the
                        // value.
                        o.z0zfk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0mbj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // Create object
                            if (o.Elements == null) o.Elements = new global::RenraNia.ShapeEditor.Dom.ShapeElementList();
                            // An existing list is reused rather than replaced. Items read below
                            // are appended to whatever the list holds after construction.
                            global::RenraNia.ShapeEditor.Dom.ShapeElementList listObj0 = o.Elements;
                            r.ReadStartElement();
                            r.MoveToContent();
                            // Loop through child nodes
                            int listReaderCount0 = 0;
                            int listReaderCount1 = ReaderCount;
                            System.Xml.XmlNodeType lastNodeType0;
                            lastNodeType0 = r.NodeType;
                            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0xpk) {
                                        // If the collection is still null, each item is skipped as
                                        // a whole instead of failing on Add.
                                        if (listObj0 == null) r.Skip(); else listObj0.Add(z0tdk(true, true));
                                    } else {
                                        // Unrecognised children inside the list wrapper are
                                        // reported with no owning object, since they belong to the
                                        // list and not to the page.
                                        UnknownNode(null, r.LocalName);
                                    }
                                } else {
                                    UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                CheckReaderCount(ref listReaderCount0, ref listReaderCount1);
                                lastNodeType0 = r.NodeType;
                            }
                            // This consumes the list wrapper's closing tag, so the outer loop
                            // resumes at the next sibling of the list.
                            ReadEndElement();
                        }
                    }
                    else if (objName == (object)z0uok) {
                        // The nested reader consumes the whole child element, including its end
                        // tag. No Skip or ReadElementString follows it.
                        o.Image = z0ask(false, true);
                    }
                    else if (objName == (object)z0fck) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.AutoSize = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                // This lets the base class notice when an iteration did not advance the reader. It
                // must stay after every branch, or a branch that consumes nothing could loop
                // forever.
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType = r.NodeType;
            }
            // This consumes the end tag of the page element. The reader must be left on it, which
            // is why every branch above fully consumes its child.
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Chart.PieLabelStyle of type PieLabelStyle
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Chart.PieLabelStyle z0rsk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.Chart.PieLabelStyle o;
            o = new RenraNia.Chart.PieLabelStyle();
            // This type reads no attributes. Every attribute on the element is ignored, and
            // MoveToElement only ensures the checks below apply to the element node.
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            int readerCount0 = 0;
            int readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType0;
            lastNodeType0 = r.NodeType;
            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                    string objName = r.LocalName;
                    if (objName == (object)z0mek) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0cck) {
                        // The font is read by a nested reader that consumes its own element. An
                        // empty font element is handled inside that reader, not here.
                        o.Font = z0gqk(false, true);
                    }
                    else if (objName == (object)z0joj) {
                        // The three color elements share one helper and differ only in which
                        // property receives the result.
                        o.Color = z0zfk(true);
                    }
                    else if (objName == (object)z0hqj) {
                        o.BackColor = z0zfk(true);
                    }
                    else if (objName == (object)z0gnj) {
                        o.BorderColor = z0zfk(true);
                    }
                    else if (objName == (object)z0xoj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // ToInt32 throws on empty or non-numeric text, which is why the
                            // self-closing form is filtered out first.
                            o.DownleadLength = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0ynk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.DownleadWidth = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0ylh) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // The enum text goes through z0dsk. An empty element leaves
                            // EnumLableType at its constructor default.
                            o.EnumLableType = z0dsk(r.ReadElementString());
                        }
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType0 = r.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Writer.Dom.XTextLineBreakElement of type XTextLineBreakElement
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Writer.Dom.XTextLineBreakElement z0tsk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.Writer.Dom.XTextLineBreakElement o;
            o = new RenraNia.Writer.Dom.XTextLineBreakElement();
            int readerCount0, readerCount1;
            while (r.MoveToNextAttribute()) {
                // Get the attribute name
                string attr_name = r.LocalName;
                // Same rule as on image pages: only the z0avk attribute is read, by reference
                // comparison against the atomized name.
                if (attr_name == (object)z0avk) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            r.MoveToElement();
            // End processing XML attributes
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            readerCount0 = 0;
            readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType;
            lastNodeType = r.NodeType;
            while (lastNodeType != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType != 0u) {
                if (lastNodeType == System.Xml.XmlNodeType.Element) {
                    string objName = r.LocalName;
                    if (objName == (object)z0moj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // Create object
                            if (o.Attributes == null) o.Attributes = new global::RenraNia.Writer.Dom.XAttributeList();
                            // The attribute collection is reused when present, so parsed items are
                            // appended after any it already holds.
                            global::RenraNia.Writer.Dom.XAttributeList listObj0 = o.Attributes;
                            r.ReadStartElement();
                            r.MoveToContent();
                            // Loop through child nodes
                            int listReaderCount0 = 0;
                            int listReaderCount1 = ReaderCount;
                            System.Xml.XmlNodeType lastNodeType0;
                            lastNodeType0 = r.NodeType;
                            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0ljh) {
                                        // Items are read with z0hqk(bool, bool), a different
                                        // overload from the single-string z0hqk used elsewhere for
                                        // ContentReadonly.
                                        if (listObj0 == null) r.Skip(); else listObj0.Add(z0hqk(true, true));
                                    } else {
                                        UnknownNode(null, r.LocalName);
                                    }
                                } else {
                                    UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                CheckReaderCount(ref listReaderCount0, ref listReaderCount1);
                                lastNodeType0 = r.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (objName == (object)z0yck) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0hfj) {
                        // A line break has no typed fields of its own beyond these. Everything
                        // else goes to the unknown-node handling on the element.
                        o.ID = z0pdk(r.ReadElementString());
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType = r.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Writer.ValueEditorActiveMode of type ValueEditorActiveMode
        /// </summary>
        /// <param name="value">XML representation</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Writer.ValueEditorActiveMode z0lsk(string value) {
            // Conversion is delegated to a shared helper given the value, a lookup from z0jdk and
            // a constant. The result is cast to the enum as returned.
            return (RenraNia.Writer.ValueEditorActiveMode)z0ZzZzknk.z0zfk(value, z0jdk(), z0ZzZztgf.z0mdk, true);
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Writer.DCInsertRowDownUseHotKeys of type DCInsertRowDownUseHotKeys
        /// </summary>
        /// <param name="value">XML representation</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Writer.DCInsertRowDownUseHotKeys z0ksk(string value) {
            // String == compares by value, so a match is exact and case-sensitive. Surrounding
            // whitespace or different casing falls through to the default.
            if (value == z0ZzZzgdf.z0ysk) return RenraNia.Writer.DCInsertRowDownUseHotKeys.Disable;
            if (value == z0ZzZzcxg.z0gdk) return RenraNia.Writer.DCInsertRowDownUseHotKeys.EnableOnlyForLastRow;
            if (value == z0ZzZzmjf.z0xsk) return RenraNia.Writer.DCInsertRowDownUseHotKeys.EnableInAllCases;
            // Any unmatched text, and null, maps to Disable rather than throwing. A mistyped value
            // therefore silently turns the hot keys off.
            return RenraNia.Writer.DCInsertRowDownUseHotKeys.Disable;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Writer.Dom.XTextHorizontalLineElement of type XTextHorizontalLineElement
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Writer.Dom.XTextHorizontalLineElement z0ysk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.Writer.Dom.XTextHorizontalLineElement o;
            o = new RenraNia.Writer.Dom.XTextHorizontalLineElement();
            int readerCount0, readerCount1;
            while (r.MoveToNextAttribute()) {
                // Get the attribute name
                string attr_name = r.LocalName;
                if (attr_name == (object)z0avk) {
                    // Invalid or out-of-range text throws here as well and aborts the read.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            r.MoveToElement();
            // End processing XML attributes
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            readerCount0 = 0;
            readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType;
            lastNodeType = r.NodeType;
            while (lastNodeType != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType != 0u) {
                if (lastNodeType == System.Xml.XmlNodeType.Element) {
                    string objName = r.LocalName;
                    if (objName == (object)z0moj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // Create object
                            if (o.Attributes == null) o.Attributes = new global::RenraNia.Writer.Dom.XAttributeList();
                            global::RenraNia.Writer.Dom.XAttributeList listObj0 = o.Attributes;
                            r.ReadStartElement();
                            r.MoveToContent();
                            // Loop through child nodes
                            int listReaderCount0 = 0;
                            int listReaderCount1 = ReaderCount;
                            System.Xml.XmlNodeType lastNodeType0;
                            lastNodeType0 = r.NodeType;
                            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0ljh) {
                                        if (listObj0 == null) r.Skip(); else listObj0.Add(z0hqk(true, true));
                                    } else {
                                        UnknownNode(null, r.LocalName);
                                    }
                                } else {
                                    UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                CheckReaderCount(ref listReaderCount0, ref listReaderCount1);
                                lastNodeType0 = r.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (objName == (object)z0yck) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0hfj) {
                        ((RenraNia.Writer.Dom.XTextElement)o).ID = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0rxj) {
                        // z0hdk, z0jdk and z0gdk each take a string parsed by z0pdk. The element
                        // name alone decides which member receives the text.
                        o.z0hdk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0suj) {
                        o.z0jdk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0lwj) {
                        o.z0gdk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0zhj) {
                        // The nested reader consumes the whole child element.
                        o.z0zfk(z0zwk(false, true));
                    }
                    else if (objName == (object)z0jlh) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // z0ldk is called for three different elements: here with the z0kdk
                            // result, below with an int and with a string. Overload resolution
                            // picks the target, so changing one helper's return type can move a
                            // value to another member.
                            o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0hmk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Angle = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0fbj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.ZOrderStyle = z0vdk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0llh) {
                        o.z0fdk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0ctk) {
                        o.z0ldk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0dpk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // Create object
                            if (o.z0edk() == null) o.z0zfk(new global::RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            // The list is read back through z0edk after possibly being set by
                            // z0zfk. If the getter does not return what was set, listObj0 is null
                            // and every item is skipped.
                            global::RenraNia.Writer.Dom.PropertyExpressionInfoList listObj0 = o.z0edk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            // Loop through child nodes
                            int listReaderCount0 = 0;
                            int listReaderCount1 = ReaderCount;
                            System.Xml.XmlNodeType lastNodeType0;
                            lastNodeType0 = r.NodeType;
                            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0hjj) {
                                        // An item element is read here by z0fqk, while the same
                                        // item name in the script list is read by z0iek. The
                                        // reader used depends on the enclosing list, not on the
                                        // item name.
                                        if (listObj0 == null) r.Skip(); else listObj0.Add(z0fqk(true, true));
                                    } else {
                                        UnknownNode(null, r.LocalName);
                                    }
                                } else {
                                    UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                CheckReaderCount(ref listReaderCount0, ref listReaderCount1);
                                lastNodeType0 = r.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (objName == (object)z0jfj) {
                        o.ValueExpression = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0mek) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0rrk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // An empty element leaves PrintVisibility at its default instead of
                            // parsing empty text.
                            o.PrintVisibility = z0qsk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0qtk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // Create object
                            if (o.ScriptItems == null) o.ScriptItems = new global::RenraNia.Writer.Script.VBScriptItemList();
                            // The list is created through z0zfk but read through ScriptItems.
                            // Items are stored only if that setter makes the new list visible
                            // through the property; otherwise they are skipped.
                            global::RenraNia.Writer.Script.VBScriptItemList listObj0 = o.ScriptItems;
                            r.ReadStartElement();
                            r.MoveToContent();
                            // Loop through child nodes
                            int listReaderCount0 = 0;
                            int listReaderCount1 = ReaderCount;
                            System.Xml.XmlNodeType lastNodeType0;
                            lastNodeType0 = r.NodeType;
                            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                                    if (r.LocalName == (object)z0hjj) {
                                        if (listObj0 == null) r.Skip(); else listObj0.Add(z0iek(true, true));
                                    } else {
                                        UnknownNode(null, r.LocalName);
                                    }
                                } else {
                                    UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                CheckReaderCount(ref listReaderCount0, ref listReaderCount1);
                                lastNodeType0 = r.NodeType;
                            }
                            ReadEndElement();
                        }
                    }
                    else if (objName == (object)z0wpj) {
                        // The nested reader consumes the whole LinkInfo element.
                        o.LinkInfo = z0sak(false, true);
                    }
                    else if (objName == (object)z0vpk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // This single-string z0hqk is a different overload from the
                            // z0hqk(true, true) that reads attribute items.
                            o.ContentReadonly = z0hqk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0bpk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0tdj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)o).z0zfk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0kxj) {
                        o.z0zfk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0oyj) {
                        o.Name = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0mik) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if (objName == (object)z0xaj_jiejie20250110151206) {
                        o.z0kdk(z0pdk(r.ReadElementString()));
                    }
                    else if (objName == (object)z0lck) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // The length is parsed by the same helper used for Height and the
                            // other measurement fields, so they all share one text format.
                            o.LineLengthInCM = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0ibj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // An empty element keeps the default line style.
                            o.LineStyle = z0kqk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0shj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.LineWidth = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0tvj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Height = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType = r.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Chart.ChartCaptionStyle of type ChartCaptionStyle
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Chart.ChartCaptionStyle z0usk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.Chart.ChartCaptionStyle o;
            o = new RenraNia.Chart.ChartCaptionStyle();
            // Caption styles read no attributes, so every attribute on the element is ignored.
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            int readerCount0 = 0;
            int readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType0;
            lastNodeType0 = r.NodeType;
            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                    string objName = r.LocalName;
                    if (objName == (object)z0mek) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0eok) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.LeftSide = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0oyj) {
                        o.Name = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0vsj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // MaxValue, MinValue and GridStep use z0ldk, while Height uses z0kdk.
                            // The two helpers are not interchangeable, because each must match its
                            // property's type.
                            o.MaxValue = z0ZzZzknk.z0ldk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0duj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.MinValue = z0ZzZzknk.z0ldk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0ovk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.MaxMinValueStyle = z0yqk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0eik) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.GridStep = z0ZzZzknk.z0ldk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0xsj) {
                        // Tick text is stored as one string as read. No splitting happens here.
                        o.TickTextList = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0csj) {
                        o.Text = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0tvj) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            o.Height = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0cck) {
                        o.Font = z0gqk(false, true);
                    }
                    else if (objName == (object)z0jbk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // An empty element keeps the default alignment.
                            o.Alignment = z0jsk(r.ReadElementString());
                        }
                    }
                    else if (objName == (object)z0joj) {
                        // Here the color element fills ColorString as plain text, whereas the same
                        // element name on pie label styles goes through a color helper. The
                        // meaning of a name depends on the owning type.
                        o.ColorString = z0pdk(r.ReadElementString());
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType0 = r.NodeType;
            }
            ReadEndElement();
            return o;
        }

        /// <summary>
        /// Deserialization code for object RenraNia.Drawing.DocumentTerminalTextInfo of type DocumentTerminalTextInfo
        /// </summary>
        /// <param name="isNullable">Whether to read null values</param>
        /// <param name="checkType">Whether to check types</param>
        /// <returns>Deserialized object</returns>
        protected internal RenraNia.Drawing.DocumentTerminalTextInfo z0isk(bool isNullable, bool checkType) {
            // Define object reference
            System.Xml.XmlReader r = Reader;
            RenraNia.Drawing.DocumentTerminalTextInfo o;
            o = new RenraNia.Drawing.DocumentTerminalTextInfo();
            // Terminal text settings read no attributes, so all attributes are ignored.
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            // Loop through child nodes
            int readerCount0 = 0;
            int readerCount1 = ReaderCount;
            System.Xml.XmlNodeType lastNodeType0;
            lastNodeType0 = r.NodeType;
            while (lastNodeType0 != System.Xml.XmlNodeType.EndElement && (uint)(int)lastNodeType0 != 0u) {
                if (lastNodeType0 == System.Xml.XmlNodeType.Element) {
                    string objName = r.LocalName;
                    // Text and TextInMiddlePage are independent fields. Supplying one never fills
                    // the other.
                    if (objName == (object)z0csj) {
                        o.Text = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0cij) {
                        o.TextInMiddlePage = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0cck) {
                        o.Font = z0gqk(false, true);
                    }
                    else if (objName == (object)z0abj) {
                        // ColorValue is kept as text, and no color parsing happens here.
                        o.ColorValue = z0pdk(r.ReadElementString());
                    }
                    else if (objName == (object)z0qzk) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        } else {
                            // An empty element keeps the default minimum height. Non-empty text
                            // must parse with the shared measurement helper or the read fails.
                            o.MinHeightInCMUnit = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    } else {
                        UnknownNode(o, objName);
                    }
                } else {
                    UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                CheckReaderCount(ref readerCount0, ref readerCount1);
                lastNodeType0 = r.NodeType;
            }
            ReadEndElement();
            return o;
        }
    }
}
