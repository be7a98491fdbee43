/*
 * Fills a ContentStyle from the current XML element. Each recognised attribute is converted from
 * its text and passed to a setter on the style. The element's children are then scanned for one
 * nested element, whose content goes through a further z0qdk call, and the reader is left just
 * past the element's end tag. Attribute names are matched by string identity against static
 * fields, so the fields and the reader must share string instances. A second, smaller method maps
 * a VerticalAlignStyle back to text through the same z0srj table that the reader uses to parse
 * that attribute, so written and read values line up.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Expects the reader from context.z0jdk() to sit on the start tag of the element to read.
        /// The style passed in is changed in place and returned, so a caller can pass a preset
        /// style and keep the values whose attributes are absent. Conversion errors are not caught:
        /// a malformed boolean throws out of XmlConvert.ToBoolean and leaves the style partly
        /// filled, because the setters for earlier attributes have already run.
        /// </summary>
        internal static RenraNia.Drawing.ContentStyle z0qdk(z0ZzZzxmk context, RenraNia.Drawing.ContentStyle style)
        {
            // The attribute loop, the empty-element check and the child loop below all share this
            // one reader, so each step depends on where the previous step left it.
            System.Xml.XmlReader reader = context.z0jdk();
            // MoveToNextAttribute walks the attributes in document order and returns false once
            // they run out, at once for an element with none. Afterwards the reader sits on the
            // last attribute, which is why MoveToElement follows the loop.
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // ReferenceEquals compares instances, not text: a name matches only if LocalName
                // returns the very string object held in the field, as happens when both come from
                // the same name table. An equal but separately allocated string falls through
                // every branch and the attribute is ignored, just like any attribute not listed
                // here.
                if (object.ReferenceEquals(name, z0ick))
                {
                    // XmlConvert.ToBoolean accepts only true, false, 1 and 0, with surrounding
                    // whitespace trimmed, so a value such as "True" with a capital letter throws
                    // FormatException.
                    style.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0upj))
                {
                    style.z0wdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0awj))
                {
                    style.z0ndk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0hdj))
                {
                    style.z0udk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ewj))
                {
                    // Setter names repeat across branches (z0ldk, z0jdk, z0zfk and others), and C#
                    // picks the overload by the argument's type, so changing a converter's return
                    // type can silently route a value to a different setter.
                    style.z0zdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0mnk))
                {
                    style.z0jdk(context.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0qvj))
                {
                    style.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0rqj))
                {
                    // Enum attributes with a name table, z0xak here, are parsed against that
                    // table, and the integer result is cast to the enum type.
                    style.z0zfk((RenraNia.Drawing.DocumentContentAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xak));
                }
                else if (object.ReferenceEquals(name, z0tpj))
                {
                    // z0srj is also the table that the VerticalAlignStyle-to-text method at the
                    // end indexes, so a value written there parses back to the same enum member
                    // here.
                    style.z0zfk((RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj));
                }
                else if (object.ReferenceEquals(name, z0jrk))
                {
                    style.z0ldk(z0ZzZzxbj.z0zfk(reader.Value, z0tfj));
                }
                else if (object.ReferenceEquals(name, z0ebk))
                {
                    style.z0jdk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0hkj))
                {
                    // Enums without a table passed in go through the generic z0ZzZzgpj<T>.z0zfk
                    // helper instead, with the enum as the type argument.
                    style.z0zfk(z0ZzZzgpj<System.Drawing.ContentAlignment>.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0cuj))
                {
                    style.z0adk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0jzk))
                {
                    style.z0mdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ysj))
                {
                    style.z0fdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0nek))
                {
                    style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0omj))
                {
                    style.z0odk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0fhj))
                {
                    style.z0kdk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0hek))
                {
                    style.z0gdk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0tkj))
                {
                    style.z0fdk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0wpj))
                {
                    style.z0idk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0moj))
                {
                    style.z0zfk((System.Drawing.Drawing2D.DashStyle)z0ZzZzcmk.z0zfk(reader.Value, z0caj));
                }
                else if (object.ReferenceEquals(name, z0wck))
                {
                    style.z0hdk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0sek))
                {
                    style.z0zfk((RenraNia.Drawing.CharacterCircleStyles)z0ZzZzcmk.z0zfk(reader.Value, z0nxk));
                }
                else if (object.ReferenceEquals(name, z0rck))
                {
                    style.z0ddk(z0ZzZzxbj.z0zfk(reader.Value, z0wyk));
                }
                else if (object.ReferenceEquals(name, z0uak))
                {
                    style.z0ldk(context.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ybk))
                {
                    style.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0dck))
                {
                    style.z0pdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0foj))
                {
                    style.z0rdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0zwj))
                {
                    style.z0lsk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0eck))
                {
                    style.z0ldk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0jck))
                {
                    style.z0tdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0xzk))
                {
                    style.z0zfk((RenraNia.Drawing.ContentLayoutAlign)z0ZzZzcmk.z0zfk(reader.Value, z0lrk));
                }
                else if (object.ReferenceEquals(name, z0zpk))
                {
                    style.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0xik))
                {
                    style.z0vdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ndk))
                {
                    style.z0fdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0yjj))
                {
                    style.z0gdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0lpk))
                {
                    style.z0ydk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0olj))
                {
                    style.z0zfk((RenraNia.Drawing.LineSpacingStyle)z0ZzZzcmk.z0zfk(reader.Value, z0elj));
                }
                else if (object.ReferenceEquals(name, z0mpj))
                {
                    style.z0udk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0wzk))
                {
                    style.z0cdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0kkj))
                {
                    style.z0qdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0edk))
                {
                    style.z0ndk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0vej))
                {
                    style.z0gdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0gek))
                {
                    style.z0hdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0pqk))
                {
                    style.z0ddk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0uaj))
                {
                    style.z0odk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0dlj))
                {
                    style.z0wdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0zmk))
                {
                    style.z0edk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0phj))
                {
                    style.z0sdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0zsk))
                {
                    style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ukj))
                {
                    style.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0kok))
                {
                    style.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0swk))
                {
                    style.z0jdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ypk))
                {
                    style.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0vik_jiejie20250110151206))
                {
                    style.z0bdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0cuk))
                {
                    style.z0rdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0jaj))
                {
                    style.z0xdk_jiejie20250110151206(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0nmj))
                {
                    style.z0edk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0gsk))
                {
                    style.z0ydk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0otk))
                {
                    style.z0adk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0klj))
                {
                    style.z0hdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0aik))
                {
                    style.z0zfk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ryj))
                {
                    style.z0idk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0itk))
                {
                    style.z0zfk(context.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0nij))
                {
                    style.z0zfk((RenraNia.Drawing.TextUnderlineStyle)z0ZzZzcmk.z0zfk(reader.Value, z0dkj));
                }
                else if (object.ReferenceEquals(name, z0gtk))
                {
                    style.z0ddk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0yyk))
                {
                    style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0nck))
                {
                    style.z0mdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0ork))
                {
                    style.z0qdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0pok))
                {
                    style.z0tdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0tyk))
                {
                    style.z0sdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
            }
            // Returns from the last attribute to the element node, so that IsEmptyElement and
            // ReadStartElement below act on the element itself and not on an attribute.
            reader.MoveToElement();
            // A self-closing element has no end tag. Skip moves past it in one step, whereas going
            // on to ReadStartElement and then ReadEndElement would fail on the missing end tag.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return style;
            }
            // Consumes the start tag. MoveToContent then passes over whitespace, comments and
            // processing instructions, so the loop starts on the first child element, text node or
            // end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops on this element's end tag or at the end of input (None). In the
            // latter case ReadEndElement below throws XmlException for the unclosed element.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                // Only an element whose name is the z0cnj instance is read. Text and other
                // elements go to the Skip branch, which consumes a whole subtree, children
                // included.
                if (nodeType == System.Xml.XmlNodeType.Element && object.ReferenceEquals(reader.LocalName, z0cnj))
                {
                    // An empty element with no attributes carries nothing to read, so it is
                    // skipped and the style's current value is left untouched. An empty element
                    // that has attributes still goes through the nested read.
                    if (reader.IsEmptyElement && reader.AttributeCount == 0)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        // The nested element is read into a new XImageValue, and the loop stops
                        // after the first such element that has content. Any later children are
                        // skipped, so the reader reaches this element's end tag.
                        style.z0zfk(z0qdk(context, new RenraNia.Drawing.XImageValue()));
                        reader.MoveToContent();
                        while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
                        {
                            reader.Skip();
                            reader.MoveToContent();
                        }
                        // Breaking here leaves the reader on this element's end tag, so the outer
                        // MoveToContent and loop test are bypassed and ReadEndElement consumes the
                        // tag directly.
                        break;
                    }
                }
                else
                {
                    // Skip on an element consumes it with all its descendants; on text or other
                    // leaf nodes it just advances one node.
                    reader.Skip();
                }
                // After a Skip the reader may land on whitespace or a comment. MoveToContent
                // advances to the next content node before NodeType is read again for the loop
                // test.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes this element's end tag and leaves the reader on the following node,
            // matching the position the empty-element branch leaves after its Skip.
            reader.ReadEndElement();
            return style;
        }
        /// <summary>
        /// Turns a VerticalAlignStyle into text. Values 0 to 2 come from the z0srj table shared
        /// with the parser above; any other value is handed as an integer to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.VerticalAlignStyle value)
        {
            // Both bounds guard the array index, since -1 or 3 would otherwise throw
            // IndexOutOfRangeException. The hard-coded 3 requires z0srj to hold at least three
            // entries. For example, value 1 returns z0srj[1], while value 7 falls through to the
            // fallback below.
            if ((System.Int32)value >= 0 && (System.Int32)value < 3)
            {
                return z0srj[(System.Int32)value];
            }
            else
            {
                return z0ZzZzkbj.z0hdk((System.Int32)value);
            }
        }
    }
}
