namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Reads one table cell element. The reader starts on the cell's start tag and is left
        /// after its end tag. Attributes are read first, then child elements in any order. Each
        /// known child sets one property or appends to one list. Anything else is reported through
        /// UnknownNode and skipped. A scalar child that appears twice keeps the later value, while
        /// a repeated list container appends to the entries already collected. A self-closing cell
        /// returns with only its attribute values applied. Conversion errors are not caught here,
        /// so one bad value ends the read of the whole document.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextTableCellElement z0kdk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextTableCellElement cell = new RenraNia.Writer.Dom.XTextTableCellElement();
            // Walks every attribute on the start tag until MoveToNextAttribute returns false. Only
            // three names are recognised. Any other attribute falls through with no
            // UnknownAttribute call, so it is dropped silently rather than reported.
            for (; ; ) {
                if (reader.MoveToNextAttribute()) {
                    string attributeName = reader.LocalName;
                    // These name tests compare references, not text. They match only when the
                    // field holds the very string instance that the reader's name table returns
                    // for LocalName. A field holding equal text from some other source would never
                    // match, and the attribute would be ignored without any report.
                    if (attributeName == (object)this.z0avk) {
                        // XmlConvert.ToInt32 allows surrounding white space and a leading sign,
                        // nothing else. For example, " 3 " gives 3 and "-1" gives -1, while "3.0",
                        // "1,000" and "2147483648" throw. No range check follows, so any int is
                        // stored.
                        cell.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    }
                    else {
                        if (attributeName == (object)this.z0mej) {
                            cell.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                        }
                        else {
                            if (attributeName == (object)this.z0vij) {
                                // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0",
                                // after trimming white space. For example, "1" gives true, while
                                // "True" or "yes" throws.
                                cell.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(reader.Value);
                            }
                        }
                    }
                }
                else {
                    break;
                }
            }
            // After the attribute loop the reader sits on the last attribute, not on the element.
            // IsEmptyElement is false on an attribute node, so without this move a self-closing
            // cell would be treated as having content. ReadStartElement would then fail because it
            // is not positioned on an element.
            reader.MoveToElement();
            // A self-closing tag has no children and no end tag. Skip moves past it, and
            // ReadEndElement must not run on this path. The cell keeps its constructor defaults
            // except for the attributes already read.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return cell;
            }
            // Consumes the start tag. MoveToContent then steps over white space, comments and
            // processing instructions, so the first test sees a real node.
            reader.ReadStartElement();
            reader.MoveToContent();
            // The counter pair goes to CheckReaderCount on every pass. This lets the base class
            // detect a loop whose body stops moving the reader. Each nested list loop keeps its
            // own pair, because the saved count must belong to the loop doing the check.
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
             // Stops on the cell's own end tag. It also stops on None when the input runs out, so
             // truncated input ends the loop instead of repeating the same position.
             while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) == true) {
                // Only elements are matched against known names. Text, CDATA and other content
                // directly inside the cell is not part of the format. Such nodes go to UnknownNode
                // at the bottom, with the cell as target.
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName = reader.LocalName;
                    // This child is a container whose own children are attribute entries. An empty
                    // container is skipped and does not create the list, so Attributes stays null
                    // unless it was already set.
                    if (elementName == (object)this.z0moj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The list is created only when missing and otherwise reused. Entries
                            // are therefore appended to what the cell already holds, and a second
                            // container adds to the first one's entries instead of replacing them.
                            if (cell.Attributes == null) {
                                cell.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            // Read back through the property. The null test inside the loop skips
                            // entries, rather than adding them, if the property does not return a
                            // list here.
                            RenraNia.Writer.Dom.XAttributeList attributes = cell.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            // A separate counter pair for this nested loop, so its advance check
                            // does not mix with the cell loop's counts.
                            int attributeIterations = 0;
                            int attributeReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = reader.NodeType;
                             // Ends on the container's end tag or at end of input, just like the
                             // outer loop.
                             while ((((attributeNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (attributeNodeType != System.Xml.XmlNodeType.None))) == true) {
                                if ((attributeNodeType == System.Xml.XmlNodeType.Element)) {
                                    // Only children named by z0ljh become entries. Each one is
                                    // read by z0hqk, which is responsible for consuming the whole
                                    // child element.
                                    if (reader.LocalName == (object)this.z0ljh) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            attributes.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // Unknown children of the container are reported with a
                                        // null target, so event handlers see no owning object for
                                        // them.
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    // Non-element content inside the container, such as stray
                                    // text, is also reported with a null target and consumed by
                                    // UnknownNode.
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                // Steps over white space between entries. Without it the next test
                                // would see a whitespace node and send it to UnknownNode.
                                reader.MoveToContent();
                                this.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = reader.NodeType;
                            }
                            // Consumes the container's end tag. The outer loop then continues with
                            // the cell's next child.
                            this.ReadEndElement();
                        }
                    }
                    else {
                        // A self-closing element is skipped because ToInt32 would throw on its
                        // empty text. Otherwise the value goes through a cast to XTextElement. The
                        // cast binds the call to the z0kdk declared on that base type. Without it,
                        // the name would first be looked up among the members
                        // XTextTableCellElement declares itself.
                        if (elementName == (object)this.z0yck) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextElement)(cell)).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else {
                            // No IsEmptyElement test on this branch. A self-closing element
                            // reaches z0pdk as an empty string and the call still happens. The
                            // same holds for every branch that passes ReadElementString straight
                            // to z0pdk, unlike the int, bool and enum branches, which skip empty
                            // elements.
                            if (elementName == (object)this.z0hfj) {
                                cell.ID = this.z0pdk(reader.ReadElementString());
                            }
                            else {
                                if (elementName == (object)this.z0rxj) {
                                    cell.Name = this.z0pdk(reader.ReadElementString());
                                }
                                else {
                                    // Non-string values are guarded so an empty element leaves the
                                    // current value untouched. Converting empty text would
                                    // otherwise throw.
                                    if (elementName == (object)this.z0ank) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            // The text is converted by z0tdk. Any exception from
                                            // it is not caught here.
                                            cell.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if (elementName == (object)this.z0lwj) {
                                            // Stored as the text z0pdk returns. It is not checked
                                            // against any data source at this point.
                                            cell.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                                        }
                                        else {
                                            // Object-valued children are read by a dedicated
                                            // method that must consume the whole element. That is
                                            // why this branch does not test IsEmptyElement itself.
                                            if (elementName == (object)this.z0zhj) {
                                                cell.EmitDataSource = this.z0zwk(false, true);
                                            }
                                            else {
                                                if (elementName == (object)this.z0huj) {
                                                    if (reader.IsEmptyElement) {
                                                        reader.Skip();
                                                    }
                                                    else {
                                                        // Converted by z0mak. An empty element is skipped,
                                                        // so AutoFixTextMode keeps its previous value.
                                                        cell.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if (elementName == (object)this.z0yhj) {
                                                        // The string is stored without checking which
                                                        // characters it lists.
                                                        cell.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                                                    }
                                                    else {
                                                        if (elementName == (object)this.z0ikj) {
                                                            if (reader.IsEmptyElement) {
                                                                reader.Skip();
                                                            }
                                                            else {
                                                                // Boolean children follow the XmlConvert.ToBoolean
                                                                // rules: only "true", "false", "1" or "0", otherwise
                                                                // the read fails.
                                                                cell.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                            }
                                                        }
                                                        else {
                                                            if (elementName == (object)this.z0oik) {
                                                                // Read by z0jek, which consumes the child element.
                                                                // The result replaces any earlier DataFeedback.
                                                                cell.DataFeedback = this.z0jek(false, true);
                                                            }
                                                            else {
                                                                if (elementName == (object)this.z0ldj) {
                                                                    if (reader.IsEmptyElement) {
                                                                        reader.Skip();
                                                                    }
                                                                    else {
                                                                        // Stored exactly as parsed. For example, "0" or "-5"
                                                                        // is accepted here without any range check.
                                                                        cell.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                    }
                                                                }
                                                                else {
                                                                    if (elementName == (object)this.z0kwj) {
                                                                        // An empty element still passes an empty string
                                                                        // through z0pdk.
                                                                        cell.DataName = this.z0pdk(reader.ReadElementString());
                                                                    }
                                                                    else {
                                                                        if (elementName == (object)this.z0drk) {
                                                                            if (reader.IsEmptyElement) {
                                                                                reader.Skip();
                                                                            }
                                                                            else {
                                                                                // A self-closing element leaves CanBeReferenced at
                                                                                // its existing value rather than false.
                                                                                cell.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                            }
                                                                        }
                                                                        else {
                                                                            if (elementName == (object)this.z0zmj) {
                                                                                if (reader.IsEmptyElement) {
                                                                                    reader.Skip();
                                                                                }
                                                                                else {
                                                                                    // An empty element is skipped, not read as false.
                                                                                    cell.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                }
                                                                            }
                                                                            else {
                                                                                if (elementName == (object)this.z0ipk) {
                                                                                    // Stored as text. It is not resolved against other
                                                                                    // elements' data names while reading.
                                                                                    cell.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                                                                                }
                                                                                else {
                                                                                    if (elementName == (object)this.z0suj) {
                                                                                        // ToolTip text goes through z0pdk like the other
                                                                                        // string properties.
                                                                                        cell.ToolTip = this.z0pdk(reader.ReadElementString());
                                                                                    }
                                                                                    else {
                                                                                        if (elementName == (object)this.z0bcj) {
                                                                                            if (reader.IsEmptyElement) {
                                                                                                reader.Skip();
                                                                                            }
                                                                                            else {
                                                                                                // A self-closing element leaves AcceptTab unchanged.
                                                                                                cell.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if (elementName == (object)this.z0llh) {
                                                                                                // Script text is stored as read and is not run or
                                                                                                // checked during reading.
                                                                                                cell.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                                                                                            }
                                                                                            else {
                                                                                                if (elementName == (object)this.z0ctk) {
                                                                                                    // Stored as text, in the same way as the click
                                                                                                    // script above.
                                                                                                    cell.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                                                                                                }
                                                                                                else {
                                                                                                    // A container of property-expression entries. An
                                                                                                    // empty container does not create the list.
                                                                                                    if (elementName == (object)this.z0dpk) {
                                                                                                        if (reader.IsEmptyElement) {
                                                                                                            reader.Skip();
                                                                                                        }
                                                                                                        else {
                                                                                                            // Created only when missing, so entries from a
                                                                                                            // repeated container are appended to the earlier
                                                                                                            // ones.
                                                                                                            if (cell.PropertyExpressions == null) {
                                                                                                                cell.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            }
                                                                                                            // Taken back from the property. A null result makes
                                                                                                            // the loop skip entries rather than add them.
                                                                                                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = cell.PropertyExpressions;
                                                                                                            reader.ReadStartElement();
                                                                                                            reader.MoveToContent();
                                                                                                            // This nested loop keeps its own advance counters.
                                                                                                            int propertyIterations = 0;
                                                                                                            int propertyReaderCount = this.ReaderCount;
                                                                                                            System.Xml.XmlNodeType propertyNodeType = reader.NodeType;
                                                                                                             while ((((propertyNodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                        && (propertyNodeType != System.Xml.XmlNodeType.None))) == true) {
                                                                                                                if ((propertyNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                    // z0hjj also names the items of the script list
                                                                                                                    // further down. Here those children are read by
                                                                                                                    // z0fqk into PropertyExpressions, and there by z0iek
                                                                                                                    // into ScriptItems. Only the enclosing container
                                                                                                                    // decides which reader runs and which list receives
                                                                                                                    // the item.
                                                                                                                    if (reader.LocalName == (object)this.z0hjj) {
                                                                                                                        if ((propertyExpressions == null)) {
                                                                                                                            reader.Skip();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // z0fqk reads one entry and consumes its element.
                                                                                                                            propertyExpressions.Add(this.z0fqk(true, true));
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // Children with any other name are reported without
                                                                                                                        // an owning object.
                                                                                                                        this.UnknownNode(null, reader.LocalName);
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    this.UnknownNode(null, reader.LocalName);
                                                                                                                }
                                                                                                                // Skips white space between entries before the next
                                                                                                                // test.
                                                                                                                reader.MoveToContent();
                                                                                                                this.CheckReaderCount(ref propertyIterations, ref propertyReaderCount);
                                                                                                                propertyNodeType = reader.NodeType;
                                                                                                            }
                                                                                                            // Consumes the container's end tag.
                                                                                                            this.ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if (elementName == (object)this.z0cwj) {
                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                reader.Skip();
                                                                                                            }
                                                                                                            else {
                                                                                                                // Accepts only the XmlConvert boolean spellings. An
                                                                                                                // empty element leaves the setting as it was.
                                                                                                                cell.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if (elementName == (object)this.z0hpk) {
                                                                                                                // Read by z0twk as a nested object. A repeated child
                                                                                                                // replaces the earlier style.
                                                                                                                cell.ValidateStyle = this.z0twk(false, true);
                                                                                                            }
                                                                                                            else {
                                                                                                                if (elementName == (object)this.z0okj) {
                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                        reader.Skip();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // Converted by z0ldk. Self-closing elements are
                                                                                                                        // skipped.
                                                                                                                        cell.AutoHideMode = this.z0ldk(reader.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (elementName == (object)this.z0sjh) {
                                                                                                                        // Read by z0nwk. The column reader uses the same
                                                                                                                        // method and name for its binding.
                                                                                                                        cell.ValueBinding = this.z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (elementName == (object)this.z0vxj) {
                                                                                                                            // An empty element still yields a call with an empty
                                                                                                                            // string, so this default is overwritten by whatever
                                                                                                                            // z0pdk returns.
                                                                                                                            cell.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (elementName == (object)this.z0llj) {
                                                                                                                                // Stored as an id string. It is not resolved against
                                                                                                                                // any element during reading.
                                                                                                                                cell.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (elementName == (object)this.z0sfj) {
                                                                                                                                    // Expression text is stored, not evaluated.
                                                                                                                                    cell.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (elementName == (object)this.z0epk) {
                                                                                                                                        // Stored as text. The cell's Visible flag is set by
                                                                                                                                        // a separate child.
                                                                                                                                        cell.VisibleExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if (elementName == (object)this.z0ghj) {
                                                                                                                                            // Stored as text. PrintVisibility, set from another
                                                                                                                                            // child, is held apart from this.
                                                                                                                                            cell.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if (elementName == (object)this.z0jfj) {
                                                                                                                                                // Stored as text. This is distinct from the single
                                                                                                                                                // Expression string and from the Expressions list.
                                                                                                                                                cell.ValueExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if (elementName == (object)this.z0tdj) {
                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                        reader.Skip();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        // Parsed as one int with the ToInt32 rules. For
                                                                                                                                                        // example, "5" stores 5 and "0x5" throws.
                                                                                                                                                        cell.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if (elementName == (object)this.z0ajj) {
                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                            reader.Skip();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            // Converted by z0aqk. An empty element leaves the
                                                                                                                                                            // current value.
                                                                                                                                                            cell.EnablePermission = this.z0aqk(reader.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if (elementName == (object)this.z0ykh) {
                                                                                                                                                            // The nested object read by
                                                                                                                                                            // z0lak_caldavel20250110151206 is handed to z0ddk
                                                                                                                                                            // rather than assigned to a property.
                                                                                                                                                            cell.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if (elementName == (object)this.z0vpk) {
                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                    reader.Skip();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // The parsed result is converted to int before the
                                                                                                                                                                    // call, so this branch reaches the z0ddk overload
                                                                                                                                                                    // taking an int. The branch above passes whatever
                                                                                                                                                                    // z0lak_caldavel20250110151206 returns, and the
                                                                                                                                                                    // script-list branch passes a new list, all under
                                                                                                                                                                    // the same name.
                                                                                                                                                                    cell.z0ddk(((int)(this.z0hqk(reader.ReadElementString()))));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                // A container of expression entries. An empty one is
                                                                                                                                                                // skipped without creating the list.
                                                                                                                                                                if (elementName == (object)this.z0tpk) {
                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                        reader.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        // Created only when missing, so a repeated container
                                                                                                                                                                        // adds entries rather than replacing them.
                                                                                                                                                                        if (cell.Expressions == null) {
                                                                                                                                                                            cell.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        }
                                                                                                                                                                        // Read back from the property. A null result makes
                                                                                                                                                                        // the loop skip entries.
                                                                                                                                                                        RenraNia.Writer.Script.DomExpressionList expressions = cell.Expressions;
                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                        int expressionIterations = 0;
                                                                                                                                                                        int expressionReaderCount = this.ReaderCount;
                                                                                                                                                                        System.Xml.XmlNodeType expressionNodeType = reader.NodeType;
                                                                                                                                                                         while ((((expressionNodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                    && (expressionNodeType != System.Xml.XmlNodeType.None))) == true) {
                                                                                                                                                                            if ((expressionNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                // Inside this container z0rfj names a list entry.
                                                                                                                                                                                // The same name directly under the cell is the
                                                                                                                                                                                // single Expression string.
                                                                                                                                                                                if (reader.LocalName == (object)this.z0rfj) {
                                                                                                                                                                                    if ((expressions == null)) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // z0qqk reads the entry and consumes its element.
                                                                                                                                                                                        expressions.Add(this.z0qqk(true, true));
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    // Other names inside the container are reported with
                                                                                                                                                                                    // a null target.
                                                                                                                                                                                    this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                            }
                                                                                                                                                                            // Skips white space between entries.
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            this.CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                                                                                                                                                            expressionNodeType = reader.NodeType;
                                                                                                                                                                        }
                                                                                                                                                                        // Consumes the container's end tag.
                                                                                                                                                                        this.ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // A container of script items. An empty container
                                                                                                                                                                    // does not create the list.
                                                                                                                                                                    if (elementName == (object)this.z0qtk) {
                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                            reader.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            // The list is created through z0ddk, not through a
                                                                                                                                                                            // ScriptItems setter, and is then fetched back from
                                                                                                                                                                            // ScriptItems. Entries are kept only if ScriptItems
                                                                                                                                                                            // returns a list at that point. If it is still null,
                                                                                                                                                                            // the loop below skips every entry instead of adding
                                                                                                                                                                            // it.
                                                                                                                                                                            if (cell.ScriptItems == null) {
                                                                                                                                                                                cell.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            }
                                                                                                                                                                            // The loop works on the list as returned here, so
                                                                                                                                                                            // anything z0ddk did above matters only through this
                                                                                                                                                                            // property.
                                                                                                                                                                            RenraNia.Writer.Script.VBScriptItemList scriptItems = cell.ScriptItems;
                                                                                                                                                                            reader.ReadStartElement();
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            int scriptIterations = 0;
                                                                                                                                                                            int scriptReaderCount = this.ReaderCount;
                                                                                                                                                                            System.Xml.XmlNodeType scriptNodeType = reader.NodeType;
                                                                                                                                                                             while ((((scriptNodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                        && (scriptNodeType != System.Xml.XmlNodeType.None))) == true) {
                                                                                                                                                                                if ((scriptNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                    // Same item name as in the property-expression list.
                                                                                                                                                                                    // Because the container already selected this loop,
                                                                                                                                                                                    // the child is read by z0iek rather than z0fqk.
                                                                                                                                                                                    if (reader.LocalName == (object)this.z0hjj) {
                                                                                                                                                                                        if ((scriptItems == null)) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // z0iek reads one script item and consumes it.
                                                                                                                                                                                            scriptItems.Add(this.z0iek(true, true));
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // Unrecognised children inside the script container
                                                                                                                                                                                        // are reported without an owning object.
                                                                                                                                                                                        this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                }
                                                                                                                                                                                // Skips white space before the next item.
                                                                                                                                                                                reader.MoveToContent();
                                                                                                                                                                                this.CheckReaderCount(ref scriptIterations, ref scriptReaderCount);
                                                                                                                                                                                scriptNodeType = reader.NodeType;
                                                                                                                                                                            }
                                                                                                                                                                            // Consumes the script container's end tag.
                                                                                                                                                                            this.ReadEndElement();
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if (elementName == (object)this.z0wik) {
                                                                                                                                                                            // Read by z0hek. A repeated child replaces the
                                                                                                                                                                            // earlier source.
                                                                                                                                                                            cell.CopySource = this.z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if (elementName == (object)this.z0kxj) {
                                                                                                                                                                                cell.z0idk(this.z0pdk(reader.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // The cell's content elements. An empty container
                                                                                                                                                                                // leaves ElementsForSerialize as it was, so a cell
                                                                                                                                                                                // written as self-closing here has no content read.
                                                                                                                                                                                if (elementName == (object)this.z0btj_jiejie20250110151206) {
                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // Created only when missing. Children are appended
                                                                                                                                                                                        // to any elements the cell already holds.
                                                                                                                                                                                        if (cell.ElementsForSerialize == null) {
                                                                                                                                                                                            cell.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        }
                                                                                                                                                                                        // Read back from the property. If it is null, every
                                                                                                                                                                                        // child is skipped.
                                                                                                                                                                                        RenraNia.Writer.Dom.XTextElementList childElements = cell.ElementsForSerialize;
                                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                                        // Separate advance counters for the content loop.
                                                                                                                                                                                        int childIterations = 0;
                                                                                                                                                                                        int childReaderCount = this.ReaderCount;
                                                                                                                                                                                        System.Xml.XmlNodeType childNodeType = reader.NodeType;
                                                                                                                                                                                         while ((((childNodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                                    && (childNodeType != System.Xml.XmlNodeType.None))) == true) {
                                                                                                                                                                                            if ((childNodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                // Only children named by z0qlj are content. Each is
                                                                                                                                                                                                // read by the two-flag z0nak overload, which
                                                                                                                                                                                                // consumes the element. A different z0nak overload,
                                                                                                                                                                                                // taking text, is used for AutoFixFontSizeMode.
                                                                                                                                                                                                if (reader.LocalName == (object)this.z0qlj) {
                                                                                                                                                                                                    if ((childElements == null)) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // Appends in document order, so content order in the
                                                                                                                                                                                                        // file becomes order in the list.
                                                                                                                                                                                                        childElements.Add(this.z0nak(true, true));
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // Differently named children inside the content
                                                                                                                                                                                                    // container are reported with a null target and
                                                                                                                                                                                                    // skipped.
                                                                                                                                                                                                    this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                            }
                                                                                                                                                                                            // Skips white space between content elements.
                                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                                            this.CheckReaderCount(ref childIterations, ref childReaderCount);
                                                                                                                                                                                            childNodeType = reader.NodeType;
                                                                                                                                                                                        }
                                                                                                                                                                                        // Consumes the content container's end tag.
                                                                                                                                                                                        this.ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if (elementName == (object)this.z0guk) {
                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // Converted by z0hsk. An empty element leaves the
                                                                                                                                                                                            // current types.
                                                                                                                                                                                            cell.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if (elementName == (object)this.z0rrk) {
                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                // Converted by z0qsk. This is separate from the
                                                                                                                                                                                                // PrintVisibilityExpression text.
                                                                                                                                                                                                cell.PrintVisibility = this.z0qsk(reader.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if (elementName == (object)this.z0mek) {
                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // Only the XmlConvert boolean spellings are
                                                                                                                                                                                                    // accepted. An empty element leaves Visible as it
                                                                                                                                                                                                    // was.
                                                                                                                                                                                                    cell.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if (elementName == (object)this.z0bpk) {
                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // An empty element leaves Deleteable unchanged.
                                                                                                                                                                                                        cell.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if (elementName == (object)this.z0axk) {
                                                                                                                                                                                                        // Read by z0iwk as a nested object.
                                                                                                                                                                                                        cell.GridLine = this.z0iwk(false, true);
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        // The value goes through the static z0ZzZzknk.z0kdk,
                                                                                                                                                                                                        // and the call goes through a cast to
                                                                                                                                                                                                        // XTextContentElement. The cast is what picks the
                                                                                                                                                                                                        // z0kdk declared on that base type, just as the
                                                                                                                                                                                                        // XTextElement cast does for the z0yck branch. The
                                                                                                                                                                                                        // two branches reach different members despite the
                                                                                                                                                                                                        // shared name.
                                                                                                                                                                                                        if (elementName == (object)this.z0xkh) {
                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                cell.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            if (elementName == (object)this.z0jxj) {
                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    // An empty element leaves TabStop unchanged.
                                                                                                                                                                                                                    cell.TabStop = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if (elementName == (object)this.z0zaj) {
                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        // Only the four XmlConvert boolean spellings are
                                                                                                                                                                                                                        // accepted.
                                                                                                                                                                                                                        cell.BorderPrintedWhenJumpPrint = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    if (elementName == (object)this.z0fzj) {
                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            // An empty element leaves StressBorder unchanged.
                                                                                                                                                                                                                            cell.StressBorder = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if (elementName == (object)this.z0mjj) {
                                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                // Converted by the z0nak overload that takes text,
                                                                                                                                                                                                                                // not by the one that reads an element.
                                                                                                                                                                                                                                cell.AutoFixFontSizeMode = this.z0nak(reader.ReadElementString());
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if (elementName == (object)this.z0tik) {
                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    // This flag is read independently of
                                                                                                                                                                                                                                    // AutoFixFontSizeMode. Neither child requires the
                                                                                                                                                                                                                                    // other.
                                                                                                                                                                                                                                    cell.AutoFixFontSize = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if (elementName == (object)this.z0lyk) {
                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        // Converted by z0fsk. An empty element leaves the
                                                                                                                                                                                                                                        // hot key as it was.
                                                                                                                                                                                                                                        cell.MoveFocusHotKey = this.z0fsk(reader.ReadElementString());
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if (elementName == (object)this.z0fxj) {
                                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            // Converted by z0xdk. Self-closing elements are
                                                                                                                                                                                                                                            // skipped.
                                                                                                                                                                                                                                            cell.SlantSplitLineStyle = this.z0xdk(reader.ReadElementString());
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        if (elementName == (object)this.z0tij) {
                                                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                // Stored as parsed. For example, "0" or "-1" is not
                                                                                                                                                                                                                                                // checked here against the table or against zero.
                                                                                                                                                                                                                                                cell.RowSpan = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            if (elementName == (object)this.z0wqj) {
                                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    // Same rules as RowSpan: whole int, no range check.
                                                                                                                                                                                                                                                    cell.ColSpan = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                if (elementName == (object)this.z0zzk) {
                                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        // Stored exactly as parsed. It is not checked
                                                                                                                                                                                                                                                        // against the table's row count.
                                                                                                                                                                                                                                                        cell.DesignRowIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    if (elementName == (object)this.z0fij) {
                                                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            // Stored exactly as parsed. It is not checked
                                                                                                                                                                                                                                                            // against the column count.
                                                                                                                                                                                                                                                            cell.DesignColIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        // z0rfj is also the item name inside the expression
                                                                                                                                                                                                                                                        // list above. The same local name has a different
                                                                                                                                                                                                                                                        // meaning by depth. As a direct child of the cell it
                                                                                                                                                                                                                                                        // is one string stored in Expression. Inside the
                                                                                                                                                                                                                                                        // list container it becomes a list entry read by
                                                                                                                                                                                                                                                        // z0qqk. Changing either branch must keep that
                                                                                                                                                                                                                                                        // split.
                                                                                                                                                                                                                                                        if (elementName == (object)this.z0rfj) {
                                                                                                                                                                                                                                                            cell.Expression = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            if (elementName == (object)this.z0wzj) {
                                                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    // An empty element leaves this flag unchanged.
                                                                                                                                                                                                                                                                    cell.MirrorViewForCrossPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                if (elementName == (object)this.z0buj) {
                                                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                        // Converted by z0csk. An empty element leaves
                                                                                                                                                                                                                                                                        // CloneType as it was.
                                                                                                                                                                                                                                                                        cell.CloneType = this.z0csk(reader.ReadElementString());
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    // The end of the name chain. A child added to the
                                                                                                                                                                                                                                                                    // format needs a branch before this point. Otherwise
                                                                                                                                                                                                                                                                    // it is reported with the cell as target, skipped,
                                                                                                                                                                                                                                                                    // and its property keeps its default.
                                                                                                                                                                                                                                                                    this.UnknownNode(cell, elementName);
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
                    // Non-element content directly under the cell is reported with the cell as
                    // target and consumed.
                    this.UnknownNode(cell, reader.LocalName);
                }
                // Moves past white space left after the child that was just consumed, so the loop
                // test sees the next real node.
                reader.MoveToContent();
                // Must come after the node has been consumed. An iteration that leaves the reader
                // where it was is what this check exists to catch.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the cell's end tag. This runs only on the non-empty path, which has already
            // read a start tag.
            this.ReadEndElement();
            return cell;
        }
        
        /// <summary>
        /// Reads one grid split settings element for the chart. Unlike the table readers, no
        /// attributes are read at all, so any attribute on the start tag is ignored. Children may
        /// come in any order. A repeated child keeps its last value, and an empty child leaves the
        /// default.
        /// </summary>
        protected internal RenraNia.TemperatureChart.GridYSplitInfo z0jdk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.TemperatureChart.GridYSplitInfo splitInfo = new RenraNia.TemperatureChart.GridYSplitInfo();
            // No attribute loop runs here, so the reader is normally already on the element. The
            // move still keeps IsEmptyElement meaningful if the reader was left on an attribute.
            reader.MoveToElement();
            // A self-closing element returns an instance with only constructor values.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return splitInfo;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            // Advance counters for the single loop in this method.
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
             while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) == true) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName = reader.LocalName;
                    // Name tests compare string references, so a field matches only the reader's
                    // own name-table instance.
                    if (elementName == (object)this.z0wbj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Whole int with the ToInt32 rules. For example, " 10 " gives 10 and
                            // "10.5" throws. No lower bound is applied, so "0" is stored.
                            splitInfo.GridYSplitNum = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else {
                        if (elementName == (object)this.z0zik) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // Parsed and stored the same way, with no check against
                                // GridYSplitNum.
                                splitInfo.GridYSpaceNum = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else {
                            if (elementName == (object)this.z0mzj) {
                                if (reader.IsEmptyElement) {
                                    reader.Skip();
                                }
                                else {
                                    // Stored as parsed. It is not compared with GridYSpaceNum
                                    // here.
                                    splitInfo.GridYSpaceNumForBottomPadding = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                }
                            }
                            else {
                                if (elementName == (object)this.z0ytk) {
                                    if (reader.IsEmptyElement) {
                                        reader.Skip();
                                    }
                                    else {
                                        // Converted by the static z0ZzZzknk.z0kdk. This branch
                                        // skips empty elements, so the helper never receives empty
                                        // text from it.
                                        splitInfo.ThickLineWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                    }
                                }
                                else {
                                    if (elementName == (object)this.z0jpj) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            // Same helper and same empty-element guard as the
                                            // thick line width.
                                            splitInfo.ThinLineWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        // Unknown child names are reported with the split info as
                                        // target and skipped.
                                        this.UnknownNode(splitInfo, elementName);
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Text or other non-element content is reported and consumed.
                    this.UnknownNode(splitInfo, reader.LocalName);
                }
                // Skips white space before the loop test.
                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the end tag on the non-empty path only.
            this.ReadEndElement();
            return splitInfo;
        }
        
        /// <summary>
        /// Reads one table column element. Its layout matches the cell reader: attributes first,
        /// then children in any order, with unknown children reported and skipped. Only five child
        /// names are recognised. A self-closing column returns with just its StyleIndex attribute
        /// applied.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextTableColumnElement z0hdk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextTableColumnElement column = new RenraNia.Writer.Dom.XTextTableColumnElement();
            // Walks all attributes. Only StyleIndex is matched; every other attribute is ignored
            // without a report.
            for (; ; ) {
                if (reader.MoveToNextAttribute()) {
                    string attributeName = reader.LocalName;
                    // The same name field as the cell's StyleIndex attribute, compared by
                    // reference.
                    if (attributeName == (object)this.z0avk) {
                        column.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    }
                }
                else {
                    break;
                }
            }
            // Moves back from the last attribute so IsEmptyElement and ReadStartElement see the
            // element itself.
            reader.MoveToElement();
            // A self-closing column has no end tag. Skip moves past it, and ReadEndElement must
            // not run.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return column;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            // Counters for the column loop's advance check.
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
             while ((((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) == true) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName = reader.LocalName;
                    // The attribute-entry container, handled as for the cell. An empty container
                    // does not create the list.
                    if (elementName == (object)this.z0moj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Created only when missing, so a repeated container appends to the
                            // earlier entries.
                            if (column.Attributes == null) {
                                column.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            // Taken back from the property. A null result makes the loop skip
                            // entries.
                            RenraNia.Writer.Dom.XAttributeList attributes = column.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType attributeNodeType = reader.NodeType;
                             while ((((attributeNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (attributeNodeType != System.Xml.XmlNodeType.None))) == true) {
                                if ((attributeNodeType == System.Xml.XmlNodeType.Element)) {
                                    // Each child named by z0ljh is read by z0hqk and appended in
                                    // document order.
                                    if (reader.LocalName == (object)this.z0ljh) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            attributes.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // Other names inside the container are reported with no
                                        // owning object.
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                // Skips white space between entries.
                                reader.MoveToContent();
                                this.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                                attributeNodeType = reader.NodeType;
                            }
                            // Consumes the container's end tag.
                            this.ReadEndElement();
                        }
                    }
                    else {
                        if (elementName == (object)this.z0yck) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // Called without a cast, unlike the cell reader. The name resolves
                                // against XTextTableColumnElement's own z0kdk members first.
                                column.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else {
                            if (elementName == (object)this.z0hfj) {
                                // An empty element still reaches z0pdk as an empty string.
                                column.ID = this.z0pdk(reader.ReadElementString());
                            }
                            else {
                                if (elementName == (object)this.z0mek) {
                                    if (reader.IsEmptyElement) {
                                        reader.Skip();
                                    }
                                    else {
                                        // Only the XmlConvert boolean spellings are accepted. An
                                        // empty element leaves Visible unchanged.
                                        column.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                    }
                                }
                                else {
                                    if (elementName == (object)this.z0sjh) {
                                        // Read by z0nwk, the same reader the cell uses for its
                                        // binding.
                                        column.ValueBinding = this.z0nwk(false, true);
                                    }
                                    else {
                                        // No IsEmptyElement test here, unlike the split-info
                                        // widths. A self-closing element passes empty text to
                                        // z0ZzZzknk.z0kdk, and whatever that helper does with it
                                        // decides the width.
                                        if (elementName == (object)this.z0kkh) {
                                            column.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                        }
                                        else {
                                            // Any other child name is reported with the column as
                                            // target and skipped.
                                            this.UnknownNode(column, elementName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Non-element content under the column is reported and consumed.
                    this.UnknownNode(column, reader.LocalName);
                }
                // Skips white space so the next test sees a real node.
                reader.MoveToContent();
                // Runs after the node is consumed, so a branch that fails to move the reader is
                // caught here.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes the column's end tag on the non-empty path.
            this.ReadEndElement();
            return column;
        }
    }
}
