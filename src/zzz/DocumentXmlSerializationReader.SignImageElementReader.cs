namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// Maps stored text to a watermark type by value comparison. Text that matches none of the
        /// three words gives None, the same as the explicit None word. Unknown words therefore load
        /// as no watermark.
        /// </summary>
        protected internal RenraNia.Drawing.WatermarkType z0usk(string text) {
            if (text == z0ZzZzoxg.z0tsk) {
                return RenraNia.Drawing.WatermarkType.None;
            }
            if (text == z0ZzZzbxg.z0adk) {
                return RenraNia.Drawing.WatermarkType.Image;
            }
            if (text == z0ZzZzthf.z0zsk) {
                return RenraNia.Drawing.WatermarkType.Text;
            }
            return RenraNia.Drawing.WatermarkType.None;
        }

        /// <summary>
        /// Text, Value and Tag are optional string children. Any other child element is passed to
        /// UnknownNode.
        /// </summary>
        protected internal RenraNia.Writer.Dom.InputFieldListItem z0fak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.InputFieldListItem item = new RenraNia.Writer.Dom.InputFieldListItem();
            // Returns to the element node in case the caller left the reader on an attribute. An
            // empty element gives an object with only its constructor defaults.
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return item;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops on this element's closing tag or at the end of input, so truncated
            // input ends the loop instead of looping on None. MoveToContent skips whitespace,
            // comments and processing instructions between children.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    // Element names are matched by reference, not by value. A match needs the name
                    // fields to hold the same string instances that the reader's name table
                    // returns for LocalName. A name that is equal but not from that table never
                    // matches, so the element falls through to UnknownNode.
                    if (element == (object)this.z0csj) {
                        item.Text = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0tfj) {
                        item.Value = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0hbj) {
                        item.Tag = this.z0pdk(reader.ReadElementString());
                    } else {
                        // UnknownNode consumes the node it is handed and reports it through the
                        // serializer's unknown-node handling. That is what keeps the loop moving
                        // past names this reader does not recognise.
                        this.UnknownNode(item, element);
                    }
                } else {
                    this.UnknownNode(item, reader.LocalName);
                }
                reader.MoveToContent();
                // Each pass must move the reader forward. CheckReaderCount compares the reader's
                // count with the previous pass and throws rather than spinning forever when
                // nothing was consumed. Any new branch must therefore read or skip its whole node.
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Consumes this element's closing tag so that the caller's loop resumes on the next
            // sibling.
            this.ReadEndElement();
            return item;
        }

        /// <summary>
        /// Children may come in any order and all are optional. If a scalar child appears twice,
        /// the later value overwrites the earlier one.
        /// </summary>
        protected internal RenraNia.Writer.Dom.SubDocumentSettings z0dak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.SubDocumentSettings settings = new RenraNia.Writer.Dom.SubDocumentSettings();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return settings;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0rxk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.SubDocumentSpacing = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0jlj) {
                        // An empty element such as a self-closed tag would hand an empty string to
                        // XmlConvert.ToBoolean, which rejects it. Skipping it keeps the value the
                        // new object already has. The string-valued children need no such check
                        // because empty text is still a value.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.AllowSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0oyk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.Readonly = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0qej) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.Locked = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0ajj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.EnablePermission = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0izj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            settings.NewPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0kmj) {
                        // The colour values are strings, so an empty element is read as empty text
                        // rather than skipped.
                        settings.BorderColorValue = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0ptk_jiejie20250110151206) {
                        settings.BackColorValue = this.z0pdk(reader.ReadElementString());
                    } else {
                        this.UnknownNode(settings, element);
                    }
                } else {
                    this.UnknownNode(settings, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return settings;
        }

        /// <summary>
        /// Unmatched text falls back to Near, the same result as the explicit Near word.
        /// </summary>
        protected internal System.Drawing.StringAlignment z0isk(string text) {
            if (text == z0ZzZzyjf.z0dak) {
                return System.Drawing.StringAlignment.Near;
            }
            if (text == z0ZzZzvkf.z0gak) {
                return System.Drawing.StringAlignment.Center;
            }
            if (text == z0ZzZzpjf.z0aqk) {
                return System.Drawing.StringAlignment.Far;
            }
            return System.Drawing.StringAlignment.Near;
        }

        /// <summary>
        /// Unmatched text falls back to Value. The Text word here is the same constant that
        /// z0usk uses.
        /// </summary>
        protected internal RenraNia.TemperatureChart.YAxisInfoStyle z0osk(string text) {
            if (text == z0ZzZzvjf.z0gak) {
                return RenraNia.TemperatureChart.YAxisInfoStyle.Value;
            }
            if (text == z0ZzZzthf.z0zsk) {
                return RenraNia.TemperatureChart.YAxisInfoStyle.Text;
            }
            if (text == z0ZzZzsff.z0cdk) {
                return RenraNia.TemperatureChart.YAxisInfoStyle.Background;
            }
            if (text == z0ZzZzlgf.z0wsk) {
                return RenraNia.TemperatureChart.YAxisInfoStyle.PartialBackground;
            }
            if (text == z0ZzZzzhf.z0ydk) {
                return RenraNia.TemperatureChart.YAxisInfoStyle.TextInsideGrid;
            }
            return RenraNia.TemperatureChart.YAxisInfoStyle.Value;
        }

        /// <summary>
        /// The three string children are optional. A missing child leaves the constructor default,
        /// and an empty element returns a link with defaults only.
        /// </summary>
        protected internal RenraNia.Common.HyperlinkInfo z0sak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Common.HyperlinkInfo link = new RenraNia.Common.HyperlinkInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return link;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0qkh) {
                        link.Reference = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0hej) {
                        link.Target = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0fdj) {
                        link.Title = this.z0pdk(reader.ReadElementString());
                    } else {
                        this.UnknownNode(link, element);
                    }
                } else {
                    this.UnknownNode(link, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return link;
        }

        /// <summary>
        /// Unmatched text falls back to Default.
        /// </summary>
        protected internal RenraNia.Writer.MeasureMode z0psk(string text) {
            if (text == z0ZzZzfgf.z0cdk) {
                return RenraNia.Writer.MeasureMode.Default;
            }
            if (text == z0ZzZznff.z0ydk) {
                return RenraNia.Writer.MeasureMode.RichTextBoxCompatibility;
            }
            if (text == z0ZzZzgff.z0wdk) {
                return RenraNia.Writer.MeasureMode.OldCompatibility;
            }
            return RenraNia.Writer.MeasureMode.Default;
        }

        /// <summary>
        /// Reads a sign image element: first its attributes, then its children, some of which are
        /// nested lists or nested objects.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextSignImageElement z0aak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextSignImageElement sign = new RenraNia.Writer.Dom.XTextSignImageElement();
            // Attributes are read first, while the reader is still on the start tag. Unmatched
            // attributes are ignored without calling UnknownNode, unlike unmatched child elements.
            while (reader.MoveToNextAttribute()) {
                string attribute = reader.LocalName;
                if (attribute == (object)this.z0avk) {
                    // XmlConvert.ToInt32 expects invariant XML number syntax. It throws on empty
                    // or non-numeric text, which ends the whole read.
                    sign.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                } else if (attribute == (object)this.z0ltk) {
                    sign.SignUserName = reader.Value;
                } else if (attribute == (object)this.z0ubk) {
                    sign.SignClientName = reader.Value;
                } else if (attribute == (object)this.z0fjh) {
                    sign.SignMessage = reader.Value;
                } else if (attribute == (object)this.z0upj) {
                    sign.SignErrorMessage = reader.Value;
                } else if (attribute == (object)this.z0clj) {
                    sign.DefaultSignMode = this.z0uak(reader.Value);
                } else if (attribute == (object)this.z0faj) {
                    sign.SignProviderName = reader.Value;
                } else if (attribute == (object)this.z0xvk) {
                    // SignTime is parsed with the serializer's XML date-time rules, not with the
                    // current culture.
                    sign.SignTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.Value);
                } else if (attribute == (object)this.z0pjj) {
                    sign.UseInnerSignProvider = System.Xml.XmlConvert.ToBoolean(reader.Value);
                } else if (attribute == (object)this.z0mij) {
                    sign.SignRange = this.z0qqk(reader.Value);
                }
            }
            // MoveToNextAttribute leaves the reader on the last attribute. IsEmptyElement and
            // ReadStartElement need it back on the element itself.
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return sign;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0moj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            // The list is filled in place. Items from the XML are appended to
                            // whatever the element already holds, and a repeated list element adds
                            // to the same list instead of replacing it.
                            if (sign.Attributes == null) sign.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            RenraNia.Writer.Dom.XAttributeList attributes = sign.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None) {
                                if (listNodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)this.z0ljh) {
                                        // Each recognised item is read by a nested reader that
                                        // consumes the whole item element. Anything else inside
                                        // the list goes to UnknownNode with no owner object.
                                        if (attributes == null) reader.Skip(); else attributes.Add(this.z0hqk(true, true));
                                    } else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                } else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    } else if (element == (object)this.z0yck) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            ((RenraNia.Writer.Dom.XTextElement)sign).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    } else if (element == (object)this.z0hfj) {
                        ((RenraNia.Writer.Dom.XTextElement)sign).ID = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0rxj) {
                        sign.z0hdk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0suj) {
                        sign.z0jdk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0lwj) {
                        sign.z0gdk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0zhj) {
                        sign.z0zfk(this.z0zwk(false, true));
                    } else if (element == (object)this.z0jlh) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    } else if (element == (object)this.z0hmk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0fbj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0llh) {
                        sign.z0fdk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0ctk) {
                        sign.z0ldk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0dpk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            // The expression list is created only when the element has none, so an
                            // existing list is kept and extended.
                            if (((RenraNia.Writer.Dom.XTextObjectElement)sign).z0edk() == null) sign.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.XTextObjectElement)sign).z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None) {
                                if (listNodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)this.z0hjj) {
                                        if (expressions == null) reader.Skip(); else expressions.Add(this.z0fqk(true, true));
                                    } else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                } else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    } else if (element == (object)this.z0jfj) {
                        sign.ValueExpression = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0mek) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0rrk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0qtk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            // Script items follow the same create-if-missing, append-in-place
                            // pattern. Their items are recognised by the same element name as the
                            // expression list items.
                            if (sign.ScriptItems == null) sign.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            RenraNia.Writer.Script.VBScriptItemList scriptItems = sign.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = reader.NodeType;
                            while (listNodeType != System.Xml.XmlNodeType.EndElement && listNodeType != System.Xml.XmlNodeType.None) {
                                if (listNodeType == System.Xml.XmlNodeType.Element) {
                                    if (reader.LocalName == (object)this.z0hjj) {
                                        if (scriptItems == null) reader.Skip(); else scriptItems.Add(this.z0iek(true, true));
                                    } else {
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                } else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                this.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = reader.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    } else if (element == (object)this.z0wpj) {
                        // The hyperlink is read as a nested object and replaces any previous one,
                        // so a repeated element keeps its last occurrence.
                        sign.LinkInfo = this.z0sak(false, true);
                    } else if (element == (object)this.z0vpk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.ContentReadonly = this.z0hqk(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0bpk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)sign).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    } else if (element == (object)this.z0tdj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)sign).z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    } else if (element == (object)this.z0kxj) {
                        ((RenraNia.Writer.Dom.XTextObjectElement)sign).z0zfk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0oyj) {
                        sign.Name = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0mik) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            sign.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    } else if (element == (object)this.z0xaj_jiejie20250110151206) {
                        sign.z0kdk(this.z0pdk(reader.ReadElementString()));
                    } else if (element == (object)this.z0kkh) {
                        sign.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    } else if (element == (object)this.z0tvj) {
                        sign.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
                    } else if (element == (object)this.z0zlh) {
                        sign.SignUserID = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0olj) {
                        // The three binary fields are read from base64 element content. A repeated
                        // element replaces the earlier bytes.
                        sign.LastVerifyResult = this.ToByteArrayBase64(false);
                    } else if (element == (object)this.z0hlh) {
                        sign.DataForSelfCheck = this.ToByteArrayBase64(false);
                    } else if (element == (object)this.z0nok) {
                        sign.ImageData = this.ToByteArrayBase64(false);
                    } else if (element == (object)this.z0fdj) {
                        sign.Title = this.z0pdk(reader.ReadElementString());
                    } else {
                        this.UnknownNode(sign, element);
                    }
                } else {
                    this.UnknownNode(sign, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return sign;
        }

        /// <summary>
        /// PageIndex is set only from a non-empty element. The image child is read by a nested
        /// reader that consumes the whole element.
        /// </summary>
        protected internal RenraNia.Writer.Dom.PageImageInfo z0qak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.PageImageInfo info = new RenraNia.Writer.Dom.PageImageInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0rzj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            info.PageIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0uok) {
                        info.Image = this.z0ask(false, true);
                    } else {
                        this.UnknownNode(info, element);
                    }
                } else {
                    this.UnknownNode(info, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return info;
        }

        /// <summary>
        /// Name, Left and Top come from attributes and are kept even when the element is empty. The
        /// image is the only child read.
        /// </summary>
        protected internal RenraNia.TemperatureChart.DCTimeLineImage z0wak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.TemperatureChart.DCTimeLineImage image = new RenraNia.TemperatureChart.DCTimeLineImage();
            while (reader.MoveToNextAttribute()) {
                string attribute = reader.LocalName;
                if (attribute == (object)this.z0oyj) {
                    image.Name = reader.Value;
                } else if (attribute == (object)this.z0zbj) {
                    image.Left = z0ZzZzknk.z0kdk(reader.Value);
                } else if (attribute == (object)this.z0zkh) {
                    image.Top = z0ZzZzknk.z0kdk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return image;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0uok) {
                        image.Image = this.z0ask(false, true);
                    } else {
                        this.UnknownNode(image, element);
                    }
                } else {
                    this.UnknownNode(image, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return image;
        }

        /// <summary>
        /// The word table is built on first use under a lock and kept in z0udj for later calls.
        /// </summary>
        protected internal RenraNia.Data.ParameterStyle z0msk(string text) {
            RenraNia.Data.ParameterStyle style;
            if (z0udj == null) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Data.ParameterStyle> table = new System.Collections.Generic.Dictionary<string, RenraNia.Data.ParameterStyle>();
                    table.Add(z0ZzZzfgf.z0cdk, RenraNia.Data.ParameterStyle.Default);
                    table.Add(z0ZzZzmxg.z0hak, RenraNia.Data.ParameterStyle.Macro);
                    table.Add(z0ZzZzihf.z0qdk, RenraNia.Data.ParameterStyle.Anonymous);
                    table.Add(z0ZzZzjzg.z0odk, RenraNia.Data.ParameterStyle.SQLServerStyle);
                    table.Add(z0ZzZzmkf.z0esk, RenraNia.Data.ParameterStyle.OracleStyle);
                    table.Add(z0ZzZzmlf.z0bak, RenraNia.Data.ParameterStyle.MySQL);
                    // The table is assigned only after all six entries are added, so code that
                    // sees a non-null table finds every entry. Dictionary.Add throws if two of the
                    // words are equal. In that case z0udj stays null and every call retries the
                    // build and throws again.
                    z0udj = table;
                }
            }
            // Text must not be null, because TryGetValue rejects a null key. Unmatched text
            // returns Default.
            if (z0udj.TryGetValue(text, out style)) {
                return style;
            }
            return RenraNia.Data.ParameterStyle.Default;
        }

        /// <summary>
        /// Unmatched text falls back to L, the same result as the first word.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType z0nsk(string text) {
            if (text == z0ZzZzikf.z0wdk) {
                return RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.L;
            }
            if (text == z0ZzZzigf.z0uak) {
                return RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.M;
            }
            if (text == z0ZzZzyzg.z0fdk) {
                return RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.Q;
            }
            if (text == z0ZzZzhzg.z0ssk) {
                return RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.H;
            }
            return RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.L;
        }

        /// <summary>
        /// Unmatched text falls back to Inherit rather than forcing True or False.
        /// </summary>
        protected internal RenraNia.TemperatureChart.DCTimeLineBooleanValue z0bsk(string text) {
            if (text == z0ZzZzpxg.z0tak) {
                return RenraNia.TemperatureChart.DCTimeLineBooleanValue.Inherit;
            }
            if (text == z0ZzZzdlf.z0ksk) {
                return RenraNia.TemperatureChart.DCTimeLineBooleanValue.True;
            }
            if (text == z0ZzZzslf.z0qak) {
                return RenraNia.TemperatureChart.DCTimeLineBooleanValue.False;
            }
            return RenraNia.TemperatureChart.DCTimeLineBooleanValue.Inherit;
        }

        /// <summary>
        /// The string children are read even when empty. The three import flags are set only from
        /// non-empty elements and otherwise keep their defaults.
        /// </summary>
        protected internal RenraNia.Writer.Dom.MotherTemplateInfo z0eak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.MotherTemplateInfo info = new RenraNia.Writer.Dom.MotherTemplateInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int iterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string element = reader.LocalName;
                    if (element == (object)this.z0wgj) {
                        info.FileName = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0fxk) {
                        info.FileSystemName = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0yvj) {
                        info.Format = this.z0pdk(reader.ReadElementString());
                    } else if (element == (object)this.z0ecj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            info.ImportPageSettings = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0xuj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            info.ImportHeader = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else if (element == (object)this.z0uqj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        } else {
                            info.ImportFooter = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    } else {
                        this.UnknownNode(info, element);
                    }
                } else {
                    this.UnknownNode(info, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref iterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return info;
        }
    }
}
