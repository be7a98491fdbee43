#pragma warning disable 1591

namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        /// <summary>
        /// Reads one chart legend style element at the reader's position and returns it with the
        /// reader placed after that element. Children may come in any order. A repeated child is
        /// applied again, so the later value replaces the earlier one.
        /// </summary>
        protected internal RenraNia.Chart.ChartLegendStyle z0xqk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Chart.ChartLegendStyle legendStyle = new RenraNia.Chart.ChartLegendStyle();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            // Only one attribute is recognised. Any other attribute is passed over silently,
            // unlike unknown child elements, which go to UnknownNode.
            while (reader.MoveToNextAttribute()) {
                string attributeName = reader.LocalName;
                // Names are matched by reference, not by value: casting both sides to object makes
                // == compare instances. A name matches only when the field holds the same string
                // instance the reader reports, so an equal string built elsewhere falls through to
                // the next test.
                if (attributeName == (object)(z0jkj)) {
                    legendStyle.TextColorValue = reader.Value;
                    continue;
                }
            }

            // Moves the reader from the last attribute back to the element. IsEmptyElement and
            // ReadStartElement below give the element's answer only once the reader is on it.
            reader.MoveToElement();
            // A self-closing element has no children. The style is returned with only its
            // attribute value applied and everything else as the constructor left it. Skip moves
            // past the element so the caller continues from the next node.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return legendStyle;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = base.ReaderCount;
            nodeType = reader.NodeType;
            // Children are read until the closing tag or until input runs out (None), so truncated
            // input ends the loop instead of reading past it.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName = reader.LocalName;
                    if (elementName == (object)(z0cck)) {
                        // The nested reader takes the whole Font element and must leave the reader
                        // after it. If it does not advance, the progress check at the bottom of
                        // the loop throws.
                        legendStyle.Font = this.z0gqk(false, true);
                    }
                    else {
                        if (elementName == (object)(z0buk)) {
                            // An empty element leaves Size unchanged. Reading it would pass an
                            // empty string to ToInt32, which throws FormatException.
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                // ToInt32 throws FormatException for text that is not an integer
                                // and OverflowException for values outside Int32. Either one ends
                                // the whole read.
                                legendStyle.Size = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                            }
                        }
                        else {
                            if (elementName == (object)(z0fck)) {
                                if (reader.IsEmptyElement) {
                                    reader.Skip();
                                }
                                else {
                                    // ToBoolean accepts only true, false, 1 and 0, after trimming
                                    // whitespace. Any other text throws FormatException.
                                    legendStyle.AutoSize = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                }
                            }
                            else {
                                if (elementName == (object)(z0wxj)) {
                                    if (reader.IsEmptyElement) {
                                        reader.Skip();
                                    }
                                    else {
                                        legendStyle.MaxSize = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                    }
                                }
                                else {
                                    if (elementName == (object)(z0rvk)) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            legendStyle.SymbolSize = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if (elementName == (object)(z0aoj)) {
                                            legendStyle.Background = this.z0jak(false, true);
                                        }
                                        else {
                                            if (elementName == (object)(z0mek)) {
                                                if (reader.IsEmptyElement) {
                                                    reader.Skip();
                                                }
                                                else {
                                                    legendStyle.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                }
                                            }
                                            else {
                                                // An unrecognised child element is reported to the
                                                // base class's unknown-node handling, together with
                                                // the object being filled, and reading continues.
                                                this.UnknownNode(legendStyle, elementName);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Text, comments and other non-element nodes between children also go to
                    // unknown-node handling.
                    this.UnknownNode(legendStyle, reader.LocalName);
                }

                reader.MoveToContent();
                // Guards against a pass that consumes nothing. The base class compares its reader
                // count with the previous pass and throws when the reader has not moved, instead
                // of spinning on the same node.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }

            // The base class's ReadEndElement consumes the closing tag, so the caller resumes
            // after this element.
            this.ReadEndElement();
            return legendStyle;
        }

        /// <summary>
        /// Reads a first-page footer: two integer attributes, then child elements in any order. A
        /// repeated single-value child overwrites the earlier value. A repeated list child adds
        /// more items to the same list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement z0zqk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement footer = new RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            string attributeName;
            // Two attributes are recognised and others are ignored silently. Both values go
            // through ToInt32, so a non-integer attribute throws before any child is read.
            while (reader.MoveToNextAttribute()) {
                attributeName = reader.LocalName;
                if (attributeName == (object)(z0avk)) {
                    footer.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }

                if (attributeName == (object)(z0mej)) {
                    footer.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                    continue;
                }
            }

            // This must run before the IsEmptyElement test. Otherwise the test is asked of the
            // last attribute rather than the footer element.
            reader.MoveToElement();
            string elementName;
            RenraNia.Writer.Dom.XAttributeList attributes;
            int attributesIterations;
            int attributesReaderCount;
            System.Xml.XmlNodeType attributesNodeType;
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions;
            int propertyExpressionsIterations;
            int propertyExpressionsReaderCount;
            System.Xml.XmlNodeType propertyExpressionsNodeType;
            RenraNia.Writer.Script.DomExpressionList expressions;
            int expressionsIterations;
            int expressionsReaderCount;
            System.Xml.XmlNodeType expressionsNodeType;
            RenraNia.Writer.Script.VBScriptItemList scriptItems;
            int scriptItemsIterations;
            int scriptItemsReaderCount;
            System.Xml.XmlNodeType scriptItemsNodeType;
            RenraNia.Writer.Dom.XTextElementList elements;
            int elementsIterations;
            int elementsReaderCount;
            System.Xml.XmlNodeType elementsNodeType;
            // For a self-closing footer, only the attribute values are applied. Every list stays
            // as the constructor left it.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return footer;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = base.ReaderCount;
            nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    elementName = reader.LocalName;
                    if (elementName == (object)(z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The list is created only when missing. An existing list is appended
                            // to, never replaced, so a repeated container element adds its items
                            // to those already read.
                            if (footer.Attributes == null) {
                                footer.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }

                            attributes = footer.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            attributesIterations = 0;
                            attributesReaderCount = base.ReaderCount;
                            attributesNodeType = reader.NodeType;
                            while (((attributesNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (attributesNodeType != System.Xml.XmlNodeType.None))) {
                                if ((attributesNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0ljh)) {
                                        // The list was ensured just above, so this skip matters
                                        // only if the property returns null after being set.
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // This is the two-bool z0hqk overload, which reads one
                                            // attribute item. The string overload of the same name
                                            // is used further down to parse element text.
                                            attributes.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // Inside a list container, unknown nodes are reported with
                                        // no owning object, because the items belong to the list
                                        // rather than the footer.
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }

                                reader.MoveToContent();
                                this.CheckReaderCount(ref attributesIterations, ref attributesReaderCount);
                                attributesNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0yck)) {
                        // The cast below makes member lookup start at XTextElement. A member with
                        // the same name declared lower in the hierarchy would otherwise be chosen.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextElement)footer).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0hfj)) {
                        // Text elements have no empty check. For a self-closing element,
                        // ReadElementString returns an empty string, and that is what z0pdk
                        // receives.
                        footer.ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0rxj)) {
                        footer.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0ank)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Enum-like and numeric values are parsed only when the element has
                            // content. An empty element leaves the property unchanged.
                            footer.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0lwj)) {
                        footer.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0zhj)) {
                        footer.EmitDataSource = this.z0zwk(false, true);
                    }
                    else if (elementName == (object)(z0huj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0yhj)) {
                        footer.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0ikj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0oik)) {
                        footer.DataFeedback = this.z0jek(false, true);
                    }
                    else if (elementName == (object)(z0ldj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0kwj)) {
                        footer.DataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0drk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0zmj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0ipk)) {
                        footer.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0suj)) {
                        footer.ToolTip = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0bcj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0llh)) {
                        footer.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0ctk)) {
                        footer.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0dpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if (footer.PropertyExpressions == null) {
                                footer.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                            }

                            propertyExpressions = footer.PropertyExpressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            propertyExpressionsIterations = 0;
                            propertyExpressionsReaderCount = base.ReaderCount;
                            propertyExpressionsNodeType = reader.NodeType;
                            while (((propertyExpressionsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (propertyExpressionsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((propertyExpressionsNodeType == System.Xml.XmlNodeType.Element)) {
                                    // Property expression items and script items further down use
                                    // the same child name, z0hjj. The enclosing container decides
                                    // which list the item goes into and which item reader runs.
                                    if (reader.LocalName == (object)(z0hjj)) {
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
                                this.CheckReaderCount(ref propertyExpressionsIterations, ref propertyExpressionsReaderCount);
                                propertyExpressionsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0cwj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0hpk)) {
                        footer.ValidateStyle = this.z0twk(false, true);
                    }
                    else if (elementName == (object)(z0okj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.AutoHideMode = this.z0ldk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0sjh)) {
                        footer.ValueBinding = this.z0nwk(false, true);
                    }
                    else if (elementName == (object)(z0vxj)) {
                        footer.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0llj)) {
                        footer.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0sfj)) {
                        footer.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0epk)) {
                        footer.VisibleExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0ghj)) {
                        footer.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0jfj)) {
                        footer.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0tdj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0ajj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.EnablePermission = this.z0aqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0ykh)) {
                        // Both this element and z0vpk below end in a z0ddk call on the footer. The
                        // argument type of each call decides which overload runs.
                        footer.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                    }
                    else if (elementName == (object)(z0vpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // This is the string z0hqk overload, whose result is cast to int
                            // before it is passed on.
                            footer.z0ddk(((int)(this.z0hqk(reader.ReadElementString()))));
                        }
                    }
                    else if (elementName == (object)(z0tpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if (footer.Expressions == null) {
                                footer.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                            }

                            expressions = footer.Expressions;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            expressionsIterations = 0;
                            expressionsReaderCount = base.ReaderCount;
                            expressionsNodeType = reader.NodeType;
                            while (((expressionsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (expressionsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((expressionsNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0rfj)) {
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
                                this.CheckReaderCount(ref expressionsIterations, ref expressionsReaderCount);
                                expressionsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0qtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((footer.ScriptItems == null)) {
                                // This list is set through z0ddk and read back through
                                // ScriptItems. The null check inside the loop stops items being
                                // added if that read still gives null.
                                footer.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                            }

                            scriptItems = footer.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            scriptItemsIterations = 0;
                            scriptItemsReaderCount = base.ReaderCount;
                            scriptItemsNodeType = reader.NodeType;
                            while (((scriptItemsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (scriptItemsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((scriptItemsNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0hjj)) {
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
                                this.CheckReaderCount(ref scriptItemsIterations, ref scriptItemsReaderCount);
                                scriptItemsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0wik)) {
                        footer.CopySource = this.z0hek(false, true);
                    }
                    else if (elementName == (object)(z0kxj)) {
                        footer.z0idk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0btj_jiejie20250110151206)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((footer.ElementsForSerialize == null)) {
                                footer.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                            }

                            elements = footer.ElementsForSerialize;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            elementsIterations = 0;
                            elementsReaderCount = base.ReaderCount;
                            elementsNodeType = reader.NodeType;
                            while (((elementsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (elementsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((elementsNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0qlj)) {
                                        if ((elements == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // This is the two-bool z0nak overload, which reads one
                                            // child element. It is not the string overload at the
                                            // end of this class, which yields a font auto-fit
                                            // mode.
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
                                this.CheckReaderCount(ref elementsIterations, ref elementsReaderCount);
                                elementsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0guk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0rrk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0mek)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0bpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0axk)) {
                        footer.GridLine = this.z0iwk(false, true);
                    }
                    else if (elementName == (object)(z0xkh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            footer.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else {
                        // An unknown footer child is reported with the footer as its owner, and
                        // reading continues.
                        this.UnknownNode(footer, elementName);
                    }
                }
                else {
                    this.UnknownNode(footer, reader.LocalName);
                }

                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }

            this.ReadEndElement();
            return footer;
        }

        /// <summary>
        /// Reads a file block element the same way as the footer reader: the style index attribute,
        /// then child elements in any order. Many values are passed to overloaded setters, where
        /// the argument's type picks the overload.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextFileBlockElement z0lwk(bool p0, bool p1) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Writer.Dom.XTextFileBlockElement fileBlock = new RenraNia.Writer.Dom.XTextFileBlockElement();
            int whileIterations;
            int readerCount;
            System.Xml.XmlNodeType nodeType;
            // Only the style index attribute is taken. A non-integer value throws from ToInt32
            // before any child is read.
            while (reader.MoveToNextAttribute()) {
                string attributeName = reader.LocalName;
                if (attributeName == (object)(z0avk)) {
                    fileBlock.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }
            }

            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return fileBlock;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = base.ReaderCount;
            nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName = reader.LocalName;
                    if (elementName == (object)(z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if (fileBlock.Attributes == null) {
                                fileBlock.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }

                            RenraNia.Writer.Dom.XAttributeList attributes = fileBlock.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributesIterations = 0;
                            int attributesReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType attributesNodeType = reader.NodeType;
                            while (((attributesNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (attributesNodeType != System.Xml.XmlNodeType.None))) {
                                if ((attributesNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0ljh)) {
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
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
                                this.CheckReaderCount(ref attributesIterations, ref attributesReaderCount);
                                attributesNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0yck)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0hfj)) {
                        ((RenraNia.Writer.Dom.XTextElement)fileBlock).ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0rxj)) {
                        // The z0hfj branch above casts to XTextElement before calling z0hdk, but
                        // this branch calls it on the file block directly. The two can therefore
                        // reach different members that share the name.
                        fileBlock.z0hdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0suj)) {
                        fileBlock.z0jdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0lwj)) {
                        fileBlock.z0gdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0zhj)) {
                        fileBlock.z0zfk(this.z0zwk(false, true));
                    }
                    else if (elementName == (object)(z0jlh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0hmk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0fbj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0llh)) {
                        fileBlock.z0fdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0ctk)) {
                        fileBlock.z0ldk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0dpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The list is tested through z0edk and created through z0zfk. The list
                            // that gets filled is whatever z0edk returns afterwards, and items are
                            // skipped if that is still null.
                            if ((fileBlock.z0edk() == null)) {
                                fileBlock.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            }

                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = fileBlock.z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int propertyExpressionsIterations = 0;
                            int propertyExpressionsReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType propertyExpressionsNodeType = reader.NodeType;
                            while (((propertyExpressionsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (propertyExpressionsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((propertyExpressionsNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0hjj)) {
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
                                this.CheckReaderCount(ref propertyExpressionsIterations, ref propertyExpressionsReaderCount);
                                propertyExpressionsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0jfj)) {
                        fileBlock.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0mek)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0rrk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0qtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            if ((fileBlock.ScriptItems == null)) {
                                // The list is created through the ScriptItems setter and read back through
                                // ScriptItems. The null check in the loop skips items if the read
                                // gives null.
                                fileBlock.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            }

                            RenraNia.Writer.Script.VBScriptItemList scriptItems = fileBlock.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int scriptItemsIterations = 0;
                            int scriptItemsReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType scriptItemsNodeType = reader.NodeType;
                            while (((scriptItemsNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (scriptItemsNodeType != System.Xml.XmlNodeType.None))) {
                                if ((scriptItemsNodeType == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(z0hjj)) {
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
                                this.CheckReaderCount(ref scriptItemsIterations, ref scriptItemsReaderCount);
                                scriptItemsNodeType = reader.NodeType;
                            }

                            this.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)(z0wpj)) {
                        fileBlock.LinkInfo = this.z0sak(false, true);
                    }
                    else if (elementName == (object)(z0vpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.ContentReadonly = this.z0hqk(reader.ReadElementString());
                        }
                    }
                    else if (elementName == (object)(z0bpk)) {
                        // This element and z0tdk below both call z0zfk on XTextObjectElement. The
                        // bool here and the int there select different overloads.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0tdj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0kxj)) {
                        fileBlock.z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0oyj)) {
                        fileBlock.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0mik)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            fileBlock.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)(z0xaj_jiejie20250110151206)) {
                        fileBlock.z0kdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (elementName == (object)(z0csj)) {
                        fileBlock.Text = this.z0pdk(reader.ReadElementString());
                    }
                    else if (elementName == (object)(z0wkh)) {
                        fileBlock.ContentSource = this.z0sdk(false, true);
                    }
                    else {
                        this.UnknownNode(fileBlock, elementName);
                    }
                }
                else {
                    this.UnknownNode(fileBlock, reader.LocalName);
                }

                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }

            this.ReadEndElement();
            return fileBlock;
        }

        /// <summary>
        /// Maps stored text with value equality (string ==), unlike the reference tests for element
        /// names. Text that matches none of the three, including null, gives Default, so unknown
        /// text reads back the same as the Default text.
        /// </summary>
        protected internal RenraNia.Chart.DrawingStyle z0iak(string p0) {
            string text = p0;
            if ((text == z0ZzZzfgf.z0cdk)) {
                return RenraNia.Chart.DrawingStyle.Default;
            }
            else if ((text == z0ZzZzxxg.z0tsk)) {
                return RenraNia.Chart.DrawingStyle.Crystal;
            }
            else if ((text == z0ZzZzjgf.z0tdk)) {
                return RenraNia.Chart.DrawingStyle.Nomal;
            }
            else {
                return RenraNia.Chart.DrawingStyle.Default;
            }
        }

        /// <summary>
        /// Unmatched or null text gives Left, which is also a matched value, so the two cannot be
        /// told apart afterwards.
        /// </summary>
        protected internal RenraNia.Drawing.DocumentContentAlignment z0oak(string p0) {
            string text = p0;
            if ((text == z0ZzZzsff.z0xsk)) {
                return RenraNia.Drawing.DocumentContentAlignment.Left;
            }
            else if ((text == z0ZzZzvkf.z0gak)) {
                return RenraNia.Drawing.DocumentContentAlignment.Center;
            }
            else if ((text == z0ZzZzngf.z0idk)) {
                return RenraNia.Drawing.DocumentContentAlignment.Right;
            }
            else if ((text == z0ZzZzolf.z0usk)) {
                return RenraNia.Drawing.DocumentContentAlignment.Justify;
            }
            else if ((text == z0ZzZzagf.z0odk)) {
                return RenraNia.Drawing.DocumentContentAlignment.Distribute;
            }
            else {
                return RenraNia.Drawing.DocumentContentAlignment.Left;
            }
        }

        /// <summary>
        /// Unmatched or null text gives Miter, the same result as the first matched text.
        /// </summary>
        protected internal System.Drawing.Drawing2D.LineJoin z0pak(string p0) {
            string text = p0;
            if ((text == z0ZzZzszg.z0wqk)) {
                return System.Drawing.Drawing2D.LineJoin.Miter;
            }
            else if ((text == z0ZzZzjjf.z0vak)) {
                return System.Drawing.Drawing2D.LineJoin.Bevel;
            }
            else if ((text == z0ZzZzkff.z0csk)) {
                return System.Drawing.Drawing2D.LineJoin.Round;
            }
            else if ((text == z0ZzZzilf.z0tdk)) {
                return System.Drawing.Drawing2D.LineJoin.MiterClipped;
            }
            else {
                return System.Drawing.Drawing2D.LineJoin.Miter;
            }
        }

        /// <summary>
        /// Builds the lookup table on the first call and keeps it in the field for every later
        /// call. The lock on z0wnj lets only one thread at a time run the build.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCAutoFixTextMode z0mak(string p0) {
            RenraNia.Writer.Dom.DCAutoFixTextMode mode;
            if ((z0asj_jiejie20250110151206 == null)) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCAutoFixTextMode> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCAutoFixTextMode>();
                    // Dictionary.Add throws ArgumentException on a duplicate key, so the six texts
                    // must all differ or the first call fails.
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.Dom.DCAutoFixTextMode.None);
                    table.Add(z0ZzZzmxg.z0zdk, RenraNia.Writer.Dom.DCAutoFixTextMode.Auto);
                    table.Add(z0ZzZzuxg.z0osk, RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMdd);
                    table.Add(z0ZzZzulf.z0dak, RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMddHHmm);
                    table.Add(z0ZzZzmgf.z0nak, RenraNia.Writer.Dom.DCAutoFixTextMode.yyyyMMddHHmmss);
                    table.Add(z0ZzZzuzg.z0aqk, RenraNia.Writer.Dom.DCAutoFixTextMode.HHmmss);
                    // The field is assigned only after all six entries are added.
                    z0asj_jiejie20250110151206 = table;
                }
            }

            mode = RenraNia.Writer.Dom.DCAutoFixTextMode.None;
            // TryGetValue throws ArgumentNullException for a null key, so p0 must not be null. The
            // caller passes ReadElementString's result, which is never null. Text not in the table
            // gives None, the same as the None text.
            if (z0asj_jiejie20250110151206.TryGetValue(p0, out mode)) {
                return mode;
            }

            return RenraNia.Writer.Dom.DCAutoFixTextMode.None;
        }

        /// <summary>
        /// The text tested first here is the same field that is the None key in z0mak, so one
        /// stored word means None for both modes. Unmatched or null text also gives None.
        /// </summary>
        protected internal RenraNia.Writer.Dom.ContentAutoFixFontSizeMode z0nak(string p0) {
            string text = p0;
            if ((text == z0ZzZzoxg.z0tsk)) {
                return RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.None;
            }
            else if ((text == z0ZzZzthf.z0adk)) {
                return RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.SingleLine;
            }
            else if ((text == z0ZzZzcgf.z0jak)) {
                return RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.MultiLine;
            }
            else {
                return RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.None;
            }
        }
    }
}
