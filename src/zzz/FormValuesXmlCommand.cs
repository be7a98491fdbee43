/*
 * Turns the form fields of the first document loaded from the request into an XML document and
 * returns it as text. All non-character elements of the header, body and footer are walked in that
 * order. Input fields and check boxes each become a child of one root element. A shared handled
 * list keeps an element that was already written, as a nested field or as a group member, from
 * being written again. The reply is a lowercase success flag, a separator, a message, another
 * separator, then the indented UTF-8 XML.
 */
namespace zzz
{
	using RenraNia.Writer.Controls.Web;
	using RenraNia.Writer.Dom;
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;

	internal class FormValuesXmlCommand : WebServerCommand
	{
		public FormValuesXmlCommand()
		{
		}

		private XmlDocument CreateFormValuesXml(XTextDocument sourceDocument)
		{
			if (sourceDocument == null)
			{
				return null;
			}
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement rootElement = xmlDocument.CreateElement(z0ZzZzkjf.z0jsk);
			XTextElementList handledElements = new XTextElementList();
			XTextElementList headerElements = sourceDocument.Header.GetAllElementsWithoutCharElement();
			XTextElementList bodyElements = sourceDocument.z0vqk().GetAllElementsWithoutCharElement();
			XTextElementList footerElements = sourceDocument.Footer.GetAllElementsWithoutCharElement();
			XTextElementList allElements = new XTextElementList();
			allElements.AddRangeRaw(headerElements);
			allElements.AddRangeRaw(bodyElements);
			allElements.AddRangeRaw(footerElements);
			using (RenraNia.Common.DCList<XTextElement>.z0rkj enumerator = allElements.z0vsk())
			{
				while (enumerator.MoveNext())
				{
					XTextElement current = enumerator.Current;
					// Nested input fields and later members of a check-box group also appear in
					// this list. The handled check is what stops them from being written twice at
					// root level.
					if (!handledElements.Contains(current))
					{
						XmlElement newChild = null;
						if (current is XTextInputFieldElement)
						{
							newChild = this.CreateInputFieldElement((XTextInputFieldElement)current, xmlDocument, handledElements);
						}
						else if (current is XTextCheckBoxElementBase)
						{
							newChild = this.CreateCheckBoxElement((XTextCheckBoxElementBase)current, xmlDocument, handledElements);
						}
						if (newChild != null)
						{
							rootElement.AppendChild(newChild);
						}
					}
				}
			}
			xmlDocument.AppendChild(rootElement);
			return xmlDocument;
		}

		private XmlElement CreateInputFieldElement(XTextInputFieldElement field, XmlDocument xmlDocument, XTextElementList handledElements)
		{
			XmlDocument document = xmlDocument;
			// The element name depends on whether the field contains any input field at all.
			// Recursion below covers only direct children, and each child's own call writes its
			// deeper descendants.
			XTextElementList childFields = field.GetElementsByType(typeof(XTextInputFieldElement));
			bool hasChildFields = childFields.Count > 0;
			string localName = hasChildFields ? z0ZzZzagf.z0kdk : z0ZzZzyhf.z0iak;
			string innerText = field.Text;
			XmlElement element = document.CreateElement(localName);
			element.SetAttribute(z0ZzZzxhf.z0lak, field.z0mdk());
			element.SetAttribute(z0ZzZzekf.z0hak, field.Name);
			bool hasAttributes = (field.Attributes != null) && (field.Attributes.z0isk() > 0);
			if (hasAttributes)
			{
				using (RenraNia.Common.DCList<XAttribute>.z0rkj attributes = field.Attributes.z0vsk())
				{
					while (attributes.MoveNext())
					{
						XAttribute attribute = attributes.Current;
						// Custom attributes are set after the fixed ones, so a custom attribute
						// with the same name overwrites a fixed value.
						element.SetAttribute(attribute.z0ldk(), attribute.z0zfk());
					}
				}
			}
			// The field is marked as handled before its children are processed.
			handledElements.Add(field);
			if (hasChildFields)
			{
				foreach (XTextInputFieldElement childField in childFields)
				{
					if (childField.Parent == field)
					{
						XmlElement childElement = this.CreateInputFieldElement(childField, xmlDocument, handledElements);
						element.AppendChild(childElement);
					}
				}
			}
			XmlElement textElement = document.CreateElement(z0ZzZztjf.z0uak);
			textElement.InnerText = innerText;
			element.AppendChild(textElement);
			return element;
		}

		private XmlElement CreateCheckBoxElement(XTextCheckBoxElementBase checkBox, XmlDocument xmlDocument, XTextElementList handledElements)
		{
			string checkedValues = string.Empty;
			string checkedIndexes = string.Empty;
			XmlDocument document = xmlDocument;
			// Every group member is marked as handled in the loop below. The group is therefore
			// written once, from whichever member the walk meets first.
			XTextElementList elementsInSameGroup = checkBox.GetElementsInSameGroup();
			XmlElement element = document.CreateElement(z0ZzZzyhf.z0iak);
			element.SetAttribute(z0ZzZzcxg.z0ask, checkBox.z0mdk());
			element.SetAttribute(z0ZzZzklf.z0jak, checkBox.z0pdk());
			element.SetAttribute(z0ZzZzxhf.z0ddk, checkBox.PrintTextForChecked);
			if ((checkBox.Attributes != null) && (checkBox.Attributes.z0isk() > 0))
			{
				using (RenraNia.Common.DCList<XAttribute>.z0rkj attributes = checkBox.Attributes.z0vsk())
				{
					while (attributes.MoveNext())
					{
						XAttribute attribute = attributes.Current;
						element.SetAttribute(attribute.z0ldk(), attribute.z0zfk());
					}
				}
			}
			checkedValues = string.Empty;
			checkedIndexes = string.Empty;
			// Checked values and one-based positions are joined with the same separator. Example:
			// in a group of three with the first and third checked, the values become value1,
			// separator, value3, and the text element holds "1", separator, "3".
			for (int i = 0; i < elementsInSameGroup.z0isk(); i++)
			{
				XTextCheckBoxElementBase groupItem = elementsInSameGroup[i] as XTextCheckBoxElementBase;
				if (groupItem.Checked)
				{
					string value = groupItem.CheckValue;
					string index = (i + 1).ToString();
					if (checkedValues.Length == 0)
					{
						checkedValues = value;
					}
					else
					{
						checkedValues = checkedValues + z0ZzZzyff.z0ldk + value;
					}
					if (checkedIndexes.Length == 0)
					{
						checkedIndexes = index;
					}
					else
					{
						checkedIndexes = checkedIndexes + z0ZzZzyff.z0ldk + index;
					}
				}
				handledElements.Add(groupItem);
			}
			XmlElement valueElement = document.CreateElement(z0ZzZzyxg.z0idk);
			valueElement.InnerText = checkedValues;
			element.AppendChild(valueElement);
			XmlElement textElement = document.CreateElement(z0ZzZztjf.z0uak);
			textElement.InnerText = checkedIndexes;
			element.AppendChild(textElement);
			return element;
		}

		public override bool z0cp(z0ZzZzyhj context)
		{
			return this.z0zfk(context.z0jdk(), this.z0zp());
		}

		public override void z0km(z0ZzZzyhj context)
		{
			// When this.z0zfk(context) returns true, nothing else runs and this method writes
			// nothing.
			if (this.z0zfk(context))
			{
				return;
			}
			string rest = string.Empty;
			bool ok = false;
			string message = string.Empty;
			// Only the first loaded document is turned into XML, but the finally block disposes
			// every loaded document whether or not building the XML succeeded.
			XTextDocumentList list = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(context.z0jdk(), null, false, null);
			bool hasDocuments = (list != null) && (list.Count > 0);
			if (hasDocuments)
			{
				XTextDocument sourceDocument = list[0];
				try
				{
					XmlDocument document = this.CreateFormValuesXml(sourceDocument);
					using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
					{
						using (XmlTextWriter writer = new XmlTextWriter(stream, System.Text.Encoding.UTF8))
						{
							writer.Formatting = System.Xml.Formatting.Indented;
							document.WriteTo(writer);
							writer.Flush();
							writer.Close();
						}
						byte[] buffer = stream.ToArray();
						rest = System.Text.Encoding.UTF8.GetString(buffer);
						stream.Close();
					}
					ok = true;
				}
				catch (Exception exception)
				{
					ok = false;
					message = this.z0zfk(exception);
				}
				finally
				{
					foreach (XTextDocument loadedDocument in list)
					{
						loadedDocument.Dispose();
					}
				}
			}
			// With no documents, ok stays false and both the message and the XML are empty, so the
			// reply is "false" followed by the two separators.
			rest = ok.ToString().ToLower() + z0ZzZzskf.z0tqk + message + z0ZzZzhjf.z0jak + rest;
			context.WriteElapsedTimeHeader();
			context.z0jdk().ResponseWrite(rest);
		}

		public override string z0zp()
		{
			return z0ZzZzuhf.z0ask;
		}

		[SpecialName]
		public override bool z0hm()
		{
			return true;
		}
	}
}
