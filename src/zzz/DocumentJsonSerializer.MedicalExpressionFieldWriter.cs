using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Extension.Medical;
using RenraNia.Writer.Script;

using RenraNia.Writer.Data;
namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Writes only values that differ from their defaults, so a reader must treat a missing key
		/// as the default. Defaults used here: bools as tested, ints 0, StyleIndex -1, floats 0f,
		/// and the enum values named in each test. Strings and the unguarded values are passed on
		/// every time.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, XTextMedicalExpressionFieldElement p1)
		{
			if (p1.HiddenPrintWhenEmpty)
			{
				p0.z0ldk(z0ZzZzvmk.z0lwj, p1.HiddenPrintWhenEmpty);
			}
			p0.z0ldk(z0ZzZzvmk.z0lvk, p1.InnerValue);
			p0.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
			p0.z0ldk(z0ZzZzvmk.z0tzk, p1.JavaScriptForDoubleClick);
			XAttributeList attributes = p1.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				// A collection is wrapped in z0kdk/z0fdk, and each open must be matched by its
				// close. Null and empty lists are both left out, so a reader cannot tell them
				// apart.
				p0.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(p0, attributes);
				p0.z0fdk();
			}
			XTextElementList elements = p1.Elements;
			if (elements != null && elements.z0isk() > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0ysk);
				z0qdk(p0, elements);
				p0.z0fdk();
			}
			// The cast matters: p1.z0kdk() resolves to a different, bool-returning member, used
			// further down. Dropping the cast would write the wrong value.
			if (((XTextElement)p1).z0kdk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)p1).z0kdk());
			}
			p0.z0ldk(z0ZzZzvmk.z0ock, p1.z0fsk());
			if (p1.EnableHighlight != EnableState.Enabled)
			{
				// Enums are turned into their stored form by z0ZzZzvmk.z0qdk and written with the
				// z0ZzZzvij.z0ylj.z0kdk option. Only values other than Enabled are saved.
				p0.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(p1.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
			if (p1.ExpressionStyle != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0mrk, z0ZzZzvmk.z0qdk(p1.ExpressionStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.StyleIndex != -1)
			{
				p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
			}
			if (p1.ValidateStyle != null)
			{
				// A single nested object is wrapped in z0jdk/z0hdk, not the list pair. It is
				// written only when it is not null.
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
			if (p1.AcceptChildElementTypes2 != ElementType.All)
			{
				// Flag enums go through z0ZzZzgpj instead. All is the default and is not saved.
				p0.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AcceptTab)
			{
				p0.z0ldk(z0ZzZzvmk.z0dyk, p1.AcceptTab);
			}
			if (p1.Alignment != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(p1.Alignment), z0ZzZzvij.z0ylj.z0kdk);
			}
			// This flag defaults to true, so it is written only when false.
			if (!p1.z0kdk())
			{
				p0.z0ldk(z0ZzZzvmk.z0lmj, p1.z0kdk());
			}
			if (p1.z0tdk())
			{
				p0.z0ldk(z0ZzZzvmk.z0tek, p1.z0tdk());
			}
			if (p1.AutoFixTextMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(p1.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.AutoHideMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(p1.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0iwk, ((XTextInputFieldElementBase)p1).BackgroundText);
			Color color = p1.BackgroundTextColor;
			// ToArgb puts alpha in the top byte, so 16777215 is 0x00FFFFFF, a fully transparent
			// white. Opaque white gives -1 and is still written.
			if (color.ToArgb() != 16777215)
			{
				p0.z0ldk(z0ZzZzvmk.z0kvk, p1.BackgroundTextColor);
			}
			if (((XTextFieldElementBase)p1).z0udk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((DCBooleanValueHasDefault)((XTextFieldElementBase)p1).z0udk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			color = p1.BorderColor;
			// A ToArgb of 0 means transparent black, which is also what Color.Empty gives. Either
			// one is skipped.
			if (color.ToArgb() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0tmk_caldavel20250110151206, p1.BorderColor);
			}
			if ((int)p1.BorderTextPosition != 1)
			{
				p0.z0ldk(z0ZzZzvmk.z0qak, z0ZzZzvmk.z0qdk(p1.BorderTextPosition), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (p1.z0xdk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0jbj, z0ZzZzvmk.z0qdk((DCVisibleState)p1.z0xdk()), z0ZzZzvij.z0ylj.z0kdk);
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
			// The underlying value 2 is the default here, and the cast only picks the enum form to
			// write.
			if (((XTextContainerElement)p1).z0tdk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)p1).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
			}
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
			p0.z0ldk(z0ZzZzvmk.z0imk, p1.DefaultValue);
			p0.z0ldk(z0ZzZzvmk.z0zpj, p1.DefaultValueForValueBinding);
			if (!p1.Deleteable)
			{
				p0.z0ldk(z0ZzZzvmk.z0yuj, p1.Deleteable);
			}
			if (p1.DisplayFormat != null)
			{
				p0.z0jdk(z0ZzZzvmk.z0wgj);
				z0qdk(p0, p1.DisplayFormat);
				p0.z0hdk();
			}
			if (!p1.EditValueInDialog)
			{
				p0.z0ldk(z0ZzZzvmk.z0buk, p1.EditValueInDialog);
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
			if (!p1.EnableValueValidate)
			{
				p0.z0ldk(z0ZzZzvmk.z0rnj, p1.EnableValueValidate);
			}
			if (!p1.z0hdk())
			{
				p0.z0ldk(z0ZzZzvmk.z0unj, p1.z0hdk());
			}
			p0.z0ldk(z0ZzZzvmk.z0gbk, ((XTextContainerElement)p1).z0cdk());
			p0.z0ldk(z0ZzZzvmk.z0rtj, ((XTextFieldElementBase)p1).z0zfk());
			if (p1.z0edk())
			{
				p0.z0ldk(z0ZzZzvmk.z0rsj, p1.z0edk());
			}
			EventExpressionInfoList eventExpressions = p1.EventExpressions;
			if (eventExpressions != null && eventExpressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0tbk);
				z0qdk(p0, eventExpressions);
				p0.z0fdk();
			}
			p0.z0ldk(z0ZzZzvmk.z0qmk, ((XTextContainerElement)p1).z0idk());
			DomExpressionList expressions = p1.Expressions;
			if (expressions != null && expressions.Count > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0dvj);
				z0qdk(p0, expressions);
				p0.z0fdk();
			}
			if ((int)p1.FastInputMode != 1)
			{
				p0.z0ldk(z0ZzZzvmk.z0nvk, z0ZzZzvmk.z0qdk(p1.FastInputMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);
			p0.z0ldk(z0ZzZzvmk.z0oij, p1.z0cdk());
			if (p1.z0idk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((DCBooleanValueHasDefault)p1.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0fkj, p1.LimitedInputChars);
			if (p1.MaxInputLength != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0czk, p1.MaxInputLength);
			}
			if ((int)p1.z0udk() != 1)
			{
				p0.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(p1.z0udk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (((XTextContainerElement)p1).z0edk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0wrj, ((XTextContainerElement)p1).z0edk());
			}
			if (p1.z0ndk() != 2)
			{
				p0.z0ldk(z0ZzZzvmk.z0kdj, z0ZzZzvmk.z0qdk((DCBooleanValue)p1.z0ndk()), z0ZzZzvij.z0ylj.z0kdk);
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
			p0.z0ldk(z0ZzZzvmk.z0jik, p1.z0ydk());
			if (p1.SpecifyWidth != 0f)
			{
				p0.z0ldk(z0ZzZzvmk.z0lvj, p1.SpecifyWidth);
			}
			p0.z0ldk(z0ZzZzvmk.z0thj, ((XTextFieldElementBase)p1).GetStartText());
			if (p1.TabIndex != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0gjj, p1.TabIndex);
			}
			if (!p1.TabStop)
			{
				p0.z0ldk(z0ZzZzvmk.z0bmj, p1.TabStop);
			}
			color = p1.TextColor;
			if (color.ToArgb() != 16777215)
			{
				p0.z0ldk(z0ZzZzvmk.z0waj, p1.TextColor);
			}
			p0.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
			if (p1.TransparentEncryptMode != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(p1.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0ivk, p1.z0ask());
			if (!p1.UserEditable)
			{
				p0.z0ldk(z0ZzZzvmk.z0ibk, p1.UserEditable);
			}
			if (p1.UserFlags != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0dvk, p1.UserFlags);
			}
			if (p1.VAlign != RenraNia.Drawing.VerticalAlignStyle.Middle)
			{
				p0.z0ldk(z0ZzZzvmk.z0gnj_caldavel20250110151206, z0ZzZzvmk.z0qdk(p1.VAlign), z0ZzZzvij.z0ylj.z0kdk);
			}
			p0.z0ldk(z0ZzZzvmk.z0kyj, p1.ValueExpression);
			if (p1.z0qsk() != 0)
			{
				p0.z0ldk(z0ZzZzvmk.z0fgj, z0ZzZzvmk.z0qdk(p1.z0qsk()), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!p1.Visible)
			{
				p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
			}
			p0.z0ldk(z0ZzZzvmk.z0unk, p1.VisibleExpression);
			p0.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
		}

		/// <summary>
		/// Saves a list source. Paths are always passed on, the flag is written only when false,
		/// and Items only when it has entries.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, RenraNia.Writer.Data.ListSourceInfo p1)
		{
			p0.z0ldk(z0ZzZzvmk.z0uyk, p1.z0ldk());
			p0.z0ldk(z0ZzZzvmk.z0iej, p1.DisplayPath);
			p0.z0ldk(z0ZzZzvmk.z0auj, p1.ValuePath);
			if (!p1.z0hdk())
			{
				p0.z0ldk(z0ZzZzvmk.z0xek, p1.z0hdk());
			}
			RenraNia.Writer.Data.ListItemCollection items = p1.Items;
			if (items != null && items.z0isk() > 0)
			{
				p0.z0kdk(z0ZzZzvmk.z0zhj);
				z0qdk(p0, items);
				p0.z0fdk();
			}
		}

		internal static RenraNia.Writer.Dom.ObjectParameterList z0qdk(z0ZzZznmk p0, RenraNia.Writer.Dom.ObjectParameterList p1)
		{
			// Reads until the reader stops or reaches token 14. Only token 1 adds a parameter, and
			// any other token is passed over. Items are appended to p1, so entries already in it
			// are kept.
			while (p0.z0cfk() && p0.z0idk() != (z0ZzZzfsk)14)
			{
				if (p0.z0idk() == (z0ZzZzfsk)1)
				{
					p1.Add(z0qdk(p0, new RenraNia.Writer.Dom.ObjectParameter()));
				}
			}
			return p1;
		}
	}
}
