/*
 * Serializes barcode, two-dimensional barcode, document parameter, font, ellipse shape and color
 * objects to XML through the XmlSerializationWriter base, and maps several enums to text. Each
 * object writer follows one path: a null object writes nothing, the exact runtime type is checked
 * unless an xsi:type is requested, the start element is written, then properties are emitted in a
 * fixed order, mostly only when they differ from a default, and the element is closed. Nested
 * values and list items go to other z0zfk overloads. Enum values become text through the private
 * z0zfk mappers before being written as element or attribute text.
 */
namespace zzz
{
    using RenraNia.Chart;
    using RenraNia.Drawing;
    using RenraNia.TemperatureChart;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;
    using System;
    using System.Drawing;
    using System.Xml.Serialization;

    public partial class DocumentXmlSerializationWriter : XmlSerializationWriter
    {
        /// <summary>
        /// Writes one XTextNewBarcodeElement as an element named p0 in namespace p1. With p4 false
        /// only that exact class is accepted, and a subclass instance makes it throw from
        /// CreateUnknownTypeException before anything is written. With p4 true subclasses pass and
        /// an xsi:type attribute is added after the start tag. A null p2 produces no output at all,
        /// not even an empty element.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, XTextNewBarcodeElement p2, bool p3, bool p4)
        {
            // Set before any output, so field z0kdk holds the same XmlWriter that the local writer
            // uses for the rest of the call.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type4 = p2.GetType();
                    if (type4 != typeof(XTextNewBarcodeElement))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    // Attributes have to be written before the first child element, because
                    // XmlWriter cannot add an attribute once element content has started. That is
                    // why xsi:type and the style index come first.
                    this.WriteXsiType(z0ZzZzlzg.z0ksk, string.Empty);
                }
                // -1 is the omitted value; StyleIndex 4 gives the attribute text "4" through
                // XmlConvert.
                if (p2.StyleIndex != -1)
                {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
                }
                // The container element appears only when the list exists and holds at least one
                // entry, so null and empty lists both leave no trace. Each entry is written with
                // the last argument true.
                XAttributeList attributes = p2.Attributes;
                if ((attributes != null) && (attributes.z0isk() > 0))
                {
                    int num = attributes.z0isk();
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    for (int i = 0; i < num; i++)
                    {
                        this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[i], true, false);
                    }
                    writer.WriteEndElement();
                }
                // Zero is skipped; any other value is written as element text through z0ldk.
                if (((XTextElement)p2).z0kdk() != 0)
                {
                    this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((XTextElement)p2).z0kdk()));
                }
                this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
                this.z0zfk(z0ZzZzexg.z0hak, p2.z0ddk());
                this.z0zfk(z0ZzZzxkf.z0mqk, ((XTextObjectElement)p2).z0ldk());
                this.z0zfk(z0ZzZzrgf.z0kdk, ((XTextObjectElement)p2).z0kdk());
                // The last argument is false, so under the pattern of the writers shown here the
                // nested value must match its declared type exactly and gets no xsi:type.
                this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, p2.z0wdk(), false, false);
                // The default 0f is skipped; a value of 1.5 is written as the text "1.5".
                if (((XTextObjectElement)p2).z0zfk() != 0f)
                {
                    this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((XTextObjectElement)p2).z0zfk()));
                }
                // An unrotated element with Angle 0 writes nothing; an Angle of 90 becomes element
                // text "90".
                if (p2.Angle != 0f)
                {
                    this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(p2.Angle));
                }
                // Zero is the omitted value; any other value is turned into text by the enum
                // mapper overload and written as an element.
                if (p2.ZOrderStyle != 0)
                {
                    writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(p2.ZOrderStyle));
                }
                this.z0zfk(z0ZzZzdjf.z0rdk, p2.z0sdk());
                this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
                // Follows the same wrapper rule as the attribute list: no container element unless
                // there is at least one item.
                PropertyExpressionInfoList list2 = p2.z0edk();
                if ((list2 != null) && (list2.Count > 0))
                {
                    int num3 = list2.Count;
                    writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                    for (int j = 0; j < num3; j++)
                    {
                        this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, list2[j], true, false);
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
                // Only a hidden element gets this child, so its text is always "false" because
                // XmlConvert writes booleans in lower case. A missing child therefore means
                // visible.
                if (!p2.Visible)
                {
                    this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
                }
                // Visible is the default here, so only other print visibility values are written.
                if (p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
                {
                    writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
                }
                VBScriptItemList scriptItems = p2.ScriptItems;
                if ((scriptItems != null) && (scriptItems.Count > 0))
                {
                    int num4 = scriptItems.Count;
                    writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                    for (int k = 0; k < num4; k++)
                    {
                        this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[k], true, false);
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, p2.LinkInfo, false, false);
                // Inherit is omitted; only an explicit read-only state is written.
                if (p2.ContentReadonly != ContentReadonlyState.Inherit)
                {
                    writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(p2.ContentReadonly));
                }
                // True is the default, so the child is written only with the text "false".
                if (!p2.z0gdk())
                {
                    this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
                }
                if (p2.z0rdk() != 0)
                {
                    this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.z0rdk()));
                }
                this.z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
                this.z0zfk(z0ZzZzwjf.z0cak, p2.z0pdk());
                if (!p2.z0ydk())
                {
                    this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0ydk()));
                }
                this.z0zfk(z0ZzZzgzg.z0sak, p2.z0qdk());
                this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, p2.ValueBinding, false, false);
                // Width and Height have no default check and are always written, even when zero.
                this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.Width));
                this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.Height));
                this.z0zfk(z0ZzZzthf.z0zsk, p2.Text);
                // Label texts use the same rule as the other lists: a container element only for a
                // non-empty list, with each item written with the last argument true.
                PageLabelTextList list4 = ((XTextLabelElementBase)p2).z0zfk();
                if ((list4 != null) && (list4.Count > 0))
                {
                    int num6 = list4.Count;
                    writer.WriteStartElement(null, z0ZzZzlff.z0qak, null);
                    for (int m = 0; m < num6; m++)
                    {
                        this.z0zfk(z0ZzZzplf.z0lak, string.Empty, list4[m], true, false);
                    }
                    writer.WriteEndElement();
                }
                // Written only when true, so the text is always "true".
                if (((XTextLabelElementBase)p2).z0ldk())
                {
                    this.z0ldk(z0ZzZzpjf.z0adk, System.Xml.XmlConvert.ToString(((XTextLabelElementBase)p2).z0ldk()));
                }
                // The style number 0, the property's DefaultValue, is never written. The element
                // appears only for other styles.
                if ((DCBarcodeStyle)p2.BarcodeStyle != DCBarcodeStyle.UNSPECIFIED)
                {
                    writer.WriteElementString(z0ZzZzgjf.z0nak, null, this.z0zfk((DCBarcodeStyle)p2.BarcodeStyle));
                }
                // Center alignment is omitted; Near or Far are written as element text.
                if (p2.TextAlignment != StringAlignment.Center)
                {
                    writer.WriteElementString(z0ZzZzflf.z0ydk, null, this.z0zfk(p2.TextAlignment));
                }
                // Text is shown by default, so only false is recorded.
                if (!p2.ShowText)
                {
                    this.z0ldk(z0ZzZzpxg.z0cdk, System.Xml.XmlConvert.ToString(p2.ShowText));
                }
                // Closes the element opened by WriteStartElement. Every child written above sits
                // inside it, in the order of the calls.
                this.WriteEndElement(p2);
            }
        }

        /// <summary>
        /// Writes an XTextTDBarcodeElement with the same steps, property order and defaults as the
        /// XTextNewBarcodeElement writer above, up to the label flag. After that it writes vertical
        /// alignment, symbology and error-correction level instead of barcode style, text alignment
        /// and ShowText. Shared properties have to be kept in step in both writers if their outputs
        /// are to stay alike.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, XTextTDBarcodeElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type4 = p2.GetType();
                    if (type4 != typeof(XTextTDBarcodeElement))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    // The xsi:type name differs from the one used for XTextNewBarcodeElement; the
                    // rest of the header is identical.
                    this.WriteXsiType(z0ZzZzbzg.z0edk, string.Empty);
                }
                if (p2.StyleIndex != -1)
                {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
                }
                XAttributeList attributes = p2.Attributes;
                if ((attributes != null) && (attributes.z0isk() > 0))
                {
                    int num = attributes.z0isk();
                    writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                    for (int i = 0; i < num; i++)
                    {
                        this.z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[i], true, false);
                    }
                    writer.WriteEndElement();
                }
                if (((XTextElement)p2).z0kdk() != 0)
                {
                    this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(((XTextElement)p2).z0kdk()));
                }
                this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
                this.z0zfk(z0ZzZzexg.z0hak, p2.z0ddk());
                this.z0zfk(z0ZzZzxkf.z0mqk, ((XTextObjectElement)p2).z0ldk());
                this.z0zfk(z0ZzZzrgf.z0kdk, ((XTextObjectElement)p2).z0kdk());
                this.z0zfk(z0ZzZzqzg.z0osk, string.Empty, p2.z0wdk(), false, false);
                if (((XTextObjectElement)p2).z0zfk() != 0f)
                {
                    this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(((XTextObjectElement)p2).z0zfk()));
                }
                if (p2.Angle != 0f)
                {
                    this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(p2.Angle));
                }
                if (p2.ZOrderStyle != 0)
                {
                    writer.WriteElementString(z0ZzZzwff.z0sak, null, this.z0zfk(p2.ZOrderStyle));
                }
                this.z0zfk(z0ZzZzdjf.z0rdk, p2.z0sdk());
                this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
                PropertyExpressionInfoList list2 = p2.z0edk();
                if ((list2 != null) && (list2.Count > 0))
                {
                    int num3 = list2.Count;
                    // An empty or null expression list writes no container element.
                    writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                    for (int j = 0; j < num3; j++)
                    {
                        this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, list2[j], true, false);
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
                if (!p2.Visible)
                {
                    this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(p2.Visible));
                }
                if (p2.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
                {
                    writer.WriteElementString(z0ZzZzpxg.z0adk, null, this.z0zfk(p2.PrintVisibility));
                }
                VBScriptItemList scriptItems = p2.ScriptItems;
                if ((scriptItems != null) && (scriptItems.Count > 0))
                {
                    int num4 = scriptItems.Count;
                    writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                    for (int k = 0; k < num4; k++)
                    {
                        this.z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[k], true, false);
                    }
                    writer.WriteEndElement();
                }
                this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, p2.LinkInfo, false, false);
                if (p2.ContentReadonly != ContentReadonlyState.Inherit)
                {
                    writer.WriteElementString(z0ZzZzbzg.z0qsk, null, this.z0zfk(p2.ContentReadonly));
                }
                if (!p2.z0gdk())
                {
                    this.z0ldk(z0ZzZzcxg.z0xdk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
                }
                if (p2.z0rdk() != 0)
                {
                    this.z0ldk(z0ZzZzdjf.z0wqk, System.Xml.XmlConvert.ToString(p2.z0rdk()));
                }
                this.z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
                this.z0zfk(z0ZzZzwjf.z0cak, p2.z0pdk());
                if (!p2.z0ydk())
                {
                    this.z0ldk(z0ZzZzzlf.z0ndk, System.Xml.XmlConvert.ToString(p2.z0ydk()));
                }
                this.z0zfk(z0ZzZzgzg.z0sak, p2.z0qdk());
                this.z0zfk(z0ZzZzwjf.z0cdk, string.Empty, p2.ValueBinding, false, false);
                // Width and Height are always written here as well, with no default check.
                this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.Width));
                this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.Height));
                this.z0zfk(z0ZzZzthf.z0zsk, p2.Text);
                PageLabelTextList list4 = ((XTextLabelElementBase)p2).z0zfk();
                if ((list4 != null) && (list4.Count > 0))
                {
                    int num6 = list4.Count;
                    writer.WriteStartElement(null, z0ZzZzlff.z0qak, null);
                    for (int m = 0; m < num6; m++)
                    {
                        this.z0zfk(z0ZzZzplf.z0lak, string.Empty, list4[m], true, false);
                    }
                    writer.WriteEndElement();
                }
                if (p2.z0ldk())
                {
                    this.z0ldk(z0ZzZzpjf.z0adk, System.Xml.XmlConvert.ToString(p2.z0ldk()));
                }
                // Center is the omitted vertical alignment; Top or other values are written.
                if (p2.VAlign != VerticalAlignStyle.Center)
                {
                    writer.WriteElementString(z0ZzZzakf.z0odk, null, this.z0zfk(p2.VAlign));
                }
                // QR, the property's default symbology, is omitted, so it is the one implied when
                // the element is absent.
                if (p2.BarcodeType != DCTDBarcodeType.QR)
                {
                    writer.WriteElementString(z0ZzZzijf.z0fak, null, this.z0zfk(p2.BarcodeType));
                }
                // M, the property's default error-correction level, is left out.
                if (p2.ErroeCorrectionLevel != DCTBErroeCorrectionLevelType.M)
                {
                    writer.WriteElementString(z0ZzZzcgf.z0cdk, null, this.z0zfk(p2.ErroeCorrectionLevel));
                }
                this.WriteEndElement(p2);
            }
        }

        /// <summary>
        /// Writes a DocumentParameter. Its scalar properties go out as attributes of the element,
        /// and its stored value follows as a single child element. The type check and the xsi:type
        /// handling match the other writers.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, DocumentParameter p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type3 = p2.GetType();
                    if (type3 != typeof(DocumentParameter))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    this.WriteXsiType(z0ZzZzhlf.z0yak, string.Empty);
                }
                this.WriteAttribute(z0ZzZzwjf.z0cak, string.Empty, p2.z0jdk());
                this.WriteAttribute(z0ZzZzqlf.z0osk, string.Empty, p2.Description);
                this.WriteAttribute(z0ZzZzdkf.z0hqk, string.Empty, p2.TypeName);
                // Object is the default value type and is left out. Other types are written as an
                // attribute whose text comes from the enum mapper.
                if (p2.ValueType != DocumentParameterValueType.Object)
                {
                    writer.WriteAttributeString(z0ZzZzejf.z0tsk, null, this.z0zfk(p2.ValueType));
                }
                this.WriteAttribute(z0ZzZzqxg.z0kak, string.Empty, p2.SourceColumn);
                this.WriteAttribute(z0ZzZzezg.z0psk, string.Empty, p2.DefaultValue);
                this.WriteAttribute(z0ZzZzwgf.z0gak, string.Empty, p2.ValueTypeFullName);
                // Must come after every attribute, because the child element it produces ends the
                // attribute part of the start tag. Under XmlSerializationWriter rules, wrapped
                // true places the value's WriteXml output inside an element named by
                // z0ZzZzjlf.z0vsk, and a null value with isNullable false writes nothing.
                this.WriteSerializable(p2.SerializeValue, z0ZzZzjlf.z0vsk, string.Empty, false, true);
                this.WriteEndElement(p2);
            }
        }

        /// <summary>
        /// Maps the nine KBEntryStyle members listed here to their output text. Any other numeric
        /// value, such as an integer cast to the enum, reaches the throw. That throw passes the
        /// value widened to long, together with the enum type, to z0ZzZzknk.z0ldk.
        /// </summary>
        private string z0zfk(KBEntryStyle p0)
        {
            switch (p0)
            {
                case KBEntryStyle.List:
                    return z0ZzZzuzg.z0sqk;

                case KBEntryStyle.ListSQL:
                    return z0ZzZzwhf.z0ndk;

                case KBEntryStyle.Template:
                    return z0ZzZzvjf.z0isk;

                case KBEntryStyle.InputField:
                    return z0ZzZzsjf.z0ysk;

                case KBEntryStyle.NumberField:
                    return z0ZzZzwlf.z0nak;

                case KBEntryStyle.DateTimeField:
                    return z0ZzZzexg.z0jsk;

                case KBEntryStyle.MultiList:
                    return z0ZzZzcxg.z0ydk;

                case KBEntryStyle.CheckBoxList:
                    return z0ZzZzkzg.z0ask;

                case KBEntryStyle.RadioList:
                    return z0ZzZzwzg.z0esk;
            }
            throw z0ZzZzknk.z0ldk((long) p0, typeof(KBEntryStyle));
        }

        /// <summary>
        /// Writes a font, keeping only what differs from a base font. The name is written when it
        /// is not z0ZzZzhff.z0xdk, the size when it is not 9, the unit when it is not Point, and
        /// each style flag only when it is set. A 9-point regular font with that name and unit
        /// becomes an empty element, while a 12-point bold one writes size "12" and bold "true".
        /// </summary>
        protected internal void z0zfk(string p0, string p1, XFontValue p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type3 = p2.GetType();
                    if (type3 != typeof(XFontValue))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    this.WriteXsiType(z0ZzZzmxg.z0fak, string.Empty);
                }
                // String != in C# compares by value, so an equal name from any source counts as
                // the default and is skipped.
                if (p2.Name != z0ZzZzhff.z0xdk)
                {
                    this.z0zfk(z0ZzZzwjf.z0cak, p2.Name);
                }
                if (p2.Size != 9f)
                {
                    this.z0ldk(z0ZzZzzhf.z0esk, System.Xml.XmlConvert.ToString(p2.Size));
                }
                if (p2.Unit != GraphicsUnit.Point)
                {
                    writer.WriteElementString(z0ZzZzikf.z0tdk, null, this.z0zfk(p2.Unit));
                }
                // Each of the four flags is written only when true, so their text is always
                // "true". An absent flag reads as false.
                if (p2.Bold)
                {
                    this.z0ldk(z0ZzZzwkf.z0rdk, System.Xml.XmlConvert.ToString(p2.Bold));
                }
                if (p2.Italic)
                {
                    this.z0ldk(z0ZzZzbxg.z0psk, System.Xml.XmlConvert.ToString(p2.Italic));
                }
                if (p2.Strikeout)
                {
                    this.z0ldk(z0ZzZzhjf.z0tqk, System.Xml.XmlConvert.ToString(p2.Strikeout));
                }
                if (p2.Underline)
                {
                    this.z0ldk(z0ZzZzhkf.z0nsk, System.Xml.XmlConvert.ToString(p2.Underline));
                }
                this.WriteEndElement(p2);
            }
        }

        /// <summary>
        /// Handles four members. None shares its output text, z0ZzZzoxg.z0tsk, with
        /// AxisCompressStyle.None below. Unlisted numeric values throw in the same way as the other
        /// mappers.
        /// </summary>
        private string z0zfk(EditValuePointEventHandleMode p0)
        {
            switch (p0)
            {
                case EditValuePointEventHandleMode.None:
                    return z0ZzZzoxg.z0tsk;

                case EditValuePointEventHandleMode.Program:
                    return z0ZzZzwkf.z0msk;

                case EditValuePointEventHandleMode.Silent:
                    return z0ZzZzbjf.z0gsk;

                case EditValuePointEventHandleMode.OwnedUI:
                    return z0ZzZzgjf.z0gsk;
            }
            throw z0ZzZzknk.z0ldk((long) p0, typeof(EditValuePointEventHandleMode));
        }

        /// <summary>
        /// Three members are mapped, with None again writing z0ZzZzoxg.z0tsk. Any other value
        /// throws.
        /// </summary>
        private string z0zfk(AxisCompressStyle p0)
        {
            switch (p0)
            {
                case AxisCompressStyle.None:
                    return z0ZzZzoxg.z0tsk;

                case AxisCompressStyle.AutoCompress:
                    return z0ZzZzlkf.z0adk;

                case AxisCompressStyle.AutoSize:
                    return z0ZzZzxxg.z0qsk;
            }
            throw z0ZzZzknk.z0ldk((long) p0, typeof(AxisCompressStyle));
        }

        /// <summary>
        /// Writes an ellipse shape. The values read through the ShapeElement cast come first, then
        /// the ellipse's own values. z0ddk and z0fdk are skipped at 0, and z0sdk and z0gdk are
        /// skipped at 100, so a 100 by 100 ellipse at the origin writes only the unconditional
        /// values.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.ShapeEditor.Dom.ShapeEllipseElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type3 = p2.GetType();
                    if (type3 != typeof(RenraNia.ShapeEditor.Dom.ShapeEllipseElement))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    this.WriteXsiType(z0ZzZzsff.z0zak, string.Empty);
                }
                if (p2.StyleIndex != -1)
                {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(p2.StyleIndex));
                }
                // The nested value is written with the last argument false, so no xsi:type is
                // added for it.
                this.z0zfk(z0ZzZzljf.z0fak, string.Empty, ((RenraNia.ShapeEditor.Dom.ShapeElement)p2).z0fdk(), false, false);
                // Written only when false, under the same element name z0ZzZzwxg.z0ksk that the
                // barcode writers use for Visible.
                if (!((RenraNia.ShapeEditor.Dom.ShapeElement)p2).z0ddk())
                {
                    this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(((RenraNia.ShapeEditor.Dom.ShapeElement)p2).z0ddk()));
                }
                this.z0zfk(z0ZzZzngf.z0gdk, ((RenraNia.ShapeEditor.Dom.ShapeElement)p2).z0zfk());
                if (p2.z0ddk() != 0f)
                {
                    this.z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(p2.z0ddk()));
                }
                if (p2.z0fdk() != 0f)
                {
                    this.z0ldk(z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString(p2.z0fdk()));
                }
                // These two values use the element names that the barcode writers use for Width
                // and Height. Here, though, they are omitted at 100, while the barcode writers
                // always write theirs.
                if (p2.z0sdk() != 100f)
                {
                    this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(p2.z0sdk()));
                }
                if (p2.z0gdk() != 100f)
                {
                    this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(p2.z0gdk()));
                }
                // Resizeable defaults to true, so only the text "false" ever appears.
                if (!p2.Resizeable)
                {
                    this.z0ldk(z0ZzZzhgf.z0eak, System.Xml.XmlConvert.ToString(p2.Resizeable));
                }
                this.z0zfk(z0ZzZzthf.z0zsk, p2.z0hdk());
                this.WriteEndElement(p2);
            }
        }

        /// <summary>
        /// Maps the five alignment members. Any other value throws through z0ZzZzknk.z0ldk, with
        /// the value widened to long.
        /// </summary>
        private string z0zfk(DocumentContentAlignment p0)
        {
            switch (p0)
            {
                case DocumentContentAlignment.Left:
                    return z0ZzZzsff.z0xsk;

                case DocumentContentAlignment.Center:
                    return z0ZzZzvkf.z0gak;

                case DocumentContentAlignment.Right:
                    return z0ZzZzngf.z0idk;

                case DocumentContentAlignment.Justify:
                    return z0ZzZzolf.z0usk;

                case DocumentContentAlignment.Distribute:
                    return z0ZzZzagf.z0odk;
            }
            throw z0ZzZzknk.z0ldk((long) p0, typeof(DocumentContentAlignment));
        }

        /// <summary>
        /// Writes a color as an element whose text content is StringValue. A null StringValue still
        /// produces an empty element, while a null XColorValue produces nothing.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, XColorValue p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null)
            {
            }
            else
            {
                if (!p4)
                {
                    Type type3 = p2.GetType();
                    if (type3 != typeof(XColorValue))
                    {
                        throw this.CreateUnknownTypeException(p2);
                    }
                }
                this.WriteStartElement(p0, p1, p2, false, null);
                if (p4)
                {
                    this.WriteXsiType(z0ZzZzyff.z0ddk, string.Empty);
                }
                if (p2.StringValue != null)
                {
                    // WriteValue writes the string as element text, so characters such as < or &
                    // are escaped by the underlying XmlWriter.
                    this.WriteValue(p2.StringValue);
                }
                this.WriteEndElement(p2);
            }
        }
    }
}
