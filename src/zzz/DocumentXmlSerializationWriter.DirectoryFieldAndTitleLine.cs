/*
 * Writes XTextDirectoryFieldElement and TitleLineInfo objects as XML through the
 * XmlSerializationWriter base, and provides switch-based converters that turn BarcodeStyle,
 * DCContentAlignment and ValueFormatStyle values into text. Both object writers follow the same
 * sequence: store the current Writer in the shared z0kdk field, return on null, check the exact
 * runtime type unless needType is set, open the element and optionally add xsi:type, then emit
 * attributes before any child content, and finally close the element. Many value-type settings are
 * written only when they differ from the value each check compares against, so unchanged settings
 * add nothing to the output. Nested objects, collections and enum text are handed to other z0zfk
 * overloads, chosen by the static type of each argument.
 */
namespace zzz
{
    using System;
    using RenraNia.Barcode;
    using RenraNia.Drawing;
    using System.Xml;
    using RenraNia.Data;
    using System.Xml.Serialization;
    using RenraNia.Writer;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using RenraNia.Writer.Dom;
    using RenraNia.TemperatureChart;
    public partial class DocumentXmlSerializationWriter : XmlSerializationWriter
    {
        /// <summary>
        /// Serializes one directory field element. name and ns give the XML element name; needType
        /// true adds xsi:type and skips the exact-type check. The order is fixed: two attributes,
        /// the attribute list, then simple values, collections, the serialized child elements and
        /// the remaining field settings.
        /// </summary>
        protected internal void z0zfk(string name, string ns, XTextDirectoryFieldElement element, bool isNullable, bool needType)
        {
            // Each object writer here first sets the shared z0kdk field to the current Writer, so
            // that field and the local writer refer to the same XmlWriter for the rest of the
            // call.
            this.z0kdk = this.Writer;
            XmlWriter writer = this.Writer;
            // A null element returns before WriteStartElement, so nothing is emitted for it, not
            // even an empty tag, whatever isNullable holds.
            if (element == null)
            {
                return;
            }
            // Without needType no xsi:type is written, so only an object whose runtime type is
            // exactly XTextDirectoryFieldElement may pass; a subclass instance ends in
            // CreateUnknownTypeException rather than being written under the base type's name.
            if (!needType)
            {
                Type type = element.GetType();
                if (type != typeof(XTextDirectoryFieldElement))
                {
                    throw base.CreateUnknownTypeException(element);
                }
            }
            // The false and null arguments mean the element name is written without a prefix and
            // no extra namespace declarations are passed.
            base.WriteStartElement(name, ns, element, false, null);
            if (needType)
            {
                // With needType set, the xsi:type attribute names the type so a reader can tell
                // which type the element holds; the name comes from a constant, not from the
                // runtime type.
                base.WriteXsiType(z0ZzZztzg.z0bak, "");
            }
            // These two attributes must be written right after the start tag. XmlWriter throws
            // InvalidOperationException for an attribute written once child content, such as the
            // attribute-list wrapper below, has begun. StyleIndex -1 is skipped; for example, 4
            // becomes the text "4".
            if (element.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, XmlConvert.ToString(element.StyleIndex));
            }
            // The container-level z0edk() value is emitted only when nonzero. It is read twice,
            // once for the test and once for the text.
            if (((XTextContainerElement)element).z0edk() != 0)
            {
                writer.WriteAttributeString(z0ZzZzixg.z0jdk, null, XmlConvert.ToString(((XTextContainerElement)element).z0edk()));
            }
            // The wrapper element appears only when the list exists and holds at least one entry,
            // so a null or empty list leaves no trace. The count is read once, before the loop.
            XAttributeList attributes = element.Attributes;
            if ((attributes != null) && (attributes.z0isk() > 0))
            {
                int attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int i = 0; i < attributeCount; i++)
                {
                    // Each attribute item goes to its own overload with isNullable true and
                    // needType false, all under the same item element name.
                    this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[i], true, false);
                }
                writer.WriteEndElement();
            }
            // The element-level z0kdk() number is passed to z0ldk as XmlConvert text only when it
            // is nonzero.
            if (((XTextElement)element).z0kdk() != 0)
            {
                this.z0ldk("AcceptChildElementTypes", XmlConvert.ToString(((XTextElement)element).z0kdk()));
            }
            // String values go through the two-argument overload, which receives the element name
            // and the value.
            this.z0zfk(z0ZzZzngf.z0gdk, element.z0mdk());
            this.z0zfk("CanSplit", element.Name);
            // Enum settings share one rule: the member compared against is skipped, and any other
            // value is turned into text by the matching z0zfk overload and written with a null
            // namespace. For example, TransparentEncryptMode None produces nothing, while any
            // other mode produces one element holding the converter's text.
            if (element.TransparentEncryptMode != DCEncryptMode.None)
            {
                writer.WriteElementString(z0ZzZzrff.z0zak, null, this.z0zfk(element.TransparentEncryptMode));
            }
            this.z0zfk(z0ZzZzrgf.z0kdk, element.EmitDataFieldName);
            // Nested objects are written through their own overloads with an empty namespace and
            // both flags false.
            this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, element.EmitDataSource, false, false);
            if (element.AutoFixTextMode != DCAutoFixTextMode.None)
            {
                writer.WriteElementString(z0ZzZzuzg.z0rqk, null, this.z0zfk(element.AutoFixTextMode));
            }
            this.z0zfk(z0ZzZznjf.z0pak, element.LimitedInputChars);
            // Flags that are tested directly are passed on only when true, so their text is always
            // "true". Flags tested with a negation, such as Visible or Deleteable further down,
            // are passed on only when false.
            if (element.HiddenPrintWhenEmpty)
            {
                this.z0ldk("HiddenPrintWhenEmpty", XmlConvert.ToString(element.HiddenPrintWhenEmpty));
            }
            this.z0zfk(z0ZzZzojf.z0qsk, string.Empty, element.DataFeedback, false, false);
            // A MaxInputLength of 0 is skipped; 200 becomes "200". XmlConvert formats numbers with
            // the invariant culture, so the text does not depend on the system locale.
            if (element.MaxInputLength != 0)
            {
                this.z0ldk(z0ZzZzwkf.z0mdk, XmlConvert.ToString(element.MaxInputLength));
            }
            this.z0zfk(z0ZzZzelf.z0ndk, element.DataName);
            if (element.CanBeReferenced)
            {
                this.z0ldk(z0ZzZzeff.z0aak, XmlConvert.ToString(element.CanBeReferenced));
            }
            if (element.BringoutToSave)
            {
                this.z0ldk(z0ZzZzldf.z0tsk, XmlConvert.ToString(element.BringoutToSave));
            }
            this.z0zfk(z0ZzZzpjf.z0sak, element.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, element.ToolTip);
            if (element.AcceptTab)
            {
                this.z0ldk(z0ZzZzmzg.z0fdk, XmlConvert.ToString(element.AcceptTab));
            }
            this.z0zfk(z0ZzZzdjf.z0rdk, element.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, element.JavaScriptForDoubleClick);
            // Property expressions use the same wrapper-and-loop pattern as the attribute list: no
            // wrapper for a null or empty list, one item per entry in list order.
            PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if ((propertyExpressions != null) && (propertyExpressions.Count > 0))
            {
                int propertyExpressionCount = propertyExpressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int j = 0; j < propertyExpressionCount; j++)
                {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, propertyExpressions[j], true, false);
                }
                writer.WriteEndElement();
            }
            if (element.EnableValueValidate)
            {
                this.z0ldk(z0ZzZzrhf.z0qqk, XmlConvert.ToString(element.EnableValueValidate));
            }
            // ValidateStyle, ValueBinding and the later nested objects each go to the overload for
            // their own type.
            this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, element.ValidateStyle, false, false);
            if (element.AutoHideMode != ContainerAutoHideMode.None)
            {
                writer.WriteElementString(z0ZzZzqzg.z0ssk, null, this.z0zfk(element.AutoHideMode));
            }
            this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, element.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, element.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, element.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, element.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, element.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, element.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, element.ValueExpression);
            // UserFlags is passed on only when nonzero, as its integer text.
            if (element.UserFlags != 0)
            {
                this.z0ldk(z0ZzZzdjf.z0wqk, XmlConvert.ToString(element.UserFlags));
            }
            // EnablePermission is omitted at Inherit, so both True and False are written
            // explicitly.
            if (element.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.WriteElementString(z0ZzZzgff.z0nak, null, this.z0zfk(element.EnablePermission));
            }
            // The object returned by z0ksk() is passed to the matching nested overload like any
            // other property.
            this.z0zfk(z0ZzZzghf.z0jdk, string.Empty, element.z0ksk(), false, false);
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(element.ContentReadonly));
            }
            DomExpressionList expressions = element.Expressions;
            if ((expressions != null) && (expressions.Count > 0))
            {
                int expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZzvkf.z0xsk, null);
                for (int k = 0; k < expressionCount; k++)
                {
                    this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, expressions[k], true, false);
                }
                writer.WriteEndElement();
            }
            // Script items use the same item element name constant as property expressions.
            // Overload resolution on each list's item type decides which writer handles them.
            VBScriptItemList scriptItems = element.ScriptItems;
            if ((scriptItems != null) && (scriptItems.Count > 0))
            {
                int scriptItemCount = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int m = 0; m < scriptItemCount; m++)
                {
                    this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[m], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzczg.z0xdk, string.Empty, element.CopySource, false, false);
            this.z0zfk(z0ZzZzphf.z0sak, ((XTextContainerElement)element).z0idk());
            // The element's children are written inside their wrapper in list order. The count
            // comes from z0isk() once, and an empty list writes no wrapper.
            XTextElementList elementsForSerialize = element.ElementsForSerialize;
            if ((elementsForSerialize != null) && (elementsForSerialize.z0isk() > 0))
            {
                int childCount = elementsForSerialize.z0isk();
                writer.WriteStartElement(null, z0ZzZzkjf.z0vsk, null);
                for (int n = 0; n < childCount; n++)
                {
                    this.z0zfk(z0ZzZzjdf.z0rak, string.Empty, elementsForSerialize[n], true, false);
                }
                writer.WriteEndElement();
            }
            // AcceptChildElementTypes2 is omitted at All. Unlike its neighbours, it goes through
            // base.WriteElementString with an empty namespace instead of the raw writer.
            if (element.AcceptChildElementTypes2 != ElementType.All)
            {
                base.WriteElementString(z0ZzZzjdf.z0pdk, string.Empty, this.z0zfk(element.AcceptChildElementTypes2));
            }
            // PrintVisibility is omitted at Visible; any other visibility is written through its
            // converter.
            if (element.PrintVisibility != ElementVisibility.Visible)
            {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(element.PrintVisibility));
            }
            // Visible and Deleteable are passed on only when false, so their text is "false".
            if (!element.Visible)
            {
                this.z0ldk("Visible", XmlConvert.ToString(element.Visible));
            }
            if (!element.Deleteable)
            {
                this.z0ldk(z0ZzZzcxg.z0xdk, XmlConvert.ToString(element.Deleteable));
            }
            if (element.z0edk())
            {
                this.z0ldk("Enabled", XmlConvert.ToString(element.z0edk()));
            }
            this.z0zfk("Name", ((XTextFieldElementBase)element).GetStartText());
            this.z0zfk(z0ZzZzkhf.z0qdk, element.z0zfk());
            this.z0zfk(z0ZzZzhjf.z0vsk, string.Empty, element.BorderColor, false);
            this.z0zfk(z0ZzZzclf.z0zdk, element.BorderElementColorValue);
            this.z0zfk(z0ZzZzwgf.z0fqk, element.TextColorString);
            // The z0udk() result is cast to DCBooleanValueHasDefault before the comparison and
            // again before conversion; any member other than Default is written.
            if ((DCBooleanValueHasDefault)((XTextFieldElementBase)element).z0udk() != DCBooleanValueHasDefault.Default)
            {
                writer.WriteElementString(z0ZzZzkhf.z0fsk, null, this.z0zfk((DCBooleanValueHasDefault)((XTextFieldElementBase)element).z0udk()));
            }
            // The element's own z0idk() result follows the same cast-then-compare rule as the
            // value above.
            if ((DCBooleanValueHasDefault)element.z0idk() != DCBooleanValueHasDefault.Default)
            {
                writer.WriteElementString(z0ZzZznzg.z0ask, null, this.z0zfk((DCBooleanValueHasDefault)element.z0idk()));
            }
            this.z0zfk("BackgroundText", element.BackgroundTextColorString);
            // Top, the property's default border text position, is omitted from the
            // output.
            if (element.BorderTextPosition != DCBorderTextPosition.Top)
            {
                writer.WriteElementString(z0ZzZzxff.z0hsk, null, this.z0zfk(element.BorderTextPosition));
            }
            // FastInputMode is omitted at Default.
            if (element.FastInputMode != DCFastInputMode.Default)
            {
                writer.WriteElementString(z0ZzZzrhf.z0sak, null, this.z0zfk(element.FastInputMode));
            }
            // The z0hsk() flag is passed on only when false.
            if (!element.z0hsk())
            {
                this.z0ldk("FastInputAcceptNumberInput", XmlConvert.ToString(element.z0hsk()));
            }
            if (element.MoveFocusHotKey != MoveFocusHotKeys.Default)
            {
                base.WriteElementString("MoveFocusHotKeys", string.Empty, this.z0zfk(element.MoveFocusHotKey));
            }
            // TabIndex 0 is skipped; any other index, including a negative one, is written.
            if (element.TabIndex != 0)
            {
                this.z0ldk(z0ZzZzvjf.z0tdk, XmlConvert.ToString(element.TabIndex));
            }
            // SpecifyWidth is compared exactly with 0f; for example, 0.5 becomes "0.5" in
            // invariant format.
            if (element.SpecifyWidth != 0f)
            {
                this.z0ldk(z0ZzZzskf.z0vdk, XmlConvert.ToString(element.SpecifyWidth));
            }
            // Near, the field alignment's default, is never written.
            if (element.Alignment != System.Drawing.StringAlignment.Near)
            {
                writer.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(element.Alignment));
            }
            // AutoFixFontSize is passed on only when true.
            if (element.AutoFixFontSize)
            {
                this.z0ldk(z0ZzZzeff.z0pdk, XmlConvert.ToString(element.AutoFixFontSize));
            }
            this.z0zfk(z0ZzZzfff.z0bdk, element.DefaultValue);
            // Event expressions share the item element name constant with the Expressions list
            // above.
            EventExpressionInfoList eventExpressions = element.EventExpressions;
            if ((eventExpressions != null) && (eventExpressions.Count > 0))
            {
                int eventExpressionCount = eventExpressions.Count;
                writer.WriteStartElement(null, z0ZzZzzxg.z0cdk, null);
                for (int index = 0; index < eventExpressionCount; index++)
                {
                    this.z0zfk(z0ZzZzzjf.z0dsk, string.Empty, eventExpressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            this.z0zfk(z0ZzZzeff.z0vsk, element.z0ask());
            this.z0zfk(z0ZzZzzzg.z0cak, element.PostValue);
            // CanBeViewEncryedText is passed on only when false.
            if (!element.CanBeViewEncryedText)
            {
                this.z0ldk(z0ZzZzmgf.z0ssk, XmlConvert.ToString(element.CanBeViewEncryedText));
            }
            this.z0zfk("InputHint", element.Name);
            this.z0zfk(z0ZzZzehf.z0yqk, string.Empty, element.DisplayFormat, false, false);
            this.z0zfk(z0ZzZzmlf.z0uak, element.ValueListItems);
            this.z0zfk(z0ZzZzrzg.z0ask, element.InnerValue);
            // EnableListItem defaults to Inherit. Both True and False are written.
            if ((DCBooleanValue)element.z0ndk() != DCBooleanValue.Inherit)
            {
                writer.WriteElementString(z0ZzZzkdf.z0dsk, null, this.z0zfk((DCBooleanValue)element.z0ndk()));
            }
            this.z0zfk(z0ZzZzqkf.z0fqk, element.BackgroundText);
            // z0qsk() is omitted at None; this element's name is a literal.
            if (element.z0qsk() != ContentViewEncryptType.None)
            {
                writer.WriteElementString("ContentViewEncrypt", null, this.z0zfk(element.z0qsk()));
            }
            // The z0xdk() result is cast to DCVisibleState and skipped at Default.
            if ((DCVisibleState)element.z0xdk() != DCVisibleState.Default)
            {
                writer.WriteElementString(z0ZzZzwhf.z0sak, null, this.z0zfk((DCVisibleState)element.z0xdk()));
            }
            // EnableHighlight is skipped at Enabled, so only the other states are written.
            if (element.EnableHighlight != EnableState.Enabled)
            {
                writer.WriteElementString(z0ZzZznkf.z0zsk, null, this.z0zfk(element.EnableHighlight));
            }
            // DisplayLevel 3 is skipped; for example, 2 becomes "2".
            if (element.DisplayLevel != 3)
            {
                this.z0ldk(z0ZzZzvzg.z0aak, XmlConvert.ToString(element.DisplayLevel));
            }
            // ShowPageIndex is passed on only when false.
            if (!element.ShowPageIndex)
            {
                this.z0ldk(z0ZzZzbzg.z0pdk, XmlConvert.ToString(element.ShowPageIndex));
            }
            // Closes the element opened after the null and type checks; no return comes between
            // the start tag and this call.
            base.WriteEndElement(element);
        }

        /// <summary>
        /// Turns a BarcodeStyle into its XML text, the name the reader's table maps back to the
        /// member. Any value outside the listed members, including combined or cast integers, ends in the
        /// throw, with the value widened to long.
        /// </summary>
        private string z0zfk(RenraNia.Barcode.BarcodeStyle value)
        {
            // str starts as null, but every case assigns it and default throws, so the returned
            // text is never null. For example, EAN13 returns the z0ZzZzugf.z0iak constant.
            string str = null;
            switch (value)
            {
                case RenraNia.Barcode.BarcodeStyle.UNSPECIFIED:
                    str = z0ZzZzcxg.z0wsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.UPCA:
                    str = z0ZzZzizg.z0msk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.UPCE:
                    str = z0ZzZzrxg.z0xdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.SUPP2:
                    str = z0ZzZzvkf.z0ssk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.SUPP5:
                    str = z0ZzZzrgf.z0ysk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.EAN13:
                    str = z0ZzZzugf.z0iak;
                    break;

                case RenraNia.Barcode.BarcodeStyle.EAN8:
                    str = z0ZzZzhzg.z0isk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Interleaved2of5:
                    str = z0ZzZzfgf.z0dsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Standard2of5:
                    str = z0ZzZzqxg.z0zsk;
                    break;

                // I2of5 and Interleaved2of5 must be distinct enum values, because C# rejects
                // duplicate case labels; each keeps its own text.
                case RenraNia.Barcode.BarcodeStyle.I2of5:
                    str = z0ZzZztzg.z0msk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code39:
                    str = z0ZzZzglf.z0gdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code39Extended:
                    str = z0ZzZzrhf.z0fqk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code93:
                    str = z0ZzZzykf.z0vdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Codabar:
                    str = z0ZzZzqhf.z0ask;
                    break;

                case RenraNia.Barcode.BarcodeStyle.PostNet:
                    str = z0ZzZzozg.z0rsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.BOOKLAND:
                    str = z0ZzZzjjf.z0xdk;
                    break;

                // BOOKLAND and ISBN, like EAN13 and JAN13, are separate members here, each mapped
                // to its own constant.
                case RenraNia.Barcode.BarcodeStyle.ISBN:
                    str = z0ZzZzkff.z0idk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.JAN13:
                    str = z0ZzZzaff.z0rsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.MSI_Mod10:
                    str = z0ZzZzldf.z0xsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.MSI_2Mod10:
                    str = z0ZzZzjlf.z0wdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.MSI_Mod11:
                    str = z0ZzZzvxg.z0wdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.MSI_Mod11_Mod10:
                    str = z0ZzZzxjf.z0kak;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Modified_Plessey:
                    str = z0ZzZzykf.z0xak;
                    break;

                case RenraNia.Barcode.BarcodeStyle.CODE11:
                    str = z0ZzZzazg.z0sak;
                    break;

                case RenraNia.Barcode.BarcodeStyle.USD8:
                    str = z0ZzZzmxg.z0qsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.UCC12:
                    str = z0ZzZzpgf.z0osk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.UCC13:
                    str = z0ZzZzagf.z0pdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.LOGMARS:
                    str = z0ZzZzbkf.z0ddk;
                    break;

                // The four Code128 variants each have a separate case and text.
                case RenraNia.Barcode.BarcodeStyle.Code128Auto:
                    str = z0ZzZzfzg.z0hdk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code128A:
                    str = z0ZzZzzff.z0fsk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code128B:
                    str = z0ZzZzwxg.z0csk;
                    break;

                case RenraNia.Barcode.BarcodeStyle.Code128C:
                    str = z0ZzZztzg.z0ksk;
                    break;

                default:
                    throw z0ZzZzknk.z0ldk((long) value, typeof(RenraNia.Barcode.BarcodeStyle));
            }
            return str;
        }

        /// <summary>
        /// Turns each of the nine DCContentAlignment members, top, middle and bottom rows by left,
        /// center and right, into its text. Any other value, such as an integer cast, reaches the
        /// throw with the value widened to long and the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.DCContentAlignment value)
        {
            // Every case assigns str, so a returned value is never null.
            string str = null;
            switch (value)
            {
                case RenraNia.Drawing.DCContentAlignment.TopLeft:
                    str = z0ZzZztlf.z0vak;
                    break;

                case RenraNia.Drawing.DCContentAlignment.TopCenter:
                    str = z0ZzZzohf.z0tdk;
                    break;

                case RenraNia.Drawing.DCContentAlignment.TopRight:
                    str = z0ZzZzpxg.z0bsk;
                    break;

                case RenraNia.Drawing.DCContentAlignment.MiddleLeft:
                    str = z0ZzZzvff.z0gak;
                    break;

                case RenraNia.Drawing.DCContentAlignment.MiddleCenter:
                    str = z0ZzZzukf.z0dak;
                    break;

                case RenraNia.Drawing.DCContentAlignment.MiddleRight:
                    str = z0ZzZzvjf.z0sak;
                    break;

                case RenraNia.Drawing.DCContentAlignment.BottomLeft:
                    str = z0ZzZzkhf.z0edk;
                    break;

                case RenraNia.Drawing.DCContentAlignment.BottomCenter:
                    str = z0ZzZzzhf.z0vak;
                    break;

                case RenraNia.Drawing.DCContentAlignment.BottomRight:
                    str = z0ZzZztzg.z0xdk;
                    break;

                default:
                    throw z0ZzZzknk.z0ldk((long) value, typeof(RenraNia.Drawing.DCContentAlignment));
            }
            return str;
        }

        /// <summary>
        /// Turns each of the eight ValueFormatStyle members into its text. Any other value reaches
        /// the throw, together with the enum type.
        /// </summary>
        private string z0zfk(RenraNia.Data.ValueFormatStyle value)
        {
            string str = null;
            switch (value)
            {
                case RenraNia.Data.ValueFormatStyle.None:
                    str = z0ZzZzoxg.z0tsk;
                    break;

                case RenraNia.Data.ValueFormatStyle.Numeric:
                    str = z0ZzZzxjf.z0sdk;
                    break;

                case RenraNia.Data.ValueFormatStyle.Currency:
                    str = z0ZzZzyjf.z0qak;
                    break;

                case RenraNia.Data.ValueFormatStyle.DateTime:
                    str = z0ZzZzyzg.z0ddk;
                    break;

                case RenraNia.Data.ValueFormatStyle.String:
                    str = z0ZzZzmxg.z0udk;
                    break;

                case RenraNia.Data.ValueFormatStyle.SpecifyLength:
                    str = z0ZzZzkkf.z0edk;
                    break;

                case RenraNia.Data.ValueFormatStyle.Boolean:
                    str = z0ZzZzvhf.z0qsk;
                    break;

                case RenraNia.Data.ValueFormatStyle.Percent:
                    str = z0ZzZzyff.z0wsk;
                    break;

                default:
                    // The unqualified ValueFormatStyle resolves through the RenraNia.Data using
                    // directive to the same type as the switch cases.
                    throw z0ZzZzknk.z0ldk((long) value, typeof(ValueFormatStyle));
            }
            return str;
        }

        /// <summary>
        /// Serializes one TitleLineInfo. Unlike the directory field writer, almost every scalar
        /// setting here becomes an attribute. Only ObviouslyStep, the fonts, the data source and
        /// the scales follow as content.
        /// </summary>
        protected internal void z0zfk(string name, string ns, TitleLineInfo titleLine, bool isNullable, bool needType)
        {
            this.z0kdk = this.Writer;
            XmlWriter writer = this.Writer;
            // A null title line returns before any output.
            if (titleLine == null)
            {
                return;
            }
            // Without needType, only an object whose type is exactly TitleLineInfo is accepted; a
            // subclass ends in CreateUnknownTypeException.
            if (!needType)
            {
                Type type = titleLine.GetType();
                if (type != typeof(TitleLineInfo))
                {
                    throw base.CreateUnknownTypeException(titleLine);
                }
            }
            base.WriteStartElement(name, ns, titleLine, false, null);
            if (needType)
            {
                // The xsi:type name is the literal "TitleLine", not the class name.
                base.WriteXsiType("TitleLine", "");
            }
            // InputTimePrecision is omitted at Minute; any other precision is written through its
            // converter.
            if (titleLine.InputTimePrecision != DateTimePrecisionMode.Minute)
            {
                writer.WriteAttributeString(z0ZzZzmzg.z0ydk, null, this.z0zfk(titleLine.InputTimePrecision));
            }
            // base.WriteAttribute with a null string writes nothing, while an empty string still
            // gives an empty attribute, so a null Name leaves no attribute.
            base.WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, titleLine.Name);
            // VisibleOnPageView is written only when true.
            if (titleLine.VisibleOnPageView)
            {
                writer.WriteAttributeString("VisibleOnPageView", null, XmlConvert.ToString(titleLine.VisibleOnPageView));
            }
            // VisibleOnPrintPage, Enabled and Visible below are written only when false.
            if (!titleLine.VisibleOnPrintPage)
            {
                writer.WriteAttributeString("VisibleOnPrintPage", null, XmlConvert.ToString(titleLine.VisibleOnPrintPage));
            }
            if (!titleLine.Enabled)
            {
                writer.WriteAttributeString("Enabled", null, XmlConvert.ToString(titleLine.Enabled));
            }
            if (titleLine.HiddenOnValueEditor)
            {
                writer.WriteAttributeString("HiddenOnValueEditor", null, XmlConvert.ToString(titleLine.HiddenOnValueEditor));
            }
            if (titleLine.HiddenOnPageViewWhenNoValuePoints)
            {
                writer.WriteAttributeString(z0ZzZzqxg.z0kdk, null, XmlConvert.ToString(titleLine.HiddenOnPageViewWhenNoValuePoints));
            }
            // ValueBinding is written as a string attribute, so a null binding is left out.
            base.WriteAttribute("ValueBinding", string.Empty, titleLine.ValueBinding);
            if (!titleLine.Visible)
            {
                writer.WriteAttributeString("Visible", null, XmlConvert.ToString(titleLine.Visible));
            }
            if (titleLine.ReadonlyOnInputEditor)
            {
                writer.WriteAttributeString("ReadonlyOnInputEditor", null, XmlConvert.ToString(titleLine.ReadonlyOnInputEditor));
            }
            base.WriteAttribute(z0ZzZzpzg.z0bsk, string.Empty, titleLine.OutofNormalRangeTextColorValue);
            // Min and Max are each omitted only when exactly -10000f. Any other value, 0 included,
            // is written; for example, Min 35.5 gives "35.5".
            if (titleLine.Min != -10000f)
            {
                writer.WriteAttributeString("Min", null, XmlConvert.ToString(titleLine.Min));
            }
            if (titleLine.Max != -10000f)
            {
                writer.WriteAttributeString("Max", null, XmlConvert.ToString(titleLine.Max));
            }
            // ScalePenSyle is omitted at Solid, and the attribute name keeps the property's
            // spelling.
            if (titleLine.ScalePenSyle != DCExtendGridLineType.Solid)
            {
                writer.WriteAttributeString("ScalePenSyle", null, this.z0zfk(titleLine.ScalePenSyle));
            }
            if (!titleLine.ExtendGridLineVisible)
            {
                writer.WriteAttributeString("ExtendGridLineVisible", null, XmlConvert.ToString(titleLine.ExtendGridLineVisible));
            }
            // BlockWidth 15 is omitted; 20 gives "20".
            if (titleLine.BlockWidth != 15f)
            {
                writer.WriteAttributeString(z0ZzZzrlf.z0vdk, null, XmlConvert.ToString(titleLine.BlockWidth));
            }
            base.WriteAttribute(z0ZzZzvgf.z0wdk, string.Empty, titleLine.ValueDisplayFormat);
            base.WriteAttribute(z0ZzZzchf.z0esk, string.Empty, titleLine.LoopTextList);
            // ValueAdjust 0 is omitted; a negative adjustment such as -0.5 is written as "-0.5".
            if (titleLine.ValueAdjust != 0f)
            {
                writer.WriteAttributeString("ValueAdjust", null, XmlConvert.ToString(titleLine.ValueAdjust));
            }
            base.WriteAttribute("FriendlyName", string.Empty, titleLine.FriendlyName);
            base.WriteAttribute("TextValueListBinding", string.Empty, titleLine.TextValueListBinding);
            base.WriteAttribute(z0ZzZzcjf.z0tsk, string.Empty, titleLine.TitleColorValue);
            base.WriteAttribute(z0ZzZzkhf.z0vak, string.Empty, titleLine.TextColorValue);
            // TitleAlign and ValueAlign are omitted at Center, unlike the directory field, whose
            // Alignment is skipped at Near.
            if (titleLine.TitleAlign != StringAlignment.Center)
            {
                writer.WriteAttributeString(z0ZzZzzlf.z0xsk, null, this.z0zfk(titleLine.TitleAlign));
            }
            if (titleLine.ValueAlign != StringAlignment.Center)
            {
                writer.WriteAttributeString(z0ZzZzoff.z0dsk, null, this.z0zfk(titleLine.ValueAlign));
            }
            // FontSizeRatio is omitted when it equals 13.
            if (titleLine.FontSizeRatio != 13)
            {
                writer.WriteAttributeString("FontSizeRatio", null, XmlConvert.ToString(titleLine.FontSizeRatio));
            }
            base.WriteAttribute(z0ZzZzrjf.z0sdk, string.Empty, titleLine.CircleText);
            // MiniMoveWidth 0 is omitted.
            if (titleLine.MiniMoveWidth != 0f)
            {
                writer.WriteAttributeString("MiniMoveWidth", null, XmlConvert.ToString(titleLine.MiniMoveWidth));
            }
            base.WriteAttribute(z0ZzZznlf.z0csk, string.Empty, titleLine.EndDateKeyword);
            // EndDateTime is compared by its Ticks against the constant and omitted on a match.
            // Otherwise FromDateTime writes it as XML Schema dateTime text.
            if (titleLine.EndDateTime.Ticks != 599266080000000000L)
            {
                writer.WriteAttributeString("EndDateTime", null, XmlSerializationWriter.FromDateTime(titleLine.EndDateTime));
            }
            base.WriteAttribute("Description", string.Empty, titleLine.Description);
            // ShowLegend is written only when true, and ShowBackColor only when false.
            if (titleLine.ShowLegend)
            {
                writer.WriteAttributeString("ShowLegend", null, XmlConvert.ToString(titleLine.ShowLegend));
            }
            if (!titleLine.ShowBackColor)
            {
                writer.WriteAttributeString(z0ZzZzfjf.z0fdk, null, XmlConvert.ToString(titleLine.ShowBackColor));
            }
            // LayoutType is omitted at Normal.
            if (titleLine.LayoutType != TitleLineLayoutType.Normal)
            {
                writer.WriteAttributeString(z0ZzZzjlf.z0hdk, null, this.z0zfk(titleLine.LayoutType));
            }
            // DrawInPercent is omitted when it equals 1.
            if (titleLine.DrawInPercent != 1)
            {
                writer.WriteAttributeString("DrawInPercent", null, XmlConvert.ToString(titleLine.DrawInPercent));
            }
            if (!titleLine.DateTimeDisplay)
            {
                writer.WriteAttributeString("DateTimeDisplay", null, XmlConvert.ToString(titleLine.DateTimeDisplay));
            }
            if (titleLine.AutoValidateValueRange)
            {
                writer.WriteAttributeString("AutoValidateValueRange", null, XmlConvert.ToString(titleLine.AutoValidateValueRange));
            }
            // UpAndDownTextType is omitted at None, and ValueType at Value.
            if (titleLine.UpAndDownTextType != UpAndDownTextType.None)
            {
                writer.WriteAttributeString(z0ZzZzzxg.z0rdk, null, this.z0zfk(titleLine.UpAndDownTextType));
            }
            if (titleLine.ValueType != TitleLineValueType.Value)
            {
                writer.WriteAttributeString(z0ZzZzejf.z0tsk, null, this.z0zfk(titleLine.ValueType));
            }
            base.WriteAttribute("UpLegendTextListBinding", string.Empty, titleLine.UpLegendTextListBinding);
            base.WriteAttribute(z0ZzZzelf.z0esk, string.Empty, titleLine.ValueFieldName);
            base.WriteAttribute(z0ZzZzmkf.z0sak, string.Empty, titleLine.TimeFieldName);
            // Every attribute write comes before this point. The nested font, data source and
            // scale output below opens child content, after which XmlWriter would reject further
            // attributes.
            if (titleLine.ObviouslyStep)
            {
                this.z0ldk("ObviouslyStep", XmlConvert.ToString(titleLine.ObviouslyStep));
            }
            this.z0zfk(z0ZzZzpkf.z0zsk, string.Empty, titleLine.Font, false, false);
            this.z0zfk(z0ZzZzldf.z0msk, string.Empty, titleLine.ValueFont, false, false);
            this.z0zfk(z0ZzZzgjf.z0vdk, string.Empty, titleLine.DataSource, false, false);
            // Scales are written inside a wrapper only when the list holds at least one entry,
            // each with isNullable true and needType false.
            YAxisScaleInfoList scales = titleLine.Scales;
            if ((scales != null) && (scales.Count > 0))
            {
                int scaleCount = scales.Count;
                writer.WriteStartElement(null, z0ZzZzogf.z0hak, null);
                for (int i = 0; i < scaleCount; i++)
                {
                    this.z0zfk(z0ZzZzqjf.z0idk, string.Empty, scales[i], true, false);
                }
                writer.WriteEndElement();
            }
            // Closes the title line element opened after the null and type checks.
            base.WriteEndElement(titleLine);
        }
    }
}
