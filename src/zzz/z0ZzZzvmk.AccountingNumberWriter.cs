/*
 * Passes the properties of two text element types to a z0ZzZzzmk writer, writes a chart item list,
 * and fills an InputFieldListItem from the attributes of an XmlReader node. The two element
 * overloads go through the properties in a fixed order. Most scalar values are skipped when they
 * equal a fixed default. Nested collections and sub-objects are bracketed by an opening call and a
 * closing call around another z0qdk overload, which C# picks from the argument's static type. The
 * list overload uses the same bracketing for each item, and the reader overload matches attribute
 * names by reference before skipping the element.
 */
namespace zzz
{
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using System.Xml;

    public static partial class z0ZzZzvmk
    {
        /// <exclude />
        internal static void z0qdk(z0ZzZzzmk writer, XTextAccountingNumberElement element)
        {
            // z0mdk() is written with no check, so it is always the first pair for this element
            // type.
            writer.z0ldk(z0cgj, element.z0mdk());
            // The cast selects the z0kdk declared on XTextElement, which returns a number. The
            // uncast element.z0kdk() used further down resolves to a member returning bool. The
            // number is left out when it is zero.
            if (((XTextElement) element).z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, ((XTextElement) element).z0kdk());
            }
            if (element.AcceptChildElementTypes2 != ElementType.All)
            {
                // A set narrower than ElementType.All is written after conversion by
                // z0ZzZzgpj<ElementType>.z0ldk. The full set writes nothing.
                writer.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2));
            }
            // Boolean flags follow one rule: a flag is written only when it differs from its
            // assumed default. So AcceptTab appears only when true, and Deleteable or TabStop only
            // when false. The value written is therefore always the non-default one.
            if (element.AcceptTab)
            {
                writer.z0kdk(z0dyk, element.AcceptTab);
            }
            // Enum values pass through a z0qdk conversion overload and are skipped at their
            // default. For most of them that default is the zero member, but BorderTextPosition is
            // skipped at 1 and ContentReadonly at Inherit.
            if (element.Alignment != 0)
            {
                writer.z0ldk(z0zej, z0qdk(element.Alignment));
            }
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
            // String-like properties such as BackgroundText are handed to the writer with no
            // check, so how empty or null values end up in the output depends on z0ldk.
            writer.z0ldk(z0iwk, ((XTextInputFieldElementBase) element).BackgroundText);
            Color color = element.BackgroundTextColor;
            // The comparison value is white's ARGB with the alpha byte masked off, 0x00FFFFFF.
            // Only a color with exactly that ARGB is left out; opaque white has ARGB 0xFFFFFFFF
            // and is written.
            if (color.ToArgb() != (Color.White.ToArgb() & 0xffffff))
            {
                writer.z0ldk(z0kvk, element.BackgroundTextColor);
            }
            // The cast to XTextFieldElementBase reaches that class's z0udk. The uncast
            // element.z0udk() used later returns MoveFocusHotKeys instead.
            if ((DCBooleanValueHasDefault)((XTextFieldElementBase) element).z0udk() != DCBooleanValueHasDefault.Default)
            {
                writer.z0ldk(z0eok, z0qdk((DCBooleanValueHasDefault)((XTextFieldElementBase) element).z0udk()));
            }
            color = element.BorderColor;
            // ToArgb is zero only when all four channels are zero, for example Color.Empty, so
            // only such a border color is left out.
            if (color.ToArgb() != 0)
            {
                writer.z0ldk(z0tmk_caldavel20250110151206, element.BorderColor);
            }
            if ((int)element.BorderTextPosition != 1)
            {
                writer.z0ldk(z0qak, z0qdk(element.BorderTextPosition));
            }
            if ((DCVisibleState)element.z0xdk() != DCVisibleState.Visible)
            {
                writer.z0ldk(z0jbj, z0qdk((DCVisibleState)element.z0xdk()));
            }
            if (element.BringoutToSave)
            {
                writer.z0kdk(z0ayk, element.BringoutToSave);
            }
            if (element.CanBeReferenced)
            {
                writer.z0kdk(z0txk, element.CanBeReferenced);
            }
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            }
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0imk, element.DefaultValue);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            if (!element.Deleteable)
            {
                writer.z0kdk(z0yuj, element.Deleteable);
            }
            // Numbers are compared with fixed defaults: Digitals 11, Height 125, Width 600 and
            // StyleIndex -1. MaxInputLength, TabIndex, SpecifyWidth and UserFlags use zero. A
            // Height of 125.0 is skipped, while 124.5 is written.
            if (element.Digitals != 11)
            {
                writer.z0ldk(z0cjj, element.Digitals);
            }
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            if (!element.z0hdk())
            {
                writer.z0kdk(z0unj, element.z0hdk());
            }
            if (element.EnableHighlight != EnableState.Enabled)
            {
                writer.z0ldk(z0qkj, z0qdk(element.EnableHighlight));
            }
            if (element.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            }
            if (!element.EnableValueValidate)
            {
                writer.z0kdk(z0rnj, element.EnableValueValidate);
            }
            // The casts to XTextContainerElement reach that class's z0cdk, z0idk and z0edk. The
            // uncast element.z0cdk() and element.z0idk() are written later under different names,
            // so the casts cannot be dropped.
            writer.z0ldk(z0gbk, ((XTextContainerElement) element).z0cdk());
            writer.z0ldk(z0rtj, element.z0zfk());
            if (element.z0edk())
            {
                writer.z0kdk(z0rsj, element.z0edk());
            }
            writer.z0ldk(z0qmk, ((XTextContainerElement) element).z0idk());
            if (element.FastInputMode != DCFastInputMode.NoFastInput)
            {
                writer.z0ldk(z0nvk, z0qdk(element.FastInputMode));
            }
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
            if ((DCBooleanValueHasDefault)element.z0idk() != DCBooleanValueHasDefault.Default)
            {
                writer.z0ldk(z0bvk, z0qdk((DCBooleanValueHasDefault)element.z0idk()));
            }
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(z0czk, element.MaxInputLength);
            }
            if (element.z0udk() != MoveFocusHotKeys.Default)
            {
                writer.z0ldk(z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(element.z0udk()));
            }
            writer.z0ldk(z0ock, element.z0fsk());
            if (((XTextContainerElement) element).z0edk() != 0)
            {
                writer.z0ldk(z0wrj, ((XTextContainerElement) element).z0edk());
            }
            if ((DCBooleanValue)element.z0ndk() != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0kdj, z0qdk((DCBooleanValue)element.z0ndk()));
            }
            if (!element.PrintGrid)
            {
                writer.z0kdk(z0nwk, element.PrintGrid);
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            writer.z0ldk(z0jik, element.z0ydk());
            if (!element.ShowGrid)
            {
                writer.z0kdk(z0brj, element.ShowGrid);
            }
            if (element.SpecifyWidth != 0f)
            {
                writer.z0ldk(z0lvj, element.SpecifyWidth);
            }
            writer.z0ldk(z0thj, ((XTextFieldElementBase) element).GetStartText());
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
            writer.z0ldk(z0xsk, element.Text);
            color = element.TextColor;
            if (color.ToArgb() != (Color.White.ToArgb() & 0xffffff))
            {
                writer.z0ldk(z0waj, element.TextColor);
            }
            writer.z0ldk(z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            }
            if (element.UnitMode != 0)
            {
                writer.z0ldk(z0prk, z0qdk(element.UnitMode));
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
            if (element.z0qsk() != ContentViewEncryptType.NoEncrypt)
            {
                writer.z0ldk(z0fgj, z0qdk(element.z0qsk()));
            }
            if (!element.Visible)
            {
                writer.z0kdk(z0nck, element.Visible);
            }
            writer.z0ldk(z0unk, element.VisibleExpression);
            if (element.Width != 600f)
            {
                writer.z0ldk(z0pok, element.Width);
            }
            // Child collections are written only when not null and z0isk() is greater than zero.
            // z0kdk with a name opens the block, the overload for the collection type writes the
            // contents, and z0gdk closes it. The opening and closing calls stay paired around each
            // nested call.
            XTextElementList elements = element.Elements;
            if ((elements != null) && (elements.z0isk() > 0))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, elements);
                writer.z0gdk();
            }
            XAttributeList attributes = element.Attributes;
            if ((attributes != null) && (attributes.z0isk() > 0))
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            // Single sub-objects use a different pair: z0ldk with only a name, then the overload
            // for the object's type, then z0hdk. A null sub-object writes nothing.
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
            // These lists are checked with Count rather than z0isk(), but the rule is the same: a
            // null or empty list writes nothing.
            EventExpressionInfoList eventExpressions = element.EventExpressions;
            if ((eventExpressions != null) && (eventExpressions.Count > 0))
            {
                writer.z0kdk(z0tbk);
                z0qdk(writer, eventExpressions);
                writer.z0gdk();
            }
            DomExpressionList expressions = element.Expressions;
            if ((expressions != null) && (expressions.Count > 0))
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if ((propertyExpressions != null) && (propertyExpressions.Count > 0))
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0gdk();
            }
            VBScriptItemList scriptItems = element.ScriptItems;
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
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
        }

        /// <exclude />
        internal static void z0qdk(z0ZzZzzmk writer, XTextStringElement element)
        {
            // Writes a smaller set than the accounting number overload, using the same names and
            // defaults for the shared properties. Here z0kdk, z0cdk, z0idk and z0edk are called on
            // the element directly, without casts.
            writer.z0ldk(z0cgj, element.z0mdk());
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, element.z0kdk());
            }
            if (element.AcceptChildElementTypes2 != ElementType.All)
            {
                writer.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2));
            }
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            }
            writer.z0ldk(z0gbk, element.z0cdk());
            writer.z0ldk(z0qmk, element.z0idk());
            if (element.z0edk() != 0)
            {
                writer.z0ldk(z0wrj, element.z0edk());
            }
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            // WhiteSpaceLength is written only when it is not zero.
            if (element.WhiteSpaceLength != 0)
            {
                writer.z0ldk(z0koj, element.WhiteSpaceLength);
            }
            XTextElementList elements = element.Elements;
            if ((elements != null) && (elements.z0isk() > 0))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, elements);
                writer.z0gdk();
            }
            if (element.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
        }

        /// <exclude />
        internal static void z0qdk(z0ZzZzzmk writer, DCChartDataItemList items)
        {
            // An empty list returns before any call on the writer, so no item blocks are produced.
            if (items.Count <= 0)
            {
                return;
            }
            // Each item is bracketed by z0kdk(z0hsk) and z0gdk in list order; three items give
            // three open and close pairs.
            int count = items.Count;
            for (int index = 0; index < count; index++)
            {
                writer.z0kdk(z0hsk);
                z0qdk(writer, items[index]);
                writer.z0gdk();
            }
        }

        /// <exclude />
        internal static InputFieldListItem z0qdk(z0ZzZzxmk reader, InputFieldListItem item)
        {
            // Expects the XmlReader returned by z0jdk to sit on the element whose attributes
            // describe the item. If the element has no attributes, MoveToNextAttribute is false at
            // once and no property is set.
            XmlReader xmlReader = reader.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                // ReferenceEquals matches only when the static name field and LocalName are the
                // same string instance, as with names atomized through the reader's name table. An
                // equal string built elsewhere does not match. Unrecognized attributes are
                // ignored.
                if (object.ReferenceEquals(name, z0ujj))
                {
                    // Every value is passed through reader.z0zfk before it is stored. A repeated
                    // attribute overwrites the earlier value.
                    item.Tag = reader.z0zfk(xmlReader.Value);
                }
                else if (object.ReferenceEquals(name, z0xsk))
                {
                    item.Text = reader.z0zfk(xmlReader.Value);
                }
                else if (object.ReferenceEquals(name, z0uoj))
                {
                    item.Value = reader.z0zfk(xmlReader.Value);
                }
            }
            // Skip moves past the element, so any child content under it is not read here. The
            // same item instance that was passed in is returned, with only the matched properties
            // changed.
            xmlReader.Skip();
            return item;
        }
    }
}
