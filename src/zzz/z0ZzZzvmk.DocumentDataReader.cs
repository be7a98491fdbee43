/*
 * Reads a document's name and value points from XML, and writes a chart caption style as XML,
 * emitting most settings only when they differ from their defaults. The reader keeps only the
 * first non-empty values element and reads each of its items through the point overload.
 */
using RenraNia.Drawing;
namespace zzz
{
	using System.Drawing;
	using System.Drawing.Design;
	using System.Reflection.Emit;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Web;
	using System.Windows.Forms;

	using System.Xml;
	using RenraNia.Chart;
	using RenraNia.TemperatureChart;

	public static partial class z0ZzZzvmk
	{
		internal static DocumentData z0qdk(z0ZzZzxmk serializer, DocumentData document)
		{
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				// The cast makes this a reference comparison, so a name matches only if it is the
				// same atomized string instance from the reader's name table.
				if (reader.LocalName == (object)z0ock)
				{
					document.Name = serializer.z0zfk(reader.Value);
					break;
				}
			}
			// Returns from the attributes to the element itself, so the IsEmptyElement check and
			// ReadStartElement act on it.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return document;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element && reader.LocalName == (object)z0ygj)
				{
					if (reader.IsEmptyElement)
					{
						reader.Skip();
					}
					else
					{
						ValuePointList values = new ValuePointList();
						document.Values = values;
						reader.ReadStartElement();
						reader.MoveToContent();
						XmlNodeType itemType = reader.NodeType;
						while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
						{
							if (itemType == XmlNodeType.Element)
							{
								if (reader.LocalName == (object)z0uoj)
								{
									values.Add(z0qdk(serializer, new ValuePoint()));
								}
								else
								{
									// Child elements with other names are passed to the serializer
									// together with the list.
									serializer.z0zfk(values, reader.LocalName);
								}
							}
							reader.MoveToContent();
							itemType = reader.NodeType;
						}
						reader.ReadEndElement();
						// Scanning ends after the first filled values list, so the outer end
						// element is read next.
						break;
					}
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return document;
		}

		internal static void z0qdk(z0ZzZzzmk writer, ChartCaptionStyle style)
		{
			if (style.Alignment != ContentAlignment.MiddleCenter)
			{
				writer.z0ldk(z0zej, z0ZzZzgpj<ContentAlignment>.z0ldk(style.Alignment));
			}
			Color textColor = style.Color;
			// -16777216 is the ARGB of opaque black, so a black caption color is not written.
			if (textColor.ToArgb() != -16777216)
			{
				writer.z0ldk(z0rck, style.Color);
			}
			if (style.GridStep != 10d)
			{
				writer.z0ldk(z0gij, style.GridStep);
			}
			if (style.Height != 100f)
			{
				writer.z0ldk(z0zwj, style.Height);
			}
			// LeftSide is written only when false, and Visible only when true.
			if (!style.LeftSide)
			{
				writer.z0kdk(z0lok, style.LeftSide);
			}
			if (style.MaxMinValueStyle != 0)
			{
				writer.z0ldk(z0guk, z0qdk(style.MaxMinValueStyle));
			}
			if (style.MaxValue != 100d)
			{
				writer.z0ldk(z0jjj, style.MaxValue);
			}
			if (style.MinValue != 0d)
			{
				writer.z0ldk(z0lik, style.MinValue);
			}
			writer.z0ldk(z0ock, style.Name);
			writer.z0ldk(z0xsk, style.Text);
			writer.z0ldk(z0mbk, style.TickTextList);
			if (style.Visible)
			{
				writer.z0kdk(z0nck, style.Visible);
			}
			// The font goes in a nested element after all the attributes, and z0hdk closes that
			// element.
			if (style.Font == null)
			{
				return;
			}
			writer.z0ldk(z0rxk);
			z0qdk(writer, style.Font);
			writer.z0hdk();
		}
	}
}
