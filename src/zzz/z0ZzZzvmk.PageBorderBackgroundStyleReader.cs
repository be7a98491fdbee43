/*
 * Fills an existing page border and background style from an XML element, starting with the reader
 * on that element's start tag and ending with it past the element. Each attribute is matched by
 * name, its text is converted to the type the matching setter expects, and that setter is called
 * on the style. Child content is then read: the first matching child element that has content or
 * attributes is loaded into a new XImageValue by a same-named overload, and that value is stored
 * on the style. Every other child node is skipped.
 */
using RenraNia.Drawing;
using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
	{
        /// <summary>
        /// Returns the same style instance it was given, after mutating it, so callers can chain
        /// the call or ignore the result.
        /// </summary>
        internal static PageBorderBackgroundStyle z0qdk(z0ZzZzxmk serializer, PageBorderBackgroundStyle style)
		{
			// The reader comes from the serializer and must sit on the element's start tag,
			// because both the attribute loop and the later MoveToElement work from that position.
			XmlReader xmlReader = serializer.z0jdk();
			// The first call moves to the first attribute, and later calls move to the next one.
			// With no attributes it returns false at once, and the loop body never runs.
			while (xmlReader.MoveToNextAttribute())
			{
				string localName = xmlReader.LocalName;
				// The object cast makes every comparison a reference check. A branch matches only
				// when the name field is the same string instance the reader returns, as with
				// names stored in the reader's name table. An attribute whose name matches no
				// branch is ignored without error.
				if (localName == (object)z0rqj)
				{
					// Enum values are parsed by a helper that takes the raw text and a class-level
					// value, and the integer it returns is cast to the enum type. Nothing here
					// checks that the result is a defined member.
					style.z0zfk((DocumentContentAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xak));
				}
				else if (localName == (object)z0jrk)
				{
					style.z0ldk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0tfj));
				}
				else if (localName == (object)z0ebk)
				{
					style.z0jdk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0hkj)
				{
					// This enum goes through a generic parsing helper typed on the enum itself,
					// not through an integer cast.
					style.z0zfk(z0ZzZzgpj<System.Drawing.ContentAlignment>.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0cuj)
				{
					style.z0adk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0jzk)
				{
					style.z0mdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0ysj)
				{
					// XmlConvert.ToBoolean accepts true, false, 1 or 0 after trimming whitespace.
					// Any other text throws a FormatException, which ends the whole read.
					style.z0fdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0nek)
				{
					style.z0zfk(z0ZzZzgpj<XBrushStyleConst>.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0omj)
				{
					style.z0odk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0ick)
				{
					style.z0kdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0fhj)
				{
					style.z0kdk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0upj)
				{
					style.z0wdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0hek)
				{
					style.z0gdk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0avj)
				{
					// This is the only value assigned through a property rather than a setter
					// method.
					style.BorderRange = (PageBorderRangeTypes)z0ZzZzcmk.z0zfk(xmlReader.Value, z0isk);
				}
				else if (localName == (object)z0awj)
				{
					style.z0ndk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0tkj)
				{
					style.z0fdk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0wpj)
				{
					style.z0idk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0moj)
				{
					style.z0zfk((System.Drawing.Drawing2D.DashStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0caj));
				}
				else if (localName == (object)z0hdj)
				{
					style.z0udk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0wck)
				{
					style.z0hdk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0ewj)
				{
					style.z0zdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0sek)
				{
					style.z0zfk((CharacterCircleStyles)z0ZzZzcmk.z0zfk(xmlReader.Value, z0nxk));
				}
				else if (localName == (object)z0rck)
				{
					style.z0ddk(z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk));
				}
				else if (localName == (object)z0uak)
				{
					// Here the conversion is done by the serializer, not by a static helper.
					style.z0ldk(serializer.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0ybk)
				{
					style.z0jdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0dck)
				{
					style.z0pdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0foj)
				{
					style.z0rdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0mnk)
				{
					style.z0jdk(serializer.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0qvj)
				{
					style.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0zwj)
				{
					style.z0lsk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0eck)
				{
					style.z0ldk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (localName == (object)z0jck)
				{
					style.z0tdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0xzk)
				{
					style.z0zfk((ContentLayoutAlign)z0ZzZzcmk.z0zfk(xmlReader.Value, z0lrk));
				}
				else if (localName == (object)z0zpk)
				{
					style.z0kdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0xik)
				{
					style.z0vdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0ndk)
				{
					style.z0fdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0yjj)
				{
					style.z0gdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0lpk)
				{
					style.z0ydk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0olj)
				{
					style.z0zfk((LineSpacingStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0elj));
				}
				else if (localName == (object)z0mpj)
				{
					style.z0udk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0wzk)
				{
					style.z0cdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0kkj)
				{
					style.z0qdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0edk)
				{
					style.z0ndk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0vej)
				{
					style.z0gdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0gek)
				{
					style.z0hdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0pqk)
				{
					style.z0ddk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0uaj)
				{
					style.z0odk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0dlj)
				{
					style.z0wdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0zmk)
				{
					style.z0edk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0phj)
				{
					style.z0sdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0zsk)
				{
					style.z0zfk(z0ZzZzgpj<ParagraphListStyle>.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0ukj)
				{
					style.z0zfk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0kok)
				{
					style.z0zfk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (localName == (object)z0ypk)
				{
					style.z0ldk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0vik_jiejie20250110151206)
				{
					style.z0bdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0cuk)
				{
					style.z0rdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0swk)
				{
					style.z0jdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0jaj)
				{
					style.z0xdk_jiejie20250110151206(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0nmj)
				{
					style.z0edk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0gsk)
				{
					style.z0ydk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0otk)
				{
					style.z0adk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0klj)
				{
					style.z0hdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0aik)
				{
					style.z0zfk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0ryj)
				{
					style.z0idk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0itk)
				{
					style.z0zfk(serializer.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0nij)
				{
					style.z0zfk((TextUnderlineStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0dkj));
				}
				else if (localName == (object)z0gtk)
				{
					style.z0ddk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0tpj)
				{
					style.z0zfk((VerticalAlignStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0srj));
				}
				else if (localName == (object)z0yyk)
				{
					style.z0zfk(z0ZzZzgpj<RenderVisibility>.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0nck)
				{
					style.z0mdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0ork)
				{
					style.z0qdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0pok)
				{
					style.z0tdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0tyk)
				{
					style.z0sdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
			}
			// MoveToElement brings the reader back from the last attribute to the element, so
			// IsEmptyElement refers to the element and not to an attribute.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// A self-closing element has no children or end tag. Skip moves past it, and the
				// method returns with only the attributes applied.
				xmlReader.Skip();
				return style;
			}
			// ReadStartElement consumes the start tag, leaving the reader on the first child node.
			xmlReader.ReadStartElement();
			// MoveToContent passes over whitespace, comments and processing instructions, so the
			// loop sees only elements, text or the end tag.
			xmlReader.MoveToContent();
			XmlNodeType xmlNodeType = xmlReader.NodeType;
			// Checking for None stops the loop at the end of input, so truncated XML cannot make
			// it spin.
			while (xmlNodeType != XmlNodeType.EndElement && xmlNodeType != XmlNodeType.None)
			{
				if (xmlNodeType == XmlNodeType.Element && xmlReader.LocalName == (object)z0cnj)
				{
					// A matching child that is both self-closing and without attributes carries
					// nothing, so it is treated as absent rather than loaded as an empty image.
					bool isEmpty = xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0;
					if (!isEmpty)
					{
						// The overload reads the child element itself. The loop stops after the
						// first loaded image, so any later matching children are dropped by the
						// skip loop below.
						style.z0zfk(z0qdk(serializer, new XImageValue()));
						break;
					}
					// Skip moves past the empty child so the loop can keep looking for a non-empty
					// one.
					xmlReader.Skip();
				}
				else
				{
					// Skip passes over the whole node, including any subtree, so nested elements
					// of unrelated children are never read.
					xmlReader.Skip();
				}
				// The next node must be brought to content again before its type is tested, for
				// the same reason as the first MoveToContent.
				xmlReader.MoveToContent();
				xmlNodeType = xmlReader.NodeType;
			}
			// Any nodes after the loaded image are passed over so the reader reaches the end tag.
			while (xmlReader.NodeType != XmlNodeType.EndElement && xmlReader.NodeType != XmlNodeType.None)
			{
				// Skip is used here without MoveToContent, so text and whitespace nodes are each
				// passed one at a time.
				xmlReader.Skip();
			}
			// ReadEndElement consumes the closing tag and leaves the reader after this element. If
			// input ended early it throws an XmlException.
			xmlReader.ReadEndElement();
			return style;
		}
	}
}
