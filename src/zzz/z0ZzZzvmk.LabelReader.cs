/*
 * Serializes and deserializes document objects for an XML format. The two writer helpers emit one
 * z0hsk entry per list item through a z0ZzZzzmk writer, either as a Base64 value or as an entry
 * filled by the per-point overload. The reader helpers take the XmlReader from z0ZzZzxmk.z0jdk.
 * The label reader consumes the element's attributes first. Both readers then walk the child
 * elements up to the matching end tag, send each known child name to its own overload and hand
 * unknown names back to the reader. They must start on the element's start tag and they finish
 * past its end.
 */
namespace zzz
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	/// XML节点名字和枚举值
	/// </summary>
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Writes each byte array as Base64 text under the z0hsk name. An empty list writes
		/// nothing, and the list itself must not be null because Count is read first.
		/// </summary>
		internal static void z0sdk(z0ZzZzzmk writer, List<byte[]> values)
		{
			if (values.Count > 0)
			{
				int count = values.Count;
				for (int index = 0; index < count; index++)
				{
					// Convert.ToBase64String throws ArgumentNullException for a null entry, so the
					// list is expected to hold no nulls.
					writer.z0kdk(z0hsk, Convert.ToBase64String(values[index]));
				}
			}
		}

		/// <summary>
		/// For each point, the one-argument z0kdk call opens an entry, the point overload writes
		/// its content and z0gdk is called after it. That order keeps each point's output inside
		/// its own entry.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.ValuePointList points)
		{
			if (points.Count > 0)
			{
				int count = points.Count;
				for (int index = 0; index < count; index++)
				{
					writer.z0kdk(z0hsk);
					z0qdk(writer, points[index]);
					writer.z0gdk();
				}
			}
		}

		/// <summary>
		/// Enum values 0 through 8 are looked up directly in the z0qok table. Any other value, such
		/// as one cast from 9 or -1, is converted by z0ZzZzkbj.z0hdk from its integer value.
		/// </summary>
		internal static string z0qdk(RenraNia.Writer.Data.KBEntryStyle style)
		{
			// Both bounds are needed because an enum variable can hold any int, and a negative
			// index would throw.
			if ((int)style >= 0 && (int)style < 9)
			{
				return z0qok[(int)style];
			}
			return z0ZzZzkbj.z0hdk((int)style);
		}

		/// <summary>
		/// Each attribute is matched by local name and sets one property of the element, and
		/// attributes with no matching name are ignored. Text values pass through reader.z0zfk and
		/// numbers through z0ZzZzcmk. Booleans use XmlConvert.ToBoolean, which accepts true, false,
		/// 1 and 0 and throws FormatException for anything else. The same element instance is
		/// filled and returned.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextLabelElement z0qdk(z0ZzZzxmk reader, RenraNia.Writer.Dom.XTextLabelElement element)
		{
			XmlReader xml = reader.z0jdk();
			while (xml.MoveToNextAttribute())
			{
				string name = xml.LocalName;
				// The (object) cast makes this a reference comparison, so it matches only when
				// LocalName returns the very same string instance as the field, as atomized names
				// from a shared name table do.
				if (name == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0ptk)
				{
					element.StyleIndex = z0ZzZzcmk.z0jdk(xml.Value);
				}
				else if (name == (object)z0ock)
				{
					element.Name = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0agj)
				{
					element.z0zfk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0vej)
				{
					element.Multiline = XmlConvert.ToBoolean(xml.Value);
				}
				else if (name == (object)z0yuj)
				{
                    element.z0kdk(z0ZzZzcmk.z0jdk(xml.Value));
				}
				else if (name == (object)z0zej)
				{
					element.Alignment = z0ZzZzgpj<RenraNia.Drawing.DCContentAlignment>.z0zfk(xml.Value);
				}
				else if (name == (object)z0qmk)
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(XmlConvert.ToBoolean(xml.Value));
				}
				else if (name == (object)z0krk)
				{
					element.AutoSize = XmlConvert.ToBoolean(xml.Value);
				}
				else if (name == (object)z0vuj)
				{
					element.TitleStyleIndex = z0ZzZzcmk.z0jdk(xml.Value);
				}
				else if (name == (object)z0nak)
				{
					element.AttributeNameForContactAction = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0ntk)
				{
					element.LinkTextForContactAction = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0lek)
				{
					element.ContactAction = (RenraNia.Writer.Dom.LabelTextContactActionMode)z0ZzZzcmk.z0zfk(xml.Value, z0slj);
				}
				else if (name == (object)z0mej)
				{
					element.AllowUserEditCurrentPageLabelText = XmlConvert.ToBoolean(xml.Value);
				}
				else if (name == (object)z0rzk)
				{
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(xml.Value, z0gpj);
				}
				else if (name == (object)z0cik)
				{
					element.z0gdk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0unj)
				{
					element.z0ldk(XmlConvert.ToBoolean(xml.Value));
				}
				else if (name == (object)z0jfj)
				{
					element.EnabledTransprentEncrypt = XmlConvert.ToBoolean(xml.Value);
				}
				else if (name == (object)z0gbk)
				{
					element.z0hdk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0zwj)
				{
					element.Height = z0ZzZzcmk.z0ldk(xml.Value);
				}
				else if (name == (object)z0xfj)
				{
					element.z0fdk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0tzk)
				{
					element.z0ldk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0sdj)
				{
					element.z0ldk(z0ZzZzcmk.z0ldk(xml.Value));
				}
				else if (name == (object)z0iak)
				{
					element.OffsetY = z0ZzZzcmk.z0ldk(xml.Value);
				}
				else if (name == (object)z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(xml.Value, z0fej);
				}
				else if (name == (object)z0fbj)
				{
                    element.z0zfk(XmlConvert.ToBoolean(xml.Value));
				}
				else if (name == (object)z0hyj)
				{
					element.z0kdk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0xsk)
				{
					element.Text = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0xoj)
				{
					element.z0jdk(reader.z0zfk(xml.Value));
				}
				else if (name == (object)z0dvk)
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0ZzZzcmk.z0jdk(xml.Value));
				}
				else if (name == (object)z0kyj)
				{
					element.ValueExpression = reader.z0zfk(xml.Value);
				}
				else if (name == (object)z0nck)
				{
					element.Visible = XmlConvert.ToBoolean(xml.Value);
				}
				else if (name == (object)z0pok)
				{
					element.Width = z0ZzZzcmk.z0ldk(xml.Value);
				}
				else if (name == (object)z0mqk)
				{
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(xml.Value, z0vek);
				}
			}
			// After the attribute loop the reader sits on the last attribute. Moving back to the
			// element is required before IsEmptyElement and ReadStartElement can apply to it.
			xml.MoveToElement();
			// A self-closing element has no content and no end tag, so it is skipped here instead
			// of going through ReadStartElement and ReadEndElement.
			if (xml.IsEmptyElement)
			{
				xml.Skip();
				return element;
			}
			xml.ReadStartElement();
			xml.MoveToContent();
			XmlNodeType nodeType = xml.NodeType;
			// Checking for None ends the loop if the input runs out before the end tag.
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					string elementName = xml.LocalName;
					if (elementName == (object)z0cdk)
					{
						// An empty child leaves PageTitleTexts unchanged rather than replacing it
						// with an empty list.
						if (xml.IsEmptyElement)
						{
							xml.Skip();
						}
						else
						{
							element.PageTitleTexts = z0qdk(reader, new RenraNia.Writer.Dom.PageLabelTextList());
						}
					}
					else if (elementName == (object)z0uuk)
					{
						if (!xml.IsEmptyElement)
						{
							element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
						}
						else
						{
							xml.Skip();
						}
					}
					else if (elementName == (object)z0lqk)
					{
						// Here a child is skipped only when it is both empty and has no
						// attributes, since the hyperlink overload can take its data from
						// attributes alone. The list children are skipped whenever they are empty.
						if (xml.IsEmptyElement && xml.AttributeCount == 0)
						{
							xml.Skip();
						}
						else
						{
							element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
						}
					}
					else if (elementName == (object)z0ppk)
					{
						if (xml.IsEmptyElement && xml.AttributeCount == 0)
						{
							xml.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
						}
					}
					else if (elementName == (object)z0mnj)
					{
						if (!xml.IsEmptyElement)
						{
							element.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
						}
						else
						{
							xml.Skip();
						}
					}
					else if (elementName == (object)z0nej_jiejie20250110151206)
					{
						if (!xml.IsEmptyElement)
						{
							element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
						}
						else
						{
							xml.Skip();
						}
					}
					else if (elementName == (object)z0luj)
					{
						if (xml.IsEmptyElement && xml.AttributeCount == 0)
						{
							xml.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.XDataBinding()));
						}
					}
					else
					{
						// Unrecognized children go to reader.z0zfk, and the loop only moves on if
						// that call moves the reader past the child.
						reader.z0zfk(element, elementName);
					}
				}
				else
				{
					// Text, CDATA and other non-element nodes at this level are discarded.
					xml.Skip();
				}
				xml.MoveToContent();
				nodeType = xml.NodeType;
			}
			// Consumes this element's end tag so the caller continues with the following sibling.
			xml.ReadEndElement();
			return element;
		}

		/// <summary>
		/// Reads a list element without looking at its attributes. Each child named z0hsk becomes a
		/// new DCPieDataItem, read by its overload and appended in document order, and other child
		/// names are passed to reader.z0zfk.
		/// </summary>
		internal static RenraNia.Writer.Dom.DCPieDataItemList z0qdk(z0ZzZzxmk reader, RenraNia.Writer.Dom.DCPieDataItemList list)
		{
			XmlReader xml = reader.z0jdk();
			xml.ReadStartElement();
			xml.MoveToContent();
			XmlNodeType nodeType = xml.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					if (xml.LocalName == (object)z0hsk)
					{
						list.Add(z0qdk(reader, new RenraNia.Writer.Dom.DCPieDataItem()));
					}
					else
					{
						reader.z0zfk(list, xml.LocalName);
					}
				}
				else
				{
					xml.Skip();
				}
				xml.MoveToContent();
				nodeType = xml.NodeType;
			}
			xml.ReadEndElement();
			return list;
		}
	}
}
