/*
 * Writes document elements (a medical expression element, a radio box, a text run and a table
 * column, plus two list types) through a z0ZzZzzmk writer, reads an XImageValue back from a
 * z0ZzZzxmk reader, and maps two enums to strings. Each element writer emits scalar values first,
 * many of them only when they differ from a fixed value, and then nested blocks for attributes,
 * links, expressions, scripts and child lists. Nested blocks are bracketed by matched calls:
 * z0kdk(name) is closed by z0gdk(), and z0ldk(name) is closed by z0hdk(). The content between each
 * pair is written by another overload of z0qdk. The enum mappers use a fixed array for values in
 * range and pass any other value to z0ZzZzkbj.z0hdk.
 */
using System;
using System.Xml;

namespace zzz
{
	/// <summary>
	/// 序列化保存数据的辅助类。
	/// </summary>
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Writes a medical expression element in this order: scalar values, then attributes, the
		/// z0wdk block, the link, property expressions and scripts, and finally the value list. A
		/// guarded value is skipped when it equals the checked value (StyleIndex -1,
		/// ContentReadonly Inherit, VAlign Middle, Visible true, z0jdk() 1), so an element left at
		/// those values writes no entry for them.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element)
		{
			writer.z0ldk(z0cgj, element.z0mdk());
			// The cast selects the z0kdk member declared on XTextElement, which returns a number.
			// Called without the cast, the same name on this element returns the value list that
			// is read at the end.
			if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
			}
			if (!element.z0gdk())
			{
				writer.z0kdk(z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk());
			if (!element.z0ydk())
			{
				writer.z0kdk(z0unj, element.z0ydk());
			}
			writer.z0ldk(z0gbk, element.z0ddk());
			writer.z0ldk(z0qmk, element.z0odk());
			if (element.z0jdk() != 1)
			{
				// z0jdk() is an int, so it is cast to DCMedicalExpressionStyle to pick the z0qdk
				// overload for that enum. A value of 1 writes nothing.
				writer.z0ldk(z0mrk, z0qdk((RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)element.z0jdk()));
			}
			writer.z0ldk(z0zwj, element.Height);
			writer.z0ldk(z0xfj, element.z0sdk());
			writer.z0ldk(z0tzk, element.z0fdk());
			writer.z0ldk(z0ock, element.Name);
			if (element.z0zfk() != 0f)
			{
				writer.z0ldk(z0sdj, element.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0iak, element.OffsetY);
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
			}
			writer.z0ldk(z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0xsk, element.Text);
			writer.z0ldk(z0xoj, element.z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0dvk, element.z0rdk());
			}
			if (element.VAlign != RenraNia.Drawing.VerticalAlignStyle.Middle)
			{
				writer.z0ldk(z0gnj_jiejie20250110151206, z0qdk(element.VAlign));
			}
			writer.z0ldk(z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0kdk(z0nck, element.Visible);
			}
			writer.z0ldk(z0pok, element.Width);
			if (element.ZOrderStyle != 0)
			{
				writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
			}
			// The attributes are wrapped only when the list is non-null and z0isk() reports at
			// least one entry, so an empty list writes no wrapper.
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0uuk);
				z0qdk(writer, attributes);
				writer.z0gdk();
			}
			if (element.z0wdk() != null)
			{
				writer.z0ldk(z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (element.LinkInfo != null)
			{
				writer.z0ldk(z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.z0edk();
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				writer.z0kdk(z0mnj);
				z0qdk(writer, propertyExpressions);
				writer.z0gdk();
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0gdk();
			}
			// A null value list ends the method. This is the last step, so no other output is
			// lost.
			if (element.z0kdk() == null)
			{
				return;
			}
			RenraNia.Writer.MedicalExpression.MedicalExpressionValueList values = element.z0kdk();
			int count = values.Count;
			// The values share one z0ygj block, with one z0uoj block per entry in list order. For
			// example, three values give one z0ygj holding three z0uoj blocks, and zero values
			// write no wrapper.
			if (count > 0)
			{
				writer.z0kdk(z0ygj);
				for (int index = 0; index < count; index++)
				{
					writer.z0kdk(z0uoj);
					z0qdk(writer, values[index]);
					writer.z0gdk();
				}
				writer.z0gdk();
			}
		}

		/// <summary>
		/// Writes a radio box with the same scalar-then-nested pattern as the medical expression
		/// writer, over a larger set of values. Flags such as Checked, Multiline and Requried are
		/// written only when true. CheckAlignLeft, CheckBoxVisible, Visible and z0gdk() are written
		/// only when false.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextRadioBoxElement element)
		{
			if (!element.z0gdk())
			{
				writer.z0kdk(z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0cgj, element.z0mdk());
			if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
			}
			// The XTextObjectElement casts here and below pick that base type's members rather
			// than any member of the same name declared further down the hierarchy.
			writer.z0ldk(z0ock, ((RenraNia.Writer.Dom.XTextObjectElement)element).Name);
			if (element.Checked)
			{
				writer.z0kdk(z0jek, element.Checked);
			}
			writer.z0ldk(z0ftk, element.CheckValue);
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			if (element.z0ask() != 0)
			{
				writer.z0ldk(z0lhj, z0qdk((RenraNia.Writer.Dom.CheckBoxVisualStyle)element.z0ask()));
			}
			writer.z0ldk(z0ctj, element.Caption);
			writer.z0ldk(z0hyj, element.z0qdk());
			if (element.AutoHeightForMultiline)
			{
				writer.z0kdk(z0syj, element.AutoHeightForMultiline);
			}
			if (element.z0dsk())
			{
				writer.z0kdk(z0ayk, element.z0dsk());
			}
			if (element.z0ssk())
			{
				writer.z0kdk(z0txk, element.z0ssk());
			}
			if (element.CaptionAlign != System.Drawing.StringAlignment.Center)
			{
				writer.z0ldk(z0vaj, z0qdk(element.CaptionAlign));
			}
			if (element.z0pdk())
			{
				writer.z0kdk(z0ztk, element.z0pdk());
			}
			if (!element.CheckAlignLeft)
			{
				writer.z0kdk(z0qtk, element.CheckAlignLeft);
			}
			if (!element.CheckBoxVisible)
			{
				writer.z0kdk(z0qtj, element.CheckBoxVisible);
			}
			// CheckboxVisibility is compared as an int against 7. When it differs, it is converted
			// by the generic z0ZzZzgpj helper rather than by a z0qdk overload.
			if ((int)element.CheckboxVisibility != 7)
			{
				writer.z0ldk(z0epk, z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0ldk(element.CheckboxVisibility));
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
			}
			writer.z0ldk(z0dtk, element.DataName);
			if (element.DefaultCheckedForValueBinding)
			{
				writer.z0kdk(z0vrk, element.DefaultCheckedForValueBinding);
			}
			writer.z0ldk(z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk());
			if (element.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
			{
				writer.z0ldk(z0qkj, z0qdk(element.EnableHighlight));
			}
			if (!((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk())
			{
				writer.z0kdk(z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk());
			}
			writer.z0ldk(z0gbk, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ddk());
			writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0odk());
			writer.z0ldk(z0zwj, element.Height);
			writer.z0ldk(z0xfj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0sdk());
			writer.z0ldk(z0tzk, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0fdk());
			if (element.Multiline)
			{
				writer.z0kdk(z0vej, element.Multiline);
			}
			if (element.z0zfk() != 0f)
			{
				writer.z0ldk(z0sdj, element.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0iak, element.OffsetY);
			}
			writer.z0ldk(z0jvk, element.PrintTextForChecked);
			writer.z0ldk(z0qsk, element.PrintTextForUnChecked);
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
			}
			if (element.PrintVisibilityWhenUnchecked != 0)
			{
				writer.z0ldk(z0dwj, z0qdk(element.PrintVisibilityWhenUnchecked));
			}
			if (element.z0bdk_jiejie20250110151206())
			{
				writer.z0kdk(z0kwj, element.z0bdk_jiejie20250110151206());
			}
			writer.z0ldk(z0ksj, element.z0odk());
			if (element.Requried)
			{
				writer.z0kdk(z0fnk, element.Requried);
			}
			writer.z0ldk(z0xoj, element.z0ldk());
			if (((RenraNia.Writer.Dom.XTextObjectElement)element).z0rdk() != 0)
			{
				writer.z0ldk(z0dvk, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0rdk());
			}
			writer.z0ldk(z0kyj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0udk());
			if (!element.Visible)
			{
				writer.z0kdk(z0nck, element.Visible);
			}
			writer.z0ldk(z0pok, element.Width);
			if (element.ZOrderStyle != 0)
			{
				writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0uuk);
				z0qdk(writer, attributes);
				writer.z0gdk();
			}
			// Each history entry gets its own z0hsk block inside a single z0xxk wrapper. A null or
			// empty list writes nothing.
			if (element.UserTrace != null)
			{
				RenraNia.Writer.Security.UserHistoryInfoList histories = element.UserTrace;
				int count = histories.Count;
				if (count > 0)
				{
					writer.z0kdk(z0xxk);
					for (int index = 0; index < count; index++)
					{
						writer.z0kdk(z0hsk);
						z0qdk(writer, histories[index]);
						writer.z0gdk();
					}
					writer.z0gdk();
				}
			}
			if (element.z0ksk() != null)
			{
				writer.z0ldk(z0vwj);
				z0qdk(writer, element.z0ksk());
				writer.z0hdk();
			}
			if (((RenraNia.Writer.Dom.XTextObjectElement)element).z0wdk() != null)
			{
				writer.z0ldk(z0ppk);
				z0qdk(writer, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0wdk());
				writer.z0hdk();
			}
			RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
			if (eventExpressions != null && eventExpressions.Count > 0)
			{
				writer.z0kdk(z0tbk);
				z0qdk(writer, eventExpressions);
				writer.z0gdk();
			}
			if (element.LinkInfo != null)
			{
				writer.z0ldk(z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.z0edk();
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				writer.z0kdk(z0mnj);
				z0qdk(writer, propertyExpressions);
				writer.z0gdk();
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0gdk();
			}
			// The ValueBinding block is written last, so it follows every other nested block of
			// the radio box.
			if (element.ValueBinding != null)
			{
				writer.z0ldk(z0luj);
				z0qdk(writer, element.ValueBinding);
				writer.z0hdk();
			}
		}

		/// <summary>
		/// Writes each entry in its own z0hsk block, in index order, with no outer wrapper from
		/// this method. An empty list writes nothing, while a null list throws when Count is read.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.ScalePropertyList list)
		{
			if (list.Count > 0)
			{
				int count = list.Count;
				for (int index = 0; index < count; index++)
				{
					writer.z0kdk(z0hsk);
					z0qdk(writer, list[index]);
					writer.z0gdk();
				}
			}
		}

		/// <summary>
		/// Same shape as the ScalePropertyList writer, and it uses the same z0hsk name for each
		/// entry.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.InputFieldListItemList list)
		{
			if (list.Count > 0)
			{
				int count = list.Count;
				for (int index = 0; index < count; index++)
				{
					writer.z0kdk(z0hsk);
					z0qdk(writer, list[index]);
					writer.z0gdk();
				}
			}
		}

		/// <summary>
		/// Writes a text run. z0kdk and StyleIndex are written only when they are not 0 and -1, and
		/// both whitespace counts only when nonzero. TextValue is always written, followed by the
		/// attributes if there are any.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextTextElement element)
		{
			writer.z0ldk(z0cgj, element.z0mdk());
			if (element.z0kdk() != 0)
			{
				writer.z0ldk(z0ptk, element.z0kdk());
			}
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0xsk, element.TextValue);
			if (element.WhitespaceCount != 0)
			{
				writer.z0ldk(z0iok, element.WhitespaceCount);
			}
			if (element.WhiteSpaceLength != 0)
			{
				writer.z0ldk(z0koj, element.WhiteSpaceLength);
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0uuk);
				z0qdk(writer, attributes);
				writer.z0gdk();
			}
		}

		/// <summary>
		/// A table column writes only its identity, style, visibility, width, attributes and value
		/// binding. Visible is written only when false, and StyleIndex only when it is not -1.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextTableColumnElement column)
		{
			writer.z0ldk(z0cgj, column.z0mdk());
			if (column.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, column.StyleIndex);
			}
			if (!column.Visible)
			{
				writer.z0kdk(z0nck, column.Visible);
			}
			writer.z0ldk(z0pok, column.Width);
			RenraNia.Writer.Dom.XAttributeList attributes = column.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0uuk);
				z0qdk(writer, attributes);
				writer.z0gdk();
			}
			if (column.ValueBinding != null)
			{
				writer.z0ldk(z0luj);
				z0qdk(writer, column.ValueBinding);
				writer.z0hdk();
			}
		}

		/// <summary>
		/// Fills the given image from the current element and returns the same instance it
		/// received. It reads the resolution attributes first, then base64-decodes the content of
		/// the first non-empty z0bij child.
		/// </summary>
		internal static RenraNia.Drawing.XImageValue z0qdk(z0ZzZzxmk source, RenraNia.Drawing.XImageValue image)
		{
			XmlReader reader = source.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				// The cast to object makes this a reference comparison, so it matches only when
				// z0zfj is the same string instance as LocalName. Attributes that do not match are
				// ignored.
				if (name == (object)z0zfj)
				{
					// The attribute text is parsed by z0ZzZzcmk.z0ldk before it is assigned.
					image.HorizontalResolution = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == (object)z0oxk)
				{
					image.VerticalResolution = z0ZzZzcmk.z0ldk(reader.Value);
				}
			}
			// The attribute loop leaves the reader on an attribute, so it must move back to the
			// element before IsEmptyElement and ReadStartElement can be used.
			reader.MoveToElement();
			// A self-closing element has no content or end tag. Skip consumes it, so only the
			// resolutions are set.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return image;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			// Loops over the child nodes until the parent's end tag or the end of input.
			// MoveToContent steps over whitespace and comments between them.
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element && reader.LocalName == (object)z0bij)
				{
					// An empty z0bij child is skipped and the search goes on, so the image data
					// comes from the first non-empty one.
					if (reader.IsEmptyElement)
					{
						reader.Skip();
					}
					else
					{
						// ReadElementString consumes the child through its end tag, and the loop
						// then stops. Any image data set earlier is replaced.
						image.ImageData = Convert.FromBase64String(reader.ReadElementString());
						break;
					}
				}
				else
				{
					reader.Skip();
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			// Consumes the image element's closing tag, which leaves the reader positioned after
			// it for the caller.
			reader.ReadEndElement();
			return image;
		}

		/// <summary>
		/// Styles 0 to 5 index z0aij directly, so that array must hold at least six entries. Any
		/// other value, including a negative one, goes to z0ZzZzkbj.z0hdk. For example, style 2
		/// returns z0aij[2], and style 9 is passed to the fallback as 9.
		/// </summary>
		internal static string z0qdk(RenraNia.Writer.Dom.CheckBoxVisualStyle style)
		{
			if ((int)style >= 0 && (int)style < 6)
			{
				return z0aij[(int)style];
			}
			else return z0ZzZzkbj.z0hdk((int)style);
		}

		/// <summary>
		/// Modes 0 to 3 index z0spj, so that array needs at least four entries. Other values fall
		/// back to z0ZzZzkbj.z0hdk with the raw int, so mode 4 is passed as 4.
		/// </summary>
		internal static string z0qdk(RenraNia.Writer.Dom.WindowsMediaPlayerUIMode mode)
		{
			if ((int)mode >= 0 && (int)mode < 4)
			{
				return z0spj[(int)mode];
			}
			else return z0ZzZzkbj.z0hdk((int)mode);
		}
	}
}
