/*
 * Fills an existing XTextInputFieldElement from XML and returns that same element, reading through
 * the XmlReader the context supplies. Attributes come first: each one is matched by local name
 * against a fixed set of fields and converted into a property assignment or setter call, and
 * unmatched attributes are ignored. Then, unless the element is self-closing, a loop walks its
 * child elements. Known child names go to other z0qdk overloads, each given a fresh object, and
 * other names go back to the context. The reader must start on the element's start tag, and it
 * ends up past the element's end.
 */
namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// The element argument is filled in place and returned, not copied. Callers can pass a new
		/// instance and use the return value directly.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextInputFieldElement z0qdk(z0ZzZzxmk context, RenraNia.Writer.Dom.XTextInputFieldElement element)
		{
			// The reader is shared with the context and with every nested z0qdk call. Its position
			// is the only state handed between them, so each step below depends on where the
			// previous step left it.
			System.Xml.XmlReader reader = context.z0jdk();
			// MoveToNextAttribute returns false once no attribute is left, and at once when there
			// are none. The reader then stays where it was, which may be the last attribute, hence
			// the MoveToElement call after this loop.
			while (reader.MoveToNextAttribute())
			{
				// Attributes are applied in document order. Each branch sets one member, so the
				// order only matters if setters depend on each other.
				string name = reader.LocalName;
				// Casting the field to object makes == a reference comparison, not a string
				// comparison. A branch matches only when the field is the very string instance the
				// reader returns for LocalName. An equal but separate string falls through to no
				// branch, and the attribute is silently dropped.
				if (name == (object)z0ptk)
				{
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)element).ID = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0agj)
				{
					element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0lvk)
				{
					element.InnerValue = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0iwk)
				{
					element.z0ddk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0ock)
				{
					element.Name = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0eek)
				{
					// The parsed value is cast to int before the setter is called, so the setter
					// receives the enum's numeric value rather than the enum itself.
					element.z0zfk((int)z0ZzZzgpj<RenraNia.Writer.ValueEditorActiveMode>.z0zfk(reader.Value));
				}
				else if (name == (object)z0yuj)
				{
					// XmlConvert.ToBoolean accepts only true, false, 1 and 0, with surrounding
					// whitespace allowed, and throws FormatException for anything else. A value
					// such as True or yes aborts the whole read rather than being skipped. The
					// same holds for every other boolean attribute below.
					element.Deleteable = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0qkj)
				{
					// Enum-typed settings go through the same helper with a second field argument,
					// and the result is then cast. The cast itself does not check that the value
					// is a defined member of the enum.
					element.EnableHighlight = (RenraNia.Writer.EnableState)z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
				}
				else if (name == (object)z0xoj)
				{
					element.ToolTip = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0lvj)
				{
                    element.SpecifyWidth = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if (name == (object)z0oik)
				{
					// The generic helper is closed over the target enum type, so the enum type
					// itself selects the parse. No cast is needed here, unlike the int-based
					// branches.
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
				}
				else if (name == (object)z0ibk)
				{
					element.UserEditable = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0hej)
				{
					element.MoveFocusHotKey = z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0zfk(reader.Value);
				}
				else if (name == (object)z0rzk)
				{
					element.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
				}
				else if (name == (object)z0dfj)
				{
					element.SelectedIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0jbj)
				{
                    element.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0ssk));
				}
				else if (name == (object)z0mlj)
				{
					element.EnableFieldTextColor = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0bmj)
				{
                    element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0nck)
				{
					element.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0imk)
				{
					element.DefaultValue = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0kvk)
				{
					element.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
				}
				else if (name == (object)z0waj)
				{
					element.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
				}
				else if (name == (object)z0qmk)
				{
					element.z0idk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0oij)
				{
					element.z0ldk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0gok)
				{
					element.EnableValueEditor = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0ivk)
				{
					element.z0hdk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0fgj)
				{
					element.ViewEncryptType = (RenraNia.Writer.ContentViewEncryptType)z0ZzZzcmk.z0zfk(reader.Value, z0wpk);
				}
				else if (name == (object)z0kyj)
				{
					element.ValueExpression = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0rtj)
				{
                    element.z0zfk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0thj)
				{
                    element.StartBorderText = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0dyk)
				{
					element.AcceptTab = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0gqk)
				{
					element.AdornTextType = (RenraNia.Writer.Dom.InputFieldAdornTextType)z0ZzZzcmk.z0zfk(reader.Value, z0gwk);
				}
				else if (name == (object)z0zej)
				{
					element.Alignment = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
				}
				else if (name == (object)z0tek)
				{
					element.z0jdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0dxk)
				{
					element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
				}
				else if (name == (object)z0xvk)
				{
					element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
				}
				else if (name == (object)z0awk)
				{
					element.AutoSetSpellCodeInDropdownList = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0eok)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
				}
				else if (name == (object)z0tmk_caldavel20250110151206)
				{
					element.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
				}
				else if (name == (object)z0qak)
				{
					element.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)z0ZzZzcmk.z0zfk(reader.Value, z0vjj);
				}
				else if (name == (object)z0ayk)
				{
					element.BringoutToSave = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0txk)
				{
					element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0gfj)
				{
					element.ContentReadonlyExpression = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0qpj)
				{
					element.CustomAdornText = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0qrj)
				{
					element.CustomValueEditorTypeName = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0dtk)
				{
					element.DataName = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0rok)
				{
					element.DefaultSelectedIndexs = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0zpj)
				{
					element.DefaultValueForValueBinding = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0abj)
				{
					element.DefaultValueType = (RenraNia.Writer.DCDefaultValueType)z0ZzZzcmk.z0zfk(reader.Value, z0axk);
				}
				else if (name == (object)z0vtj)
				{
					element.EditorControlTypeName = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0uck)
				{
					element.ElementIDForEditableDependent = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0cik)
				{
					element.EmitDataFieldName = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0pmk)
				{
					element.EnableLastSelectedListItems = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0itj)
				{
					element.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
				}
				else if (name == (object)z0uwk)
				{
					element.EnableUserEditInnerValue = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0rnj)
				{
					element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0jfj)
				{
					element.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0gbk)
				{
					element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0rsj)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if (name == (object)z0nvk)
				{
					element.z0gdk(z0ZzZzcmk.z0zfk(reader.Value, z0ttj));
				}
				else if (name == (object)z0nhj)
				{
					element.FormButtonStyle = (RenraNia.Drawing.FormButtonStyle)z0ZzZzcmk.z0zfk(reader.Value, z0cnk);
				}
				else if (name == (object)z0lwj)
				{
					element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else if (name == (object)z0xfj)
				{
					element.JavaScriptForClick = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0tzk)
				{
					element.JavaScriptForDoubleClick = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0bvk)
				{
					((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
				}
				else if (name == (object)z0fkj)
				{
					element.LimitedInputChars = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0czk)
				{
					element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0wrj)
				{
					element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if (name == (object)z0kdj)
				{
					element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0ook));
				}
				else if (name == (object)z0gbj_caldavel20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
				}
				else if (name == (object)z0rbj)
				{
					element.PrintVisibilityExpression = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0ksj)
				{
					element.ReferencedDataName = context.z0zfk(reader.Value);
				}
				else if (name == (object)z0jik)
				{
					element.z0jdk(context.z0zfk(reader.Value));
				}
				else if (name == (object)z0snk)
				{
					element.ShowFormButton = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
				}
				else if (name == (object)z0lsj)
				{
					element.ShowInputFieldStateTag = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
				}
				else if (name == (object)z0gjj)
				{
					element.TabIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0yqk)
				{
					element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
				}
				else if (name == (object)z0dvk)
				{
					element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if (name == (object)z0unk)
				{
					element.VisibleExpression = context.z0zfk(reader.Value);
				}
			}
			// Returning to the element node is required because IsEmptyElement is false on an
			// attribute node. Without this, a self-closing tag with attributes would be treated as
			// having content.
			reader.MoveToElement();
			// For a self-closing tag such as <Field a="1"/>, the attributes above are the whole
			// result. Skip moves the reader past the tag, and no child members are touched.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return element;
			}
			// ReadStartElement consumes the start tag and moves to the first node inside the
			// element.
			reader.ReadStartElement();
			// MoveToContent passes over whitespace, comments and processing instructions. It stops
			// on the next element, text or end tag, so the loop sees only meaningful nodes.
			reader.MoveToContent();
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			// The loop ends on this element's own end tag. Nested end tags are consumed inside the
			// child readers. None means the input ran out before the end tag.
			while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				// Only element nodes are dispatched. Text directly inside the field element is
				// dropped by the else branch below.
				if (nodeType == System.Xml.XmlNodeType.Element)
				{
					string localName = reader.LocalName;
					// List-valued children are skipped when self-closing, so <X/> leaves the
					// current list unchanged instead of replacing it with an empty one.
					if (localName == (object)z0uuk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							// The child reader's result replaces the property outright. If the
							// same child element appears twice, the later occurrence wins.
							element.Attributes = z0qdk(context, new RenraNia.Writer.Dom.XAttributeList());
						}
					}
					else if (localName == (object)z0ysk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Elements = z0qdk(context, new RenraNia.Writer.Dom.XTextElementList());
						}
					}
					else if (localName == (object)z0huk)
					{
						// Object-valued children use a weaker test: they are skipped only when
						// self-closing and attribute-free. For example, <X/> is skipped and leaves
						// the property as it was. <X a="1"/> is still read, because its data lives
						// entirely in attributes.
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.FieldSettings = z0qdk(context, new RenraNia.Writer.Dom.InputFieldSettings());
						}
					}
					else if (localName == (object)z0xyk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ValidateStyle = z0qdk(context, new RenraNia.Common.ValueValidateStyle());
						}
					}
					else if (localName == (object)z0luj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ValueBinding = z0qdk(context, new RenraNia.Writer.Data.XDataBinding());
						}
					}
					else if (localName == (object)z0wgj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.DisplayFormat = z0qdk(context, new RenraNia.Data.ValueFormater());
						}
					}
					else if (localName == (object)z0ptj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.CopySource = z0qdk(context, new RenraNia.Writer.Dom.CopySourceInfo());
						}
					}
					else if (localName == (object)z0mnj)
					{
						// Like the other list children, an empty tag here is skipped even if it
						// carries attributes. Any attributes on it are lost.
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.PropertyExpressions = z0qdk(context, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
						}
					}
					else if (localName == (object)z0tbk)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							// Here and in several branches below, the result goes through a setter
							// method instead of a property. Repeated occurrences call it again,
							// once per occurrence.
							element.z0zfk(z0qdk(context, new RenraNia.Writer.Expression.EventExpressionInfoList()));
						}
					}
					else if (localName == (object)z0pgj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.z0ddk(z0qdk(context, new RenraNia.Writer.Dom.DCContentLockInfo()));
						}
					}
					else if (localName == (object)z0vwj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.DataFeedback = z0qdk(context, new RenraNia.Writer.Data.DataFeedbackInfo());
						}
					}
					else if (localName == (object)z0ppk)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.EmitDataSource = z0qdk(context, new RenraNia.Writer.Data.DCEmitDataSource());
						}
					}
					else if (localName == (object)z0dvj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Expressions = z0qdk(context, new RenraNia.Writer.Script.DomExpressionList());
						}
					}
					else if (localName == (object)z0nwj)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.LastSelectedListItems = z0qdk(context, new RenraNia.Writer.Data.ListItemCollection());
						}
					}
					else if (localName == (object)z0tvj)
					{
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.LinkListBinding = z0qdk(context, new RenraNia.Writer.Data.LinkListBindingInfo());
						}
					}
					else if (localName == (object)z0nej_caldavel20250110151206)
					{
						if (reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.z0ddk(z0qdk(context, new RenraNia.Writer.Script.VBScriptItemList()));
						}
					}
					else
					{
						// Unknown child names are handed to the context together with the element.
						// Unlike the branch below, this loop does not advance the reader itself,
						// so the loop progresses only if that call moves past the child.
						context.z0zfk(element, localName);
					}
				}
				else
				{
					// Text, CDATA and other non-element nodes inside the field are skipped without
					// being stored.
					reader.Skip();
				}
				// After each child, the reader is re-aligned on the next content node so that
				// nodeType reflects the next real node or the closing tag.
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			// ReadEndElement consumes the closing tag. It throws XmlException if the current node
			// is not an end tag, which happens when the loop stopped on None because the input was
			// truncated.
			reader.ReadEndElement();
			// After a full read, the reader sits on the node following this element's end tag. The
			// self-closing path leaves it in the same place.
			return element;
		}
	}
}
