#pragma warning disable CS1591

namespace zzz
{
    public partial class DocumentXmlSerializationReader : global::System.Xml.Serialization.XmlSerializationReader
    {
        protected internal global::RenraNia.Chart.ColorTheme z0aqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Chart.ColorTheme o = new global::RenraNia.Chart.ColorTheme();
            r.MoveToElement();
            // An empty element has no end tag, so ReadStartElement followed by ReadEndElement
            // would fail on it. Skip consumes it, and the new object is returned with its
            // constructor defaults.
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            // The loop stops at this element's end tag, or at None when the input ends early.
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    // Child elements may come in any order. A repeated scalar element overwrites
                    // the earlier value.
                    string elementName = r.LocalName;
                    // Names are compared by reference, not by value. This works only while both
                    // strings are the same atomized instance from the reader's NameTable. A name
                    // string obtained any other way never matches, and the element falls through
                    // to UnknownNode.
                    if (elementName == (object)z0ywj)
                    {
                        // A scalar field given as an empty element keeps its constructor value,
                        // because empty text is never parsed.
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.ThemeType = z0xqk(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0suk)
                    {
                        // An empty wrapper element leaves the colour list as it was, possibly
                        // null. It is not replaced by an empty list.
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // A new list is made only when none exists; otherwise the read items
                            // join the existing list.
                            if (o.Colors == null)
                                o.Colors = new System.Collections.Generic.List<global::RenraNia.Drawing.XColorValue>();
                            System.Collections.Generic.List<global::RenraNia.Drawing.XColorValue> colors = o.Colors;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = base.ReaderCount;
                            global::System.Xml.XmlNodeType innerNodeType = r.NodeType;
                            while (innerNodeType != global::System.Xml.XmlNodeType.EndElement && innerNodeType != global::System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == global::System.Xml.XmlNodeType.Element)
                                {
                                    if (r.LocalName == (object)z0joj)
                                    {
                                        // Only children with the expected item name are read. Each
                                        // becomes one entry, added in document order.
                                        if (colors == null)
                                            r.Skip();
                                        else
                                            colors.Add(z0odk(true, true));
                                    }
                                    else
                                    {
                                        // Unknown children inside the wrapper are reported with no
                                        // owning object and then skipped.
                                        base.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                base.CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = r.NodeType;
                            }
                            // Closes the wrapper element; the outer loop then resumes with the
                            // next sibling.
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0rtk)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // XmlConvert.ToInt32 throws FormatException for non-numeric text and
                            // OverflowException outside the Int32 range. The empty-element check
                            // above keeps "" from reaching it, since that would also throw.
                            o.ShadeCount = global::System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0djh)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.LightCorrectionFactor = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else
                    {
                        // UnknownNode reports the element through the serializer's unknown-node
                        // events and skips it, so unrecognized elements are tolerated rather than
                        // fatal.
                        base.UnknownNode(o, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                // MoveToContent steps over comments, processing instructions and whitespace, so
                // the next pass sees an element or the end tag.
                r.MoveToContent();
                // CheckReaderCount detects passes that leave the reader where it was. Without it,
                // input this method cannot consume could loop forever.
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            // Consumes this element's end tag and leaves the reader on the following node for the
            // caller.
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Script.DomExpression z0qqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Writer.Script.DomExpression o = new global::RenraNia.Writer.Script.DomExpression();
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = r.LocalName;
                    if (elementName == (object)z0oyj)
                    {
                        // There is no empty-element check here. ReadElementString returns an empty
                        // string for an empty element, so an empty element still assigns a value,
                        // unlike the guarded typed fields.
                        o.Name = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0rfj)
                    {
                        o.Expression = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0xxj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.Type = z0qdk(r.ReadElementString());
                        }
                    }
                    else
                    {
                        base.UnknownNode(o, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Data.EntryOwnerLevel z0fak(string p0)
        {
            // Uses value equality. Any other text, including null, maps to Global, so an explicit
            // Global and unrecognized input look the same after reading.
            if (p0 == z0ZzZzxxg.z0lqk)
                return global::RenraNia.Writer.Data.EntryOwnerLevel.Global;
            if (p0 == z0ZzZzlhf.z0rsk)
                return global::RenraNia.Writer.Data.EntryOwnerLevel.Department;
            if (p0 == z0ZzZzfzg.z0nsk)
                return global::RenraNia.Writer.Data.EntryOwnerLevel.User;
            return global::RenraNia.Writer.Data.EntryOwnerLevel.Global;
        }
        protected internal global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfo z0wqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfo o = new global::RenraNia.Writer.Data.DCEmitDataSourceFieldInfo();
            // Attributes are read before the element body. Attributes without a matching name,
            // such as namespace declarations, are passed over silently rather than reported.
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.LocalName;
                if (attributeName == (object)z0oyj)
                {
                    o.Name = r.Value;
                }
                else if (attributeName == (object)z0brk)
                {
                    o.ValueType = z0xsk(r.Value);
                }
            }
            // MoveToElement returns from the last attribute to the element. IsEmptyElement is
            // false while the reader sits on an attribute, so this step must come before the
            // check.
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                // This type takes no child elements. Everything inside is reported as unknown and
                // skipped, so all of its data comes from the attributes.
                base.UnknownNode(o, r.LocalName);
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Chart.AxisCompressStyle z0dak(string p0)
        {
            // Unrecognized or null text maps to None, the same result as an explicit None.
            if (p0 == z0ZzZzoxg.z0tsk)
                return global::RenraNia.Chart.AxisCompressStyle.None;
            if (p0 == z0ZzZzlkf.z0adk)
                return global::RenraNia.Chart.AxisCompressStyle.AutoCompress;
            if (p0 == z0ZzZzxxg.z0qsk)
                return global::RenraNia.Chart.AxisCompressStyle.AutoSize;
            return global::RenraNia.Chart.AxisCompressStyle.None;
        }
        protected internal global::RenraNia.Chart.PieDocumentStyle z0eqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Chart.PieDocumentStyle o = new global::RenraNia.Chart.PieDocumentStyle();
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = r.LocalName;
                    if (elementName == (object)z0cmj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.Thickness = global::System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0xbj)
                    {
                        o.ItemBorderStyle = z0awk(false, true);
                    }
                    else if (elementName == (object)z0bnj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0",
                            // case-sensitive. For example "1" gives true, while "True" or "yes"
                            // throws FormatException.
                            o.EllipseStyle = global::System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0syk)
                    {
                        o.LegendStyle = z0xqk(false, true);
                    }
                    else if (elementName == (object)z0dwj)
                    {
                        o.Caption = z0usk(false, true);
                    }
                    else if (elementName == (object)z0lhj)
                    {
                        o.LabelStyle = z0rsk(false, true);
                    }
                    else if (elementName == (object)z0xjj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.PieHeight = global::System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0tnk)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.PieOpacity = z0ZzZzknk.z0ldk(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0bmk)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.InitialAngle = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0xgj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.ColorTheme = z0xqk(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0rej)
                    {
                        // z0aqk handles an empty element itself and returns a new ColorTheme, so
                        // an empty element here yields a non-null object rather than null.
                        o.CustomColorTheme = z0aqk(false, true);
                    }
                    else if (elementName == (object)z0tbj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.DrawingStyle = z0iak(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0tbk)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.SliceRelativeDisplacement = z0ZzZzknk.z0kdk(r.ReadElementString());
                        }
                    }
                    else
                    {
                        base.UnknownNode(o, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Data.KBLibrary z0rqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Writer.Data.KBLibrary o = new global::RenraNia.Writer.Data.KBLibrary();
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.LocalName;
                if (attributeName == (object)z0tkj)
                {
                    o.Version = r.Value;
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = r.LocalName;
                    if (elementName == (object)z0fdj)
                    {
                        o.Title = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0luk)
                    {
                        o.TemplateFileSystemName = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0ntk)
                    {
                        o.BaseURL = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0zbk)
                    {
                        o.ListItemsSourceFormatString = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0uzk)
                    {
                        o.TemplateSourceFormatString = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0msj)
                    {
                        o.TemplateFileFormat = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0jtj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // A list already on the object is kept, and read entries are appended
                            // to it. A repeated wrapper element therefore adds to the same list
                            // instead of replacing it.
                            if (o.KBEntries == null)
                                o.KBEntries = new global::RenraNia.Writer.Data.KBEntryList();
                            global::RenraNia.Writer.Data.KBEntryList entries = o.KBEntries;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = base.ReaderCount;
                            global::System.Xml.XmlNodeType innerNodeType = r.NodeType;
                            while (innerNodeType != global::System.Xml.XmlNodeType.EndElement && innerNodeType != global::System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == global::System.Xml.XmlNodeType.Element)
                                {
                                    if (r.LocalName == (object)z0tjj)
                                    {
                                        // Each matching child becomes one entry; children with
                                        // other names are reported and skipped below.
                                        if (entries == null)
                                            r.Skip();
                                        else
                                            entries.Add(z0aek(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                base.CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0ihj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            if (o.TemplateDocuments == null)
                                o.TemplateDocuments = new System.Collections.Generic.List<global::RenraNia.Writer.Data.KBTemplateDocument>();
                            System.Collections.Generic.List<global::RenraNia.Writer.Data.KBTemplateDocument> templates = o.TemplateDocuments;
                            r.ReadStartElement();
                            r.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = base.ReaderCount;
                            global::System.Xml.XmlNodeType innerNodeType = r.NodeType;
                            while (innerNodeType != global::System.Xml.XmlNodeType.EndElement && innerNodeType != global::System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == global::System.Xml.XmlNodeType.Element)
                                {
                                    if (r.LocalName == (object)z0knk)
                                    {
                                        if (templates == null)
                                            r.Skip();
                                        else
                                            templates.Add(z0psk(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                base.CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else
                    {
                        base.UnknownNode(o, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Dom.XTextFieldElementBase z0tqk(bool p0, bool p1)
        {
            // xsi:type is looked up only when p1 is set. With p1 false the method returns null
            // without reading anything.
            global::System.Xml.XmlQualifiedName xsiType = p1 ? base.GetXsiType() : null;
            if (p1)
            {
                string typeName = xsiType == null ? null : xsiType.Name;
                // Only a derived type named by xsi:type is built. A missing xsi:type, the base
                // type's own name or an unlisted name all give null, and in each of those cases
                // the reader is not advanced.
                if ((object)typeName != null && typeName != (object)z0rbk_jiejie20250110151206)
                {
                    // Each derived reader gets false as its second argument because the type has
                    // already been resolved here. p0 is passed through unchanged.
                    if (typeName == (object)z0tpj)
                        return z0dqk(p0, false);
                    if (typeName == (object)z0ruj)
                        return z0ydk(p0, false);
                    if (typeName == (object)z0rrj)
                        return z0pdk(p0, false);
                    if (typeName == (object)z0eij)
                        return z0qsk(p0, false);
                    if (typeName == (object)z0jxk)
                        return z0bak(p0, false);
                    if (typeName == (object)z0kik)
                        return z0nsk(p0, false);
                    if (typeName == (object)z0xlj)
                        return z0wdk(p0, false);
                    if (typeName == (object)z0xqj)
                        return z0zfk(p0, false);
                    if (typeName == (object)z0auk)
                        return z0vsk(p0, false);
                    return null;
                }
            }
            return null;
        }
        protected internal global::RenraNia.Common.DCNameValueItem z0yqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Common.DCNameValueItem o = new global::RenraNia.Common.DCNameValueItem();
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.LocalName;
                if (attributeName == (object)z0oyj)
                {
                    o.Name = r.Value;
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                // text is reset on every pass. When a child element splits the body, each text run
                // is read separately and handed to z0zfk one at a time.
                string text = null;
                if (r.NodeType == global::System.Xml.XmlNodeType.Element)
                {
                    base.UnknownNode(o, r.LocalName);
                }
                else if (r.NodeType == global::System.Xml.XmlNodeType.Text || r.NodeType == global::System.Xml.XmlNodeType.CDATA || r.NodeType == global::System.Xml.XmlNodeType.Whitespace || r.NodeType == global::System.Xml.XmlNodeType.SignificantWhitespace)
                {
                    // ReadString with trim false keeps leading and trailing spaces and joins
                    // adjacent text, CDATA and whitespace nodes into one string. For example,
                    // "a<![CDATA[b]]>c" yields "abc".
                    text = base.ReadString(text, false);
                    o.z0zfk(text);
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Dom.HostedControlType z0sak(string p0)
        {
            global::RenraNia.Writer.Dom.HostedControlType result;
            // The null check runs outside the lock, so two threads can each build a table. Both
            // tables are built from the same entries, and the field is assigned only after the
            // last Add.
            if (z0dik == null)
            {
                lock (z0wnj)
                {
                    global::System.Collections.Generic.Dictionary<string, global::RenraNia.Writer.Dom.HostedControlType> table = new global::System.Collections.Generic.Dictionary<string, global::RenraNia.Writer.Dom.HostedControlType>();
                    // Dictionary.Add throws ArgumentException on a repeated key, so every stored
                    // text in this table must differ. Two equal keys would make every call throw,
                    // because the field is assigned only after the last Add and so stays null.
                    table.Add(z0ZzZzdzg.z0kqk, global::RenraNia.Writer.Dom.HostedControlType.AutoDetect);
                    table.Add(z0ZzZzhgf.z0ndk, global::RenraNia.Writer.Dom.HostedControlType.Control);
                    table.Add(z0ZzZzkgf.z0qak, global::RenraNia.Writer.Dom.HostedControlType.OCX);
                    table.Add(z0ZzZzcff.z0ssk, global::RenraNia.Writer.Dom.HostedControlType.NativeWinControl);
                    table.Add(z0ZzZzilf.z0wdk, global::RenraNia.Writer.Dom.HostedControlType.WPF);
                    table.Add(z0ZzZzxkf.z0ndk, global::RenraNia.Writer.Dom.HostedControlType.DocumentImage);
                    table.Add(z0ZzZzhkf.z0gsk, global::RenraNia.Writer.Dom.HostedControlType.InvalidateType);
                    z0dik = table;
                }
            }
            // On a miss TryGetValue resets result to the enum's default, so the explicit return
            // below is what guarantees AutoDetect for unknown text.
            result = global::RenraNia.Writer.Dom.HostedControlType.AutoDetect;
            // Dictionary.TryGetValue throws ArgumentNullException for a null key, so p0 must not
            // be null here. The string comparisons in z0fak and z0dak instead send null to their
            // fallback.
            if (z0dik.TryGetValue(p0, out result))
            {
                return result;
            }
            return global::RenraNia.Writer.Dom.HostedControlType.AutoDetect;
        }
        protected internal global::System.Drawing.Drawing2D.LineCap z0aak(string p0)
        {
            global::System.Drawing.Drawing2D.LineCap result;
            if (z0ljj == null)
            {
                lock (z0wnj)
                {
                    global::System.Collections.Generic.Dictionary<string, global::System.Drawing.Drawing2D.LineCap> table = new global::System.Collections.Generic.Dictionary<string, global::System.Drawing.Drawing2D.LineCap>();
                    table.Add(z0ZzZzxjf.z0eqk, global::System.Drawing.Drawing2D.LineCap.Flat);
                    table.Add(z0ZzZzrxg.z0fsk, global::System.Drawing.Drawing2D.LineCap.Square);
                    table.Add(z0ZzZzkff.z0csk, global::System.Drawing.Drawing2D.LineCap.Round);
                    table.Add(z0ZzZzhdf.z0xak, global::System.Drawing.Drawing2D.LineCap.Triangle);
                    table.Add(z0ZzZzzzg.z0xsk, global::System.Drawing.Drawing2D.LineCap.NoAnchor);
                    table.Add(z0ZzZzzkf.z0tdk_jiejie20250110151206, global::System.Drawing.Drawing2D.LineCap.SquareAnchor);
                    table.Add(z0ZzZzuhf.z0ssk, global::System.Drawing.Drawing2D.LineCap.RoundAnchor);
                    table.Add(z0ZzZzqlf.z0hdk, global::System.Drawing.Drawing2D.LineCap.DiamondAnchor);
                    table.Add(z0ZzZzolf.z0vdk, global::System.Drawing.Drawing2D.LineCap.ArrowAnchor);
                    table.Add(z0ZzZzcxg.z0pdk, global::System.Drawing.Drawing2D.LineCap.Custom);
                    table.Add(z0ZzZzzzg.z0jqk, global::System.Drawing.Drawing2D.LineCap.AnchorMask);
                    z0ljj = table;
                }
            }
            // Unknown text maps to Flat. On a miss TryGetValue writes default(LineCap), which is
            // also Flat, but the explicit return keeps the fallback from depending on that.
            result = global::System.Drawing.Drawing2D.LineCap.Flat;
            if (z0ljj.TryGetValue(p0, out result))
            {
                return result;
            }
            return global::System.Drawing.Drawing2D.LineCap.Flat;
        }
        protected internal global::RenraNia.Writer.Dom.DocumentComment z0uqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Writer.Dom.DocumentComment o = new global::RenraNia.Writer.Dom.DocumentComment();
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.LocalName;
                if (attributeName == (object)z0yxk)
                {
                    // A malformed or out-of-range number in this attribute throws from ToInt32,
                    // and the whole comment read fails.
                    o.z0ldk(global::System.Xml.XmlConvert.ToInt32(r.Value));
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                if (nodeType == global::System.Xml.XmlNodeType.Element)
                {
                    string elementName = r.LocalName;
                    if (elementName == (object)z0hfj)
                    {
                        o.ID = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0mek)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.Visible = global::System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0fdj)
                    {
                        o.Title = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0bvk)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.BindingUserTrack = global::System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0moj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // A new attribute list is made only when none exists. Items from a
                            // repeated wrapper element are appended to the same list.
                            if (o.z0ldk() == null)
                                o.Attributes = new global::RenraNia.Writer.Dom.XAttributeList();
                            global::RenraNia.Writer.Dom.XAttributeList attributes = o.z0ldk();
                            r.ReadStartElement();
                            r.MoveToContent();
                            int innerIterations = 0;
                            int innerReaderCount = base.ReaderCount;
                            global::System.Xml.XmlNodeType innerNodeType = r.NodeType;
                            while (innerNodeType != global::System.Xml.XmlNodeType.EndElement && innerNodeType != global::System.Xml.XmlNodeType.None)
                            {
                                if (innerNodeType == global::System.Xml.XmlNodeType.Element)
                                {
                                    if (r.LocalName == (object)z0ljh)
                                    {
                                        if (attributes == null)
                                            r.Skip();
                                        else
                                            attributes.Add(z0hqk(true, true));
                                    }
                                    else
                                    {
                                        base.UnknownNode(null, r.LocalName);
                                    }
                                }
                                else
                                {
                                    base.UnknownNode(null, r.LocalName);
                                }
                                r.MoveToContent();
                                base.CheckReaderCount(ref innerIterations, ref innerReaderCount);
                                innerNodeType = r.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0qwj)
                    {
                        o.z0ldk(z0pdk(r.ReadElementString()));
                    }
                    else if (elementName == (object)z0prk)
                    {
                        o.Author = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0axj)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            // ToDateTime parses the XML Schema dateTime text form. Unparseable
                            // text throws FormatException and aborts the comment read.
                            o.z0zfk(global::System.Xml.Serialization.XmlSerializationReader.ToDateTime(r.ReadElementString()));
                        }
                    }
                    else if (elementName == (object)z0csj)
                    {
                        o.Text = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0qlh)
                    {
                        if (r.IsEmptyElement)
                        {
                            r.Skip();
                        }
                        else
                        {
                            o.CreatorIndex = global::System.Xml.XmlConvert.ToInt32(r.ReadElementString());
                        }
                    }
                    else if (elementName == (object)z0hqj)
                    {
                        o.BackColorValue = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0qfj)
                    {
                        o.ForeColorValue = z0pdk(r.ReadElementString());
                    }
                    else if (elementName == (object)z0gnj)
                    {
                        o.BorderColorValue = z0pdk(r.ReadElementString());
                    }
                    else
                    {
                        base.UnknownNode(o, elementName);
                    }
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        protected internal global::RenraNia.Writer.Dom.ObjectParameter z0iqk(bool p0, bool p1)
        {
            global::System.Xml.XmlReader r = base.Reader;
            global::RenraNia.Writer.Dom.ObjectParameter o = new global::RenraNia.Writer.Dom.ObjectParameter();
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.LocalName;
                if (attributeName == (object)z0oyj)
                {
                    o.Name = r.Value;
                }
            }
            r.MoveToElement();
            if (r.IsEmptyElement)
            {
                r.Skip();
                return o;
            }
            r.ReadStartElement();
            // A body made only of whitespace is passed over by MoveToContent, so Value keeps its
            // constructor value instead of becoming spaces.
            r.MoveToContent();
            int whileIterations = 0;
            int readerCount = base.ReaderCount;
            global::System.Xml.XmlNodeType nodeType = r.NodeType;
            while (nodeType != global::System.Xml.XmlNodeType.EndElement && nodeType != global::System.Xml.XmlNodeType.None)
            {
                string text = null;
                if (r.NodeType == global::System.Xml.XmlNodeType.Element)
                {
                    base.UnknownNode(o, r.LocalName);
                }
                else if (r.NodeType == global::System.Xml.XmlNodeType.Text || r.NodeType == global::System.Xml.XmlNodeType.CDATA || r.NodeType == global::System.Xml.XmlNodeType.Whitespace || r.NodeType == global::System.Xml.XmlNodeType.SignificantWhitespace)
                {
                    // Because text starts as null on each pass, the last text run wins when a
                    // child element splits the body. For "a<x/>b", Value ends as "b", and x is
                    // reported as unknown.
                    text = base.ReadString(text, false);
                    o.Value = text;
                }
                else
                {
                    base.UnknownNode(o, r.LocalName);
                }
                r.MoveToContent();
                base.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = r.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
    }
}
