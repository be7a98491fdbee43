namespace zzz
{
    #pragma warning disable 1591

    using System;
    using RenraNia.Drawing;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer;
    using RenraNia.Data;
    using RenraNia.Chart;

    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        /// <summary>
        /// Reads a content style element and dispatches to a subtype reader by xsi:type when p1 is
        /// true. The reader must start on the element's start tag. It ends past the element's end
        /// tag, except when null is returned.
        /// </summary>
        protected internal RenraNia.Drawing.ContentStyle z0csk(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = Reader;
            // GetXsiType is consulted only when p1 is set.
            System.Xml.XmlQualifiedName xsiType = ((p1 == true) ? GetXsiType() : null);
            bool returnNull = false;
            if (p1)
            {
                string typeName = ((xsiType == null) ? null : xsiType.Name);
                // Type names are compared by reference, not by value. A match needs both strings
                // to be the same instance from the reader's name table. A field holding an equal
                // but separately built string never matches, and the element falls through to the
                // null return below.
                if (((object)typeName == null || typeName == (object)z0sqj))
                {
                }
                else
                {
                    if ((typeName == (object)z0oek))
                    {
                        // The subtype readers get false for the type check because the xsi:type
                        // has already been resolved here, so they do not dispatch on it again.
                        return z0rak(p0, false);
                    }
                    if ((typeName == (object)z0cnj))
                    {
                        return z0pwk(p0, false);
                    }
                    // An unrecognized xsi:type raises an unknown-type error.
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (returnNull) return null;
            // Created only once the element has no xsi:type or names the base type, so a subtype
            // element never fills a base instance.
            RenraNia.Drawing.ContentStyle style = new RenraNia.Drawing.ContentStyle();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // Only this attribute is read. Any other attribute, including xsi:type and
                // namespace declarations, is passed over without being reported.
                if ((attributeName == (object)z0yxk))
                {
                    // Non-numeric or out-of-range text throws. "42" sets 42, while "2147483648"
                    // raises OverflowException.
                    style.z0ldk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // Return to the element node after walking the attributes. IsEmptyElement and
            // ReadStartElement must see the element, not its last attribute.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            { 
                // A self-closing element has no children. Skip consumes it, and the style keeps
                // its defaults apart from the attribute above.
                reader.Skip();
                return style;
            }
            // MoveToContent passes over whitespace, comments and processing instructions. Only
            // elements, text, CDATA, entity references and end tags reach the loop.
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            // Snapshot of the base class's read counter. CheckReaderCount compares against it to
            // catch a pass in which the reader did not advance.
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop ends at the parent's end tag or at end of input (None), so truncated input
            // ends the loop instead of spinning.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((elementName == (object)z0icj))
                    {
                        // String values have no empty-element check. ReadElementString returns an
                        // empty string for a self-closing element, and that string is still passed
                        // on and assigned.
                        style.BackgroundColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0amj))
                    {
                        style.BackgroundColor2String = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0dzj))
                    {
                        // The IsEmptyElement check makes a self-closing element mean "leave
                        // unchanged": it is skipped and the setter is never called. It covers only
                        // the self-closing form. An element with an opening and closing tag but no
                        // text is not empty, so its empty string still reaches the converter.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The same setter names (z0zfk, z0ldk, z0jdk and others) are called
                            // with results of different kinds: bool, int, string and other
                            // converters. Which overload runs depends on each converter's return
                            // type, so changing one silently routes the value to another setter.
                            style.z0zfk(z0iqk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0puj))
                    {
                        // Read by a two-flag overload with the type check on. That call reads the
                        // element itself, so no empty-element check precedes it.
                        style.z0zfk(z0ask(false, true));
                    }
                    else if ((elementName == (object)z0sbj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0vqk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0exk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0jsk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0vrj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0adk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0dfj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0mdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0qxj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ToBoolean accepts only true, false, 1 or 0 after trimming
                            // whitespace, and it is case-sensitive. "True" or an empty string
                            // raises FormatException and stops the whole read.
                            style.z0fdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0joj))
                    {
                        style.ColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0lkj))
                    {
                        style.z0jdk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((elementName == (object)z0xmk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0qaj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0gvk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0odk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ffj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0tdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0lmj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0idk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0lpk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0odk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0kqj))
                    {
                        style.z0zfk(z0pdk(reader.ReadElementString()));
                    }
                    else if ((elementName == (object)z0svj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ydk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0eoj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0hdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0vbj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0adk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0gtk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0rdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0utk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0xdk_jiejie20250110151206(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0hbk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0edk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0rlj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0qnj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0tsk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0pkh))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0gdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0hxk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ydk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0tzj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0wsj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0oak(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0mcj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0wsk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ftk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0pdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0lrj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0fdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0fuk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ddk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ybj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0dbj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0gdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0nzk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0lwk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0wij_jiejie20250110151206))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0rdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0gxk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0bdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0qik))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0tak(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0cmk))
                    {
                        style.BorderLeftColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0dmj))
                    {
                        style.BorderTopColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0bkh))
                    {
                        style.BorderRightColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0cgj))
                    {
                        style.BorderBottomColorString = z0pdk(reader.ReadElementString());
                    }
                    else if ((elementName == (object)z0nej))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0kqk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0fcj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0evk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0wdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0jdj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0vnk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0udk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0iwj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ndk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0vbk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0idk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0wtj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0cdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0frk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ndk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ikh))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0qdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0rvj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0udk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0hdj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0ddk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0qbj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0wdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ytj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0odk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0mtk))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0hdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0oxj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0sdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0zbj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0vdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0zkh))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0kkh))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0tdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0tvj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0lsk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0mek))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0mdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0wok))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0edk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0ptj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0sdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0gyj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0uuj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // XmlConvert trims surrounding whitespace, so " 12 " sets 12. "12.5"
                            // raises FormatException.
                            style.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0enj))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            style.z0qdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0rkh))
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // A one-string overload sharing its name with the two-flag reader
                            // further down. They are distinct methods.
                            style.z0zfk(z0lak_jiejie20250110151206(reader.ReadElementString()));
                        }
                    }
                    else if ((elementName == (object)z0sdj))
                    {
                        style.z0ldk(z0pdk(reader.ReadElementString()));
                    }
                    else
                    {
                        // Unrecognized children go to the base class's unknown-node handling
                        // rather than raising an error, so extra elements do not stop the read.
                        UnknownNode(style, elementName);
                    }
                }
                else
                {
                    // Text or CDATA directly inside the element is also treated as unknown.
                    UnknownNode(style, reader.LocalName);
                }
                reader.MoveToContent();
                // Lets the base class detect a branch that leaves the reader where it was, which
                // would otherwise loop forever.
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // The base-class ReadEndElement consumes the parent's closing tag, so the caller
            // resumes at the next sibling.
            ReadEndElement();
            return style;
        }

        /// <summary>
        /// Maps stored text to a pie label position. Case labels must be compile-time constants, so
        /// the members referenced are const strings. Null or unrecognized text falls to InLabel,
        /// the same result as the first case.
        /// </summary>
        protected internal RenraNia.Chart.PieLabelType z0dsk(string p0)
        {
            string value = p0;
            switch (value)
            {
                case z0ZzZzczg.z0rak: return RenraNia.Chart.PieLabelType.InLabel;
                case z0ZzZzwgf.z0kqk: return RenraNia.Chart.PieLabelType.OutLabel;
                default:
                    return RenraNia.Chart.PieLabelType.InLabel;
            }
        }

        /// <summary>
        /// Null or unrecognized text yields AutoUpdate, so a missing state reads the same as the
        /// first listed one.
        /// </summary>
        protected internal RenraNia.Writer.ContentUpdateState z0ssk(string p0)
        {
            string value = p0;
            switch (value)
            {
                case z0ZzZzvff.z0fdk: return RenraNia.Writer.ContentUpdateState.AutoUpdate;
                case z0ZzZzgff.z0adk: return RenraNia.Writer.ContentUpdateState.UpdateOne;
                case z0ZzZzbxg.z0wak: return RenraNia.Writer.ContentUpdateState.Updated;
                default: return RenraNia.Writer.ContentUpdateState.AutoUpdate;
            }
        }

        /// <summary>
        /// Reads a chart label style. Unlike the content style reader, it makes no xsi:type check
        /// and always builds this one type.
        /// </summary>
        protected internal RenraNia.Chart.ChartLabelStyle z0xsk(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Chart.ChartLabelStyle labelStyle = new RenraNia.Chart.ChartLabelStyle();
            while (reader.MoveToNextAttribute())
            {
                string aname = reader.LocalName;
                // The three color attributes are stored as raw text without conversion. Other
                // attributes are passed over silently.
                if ((aname == (object)z0abj))
                {
                    labelStyle.ColorValue = reader.Value;
                }
                else
                {
                    if ((aname == (object)z0ptk_jiejie20250110151206))
                    {
                        labelStyle.BackColorValue = reader.Value;
                    }
                    else
                    {
                        if ((aname == (object)z0kmj))
                        {
                            labelStyle.BorderColorValue = reader.Value;
                        }
                    }
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            { 
                reader.Skip();
                return labelStyle;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((elementName == (object)z0mek))
                    {
                        // A self-closing element leaves Visible at its default.
                        if (reader.IsEmptyElement)
                        { 
                            reader.Skip();
                        }
                        else
                        {
                            labelStyle.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        if ((elementName == (object)z0cck))
                        {
                            // Font is read by a nested two-flag reader with the type check on,
                            // which reads the whole element.
                            labelStyle.Font = z0gqk(false, true);
                        }
                        else
                        {
                            UnknownNode(labelStyle, elementName);
                        }
                    }
                }
                else
                {
                    UnknownNode(labelStyle, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return labelStyle;
        }

        /// <summary>
        /// Maps stored text to one of nine alignments through a lazily built table shared by all
        /// calls.
        /// </summary>
        protected internal RenraNia.Drawing.DCContentAlignment z0ask(string p0)
        {
            RenraNia.Drawing.DCContentAlignment alignment;
            if (z0yrk == null)
            {
                // The table is filled in a local and assigned only after all nine entries are in,
                // so a caller that sees a non-null field sees every entry. The null test is not
                // repeated inside the lock, so two first calls at once may each build a table. The
                // later assignment wins, and both hold the same entries.
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<System.String, RenraNia.Drawing.DCContentAlignment> table = new System.Collections.Generic.Dictionary<System.String, RenraNia.Drawing.DCContentAlignment>();
                    // Add throws ArgumentException on a duplicate key. If two of these constants
                    // were equal, the first lookup would fail.
                    table.Add(z0ZzZztlf.z0vak, RenraNia.Drawing.DCContentAlignment.TopLeft);
                    table.Add(z0ZzZzohf.z0tdk, RenraNia.Drawing.DCContentAlignment.TopCenter);
                    table.Add(z0ZzZzpxg.z0bsk, RenraNia.Drawing.DCContentAlignment.TopRight);
                    table.Add(z0ZzZzvff.z0gak, RenraNia.Drawing.DCContentAlignment.MiddleLeft);
                    table.Add(z0ZzZzukf.z0dak, RenraNia.Drawing.DCContentAlignment.MiddleCenter);
                    table.Add(z0ZzZzvjf.z0sak, RenraNia.Drawing.DCContentAlignment.MiddleRight);
                    table.Add(z0ZzZzkhf.z0edk, RenraNia.Drawing.DCContentAlignment.BottomLeft);
                    table.Add(z0ZzZzzhf.z0vak, RenraNia.Drawing.DCContentAlignment.BottomCenter);
                    table.Add(z0ZzZztzg.z0xdk, RenraNia.Drawing.DCContentAlignment.BottomRight);
                    z0yrk = table;
                }
            }
            alignment = default(RenraNia.Drawing.DCContentAlignment);
            // TryGetValue throws ArgumentNullException for a null key, so null text is not mapped
            // to the default.
            if (z0yrk.TryGetValue(p0, out alignment))
            {
                return alignment;
            }
            // Unlisted text yields the enum's zero value, whichever member that is, not an error.
            return default(RenraNia.Drawing.DCContentAlignment);
        }

        /// <summary>
        /// Null or unrecognized text yields Visible. None is reached only by its own text, never as
        /// the fallback.
        /// </summary>
        protected internal RenraNia.Writer.ElementVisibility z0qsk(string p0)
        {
            string value = p0;
            if (value == z0ZzZzwxg.z0ksk) return RenraNia.Writer.ElementVisibility.Visible;
            if (value == z0ZzZzwkf.z0wak) return RenraNia.Writer.ElementVisibility.Hidden;
            if (value == z0ZzZzoxg.z0tsk) return RenraNia.Writer.ElementVisibility.None;
            return RenraNia.Writer.ElementVisibility.Visible;
        }
    
        /// <summary>
        /// Finds the element's type name, first from an explicit attribute and only when that is
        /// absent from xsi:type. The result is atomized so callers can compare it by reference.
        /// </summary>
        private string z0ldk()
        {
            System.Xml.XmlReader reader = Reader;
            string typeName = reader.GetAttribute(z0ZzZzxhf.z0ddk, z0ZzZzjhf.z0vdk);
            if ((typeName == null))
            {
                System.Xml.XmlQualifiedName xsiType = GetXsiType();
                if ((xsiType != null))
                {
                    typeName = xsiType.Name;
                }
                if ((typeName != null))
                {
                    // NameTable.Get returns the atomized instance, which the reference comparisons
                    // in the readers depend on. It returns null for a name the table has never
                    // seen, so an unknown type name comes back as null, the same as a missing one.
                    typeName = reader.NameTable.Get(typeName);
                }
            }
            else
            {
                typeName = reader.NameTable.Get(typeName);
            }
            return typeName;
        }

        /// <summary>
        /// Reads a value formatter. Attributes are not examined. MoveToElement ensures the checks
        /// below act on the element node even if the reader was left on an attribute.
        /// </summary>
        protected internal RenraNia.Data.ValueFormater z0zsk(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Data.ValueFormater formater = new RenraNia.Data.ValueFormater();
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            { 
                reader.Skip();
                return formater;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((elementName == (object)z0mfj))
                    {
                        if (reader.IsEmptyElement)
                        { 
                            reader.Skip();
                        }
                        else
                        {
                            formater.Style = z0wak(reader.ReadElementString());
                        }
                    }
                    else
                    {
                        if ((elementName == (object)z0yvj))
                        {
                            // No empty-element check, as with the other string fields: a
                            // self-closing element still assigns whatever the empty text converts
                            // to.
                            formater.Format = z0pdk(reader.ReadElementString());
                        }
                        else
                        {
                            if ((elementName == (object)z0fqj))
                            {
                                formater.NoneText = z0pdk(reader.ReadElementString());
                            }
                            else
                            {
                                UnknownNode(formater, elementName);
                            }
                        }
                    }
                }
                else
                {
                    UnknownNode(formater, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return formater;
        }

        /// <summary>
        /// Reads content lock information from child elements only. A self-closing element yields
        /// an instance with all defaults.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCContentLockInfo z0lak_jiejie20250110151206(bool p0, bool p1)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.DCContentLockInfo lockInfo = new RenraNia.Writer.Dom.DCContentLockInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            { 
                reader.Skip();
                return lockInfo;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    if ((elementName == (object)z0alh))
                    {
                        lockInfo.OwnerUserID = z0pdk(reader.ReadElementString());
                    }
                    else
                    {
                        if ((elementName == (object)z0axj))
                        {
                            // CreationTime must be XML date-time text. Text that does not parse
                            // raises FormatException and aborts the read.
                            lockInfo.CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.ReadElementString());
                        }
                        else
                        {
                            if ((elementName == (object)z0yfj))
                            {
                                lockInfo.AuthorisedUserIDList = z0pdk(reader.ReadElementString());
                            }
                            else
                            {
                                // Unknown children are reported to the base class and passed over,
                                // as in the other readers.
                                UnknownNode(lockInfo, elementName);
                            }
                        }
                    }
                }
                else
                {
                    UnknownNode(lockInfo, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return lockInfo;
        }
    }

    #pragma warning restore 1591
}
