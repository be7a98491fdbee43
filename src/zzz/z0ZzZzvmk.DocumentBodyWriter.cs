/*
 * Overloads named z0qdk turn shape-editor and text-document objects into XML through the z0ZzZzzmk
 * writer, and one overload reads a wire label back in through the z0ZzZzxmk reader. Each writing
 * overload first emits the scalar attributes, most of them only when they differ from a default,
 * and then the nested collections and child objects. For those it calls back into whichever z0qdk
 * overload matches the argument type. Two overloads map enum values to strings through lookup
 * tables, with a numeric fallback for values outside the table.
 */
using System;
using System.Xml;

namespace zzz
{
	/// <summary>
	/// 内部使用的方法。
	/// </summary>
	public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes the parameter's Name and then its Value under the z0ock and z0uoj constants, with
        /// no default check on either.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.ObjectParameter parameter)
        {
            writer.z0ldk(z0ock, parameter.Name);
            writer.z0ldk(z0uoj, parameter.Value);
        }

        internal static void z0qdk(z0ZzZzzmk writer, 
            RenraNia.ShapeEditor.Dom.ShapeDocumentPage page)
        {
            // The cast to ShapeElement is needed because the page exposes its own z0ddk and z0fdk
            // with other return types. page.z0ddk() is compared with 0f, while the base z0ddk() is
            // compared with false, so the cast selects the base member.
            writer.z0ldk(z0cgj, ((RenraNia.ShapeEditor.Dom.ShapeElement)page).z0zfk());
            // Guarded values are omitted at their defaults. For example, a page whose z0gdk() is
            // 100 writes no z0zwj attribute, while a value of 80 is written.
            if (page.z0gdk() != 100f)
            {
                writer.z0ldk(z0zwj, page.z0gdk());
            }
            if (page.z0ddk() != 0f)
            {
                writer.z0ldk(z0xik, page.z0ddk());
            }
            if (page.Resizeable == false)
            {
                writer.z0kdk(z0mwj, page.Resizeable);
            }
            if (page.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, page.StyleIndex);
            }
            // z0hdk() is written unconditionally, so unlike the guarded values above it is not
            // filtered against a default here.
            writer.z0ldk(z0xsk, page.z0hdk());
            if (page.z0fdk() != 0f)
            {
                writer.z0ldk(z0aik, page.z0fdk());
            }
            if (((RenraNia.ShapeEditor.Dom.ShapeElement)page).z0ddk() == false)
            {
                writer.z0kdk(z0nck, ((RenraNia.ShapeEditor.Dom.ShapeElement)page).z0ddk());
            }
            if (page.z0sdk() != 100f)
            {
                writer.z0ldk(z0pok, page.z0sdk());
            }
            RenraNia.ShapeEditor.Dom.ShapeElementList list = page.Elements;
            // A null list and an empty list both produce no z0ysk block. Otherwise the elements
            // are written by the ShapeElementList overload, between z0kdk(z0ysk) and z0gdk().
            if ((list != null) && (list.Count > 0))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, list);
                writer.z0gdk();
            }
            // This is the last step, so the early return only skips the nested z0ynj object when
            // the base z0fdk() is null.
            if (((RenraNia.ShapeEditor.Dom.ShapeElement)page).z0fdk() == null)
            {
                return;
            }
            writer.z0ldk(z0ynj);
            z0qdk(writer, ((RenraNia.ShapeEditor.Dom.ShapeElement)page).z0fdk());
            writer.z0hdk();
        }

		/// <summary>
		/// The seven GraphicsUnit members have values 0 through 6, so they index z0huj directly.
		/// For example, Pixel (2) returns z0huj[2], while a cast value such as 9 goes to
		/// z0ZzZzkbj.z0hdk(9).
		/// </summary>
		internal static string z0qdk(System.Drawing.GraphicsUnit unit)
        {
            if (((int)unit >= 0) && ((int)unit < 7))
            {
                return z0huj[(int)unit];
            }
            return z0ZzZzkbj.z0hdk((int)unit);
        }

		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList list)
        {
            // An empty list writes nothing at all; otherwise each field info gets its own z0hsk
            // block, written in list order.
            if (list.Count <= 0)
            {
                return;
            }
            int count = list.Count;
            for (int index = 0; index < count; index++)
            {
                writer.z0kdk(z0hsk);
                z0qdk(writer, list[index]);
                writer.z0gdk();
            }
        }

		/// <summary>
		/// Reads the attributes of the current element into the given label, then walks its
		/// children, and returns the same label instance. Attributes whose local names match no
		/// constant are ignored. Booleans go through XmlConvert.ToBoolean, which throws
		/// FormatException on text other than true, false, 1 or 0.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeWireLabelElement z0qdk(z0ZzZzxmk reader, RenraNia.ShapeEditor.Dom.ShapeWireLabelElement label)
        {
            System.Xml.XmlReader r = reader.z0jdk();
            while (r.MoveToNextAttribute())
            {
                string localName = r.LocalName;
                if (localName == z0cgj)
                {
                    // label.z0zfk is overloaded. Here it receives the result of reader.z0zfk,
                    // further down it receives a z0ZzZzcmk.z0ldk value for z0mbj, and for the
                    // z0ynj child it receives a ContentStyle.
                    label.z0zfk(reader.z0zfk(r.Value));
                }
                else if (localName == z0ldj)
                {
                    label.LabelAtLeft = System.Xml.XmlConvert.ToBoolean(r.Value);
                }
                else if (localName == z0amj)
                {
                    label.LabelAtUp = System.Xml.XmlConvert.ToBoolean(r.Value);
                }
                else if (localName == z0agj)
                {
                    label.StyleIndex = z0ZzZzcmk.z0jdk(r.Value);
                }
                else if (localName == z0xsk)
                {
                    label.Text = reader.z0zfk(r.Value);
                }
                else if (localName == z0nck)
                {
                    label.z0kdk(System.Xml.XmlConvert.ToBoolean(r.Value));
                }
                else if (localName == z0sbk)
                {
                    label.z0kdk(z0ZzZzcmk.z0ldk(r.Value));
                }
                else if (localName == z0myj)
                {
                    label.z0jdk(z0ZzZzcmk.z0ldk(r.Value));
                }
                else if (localName == z0obj)
                {
                    label.z0ldk(z0ZzZzcmk.z0ldk(r.Value));
                }
                else if (localName == z0mbj)
                {
                    label.z0zfk(z0ZzZzcmk.z0ldk(r.Value));
                }
            }
            // MoveToNextAttribute leaves the reader on the last attribute, so this returns it to
            // the element before IsEmptyElement is tested.
            r.MoveToElement();
            if (r.IsEmptyElement == true)
            {
                // A self-closing element has no children. Skip consumes it so that the caller
                // continues after the label.
                r.Skip();
                return label;
            }
            r.ReadStartElement();
            // MoveToContent skips whitespace, comments and processing instructions, so the loop
            // only ever sees elements, text or the end tag.
            r.MoveToContent();
            System.Xml.XmlNodeType nodeType = r.NodeType;
            while ((nodeType != System.Xml.XmlNodeType.EndElement) && (nodeType != System.Xml.XmlNodeType.None))
            {
                if (nodeType == System.Xml.XmlNodeType.Element && r.LocalName == z0ynj)
                {
                    // An empty z0ynj with no attributes is skipped, so the label keeps whatever
                    // style it already had. Any other z0ynj is parsed into a fresh ContentStyle.
                    if ((r.IsEmptyElement == true) && (r.AttributeCount == 0))
                    {
                        r.Skip();
                    }
                    else
                    {
                        label.z0zfk(z0qdk(reader, new RenraNia.Drawing.ContentStyle()));
                    }
                }
                else
                {
                    // Skip consumes a whole unknown child subtree, so nested content of other
                    // elements is never inspected.
                    r.Skip();
                }
                r.MoveToContent();
                nodeType = r.NodeType;
            }
            // Consumes the closing tag and leaves the reader positioned after the label element.
            r.ReadEndElement();
            return label;
        }

        /// <summary>
        /// The table lookup covers only values 0 through 2. For example, state 1 returns z0zek[1],
        /// while -1 or 3 fall back to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.DCProcessStates state)
        {
            if (((int)state < 0) || ((int)state >= 3))
            {
                return z0ZzZzkbj.z0hdk((int)state);
            }
            return z0zek[(int)state];
        }

		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextDocumentBodyElement element)
        {
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            // The stored readonly state is written only when it is not 2. It is cast to
            // ContentReadonlyState so that the string-mapping z0qdk overload for that enum is
            // chosen.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
            {
                writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
            }
            // The accepted child types are written only when they are narrower than
            // ElementType.All, and are turned into text by the generic z0ZzZzgpj helper.
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
				writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
            }
            if (element.AutoFixTextMode != 0)
            {
                writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
            }
            if (element.AutoHideMode != 0)
            {
                writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
            }
            // The boolean flags are written only when they differ from their defaults.
            // BringoutToSave, CanBeReferenced, EnableValueValidate and HiddenPrintWhenEmpty appear
            // only when true, and Deleteable and Visible only when false.
            if (element.BringoutToSave == true)
            {
                writer.z0kdk(z0ayk, element.BringoutToSave);
            }
			if (element.CanBeReferenced == true)
            {
                writer.z0kdk(z0txk, element.CanBeReferenced);
            }
			// String-valued properties such as this one are handed to z0ldk with no check here.
			// Whether null or empty text is dropped is left to the writer.
			writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            if (element.Deleteable == false)
            {
                writer.z0kdk(z0yuj, element.Deleteable);
            }
			writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            }
            if (element.EnableValueValidate == true)
            {
				writer.z0kdk(z0rnj, element.EnableValueValidate);
            }
            writer.z0ldk(z0gbk, element.z0cdk());
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            if (element.HiddenPrintWhenEmpty == true)
            {
				writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0cgj, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(z0czk, element.MaxInputLength);
            }
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
            {
                writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            }
            if (element.PrintVisibility != 0)
            {
                // The attribute constant name carries a suffix, but it is used exactly as it
                // stands.
                writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            if (element.z0kdk() != 0f)
            {
                writer.z0ldk(z0syk, element.z0kdk());
            }
            writer.z0ldk(z0xoj, element.ToolTip);
			if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            }
            if (element.UserFlags != 0)
            {
                writer.z0ldk(z0dvk, element.UserFlags);
            }
            writer.z0ldk(z0kyj, element.ValueExpression);
            if (element.Visible != true)
            {
                writer.z0kdk(z0nck, element.Visible);
            }
            writer.z0ldk(z0unk, element.VisibleExpression);
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            // Attributes are counted through z0isk(), while the child elements below are checked
            // by the static XTextElementList.z0gdk. Each collection that passes is wrapped in its
            // own z0kdk and z0gdk pair.
            if ((attributes != null) && (attributes.z0isk() > 0))
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
			if (RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0gdk();
            }
			// Single nested objects are bracketed by z0ldk(name) and z0hdk(), unlike lists, which
			// use z0kdk and z0gdk. They are emitted in a fixed order, and each is skipped when
			// null.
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
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                RenraNia.Writer.Data.DCEmitDataSource emitDataSource = element.EmitDataSource;
                z0qdk(writer, emitDataSource);
                writer.z0hdk();
            }
            RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
            // The expression, property-expression and script lists are each written only when they
            // are non-null and non-empty.
            if ((expressions != null) && (expressions.Count > 0))
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
			RenraNia.Writer.Dom.PropertyExpressionInfoList list2 = element.PropertyExpressions;
            if ((list2 != null) && (list2.Count > 0))
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, list2);
                writer.z0gdk();
            }
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if ((scriptItems != null) && (scriptItems.Count > 0))
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            // ValueBinding is the final child written, so it always follows ValidateStyle when
            // both are present.
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
		}
    }
}
