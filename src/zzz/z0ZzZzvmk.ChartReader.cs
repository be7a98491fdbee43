/*
 * Reads a chart element from XML and writes grid line settings, time line parameters and a barcode
 * element back out. The reader takes the element's attributes first, matching each local name
 * against the z0… string fields. It then walks the child elements and hands each known one to
 * another z0qdk overload, which reads that child and moves the reader past it. The writers omit
 * most attributes whose value equals a fixed default and emit nested blocks only when present, so
 * readers must assume those same defaults for anything missing.
 */
#pragma warning disable 1591,1573

namespace zzz
{
	using System.Xml;
	using RenraNia.Writer.Dom;

	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Expects the reader from context.z0jdk() to sit on the chart's start tag. Fills the
		/// passed element in place and returns that same instance, leaving the reader after the
		/// chart's end tag.
		/// </summary>
		internal static XTextChartElement z0qdk(z0ZzZzxmk context, XTextChartElement element)
		{
			XmlReader reader = context.z0jdk();
			// Attribute names matching no branch are passed over without error.
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if (name == z0cgj)
				{
					((XTextElement)element).ID = context.z0zfk(reader.Value);
				}
				else if (name == z0ptk)
				{
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == z0rzk)
				{
					// Enum attributes are converted by z0ZzZzcmk.z0zfk using a per-enum table
					// field (z0gpj here), and the resulting number is cast to the enum type.
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
				}
				else if (name == z0uej)
				{
					element.DataFieldNameForGroupName = context.z0zfk(reader.Value);
				}
				else if (name == z0jdj)
				{
					element.DataFieldNameForLink = context.z0zfk(reader.Value);
				}
				else if (name == z0rej)
				{
					element.DataFieldNameForSeriesName = context.z0zfk(reader.Value);
				}
				else if (name == z0ekj)
				{
					element.DataFieldNameForText = context.z0zfk(reader.Value);
				}
				else if (name == z0fak)
				{
					element.DataFieldNameForTipText = context.z0zfk(reader.Value);
				}
				else if (name == z0exk)
				{
					element.DataFieldNameForValue = context.z0zfk(reader.Value);
				}
				else if (name == z0cqk)
				{
					element.DataSourceName = context.z0zfk(reader.Value);
				}
				else if (name == z0yuj)
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
					// whitespace allowed, and throws FormatException for anything else, which ends
					// the whole read.
					element.z0zfk(XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == z0cik)
				{
					element.EmitDataFieldName = context.z0zfk(reader.Value);
				}
				else if (name == z0unj)
				{
					element.z0ldk(XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == z0gbk)
				{
					element.z0hdk(context.z0zfk(reader.Value));
				}
				else if (name == z0qmk)
				{
					element.z0zfk(context.z0zfk(reader.Value));
				}
				else if (name == z0zwj)
				{
					element.Height = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == z0xfj)
				{
					element.JavaScriptForClick = context.z0zfk(reader.Value);
				}
				else if (name == z0tzk)
				{
					element.z0ldk(context.z0zfk(reader.Value));
				}
				else if (name == z0ock)
				{
					element.Name = context.z0zfk(reader.Value);
				}
				else if (name == z0sdj)
				{
					element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
				}
				else if (name == z0iak)
				{
					element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
				}
				else if (name == z0hyj)
				{
					element.z0kdk(context.z0zfk(reader.Value));
				}
				else if (name == z0agj)
				{
					element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == z0xoj)
				{
					element.ToolTip = context.z0zfk(reader.Value);
				}
				else if (name == z0dvk)
				{
					element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == z0kyj)
				{
					element.ValueExpression = context.z0zfk(reader.Value);
				}
				else if (name == z0nck)
				{
					element.Visible = XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == z0pok)
				{
					element.Width = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == z0mqk)
				{
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
				}
			}
			// After the attribute loop the reader sits on the last attribute. This step moves it
			// back to the element node so IsEmptyElement describes the element itself.
			reader.MoveToElement();
			// A self-closing chart tag has no end tag, so ReadStartElement/ReadEndElement would
			// fail. Skip consumes the tag and the attributes already applied are kept.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return element;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			// The loop stops at the chart's end tag, or at None when the input runs out.
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					if (elementName == z0uuk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Attributes = z0qdk(context, new XAttributeList());
						}
					}
					else if (elementName == z0wtk)
					{
						// Here an empty tag is skipped only when it also has no attributes,
						// because these children can carry their data in attributes alone.
						// Branches that test IsEmptyElement alone skip an empty tag even if it has
						// attributes.
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ChartStyle = z0qdk(context, new RenraNia.Chart.ChartDocumentStyle());
						}
					}
					else if (elementName == z0tmj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							// The list is attached before any items are read, so a non-empty
							// element with no item children still leaves the chart with an empty
							// list rather than none.
							DCChartDataItemList items = new DCChartDataItemList();
							element.DataItems = items;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType itemNodeType = reader.NodeType;
							while (itemNodeType != XmlNodeType.EndElement && itemNodeType != XmlNodeType.None)
							{
								if (itemNodeType == XmlNodeType.Element)
								{
									if (reader.LocalName == z0sej)
									{
										items.Add(z0qdk(context, new DCChartDataItem()));
									}
									else
									{
										// Children of the item list other than z0sej are handed to
										// context.z0zfk with the list and the child's name.
										context.z0zfk(items, reader.LocalName);
									}
								}
								// MoveToContent passes over whitespace and comments between item
								// elements so the loop only ever tests content nodes.
								reader.MoveToContent();
								itemNodeType = reader.NodeType;
							}
							reader.ReadEndElement();
						}
					}
					else if (elementName == z0ppk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(context, new RenraNia.Writer.Data.DCEmitDataSource()));
						}
					}
					else if (elementName == z0lqk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.LinkInfo = z0qdk(context, new RenraNia.Common.HyperlinkInfo());
						}
					}
					else if (elementName == z0mnj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.z0zfk(z0qdk(context, new PropertyExpressionInfoList()));
						}
					}
					else if (elementName == z0nej_jiejie20250110151206)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.ScriptItems = z0qdk(context, new RenraNia.Writer.Script.VBScriptItemList());
						}
					}
					else
					{
						// Unrecognised chart children go to context.z0zfk together with the
						// element and the child's name.
						context.z0zfk(element, elementName);
					}
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			// Consumes the chart's own end tag, so the caller's reader is positioned on whatever
			// follows.
			reader.ReadEndElement();
			return element;
		}

		/// <summary>
		/// Each value is written only when it differs from its default. Numeric values default to
		/// 0, except z0edk(), which defaults to 1 (1.5 would be written, 1 would not). z0hdk() is
		/// written only when true, while z0zfk() and z0ldk() are written only when false.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Printing.DCGridLineInfo info)
		{
			if (info.z0ddk() != 0f)
			{
				writer.z0ldk(z0nqk, info.z0ddk());
			}
			if (info.z0hdk())
			{
				writer.z0kdk(z0nck, info.z0hdk());
			}
			if (!info.z0zfk())
			{
				writer.z0kdk(z0qrk, info.z0zfk());
			}
			// The colour is compared through ToArgb(). -16777216 is the ARGB value with alpha 255
			// and red, green and blue 0, so an opaque black colour is omitted.
			if (info.z0kdk_jiejie20250110151206().ToArgb() != -16777216)
			{
				writer.z0ldk(z0rck, info.z0kdk_jiejie20250110151206());
			}
			if (info.z0rdk() != 0)
			{
				writer.z0ldk(z0soj, info.z0rdk());
			}
			if (info.z0fdk() != 0)
			{
				writer.z0ldk(z0fsj, z0qdk(info.z0fdk()));
			}
			if (info.z0edk() != 1f)
			{
				writer.z0ldk(z0kaj, info.z0edk());
			}
			if (!info.z0ldk())
			{
				writer.z0kdk(z0zck, info.z0ldk());
			}
		}

		/// <summary>
		/// Both values are passed to the writer every time, without a default check.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.DCTimeLineParameter parameter)
		{
			writer.z0ldk(z0ock, parameter.Name);
			writer.z0ldk(z0uoj, parameter.Value);
		}

		/// <summary>
		/// Writes every attribute of a barcode element before any child block, as XML requires. The
		/// ID, name and several text properties are passed to the writer with no default check,
		/// while numbers, flags and enums are omitted at their default.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, XTextTDBarcodeElement element)
		{
			writer.z0ldk(z0cgj, element.z0mdk());
			if (((XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ptk, ((XTextElement)element).z0kdk());
			}
			if (element.BarcodeType != 0)
			{
				writer.z0ldk(z0zoj, z0qdk(element.BarcodeType));
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
			}
			if (!element.z0gdk())
			{
				writer.z0kdk(z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0cik, ((XTextObjectElement)element).z0kdk());
			if (!element.z0ydk())
			{
				writer.z0kdk(z0unj, element.z0ydk());
			}
			writer.z0ldk(z0gbk, element.z0ddk());
			// The level is compared as its underlying integer. A value of 1 is omitted, so a
			// reader must treat a missing attribute as 1.
			if ((int)element.ErroeCorrectionLevel != 1)
			{
				writer.z0ldk(z0jej, z0qdk(element.ErroeCorrectionLevel));
			}
			writer.z0ldk(z0qmk, element.z0odk());
			writer.z0ldk(z0zwj, element.Height);
			writer.z0ldk(z0xfj, element.z0sdk());
			writer.z0ldk(z0tzk, element.z0fdk());
			writer.z0ldk(z0ock, element.z0pdk());
			if (((XTextObjectElement)element).z0zfk() != 0f)
			{
				writer.z0ldk(z0sdj, ((XTextObjectElement)element).z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0iak, element.OffsetY);
			}
			if (element.PrintVisibility != default(RenraNia.Writer.ElementVisibility))
			{
				writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
			}
			if (element.z0ldk())
			{
				writer.z0kdk(z0fbj, element.z0ldk());
			}
			writer.z0ldk(z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0xsk, element.Text);
			writer.z0ldk(z0xoj, ((XTextObjectElement)element).z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0dvk, element.z0rdk());
			}
			// The same pattern applies to VAlign, whose omitted default is underlying value 2.
			if ((int)element.VAlign != 2)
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
			// Child blocks follow, each bracketed by a start call and its matching end call (z0kdk
			// with z0gdk, or z0ldk with z0hdk). Lists are written only when non-null and
			// non-empty, other objects only when non-null.
			XAttributeList attributes = element.Attributes;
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
			PageLabelTextList labelTexts = ((XTextLabelElementBase)element).z0zfk();
			if (labelTexts != null && labelTexts.Count > 0)
			{
				writer.z0kdk(z0cdk);
				z0qdk(writer, labelTexts);
				writer.z0gdk();
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0mnj);
				z0qdk(writer, expressions);
				writer.z0gdk();
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				writer.z0kdk(z0nej_jiejie20250110151206);
				z0qdk(writer, scriptItems);
				writer.z0gdk();
			}
			// The value binding is the final block, and a null binding simply ends the write.
			if (element.ValueBinding == null)
			{
				return;
			}
			writer.z0ldk(z0luj);
			z0qdk(writer, element.ValueBinding);
			writer.z0hdk();
		}
	}
}
