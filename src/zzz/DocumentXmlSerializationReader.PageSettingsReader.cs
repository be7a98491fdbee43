namespace zzz {
    using System.Xml.Serialization;


    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        protected internal RenraNia.Writer.Dom.XTextPageBreakElement z0fdk(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XTextPageBreakElement o = new RenraNia.Writer.Dom.XTextPageBreakElement();
            // Attributes are read before the empty-element test so that a self-closing element
            // such as one holding only StyleIndex still gets its values. A StyleIndex that is not
            // an integer throws FormatException, and one outside the Int32 range throws
            // OverflowException.
            while (r.MoveToNextAttribute()) {
                string t7 = r.LocalName;
                if ((t7 == this.z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            // Return from the attribute list to the element node. IsEmptyElement and
            // ReadStartElement act on the current node, and after the loop above that node is the
            // last attribute.
            r.MoveToElement();
            // A self-closing element is skipped and returned with default values. It has no end
            // tag, so ReadEndElement must not run for it.
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            // Child elements may come in any order. When a scalar element repeats, the later value
            // overwrites the earlier one. The loop also ends on None, so a truncated document
            // stops here and does not loop.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string t8 = r.LocalName;
                    if ((t8 == this.z0moj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // The list is created only when the element is present and not empty,
                            // and an existing list is reused. Repeated list elements therefore
                            // append to the same list, so items add up rather than replace.
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList t10 = o.Attributes;
                            // ReadStartElement and the ReadEndElement after the inner loop must
                            // stay paired. Either one alone leaves the reader on the wrong depth
                            // for the outer loop.
                            r.ReadStartElement();
                            r.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = this.ReaderCount;
                            System.Xml.XmlNodeType innerNodeType = r.NodeType;
                            while (((innerNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (innerNodeType != System.Xml.XmlNodeType.None))) {
                                if ((innerNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((r.LocalName == this.z0ljh)) {
                                        if ((t10 == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            t10.Add(this.z0hqk(true, true));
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
                                // The inner loop keeps its own counters so progress on the child
                                // list is tracked apart from the outer loop. Reusing the outer
                                // counters would compare against a stale ReaderCount.
                                this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = r.NodeType;
                            }
                            this.ReadEndElement();
                        }
                    }
                    else if ((t8 == this.z0yck)) {
                        // The numeric and Boolean fields check IsEmptyElement first.
                        // ReadElementString on an empty element returns an empty string, and
                        // XmlConvert.ToInt32 or ToBoolean would throw FormatException on it. An
                        // empty element leaves the field at its default.
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t8 == this.z0hfj)) {
                        // String fields read the element directly with no empty check, because an
                        // empty element yields an empty string rather than an error.
                        o.ID = this.z0pdk(r.ReadElementString());
                    }
                    else {
                        // Any element name that is not recognised goes to the standard
                        // unknown-node handling, which consumes it. This keeps the loop moving and
                        // lets the document carry elements this reader does not know.
                        this.UnknownNode(o, t8);
                    }
                }
                else {
                    // Text, comments and other non-element nodes between children also go to
                    // UnknownNode so that they are consumed.
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                // CheckReaderCount compares ReaderCount with its value on the previous pass. It
                // stops the loop when a branch leaves the reader where it was, so every branch
                // must consume its node, either by reading it or by passing it to UnknownNode.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            // This consumes the closing tag of the page-break element. The element is known not to
            // be empty here, so the tag is always present in well-formed input.
            this.ReadEndElement();
            return o;
        }

        protected internal RenraNia.ShapeEditor.Dom.ShapeRectangleElement z0ddk(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            // The second flag turns on the xsi:type check. When it is false the element is always
            // read as a plain rectangle, which is why each branch below passes false: the derived
            // reader must not check the type a second time.
            System.Xml.XmlQualifiedName q1 = (p1 ? this.GetXsiType() : null);
            if (p1) {
                string t = (q1 == null) ? null : q1.Name;
                // A missing xsi:type or one equal to z0gpk falls through and is read as a plain
                // rectangle.
                if (((t != null) 
                            && (t != this.z0gpk))) {
                    if ((t == this.z0atk)) {
                        return this.z0cwk(p0, false);
                    }
                    if ((t == this.z0jhj)) {
                        return this.z0hwk(p0, false);
                    }
                    if ((t == this.z0tvk)) {
                        return this.z0swk(p0, false);
                    }
                    if ((t == this.z0etk)) {
                        return this.z0rek(p0, false);
                    }
                    if ((t == this.z0zck)) {
                        return this.z0eek(p0, false);
                    }
                    if ((t == this.z0irk)) {
                        return this.z0esk(p0, false);
                    }
                    if ((t == this.z0pmj)) {
                        return this.z0dwk(p0, false);
                    }
                    // An xsi:type that is set but matches none of the names above returns null,
                    // and no element content is read here. Callers must expect a null result.
                    return null;
                }
            }
            RenraNia.ShapeEditor.Dom.ShapeRectangleElement o = new RenraNia.ShapeEditor.Dom.ShapeRectangleElement();
            while (r.MoveToNextAttribute()) {
                string t2 = r.LocalName;
                if ((t2 == this.z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            r.MoveToElement();
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string t3 = r.LocalName;
                    if ((t3 == this.z0xnj)) {
                        // The rectangle's setters are grouped by the element they came from.
                        // Several different element names feed overloads of z0zfk and z0kdk, so
                        // the element name decides which overload receives the value, not the
                        // value's type.
                        o.z0zfk(this.z0csk(false, true));
                    }
                    else {
                        if ((t3 == this.z0mek)) {
                            if ((r.IsEmptyElement == true)) {
                                r.Skip();
                            }
                            else {
                                o.z0kdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                            }
                        }
                        else {
                            if ((t3 == this.z0hfj)) {
                                ((RenraNia.ShapeEditor.Dom.ShapeElement)(o)).z0zfk(this.z0pdk(r.ReadElementString()));
                            }
                            else {
                                if ((t3 == this.z0zbj)) {
                                    if ((r.IsEmptyElement == true)) {
                                        r.Skip();
                                    }
                                    else {
                                        o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                    }
                                }
                                else {
                                    if ((t3 == this.z0zkh)) {
                                        if ((r.IsEmptyElement == true)) {
                                            r.Skip();
                                        }
                                        else {
                                            o.z0zfk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                        }
                                    }
                                    else {
                                        if ((t3 == this.z0kkh)) {
                                            if ((r.IsEmptyElement == true)) {
                                                r.Skip();
                                            }
                                            else {
                                                o.z0kdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                            }
                                        }
                                        else {
                                            if ((t3 == this.z0tvj)) {
                                                if ((r.IsEmptyElement == true)) {
                                                    r.Skip();
                                                }
                                                else {
                                                    o.z0jdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                                }
                                            }
                                            else {
                                                if ((t3 == this.z0xtj)) {
                                                    if ((r.IsEmptyElement == true)) {
                                                        r.Skip();
                                                    }
                                                    else {
                                                        // XmlConvert.ToBoolean accepts only "true", "false",
                                                        // "1" or "0" with surrounding whitespace trimmed.
                                                        // Any other text throws FormatException and stops
                                                        // the whole read.
                                                        o.Resizeable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if ((t3 == this.z0csj)) {
                                                        o.z0zfk(this.z0pdk(r.ReadElementString()));
                                                    }
                                                    else {
                                                        this.UnknownNode(o, t3);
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
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            this.ReadEndElement();
            return o;
        }

        /// <summary>
        /// A file content source has no attributes. It reads only child elements, and all four are
        /// strings that pass through z0pdk.
        /// </summary>
        protected internal RenraNia.Writer.Dom.FileContentSource z0sdk(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.FileContentSource o = new RenraNia.Writer.Dom.FileContentSource();
            // No attributes were read, but the reader may still be on one, so MoveToElement makes
            // sure the empty test and ReadStartElement see the element itself.
            r.MoveToElement();
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string t7 = r.LocalName;
                    if ((t7 == this.z0fxk)) {
                        o.FileSystemName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t7 == this.z0wgj)) {
                        o.FileName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t7 == this.z0yvj)) {
                        o.Format = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t7 == this.z0lij)) {
                        o.Range = this.z0pdk(r.ReadElementString());
                    }
                    else {
                        this.UnknownNode(o, t7);
                    }
                }
                else {
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            this.ReadEndElement();
            return o;
        }

        /// <summary>
        /// The page settings are rebuilt from a new XPageSettings instance. Any setting whose
        /// element is missing or empty keeps the default that the constructor gives it.
        /// </summary>
        protected internal RenraNia.Printing.XPageSettings z0adk(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Printing.XPageSettings o = new RenraNia.Printing.XPageSettings();
            r.MoveToElement();
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string t18 = r.LocalName;
                    // Each branch matches one element name and converts its text with the matching
                    // XmlConvert call. An element that is present but holds invalid text throws,
                    // and the rest of the settings are not read.
                    if ((t18 == this.z0vjj_jiejie20250110151206)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.JointPrintNumber = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0nvk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0zfk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0lnk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0sgj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.GutterPosition = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0xij)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.GutterStyle = this.z0zfk(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0eyj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.ShowGutterLine = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0hwj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.EnableHeaderFooter = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0bsj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0rnk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.SwapLeftRightMargin = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0muk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.SpecifyDuplex = this.z0xak(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0sxk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.PowerDocumentGridLine = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0mdj)) {
                        // Nested objects such as the grid line, terminal text, border background
                        // and background images are read by their own readers. The value each one
                        // returns replaces the property whole and is not merged into it.
                        o.DocumentGridLine = this.z0iwk(false, true);
                    }
                    else if ((t18 == this.z0yrj)) {
                        o.TerminalText = this.z0isk(false, true);
                    }
                    else if ((t18 == this.z0gbk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.AutoChoosePageSize = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0uoj)) {
                        // Page index lists, the printer name and the paper source are kept as
                        // strings. An empty element sets them to an empty string, not to null.
                        o.PageIndexsForHideHeaderFooter = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t18 == this.z0fmk)) {
                        o.PageBorderBackground = this.z0rak(false, true);
                    }
                    else if ((t18 == this.z0dhj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.ForPOSPrinter = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0jlh)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.OffsetX = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0hmk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.OffsetY = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0pzk)) {
                        o.PrinterName = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t18 == this.z0lgj)) {
                        o.z0zfk(this.z0ywk(false, true));
                    }
                    else if ((t18 == this.z0dtj)) {
                        o.PageIndexsForPrintBackgroundImage = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t18 == this.z0omj)) {
                        o.PageIndexsForShowBackgroundImage = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t18 == this.z0laj)) {
                        o.EditTimeBackgroundImage = this.z0ask(false, true);
                    }
                    else if ((t18 == this.z0jck)) {
                        o.PaperSource = this.z0pdk(r.ReadElementString());
                    }
                    else if ((t18 == this.z0ukh)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0zfk(this.z0eqk(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0nik)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.AutoPaperWidth = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0anj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.AutoFitPageSize = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0sik)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // Copies and the designer paper sizes take any Int32 value that
                            // parses, including zero or a negative number. No range check is made
                            // here.
                            o.Copies = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0iok)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0hdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0idj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0byk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.DesignerPaperWidth = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0ilh)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0adk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0xuk)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.DesignerPaperHeight = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if ((t18 == this.z0ijj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0gdk_jiejie20250110151206(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0rmj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0fdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0guj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0ddk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0xyj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0jdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0orj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.z0ldk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0xwj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            // z0ldk has both an Int32 and a Boolean overload. The element name
                            // alone decides which one is called, so z0orj and z0xwj must stay
                            // paired with the right conversions.
                            o.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((t18 == this.z0dvj)) {
                        if ((r.IsEmptyElement == true)) {
                            r.Skip();
                        }
                        else {
                            o.StrictUsePageSize = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else {
                        this.UnknownNode(o, t18);
                    }
                }
                else {
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            this.ReadEndElement();
            return o;
        }

        /// <summary>
        /// A tick mark carries all of its data in attributes. Any child element or other content is
        /// handed to UnknownNode and ignored.
        /// </summary>
        protected internal RenraNia.TemperatureChart.TickInfo z0qdk(bool p0, bool p1) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.TemperatureChart.TickInfo o = new RenraNia.TemperatureChart.TickInfo();
            while (r.MoveToNextAttribute()) {
                string t4 = r.LocalName;
                // Value goes through z0ZzZzknk.z0kdk, while Text and ColorValue are taken as raw
                // attribute strings with no conversion or check. Attributes that are not
                // recognised are ignored silently.
                if ((t4 == this.z0tfj)) {
                    o.Value = z0ZzZzknk.z0kdk(r.Value);
                }
                else if ((t4 == this.z0csj)) {
                    o.Text = r.Value;
                }
                else if ((t4 == this.z0abj)) {
                    o.ColorValue = r.Value;
                }
            }
            r.MoveToElement();
            // A tick written as a self-closing element with only attributes, which is the usual
            // form, returns here without entering the loop.
            if ((r.IsEmptyElement == true)) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(o, r.LocalName);
                }
                else {
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            this.ReadEndElement();
            return o;
        }
    }
}
