using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;

namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {

        /// <summary>
        /// Turns a stored title-line value-kind name into a TitleLineValueType. It uses a name
        /// table that is built on the first call and kept in z0uyj. Matching is exact and
        /// case-sensitive, because the Dictionary uses the default string comparer. A name missing
        /// from the table yields NewSerialDate, so it reads back the same as a stored
        /// NewSerialDate. A null text makes TryGetValue throw ArgumentNullException, unlike the
        /// chain of comparisons in z0dqk below.
        /// </summary>
        protected internal RenraNia.TemperatureChart.TitleLineValueType z0fqk(string text) {
            // The null test outside the lock lets every call after the first skip locking. A table
            // built again holds the same nine entries, so replacing one with another never changes
            // a lookup.
            if ((z0uyj == null)) {
                lock (z0wnj) {
                    // Every key must be distinct. Dictionary.Add throws ArgumentException on a
                    // duplicate, and that throw happens before z0uyj is assigned. z0uyj would then
                    // stay null, and every later call would build the table again and fail the
                    // same way.
                    System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineValueType> map = new System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineValueType>();
                    map.Add(z0ZzZzvlf.z0wak, RenraNia.TemperatureChart.TitleLineValueType.NewSerialDate);
                    map.Add(z0ZzZzslf.z0lak, RenraNia.TemperatureChart.TitleLineValueType.SerialDate);
                    map.Add(z0ZzZztgf.z0zdk, RenraNia.TemperatureChart.TitleLineValueType.GlobalDayIndex);
                    map.Add(z0ZzZzklf.z0osk, RenraNia.TemperatureChart.TitleLineValueType.InDayIndex);
                    map.Add(z0ZzZzpzg.z0xdk, RenraNia.TemperatureChart.TitleLineValueType.DayIndex);
                    map.Add(z0ZzZzzxg.z0cak, RenraNia.TemperatureChart.TitleLineValueType.HourTick);
                    map.Add(z0ZzZzthf.z0zsk, RenraNia.TemperatureChart.TitleLineValueType.Text);
                    map.Add(z0ZzZzphf.z0aak, RenraNia.TemperatureChart.TitleLineValueType.Data);
                    map.Add(z0ZzZzmff.z0ydk, RenraNia.TemperatureChart.TitleLineValueType.TickText);
                    // The table is assigned only after all entries are added. A caller that sees
                    // z0uyj as non-null therefore looks up in a filled table, never a partly built
                    // one.
                    z0uyj = map;
                }
            }
            // TryGetValue always writes its out argument, and on a miss it writes
            // default(TitleLineValueType). This starting value is never what gets returned; the
            // else branch alone decides the result for an unknown name.
            RenraNia.TemperatureChart.TitleLineValueType value = RenraNia.TemperatureChart.TitleLineValueType.NewSerialDate;
            if (z0uyj.TryGetValue(text, out value)) {
                return value;
            }
            else {
                // An explicit NewSerialDate, not whatever TryGetValue left in value.
                return RenraNia.TemperatureChart.TitleLineValueType.NewSerialDate;
            }
        }

        /// <summary>
        /// Reads one sub-document element, with its attributes and every child element, into a new
        /// XTextSubDocumentElement. The reader must be on the element's start tag when this is
        /// called. On return it is past the element's end tag, or past the tag itself if the
        /// element is self-closing. A property whose child element is absent keeps the value the
        /// XTextSubDocumentElement constructor gave it.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextSubDocumentElement z0uwk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            // Any conversion failure below, such as a bad number or boolean, throws out of this
            // method. The partly filled element is then never returned to the caller.
            RenraNia.Writer.Dom.XTextSubDocumentElement element = new RenraNia.Writer.Dom.XTextSubDocumentElement();
            // Only three attribute names are acted on. Every other attribute, including namespace
            // declarations and xsi attributes, is passed over without being reported, unlike
            // unknown child elements.
            while (reader.MoveToNextAttribute()) {
                string attributeName;
                attributeName = reader.LocalName;
                // Names are compared by reference, not by content. A branch matches only when the
                // field holds the very string instance the reader's name table returns as
                // LocalName. These fields must therefore come from that same name table. An equal
                // but separate string never matches, and the attribute is then silently ignored.
                if ((attributeName == (object)(z0avk))) {
                    // XmlConvert.ToInt32 allows surrounding whitespace and a leading sign, so " 3
                    // " gives 3 and "-1" gives -1. An empty value throws, and so do "3.0" and
                    // "2147483648". The exception ends the whole read.
                    element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else {
                    if ((attributeName == (object)(z0mej))) {
                        element.z0edk(System.Xml.XmlConvert.ToInt32(reader.Value));
                    }
                    else {
                        if ((attributeName == (object)(z0vij))) {
                            // XmlConvert.ToBoolean trims whitespace, then accepts only "true",
                            // "false", "1" and "0". "True" or "yes" throws FormatException.
                            element.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(reader.Value);
                        }
                    }
                }
            }
            // The attribute loop leaves the reader on the last attribute it visited.
            // IsEmptyElement, Skip and ReadStartElement all act on the element node, so the reader
            // has to move back to it first.
            reader.MoveToElement();
            // A self-closing element has no end tag, so ReadStartElement and ReadEndElement must
            // not run for it. Skip moves past it, and only the attribute values read above are
            // kept.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return element;
            }
            // After the start tag is consumed, MoveToContent passes over whitespace, comments and
            // processing instructions. The loop therefore starts on the first child element, on
            // text, or on the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            // This counter pair belongs to the outer loop only. Each nested list loop below keeps
            // its own pair, so an inner loop never disturbs the outer check.
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            // The loop stops at this element's end tag, or at NodeType None when the input runs
            // out first. Children may come in any order. A repeated scalar child overwrites the
            // earlier value, while a repeated list wrapper appends to the list that is already
            // there.
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName;
                    elementName = reader.LocalName;
                    if ((elementName == (object)(z0moj))) {
                        // A self-closing Attributes wrapper leaves element.Attributes as it was,
                        // which may be null. Only a wrapper with content creates the list.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // A list that already exists is kept and appended to, never replaced.
                            // Any entries the element holds before reading stay in front of the
                            // ones read here.
                            if ((element.Attributes == null)) {
                                element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
                            // This consumes the wrapper's start tag, so the inner loop runs over
                            // its items and stops at the wrapper's end tag.
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int attributeIterations = 0;
                            int attributeReaderCount = this.ReaderCount;
                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                    // Only child elements named by z0ljh become attribute entries.
                                    // Other elements and stray text inside the wrapper go to
                                    // UnknownNode. UnknownNode moves past them and raises the
                                    // serializer's unknown-node events, so they are dropped
                                    // without stopping the read.
                                    if ((reader.LocalName == (object)(z0ljh))) {
                                        // If the Attributes getter yields null, each item is
                                        // skipped rather than causing a NullReferenceException on
                                        // Add.
                                        if ((attributes == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            attributes.Add(z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        // The target passed here is null, so unknown-node handlers
                                        // get no object for nodes inside the wrapper. Unknown
                                        // children directly under the sub-document are reported
                                        // with the element instead.
                                        this.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    this.UnknownNode(null, reader.LocalName);
                                }
                                // MoveToContent passes over whitespace and comments between items,
                                // so the loop condition sees the next item or the wrapper's end
                                // tag.
                                reader.MoveToContent();
                                // CheckReaderCount lets the base class detect an iteration that
                                // did not move the reader on. Without it, such an iteration would
                                // spin forever on the same node.
                                this.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
                            }
                            // This closes the wrapper, not the sub-document. Without it, the outer
                            // loop would see the wrapper's end tag as its own, stop early, and
                            // leave the rest of the sub-document unread.
                            ReadEndElement();
                        }
                    }
                    else {
                        if ((elementName == (object)(z0yck))) {
                            // As with every value-typed child below, a self-closing element is
                            // skipped and the property keeps its current value. XmlConvert would
                            // throw on the empty text such an element yields.
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                ((RenraNia.Writer.Dom.XTextElement)(element)).z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                            }
                        }
                        else {
                            if ((elementName == (object)(z0hfj))) {
                                // String-valued children have no self-closing check.
                                // ReadElementString returns an empty string for such an element,
                                // and z0pdk receives it like any other text. An empty child
                                // therefore replaces the current value, unlike an empty
                                // value-typed child. ReadElementString throws XmlException if the
                                // child itself contains elements.
                                element.ID = this.z0pdk(reader.ReadElementString());
                            }
                            else {
                                if ((elementName == (object)(z0rxj))) {
                                    // Name takes the converted text here, just as z0hdk does for
                                    // the z0hfj child above. The two children are separate and may
                                    // both appear.
                                    element.Name = this.z0pdk(reader.ReadElementString());
                                }
                                else {
                                    if ((elementName == (object)(z0ank))) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            // Enumeration text goes through its own conversion
                                            // method. The self-closing check keeps that method
                                            // from ever receiving text from an element that has
                                            // none.
                                            element.TransparentEncryptMode = this.z0tdk(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if ((elementName == (object)(z0lwj))) {
                                            element.EmitDataFieldName = this.z0pdk(reader.ReadElementString());
                                        }
                                        else {
                                            if ((elementName == (object)(z0zhj))) {
                                                // The nested reader gets isNullable false and starts
                                                // at this child element. EmitDataSource takes
                                                // whatever object z0zwk returns.
                                                element.EmitDataSource = this.z0zwk(false, true);
                                            }
                                            else {
                                                if ((elementName == (object)(z0huj))) {
                                                    if (reader.IsEmptyElement) {
                                                        reader.Skip();
                                                    }
                                                    else {
                                                        element.AutoFixTextMode = this.z0mak(reader.ReadElementString());
                                                    }
                                                }
                                                else {
                                                    if ((elementName == (object)(z0yhj))) {
                                                        element.LimitedInputChars = this.z0pdk(reader.ReadElementString());
                                                    }
                                                    else {
                                                        if ((elementName == (object)(z0ikj))) {
                                                            if (reader.IsEmptyElement) {
                                                                reader.Skip();
                                                            }
                                                            else {
                                                                element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                            }
                                                        }
                                                        else {
                                                            if ((elementName == (object)(z0oik))) {
                                                                // DataFeedback is read by z0jek and assigned as
                                                                // returned. A repeated child replaces the object
                                                                // read earlier.
                                                                element.DataFeedback = this.z0jek(false, true);
                                                            }
                                                            else {
                                                                if ((elementName == (object)(z0ldj))) {
                                                                    if (reader.IsEmptyElement) {
                                                                        reader.Skip();
                                                                    }
                                                                    else {
                                                                        // Any Int32 text is accepted here, including zero
                                                                        // and negative numbers. No range is enforced at this
                                                                        // point.
                                                                        element.MaxInputLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                    }
                                                                }
                                                                else {
                                                                    if ((elementName == (object)(z0kwj))) {
                                                                        element.DataName = this.z0pdk(reader.ReadElementString());
                                                                    }
                                                                    else {
                                                                        if ((elementName == (object)(z0drk))) {
                                                                            if (reader.IsEmptyElement) {
                                                                                reader.Skip();
                                                                            }
                                                                            else {
                                                                                element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                            }
                                                                        }
                                                                        else {
                                                                            if ((elementName == (object)(z0zmj))) {
                                                                                if (reader.IsEmptyElement) {
                                                                                    reader.Skip();
                                                                                }
                                                                                else {
                                                                                    // Same boolean rules as the attribute above: only
                                                                                    // true, false, 1 or 0 after trimming.
                                                                                    element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((elementName == (object)(z0ipk))) {
                                                                                    element.ReferencedDataName = this.z0pdk(reader.ReadElementString());
                                                                                }
                                                                                else {
                                                                                    if ((elementName == (object)(z0suj))) {
                                                                                        element.ToolTip = this.z0pdk(reader.ReadElementString());
                                                                                    }
                                                                                    else {
                                                                                        if ((elementName == (object)(z0bcj))) {
                                                                                            if (reader.IsEmptyElement) {
                                                                                                reader.Skip();
                                                                                            }
                                                                                            else {
                                                                                                element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((elementName == (object)(z0llh))) {
                                                                                                // Script text is stored as read. ReadElementString
                                                                                                // joins the element's text and CDATA sections into
                                                                                                // one string, so a script split across several CDATA
                                                                                                // sections comes back whole.
                                                                                                element.JavaScriptForClick = this.z0pdk(reader.ReadElementString());
                                                                                            }
                                                                                            else {
                                                                                                if ((elementName == (object)(z0ctk))) {
                                                                                                    // Same handling as the click script: an empty child
                                                                                                    // stores whatever z0pdk makes of an empty string.
                                                                                                    element.JavaScriptForDoubleClick = this.z0pdk(reader.ReadElementString());
                                                                                                }
                                                                                                else {
                                                                                                    if ((elementName == (object)(z0dpk))) {
                                                                                                        if (reader.IsEmptyElement) {
                                                                                                            reader.Skip();
                                                                                                        }
                                                                                                        else {
                                                                                                            // As with Attributes, the list is created only when
                                                                                                            // the wrapper has content and none exists yet. A
                                                                                                            // self-closing wrapper leaves PropertyExpressions
                                                                                                            // untouched.
                                                                                                            if ((element.PropertyExpressions == null)) {
                                                                                                                element.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList();
                                                                                                            }
                                                                                                            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
                                                                                                            reader.ReadStartElement();
                                                                                                            reader.MoveToContent();
                                                                                                            int propertyExpressionIterations = 0;
                                                                                                            int propertyExpressionReaderCount = this.ReaderCount;
                                                                                                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                                                                                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                    // Items here are recognised by z0hjj. The
                                                                                                                    // script-item list below uses the same name field
                                                                                                                    // for its items, so the wrapper alone decides which
                                                                                                                    // list an item joins.
                                                                                                                    if ((reader.LocalName == (object)(z0hjj))) {
                                                                                                                        if ((propertyExpressions == null)) {
                                                                                                                            reader.Skip();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            // This is the two-bool overload of z0fqk, not the
                                                                                                                            // name-to-TitleLineValueType lookup at the top of
                                                                                                                            // this file.
                                                                                                                            propertyExpressions.Add(z0fqk(true, true));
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
                                                                                                                // This list has its own counter pair, separate from
                                                                                                                // the outer loop's.
                                                                                                                this.CheckReaderCount(ref propertyExpressionIterations, ref propertyExpressionReaderCount);
                                                                                                            }
                                                                                                            // This closes the property-expression wrapper, so
                                                                                                            // the outer loop continues with the next sibling
                                                                                                            // child.
                                                                                                            ReadEndElement();
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((elementName == (object)(z0cwj))) {
                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                reader.Skip();
                                                                                                            }
                                                                                                            else {
                                                                                                                element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((elementName == (object)(z0hpk))) {
                                                                                                                // ValidateStyle is read by the nested reader z0twk
                                                                                                                // and assigned as returned.
                                                                                                                element.ValidateStyle = this.z0twk(false, true);
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((elementName == (object)(z0okj))) {
                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                        reader.Skip();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        element.AutoHideMode = this.z0ldk(reader.ReadElementString());
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((elementName == (object)(z0sjh))) {
                                                                                                                        // ValueBinding is read by the nested reader z0nwk
                                                                                                                        // and assigned as returned.
                                                                                                                        element.ValueBinding = this.z0nwk(false, true);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((elementName == (object)(z0vxj))) {
                                                                                                                            element.DefaultValueForValueBinding = this.z0pdk(reader.ReadElementString());
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((elementName == (object)(z0llj))) {
                                                                                                                                element.ElementIDForEditableDependent = this.z0pdk(reader.ReadElementString());
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((elementName == (object)(z0sfj))) {
                                                                                                                                    // Expression texts are stored as they appear in the
                                                                                                                                    // markup. This reader does not check or evaluate
                                                                                                                                    // them.
                                                                                                                                    element.ContentReadonlyExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((elementName == (object)(z0epk))) {
                                                                                                                                        element.VisibleExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((elementName == (object)(z0ghj))) {
                                                                                                                                            element.PrintVisibilityExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((elementName == (object)(z0jfj))) {
                                                                                                                                                element.ValueExpression = this.z0pdk(reader.ReadElementString());
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((elementName == (object)(z0tdj))) {
                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                        reader.Skip();
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        // UserFlags accepts any Int32, negative values
                                                                                                                                                        // included. Bits are not checked here.
                                                                                                                                                        element.UserFlags = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((elementName == (object)(z0ajj))) {
                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                            reader.Skip();
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            // EnablePermission gets its value from the
                                                                                                                                                            // conversion method z0aqk.
                                                                                                                                                            element.EnablePermission = this.z0aqk(reader.ReadElementString());
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((elementName == (object)(z0ykh))) {
                                                                                                                                                            element.z0ddk(this.z0lak_jiejie20250110151206(false, true));
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((elementName == (object)(z0vpk))) {
                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                    reader.Skip();
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    // The cast to int picks the int overload of z0ddk.
                                                                                                                                                                    // The same method name also receives the object read
                                                                                                                                                                    // for the z0ykh child and the script list below, and
                                                                                                                                                                    // the argument type alone decides which one runs.
                                                                                                                                                                    // z0hqk here is the string overload, separate from
                                                                                                                                                                    // the two-bool one used for attribute items.
                                                                                                                                                                    element.z0ddk(((int)(this.z0hqk(reader.ReadElementString()))));
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((elementName == (object)(z0tpk))) {
                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                        reader.Skip();
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        // Same rule as the other lists: the list is created
                                                                                                                                                                        // only when the wrapper has content and Expressions
                                                                                                                                                                        // is still null, and an existing list is appended
                                                                                                                                                                        // to.
                                                                                                                                                                        if ((element.Expressions == null)) {
                                                                                                                                                                            element.Expressions = new RenraNia.Writer.Script.DomExpressionList();
                                                                                                                                                                        }
                                                                                                                                                                        RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                        int expressionIterations = 0;
                                                                                                                                                                        int expressionReaderCount = this.ReaderCount;
                                                                                                                                                                        while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                    && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                                                                                                                                                            if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                if ((reader.LocalName == (object)(z0rfj))) {
                                                                                                                                                                                    if ((expressions == null)) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // Each item named by z0rfj is read by z0qqk and
                                                                                                                                                                                        // appended in the order it is met.
                                                                                                                                                                                        expressions.Add(z0qqk(true, true));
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
                                                                                                                                                                            this.CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
                                                                                                                                                                        }
                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((elementName == (object)(z0qtk))) {
                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                            reader.Skip();
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            // The new list is passed to z0ddk instead of being
                                                                                                                                                                            // assigned to ScriptItems, and ScriptItems is read
                                                                                                                                                                            // back just after. The items below land in that list
                                                                                                                                                                            // only if ScriptItems then returns it.
                                                                                                                                                                            if ((element.ScriptItems == null)) {
                                                                                                                                                                                element.z0ddk(new RenraNia.Writer.Script.VBScriptItemList());
                                                                                                                                                                            }
                                                                                                                                                                            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
                                                                                                                                                                            reader.ReadStartElement();
                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                            int scriptItemIterations = 0;
                                                                                                                                                                            int scriptItemReaderCount = this.ReaderCount;
                                                                                                                                                                            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                                                                                                                                                                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                    if ((reader.LocalName == (object)(z0hjj))) {
                                                                                                                                                                                        // When ScriptItems is still null, each item is
                                                                                                                                                                                        // skipped rather than added, so script items can be
                                                                                                                                                                                        // lost without any error.
                                                                                                                                                                                        if ((scriptItems == null)) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            scriptItems.Add(z0iek(true, true));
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
                                                                                                                                                                                // This loop has its own counter pair, like the other
                                                                                                                                                                                // nested lists.
                                                                                                                                                                                this.CheckReaderCount(ref scriptItemIterations, ref scriptItemReaderCount);
                                                                                                                                                                            }
                                                                                                                                                                            // This closes the script-item wrapper, so the outer
                                                                                                                                                                            // loop resumes at the next child of the
                                                                                                                                                                            // sub-document.
                                                                                                                                                                            ReadEndElement();
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((elementName == (object)(z0wik))) {
                                                                                                                                                                            // CopySource takes the object z0hek returns. A
                                                                                                                                                                            // repeated child replaces the earlier one.
                                                                                                                                                                            element.CopySource = this.z0hek(false, true);
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((elementName == (object)(z0kxj))) {
                                                                                                                                                                                element.z0idk(this.z0pdk(reader.ReadElementString()));
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                if ((elementName == (object)(z0btj_jiejie20250110151206))) {
                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        // Child elements use the same create-only-when-null
                                                                                                                                                                                        // rule, so elements already in ElementsForSerialize
                                                                                                                                                                                        // are kept and read children are appended after
                                                                                                                                                                                        // them.
                                                                                                                                                                                        if ((element.ElementsForSerialize == null)) {
                                                                                                                                                                                            element.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList();
                                                                                                                                                                                        }
                                                                                                                                                                                        RenraNia.Writer.Dom.XTextElementList childElements = element.ElementsForSerialize;
                                                                                                                                                                                        reader.ReadStartElement();
                                                                                                                                                                                        reader.MoveToContent();
                                                                                                                                                                                        int childIterations = 0;
                                                                                                                                                                                        int childReaderCount = this.ReaderCount;
                                                                                                                                                                                        while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                                                                                                                                                                    && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                                                                                                                                                                                            if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                                                                                                                                                                // Only children named by z0qlj are read, each
                                                                                                                                                                                                // through z0nak. Anything else inside the wrapper
                                                                                                                                                                                                // goes to UnknownNode and is dropped.
                                                                                                                                                                                                if ((reader.LocalName == (object)(z0qlj))) {
                                                                                                                                                                                                    if ((childElements == null)) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        childElements.Add(z0nak(true, true));
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                                }
                                                                                                                                                                                            } else {
                                                                                                                                                                                                this.UnknownNode(null, reader.LocalName);
                                                                                                                                                                                            }
                                                                                                                                                                                            reader.MoveToContent();
                                                                                                                                                                                            this.CheckReaderCount(ref childIterations, ref childReaderCount);
                                                                                                                                                                                        }
                                                                                                                                                                                        // This closes the child-element wrapper, so the
                                                                                                                                                                                        // outer loop continues with the next sub-document
                                                                                                                                                                                        // child.
                                                                                                                                                                                        ReadEndElement();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if ((elementName == (object)(z0guk))) {
                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            // The conversion result replaces
                                                                                                                                                                                            // AcceptChildElementTypes2 as a whole.
                                                                                                                                                                                            element.AcceptChildElementTypes2 = this.z0hsk(reader.ReadElementString());
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if ((elementName == (object)(z0rrk))) {
                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                // PrintVisibility gets its value from the conversion
                                                                                                                                                                                                // method z0qsk.
                                                                                                                                                                                                element.PrintVisibility = this.z0qsk(reader.ReadElementString());
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if ((elementName == (object)(z0mek))) {
                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    // z0mek is also used in z0iwk, where it feeds
                                                                                                                                                                                                    // gridLine.z0zfk instead of a Visible property.
                                                                                                                                                                                                    element.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if ((elementName == (object)(z0bpk))) {
                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if ((elementName == (object)(z0axk))) {
                                                                                                                                                                                                        // z0iwk handles a self-closing grid-line element
                                                                                                                                                                                                        // itself by returning a default DCGridLineInfo, so
                                                                                                                                                                                                        // no check is needed here. When this child is
                                                                                                                                                                                                        // present, GridLine is always replaced by a fresh
                                                                                                                                                                                                        // instance, never merged with the old one.
                                                                                                                                                                                                        element.GridLine = this.z0iwk(false, true);
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        if ((elementName == (object)(z0xkh))) {
                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                // z0ZzZzknk.z0kdk converts the text before the
                                                                                                                                                                                                                // element's z0kdk receives it. The int read for the
                                                                                                                                                                                                                // z0yck child reaches z0kdk through the XTextElement
                                                                                                                                                                                                                // cast instead.
                                                                                                                                                                                                                element.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            if ((elementName == (object)(z0izj))) {
                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    // This is the bool overload of z0ldk on the element.
                                                                                                                                                                                                                    element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if ((elementName == (object)(z0ycj))) {
                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        element.InsertEmptyPageForNewPage = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    if ((elementName == (object)(z0hnj))) {
                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            element.ExpendForDataBinding = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if ((elementName == (object)(z0dpj))) {
                                                                                                                                                                                                                            element.ForeColorValueForCollapsed = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if ((elementName == (object)(z0nlh))) {
                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    element.EnableCollapse = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if ((elementName == (object)(z0jkh))) {
                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        // z0zfk is called with a bool here and with
                                                                                                                                                                                                                                        // converted text for the next child. Argument type
                                                                                                                                                                                                                                        // picks the overload, so both values can be set in
                                                                                                                                                                                                                                        // one read.
                                                                                                                                                                                                                                        element.IsCollapsed = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if ((elementName == (object)(z0fdj))) {
                                                                                                                                                                                                                                        // The string overload of z0zfk: an empty child
                                                                                                                                                                                                                                        // passes whatever z0pdk makes of an empty string.
                                                                                                                                                                                                                                        element.Title = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        if ((elementName == (object)(z0uxj))) {
                                                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                element.CompressOwnerLineSpacing = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            if ((elementName == (object)(z0ypj))) {
                                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    // SpecifyHeight takes the converted value as is. No
                                                                                                                                                                                                                                                    // range check is applied here.
                                                                                                                                                                                                                                                    element.SpecifyHeight = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                if ((elementName == (object)(z0oyj))) {
                                                                                                                                                                                                                                                    element.Name = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    if ((elementName == (object)(z0kkj))) {
                                                                                                                                                                                                                                                        // DocumentID is stored as text. An empty child
                                                                                                                                                                                                                                                        // replaces any current value.
                                                                                                                                                                                                                                                        element.DocumentID = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        if ((elementName == (object)(z0dck))) {
                                                                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                element.Printed = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                            if ((elementName == (object)(z0vkj))) {
                                                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    // PrintedPageIndex accepts any Int32, including
                                                                                                                                                                                                                                                                    // negative values. Nothing here ties it to the
                                                                                                                                                                                                                                                                    // Printed flag read just above.
                                                                                                                                                                                                                                                                    element.PrintedPageIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                if ((elementName == (object)(z0sij))) {
                                                                                                                                                                                                                                                                    if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                        reader.Skip();
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                        // PrintPositionInPage uses the same conversion as
                                                                                                                                                                                                                                                                        // SpecifyHeight and is unchecked here too.
                                                                                                                                                                                                                                                                        element.PrintPositionInPage = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                    if ((elementName == (object)(z0qej))) {
                                                                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                            element.Locked = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                        if ((elementName == (object)(z0spk))) {
                                                                                                                                                                                                                                                                            // DocumentInfo is read by z0vwk and assigned as
                                                                                                                                                                                                                                                                            // returned.
                                                                                                                                                                                                                                                                            element.DocumentInfo = this.z0vwk(false, true);
                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                            if ((elementName == (object)(z0wgj))) {
                                                                                                                                                                                                                                                                                element.FileName = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                if ((elementName == (object)(z0srk))) {
                                                                                                                                                                                                                                                                                    // FileFormat is stored as text. No check against
                                                                                                                                                                                                                                                                                    // FileName is made here.
                                                                                                                                                                                                                                                                                    element.FileFormat = this.z0pdk(reader.ReadElementString());
                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                    if ((elementName == (object)(z0ixk))) {
                                                                                                                                                                                                                                                                                        if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                                            reader.Skip();
                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                            element.ImportUserTrack = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                                                        if ((elementName == (object)(z0noj))) {
                                                                                                                                                                                                                                                                                            if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                                                reader.Skip();
                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                element.DelayLoadWhenExpand = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                                                                            if ((elementName == (object)(z0jaj))) {
                                                                                                                                                                                                                                                                                                if (reader.IsEmptyElement) {
                                                                                                                                                                                                                                                                                                    reader.Skip();
                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                                                                    // ContentLoaded is taken straight from the markup,
                                                                                                                                                                                                                                                                                                    // independent of DelayLoadWhenExpand.
                                                                                                                                                                                                                                                                                                    element.ContentLoaded = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                                                                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                                                                // An unrecognised child is handed to UnknownNode
                                                                                                                                                                                                                                                                                                // with the element as target, so unknown-element
                                                                                                                                                                                                                                                                                                // handlers can see which object was being filled.
                                                                                                                                                                                                                                                                                                // UnknownNode moves past the node, so reading goes
                                                                                                                                                                                                                                                                                                // on with the next child.
                                                                                                                                                                                                                                                                                                this.UnknownNode(element, elementName);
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
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Non-element content directly inside the sub-document, such as text or CDATA,
                    // is also handed to UnknownNode. MoveToContent has already passed over
                    // whitespace, comments and processing instructions.
                    this.UnknownNode(element, reader.LocalName);
                }
                reader.MoveToContent();
                // This is the outer loop's own check, using the counter pair set up before the
                // loop.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // This consumes the sub-document's end tag, so the caller's loop resumes at the next
            // sibling.
            ReadEndElement();
            return element;
        }

        /// <summary>
        /// Turns stored protection-kind text into a ContentProtectType. String == compares contents
        /// here, unlike the reference comparison used for element names, and the comparison is
        /// case-sensitive. Any text matching none of the three names yields None, the same result
        /// as the name for None. A null text never throws here, unlike the dictionary lookup in
        /// z0fqk.
        /// </summary>
        protected internal RenraNia.Writer.ContentProtectType z0dqk(string text) {
            string value = text;
            if (value == z0ZzZzoxg.z0tsk) {
                return RenraNia.Writer.ContentProtectType.None;
            }
            else if (value == z0ZzZzylf.z0udk) {
                return RenraNia.Writer.ContentProtectType.Content;
            }
            else if (value == z0ZzZzpkf.z0xak) {
                return RenraNia.Writer.ContentProtectType.Range;
            }
            else {
                // The fallback for unrecognised text.
                return RenraNia.Writer.ContentProtectType.None;
            }
        }

        /// <summary>
        /// Reads a grid-line settings element into a new DCGridLineInfo. Unlike the sub-document
        /// reader, it reads no attributes. MoveToElement brings the reader back to the element even
        /// if it was on an attribute, and every attribute is then ignored. A self-closing element
        /// yields the DCGridLineInfo defaults.
        /// </summary>
        protected internal RenraNia.Printing.DCGridLineInfo z0iwk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Printing.DCGridLineInfo gridLine = new RenraNia.Printing.DCGridLineInfo();
            reader.MoveToElement();
            // No end tag follows a self-closing element, so the method must return here, before
            // ReadStartElement.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return gridLine;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    string elementName;
                    elementName = reader.LocalName;
                    // As in the sub-document reader, names are compared by reference against the
                    // reader's name table. z0mek here feeds z0zfk, not a Visible property.
                    if ((elementName == (object)(z0mek))) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            gridLine.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else {
                        if ((elementName == (object)(z0gmj))) {
                            if (reader.IsEmptyElement) {
                                reader.Skip();
                            }
                            else {
                                gridLine.AlignToGridLine = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                            }
                        }
                        else {
                            if ((elementName == (object)(z0abj))) {
                                // ColorValue is stored as text with no self-closing check. An
                                // empty child passes whatever z0pdk makes of an empty string.
                                gridLine.ColorValue = this.z0pdk(reader.ReadElementString());
                            }
                            else {
                                if ((elementName == (object)(z0erj))) {
                                    if (reader.IsEmptyElement) {
                                        reader.Skip();
                                    }
                                    else {
                                        // LineWidth takes the converted value unchecked. Zero or
                                        // negative widths are not rejected here.
                                        gridLine.LineWidth = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                    }
                                }
                                else {
                                    if ((elementName == (object)(z0edj))) {
                                        if (reader.IsEmptyElement) {
                                            reader.Skip();
                                        }
                                        else {
                                            // GridNumInOnePage accepts any Int32, zero and
                                            // negative values included. It is read independently
                                            // of GridSpanInCM, and neither is derived from the
                                            // other here.
                                            gridLine.GridNumInOnePage = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                                        }
                                    }
                                    else {
                                        if ((elementName == (object)(z0ixj))) {
                                            if (reader.IsEmptyElement) {
                                                reader.Skip();
                                            }
                                            else {
                                                gridLine.GridSpanInCM = z0ZzZzknk.z0kdk(reader.ReadElementString());
                                            }
                                        }
                                        else {
                                            if ((elementName == (object)(z0ibj))) {
                                                if (reader.IsEmptyElement) {
                                                    reader.Skip();
                                                }
                                                else {
                                                    // The value from z0kqk goes to z0zfk, and its type
                                                    // picks the overload. The bool read for z0mek
                                                    // reaches z0zfk as well.
                                                    gridLine.z0zfk(this.z0kqk(reader.ReadElementString()));
                                                }
                                            }
                                            else {
                                                if ((elementName == (object)(z0rbj))) {
                                                    if (reader.IsEmptyElement) {
                                                        reader.Skip();
                                                    }
                                                    else {
                                                        gridLine.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                                                    }
                                                }
                                                else {
                                                    // Unknown children are reported with the grid-line
                                                    // object as target and moved past, so reading
                                                    // continues.
                                                    this.UnknownNode(gridLine, elementName);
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
                    this.UnknownNode(gridLine, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // This consumes the grid-line element's end tag, so the caller's loop resumes at its
            // next sibling.
            ReadEndElement();
            return gridLine;
        }

        /// <summary>
        /// Converts stored page-title position text through the shared helper z0ZzZzknk.z0zfk. The
        /// helper gets the value table from z0gdk, the name z0ZzZzgff.z0ddk and true. A C# enum
        /// cast does not check its operand, so any number the helper returns becomes a
        /// PageTitlePosition, whether or not a named member has that value.
        /// </summary>
        protected internal RenraNia.Drawing.PageTitlePosition z0sqk(string text) {
            return ((RenraNia.Drawing.PageTitlePosition)(z0ZzZzknk.z0zfk(text, this.z0gdk(), z0ZzZzgff.z0ddk, true)));
        }

        protected internal RenraNia.Writer.Dom.XTextBlockElement z0owk(bool isNullable, bool checkType) {
            return null;
        }
    }
}
