/*
 * Fills document objects from XML by walking an XmlReader that p0.z0jdk supplies: attributes on
 * the current start tag are mapped to properties, then child elements are read one by one, and the
 * tag is consumed up to its end. Each overload returns the object it was given, which lets a
 * caller build nested objects by passing a new instance to the z0qdk overload for that type. On
 * return the reader has moved past the element, so the caller's next read sees the following
 * sibling. Attribute and element names are matched by reference against stored string fields.
 */
using System.Xml;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Reads a button element starting on its start tag. Unmatched attributes are ignored, so
		/// their properties keep the values the new instance already had. Text values go through
		/// p0.z0zfk, numbers through z0ZzZzcmk helpers, and flags through XmlConvert.ToBoolean,
		/// which throws FormatException on anything other than true, false, 1 or 0.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextButtonElement z0qdk(
			z0ZzZzxmk p0,
			RenraNia.Writer.Dom.XTextButtonElement p1)
		{
			XmlReader xmlReader = p0.z0jdk();
			while (xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				// The cast to object makes this a reference comparison. A name with the same text
				// but a different string instance does not match, so the fields must hold the very
				// instances the reader returns.
				if (attributeName == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0ptk)
				{
                    p1.z0kdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (attributeName == (object)z0krk)
				{
					p1.AutoSize = XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (attributeName == (object)z0idj)
				{
					p1.CommandName = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0rzk)
				{
					// The helper takes the text and z0gpj and returns a value that is cast to the
					// enum. The same pattern sets PrintVisibility below.
					p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(xmlReader.Value, z0gpj);
				}
				else if (attributeName == (object)z0yuj)
				{
					p1.z0zfk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (attributeName == (object)z0cik)
				{
					p1.z0gdk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0unj)
				{
					p1.z0ldk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (attributeName == (object)z0gbk)
				{
					p1.z0hdk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0qmk)
				{
					p1.z0zfk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0zwj)
				{
					p1.Height = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (attributeName == (object)z0xfj)
				{
					p1.z0fdk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0tzk)
				{
					p1.z0ldk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0ock)
				{
					p1.Name = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0sdj)
				{
					p1.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (attributeName == (object)z0iak)
				{
					p1.OffsetY = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (attributeName == (object)z0jpj)
				{
					p1.PrintAsText = XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (attributeName == (object)z0gbj_jiejie20250110151206)
				{
					p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(xmlReader.Value, z0fej);
				}
				else if (attributeName == (object)z0nbk)
				{
					p1.ScriptTextForClick = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0hyj)
				{
					p1.z0kdk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0agj)
				{
					p1.StyleIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
				else if (attributeName == (object)z0xsk)
				{
					p1.Text = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0xoj)
				{
					p1.z0jdk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0dvk)
				{
					p1.z0zfk(z0ZzZzcmk.z0jdk(xmlReader.Value));
				}
				else if (attributeName == (object)z0kyj)
				{
					p1.ValueExpression = p0.z0zfk(xmlReader.Value);
				}
				else if (attributeName == (object)z0nck)
				{
					p1.Visible = XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (attributeName == (object)z0pok)
				{
					p1.Width = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (attributeName == (object)z0mqk)
				{
					p1.z0ldk(z0ZzZzcmk.z0zfk(xmlReader.Value, z0vek));
				}
			}
			// After the loop the reader sits on the last attribute. IsEmptyElement and
			// ReadStartElement are only valid once it is back on the element.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// A self-closing tag has no children and no end tag, so skipping it is the whole
				// read.
				xmlReader.Skip();
				return p1;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			// None means the input ended. In that case ReadEndElement below throws rather than
			// returning a partly read object silently.
			while (xmlReader.NodeType != XmlNodeType.EndElement && xmlReader.NodeType != XmlNodeType.None)
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					string elementName = xmlReader.LocalName;
					if (elementName == (object)z0uuk)
					{
						// For list-valued children, an empty element is skipped even if it has
						// attributes, and the property keeps its current value.
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
						}
					}
					else if (elementName == (object)z0ppk)
					{
						// For single-object children, an empty tag that has attributes is still
						// read, since its values live in those attributes. Only a bare empty tag
						// is skipped.
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource()));
						}
					}
					else if (elementName == (object)z0rdk)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.Image = z0qdk(p0, new RenraNia.Drawing.XImageValue());
						}
					}
					else if (elementName == (object)z0mok)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.z0ldk(z0qdk(p0, new RenraNia.Drawing.XImageValue()));
						}
					}
					else if (elementName == (object)z0ayj)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.z0kdk(z0qdk(p0, new RenraNia.Drawing.XImageValue()));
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
							p1.LinkInfo = z0qdk(p0, new RenraNia.Common.HyperlinkInfo());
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
							p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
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
							p1.ScriptItems = z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList());
						}
					}
					else
					{
						// Unrecognised children go to p0 with the target object. That call must
						// move the reader past the element, because nothing else in the loop
						// advances on an element node.
						p0.z0zfk(p1, elementName);
					}
				}
				else
				{
					// Text, CDATA and other non-element nodes between children are discarded.
					xmlReader.Skip();
				}
				// Skips whitespace, comments and processing instructions so the loop condition
				// sees the next element or end tag.
				xmlReader.MoveToContent();
			}
			xmlReader.ReadEndElement();
			return p1;
		}

		/// <summary>
		/// Reads a list of header labels, adding one HeaderLabelInfo for each matching child
		/// element in document order. Attributes on the list tag are not read. Unlike the button
		/// reader, it does not check for a self-closing tag, so it expects the reader on a start
		/// tag that has children or an end tag.
		/// </summary>
		internal static RenraNia.TemperatureChart.HeaderLabelInfoList z0qdk(
			z0ZzZzxmk p0,
			RenraNia.TemperatureChart.HeaderLabelInfoList p1)
		{
			XmlReader xmlReader = p0.z0jdk();
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			while (xmlReader.NodeType != XmlNodeType.EndElement && xmlReader.NodeType != XmlNodeType.None)
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					if (xmlReader.LocalName == (object)z0hsk)
					{
						// Duplicate children are not merged. Each matching child adds a new entry.
						p1.Add(z0qdk(p0, new RenraNia.TemperatureChart.HeaderLabelInfo()));
					}
					else
					{
						p0.z0zfk(p1, xmlReader.LocalName);
					}
				}
				else
				{
					xmlReader.Skip();
				}
				xmlReader.MoveToContent();
			}
			xmlReader.ReadEndElement();
			return p1;
		}

		/// <summary>
		/// Reads a shape page the same way as the button reader: attributes first, then the element
		/// list and a style child. Several distinct attributes call z0kdk, z0ldk or z0zfk on the
		/// page. Which member runs depends on the argument's type, so these names do not show which
		/// property is set.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeDocumentPage z0qdk(
			z0ZzZzxmk p0,
			RenraNia.ShapeEditor.Dom.ShapeDocumentPage p1)
		{
			XmlReader xmlReader = p0.z0jdk();
			while (xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				// The cast selects the z0zfk member as seen from ShapeElement, which receives the
				// converted ID text.
				if (attributeName == (object)z0cgj)
				{
					((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0zfk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0zwj)
				{
					p1.z0jdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (attributeName == (object)z0xik)
				{
					p1.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (attributeName == (object)z0mwj)
				{
					p1.Resizeable = XmlConvert.ToBoolean(xmlReader.Value);
				}
				else if (attributeName == (object)z0agj)
				{
					p1.StyleIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
				else if (attributeName == (object)z0xsk)
				{
					p1.z0zfk(p0.z0zfk(xmlReader.Value));
				}
				else if (attributeName == (object)z0aik)
				{
                    p1.z0zfk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
				else if (attributeName == (object)z0nck)
				{
                    p1.z0kdk(XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if (attributeName == (object)z0pok)
				{
					p1.z0kdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return p1;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			while (xmlReader.NodeType != XmlNodeType.EndElement && xmlReader.NodeType != XmlNodeType.None)
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					string elementName = xmlReader.LocalName;
					if (elementName == (object)z0ysk)
					{
						// A self-closing element list is skipped, so the page's Elements property
						// is left as the instance already had it.
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.Elements = z0qdk(p0, new RenraNia.ShapeEditor.Dom.ShapeElementList());
						}
					}
					else if (elementName == (object)z0ynj)
					{
						if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
						{
							xmlReader.Skip();
						}
						else
						{
							p1.z0zfk(z0qdk(p0, new RenraNia.Drawing.ContentStyle()));
						}
					}
					else
					{
						p0.z0zfk(p1, elementName);
					}
				}
				else
				{
					xmlReader.Skip();
				}
				xmlReader.MoveToContent();
			}
			// Consumes the page's end tag, leaving the reader on whatever follows it for the
			// caller.
			xmlReader.ReadEndElement();
			return p1;
		}
	}
}
