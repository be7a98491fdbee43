/*
 * Reads a first-page header element from XML into a document content element, then hands back the
 * same instance. Attributes are matched by name and converted into properties, and known child
 * elements are read through other z0qdk overloads that build nested objects. Unknown children are
 * passed to the serializer. The reader must start on the element's start tag, and it finishes past
 * the end tag. The file also holds a table lookup for DashStyle names and a loop that writes a
 * time-line parameter list.
 */
using System;
using System.Xml;
using System.Drawing.Drawing2D;
namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Fills the given header from the element under the reader (see z0qdk(z0ZzZzxmk, T)).
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement element)
		{
			return ReadFirstPagePart(serializer, element);
		}

		/// <summary>
		/// Fills the given first-page header or footer from the element under the reader: attributes
		/// first, then child elements, returning the same instance. On return the reader is past this
		/// element's end tag.
		/// </summary>
		private static T ReadFirstPagePart<T>(z0ZzZzxmk serializer, T element) where T : RenraNia.Writer.Dom.XTextDocumentContentElement
		{
			// The reader must be on this element's start tag, because MoveToNextAttribute walks
			// that element's attributes one by one.
			XmlReader reader = serializer.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				// The cast to object makes this a reference comparison, so a name matches only
				// when it is the very same string instance as the field. An attribute that matches
				// no field is silently ignored.
				if (name == (object)z0ptk)
				{
					((RenraNia.Writer.Dom.XTextElement)element).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0oik)
				{
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
				}
				else if (name == (object)z0dxk)
				{
					element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
				}
				else if (name == (object)z0xvk)
				{
					element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
				}
				else if (name == (object)z0ayk)
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and throws
					// FormatException on any other text, so a bad value stops the whole read.
					element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0txk)
				{
					element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0rzk)
				{
					element.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
				}
				else if (name == (object)z0gfj)
				{
					element.ContentReadonlyExpression = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0dtk)
				{
					element.DataName = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0zpj)
				{
					element.DefaultValueForValueBinding = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0yuj)
				{
					element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0uck)
				{
					element.ElementIDForEditableDependent = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0cik)
				{
					element.EmitDataFieldName = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0itj)
				{
					element.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
				}
				else if (name == (object)z0rnj)
				{
					element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0gbk)
				{
					element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0qmk)
				{
					element.z0idk(serializer.z0zfk(reader.Value));
				}
				else if (name == (object)z0lwj)
				{
					element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0cgj)
				{
					element.ID = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0xfj)
				{
					element.JavaScriptForClick = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0tzk)
				{
					element.JavaScriptForDoubleClick = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0fkj)
				{
					element.LimitedInputChars = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0czk)
				{
					element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0wrj)
				{
					element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
				}
				else if (name == (object)z0rbj)
				{
					element.PrintVisibilityExpression = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0ksj)
				{
					element.ReferencedDataName = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0syk)
				{
                    // This calls the same z0kdk name as the first branch but takes a different
                    // conversion of the value, so the two attributes reach different overloads.
                    element.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
				}
				else if (name == (object)z0xoj)
				{
					element.ToolTip = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0yqk)
				{
					element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
				}
				else if (name == (object)z0dvk)
				{
					element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0kyj)
				{
					element.ValueExpression = serializer.z0zfk(reader.Value);
				}
				else if (name == (object)z0nck)
				{
					element.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0unk)
				{
					element.VisibleExpression = serializer.z0zfk(reader.Value);
				}
			}
			// This returns from the last attribute to the element node, so that IsEmptyElement,
			// Skip and ReadStartElement act on the element itself.
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				// A self-closing header or footer has no children. Skip consumes it, so only the attributes
				// read above take effect.
				reader.Skip();
				return element;
			}
			// ReadStartElement consumes the start tag. MoveToContent then steps over whitespace,
			// comments and processing instructions to the first child or the end tag.
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			// The check for None stops the loop at end of input, so a truncated document does not
			// loop forever.
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = reader.LocalName;
					if (elementName == (object)z0uuk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							// A non-empty list element is read by the matching overload, and the
							// new list replaces the property. An empty tag leaves the current
							// value untouched.
							element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
						}
					}
					else if (elementName == (object)z0ysk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Elements = z0qdk(serializer, new RenraNia.Writer.Dom.XTextElementList());
						}
					}
					else if (elementName == (object)z0pgj)
					{
						// Unlike the list children, an object child is skipped only when it is
						// empty and also has no attributes. A self-closing tag such as one
						// carrying only attributes still goes to the reader and can set values.
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Dom.DCContentLockInfo()));
						}
					}
					else if (elementName == (object)z0ptj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.CopySource = z0qdk(serializer, new RenraNia.Writer.Dom.CopySourceInfo());
						}
					}
					else if (elementName == (object)z0vwj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.DataFeedback = z0qdk(serializer, new RenraNia.Writer.Data.DataFeedbackInfo());
						}
					}
					else if (elementName == (object)z0ppk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.EmitDataSource = z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource());
						}
					}
					else if (elementName == (object)z0dvj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Expressions = z0qdk(serializer, new RenraNia.Writer.Script.DomExpressionList());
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
							element.PropertyExpressions = z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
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
							element.z0ddk(z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList()));
						}
					}
					else if (elementName == (object)z0xyk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ValidateStyle = z0qdk(serializer, new RenraNia.Common.ValueValidateStyle());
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
							element.ValueBinding = z0qdk(serializer, new RenraNia.Writer.Data.XDataBinding());
						}
					}
					else
					{
						// Nothing here advances the reader for an unrecognised child, so the loop
						// relies on this call to consume it.
						serializer.z0zfk(element, elementName);
					}
				}
				else
				{
					// Text, CDATA and other non-element nodes directly under the header are
					// discarded.
					reader.Skip();
				}
				// Re-reading the node type after each child lets the loop end on this element's
				// end tag.
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			// This consumes the end tag, which leaves the reader past the element as callers
			// expect.
			reader.ReadEndElement();
			return element;
		}

		internal static string z0qdk(System.Drawing.Drawing2D.DashStyle style)
		{
			// The six DashStyle values 0 through 5 (Solid to Custom) index the z0caj table. For
			// example, DashStyle.Dot (2) returns z0caj[2], while an out-of-range cast such as
			// (DashStyle)7 falls through to the integer-based fallback below.
			if ((int)style >= 0 && (int)style < 6)
			{
				return z0caj[(int)style];
			}
			return z0ZzZzkbj.z0hdk((int)style);
		}

		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.DCTimeLineParameterList parameters)
		{
			// An empty list writes nothing at all, not even an empty wrapper.
			if (parameters.Count <= 0)
			{
				return;
			}
			int count = parameters.Count;
			for (int index = 0; index < count; index++)
			{
				// Each parameter is written by the single-item overload, between
				// writer.z0kdk(z0hsk) and writer.z0gdk(). These three calls must stay in this
				// order for every item.
				writer.z0kdk(z0hsk);
				z0qdk(writer, parameters[index]);
				writer.z0gdk();
			}
		}
	}
}
