using System;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
	{
		/// <summary>
		/// Builds a DocumentContentStyle from the element under the reader and leaves the reader
		/// just past that element. Each known child element sets one value. Unknown children are
		/// consumed and reported rather than failing the read. When a child occurs more than once,
		/// every occurrence is applied in document order, so for plain setters the last one wins.
		/// </summary>
		protected internal RenraNia.Writer.Dom.DocumentContentStyle z0pwk(bool p0, bool p1)
		{
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Dom.DocumentContentStyle style = new RenraNia.Writer.Dom.DocumentContentStyle();
			// Attribute values are applied before any child element is read, so child values
			// always come after them.
			while (reader.MoveToNextAttribute())
			{
				string attributeName = reader.LocalName;
				// Names are compared by reference, not by text. This only matches when the field
				// holds the same string instance that the reader's NameTable returns for that
				// name. A field holding an equal but separate string would never match, and the
				// value would be silently ignored.
				if (attributeName == (Object) this.z0yxk)
					style.z0ldk(System.Xml.XmlConvert.ToInt32(reader.Value));
			}
			// IsEmptyElement is only meaningful on the element node itself. After the attribute
			// loop the reader sits on the last attribute, so it has to be moved back first.
			reader.MoveToElement();
			// A self-closing element has no content and no end tag. Skip consumes it, and the
			// style keeps its defaults apart from the attribute value. Calling ReadStartElement
			// here instead would let the ReadEndElement below consume the parent's end tag.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return style;
			}
			reader.ReadStartElement();
			// Skips whitespace, comments and processing instructions, so the loop starts on an
			// element, an end tag or the end of input.
			reader.MoveToContent();
			int iterations = 0;
			// This snapshot lets CheckReaderCount tell whether the reader is still moving forward.
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			// None means the input has ended. The loop stops there instead of waiting for an end
			// tag that will never come.
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					if (elementName == (Object) this.z0icj)
						style.BackgroundColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0amj)
						style.BackgroundColor2String = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0dzj)
					{
						// Typed values skip a self-closing element instead of converting it.
						// ReadElementString would otherwise hand an empty string to the converter.
						// The member then keeps its default.
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0iqk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0puj)
						style.z0zfk(z0ask(false, true));
					else if (elementName == (Object) this.z0sbj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0vqk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0exk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0jsk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0vrj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0adk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0dfj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0mdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0qxj)
					{
						// XmlConvert.ToBoolean accepts only true, false, 1 or 0 after trimming
						// whitespace. An empty string or any other text throws FormatException and
						// aborts the whole read. That is why the empty check comes first.
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0fdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0joj)
						style.ColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0lkj)
						style.z0jdk(z0pdk(reader.ReadElementString()));
					else if (elementName == (Object) this.z0xmk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0qaj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0gvk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0odk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ffj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0tdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0lmj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0idk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0lpk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0odk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0kqj)
						style.z0zfk(z0pdk(reader.ReadElementString()));
					else if (elementName == (Object) this.z0svj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ydk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0eoj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0hdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0vbj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0adk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0gtk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0rdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0utk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0xdk_jiejie20250110151206(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0hbk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0edk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0rlj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0kdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0qnj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0tsk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0pkh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0gdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0hxk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ydk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0tzj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0jdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0wsj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0oak(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0mcj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0wsk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ftk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0pdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0lrj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0fdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0fuk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ddk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ybj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0dbj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0gdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0nzk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0lwk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0wij_jiejie20250110151206)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0rdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0gxk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0bdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0qik)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0tak(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0cmk)
						style.BorderLeftColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0dmj)
						style.BorderTopColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0bkh)
						style.BorderRightColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0cgj)
						style.BorderBottomColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0nej)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0kqk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0fcj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0evk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0wdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0jdj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0kdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0vnk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0udk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0iwj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ndk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0vbk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0idk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0wtj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0cdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0frk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ndk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ikh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0qdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0rvj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0udk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0hdj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0ddk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0qbj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0wdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ytj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0odk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0mtk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0hdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0oxj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0sdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0zbj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0vdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0zkh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0kkh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0tdk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0tvj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0lsk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0mek)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0mdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0wok)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0edk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ptj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0sdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0gyj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0uuj)
					{
						// XmlConvert.ToInt32 throws FormatException for non-numeric text. It
						// throws OverflowException for values outside -2147483648..2147483647.
						// Either one aborts the whole style.
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0enj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0qdk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0rkh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.z0zfk(z0lak_jiejie20250110151206(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0sdj)
						style.z0ldk(z0pdk(reader.ReadElementString()));
					else if (elementName == (Object) this.z0rij)
						style.PrintColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0paj)
						style.PrintBackColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0lbk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.LayoutDirection = z0esk(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0czk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.CommentIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0puk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.ContentProtectType = z0dqk(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0hoj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.ParentOwnerUnitID = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0vik)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.GridLineType = z0sdk(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0vuj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.GridLineOffsetY = z0ZzZzknk.z0kdk(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0tzk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.GridLineStyle = z0kqk(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0cpj)
						style.GridLineColorString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0qlh)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.CreatorIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0rik)
						style.Cursor = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0pyj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							style.DeleterIndex = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0oyj)
						style.Name = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0nnj)
						style.Link = z0pdk(reader.ReadElementString());
					else
						UnknownNode(style, elementName);
				}
				else
					UnknownNode(style, reader.LocalName);
				// Every branch above consumes its node, whether through ReadElementString, Skip or
				// UnknownNode. MoveToContent then steps over whitespace and comments between
				// children.
				reader.MoveToContent();
				// When advance checking is enabled, this throws if the reader has not moved since
				// the previous check. A branch that fails to consume its node therefore cannot
				// loop forever.
				CheckReaderCount(ref iterations, ref readerCount);
				nodeType = reader.NodeType;
			}
			// Consumes the closing tag and leaves the reader on whatever follows this element,
			// which is where the caller's own loop expects it.
			ReadEndElement();
			return style;
		}
		
		/// <summary>
		/// Builds an XTextTextElement. The style index and the two whitespace values come from
		/// attributes; the text and the remaining values come from child elements. A self-closing
		/// element yields an element with only the attribute values set.
		/// </summary>
		protected internal RenraNia.Writer.Dom.XTextTextElement z0mwk(bool p0, bool p1)
		{
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Dom.XTextTextElement element = new RenraNia.Writer.Dom.XTextTextElement();
			while (reader.MoveToNextAttribute())
			{
				string attributeName = reader.LocalName;
				// Only these three attribute names are used. Any other attribute is ignored
				// without being reported.
				if (attributeName == (Object) this.z0avk)
					element.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
				else if (attributeName == (Object) this.z0uck)
					element.WhitespaceCount = System.Xml.XmlConvert.ToInt32(reader.Value);
				else if (attributeName == (Object) this.z0zcj)
					element.WhiteSpaceLength = System.Xml.XmlConvert.ToInt32(reader.Value);
			}
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return element;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int iterations = 0;
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					if (elementName == (Object) this.z0moj)
					{
						// A self-closing list element is skipped. This leaves Attributes as it was
						// rather than replacing it with an empty list.
						if (reader.IsEmptyElement)
							reader.Skip();
						else
						{
							// The list is created only when absent. Repeated list elements
							// therefore append to the same list instead of replacing the earlier
							// entries.
							if (element.Attributes == null)
								element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
							RenraNia.Writer.Dom.XAttributeList attrs0 = element.Attributes;
							reader.ReadStartElement();
							reader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = reader.NodeType;
							// Same read pattern as the outer loop, one level down. Only child
							// elements with the item name become entries. Everything else is
							// reported with no owner object and consumed.
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None)
							{
								if (innerNodeType == System.Xml.XmlNodeType.Element)
								{
									if (reader.LocalName == (Object) this.z0ljh)
									{
										if (attrs0 == null)
											reader.Skip();
										else
											attrs0.Add(z0hqk(true, true));
									}
									else
										UnknownNode(null, reader.LocalName);
								}
								else
									UnknownNode(null, reader.LocalName);
								reader.MoveToContent();
								CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = reader.NodeType;
							}
							// Consumes the list's closing tag, so the outer loop resumes on the
							// next child of the text element.
							ReadEndElement();
						}
					}
					else if (elementName == (Object) this.z0yck)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							element.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0hfj)
						element.ID = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0csj)
						element.TextValue = z0pdk(reader.ReadElementString());
					else
						UnknownNode(element, elementName);
				}
				else
					UnknownNode(element, reader.LocalName);
				reader.MoveToContent();
				CheckReaderCount(ref iterations, ref readerCount);
				nodeType = reader.NodeType;
			}
			ReadEndElement();
			return element;
		}
		
		/// <summary>
		/// Builds an XDataBinding from child elements only; no attribute of this element is read.
		/// Flags that are absent, or whose element is self-closing, keep the values the
		/// XDataBinding constructor gives them.
		/// </summary>
		protected internal RenraNia.Writer.Data.XDataBinding z0nwk(bool p0, bool p1)
		{
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Data.XDataBinding binding = new RenraNia.Writer.Data.XDataBinding();
			// The caller may leave the reader on an attribute of this element. The reader has to
			// be on the element node itself before IsEmptyElement is asked.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return binding;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int iterations = 0;
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					if (elementName == (Object) this.z0mik)
					{
						// Same rule as for the style: a self-closing flag element is skipped,
						// because an empty string makes XmlConvert.ToBoolean throw.
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							binding.Enabled = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0ntj)
						binding.DataSource = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0tlj_jiejie20250110151206)
						binding.FormatString = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0bik)
						binding.BindingPath = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0mpk)
						binding.BindingPathForText = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0znj)
						binding.WriteTextBindingPath = z0pdk(reader.ReadElementString());
					else if (elementName == (Object) this.z0mqj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							binding.z0zfk((int) z0rdk(reader.ReadElementString()));
					}
					else if (elementName == (Object) this.z0ehj)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							binding.AutoUpdate = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
					}
					else if (elementName == (Object) this.z0oyk)
					{
						if (reader.IsEmptyElement)
							reader.Skip();
						else
							binding.Readonly = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
					}
					else
						UnknownNode(binding, elementName);
				}
				else
					UnknownNode(binding, reader.LocalName);
				reader.MoveToContent();
				CheckReaderCount(ref iterations, ref readerCount);
				nodeType = reader.NodeType;
			}
			// Consumes the binding's closing tag, leaving the reader on the following node for the
			// caller.
			ReadEndElement();
			return binding;
		}
	}
}
