using System;
using System.Collections;
using System.Text;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		internal static void z0qdk(z0ZzZzbmk writer, ValueValidateStyle style)
		{
			// Zero, false and unset values are not written, so a reader has to fall back to its
			// own defaults for missing properties.
			if (style.z0ddk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ibj, style.z0ddk());
			}
			if (style.z0idk())
			{
				writer.z0ldk(z0ZzZzvmk.z0cmk, style.z0idk());
			}
			if (style.z0tdk() != 0)
			{
				// The stored number is cast to the enum so it is written as its name rather than
				// as a number.
				writer.z0ldk(z0ZzZzvmk.z0opk, z0ZzZzvmk.z0qdk(style.z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			// These properties are always written, even when empty.
			writer.z0ldk(z0ZzZzvmk.z0qxk, style.z0edk());
			if (style.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0lck, style.z0gdk());
			}
			if (style.z0zfk() != 0d)
			{
				writer.z0ldk(z0ZzZzvmk.z0jjj, style.z0zfk());
			}
			writer.z0ldk(z0ZzZzvmk.z0epj, style.z0pdk());
			writer.z0ldk(z0ZzZzvmk.z0zbk, style.ValueName);
			if (style.z0hdk() != 0d)
			{
				writer.z0ldk(z0ZzZzvmk.z0lik, style.z0hdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0dqj, style.z0fdk());
			if (style.z0jdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0gdj, style.z0jdk());
			}
			if (style.z0wdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0lsk, style.z0wdk());
			}
			if (style.z0udk())
			{
				writer.z0ldk(z0ZzZzvmk.z0asj, style.z0udk());
			}
			if (style.z0ldk())
			{
				writer.z0ldk(z0ZzZzvmk.z0bfj, style.z0ldk());
			}
			// A date whose tick count equals this constant counts as unset and is left out. The
			// same rule applies to the next date.
			if (style.z0sdk().Ticks != 624511296000000000L)
			{
				writer.z0ldk(z0ZzZzvmk.z0pnk, style.z0sdk());
			}
			if (style.z0qdk().Ticks != 624511296000000000L)
			{
				writer.z0ldk(z0ZzZzvmk.z0kbk, style.z0qdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0kpj, style.z0mdk());
			if (style.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0tok, z0ZzZzvmk.z0qdk((ValueValidateLevel)style.z0rdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (style.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0oaj, style.z0kdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0hok, style.z0odk());
			if (style.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yej, style.z0ydk());
			}
		}

		internal static void z0qdk(z0ZzZzbmk writer, PageImageInfo info)
		{
			if (info.Image != null)
			{
				// The nested object is opened and closed around the recursive write, so its
				// properties do not merge with this level.
				writer.z0jdk(z0ZzZzvmk.z0rdk);
				DocumentJsonSerializer.z0qdk(writer, info.Image);
				writer.z0hdk();
			}
			if (info.PageIndex != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0trk, info.PageIndex);
			}
		}

		internal static AbNormalRangeSettings z0qdk(z0ZzZznmk reader, AbNormalRangeSettings settings)
		{
			// This reads property/value pairs until the object's EndObject. A name with no value
			// after it is skipped, and any unrecognised name goes to the generic setter.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0bek)
				{
					settings.NormalMaxValue = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0ifj)
				{
					settings.NormalMinValue = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0hqk)
				{
					settings.NormalRangeBackColor = reader.z0kdk(DocumentJsonSerializer.z0tdk);
				}
				else if (name == z0ZzZzvmk.z0xyj)
				{
					// Line styles are parsed only when the value is an object. Any other token
					// leaves the existing style in place.
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						settings.NormalRangeDownLineStyle = DocumentJsonSerializer.z0qdk(reader, new XPenStyle());
					}
				}
				else if (name == z0ZzZzvmk.z0nyk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						settings.NormalRangeUpLineStyle = DocumentJsonSerializer.z0qdk(reader, new XPenStyle());
					}
				}
				else if (name == z0ZzZzvmk.z0tik)
				{
					settings.OutofNormalRangeBackColor = reader.z0kdk(DocumentJsonSerializer.z0tdk);
				}
				else
				{
					reader.z0kdk(settings, name);
				}
			}
			return settings;
		}

		internal static void z0qdk(z0ZzZzbmk writer, XAttributeList attributes)
		{
			// An empty list produces no array at all, which is why callers check the count before
			// opening a property.
			if (attributes.z0isk() <= 0)
			{
				return;
			}
			writer.z0jdk();
			int count = attributes.z0isk();
			int i = 0;
			while (i < count)
			{
				writer.z0ldk();
				DocumentJsonSerializer.z0qdk(writer, attributes[i]);
				writer.z0adk();
				i++;
			}
			writer.z0ddk();
		}

		internal static void z0qdk(z0ZzZzbmk writer, CopySourceInfo info)
		{
			writer.z0ldk(z0ZzZzvmk.z0ack, info.DescPropertyName);
			writer.z0ldk(z0ZzZzvmk.z0muk, info.SourceID);
			writer.z0ldk(z0ZzZzvmk.z0adj, info.SourcePropertyName);
			if (!info.IgnoreChildElements)
			{
				writer.z0ldk(z0ZzZzvmk.z0wnj, info.IgnoreChildElements);
			}
		}

		internal static void z0qdk(z0ZzZzbmk writer, MedicalExpressionValueList values)
		{
			if (values.Count <= 0)
			{
				return;
			}
			writer.z0jdk();
			int count = values.Count;
			int i = 0;
			while (i < count)
			{
				writer.z0ldk();
				DocumentJsonSerializer.z0qdk(writer, values[i]);
				writer.z0adk();
				i++;
			}
			writer.z0ddk();
		}

		/// <summary>
		/// Only object tokens become points. Other tokens are passed over until the array closes.
		/// </summary>
		internal static ValuePointList z0qdk(z0ZzZznmk reader, ValuePointList points)
		{
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
			{
				if (reader.z0idk() == z0ZzZzfsk.StartObject)
				{
					points.Add(DocumentJsonSerializer.z0qdk(reader, new ValuePoint()));
				}
			}
			return points;
		}

		internal static XAttribute z0qdk(z0ZzZznmk reader, XAttribute attribute)
		{
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0ock)
				{
					attribute.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0uoj)
				{
					attribute.z0ldk(reader.z0wdk());
				}
				else
				{
					reader.z0kdk(attribute, name);
				}
			}
			return attribute;
		}

		internal static void z0qdk(z0ZzZzbmk writer, ArrayList symbols)
		{
			if (symbols.Count <= 0)
			{
				return;
			}
			writer.z0jdk();
			int count = symbols.Count;
			int i = 0;
			while (i < count)
			{
				writer.z0ldk(z0ZzZzvmk.z0hsk, Convert.ToString(symbols[i]));
				i++;
			}
			writer.z0ddk();
		}

		internal static void z0qdk(z0ZzZzbmk writer, XTextSignElement element)
		{
			writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
			if (element.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk());
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				DocumentJsonSerializer.z0qdk(writer, attributes);
				writer.z0fdk();
			}
			// A style index of -1 means no style, so it is left out.
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
		}

		/// <summary>
		/// The finally block clears the static image field and the document's collection even when
		/// writing throws, so nothing from this save is left behind for the next one.
		/// </summary>
		public static string z0qdk(XTextDocument document)
		{
			StringBuilder stringBuilder = new StringBuilder();
			z0ZzZzbmk writer = new z0ZzZzbmk(stringBuilder, document.Options.z0gdk().z0edk());
			string result;
			try
			{
				z0ZzZzcmk.z0zfk(document);
				writer.z0hdk(z0ZzZzvmk.z0sck);
				DocumentJsonSerializer.z0qdk(writer, document);
				writer.z0adk();
				result = stringBuilder.ToString();
			}
			finally
			{
				XTextImageElement.z0isk = null;
				if (document.z0rdk() != null)
				{
					document.z0rdk().Clear();
					document.z0jdk(null);
				}
			}
			return result;
		}
	}
}
