using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using RenraNia.Drawing;

namespace zzz
{
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {
        protected internal RenraNia.Drawing.PageBorderBackgroundStyle z0rak(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Drawing.PageBorderBackgroundStyle style = new RenraNia.Drawing.PageBorderBackgroundStyle();
            int whileIterations, readerCount;
            System.Xml.XmlNodeType nodeType;
            // Only one attribute is recognised; any other attribute, including namespace
            // declarations, is passed over without being reported.
            while ((reader.MoveToNextAttribute()))
            {
                string attributeName = reader.LocalName;
                // The cast to object makes this a reference comparison, so a name only matches
                // when it is the very string instance held in the field; text that is equal but a
                // different instance falls through.
                if (attributeName == (object) z0yxk)
                {
                    // Throws FormatException for non-integer text and OverflowException for values
                    // outside Int32.
                    style.z0ldk(System.Xml.XmlConvert.ToInt32(reader.Value));
                }
            }
            // The attribute loop leaves the reader on the last attribute; IsEmptyElement and
            // ReadStartElement must see the element itself.
            reader.MoveToElement();
            // A self-closing element has no children, so the result carries only the attribute
            // value and constructor defaults. Skip consumes the tag so the caller's reader is
            // already past it.
            if ((reader.IsEmptyElement))
            {
                reader.Skip();
                return style;
            }
            reader.ReadStartElement();
            // Skips whitespace, comments and processing instructions, so the loop test sees the
            // first child element or the end tag.
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = base.ReaderCount;
            nodeType = reader.NodeType;
            // Stops at this element's end tag, or at end of input if the document is cut short.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    string elementName = reader.LocalName;
                    // First match wins. Most value branches skip an empty element, so the setter
                    // is not called and the constructor default stays; converting "" would throw.
                    // The colour-string branches have no such check, so an empty element passes ""
                    // to z0pdk. XmlConvert.ToBoolean accepts only true, false, 1 or 0 and throws
                    // FormatException otherwise. A repeated element calls its setter again.
                    if (elementName == (object) z0icj) { style.BackgroundColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0amj) { style.BackgroundColor2String = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0dzj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0iqk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0puj) { style.z0zfk(this.z0ask(false, true)); }
                    else if (elementName == (object) z0sbj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0vqk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0exk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0jsk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0vrj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0adk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0dfj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0mdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0qxj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0fdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0joj) { style.ColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0lkj) { style.z0jdk(this.z0pdk(reader.ReadElementString())); }
                    else if (elementName == (object) z0xmk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0qaj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0gvk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0odk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ffj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0tdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0lmj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0idk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0lpk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0odk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0kqj) { style.z0zfk(this.z0pdk(reader.ReadElementString())); }
                    else if (elementName == (object) z0svj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ydk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0eoj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0hdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0vbj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0adk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0gtk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0rdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0utk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0xdk_jiejie20250110151206(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0hbk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0edk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0rlj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0qnj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(this.z0tsk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0pkh) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0gdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0hxk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ydk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0tzj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0wsj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0oak(reader.ReadElementString())); } }
                    else if (elementName == (object) z0mcj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(this.z0wsk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ftk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0pdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0lrj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0fdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0fuk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ddk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ybj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0dbj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0gdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0nzk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(this.z0lwk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0wij_jiejie20250110151206) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0rdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0gxk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0bdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0qik) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(this.z0tak(reader.ReadElementString())); } }
                    else if (elementName == (object) z0cmk) { style.BorderLeftColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0dmj) { style.BorderTopColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0bkh) { style.BorderRightColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0cgj) { style.BorderBottomColorString = this.z0pdk(reader.ReadElementString()); }
                    else if (elementName == (object) z0nej) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(this.z0kqk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0fcj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0evk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0wdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0jdj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0vnk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0udk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0iwj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ndk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0vbk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0idk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0wtj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0cdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0frk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ndk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ikh) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0qdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0rvj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0udk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0hdj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0ddk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0qbj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0wdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ytj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0odk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0mtk) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0hdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0oxj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0sdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0zbj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0vdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0zkh) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0kkh) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0tdk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0tvj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0lsk(z0ZzZzknk.z0kdk(reader.ReadElementString())); } }
                    else if (elementName == (object) z0mek) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0mdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0wok) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0edk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0ptj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0sdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0gyj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0uuj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString())); } }
                    else if (elementName == (object) z0enj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0qdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString())); } }
                    else if (elementName == (object) z0rkh) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.z0zfk(z0lak_jiejie20250110151206(reader.ReadElementString())); } }
                    else if (elementName == (object) z0sdj) { style.z0ldk(this.z0pdk(reader.ReadElementString())); }
                    else if (elementName == (object) z0ebj) { if ((reader.IsEmptyElement)) { reader.Skip(); } else { style.BorderRange = this.z0nqk(reader.ReadElementString()); } }
                    else { this.UnknownNode(style, elementName); }
                }
                else
                {
                    // Text, CDATA and other non-element nodes between children go to the
                    // unknown-node handling, which also has to move the reader past them so the
                    // loop advances.
                    this.UnknownNode(style, reader.LocalName);
                }
                // Moves over whitespace and comments between children so nodeType reflects the
                // next element or the closing tag.
                reader.MoveToContent();
                // Counts loop passes against reader progress, so that when advance checking is on,
                // a branch that fails to consume its node raises an error instead of spinning
                // forever.
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            // Pairs with ReadStartElement and consumes the closing tag, leaving the caller's
            // reader just after this element.
            this.ReadEndElement();
            return style;
        }

        /// <summary>
        /// Maps a unit name to GraphicsUnit. The match is exact and case-sensitive; any unknown
        /// name returns World. A null value makes TryGetValue throw ArgumentNullException.
        /// </summary>
        protected internal System.Drawing.GraphicsUnit z0vsk(string value)
        {
            System.Drawing.GraphicsUnit unit;
            if ((z0jyj == null))
            {
                // The map is filled in a local and only then assigned, so code reading z0jyj sees
                // either null or the full seven-entry map, never a partly filled one.
                lock (z0wnj)
                {
                    System.Collections.Generic.Dictionary<string, System.Drawing.GraphicsUnit> map = new System.Collections.Generic.Dictionary<string, System.Drawing.GraphicsUnit>();
                    // Add throws ArgumentException on a duplicate key, so the seven name strings
                    // must all differ.
                    map.Add(z0ZzZzaff.z0iak, System.Drawing.GraphicsUnit.World);
                    map.Add(z0ZzZzkff.z0aak, System.Drawing.GraphicsUnit.Display);
                    map.Add(z0ZzZzghf.z0qsk, System.Drawing.GraphicsUnit.Pixel);
                    map.Add(z0ZzZzqkf.z0xak, System.Drawing.GraphicsUnit.Point);
                    map.Add(z0ZzZzhdf.z0zak, System.Drawing.GraphicsUnit.Inch);
                    map.Add(z0ZzZzljf.z0dqk, System.Drawing.GraphicsUnit.Document);
                    map.Add(z0ZzZzwjf.z0dsk, System.Drawing.GraphicsUnit.Millimeter);
                    z0jyj = map;
                }
            }
            // TryGetValue overwrites this preset; on a miss it writes default(GraphicsUnit), which
            // is World (0), the same value returned below.
            unit = System.Drawing.GraphicsUnit.World;
            if ((z0jyj.TryGetValue(value, out unit)))
            {
                return unit;
            }
            return System.Drawing.GraphicsUnit.World;
        }

        /// <summary>
        /// Reads a page index override from attributes only. A missing attribute leaves that
        /// property at its constructor value; either attribute throws FormatException or
        /// OverflowException on bad integer text.
        /// </summary>
        protected internal RenraNia.Writer.Dom.SpecifyPageIndexInfo z0tak(bool isNullable, bool checkType)
        {
            System.Xml.XmlReader reader = Reader;
            RenraNia.Writer.Dom.SpecifyPageIndexInfo info = new RenraNia.Writer.Dom.SpecifyPageIndexInfo();
            int whileIterations, readerCount;
            System.Xml.XmlNodeType nodeType;
            while ((reader.MoveToNextAttribute()))
            {
                string attributeName = reader.LocalName;
                // Same reference comparison as above: only the exact name instances in z0skj and
                // z0vmk match.
                if (attributeName == (object) z0skj)
                {
                    info.RawPageIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
                else if (attributeName == (object) z0vmk)
                {
                    info.SpecifyPageIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                }
            }
            reader.MoveToElement();
            if ((reader.IsEmptyElement))
            {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            whileIterations = 0;
            readerCount = base.ReaderCount;
            nodeType = reader.NodeType;
            // This element defines no child elements, so every child node is handed to the
            // unknown-node handling and the loop only drains content up to the end tag.
            while (((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None)))
            {
                if ((nodeType == System.Xml.XmlNodeType.Element))
                {
                    this.UnknownNode(info, reader.LocalName);
                }
                else
                {
                    this.UnknownNode(info, reader.LocalName);
                }
                reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            this.ReadEndElement();
            return info;
        }

        /// <summary>
        /// Maps text to a TableRowCloneType. String == compares by value here, unlike the reference
        /// checks on element names, and is ordinal and case-sensitive.
        /// </summary>
        protected internal RenraNia.Writer.Dom.TableRowCloneType z0csk(string text)
        {
            string value;
            value = text;
            if ((value == z0ZzZzfgf.z0cdk))
            {
                return RenraNia.Writer.Dom.TableRowCloneType.Default;
            }
            if ((value == z0ZzZzcgf.z0qak))
            {
                return RenraNia.Writer.Dom.TableRowCloneType.ContentWithClearField;
            }
            if ((value == z0ZzZzlkf.z0oak))
            {
                return RenraNia.Writer.Dom.TableRowCloneType.Complete;
            }
            else
            {
                // Any text that matches none of the three names falls back to Default rather than
                // throwing.
                return RenraNia.Writer.Dom.TableRowCloneType.Default;
            }
        }
    }
}
