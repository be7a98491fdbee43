/*
 * Fills a PageImageInfo from the current XML element: an attribute sets PageIndex, then the first
 * child element matching z0rdk that has content or attributes is read into Image, and other
 * children are skipped.
 */
using System.Xml;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		internal static PageImageInfo z0qdk(z0ZzZzxmk serializationReader, PageImageInfo info)
		{
			XmlReader reader = serializationReader.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				// Matches by string reference, not by value, so it depends on z0trk being the same
				// instance as the reader's name.
				if (object.ReferenceEquals(reader.LocalName, z0trk))
				{
					info.PageIndex = z0ZzZzcmk.z0jdk(reader.Value);
					break;
				}
			}
			// Returns from the attributes to the element so IsEmptyElement and ReadStartElement
			// apply to the element.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return info;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element && object.ReferenceEquals(reader.LocalName, z0rdk))
				{
					// An empty child with no attributes carries nothing, so it is skipped and
					// Image keeps its prior value.
					if (!(reader.IsEmptyElement && reader.AttributeCount == 0))
					{
						info.Image = z0qdk(serializationReader, new XImageValue());
						break;
					}
					reader.Skip();
				}
				else
				{
					reader.Skip();
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return info;
		}
	}
}
