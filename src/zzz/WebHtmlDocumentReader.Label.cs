/*
 * Fills a label element from the attributes of the reader's current node. Each attribute is
 * matched by name against a fixed chain of names and, when its value is usable, written to one
 * property of the element or passed to a helper that parses it. After the loop, the method makes a
 * further call with the attribute source, then applies the style attributes in reverse order, and
 * finally stores a value computed from the reader and element in the element's z0msk field.
 */
using System;
namespace zzz
{
	internal partial class WebHtmlDocumentReader : IDisposable
	{
		/// <summary>
		/// Throws ArgumentNullException when element is null, or when reader or the attribute
		/// source it returns from z0ldk() is null, so the loop below can assume both exist.
		/// </summary>
		private void z0jdk(RenraNia.Writer.Dom.XTextLabelElement element, z0ZzZzfbk reader)
		{
			if (element == null)
			{
				throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
			}
			if (reader == null || reader.z0ldk() == null)
			{
				throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
			}
			z0ZzZzbik attributeReader = reader.z0ldk();
			// Names that match no branch are ignored. In most branches a null or empty value is
			// skipped, so the element keeps whatever value it already had.
			foreach (z0ZzZzaik attribute in attributeReader.z0gdk().ToArray())
			{
				string name = attribute.z0hdk_caldavel20250110151206();
				if (name == z0ZzZzgdf.z0nsk)
				{
					string valueExpression = attribute.z0gdk();
					if (!string.IsNullOrEmpty(valueExpression))
					{
						element.ValueExpression = valueExpression;
					}
				}
				else if (name == z0ZzZzqlf.z0gqk)
				{
					string dataSource = attribute.z0gdk();
					if (!string.IsNullOrEmpty(dataSource))
					{
						element.z0zfk((RenraNia.Writer.Data.DCEmitDataSource)z0ddk(dataSource));
					}
				}
				else if (name == z0ZzZzdkf.z0vak)
				{
					string height = attribute.z0gdk();
					if (!string.IsNullOrEmpty(height))
					{
						element.Height = z0edk(height);
					}
				}
				else if (name == z0ZzZzsff.z0nak)
				{
					string contactAction = attribute.z0gdk();
					// A value equal to z0ZzZzgdf.z0ysk is skipped as well, so ContactAction is
					// only parsed and set for other non-empty text.
					if (!string.IsNullOrEmpty(contactAction) && contactAction != z0ZzZzgdf.z0ysk)
					{
						element.ContactAction = z0kdk<RenraNia.Writer.Dom.LabelTextContactActionMode>(contactAction);
					}
				}
				else if (name == z0ZzZzxhf.z0bak)
				{
					string styleIndex = attribute.z0gdk();
					if (!string.IsNullOrEmpty(styleIndex))
					{
						// int.Parse is not guarded, so non-numeric text throws a FormatException
						// and stops reading the whole element.
						element.Style.z0fdk(int.Parse(styleIndex));
					}
				}
				else if (name == z0ZzZzmzg.z0jdk)
				{
					string objectNumber = attribute.z0gdk();
					if (!string.IsNullOrEmpty(objectNumber) && objectNumber != z0ZzZzsgf.z0sdk)
					{
						((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0jdk(objectNumber, 0));
					}
				}
				else if (name == z0ZzZzcxg.z0ask)
				{
					// This branch has no emptiness check, so the raw value, even null or empty,
					// goes to the z0jdk(element, string) overload.
					z0jdk(element, attribute.z0gdk());
				}
				else if (name == z0ZzZzmff.z0vak)
				{
					string binding = attribute.z0gdk();
					if (!string.IsNullOrEmpty(binding))
					{
						// A new XDataBinding is assigned first, and the text is then deserialized
						// through IVirtualObjectSerialize on element.ValueBinding.
						element.z0zfk(new RenraNia.Writer.Data.XDataBinding());
						((RenraNia.Common.IVirtualObjectSerialize)element.ValueBinding).DCReadString(binding);
					}
				}
				else if (name == z0ZzZzghf.z0fdk)
				{
					string text = attribute.z0gdk();
					if (!string.IsNullOrEmpty(text))
					{
						element.z0fdk(text);
					}
				}
				else if (name == z0ZzZzkzg.z0kdk)
				{
					string text = attribute.z0gdk();
					if (!string.IsNullOrEmpty(text))
					{
						element.z0ldk(text);
					}
				}
				else if (name == z0ZzZzfkf.z0lqk)
				{
					string attributeName = attribute.z0gdk();
					if (!string.IsNullOrEmpty(attributeName))
					{
						element.AttributeNameForContactAction = attributeName;
					}
				}
				else if (name == z0ZzZzjdf.z0bdk)
				{
					string flag = attribute.z0gdk();
					if (!string.IsNullOrEmpty(flag) && flag != z0ZzZzpzg.z0sak)
					{
                        // The flag text is converted by z0jdk with false as the second argument,
                        // and only when it differs from z0ZzZzpzg.z0sak.
                        element.z0zfk(z0jdk(flag, false));
					}
				}
				else if (name == z0ZzZzrhf.z0wqk_jiejie20250110151206)
				{
					string flag = attribute.z0gdk();
					if (!string.IsNullOrEmpty(flag) && flag != z0ZzZzpzg.z0sak)
					{
						element.z0kdk(z0jdk(flag, false));
					}
				}
				else if (name == z0ZzZzylf.z0idk)
				{
					string text = attribute.z0gdk();
					if (!string.IsNullOrEmpty(text))
					{
						element.z0kdk(text);
					}
				}
				else if (name == z0ZzZzjzg.z0cdk)
				{
					string printVisibility = attribute.z0gdk();
					if (!string.IsNullOrEmpty(printVisibility))
					{
						element.PrintVisibility = z0kdk<RenraNia.Writer.ElementVisibility>(printVisibility);
					}
				}
				else if (name == z0ZzZzxzg.z0jqk)
				{
					string autoSize = attribute.z0gdk();
					if (!string.IsNullOrEmpty(autoSize) && autoSize != z0ZzZzlgf.z0xdk)
					{
						element.AutoSize = z0jdk(autoSize, false);
					}
				}
				else if (name == z0ZzZzgzg.z0qak)
				{
					string allowEdit = attribute.z0gdk();
					if (!string.IsNullOrEmpty(allowEdit) && allowEdit != z0ZzZzpzg.z0sak)
					{
						element.AllowUserEditCurrentPageLabelText = z0jdk(allowEdit, false);
					}
				}
				else if (name == z0ZzZzlzg.z0bdk)
				{
					string flag = attribute.z0gdk();
					if (!string.IsNullOrEmpty(flag) && flag != z0ZzZzlgf.z0xdk)
					{
						element.z0ldk(z0jdk(flag, false));
					}
				}
				else if (name == z0ZzZzflf.z0rdk)
				{
					string multiline = attribute.z0gdk();
					if (!string.IsNullOrEmpty(multiline) && multiline != z0ZzZzlgf.z0xdk)
					{
						element.Multiline = z0jdk(multiline, false);
					}
				}
				else if (name == z0ZzZzoxg.z0qqk)
				{
					string linkText = attribute.z0gdk();
					if (!string.IsNullOrEmpty(linkText))
					{
						element.LinkTextForContactAction = linkText;
					}
				}
				else if (name == z0ZzZzthf.z0qak)
				{
					// The whole attribute object, not just its value, is handed to z0jdk, and the
					// result replaces Attributes without any emptiness check.
					element.Attributes = this.z0jdk(attribute);
				}
				else if (name == z0ZzZzqxg.z0yak)
				{
					string text = attribute.z0gdk();
					if (!string.IsNullOrEmpty(text))
					{
						element.z0gdk(text);
					}
				}
				else if (name == z0ZzZzdjf.z0fak)
				{
					string text = attribute.z0gdk();
					if (!string.IsNullOrEmpty(text))
					{
						element.Text = text;
					}
				}
				else if (name == z0ZzZzgjf.z0hsk)
				{
					string elementName = attribute.z0gdk();
					if (!string.IsNullOrEmpty(elementName))
					{
						element.Name = elementName;
					}
				}
				else if (name == z0ZzZzjgf.z0dsk)
				{
					string width = attribute.z0gdk();
					if (!string.IsNullOrEmpty(width))
					{
						element.Width = z0edk(width);
					}
				}
				else if (name == z0ZzZzygf.z0qak)
				{
					string pageLabelTexts = attribute.z0gdk();
					if (!string.IsNullOrEmpty(pageLabelTexts))
					{
						element.z0zfk(new RenraNia.Writer.Dom.PageLabelTextList());
						// Entries are separated by '|' and each holds "index,text". For example,
						// "0,First|2,Third" adds two entries: PageIndex 0 with "First" and
						// PageIndex 2 with "Third". Empty segments, such as one after a trailing
						// '|', are skipped.
						string[] items = pageLabelTexts.Split(new char[] { '|' });
						for (int index = 0; index < items.Length; index++)
						{
							string item = items[index];
							if (!string.IsNullOrEmpty(item))
							{
								string[] parts = item.Split(new char[] { ',' });
								RenraNia.Writer.Dom.PageLabelText labelText = new RenraNia.Writer.Dom.PageLabelText();
								// An entry without a comma makes parts[1] throw
								// IndexOutOfRangeException, and a non-numeric index throws
								// FormatException. For "1,a,b" only "a" becomes the text, because
								// later parts are ignored.
								labelText.PageIndex = int.Parse(parts[0]);
								labelText.Text = parts[1];
								((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0zfk().Add(labelText);
							}
						}
					}
				}
				else if (name == z0ZzZzhdf.z0zdk_jiejie20250110151206)
				{
					string linkInfo = attribute.z0gdk();
					if (!string.IsNullOrEmpty(linkInfo))
					{
						element.LinkInfo = new RenraNia.Common.HyperlinkInfo();
						// A fresh HyperlinkInfo is assigned before z0ZzZzibj.z0zfk fills it from
						// the value text.
						z0ZzZzibj.z0zfk(element.LinkInfo, linkInfo);
					}
				}
				else if (name == z0ZzZzcff.z0jak)
				{
					string alignment = attribute.z0gdk();
					if (!string.IsNullOrEmpty(alignment) && alignment != z0ZzZzukf.z0dak)
					{
						element.Alignment = z0kdk<RenraNia.Drawing.DCContentAlignment>(alignment);
					}
				}
				else if (name == z0ZzZznjf.z0iak)
				{
					string flag = attribute.z0gdk();
					if (!string.IsNullOrEmpty(flag) && flag != z0ZzZzlgf.z0xdk)
					{
						((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0jdk(flag, false));
					}
				}
				else if (name == z0ZzZzulf.z0psk)
				{
					string expressions = attribute.z0gdk();
					if (!string.IsNullOrEmpty(expressions))
					{
						// A new PropertyExpressionInfoList is set before the text is deserialized
						// through IVirtualObjectSerialize on the object returned by
						// element.z0edk().
						element.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
						((RenraNia.Common.IVirtualObjectSerialize)element.z0edk()).DCReadString(expressions);
					}
				}
				else if (name == z0ZzZzglf.z0fqk)
				{
					string number = attribute.z0gdk();
					if (!string.IsNullOrEmpty(number) && number != z0ZzZzozg.z0tdk)
					{
						element.TitleStyleIndex = z0jdk(number, 0);
					}
				}
				else if (name == z0ZzZzjlf.z0ysk)
				{
					string contentReadonly = attribute.z0gdk();
					if (!string.IsNullOrEmpty(contentReadonly) && contentReadonly != z0ZzZzpxg.z0tak)
					{
						// Inherit is the second argument to z0zfk for this parse, and a value
						// equal to z0ZzZzpxg.z0tak is skipped.
						element.ContentReadonly = z0zfk<RenraNia.Writer.ContentReadonlyState>(contentReadonly, RenraNia.Writer.ContentReadonlyState.Inherit);
					}
				}
			}
			// This call runs only after every attribute has been handled, so it sees the element
			// with all the values set above.
			z0jdk(reader.z0ldk(), element);
			StyleAttributeList styleAttributes = this.z0gdk(reader.z0ldk());
			if (styleAttributes != null)
			{
				// The style attributes are visited from last to first: with three entries the
				// indexes are 2, 1, 0. Each name and value pair goes to z0jdk with element.Style
				// and the element itself.
				for (int index = styleAttributes.z0kdk().z0isk() - 1; index >= 0; index--)
				{
					z0ZzZzaik styleAttribute = styleAttributes.z0kdk()[index];
					this.z0jdk(reader, element.Style, styleAttribute.z0hdk_caldavel20250110151206(), styleAttribute.z0gdk(), element);
				}
			}
			// Last step: z0hdk receives the reader, reader.z0hdk(), the filled element and the
			// attribute source, and its result is stored in z0msk.
			element.z0msk = this.z0hdk(reader, reader.z0hdk(), element, reader.z0ldk());
		}
	}
}
