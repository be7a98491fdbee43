/*
 * Turns a barcode field element, a value-validation style and a pen alignment into calls on a
 * writer, and fills a chart color theme from XML. The barcode method passes its scalar properties
 * to writer.z0ldk or writer.z0kdk under key fields, mostly only when a value differs from the
 * fixed value it is compared against. After the scalars it emits child lists and nested objects
 * inside paired opening and closing calls, recursing through other z0qdk overloads. The color
 * theme method reads attributes and then child elements from the XmlReader that reader.z0jdk
 * returns, and calls the XColorValue overload for each color. All of these overloads share the
 * name z0qdk and are chosen by argument type, so the casts in the calls decide which one runs.
 */
using System;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// The scalar properties are passed in a fixed order, and the lists and nested objects
		/// always follow them. An element whose values all match their comparison values, with
		/// empty or null children, produces only the calls that have no check around them, such as
		/// the one for BackgroundText.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextBarcodeFieldElement element)
		{
			System.Drawing.Color color;

			writer.z0ldk(z0cgj, element.z0mdk());
			if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
			{
				writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
			}
			// This enum value is converted through the generic helper z0ZzZzgpj, not through a
			// z0qdk overload.
			if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
			{
				writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
			}
			if (element.AcceptTab)
			{
				writer.z0kdk(z0dyk, element.AcceptTab);
			}
			if (element.Alignment != 0)
			{
				writer.z0ldk(z0zej, z0qdk(element.Alignment));
			}
			// Flags that are true by default are passed only when false, and flags tested
			// positively are passed only when true, so each flag is written only when it differs.
			if (!element.z0kdk())
			{
				writer.z0kdk(z0lmj, element.z0kdk());
			}
			if (element.z0tdk())
			{
				writer.z0kdk(z0tek, element.z0tdk());
			}
			if (element.AutoFixTextMode != 0)
			{
				writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
			}
			if (element.AutoHideMode != 0)
			{
				writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
			}
			writer.z0ldk(z0iwk, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).BackgroundText);
			// The same local holds each color in turn. The property is read a second time for the
			// actual write.
			color = element.BackgroundTextColor;
			if (color.ToArgb() != 16777215)
			{
				writer.z0ldk(z0kvk, element.BackgroundTextColor);
			}
			if (((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk() != 2)
			{
				// The cast to DCBooleanValueHasDefault picks the z0qdk overload for that enum.
				// Without it, the numeric value would not reach the enum-to-text conversion.
				writer.z0ldk(z0eok, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk()));
			}
			if ((int)element.BarcodeStyle != 31)
			{
				writer.z0ldk(z0hwk, z0qdk(element.BarcodeStyle));
			}
			color = element.BorderColor;
			if (color.ToArgb() != 0)
			{
				writer.z0ldk(z0tmk_jiejie20250110151206, element.BorderColor);
			}
			if ((int)element.BorderTextPosition != 1)
			{
				writer.z0ldk(z0qak, z0qdk(element.BorderTextPosition));
			}
			if (element.z0xdk() != 2)
			{
				writer.z0ldk(z0jbj, z0qdk((RenraNia.Writer.DCVisibleState)element.z0xdk()));
			}
			if (element.BringoutToSave)
			{
				writer.z0kdk(z0ayk, element.BringoutToSave);
			}
			if (element.CanBeReferenced)
			{
				writer.z0kdk(z0txk, element.CanBeReferenced);
			}
			if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
			{
				writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
			}
			writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
			writer.z0ldk(z0dtk, element.DataName);
			writer.z0ldk(z0imk, element.DefaultValue);
			writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
			if (!element.Deleteable)
			{
				writer.z0kdk(z0yuj, element.Deleteable);
			}
			writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
			writer.z0ldk(z0cik, element.EmitDataFieldName);
			if (!element.z0hdk())
			{
				writer.z0kdk(z0unj, element.z0hdk());
			}
			if (element.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
			{
				writer.z0ldk(z0qkj, z0qdk(element.EnableHighlight));
			}
			if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
			{
				writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
			}
			if (!element.EnableValueValidate)
			{
				writer.z0kdk(z0rnj, element.EnableValueValidate);
			}
			writer.z0ldk(z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0cdk());
			writer.z0ldk(z0rtj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk());
			if (element.z0edk())
			{
				writer.z0kdk(z0rsj, element.z0edk());
			}
			writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
			if ((int)element.FastInputMode != 1)
			{
				writer.z0ldk(z0nvk, z0qdk(element.FastInputMode));
			}
			// These are exact float comparisons. A height of 125.0001 is therefore written, and
			// only exactly 125 is skipped.
			if (element.Height != 125f)
			{
				writer.z0ldk(z0zwj, element.Height);
			}
			if (element.HiddenPrintWhenEmpty)
			{
				writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty);
			}
			writer.z0ldk(z0lvk, element.InnerValue);
			writer.z0ldk(z0xfj, element.JavaScriptForClick);
			writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
			writer.z0ldk(z0oij, element.z0cdk());
			if (element.z0idk() != 2)
			{
				writer.z0ldk(z0bvk, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()));
			}
			writer.z0ldk(z0fkj, element.LimitedInputChars);
			if (element.MaxInputLength != 0)
			{
				writer.z0ldk(z0czk, element.MaxInputLength);
			}
			if (element.MinBarWidth != 7f)
			{
				writer.z0ldk(z0byk, element.MinBarWidth);
			}
			if ((int)element.z0udk() != 1)
			{
				writer.z0ldk(z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(element.z0udk()));
			}
			writer.z0ldk(z0ock, element.z0fsk());
			if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
			{
				writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
			}
			if (element.z0ndk() != 2)
			{
				writer.z0ldk(z0kdj, z0qdk((RenraNia.Writer.DCBooleanValue)element.z0ndk()));
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
			}
			writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
			writer.z0ldk(z0ksj, element.ReferencedDataName);
			writer.z0ldk(z0jik, element.z0ydk());
			if (!element.z0jdk())
			{
				writer.z0kdk(z0fik, element.z0jdk());
			}
			if (element.SpecifyWidth != 0f)
			{
				writer.z0ldk(z0lvj, element.SpecifyWidth);
			}
			writer.z0ldk(z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).GetStartText());
			// Only -1 is skipped, so a StyleIndex of 0 or above is always written.
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0agj, element.StyleIndex);
			}
			if (element.TabIndex != 0)
			{
				writer.z0ldk(z0gjj, element.TabIndex);
			}
			if (!element.TabStop)
			{
				writer.z0kdk(z0bmj, element.TabStop);
			}
			if (element.TextAlignment != System.Drawing.StringAlignment.Center)
			{
				writer.z0ldk(z0ckj, z0qdk(element.TextAlignment));
			}
			color = element.TextColor;
			if (color.ToArgb() != 16777215)
			{
				writer.z0ldk(z0waj, element.TextColor);
			}
			writer.z0ldk(z0xoj, element.ToolTip);
			if (element.TransparentEncryptMode != 0)
			{
				writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
			}
			writer.z0ldk(z0ivk, element.z0ask());
			if (!element.UserEditable)
			{
				writer.z0kdk(z0ibk, element.UserEditable);
			}
			if (element.UserFlags != 0)
			{
				writer.z0ldk(z0dvk, element.UserFlags);
			}
			writer.z0ldk(z0kyj, element.ValueExpression);
			if (element.z0qsk() != 0)
			{
				writer.z0ldk(z0fgj, z0qdk(element.z0qsk()));
			}
			if (!element.Visible)
			{
				writer.z0kdk(z0nck, element.Visible);
			}
			writer.z0ldk(z0unk, element.VisibleExpression);

			// Each list is emitted only when it is non-null and has at least one item. The list is
			// opened with z0kdk(key) and closed with z0gdk. Keep each opening and closing call
			// paired when you add a list.
			RenraNia.Writer.Dom.XTextElementList elements = element.Elements;
			if (elements != null && elements.z0isk() > 0)
			{
				writer.z0kdk(z0ysk);
				z0qdk(writer, elements);
				writer.z0gdk();
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0uuk);
				z0qdk(writer, attributes);
				writer.z0gdk();
			}
			// Nested objects use a different pair of calls, z0ldk(key) to open and z0hdk to close,
			// with the matching z0qdk overload called in between.
			if (element.z0ksk() != null)
			{
				writer.z0ldk(z0pgj);
				z0qdk(writer, element.z0ksk());
				writer.z0hdk();
			}
			if (element.CopySource != null)
			{
				writer.z0ldk(z0ptj);
				z0qdk(writer, element.CopySource);
				writer.z0hdk();
			}
			if (element.DataFeedback != null)
			{
				writer.z0ldk(z0vwj);
				z0qdk(writer, element.DataFeedback);
				writer.z0hdk();
			}
			if (element.DisplayFormat != null)
			{
				writer.z0ldk(z0wgj);
				z0qdk(writer, element.DisplayFormat);
				writer.z0hdk();
			}
			if (element.EmitDataSource != null)
			{
				writer.z0ldk(z0ppk);
				z0qdk(writer, element.EmitDataSource);
				writer.z0hdk();
			}
			// These list types are measured with Count, while the element and attribute lists
			// above use z0isk.
			RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = element.EventExpressions;
			if (eventExpressions != null && eventExpressions.Count > 0)
			{
				writer.z0kdk(z0tbk);
				z0qdk(writer, eventExpressions);
				writer.z0gdk();
			}
			RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0dvj);
				z0qdk(writer, expressions);
				writer.z0gdk();
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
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
			if (element.ValidateStyle != null)
			{
				writer.z0ldk(z0xyk);
				z0qdk(writer, element.ValidateStyle);
				writer.z0hdk();
			}
			if (element.ValueBinding != null)
			{
				writer.z0ldk(z0luj);
				z0qdk(writer, element.ValueBinding);
				writer.z0hdk();
			}
		}

		/// <summary>
		/// Fills the given theme in place and also returns it. It reads the attributes first, then
		/// the child elements until the theme's end tag.
		/// </summary>
		internal static RenraNia.Chart.ColorTheme z0qdk(z0ZzZzxmk reader, RenraNia.Chart.ColorTheme theme)
		{
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			while (xmlReader.MoveToNextAttribute())
			{
				string name = xmlReader.LocalName;
				// The cast to object makes this a reference comparison. It matches only when z0sik
				// is the same string instance that LocalName returns, as happens when names are
				// added to the reader's NameTable.
				if (name == (object)z0sik)
				{
					theme.LightCorrectionFactor = z0ZzZzcmk.z0ldk(xmlReader.Value);
				}
				else if (name == (object)z0rvk)
				{
					theme.ShadeCount = z0ZzZzcmk.z0jdk(xmlReader.Value);
				}
				else if (name == (object)z0ank)
				{
					// The parsed value is cast straight to ColorThemeType, with z0brk passed along
					// to the parser.
					theme.ThemeType = (RenraNia.Chart.ColorThemeType)z0ZzZzcmk.z0zfk(xmlReader.Value, z0brk);
				}
			}
			// MoveToNextAttribute leaves the reader on the last attribute. It must move back to
			// the element so that IsEmptyElement and ReadStartElement act on the element itself.
			xmlReader.MoveToElement();
			// For a self-closing element, Skip moves past it and the theme keeps only the values
			// set from its attributes.
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return theme;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == (object)z0tdk)
				{
					// An empty colors element leaves theme.Colors unchanged.
					if (xmlReader.IsEmptyElement)
					{
						xmlReader.Skip();
					}
					else
					{
						// A new list replaces any earlier Colors before items are read. Each color
						// element appends one entry, so three color children give a list of three.
						System.Collections.Generic.List<RenraNia.Drawing.XColorValue> colors = new System.Collections.Generic.List<RenraNia.Drawing.XColorValue>();
						theme.Colors = colors;
						xmlReader.ReadStartElement();
						xmlReader.MoveToContent();
						System.Xml.XmlNodeType colorNodeType = xmlReader.NodeType;
						while (colorNodeType != System.Xml.XmlNodeType.EndElement && colorNodeType != System.Xml.XmlNodeType.None)
						{
							if (colorNodeType == System.Xml.XmlNodeType.Element)
							{
								if (xmlReader.LocalName == (object)z0rck)
								{
									colors.Add(z0qdk(reader, new RenraNia.Drawing.XColorValue()));
								}
								else
								{
									// Elements inside the colors list that are not color items are
									// handed to reader.z0zfk together with the list.
									reader.z0zfk(colors, xmlReader.LocalName);
								}
							}
							else
							{
								// Text, comments and other non-element nodes inside the list are
								// skipped.
								xmlReader.Skip();
							}
							xmlReader.MoveToContent();
							colorNodeType = xmlReader.NodeType;
						}
						xmlReader.ReadEndElement();
						break;
					}
				}
				else
				{
					xmlReader.Skip();
				}
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			xmlReader.ReadEndElement();
			return theme;
		}

		/// <summary>
		/// Passes the style's values to the writer in a fixed order. Numbers are written only when
		/// non-zero and flags only when true, while the string values have no check around them.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Common.ValueValidateStyle style)
		{
			if (style.z0ddk() != 0)
			{
				writer.z0ldk(z0ibj, style.z0ddk());
			}
			if (style.z0idk())
			{
				writer.z0kdk(z0cmk, style.z0idk());
			}
			if (style.z0tdk() != 0)
			{
				writer.z0ldk(z0opk, z0qdk(style.z0tdk()));
			}
			writer.z0ldk(z0qxk, style.z0edk());
			if (style.z0gdk())
			{
				writer.z0kdk(z0lck, style.z0gdk());
			}
			if (style.z0zfk() != 0d)
			{
				writer.z0ldk(z0jjj, style.z0zfk());
			}
			writer.z0ldk(z0epj, style.z0pdk());
			writer.z0ldk(z0zbk, style.ValueName);
			if (style.z0hdk() != 0d)
			{
				writer.z0ldk(z0lik, style.z0hdk());
			}
			writer.z0ldk(z0dqj, style.z0fdk());
			if (style.z0jdk())
			{
				writer.z0kdk(z0gdj, style.z0jdk());
			}
			if (style.z0wdk() != 0)
			{
				writer.z0ldk(z0lsk, style.z0wdk());
			}
			if (style.z0udk())
			{
				writer.z0kdk(z0asj, style.z0udk());
			}
			if (style.z0ldk())
			{
				writer.z0kdk(z0bfj, style.z0ldk());
			}
			// Both dates are written only when their Ticks differ from the same fixed constant.
			DateTime time = style.z0sdk();
			if (time.Ticks != 624511296000000000L)
			{
				writer.z0ldk(z0pnk, style.z0sdk());
			}
			time = style.z0qdk();
			if (time.Ticks != 624511296000000000L)
			{
				writer.z0ldk(z0kbk, style.z0qdk());
			}
			writer.z0ldk(z0kpj, style.z0mdk());
			// The value is cast to ValueValidateLevel so that the enum overload of z0qdk converts
			// it.
			if (style.z0rdk() != 0)
			{
				writer.z0ldk(z0tok, z0qdk((RenraNia.Common.ValueValidateLevel)style.z0rdk()));
			}
			if (style.z0kdk() != 0)
			{
				writer.z0ldk(z0oaj, style.z0kdk());
			}
			writer.z0ldk(z0hok, style.z0odk());
			if (style.z0ydk())
			{
				writer.z0kdk(z0yej, style.z0ydk());
			}
		}

		/// <summary>
		/// Indexes 0 to 4 cover the five defined PenAlignment members and are looked up in z0dwk.
		/// For example, Inset (1) returns z0dwk[1]. Any other value, such as (PenAlignment)7, goes
		/// to z0ZzZzkbj.z0hdk as an int, which keeps the array index in range.
		/// </summary>
		internal static string z0qdk(System.Drawing.Drawing2D.PenAlignment alignment)
		{
			if ((int)alignment >= 0 && (int)alignment < 5)
			{
				return z0dwk[(int)alignment];
			}
			return z0ZzZzkbj.z0hdk((int)alignment);
		}
	}
}
