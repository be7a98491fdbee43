/*
 * Serializes document-model objects to XML through XmlSerializationWriter: a rich input field
 * element, a shape wire label, the shape element base type, and a top-level document entry point,
 * plus two enum-to-string helpers. Each element writer follows the same sequence. A null object
 * writes nothing. Unless the caller asks for a type tag, the exact runtime type is checked. The
 * start tag comes next, then its XML attributes, then child elements, and finally the end tag.
 * Most properties are emitted only when they differ from a fixed default value, so a freshly built
 * object produces a short element. Every entry point refreshes the shared z0kdk field from Writer
 * before writing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
namespace zzz
{
	public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
	{
		/// <summary>
		/// Writes one XTextInputFieldElement as an element named by name/ns. Attributes have to be
		/// written directly after the start tag, because XmlWriter rejects attributes once child
		/// content has begun. After them, scalar values, nested objects and lists follow in a fixed
		/// element order, and each one is skipped when it holds its default value.
		/// </summary>
		protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextInputFieldElement o, bool isNullable, bool needType)
		{
			// Reassigned on every entry so z0kdk always refers to the writer currently in use,
			// whichever overload runs first.
			this.z0kdk = Writer;
			System.Xml.XmlWriter xmlWriter = Writer;
			// A null element produces no output at all, not even an empty tag, whatever isNullable
			// says.
			if (o == null)
			{
				return;
			}
			System.Type type;
			// Without a requested type tag only the exact class is accepted. A subclass is
			// rejected through CreateUnknownTypeException rather than being written silently as
			// the base type.
			if (!needType)
			{
				type = o.GetType();
				if (type == typeof(RenraNia.Writer.Dom.XTextInputFieldElement))
				{
				}
				else
				{
					throw this.CreateUnknownTypeException(o);
				}
			}
			this.WriteStartElement(name, ns, o, false, null);
			// When needType is true an xsi:type attribute is added, so a reader can tell which
			// class the element came from.
			if (needType)
				this.WriteXsiType(zzz.z0ZzZzyhf.z0gqk, string.Empty);
			// A StyleIndex of -1 is omitted. For example, a StyleIndex of 3 becomes the attribute
			// value "3".
			if (o.StyleIndex != -1)
			{
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
			}
			// The cast selects the container base-class member z0edk, which returns a number. The
			// field's own z0edk further down returns a bool, so calling it without the cast would
			// bind to the wrong member.
			if (((RenraNia.Writer.Dom.XTextContainerElement)o).z0edk() != 0)
			{
				xmlWriter.WriteAttributeString(z0ZzZzixg.z0jdk, null, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)o).z0edk()));
			}
			if (o.EnabledTransprentEncrypt)
			{
				xmlWriter.WriteAttributeString(z0ZzZznff.z0wdk, null, System.Xml.XmlConvert.ToString(o.EnabledTransprentEncrypt));
			}
			RenraNia.Writer.Dom.XAttributeList attributeList = o.Attributes;
			int i, l;
			// A null list and an empty list both leave out the wrapper element, so the two cases
			// cannot be told apart after a round trip. Otherwise each item is written inside one
			// wrapper element, with isNullable true and no type tag.
			if (attributeList != null && attributeList.z0isk() > 0)
			{
				l = attributeList.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
				for (i = 0; i < l; i++)
				{
					this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributeList[i], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			if (o.z0kdk() != 0)
			{
				this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(o.z0kdk()));
			}
			this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
			this.z0zfk(z0ZzZzexg.z0hak, o.Name);
			// For enums, the member with underlying value 0 is treated as the default and not
			// written. Any other value is turned into its text form by the matching z0zfk
			// overload.
			if ((uint)o.TransparentEncryptMode != 0u)
			{
				xmlWriter.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(o.TransparentEncryptMode));
			}
			this.z0zfk(z0ZzZzrgf.z0kdk, o.EmitDataFieldName);
			this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, o.EmitDataSource, false, false);
			if ((uint)o.AutoFixTextMode != 0u)
			{
				xmlWriter.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(o.AutoFixTextMode));
			}
			this.z0zfk(z0ZzZznjf.z0pak, o.LimitedInputChars);
			if (o.HiddenPrintWhenEmpty)
			{
				this.z0ldk(z0ZzZzrxg.z0gdk, System.Xml.XmlConvert.ToString(o.HiddenPrintWhenEmpty));
			}
			this.z0zfk(z0ZzZzojf.z0qsk, string.Empty, o.DataFeedback, false, false);
			if (o.MaxInputLength != 0)
			{
				this.z0ldk(z0ZzZzwkf.z0mdk, System.Xml.XmlConvert.ToString(o.MaxInputLength));
			}
			this.z0zfk(z0ZzZzelf.z0ndk, o.DataName);
			if (o.CanBeReferenced)
			{
				this.z0ldk(z0ZzZzeff.z0aak, System.Xml.XmlConvert.ToString(o.CanBeReferenced));
			}
			if (o.BringoutToSave)
			{
				this.z0ldk(z0ZzZzldf.z0tsk, System.Xml.XmlConvert.ToString(o.BringoutToSave));
			}
			this.z0zfk(z0ZzZzpjf.z0sak, o.ReferencedDataName);
			this.z0zfk(z0ZzZzxkf.z0mqk, o.ToolTip);
			if (o.AcceptTab)
			{
				this.z0ldk(z0ZzZzmzg.z0fdk, System.Xml.XmlConvert.ToString(o.AcceptTab));
			}
			this.z0zfk(z0ZzZzdjf.z0rdk, o.JavaScriptForClick);
			this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, o.JavaScriptForDoubleClick);
			// Property expressions use the same wrapper-and-items layout as the attribute list
			// above, and it is skipped when the list is null or empty.
			RenraNia.Writer.Dom.PropertyExpressionInfoList pelist = o.PropertyExpressions;
			int n, k;
			if (pelist != null && pelist.Count > 0)
			{
				n = pelist.Count;
				xmlWriter.WriteStartElement(null, z0ZzZznff.z0edk, null);
				for (k = 0; k < n; k++)
				{
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, pelist[k], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			if (o.EnableValueValidate)
			{
				this.z0ldk(z0ZzZzrhf.z0qqk, System.Xml.XmlConvert.ToString(o.EnableValueValidate));
			}
			this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, o.ValidateStyle, false, false);
			if ((uint)o.AutoHideMode != 0u)
			{
				xmlWriter.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(o.AutoHideMode));
			}
			this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, o.ValueBinding, false, false);
			this.z0zfk(z0ZzZzejf.z0mdk, o.DefaultValueForValueBinding);
			this.z0zfk(z0ZzZzskf.z0xak, o.ElementIDForEditableDependent);
			this.z0zfk(z0ZzZzczg.z0yak, o.ContentReadonlyExpression);
			this.z0zfk(z0ZzZzylf.z0zsk, o.VisibleExpression);
			this.z0zfk(z0ZzZzigf.z0kdk, o.PrintVisibilityExpression);
			this.z0zfk(z0ZzZzyhf.z0wsk, o.ValueExpression);
			if (o.UserFlags != 0)
			{
				this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(o.UserFlags));
			}
			// Inherit is the default for EnablePermission, so only an explicit True or False value
			// is written.
			if (o.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
			{
				xmlWriter.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(o.EnablePermission));
			}
			this.z0zfk(z0ZzZzghf.z0jdk, string.Empty, o.z0ksk(), false, false);
			// The container's raw z0tdk number is skipped when it equals 2. Any other number is
			// cast to ContentReadonlyState so that the enum's text form is written, not the
			// integer.
			if (((RenraNia.Writer.Dom.XTextContainerElement)o).z0tdk() != 2)
			{
				xmlWriter.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)o).z0tdk()));
			}
			RenraNia.Writer.Script.DomExpressionList elist = o.Expressions;
			int n2, i2;
			if (elist != null && elist.Count > 0)
			{
				n2 = elist.Count;
				xmlWriter.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
				for (i2 = 0; i2 < n2; i2++)
				{
					this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, elist[i2], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			RenraNia.Writer.Script.VBScriptItemList litems = o.ScriptItems;
			int n3, i3;
			if (litems != null && litems.Count > 0)
			{
				n3 = litems.Count;
				xmlWriter.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
				for (i3 = 0; i3 < n3; i3++)
				{
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, litems[i3], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			this.z0zfk(z0ZzZzczg.z0xdk, string.Empty, o.CopySource, false, false);
			this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)o).z0idk());
			// Child elements are serialized through ElementsForSerialize, each under the same item
			// name and without a type tag, so the element overload given ilist[i4] decides how
			// each child is written.
			RenraNia.Writer.Dom.XTextElementList ilist = o.ElementsForSerialize;
			int n4, i4;
			if (ilist != null && ilist.z0isk() > 0)
			{
				n4 = ilist.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
				for (i4 = 0; i4 < n4; i4++)
				{
					this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, ilist[i4], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			// Only a restricted set of accepted child types is written. When the value is All, the
			// element is absent.
			if (o.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
			{
				this.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(o.AcceptChildElementTypes2));
			}
			if ((uint)o.PrintVisibility != 0u)
			{
				xmlWriter.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(o.PrintVisibility));
			}
			// Visible defaults to true, so it is written only when false, as the text "false".
			// Deleteable, CanBeViewEncryedText, EnableUserEditInnerValue, EnableFieldTextColor and
			// EnableValueEditor follow the same inverted rule.
			if (!o.Visible)
			{
				this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(o.Visible));
			}
			if (!o.Deleteable)
			{
				this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(o.Deleteable));
			}
			if (o.z0edk())
			{
				this.z0ldk(z0ZzZzrxg.z0psk, System.Xml.XmlConvert.ToString(o.z0edk()));
			}
			// The casts to XTextFieldElementBase reach the field-base members GetStartText and
			// z0zfk() directly on that base type.
			this.z0zfk(z0ZzZzwxg.z0ldk, ((RenraNia.Writer.Dom.XTextFieldElementBase)o).GetStartText());
			this.z0zfk(z0ZzZzkhf.z0qdk, ((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0zfk());
			this.z0zfk(z0ZzZzhjf.z0vsk, string.Empty, o.BorderColor, false);
			this.z0zfk(z0ZzZzclf.z0zdk, o.BorderElementColorValue);
			this.z0zfk(z0ZzZzwgf.z0fqk, o.TextColorString);
			// Both z0udk and z0idk return integers where 2 counts as the default. Other values are
			// cast to DCBooleanValueHasDefault only to produce their text form.
			if (((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0udk() != 2)
			{
				xmlWriter.WriteElementString(z0ZzZzkhf.z0fsk, null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0udk()));
			}
			if (o.z0idk() != 2)
			{
				xmlWriter.WriteElementString(z0ZzZznzg.z0ask, null, this.z0zfk((RenraNia.Writer.DCBooleanValueHasDefault)o.z0idk()));
			}
			this.z0zfk(z0ZzZzjjf.z0bak, o.BackgroundTextColorString);
			if (o.BorderTextPosition != RenraNia.Writer.Dom.DCBorderTextPosition.Top)
			{
				xmlWriter.WriteElementString(z0ZzZzxff.z0hsk, null, this.z0zfk(o.BorderTextPosition));
			}
			if (o.FastInputMode != RenraNia.Writer.DCFastInputMode.Default)
			{
				xmlWriter.WriteElementString(z0ZzZzrhf.z0sak, null, this.z0zfk(o.FastInputMode));
			}
			// The flag defaults to true and is written only when TabStop is False; the reader
			// turns it back into TabStop through XTextInputFieldElementBase.z0zfk(bool).
			if (o.TabStop == RenraNia.Writer.DCBooleanValue.False)
			{
				this.z0ldk(z0ZzZzrjf.z0isk, System.Xml.XmlConvert.ToString(false));
			}
			if (o.MoveFocusHotKey != RenraNia.Writer.MoveFocusHotKeys.Default)
			{
				this.WriteElementString(z0ZzZzkjf.z0fsk, string.Empty, this.z0zfk(o.MoveFocusHotKey));
			}
			if ((o).TabIndex != 0)
			{
				this.z0ldk(z0ZzZzvjf.z0tdk, System.Xml.XmlConvert.ToString((o).TabIndex));
			}
			// XmlConvert formats the float with the invariant culture, so a width of 12.5 is
			// written as "12.5" whatever the current locale is.
			if ((o).SpecifyWidth != 0f)
			{
				this.z0ldk(z0ZzZzskf.z0vdk, System.Xml.XmlConvert.ToString((o).SpecifyWidth));
			}
			if ((uint)o.Alignment != 0u)
			{
				xmlWriter.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(o.Alignment));
			}
			if (((RenraNia.Writer.Dom.XTextInputFieldElementBase)o).AutoFixFontSize)
			{
				this.z0ldk(z0ZzZzeff.z0pdk, System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextInputFieldElementBase)o).AutoFixFontSize));
			}
			this.z0zfk(z0ZzZzfff.z0bdk, o.DefaultValue);
			// Event expressions use the wrapper-and-items layout again, sharing the item element
			// name used for the expression list.
			RenraNia.Writer.Expression.EventExpressionInfoList chain = o.EventExpressions;
			int n5, j5;
			if (chain != null && chain.Count > 0)
			{
				n5 = chain.Count;
				xmlWriter.WriteStartElement(null, z0ZzZzzxg.z0cdk, null);
				for (j5 = 0; j5 < n5; j5++)
				{
					this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, chain[j5], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			this.z0zfk(z0ZzZzeff.z0vsk, o.z0ask());
			this.z0zfk(z0ZzZzzzg.z0cak, o.PostValue);
			if (!o.CanBeViewEncryedText)
			{
				this.z0ldk(z0ZzZzmgf.z0ssk, System.Xml.XmlConvert.ToString(o.CanBeViewEncryedText));
			}
			this.z0zfk(z0ZzZzwjf.z0cak, o.Name);
			this.z0zfk(z0ZzZzehf.z0yqk, string.Empty, o.DisplayFormat, false, false);
			this.z0zfk(z0ZzZzmlf.z0uak, o.ValueListItems);
			this.z0zfk(z0ZzZzrzg.z0ask, o.InnerValue);
			// The raw z0ndk integer is skipped when it equals 2, and any other value is written as
			// a DCBooleanValue name.
			if ((o).z0ndk() != 2)
			{
				xmlWriter.WriteElementString(z0ZzZzkdf.z0dsk, null, this.z0zfk((RenraNia.Writer.DCBooleanValue)(o).z0ndk()));
			}
			this.z0zfk(z0ZzZzqkf.z0fqk, o.BackgroundText);
			if ((o).z0qsk() != 0)
			{
				xmlWriter.WriteElementString(z0ZzZzvgf.z0yak_jiejie20250110151206, null, this.z0zfk((o).z0qsk()));
			}
			// Here the default is compared through DCVisibleState.Default cast to int, not through
			// a bare number.
			if ((o).z0xdk() != (int)RenraNia.Writer.DCVisibleState.Default)
			{
				xmlWriter.WriteElementString(z0ZzZzwhf.z0sak, null, this.z0zfk((RenraNia.Writer.DCVisibleState)(o).z0xdk()));
			}
			if (o.EnableHighlight != RenraNia.Writer.EnableState.Enabled)
			{
				xmlWriter.WriteElementString(z0ZzZznkf.z0zsk, null, this.z0zfk(o.EnableHighlight));
			}
			if (!(o).EnableUserEditInnerValue)
			{
				this.z0ldk(z0ZzZzxxg.z0hqk, System.Xml.XmlConvert.ToString((o).EnableUserEditInnerValue));
			}
			// The cast to int lets the enum be compared with the number 2. That value is not
			// written, and every other value is.
			if (((int)(o).ShowInputFieldStateTag) != 2)
			{
				xmlWriter.WriteElementString(z0ZzZzexg.z0xsk_jiejie20250110151206, null, this.z0zfk((o).ShowInputFieldStateTag));
			}
			if ((o).AutoSetSpellCodeInDropdownList)
			{
				this.z0ldk(z0ZzZztxg.z0lsk, System.Xml.XmlConvert.ToString((o).AutoSetSpellCodeInDropdownList));
			}
			if ((o).DefaultValueType != 0)
			{
				xmlWriter.WriteElementString(z0ZzZzxjf.z0fak, null, this.z0zfk((o).DefaultValueType));
			}
			if ((o).AdornTextType != 0)
			{
				xmlWriter.WriteElementString(z0ZzZzqjf.z0ydk, null, this.z0zfk((o).AdornTextType));
			}
			this.z0zfk(z0ZzZzugf.z0mak, o.CustomAdornText);
			this.z0zfk(z0ZzZzhzg.z0jdk, o.EditorControlTypeName);
			this.z0zfk(z0ZzZzzxg.z0qdk, string.Empty, (o).LinkListBinding, false, false);
			if (!(o).EnableFieldTextColor)
			{
				this.z0ldk(z0ZzZznhf.z0idk, System.Xml.XmlConvert.ToString((o).EnableFieldTextColor));
			}
			// Any EditorActiveMode whose underlying value is 22 is left out. All other modes are
			// written through this.WriteElementString with an empty namespace.
			if ((int)o.EditorActiveMode != 22)
			{
				this.WriteElementString(z0ZzZzxxg.z0pak, string.Empty, this.z0zfk(o.EditorActiveMode));
			}
			// SelectedIndex -1 is omitted. An index of 0 is a real value and is written as "0".
			if (o.SelectedIndex != -1)
			{
				this.z0ldk(z0ZzZzhkf.z0hdk, System.Xml.XmlConvert.ToString(o.SelectedIndex));
			}
			this.z0zfk(z0ZzZzshf.z0vsk, o.DefaultSelectedIndexs);
			if (o.EnableLastSelectedListItems)
			{
				this.z0ldk(z0ZzZzhff.z0jsk, System.Xml.XmlConvert.ToString(o.EnableLastSelectedListItems));
			}
			// Last-selected list items are written in a wrapper only when the collection is
			// non-null and has at least one item. This happens whether or not
			// EnableLastSelectedListItems was written above.
			RenraNia.Writer.Data.ListItemCollection l2 = o.LastSelectedListItems;
			if (l2 != null && l2.z0isk() > 0)
			{
				int i2i = l2.z0isk();
				xmlWriter.WriteStartElement(null, z0ZzZzwff.z0lsk, null);
				for (int r = 0; r < i2i; r++)
				{
					this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, l2[r], true, false);
				}
				xmlWriter.WriteEndElement();
			}
			this.z0zfk(z0ZzZzhhf.z0ddk, string.Empty, o.FieldSettings, false, false);
			this.z0zfk(z0ZzZzuhf.z0yak, o.CustomValueEditorTypeName);
			if (!o.EnableValueEditor)
			{
				this.z0ldk(z0ZzZzfjf.z0qdk, System.Xml.XmlConvert.ToString(o.EnableValueEditor));
			}
			// ShowFormButton is skipped at underlying value 2 and FormButtonStyle at value 1.
			// Every other value is written by its own enum overload.
			if (((int)(o).ShowFormButton) != 2)
			{
				xmlWriter.WriteElementString(z0ZzZzszg.z0hdk, null, this.z0zfk((o).ShowFormButton));
			}
			if (((int)(o).FormButtonStyle) != 1)
			{
				xmlWriter.WriteElementString(z0ZzZztzg.z0tsk, null, this.z0zfk((o).FormButtonStyle));
			}
			// Closes the element opened at the start. This must stay last so that every attribute
			// and child written above ends up nested inside it.
			this.WriteEndElement(o);
		}
		/// <summary>
		/// Maps each of the three WatermarkType members to its XML text. A value outside those
		/// members, such as an integer cast to the enum, reaches the default branch and throws
		/// whatever z0ZzZzknk.z0ldk returns, given the value widened to long and the enum type.
		/// </summary>
		private string z0zfk(RenraNia.Drawing.WatermarkType v)
		{
			string result = null;
			switch (v)
			{
			case RenraNia.Drawing.WatermarkType.None:
				result = z0ZzZzoxg.z0tsk;
				break;
			case RenraNia.Drawing.WatermarkType.Image:
				result = z0ZzZzbxg.z0adk;
				break;
			case RenraNia.Drawing.WatermarkType.Text:
				result = z0ZzZzthf.z0zsk;
				break;
			default:
				throw z0ZzZzknk.z0ldk((long)v, typeof(RenraNia.Drawing.WatermarkType));
			}
			return result;
		}
		/// <summary>
		/// Writes a ShapeWireLabelElement. The exact-type check has no subtype branches, so any
		/// derived class throws unless the caller passes needType true.
		/// </summary>
		protected internal void z0zfk(string name, string ns, RenraNia.ShapeEditor.Dom.ShapeWireLabelElement o, bool isNullable, bool needType)
		{
			this.z0kdk = Writer;
			System.Xml.XmlWriter xmlWriter = Writer;
			if (o == null)
			{
				return;
			}
			if (!needType)
			{
				System.Type type = o.GetType();
				if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeWireLabelElement))
				{
				}
				else
				{
					throw this.CreateUnknownTypeException(o);
				}
			}
			this.WriteStartElement(name, ns, o, false, null);
			if (needType)
				this.WriteXsiType(zzz.z0ZzZzujf.z0hsk, string.Empty);
			if (o.StyleIndex != -1)
			{
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
			}
			// The z0fdk() value is written as a nested object before the z0ddk flag. The flag is
			// emitted only when false.
			this.z0zfk(z0ZzZzljf.z0fak, string.Empty, (o).z0fdk(), false, false);
			if (!(o).z0ddk())
			{
				this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString((o).z0ddk()));
			}
			// The cast to ShapeElement reaches the base-class z0zfk(). On ShapeWireLabelElement
			// itself, z0zfk() returns a float, which is written separately further down.
			this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.ShapeEditor.Dom.ShapeElement)o).z0zfk());
			// The four float values are each skipped when exactly 0. A value such as 1.5 is
			// written in invariant form as "1.5".
			if (o.z0hdk() != 0f)
			{
				this.z0ldk(z0ZzZzjhf.z0fdk, System.Xml.XmlConvert.ToString(o.z0hdk()));
			}
			if (o.z0zfk() != 0f)
			{
				this.z0ldk(z0ZzZzwgf.z0dqk, System.Xml.XmlConvert.ToString(o.z0zfk()));
			}
			if (o.z0kdk() != 0f)
			{
				this.z0ldk(z0ZzZzixg.z0dqk, System.Xml.XmlConvert.ToString(o.z0kdk()));
			}
			if (o.z0ldk() != 0f)
			{
				this.z0ldk(z0ZzZzvhf.z0eak, System.Xml.XmlConvert.ToString(o.z0ldk()));
			}
			// LabelAtLeft and LabelAtUp are written only when true, so false is represented by the
			// element being absent.
			if (o.LabelAtLeft)
			{
				this.z0ldk(z0ZzZzpxg.z0rsk, System.Xml.XmlConvert.ToString(o.LabelAtLeft));
			}
			if (o.LabelAtUp)
			{
				this.z0ldk(z0ZzZzyjf.z0qsk, System.Xml.XmlConvert.ToString(o.LabelAtUp));
			}
			this.z0zfk(z0ZzZzthf.z0zsk, o.Text);
			this.WriteEndElement(o);
		}
		/// <summary>
		/// Maps the seven LabelTextContactActionMode members to their XML text. Any other value
		/// throws in the same way as the watermark helper.
		/// </summary>
		private string z0zfk(RenraNia.Writer.Dom.LabelTextContactActionMode v)
		{
			string result = null;
			switch (v)
			{
			case RenraNia.Writer.Dom.LabelTextContactActionMode.Disable:
				result = z0ZzZzgdf.z0ysk;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.Normal:
				result = z0ZzZzczg.z0bsk;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.FirstSectionInPage:
				result = z0ZzZznzg.z0aak;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.LastSectionInPage:
				result = z0ZzZzjdf.z0wsk;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.TableRow:
				result = z0ZzZzwff.z0gak;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.FirstTableRowInPage:
				result = z0ZzZzegf.z0hdk;
				break;
			case RenraNia.Writer.Dom.LabelTextContactActionMode.LastTableRowInPage:
				result = z0ZzZzqkf.z0rqk;
				break;
			default:
				throw z0ZzZzknk.z0ldk((long)v, typeof(RenraNia.Writer.Dom.LabelTextContactActionMode));
			}
			return result;
		}
		/// <summary>
		/// Public entry point that writes the XML declaration and then the root. A null object
		/// becomes a nil root element. Anything else is cast to XTextDocument, so any other type
		/// throws InvalidCastException at the cast.
		/// </summary>
		public void z0zfk(object o)
		{
			this.z0kdk = Writer;
			System.Xml.XmlWriter xmlWriter = Writer;
			this.WriteStartDocument();
			if (o == null)
			{
				this.WriteNullTagLiteral(z0ZzZzmlf.z0hdk, string.Empty);
			}
			else
			{
				// TopLevelElement is called before the root is written, and only on the non-null
				// path.
				this.TopLevelElement();
				this.z0zfk(z0ZzZzmlf.z0hdk, string.Empty, (RenraNia.Writer.Dom.XTextDocument)o, true, false);
			}
		}
		/// <summary>
		/// Writes a ShapeElement, or hands it off to the overload for its concrete subtype.
		/// Forwarded calls pass needType true, so each subtype writer adds xsi:type and skips its
		/// own exact-type check. Matching uses exact type equality, so a class derived from a
		/// listed subtype but not listed itself throws CreateUnknownTypeException.
		/// </summary>
		protected internal void z0zfk(string name, string ns, RenraNia.ShapeEditor.Dom.ShapeElement o, bool isNullable, bool needType)
		{
			this.z0kdk = Writer;
			System.Xml.XmlWriter xmlWriter = Writer;
			if (o == null)
			{
				return;
			}
			if (!needType)
			{
				System.Type type = o.GetType();
				if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeElement))
				{
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeLinesElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeLinesElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeLineElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeLineElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeWireLabelElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeRectangleElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeRectangleElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeZoomInElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeZoomInElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapePolygonElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapePolygonElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeEllipseElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeEllipseElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeContainerElement))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeContainerElement)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeDocumentPage))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeDocumentPage)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)o, isNullable, true);
					return;
				}
				else if (type == typeof(RenraNia.ShapeEditor.Dom.ShapeDocument))
				{
					this.z0zfk(name, ns, (RenraNia.ShapeEditor.Dom.ShapeDocument)o, isNullable, true);
					return;
				}
				else
				{
					throw this.CreateUnknownTypeException(o);
				}
			}
			// Reached for an exact ShapeElement, or when the caller already requested a type tag.
			// Only the base-type values are written here: the style attribute, the nested z0fdk()
			// object, the z0ddk flag when false, and z0zfk().
			this.WriteStartElement(name, ns, o, false, null);
			if (needType)
				this.WriteXsiType(zzz.z0ZzZztjf.z0kak, string.Empty);
			if (o.StyleIndex != -1)
			{
				xmlWriter.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
			}
			this.z0zfk(z0ZzZzljf.z0fak, string.Empty, (o).z0fdk(), false, false);
			if (!(o).z0ddk())
			{
				this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString((o).z0ddk()));
			}
			this.z0zfk(z0ZzZzngf.z0gdk, (o).z0zfk());
			this.WriteEndElement(o);
		}
	}
}
