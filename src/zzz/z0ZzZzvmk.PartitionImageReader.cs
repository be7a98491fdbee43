/*
 * Rebuilds an XTextPartitionImageElement from XML, then maps an ObjectHostMode value to a string.
 * The reader first copies each recognised attribute onto the element, converting text to the
 * property's type. It then walks the child elements and hands each recognised one to the z0qdk
 * overload for its type, whose result is stored on the element. Unrecognised child elements are
 * passed to reader.z0zfk, and non-element nodes are skipped. The XmlReader must sit on the
 * element's start tag on entry and is left past its end on return.
 */
using System.Xml;
using dcc = RenraNia.Common;
using dsw = RenraNia.Writer;
using dsd = RenraNia.Writer.Data;
using dsdom = RenraNia.Writer.Dom;
using dso = RenraNia.Writer.Script;
using dsdr = RenraNia.Drawing;
namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		internal static dsdom.XTextPartitionImageElement z0qdk(z0ZzZzxmk reader, dsdom.XTextPartitionImageElement element)
		{
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			// Attributes are compared by reference (the cast to object), so a match needs the
			// field to be the very string instance the reader returns. An unrecognised attribute
			// falls through every branch and is ignored.
			while (xmlReader.MoveToNextAttribute())
			{
				string localName = xmlReader.LocalName;
				if (localName == (object)z0cgj)
				{
					((dsdom.XTextElement)element).ID = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0ptk)
				{
                    element.z0kdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (localName == (object)z0rzk)
				{
					element.ContentReadonly = (dsw.ContentReadonlyState)z0ZzZzcmk.z0zfk(xmlReader.Value, z0gpj);
				}
				else if (localName == (object)z0yuj)
				{
					element.z0zfk(System.Xml.XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0aek)
				{
					element.DivCharForMultiMode = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0sqj)
				{
					element.ElementIDForExporting = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0cik)
				{
					element.z0gdk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0unj)
				{
					element.z0ldk(System.Xml.XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (localName == (object)z0gbk)
				{
					element.z0hdk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0qmk)
				{
					element.z0zfk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0zwj)
				{
					element.Height = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (localName == (object)z0wlj)
				{
					element.IdentyColorARGBValue = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
				else if (localName == (object)z0jtk)
				{
					element.IsIdentyPartition = System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (localName == (object)z0lyj)
				{
					element.IsMultiSelect = System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (localName == (object)z0xfj)
				{
					element.z0fdk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0tzk)
				{
					element.z0ldk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0ock)
				{
					element.Name = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0sdj)
				{
					element.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (localName == (object)z0iak)
				{
					element.OffsetY = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (localName == (object)z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (dsw.ElementVisibility)z0ZzZzcmk.z0zfk(xmlReader.Value, z0fej);
				}
				else if (localName == (object)z0hyj)
				{
					element.z0kdk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0agj)
				{
					element.StyleIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
				else if (localName == (object)z0xoj)
				{
					element.z0jdk(reader.z0zfk(xmlReader.Value));
				}
				else if (localName == (object)z0hmj)
				{
					element.Url = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0dvk)
				{
					element.z0zfk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (localName == (object)z0kyj)
				{
					element.ValueExpression = reader.z0zfk(xmlReader.Value);
				}
				else if (localName == (object)z0nck)
				{
					element.Visible = System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (localName == (object)z0pok)
				{
					element.Width = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (localName == (object)z0mqk)
				{
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0vek);
				}
			}
			// The reader must return from the last attribute to the element node before
			// IsEmptyElement and ReadStartElement can be used on it.
			xmlReader.MoveToElement();
			// A self-closing element has no children, so Skip moves past it and the element
			// returns with only its attribute values set.
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return element;
			}
			xmlReader.ReadStartElement();
			// MoveToContent passes over whitespace, comments and processing instructions, so the
			// loop test sees the next element or the closing tag.
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			// The loop stops at the parent's end tag, or at None if the input ends early, so
			// truncated XML cannot make it spin.
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = xmlReader.LocalName;
					if (elementName == (object)z0uuk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							element.Attributes = z0qdk(reader, new dsdom.XAttributeList());
						}
					}
					else if (elementName == (object)z0ppk)
					{
						// Unlike the attribute-list child, this child is skipped only when it is
						// empty and has no attributes, because a self-closing tag can still carry
						// data in its attributes. LinkInfo and XImage follow the same rule.
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(reader, new dsd.DCEmitDataSource()));
						}
					}
					else if (elementName == (object)z0lqk)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							element.LinkInfo = z0qdk(reader, new dcc.HyperlinkInfo());
						}
					}
					else if (elementName == (object)z0rvj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// The list is attached to the element before its items are read. A
							// non-empty partitions element therefore leaves an empty list even
							// when it holds no partition children, while a self-closing one leaves
							// PartitionList unset.
							dsdom.XImagePartitionList partitions = new dsdom.XImagePartitionList();
							element.PartitionList = partitions;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							System.Xml.XmlNodeType partitionNodeType = xmlReader.NodeType;
							while (partitionNodeType != System.Xml.XmlNodeType.EndElement && partitionNodeType != System.Xml.XmlNodeType.None)
							{
								if (partitionNodeType == System.Xml.XmlNodeType.Element)
								{
									if (xmlReader.LocalName == (object)z0dgj)
									{
										partitions.Add(z0qdk(reader, new dsdom.XImagePartition()));
									}
									else
									{
										// An unrecognised child inside the partitions block is
										// passed to reader.z0zfk together with the list and its
										// name.
										reader.z0zfk(partitions, xmlReader.LocalName);
									}
								}
								else
								{
									xmlReader.Skip();
								}
								// Each branch leaves the reader past the node it handled, so
								// moving to content here prepares the next loop test.
								xmlReader.MoveToContent();
								partitionNodeType = xmlReader.NodeType;
							}
							// This consumes the partitions closing tag, so the outer loop goes on
							// at the next sibling.
							xmlReader.ReadEndElement();
						}
					}
					else if (elementName == (object)z0mnj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(reader, new dsdom.PropertyExpressionInfoList()));
						}
					}
					else if (elementName == (object)z0nej_jiejie20250110151206)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							element.ScriptItems = z0qdk(reader, new dso.VBScriptItemList());
						}
					}
					else if (elementName == (object)z0puk)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							element.XImage = z0qdk(reader, new dsdr.XImageValue());
						}
					}
					else
					{
						reader.z0zfk(element, elementName);
					}
				}
				else
				{
					xmlReader.Skip();
				}
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			// This consumes the element's own closing tag and leaves the reader on whatever
			// follows it.
			xmlReader.ReadEndElement();
			return element;
		}

		/// <summary>
		/// Values 0 to 2 index the z0etj table directly, so mode 1 returns z0etj[1]. Any other
		/// value, negative ones included, goes to z0ZzZzkbj.z0hdk with its integer, so 5 or -1
		/// never reads the table.
		/// </summary>
		internal static string z0qdk(dsdom.ObjectHostMode mode)
		{
			if ((int)mode >= 0 && (int)mode < 3)
			{
				return z0etj[(int)mode];
			}
			return z0ZzZzkbj.z0hdk((int)mode);
		}
	}
}
