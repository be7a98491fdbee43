namespace zzz {
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Maps the stored text of an encryption mode to DCEncryptMode. Text that matches no key
        /// yields None instead of an error, so an unrecognised mode loads as None. A null value
        /// makes TryGetValue throw, because Dictionary rejects null keys.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCEncryptMode z0tdk(string value) {
            RenraNia.Writer.Dom.DCEncryptMode mode;
            // The table is built once, lazily. The null test is outside the lock and is not
            // repeated inside it, so two racing threads can each build a table. Both tables hold
            // the same entries, and the later assignment replaces the earlier one. The field is
            // set only after all eight entries are added, so a reader never sees a partly filled
            // table.
            if ((z0akj == null)) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode>();
                    // Keys must be distinct strings, because Dictionary.Add throws
                    // ArgumentException on a duplicate. That would surface on first use with the
                    // field still null, so every later call would rebuild the table and fail the
                    // same way.
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.Dom.DCEncryptMode.None);
                    table.Add(z0ZzZzmff.z0zdk, RenraNia.Writer.Dom.DCEncryptMode.DES);
                    table.Add(z0ZzZzehf.z0qak, RenraNia.Writer.Dom.DCEncryptMode.DSA);
                    table.Add(z0ZzZzljf.z0hqk, RenraNia.Writer.Dom.DCEncryptMode.AES);
                    table.Add(z0ZzZzilf.z0oak, RenraNia.Writer.Dom.DCEncryptMode.RC2);
                    table.Add(z0ZzZznzg.z0rak, RenraNia.Writer.Dom.DCEncryptMode.Rijindael);
                    table.Add(z0ZzZzlhf.z0gsk, RenraNia.Writer.Dom.DCEncryptMode.RSA);
                    table.Add(z0ZzZzcxg.z0pdk, RenraNia.Writer.Dom.DCEncryptMode.Custom);
                    z0akj = table;
                }
            }
            // TryGetValue writes mode whether or not it succeeds. The explicit return of None
            // below is what fixes the fallback.
            mode = RenraNia.Writer.Dom.DCEncryptMode.None;
            if (z0akj.TryGetValue(value, out mode)) {
                return mode;
            }
            return RenraNia.Writer.Dom.DCEncryptMode.None;
        }

        /// <summary>
        /// Reads one image element: attributes first, then child elements in any order. Each
        /// recognised child name sets one member, and any other name goes to UnknownNode. If a
        /// child repeats, a scalar member keeps the last value, while a list child appends to the
        /// same list.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XTextImageElement z0lsk(bool isNullable, bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XTextImageElement o = new RenraNia.Writer.Dom.XTextImageElement();
            // Names are compared by reference, not by text. This works only because LocalName
            // returns the instance stored in the reader's name table, and the fields hold those
            // same instances. An equal string that is a different instance falls through to the
            // next test. Attributes not listed here are ignored, with no UnknownNode call.
            while (r.MoveToNextAttribute()) {
                string state = r.LocalName;
                if ((object)(state) == (object)(z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
                else {
                    if ((object)(state) == (object)(z0vij)) {
                        o.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(r.Value);
                    }
                    else {
                        if ((object)(state) == (object)(z0qvj)) {
                            o.z0zfk(System.Xml.XmlConvert.ToInt32(r.Value));
                        }
                    }
                }
            }
            // This must come after the attribute loop, which leaves the reader on an attribute,
            // where IsEmptyElement is false. Without it, a self-closing element would be treated
            // as open, and the loop below would read past its end.
            r.MoveToElement();
            // A self-closing element yields an object with only its attribute values set. Skip
            // consumes it so the caller's loop advances.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            // From here, each loop pass must consume the node it inspects, through Skip,
            // ReadElementString, a nested reader or UnknownNode. A branch that leaves the reader
            // in place would make the loop see the same node again.
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            // EndElement closes this element's content. None covers input that ends early; in that
            // case the loop stops and the ReadEndElement call below throws an XmlException.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string state0 = r.LocalName;
                    if ((object)(state0) == (object)(z0moj)) {
                        // An empty list element adds nothing and does not create the list, so the
                        // member keeps its previous state, possibly null.
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // An existing list is reused, so items from a repeated list element
                            // are appended rather than replacing earlier ones.
                            if ((o.Attributes == null)) {
                                o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                            }
                            RenraNia.Writer.Dom.XAttributeList list = o.Attributes;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    // Item names are also compared by reference. Items with any
                                    // other name, and non-element nodes such as text, go to
                                    // UnknownNode with no owner object.
                                    if ((object)(r.LocalName) == (object)(z0ljh)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            list.Add(this.z0hqk(true, true));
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
                                // Lets the base class detect passes that consume no input, instead
                                // of looping on one node indefinitely.
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            // Consumes the list's closing tag, matching the ReadStartElement that
                            // opened it.
                            base.ReadEndElement();
                        }
                    }
                    else if ((object)(state0) == (object)(z0yck)) {
                        // Numeric and boolean children are guarded against the empty form.
                        // ReadElementString returns an empty string there, and XmlConvert throws
                        // FormatException on it. Skipping leaves the property at its current
                        // value.
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0hfj)) {
                        ((RenraNia.Writer.Dom.XTextElement)(o)).ID = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0rxj)) {
                        // String children have no empty check. An empty element passes an empty
                        // string to z0pdk.
                        o.z0hdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0suj)) {
                        o.z0jdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0lwj)) {
                        o.z0gdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0zhj)) {
                        o.z0zfk(this.z0zwk(false, true));
                    }
                    else if ((object)(state0) == (object)(z0jlh)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0hmk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.Angle = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0fbj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.ZOrderStyle = this.z0vdk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0llh)) {
                        o.JavaScriptForClick = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0ctk)) {
                        o.z0ldk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0dpk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // As with the attribute list, a list is created only when the getter
                            // returns null; otherwise items are appended to the existing one.
                            if ((((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0edk() == null)) {
                                o.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            }
                            RenraNia.Writer.Dom.PropertyExpressionInfoList list = ((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0edk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    // This item name is the same one the script list uses. Which
                                    // reader handles an item depends only on the enclosing list
                                    // element.
                                    if ((object)(r.LocalName) == (object)(z0hjj)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            list.Add(this.z0fqk(true, true));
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
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if ((object)(state0) == (object)(z0jfj)) {
                        o.ValueExpression = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0mek)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0rrk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.PrintVisibility = this.z0qsk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0qtk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // The list is created only when absent. Items go into whatever
                            // ScriptItems returns after that.
                            if ((o.ScriptItems == null)) {
                                o.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
                            }
                            RenraNia.Writer.Script.VBScriptItemList list = o.ScriptItems;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((object)(r.LocalName) == (object)(z0hjj)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            list.Add(this.z0iek(true, true));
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
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if ((object)(state0) == (object)(z0wpj)) {
                        // No IsEmptyElement check is made here. The nested reader receives the
                        // element as it is and must consume it, empty or not.
                        o.LinkInfo = this.z0sak(false, true);
                    }
                    else if ((object)(state0) == (object)(z0vpk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.ContentReadonly = this.z0hqk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0bpk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0tdj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            ((RenraNia.Writer.Dom.XTextObjectElement)(o)).z0zfk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0kxj)) {
                        o.z0zfk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0oyj)) {
                        o.Name = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0mik)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0xaj_jiejie20250110151206)) {
                        o.z0kdk(this.z0pdk(r.ReadElementString()));
                    }
                    else if ((object)(state0) == (object)(z0sjh)) {
                        o.ValueBinding = this.z0nwk(false, true);
                    }
                    else if ((object)(state0) == (object)(z0ank)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // Unrecognised mode text becomes None. An empty element is skipped and
                            // leaves the mode unchanged.
                            o.TransparentEncryptMode = this.z0tdk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0vtj)) {
                        o.TransparentColorValue = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0fpk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.EnableEditImageAdditionShape = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0mbk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0ktj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.ValueIndexOfRepeatedImage = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0fgj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.VAlign = this.z0wsk(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0fdj)) {
                        o.Title = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0zok)) {
                        o.Alt = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0adj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.KeepWidthHeightRate = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0alj)) {
                        o.Source = this.z0pdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0zek)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.SaveContentInFile = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0kkh)) {
                        o.Width = z0ZzZzknk.z0kdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0tvj)) {
                        o.Height = z0ZzZzknk.z0kdk(r.ReadElementString());
                    }
                    else if ((object)(state0) == (object)(z0pbk)) {
                        o.AdditionShape = this.z0dwk(false, true);
                    }
                    else if ((object)(state0) == (object)(z0nwj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.AdditionShapeFixSize = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0pfj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.z0jdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                        }
                    }
                    else if ((object)(state0) == (object)(z0uok)) {
                        // The same element name appears inside the page-image list below, where
                        // another reader turns it into list items. At this level it sets the
                        // single Image.
                        o.Image = this.z0ask(false, true);
                    }
                    else if ((object)(state0) == (object)(z0ock)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // The list is created only when absent. Items are appended to the
                            // element's own list.
                            if ((o.PageImages == null)) {
                                o.PageImages = new RenraNia.Writer.Dom.PageImageInfoList();
                            }
                            RenraNia.Writer.Dom.PageImageInfoList list = o.PageImages;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((object)(r.LocalName) == (object)(z0uok)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            list.Add(this.z0qak(true, true));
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
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if ((object)(state0) == (object)(z0spj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.SmoothZoom = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if ((object)(state0) == (object)(z0uwj)) {
                        o.CustomAdditionShapeContent = this.z0pdk(r.ReadElementString());
                    }
                    else {
                        // Unknown children are reported with the image as owner. The base class
                        // consumes the node and raises the serializer's unknown-node events.
                        this.UnknownNode(o, state0);
                    }
                }
                else {
                    // Non-element content directly inside the element, such as text, is also
                    // reported as unknown.
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            // Consumes this element's end tag and leaves the reader on the following node for the
            // caller.
            base.ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads chart document data: one attribute kept as raw text, and a list of value points.
        /// Other attributes are ignored, and other children go to UnknownNode.
        /// </summary>
        protected internal RenraNia.TemperatureChart.DocumentData z0ksk(bool isNullable, bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.TemperatureChart.DocumentData o = new
                RenraNia.TemperatureChart.DocumentData();
            while (r.MoveToNextAttribute()) {
                string state = r.LocalName;
                if ((object)(state) == (object)(z0oyj)) {
                    // The attribute text is stored as is, with no conversion, so an empty
                    // attribute gives an empty string.
                    o.Name = r.Value;
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string state0 = r.LocalName;
                    if ((object)(state0) == (object)(z0njj_jiejie20250110151206)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // The point list is created only when absent. Points from a repeated
                            // list element accumulate in the same list.
                            if ((o.z0zfk() == null)) {
                                o.Values = new RenraNia.TemperatureChart.ValuePointList();
                            }
                            RenraNia.TemperatureChart.ValuePointList list = o.z0zfk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((object)(r.LocalName) == (object)(z0tfj)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            // Each point is read by ReadValuePoint, which consumes
                                            // the whole point element, empty or not.
                                            list.Add(this.ReadValuePoint(true, true));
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
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else {
                        this.UnknownNode(o, state0);
                    }
                }
                else {
                    this.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }

        /// <summary>
        /// Here == compares string values, unlike the element-name tests, so matching does not
        /// depend on interned instances. Null or unrecognised text falls back to None.
        /// </summary>
        protected internal RenraNia.TemperatureChart.UpAndDownTextType z0ydk(string value) {
            string s = value;
            if ((s == z0ZzZzoxg.z0tsk)) {
                return RenraNia.TemperatureChart.UpAndDownTextType.None;
            }
            if ((s == z0ZzZzcxg.z0csk)) {
                return RenraNia.TemperatureChart.UpAndDownTextType.ShowByTick;
            }
            if ((s == z0ZzZzjhf.z0xsk)) {
                return RenraNia.TemperatureChart.UpAndDownTextType.ShowByText;
            }
            return RenraNia.TemperatureChart.UpAndDownTextType.None;
        }

        /// <summary>
        /// Null or unrecognised text falls back to Error, the same result as the first case. A
        /// misspelled level therefore loads as Error, not as Info.
        /// </summary>
        protected internal RenraNia.Common.ValueValidateLevel z0udk(string value) {
            string s = value;
            if ((s == z0ZzZzsff.z0gdk)) {
                return RenraNia.Common.ValueValidateLevel.Error;
            }
            if ((s == z0ZzZzyzg.z0nsk)) {
                return RenraNia.Common.ValueValidateLevel.Warring;
            }
            if ((s == z0ZzZzihf.z0adk)) {
                return RenraNia.Common.ValueValidateLevel.Info;
            }
            return RenraNia.Common.ValueValidateLevel.Error;
        }

        /// <summary>
        /// Reads a shape line: one integer attribute, then children in any order. It follows the
        /// same consume-every-node and skip-empty rules as the image reader.
        /// </summary>
        protected internal RenraNia.ShapeEditor.Dom.ShapeLineElement z0jsk(bool isNullable, 
                bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.ShapeEditor.Dom.ShapeLineElement o = new
                RenraNia.ShapeEditor.Dom.ShapeLineElement();
            while (r.MoveToNextAttribute()) {
                string state = r.LocalName;
                if ((object)(state) == (object)(z0avk)) {
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string state0 = r.LocalName;
                    if ((object)(state0) == (object)(z0xnj)) {
                        // The nested reader consumes this child, including its empty form.
                        o.z0zfk(this.z0csk(false, true));
                    }
                    else {
                        // This child name is also used for the image's Visible setting; each
                        // reader matches it only among its own children.
                        if ((object)(state0) == (object)(z0mek)) {
                            if (r.IsEmptyElement) {
                                r.Skip();
                            }
                            else {
                                o.z0kdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                            }
                        }
                        else {
                            if ((object)(state0) == (object)(z0hfj)) {
                                o.z0zfk(this.z0pdk(r.ReadElementString()));
                            }
                            else {
                                if ((object)(state0) == (object)(z0pij)) {
                                    if (r.IsEmptyElement) {
                                        r.Skip();
                                    }
                                    else {
                                        o.z0kdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                    }
                                }
                                else {
                                    if ((object)(state0) == (object)(z0dzk_jiejie20250110151206)) {
                                        if (r.IsEmptyElement) {
                                            r.Skip();
                                        }
                                        else {
                                            o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                        }
                                    }
                                    else {
                                        if ((object)(state0) == (object)(z0wyj)) {
                                            if (r.IsEmptyElement) {
                                                r.Skip();
                                            }
                                            else {
                                                o.z0jdk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                            }
                                        }
                                        else {
                                            if ((object)(state0) == (object)(z0czj)) {
                                                if (r.IsEmptyElement) {
                                                    r.Skip();
                                                }
                                                else {
                                                    o.z0zfk(z0ZzZzknk.z0kdk(r.ReadElementString()));
                                                }
                                            }
                                            else {
                                                this.UnknownNode(o, state0);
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
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }

        /// <summary>
        /// Reads a value point. Most data is in attributes, each converted on its own, and one bad
        /// attribute value throws and ends the read. The child elements follow.
        /// </summary>
        protected internal RenraNia.TemperatureChart.ValuePoint ReadValuePoint(bool isNullable, bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.TemperatureChart.ValuePoint o = new
                RenraNia.TemperatureChart.ValuePoint();
            while (r.MoveToNextAttribute()) {
                string state = r.LocalName;
                if ((object)(state) == (object)(z0jrj)) {
                    o.VerifiedColorValue = r.Value;
                }
                else if ((object)(state) == (object)(z0ayj)) {
                    o.VerifiedAlignment = this.z0isk(r.Value);
                }
                else if ((object)(state) == (object)(z0hck)) {
                    o.TagValue = r.Value;
                }
                else if ((object)(state) == (object)(z0hfj)) {
                    // The ID is kept as raw attribute text, with no conversion or check for
                    // uniqueness.
                    o.ID = r.Value;
                }
                else if ((object)(state) == (object)(z0eoj)) {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                    // surrounding whitespace allowed. "True" or "yes" throws FormatException,
                    // which ends the whole read.
                    o.Superscript = System.Xml.XmlConvert.ToBoolean(r.Value);
                }
                else if ((object)(state) == (object)(z0nvj)) {
                    o.SpecifySymbolStyle = this.z0jdk(r.Value);
                }
                else if ((object)(state) == (object)(z0ymk)) {
                    o.SymbolOffsetX = z0ZzZzknk.z0kdk(r.Value);
                }
                else if ((object)(state) == (object)(z0ckh)) {
                    o.SymbolOffsetY = z0ZzZzknk.z0kdk(r.Value);
                }
                else if ((object)(state) == (object)(z0rdj)) {
                    o.SpecifyLanternSymbolStyle = this.z0jdk(r.Value);
                }
                else if ((object)(state) == (object)(z0zmk)) {
                    // A value outside the Int32 range, such as "2147483648", throws
                    // OverflowException. Non-numeric text throws FormatException.
                    o.IntLanternCharSymbol = System.Xml.XmlConvert.ToInt32(r.Value);
                }
                else if ((object)(state) == (object)(z0fvk)) {
                    o.IntCharSymbol = System.Xml.XmlConvert.ToInt32(r.Value);
                }
                else if ((object)(state) == (object)(z0nnj)) {
                    o.Link = r.Value;
                }
                else if ((object)(state) == (object)(z0htk)) {
                    o.LinkTarget = r.Value;
                }
                else if ((object)(state) == (object)(z0fdj)) {
                    o.Title = r.Value;
                }
                else if ((object)(state) == (object)(z0jjj)) {
                    o.VerticalLine = this.z0bsk(r.Value);
                }
                else if ((object)(state) == (object)(z0owj)) {
                    o.UseAdvVerticalStyle = System.Xml.XmlConvert.ToBoolean(r.Value);
                }
                else if ((object)(state) == (object)(z0xcj)) {
                    o.UseAdvVerticalStyle2 = System.Xml.XmlConvert.ToBoolean(r.Value);
                }
                else if ((object)(state) == (object)(z0cxk)) {
                    // XmlSerializationReader.ToDateTime parses the XML Schema dateTime form.
                    o.Date = System.Xml.Serialization.XmlSerializationReader.ToDateTime(r.Value);
                }
                else if ((object)(state) == (object)(z0zwj)) {
                    o.EndTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(r.Value);
                }
                else if ((object)(state) == (object)(z0tfj)) {
                    o.Value = z0ZzZzknk.z0kdk(r.Value);
                }
                else if ((object)(state) == (object)(z0obj)) {
                    o.LanternValue = z0ZzZzknk.z0kdk(r.Value);
                }
                else if ((object)(state) == (object)(z0csj)) {
                    o.Text = r.Value;
                }
                else if ((object)(state) == (object)(z0xfj)) {
                    // TextAlign is converted by the same reader as VerifiedAlignment, so both
                    // accept the same set of names.
                    o.TextAlign = this.z0isk(r.Value);
                }
                else if ((object)(state) == (object)(z0abj)) {
                    o.ColorValue = r.Value;
                }
                else if ((object)(state) == (object)(z0jkj)) {
                    o.TextColorValue = r.Value;
                }
            }
            r.MoveToElement();
            // A self-closing point element yields a point with only its attributes set.
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string state0 = r.LocalName;
                    if ((object)(state0) == (object)(z0crk)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            o.Verified = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else {
                        if ((object)(state0) == (object)(z0tgj)) {
                            // The color is read by a nested reader that is passed the element
                            // without an empty check.
                            o.VerifiedColor = this.z0zfk(true);
                        }
                        else {
                            if ((object)(state0) == (object)(z0bmj)) {
                                if (r.IsEmptyElement) {
                                    r.Skip();
                                }
                                else {
                                    o.ValueTextTopPadding = z0ZzZzknk.z0kdk(r.ReadElementString());
                                }
                            }
                            else {
                                if ((object)(state0) == (object)(z0cck)) {
                                    o.Font = this.z0gqk(false, true);
                                }
                                else {
                                    if ((object)(state0) == (object)(z0uok)) {
                                        // Image and CustomImage use the same nested reader but
                                        // different element names, so each fills only its own
                                        // member.
                                        o.Image = this.z0ask(false, true);
                                    }
                                    else {
                                        if ((object)(state0) == (object)(z0nkh)) {
                                            o.CustomImage = this.z0ask(false, true);
                                        }
                                        else {
                                            if ((object)(state0)
                                                 == (object)(z0dbk)) {
                                                if (r.IsEmptyElement) {
                                                    r.Skip();
                                                }
                                                else {
                                                    // The converted value is cast to int before being
                                                    // stored.
                                                    o.z0ldk(((int)(this.z0jqk(r.ReadElementString()))));
                                                }
                                            }
                                            else {
                                                this.UnknownNode(o, state0);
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
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }

        /// <summary>
        /// Null or unrecognised text falls back to Visible, not to Default.
        /// </summary>
        protected internal RenraNia.Writer.DCVisibleState z0idk(string value) {
            string s = value;
            if ((s == z0ZzZzwxg.z0ksk)) {
                return RenraNia.Writer.DCVisibleState.Visible;
            }
            if ((s == z0ZzZzwkf.z0wak)) {
                return RenraNia.Writer.DCVisibleState.Hidden;
            }
            if ((s == z0ZzZzfgf.z0cdk)) {
                return RenraNia.Writer.DCVisibleState.Default;
            }
            if ((s == z0ZzZzzxg.z0kak)) {
                return RenraNia.Writer.DCVisibleState.AlwaysVisible;
            }
            return RenraNia.Writer.DCVisibleState.Visible;
        }

        /// <summary>
        /// Reads an image partition: brush style and color from attributes, then a list of ratio
        /// points and scalar settings as children.
        /// </summary>
        protected internal RenraNia.Writer.Dom.XImagePartition z0gsk_jiejie20250110151206(
                bool isNullable, bool checkType) {
            System.Xml.XmlReader r = this.Reader;
            RenraNia.Writer.Dom.XImagePartition o = new
                RenraNia.Writer.Dom.XImagePartition();
            while (r.MoveToNextAttribute()) {
                string state = r.LocalName;
                // Attributes other than these two are ignored.
                if ((object)(state) == (object)(z0fsj)) {
                    o.BrushStyle = this.z0iqk(r.Value);
                }
                else {
                    if ((object)(state) == (object)(z0abj)) {
                        o.ColorValue = r.Value;
                    }
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement) {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) 
                        && (nodeType != System.Xml.XmlNodeType.None))) {
                if ((nodeType == System.Xml.XmlNodeType.Element)) {
                    string state0 = r.LocalName;
                    if ((object)(state0) == (object)(z0vaj)) {
                        if (r.IsEmptyElement) {
                            r.Skip();
                        }
                        else {
                            // The point list is created only when the getter returns null.
                            // Otherwise points are appended to the existing list.
                            if ((o.z0kdk() == null)) {
                                o.RatioToPointFsList = new
                                        System.Collections.Generic.List<System.Drawing.PointF>();
                            }
                            System.Collections.Generic.List<System.Drawing.PointF> list = o.z0kdk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int listIterations = 0;
                            int listReaderCount = base.ReaderCount;
                            System.Xml.XmlNodeType listNodeType = r.NodeType;
                            while (((listNodeType != System.Xml.XmlNodeType.EndElement) 
                                        && (listNodeType != System.Xml.XmlNodeType.None))) {
                                if ((listNodeType == System.Xml.XmlNodeType.Element)) {
                                    if ((object)(r.LocalName) == (object)(z0upk)) {
                                        if ((list == null)) {
                                            r.Skip();
                                        }
                                        else {
                                            // Each point element is read by z0ldk and added in
                                            // document order, so list order follows the file.
                                            list.Add(this.z0ldk(true));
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
                                base.CheckReaderCount(ref listIterations, ref listReaderCount);
                                listNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else {
                        if ((object)(state0) == (object)(z0csj)) {
                            // Text goes through z0pdk with no empty check; an empty element passes
                            // an empty string.
                            o.Text = this.z0pdk(r.ReadElementString());
                        }
                        else {
                            if ((object)(state0) == (object)(z0tfj)) {
                                o.Value = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                            }
                            else {
                                if ((object)(state0) == (object)(z0klh)) {
                                    o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
                                }
                                else {
                                    if ((object)(state0) == (object)(z0mzk)) {
                                        o.IsCustomFill = 
                                                System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                                    }
                                    else {
                                        if ((object)(state0) == (object)(z0vpj)) {
                                            o.ImgBase64ForCustomFill = this.z0pdk(r.ReadElementString());
                                        }
                                        else {
                                            // Unknown children are reported with the partition as
                                            // owner and consumed by the base class.
                                            this.UnknownNode(o, state0);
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
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            // Consumes the partition's end tag, leaving the reader on the following node.
            base.ReadEndElement();
            return o;
        }
    }
}
