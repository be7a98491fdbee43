/*
 * Reads and writes objects as XML for a document editor. The writer routine emits a shape
 * element's values as attributes, leaving out values equal to their defaults, and then nests its
 * style. Each reader routine takes the current XmlReader from the serializer, assigns each
 * recognized attribute, then walks the child elements, passing unknown ones back to the
 * serializer. The top-level document reader chooses a custom parser or an XmlSerializer based on
 * the root element's name. Two small helpers turn enum values into strings through lookup tables.
 */
namespace zzz
{
	using System.Drawing;
	using System.Xml;

	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Writes the shape's attributes in a fixed order. Most are written only when they differ
		/// from a default; for example, a value of 100 for z0gdk or z0sdk is left out, and so is a
		/// StyleIndex of -1. The points string and z0hdk are always written.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.ShapeEditor.Dom.ShapePolygonElement element)
		{
			writer.z0ldk(z0cgj, ((RenraNia.ShapeEditor.Dom.ShapeElement)element).z0zfk());
			// Writing values only when they differ from the default keeps the output short. A
			// reader must therefore assume these defaults for any attribute that is absent.
			if (element.z0gdk() != 100f)
			{
				writer.z0ldk(z0zwj, element.z0gdk());
			}
			if (element.z0ddk() != 0f)
			{
				writer.z0ldk(z0xik, element.z0ddk());
			}
			writer.z0ldk(z0ftj, element.PointsString);
			if (element.Resizeable == false)
			{
				writer.z0kdk(z0mwj, element.Resizeable);
			}
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0xsk, element.z0hdk());
			if (element.z0fdk() != 0f)
			{
				writer.z0ldk(z0aik, element.z0fdk());
			}
			if (((RenraNia.ShapeEditor.Dom.ShapeElement)element).z0ddk() == false)
			{
				writer.z0kdk(z0nck, ((RenraNia.ShapeEditor.Dom.ShapeElement)element).z0ddk());
			}
			if (element.z0sdk() != 100f)
			{
				writer.z0ldk(z0pok, element.z0sdk());
			}
			// When a style exists, it is nested in its own z0ynj element. The open call, the
			// recursive write and the close call must stay in this order.
			if (((RenraNia.ShapeEditor.Dom.ShapeElement)element).z0fdk() != null)
			{
				writer.z0ldk(z0ynj);
				z0qdk(writer, ((RenraNia.ShapeEditor.Dom.ShapeElement)element).z0fdk());
				writer.z0hdk();
			}
		}

		/// <summary>
		/// Reads the label style from the reader's current element. Attribute names are compared as
		/// objects, which is a reference comparison, so a match needs the very same string instance
		/// and not just equal text.
		/// </summary>
		internal static RenraNia.Chart.PieLabelStyle z0qdk(z0ZzZzxmk serializer, RenraNia.Chart.PieLabelStyle style)
		{
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if (name == (object)z0bwj)
				{
					style.BackColor = z0ZzZzxbj.z0zfk(reader.Value, z0juk);
				}
				else if (name == (object)z0vyj)
				{
					style.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
				}
				else if (name == (object)z0rck)
				{
					style.Color = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
				}
				else if (name == (object)z0jnk)
				{
					style.DownleadLength = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0xrk)
				{
					style.DownleadWidth = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0zaj)
				{
					style.EnumLableType = (RenraNia.Chart.PieLabelType)z0ZzZzcmk.z0zfk(reader.Value, z0kpk);
				}
				else if (name == (object)z0nck)
				{
					style.Visible = XmlConvert.ToBoolean(reader.Value);
				}
			}
			// MoveToElement brings the reader back from the attributes to the element node. This
			// is needed before checking IsEmptyElement or reading the start tag.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return style;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				// A font element that is empty and has no attributes is skipped. Any other font
				// element is parsed into a new XFontValue, and the loop then ends straight away,
				// going on to ReadEndElement.
				if (nodeType == XmlNodeType.Element && reader.LocalName == (object)z0rxk)
				{
					if (reader.IsEmptyElement && reader.AttributeCount == 0)
					{
						reader.Skip();
					}
					else
					{
						style.Font = z0qdk(serializer, new RenraNia.Drawing.XFontValue());
						break;
					}
				}
				else if (nodeType == XmlNodeType.Element)
				{
					// Child elements that are not recognized are handed to the serializer along
					// with their name.
					serializer.z0zfk(style, reader.LocalName);
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return style;
		}

		/// <summary>
		/// Values from 0 to 6 are looked up in z0ruj. For example, 3 returns z0ruj[3]. Values
		/// outside that range, such as -1 or 7, are passed as int to z0ZzZzkbj.z0hdk.
		/// </summary>
		internal static string z0qdk(RenraNia.Common.ValueTypeStyle style)
		{
			if ((int)style >= 0 && (int)style < 7)
			{
				return z0ruj[(int)style];
			}
			else
			{
				return z0ZzZzkbj.z0hdk((int)style);
			}
		}

		/// <summary>
		/// Only attributes are read here. Format and NoneText go through serializer.z0zfk, and
		/// Style is parsed against z0ipj.
		/// </summary>
		internal static RenraNia.Data.ValueFormater z0qdk(z0ZzZzxmk serializer, RenraNia.Data.ValueFormater formater)
		{
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if (name == (object)z0dej)
				{
					formater.Format = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0dsj)
				{
					formater.Style = (RenraNia.Data.ValueFormatStyle)z0ZzZzcmk.z0zfk(reader.Value, z0ipj);
				}
				else if (name == (object)z0ymk)
				{
					formater.NoneText = serializer.z0zfk(reader.Value);
				}
			}
			// Skip moves past the whole element, including any children, so child content is
			// ignored.
			reader.Skip();
			return formater;
		}

		/// <summary>
		/// Reads a lines element. Its attributes are the ID, the points, the style index and the
		/// visibility flag.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeLinesElement z0qdk(z0ZzZzxmk serializer, RenraNia.ShapeEditor.Dom.ShapeLinesElement elements)
		{
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if (name == (object)z0cgj)
				{
                    elements.z0zfk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0ftj)
				{
					elements.PointsString = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0agj)
				{
					elements.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0nck)
				{
					elements.z0kdk(XmlConvert.ToBoolean(reader.Value));
				}
			}
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return elements;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				// A style child with content is parsed into a new ContentStyle. Every sibling
				// after it is then skipped until the parent's end tag, and only then does the loop
				// exit.
				if (nodeType == XmlNodeType.Element && reader.LocalName == (object)z0ynj)
				{
					if (reader.IsEmptyElement && reader.AttributeCount == 0)
					{
						reader.Skip();
					}
					else
					{
                        elements.z0zfk(z0qdk(serializer, new RenraNia.Drawing.ContentStyle()));
						reader.MoveToContent();
						while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
						{
							reader.Skip();
							reader.MoveToContent();
						}
						break;
					}
				}
				else if (nodeType == XmlNodeType.Element)
				{
					serializer.z0zfk(elements, reader.LocalName);
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return elements;
		}

		/// <summary>
		/// Returns the filled document, or null when the content does not start with an element.
		/// </summary>
		public static RenraNia.Writer.Dom.XTextDocument z0qdk(XmlReader xreader, RenraNia.Writer.Dom.XTextDocument doc)
		{
			z0qdk(xreader);
			xreader.MoveToContent();
			if (xreader.NodeType == XmlNodeType.Element)
			{
				try
				{
					// The root name picks the path. z0sck selects the custom reader,
					// z0ZzZzmlf.z0hdk selects XmlSerializer, and any other name goes to
					// z0qdk(null, name).
					if (xreader.LocalName == z0sck)
					{
						// This static flag stays true only while parsing runs. The finally block
						// clears it on every exit path, including exceptions.
						RenraNia.Writer.Dom.XTextElementList.z0odk = true;
						z0ZzZzxmk contentReader = new z0ZzZzxmk(xreader, z0ZzZzhzg.z0wsk);
						// Creates a new document when the caller did not pass one. Otherwise the
						// content is read into the caller's document.
						if (doc == null)
						{
							doc = new RenraNia.Writer.Dom.XTextDocument();
						}
						z0qdk(contentReader, doc);
						// contentReader.z0ldk is called only after the document has been read.
						// z0ZzZzcmk.z0ldk(doc) then runs on the result.
						contentReader.z0ldk();
						z0ZzZzcmk.z0ldk(doc);
						return doc;
					}
					if (xreader.LocalName == z0ZzZzmlf.z0hdk)
					{
						System.Xml.Serialization.XmlSerializer deserializer = z0ZzZzwsj.z0ldk(typeof(RenraNia.Writer.Dom.XTextDocument));
						// The XmlSerializer path first builds a separate document.
						RenraNia.Writer.Dom.XTextDocument loadedDocument = (RenraNia.Writer.Dom.XTextDocument)deserializer.Deserialize(xreader);
						if (doc == null)
						{
							doc = loadedDocument;
						}
						else
						{
							// When the caller gave a target document, the loaded document's
							// content is merged into it with two flags set to true. The temporary
							// document is then disposed, so the caller gets back its own instance.
							doc.z0ddk(loadedDocument, true, true);
							loadedDocument.Dispose();
						}
						z0ZzZzcmk.z0ldk(doc);
						return doc;
					}
					z0qdk(null, xreader.LocalName);
				}
				finally
				{
					RenraNia.Writer.Dom.XTextElementList.z0odk = false;
				}
			}
			return null;
		}

		/// <summary>
		/// Reads a barcode element. It first assigns every recognized attribute, using XmlConvert
		/// for booleans, z0ZzZzcmk for numbers and enums, and serializer.z0zfk for strings. It then
		/// dispatches each child element by name.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextNewBarcodeElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextNewBarcodeElement obj)
		{
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if (name == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)obj).ID = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0ptk)
				{
                    obj.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0vnj)
				{
					// Enum values are parsed from text by z0ZzZzcmk.z0zfk using a name table such
					// as z0pxk. The result is then cast to the property's type where needed.
					obj.BarcodeStyle = z0ZzZzcmk.z0zfk(reader.Value, z0pxk);
				}
				else if (name == (object)z0rzk)
				{
					obj.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
				}
				else if (name == (object)z0yuj)
				{
					((RenraNia.Writer.Dom.XTextObjectElement)obj).z0zfk(XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0cik)
				{
					obj.z0gdk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0unj)
				{
					obj.z0ldk(XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0gbk)
				{
					obj.z0hdk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0qmk)
				{
					obj.z0zfk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0zwj)
				{
					obj.Height = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == (object)z0xfj)
				{
					obj.z0fdk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0tzk)
				{
					obj.z0ldk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0ock)
				{
					obj.Name = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0sdj)
				{
					obj.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
				}
				else if (name == (object)z0iak)
				{
					obj.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == (object)z0gbj_jiejie20250110151206)
				{
					obj.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
				}
				else if (name == (object)z0fik)
				{
					obj.ShowText = XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0fbj)
				{
					((RenraNia.Writer.Dom.XTextLabelElementBase)obj).z0zfk(XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0hyj)
				{
					obj.z0kdk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0agj)
				{
					obj.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0xsk)
				{
					obj.Text = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0ckj)
				{
					obj.TextAlignment = (StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
				}
				else if (name == (object)z0xoj)
				{
					obj.z0jdk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0dvk)
				{
                    obj.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0kyj)
				{
					obj.ValueExpression = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0nck)
				{
					obj.Visible = XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0pok)
				{
					obj.Width = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == (object)z0mqk)
				{
					obj.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0vek));
				}
			}
			// If the element has no content, the reader skips past it and returns the object with
			// only its attributes set.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return obj;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					// An empty attribute-list element is skipped. Any other one is parsed into a
					// new XAttributeList that replaces obj.Attributes.
					if (elementName == (object)z0uuk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							obj.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
						}
					}
					else if (elementName == (object)z0ppk)
					{
						// For these children, an element that is empty but has attributes is still
						// parsed, because the attributes may carry values. Only an element that is
						// empty and has no attributes is skipped.
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							obj.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource()));
						}
					}
					else if (elementName == (object)z0lqk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							obj.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
						}
					}
					else if (elementName == (object)z0cdk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							obj.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PageLabelTextList()));
						}
					}
					else if (elementName == (object)z0mnj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							obj.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
						}
					}
					else if (elementName == (object)z0nej_jiejie20250110151206)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							obj.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
						}
					}
					else if (elementName == (object)z0luj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							obj.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.XDataBinding()));
						}
					}
					else
					{
						// Unknown child elements go to the serializer, which receives both the
						// object and the element name.
						serializer.z0zfk(obj, elementName);
					}
				}
				// MoveToContent skips whitespace and comments, so the loop sees only the next
				// element or the parent's end tag.
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return obj;
		}

		/// <summary>
		/// Writes the lock info as three values: the authorised user list, the creation time and
		/// the owner user ID.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk archive, RenraNia.Writer.Dom.DCContentLockInfo objValue)
		{
			archive.z0ldk(z0xdk, objValue.AuthorisedUserIDList);
			archive.z0ldk(z0snj, objValue.CreationTime);
			archive.z0ldk(z0ubj, objValue.OwnerUserID);
		}

		/// <summary>
		/// Values 0 and 1 index z0lrk. Any other value, for example 2, goes through z0ZzZzkbj.z0hdk
		/// as an int.
		/// </summary>
		internal static string z0qdk(RenraNia.Drawing.ContentLayoutAlign align)
		{
			if ((int)align >= 0 && (int)align < 2)
			{
				return z0lrk[(int)align];
			}
			else
			{
				return z0ZzZzkbj.z0hdk((int)align);
			}
		}
	}
}
