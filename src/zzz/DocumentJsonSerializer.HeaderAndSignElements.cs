namespace zzz
{
	using RenraNia.Writer;
	using RenraNia.Writer.Dom;
	using RenraNia.Writer.Script;

	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Writes the header element's properties. Each guard leaves out a value that equals its
		/// default, so a reader that finds no entry must keep that same default. Every opening call
		/// (p0.z0kdk or p0.z0jdk) must be matched by its closing call (p0.z0fdk or p0.z0hdk), or
		/// later properties land inside the nested block.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, XTextDocumentHeaderElement p1)
		{
			XAttributeList attributes = p1.Attributes;
			// A null list and an empty list both produce no entry.
			if (attributes != null && attributes.z0isk() > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(p0, attributes);
				p0.z0fdk();
			}
			if (XTextElementList.z0gdk(p1.Elements))
			{
				p0.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(p0, p1.Elements);
				p0.z0fdk();
			}
			if (((XTextElement)p1).z0kdk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)p1).z0kdk());
			}
			// ElementType.All is the default, so accepting every child type writes nothing.
			if (p1.AcceptChildElementTypes2 != ElementType.All)
			{
				p0.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AutoFixTextMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(p1.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AutoHideMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(p1.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.BringoutToSave)
			{
				p0.z0ldk(z0ZzZzvmk.z0ayk, p1.BringoutToSave);
			}
			if (p1.CanBeReferenced)
			{
				p0.z0ldk(z0ZzZzvmk.z0txk, p1.CanBeReferenced);
			}
			if (p1.z0ksk() != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0pgj);
				z0qdk(p0, p1.z0ksk());
				p0.z0hdk();
			}
			// State 2 is the value that is not written. The raw state is cast to
			// ContentReadonlyState only to pick the text form.
			if (((XTextContainerElement)p1).z0tdk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)p1).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			// String properties have no guard here and are passed to p0.z0ldk every time.
			p0.z0ldk(z0ZzZzvmk.z0gfj, p1.ContentReadonlyExpression);
			if (p1.CopySource != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0ptj);
				z0qdk(p0, p1.CopySource);
				p0.z0hdk();
			}
			if (p1.DataFeedback != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0vwj);
				z0qdk(p0, p1.DataFeedback);
				p0.z0hdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0dtk, p1.DataName);
			p0.z0ldk(z0ZzZzvmk.z0zpj, p1.DefaultValueForValueBinding);
			if (!p1.Deleteable)
			{
				p0.z0ldk(z0ZzZzvmk.z0yuj, p1.Deleteable);
			}
			p0.z0ldk(z0ZzZzvmk.z0uck, p1.ElementIDForEditableDependent);
			p0.z0ldk(z0ZzZzvmk.z0cik, p1.EmitDataFieldName);
			if (p1.EmitDataSource != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(p0, p1.EmitDataSource);
				p0.z0hdk();
			}
			if (p1.EnablePermission != DCBooleanValue.Inherit)
			{
				p0.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(p1.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.EnableValueValidate)
			{
				p0.z0ldk(z0ZzZzvmk.z0rnj, p1.EnableValueValidate);
			}
			p0.z0ldk(z0ZzZzvmk.z0gbk, p1.z0cdk());
			p0.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)p1).z0idk());
			DomExpressionList expressions = p1.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0dvj);
				z0qdk(p0, expressions);
				p0.z0fdk();
			}
			if (p1.HiddenPrintWhenEmpty)
			{
				p0.z0ldk(z0ZzZzvmk.z0lwj, p1.HiddenPrintWhenEmpty);
			}
			p0.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)p1).z0mdk());
			p0.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
			p0.z0ldk(z0ZzZzvmk.z0tzk, p1.JavaScriptForDoubleClick);
			p0.z0ldk(z0ZzZzvmk.z0fkj, p1.LimitedInputChars);
			if (p1.MaxInputLength != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0czk, p1.MaxInputLength);
			}
			if (((XTextContainerElement)p1).z0edk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)p1).z0edk());
			}
			if (p1.PrintVisibility != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0rbj, p1.PrintVisibilityExpression);
			PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
			if (propertyExpressions != null && propertyExpressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(p0, propertyExpressions);
				p0.z0fdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0ksj, p1.ReferencedDataName);
			VBScriptItemList scriptItems = p1.ScriptItems;
			if (scriptItems != null && scriptItems.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
				z0qdk(p0, scriptItems);
				p0.z0fdk();
			}
			if (p1.z0kdk() != 0f)
			{
				p0.z0ldk(z0ZzZzvmk.z0syk, p1.z0kdk());
			}
			p0.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
			if (p1.TransparentEncryptMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.UserFlags != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dvk, p1.UserFlags);
			}
			if (p1.ValidateStyle != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0xyk);
				z0qdk(p0, p1.ValidateStyle);
				p0.z0hdk();
			}
			if (p1.ValueBinding != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0luj);
				z0qdk(p0, p1.ValueBinding);
				p0.z0hdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0kyj, p1.ValueExpression);
			if (!p1.Visible)
			{
				p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
			}
			p0.z0ldk(z0ZzZzvmk.z0unk, p1.VisibleExpression);
		}

		/// <summary>
		/// Writes a shape container. Two float properties default to 100 and StyleIndex defaults to
		/// -1, so those values are left out.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, RenraNia.ShapeEditor.Dom.ShapeContainerElement p1)
		{
			RenraNia.ShapeEditor.Dom.ShapeElementList elements = p1.Elements;
			if (elements != null && elements.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(p0, elements);
				p0.z0fdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0cgj, ((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0zfk());
			if (p1.z0gdk() != 100f)
			{
				p0.z0ldk(z0ZzZzvmk.z0zwj, p1.z0gdk());
			}
			if (p1.z0ddk() != 0f)
			{
				p0.z0ldk(z0ZzZzvmk.z0xik, p1.z0ddk());
			}
			if (((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0fdk() != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0ynj);
				z0qdk(p0, ((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0fdk());
				p0.z0hdk();
			}
			if (!p1.Resizeable)
			{
				p0.z0ldk(z0ZzZzvmk.z0mwj, p1.Resizeable);
			}
			if (p1.StyleIndex != -1)
			{
				p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
			}
			p0.z0ldk(z0ZzZzvmk.z0xsk, p1.z0hdk());
			if (p1.z0fdk() != 0f)
			{
				p0.z0ldk(z0ZzZzvmk.z0aik, p1.z0fdk());
			}
			if (!((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0ddk())
			{
				p0.z0ldk(z0ZzZzvmk.z0nck, ((RenraNia.ShapeEditor.Dom.ShapeElement)p1).z0ddk());
			}
			if (p1.z0sdk() != 100f)
			{
				p0.z0ldk(z0ZzZzvmk.z0pok, p1.z0sdk());
			}
		}

		/// <summary>
		/// Writes the master-template reference. The three names are always passed, and the import
		/// flags only when they are false.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, MotherTemplateInfo p1)
		{
			p0.z0ldk(z0ZzZzvmk.z0pek, p1.FileName);
			p0.z0ldk(z0ZzZzvmk.z0iij, p1.FileSystemName);
			p0.z0ldk(z0ZzZzvmk.z0dej, p1.Format);
			// These flags default to true, so only false is written. Since the reader sets only
			// the properties it meets, the object's defaults must stay true or a round trip
			// changes the value.
			if (!p1.ImportFooter)
			{
				p0.z0ldk(z0ZzZzvmk.z0hzk, p1.ImportFooter);
			}
			if (!p1.ImportHeader)
			{
				p0.z0ldk(z0ZzZzvmk.z0bkj, p1.ImportHeader);
			}
			if (!p1.ImportPageSettings)
			{
				p0.z0ldk(z0ZzZzvmk.z0xwj, p1.ImportPageSettings);
			}
		}

		/// <summary>
		/// Fills p1 from the current object until EndObject or until the reader runs out. A partly
		/// read object is still returned.
		/// </summary>
		internal static MotherTemplateInfo z0qdk(z0ZzZznmk p0, MotherTemplateInfo p1)
		{
			while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (p0.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)p0.z0cdk();
				// A name with no value token after it is dropped.
				if (!p0.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0pek)
				{
					p1.FileName = p0.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0iij)
				{
					p1.FileSystemName = p0.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0dej)
				{
					p1.Format = p0.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0hzk)
				{
					p1.ImportFooter = p0.z0edk();
				}
				else if (name == z0ZzZzvmk.z0bkj)
				{
					p1.ImportHeader = p0.z0edk();
				}
				else if (name == z0ZzZzvmk.z0xwj)
				{
					p1.ImportPageSettings = p0.z0edk();
				}
				else
				{
					// An unmatched name is handed to p0.z0kdk together with the target, so its
					// value is dealt with there and not taken for the next property name.
					p0.z0kdk(p1, name);
				}
			}
			return p1;
		}

		/// <summary>
		/// Reads a signature element, setting only the properties present in the input.
		/// </summary>
		internal static XTextSignElement z0qdk(z0ZzZznmk p0, XTextSignElement p1)
		{
			while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (p0.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string text = (string)p0.z0cdk();
				if (!p0.z0cfk())
				{
					continue;
				}
				if (text == z0ZzZzvmk.z0cgj)
				{
					p1.ID = p0.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0ptk)
				{
					p1.z0kdk(p0.z0gdk());
				}
				else if (text == z0ZzZzvmk.z0uuk)
				{
					// Attributes are replaced only when the value starts an array. Any other value
					// leaves p1.Attributes unchanged.
					if (p0.z0idk() == z0ZzZzfsk.StartArray)
					{
						p1.Attributes = z0qdk(p0, new XAttributeList());
					}
				}
				else if (text == z0ZzZzvmk.z0agj)
				{
					p1.StyleIndex = p0.z0gdk();
				}
				else
				{
					p0.z0kdk(p1, text);
				}
			}
			return p1;
		}
	}
}
