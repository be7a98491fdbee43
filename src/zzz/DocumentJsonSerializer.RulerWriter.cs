using System.Drawing;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Fills the given shape-lines element from an object the reader is positioned in and
		/// returns the same instance. Properties missing from the input keep the values the element
		/// already has.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeLinesElement z0qdk(z0ZzZznmk reader, RenraNia.ShapeEditor.Dom.ShapeLinesElement element)
		{
			// Each pass moves one token forward. The loop stops at the closing token of this
			// object or when the reader can advance no further.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				// Only property names start a read. Any other token at this level is passed over.
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// Moves onto the property's value. If that fails, the property is dropped and the
				// loop condition decides whether reading goes on.
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0cgj)
				{
                    element.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0ynj)
				{
					// The style is read only when its value opens an object. Any other value for
					// this name is not read here.
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
                        element.z0zfk(z0qdk(reader, new ContentStyle()));
					}
				}
				else if (name == z0ZzZzvmk.z0ftj)
				{
					element.PointsString = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0agj)
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
					element.z0kdk(reader.z0edk());
				}
				else
				{
					// Names not matched above are passed to the reader together with the element,
					// so this method does not need to know every property.
					reader.z0kdk(element, name);
				}
			}
			return element;
		}

		/// <summary>
		/// Writes the barcode's properties. Values equal to their defaults are left out, so the
		/// reader has to treat a missing property as its default.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, XTextTDBarcodeElement element)
		{
			writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
			if (((XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)element).z0kdk());
			}
			XAttributeList attributes = element.Attributes;
			// A null list and an empty list produce the same output: the property is left out.
			if (attributes != null && attributes.z0isk() > 0)
			{
				// Each open call here needs its matching close before the next property is
				// written. The same applies to the other nested lists and objects below.
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			if (element.BarcodeType != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0zoj, z0ZzZzvmk.z0qdk(element.BarcodeType), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.ContentReadonly != ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
			}
			// Written only when false, so true is the value assumed when the property is missing.
			if (!element.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0cik, ((XTextObjectElement)element).z0kdk());
			if (element.z0wdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (!element.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
			// The default level here is 1, not 0. Only other levels are written, after conversion
			// by z0ZzZzvmk.z0qdk.
			if ((int)element.ErroeCorrectionLevel != 1)
			{
				writer.z0ldk(z0ZzZzvmk.z0jej, z0ZzZzvmk.z0qdk(element.ErroeCorrectionLevel), z0ZzZzvij.z0ylj.z0kdk);
			}
			writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
			// Unlike the ruler, the barcode always writes its height and width, even when they are
			// 0.
			writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
			if (element.LinkInfo != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
			if (((XTextObjectElement)element).z0zfk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sdj, ((XTextObjectElement)element).z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
			}
			PageLabelTextList pageLabelTextList = ((XTextLabelElementBase)element).z0zfk();
			if (pageLabelTextList != null && pageLabelTextList.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0cdk);
				z0qdk(writer, pageLabelTextList);
				writer.z0fdk();
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0fdk();
			}
			if (element.z0ldk())
			{
				writer.z0ldk(z0ZzZzvmk.z0fbj, element.z0ldk());
			}
			writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
			// -1 means no style is set, and then nothing is written.
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
			writer.z0ldk(z0ZzZzvmk.z0xoj, ((XTextObjectElement)element).z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
			}
			// The default vertical alignment is 2. Only other values are written.
			if ((int)element.VAlign != 2)
			{
				writer.z0ldk(z0ZzZzvmk.z0gnj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.VAlign), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.ValueBinding != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0luj);
				z0qdk(writer, element.ValueBinding);
				writer.z0hdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
			if (element.ZOrderStyle != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
		}

		/// <summary>
		/// Fills a zoom-in shape by the same token rules as the shape-lines reader. Unknown names
		/// go to the reader's fallback.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeZoomInElement z0qdk(z0ZzZznmk reader, RenraNia.ShapeEditor.Dom.ShapeZoomInElement element)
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
				if (name == z0ZzZzvmk.z0cgj)
				{
					((ShapeElement)element).z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0zwj)
				{
					element.z0jdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0xik)
				{
					element.z0ldk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ynj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.z0zfk(z0qdk(reader, new ContentStyle()));
					}
				}
				else if (name == z0ZzZzvmk.z0mwj)
				{
					element.Resizeable = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0fek)
				{
					element.z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0agj)
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0xsk)
				{
					element.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0aik)
				{
					((ShapeRectangleElement)element).z0zfk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
                    element.z0kdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0pok)
				{
					element.z0kdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0xrj)
				{
					element.z0zfk(reader.z0qdk());
				}
				else
				{
					reader.z0kdk(element, name);
				}
			}
			return element;
		}

		/// <summary>
		/// Writes the ruler's properties. Height and width are left out when they are 0.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, XTextRulerElement element)
		{
			writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
			if (((XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)element).z0kdk());
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			if (element.ContentReadonly != ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!element.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0cik, element.z0kdk());
			if (element.z0wdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (!element.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
			writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
			if (element.Font != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0rxk);
				z0qdk(writer, element.Font);
				writer.z0hdk();
			}
			if (element.Height != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
			}
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
			Color lineColor = element.LineColor;
			// The default is checked by ARGB value. Any color whose ToArgb() equals 16777215 is
			// left out, whatever its alpha or name.
			if (lineColor.ToArgb() != 16777215)
			{
				writer.z0ldk(z0ZzZzvmk.z0quk, element.LineColor);
			}
			if (element.LinkInfo != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			if (element.MaxScale != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0vlj, element.MaxScale);
			}
			if (element.z0zfk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ijj, element.z0zfk());
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.Name);
			if (element.z0zfk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
			}
			writer.z0ldk(z0ZzZzvmk.z0nyj, element.Precision);
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			if (element.RulerValue != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0zik, element.RulerValue);
			}
			// The scale list is written as an array, and each item gets its own object inside it.
			// An empty or null list writes nothing, not even the property name.
			if (element.Scales != null)
			{
				ScalePropertyList mainScale = element.Scales;
				int count = mainScale.Count;
				if (count > 0)
				{
					writer.z0kdk(z0ZzZzvmk.z0zwk);
					writer.z0jdk();
					for (int index = 0; index < count; index++)
					{
						writer.z0ldk();
						z0qdk(writer, mainScale[index]);
						writer.z0adk();
					}
					writer.z0ddk();
					writer.z0fdk();
				}
			}
			VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			if (element.Width != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
			}
			if (element.ZOrderStyle != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
		}

		/// <summary>
		/// Only the KB list is written. When it is null, the object comes out with no properties.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, TempClassForSer20200817 value)
		{
			if (value.KB != null)
			{
				writer.z0ldk(z0ZzZzvmk.z0vgj, value.KB);
			}
		}

		/// <summary>
		/// Appends entries to the given list until the array closes. Entries already in the list
		/// are kept, and duplicates from the input are added again.
		/// </summary>
		internal static RenraNia.Writer.Data.KBEntryList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Data.KBEntryList list)
		{
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
			{
				// Each object in the array becomes a new KBEntry. Tokens that do not open an
				// object are skipped.
				if (reader.z0idk() == z0ZzZzfsk.StartObject)
				{
					list.Add(z0qdk(reader, new KBEntry()));
				}
			}
			return list;
		}

		/// <summary>
		/// A page break saves only this small set of properties. The z0cgj value is always written,
		/// and it comes last.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, XTextPageBreakElement element)
		{
			if (element.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk());
			}
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
		}
	}
}
