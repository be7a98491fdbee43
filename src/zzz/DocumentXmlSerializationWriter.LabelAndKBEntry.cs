/*
 * Writes XTextLabelElement, KBEntry, ShapeDocument, ShapeLinesElement and PageImageInfo objects to
 * XML through the XmlSerializationWriter base, and turns several enums into the strings stored in
 * that XML. Each object writer follows one pattern: store Writer in field z0kdk, write nothing for
 * null, reject subclasses unless an xsi:type is requested, open the element, emit attributes first
 * and then child elements, and close the element. Most children are written only when their value
 * differs from a default. Collections go under a wrapper element, and each item is handed to the
 * z0zfk overload that matches its type, so these writers call into one another and into other
 * overloads of this partial class. The enum mappers turn each listed member into a fixed string
 * constant and throw for any other value.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Chart;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz;

public partial class DocumentXmlSerializationWriter : XmlSerializationWriter
{
    /// <summary>
    /// Serializes an XTextLabelElement as element name in namespace ns. The isNullable flag is
    /// never read, so a null value produces no output at all rather than an xsi:nil marker. When
    /// needType is false the runtime type must be exactly XTextLabelElement, so a subclass passed
    /// without needType raises the exception from CreateUnknownTypeException instead of being
    /// written.
    /// </summary>
    protected internal void z0zfk(string name, string ns, XTextLabelElement value, bool isNullable, bool needType)
    {
        // Every call stores Writer in the shared z0kdk field before anything else, even when value
        // is null, so that field always holds the writer used by the most recent call.
        z0kdk = Writer;
        XmlWriter writer = Writer;
        if (value == null)
        {
        }
        else
        {
            Type type;
            if (!needType)
            {
                type = value.GetType();
                if (type == typeof(XTextLabelElement))
                {
                }
                else
                {
                    throw CreateUnknownTypeException(value);
                }
            }

            // Opens the element with writePrefixed false and no extra namespace declarations. The
            // attribute writes must come directly after this, because XmlWriter rejects attributes
            // once child content has been written.
            WriteStartElement(name, ns, value, false, null);
            // With needType the xsi:type attribute names the schema type, which is why the
            // exact-type check above is skipped in that case.
            if (needType)
                WriteXsiType(z0ZzZzokf.z0hsk, string.Empty);
            // StyleIndex is written as an attribute and is left out at -1. For example, StyleIndex
            // 3 gives the attribute value "3", and -1 writes nothing.
            if (value.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null,
                    XmlConvert.ToString(value.StyleIndex));
            }

            // This flag is an attribute written only when true, as "true", so it also has to come
            // before the first child element below.
            if (value.EnabledTransprentEncrypt)
            {
                writer.WriteAttributeString(z0ZzZznff.z0wdk, null,
                    XmlConvert.ToString(value.EnabledTransprentEncrypt));
            }

            // Attribute items are written as children of one wrapper element. The wrapper appears
            // only for a non-null list whose z0isk count is above zero, so an empty list and a
            // null list produce the same XML.
            XAttributeList attributes = value.Attributes;
            int attributeCount, attributeIndex;
            if (attributes != null && attributes.z0isk() > 0)
            {
                attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; attributeIndex < attributeCount; attributeIndex++)
                {
                    // Each item is passed with isNullable true and needType false, so the item
                    // overload deals with nulls and checks the exact item type.
                    z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true, false);
                }

                writer.WriteEndElement();
            }

            // The casts pick members declared on XTextElement and XTextObjectElement. Member names
            // repeat across this hierarchy, so calling through value directly could reach a
            // different member with the same name.
            if (((XTextElement)value).z0kdk() != 0)
            {
                z0ldk(z0ZzZzjzg.z0hak, XmlConvert.ToString(((XTextElement)value).z0kdk()));
            }

            // These name-and-value calls each write one child and have no default check at this
            // level, unlike the guarded blocks around them.
            z0zfk(z0ZzZzngf.z0gdk, value.z0mdk());
            z0zfk(z0ZzZzexg.z0hak, ((XTextObjectElement)value).z0ddk());
            z0zfk(z0ZzZzxkf.z0mqk, ((XTextObjectElement)value).z0ldk());
            z0zfk(z0ZzZzrgf.z0kdk, ((XTextObjectElement)value).z0kdk());
            z0zfk(z0ZzZzqzg.z0osk, string.Empty, value.z0wdk(), false, false);
            if (((XTextObjectElement)value).z0zfk() != 0f)
            {
                z0ldk(z0ZzZzxxg.z0ssk, XmlConvert.ToString(((XTextObjectElement)value).z0zfk()));
            }

            // Float children are written only when non-zero. XmlConvert.ToString gives the
            // culture-invariant form, so an angle of 12.5 becomes "12.5" whatever the machine
            // locale is.
            if (value.Angle != 0f)
            {
                z0ldk(z0ZzZzklf.z0ssk, XmlConvert.ToString(value.Angle));
            }

            // An enum child is skipped at its zero value; otherwise the z0zfk overload for that
            // enum converts it to its XML token.
            if (((XTextObjectElement)value).ZOrderStyle != 0)
            {
                writer.WriteElementString(z0ZzZzwff.z0sak, null,
                    z0zfk(((XTextObjectElement)value).ZOrderStyle));
            }

            z0zfk(z0ZzZzdjf.z0rdk, ((XTextObjectElement)value).z0sdk());
            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, ((XTextObjectElement)value).z0fdk());
            // Property expressions follow the same wrapper rule as the attributes: the wrapper
            // appears only when Count is above zero.
            PropertyExpressionInfoList expressions = value.z0edk();
            int expressionCount, expressionIndex;
            if (expressions != null && expressions.Count > 0)
            {
                expressionCount = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                expressionIndex = 0;
                for (; expressionIndex < expressionCount; expressionIndex++)
                {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty, expressions[expressionIndex], true, false);
                }

                writer.WriteEndElement();
            }

            z0zfk(z0ZzZzyhf.z0wsk, value.z0udk());
            // Flags that default to true are written only when false. A hidden label gains one
            // child with text "false", and a visible label writes nothing.
            if (!value.Visible)
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(value.Visible));
            }

            if (value.PrintVisibility != 0)
            {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null,
                    z0zfk(value.PrintVisibility));
            }

            // Script items go under their own wrapper element, and only when the list is non-null
            // and non-empty.
            VBScriptItemList scriptItems = value.ScriptItems;
            int scriptCount, scriptIndex;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                scriptCount = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                scriptIndex = 0;
                for (; scriptIndex < scriptCount; scriptIndex++)
                {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty, scriptItems[scriptIndex], true, false);
                }

                writer.WriteEndElement();
            }

            // LinkInfo goes through an object overload with isNullable false and needType false.
            z0zfk(z0ZzZzzzg.z0qsk, string.Empty,
                value.LinkInfo, false, false);
            // ContentReadonly is left out when it equals Inherit, which is the value compared here
            // rather than zero.
            if (value.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null,
                    z0zfk(value.ContentReadonly));
            }

            if (!value.z0gdk())
            {
                z0ldk(z0ZzZzcxg.z0xdk, XmlConvert.ToString(value.z0gdk()));
            }

            if (value.z0rdk() != 0)
            {
                z0ldk(z0ZzZzdjf.z0wqk, XmlConvert.ToString(value.z0rdk()));
            }

            z0zfk(z0ZzZzphf.z0sak, value.z0odk());
            z0zfk(z0ZzZzwjf.z0cak, value.z0pdk());
            if (!value.z0ydk())
            {
                z0ldk(z0ZzZzzlf.z0ndk, XmlConvert.ToString(value.z0ydk()));
            }

            z0zfk(z0ZzZzgzg.z0sak, value.z0qdk());
            z0zfk(z0ZzZzwjf.z0cdk, string.Empty,
                value.ValueBinding, false, false);
            // Width and Height are written unconditionally, even at zero, unlike most numeric
            // members of this element.
            z0ldk(z0ZzZzrlf.z0edk, XmlConvert.ToString(value.Width));
            z0ldk(z0ZzZzfhf.z0odk,
                XmlConvert.ToString(value.Height));
            z0zfk(z0ZzZzthf.z0zsk, value.Text);
            // The page text list is read through the XTextLabelElementBase cast and gets its own
            // wrapper, with the same empty-list rule as the attributes.
            PageLabelTextList pageTexts =
                ((XTextLabelElementBase)value).z0zfk();
            if (pageTexts != null && pageTexts.Count > 0)
            {
                int pageTextCount = pageTexts.Count;
                writer.WriteStartElement(null, z0ZzZzlff.z0qak, null);
                for (int pageTextIndex = 0; pageTextIndex < pageTextCount; pageTextIndex++)
                {
                    z0zfk(z0ZzZzplf.z0lak,
                        string.Empty, pageTexts[pageTextIndex], true, false);
                }

                writer.WriteEndElement();
            }

            // This base-class flag and AllowUserEditCurrentPageLabelText are written only when
            // true.
            if (((XTextLabelElementBase)value).z0ldk())
            {
                z0ldk(z0ZzZzpjf.z0adk,
                    XmlConvert.ToString(((
                        XTextLabelElementBase)value).z0ldk()));
            }

            if (value.AllowUserEditCurrentPageLabelText)
            {
                z0ldk(z0ZzZzhgf.z0adk, XmlConvert.ToString(value.AllowUserEditCurrentPageLabelText));
            }

            // As with StyleIndex, -1 is skipped here, but TitleStyleIndex is written as a child
            // element through z0ldk rather than as an attribute.
            if (value.TitleStyleIndex != -1)
            {
                z0ldk(z0ZzZzaff.z0esk, XmlConvert.ToString(value.TitleStyleIndex));
            }

            if (value.ContactAction != 0)
            {
                writer.WriteElementString(z0ZzZzxgf.z0udk, null,
                    z0zfk(value.ContactAction));
            }

            z0zfk(z0ZzZzxhf.z0qak, value.AttributeNameForContactAction);
            z0zfk(z0ZzZzyzg.z0zsk, value.LinkTextForContactAction);
            // Alignment is left out when it equals MiddleCenter and is otherwise converted by its
            // enum overload.
            if (value.Alignment != DCContentAlignment.MiddleCenter)
            {
                writer.WriteElementString(z0ZzZzmxg.z0eak, null,
                    z0zfk(value.Alignment));
            }

            if (!value.Multiline)
            {
                z0ldk(z0ZzZzojf.z0ndk, XmlConvert.ToString(value.Multiline));
            }

            if (!value.AutoSize)
            {
                z0ldk(z0ZzZzxxg.z0qsk, XmlConvert.ToString(value.AutoSize));
            }

            // Closes the element opened above, so every child written between the two calls
            // becomes its content.
            WriteEndElement(value);
        }
    }

    /// <summary>
    /// Maps each TableSubfieldMode member to a fixed XML token, and None uses the same constant
    /// z0ZzZzoxg.z0tsk as the None members in the mappers below. A value outside the listed cases,
    /// such as (TableSubfieldMode)9, reaches the default branch, which throws the exception that
    /// z0ZzZzknk.z0ldk builds from the number 9 and the enum type.
    /// </summary>
    private string z0zfk(TableSubfieldMode value)
    {
        string text = null;
        switch (value)
        {
            case TableSubfieldMode.None:
                text = z0ZzZzoxg.z0tsk;
                break;
            case TableSubfieldMode.LeftRightAndUpDown:
                text = z0ZzZzzgf.z0ask;
                break;
            case TableSubfieldMode.UpDownAndLeftRight:
                text = z0ZzZzmhf.z0xak;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value, typeof(TableSubfieldMode));
        }

        return text;
    }

    /// <summary>
    /// Maps the four WindowsMediaPlayerUIMode members to their tokens. Any other numeric value
    /// throws through the same z0ZzZzknk.z0ldk path.
    /// </summary>
    private string z0zfk(WindowsMediaPlayerUIMode value)
    {
        string text = null;
        switch (value)
        {
            case WindowsMediaPlayerUIMode.invisible:
                text = z0ZzZzkgf.z0xsk;
                break;
            case WindowsMediaPlayerUIMode.none:
                text = z0ZzZzelf.z0bsk;
                break;
            case WindowsMediaPlayerUIMode.mini:
                text = z0ZzZzmff.z0nsk;
                break;
            case WindowsMediaPlayerUIMode.full:
                text = z0ZzZzkgf.z0edk;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value,
                    typeof(WindowsMediaPlayerUIMode));
        }

        return text;
    }

    /// <summary>
    /// Serializes a KBEntry under the same null, exact-type and xsi:type rules as the label writer.
    /// Unlike that writer it emits no XML attributes: every member becomes a child element.
    /// </summary>
    protected internal void z0zfk(string name, string ns, KBEntry value, bool isNullable,
        bool needType)
    {
        z0kdk = Writer;
        XmlWriter writer = Writer;
        if (value == null)
        {
        }
        else
        {
            Type type;
            if (!needType)
            {
                type = value.GetType();
                if (type == typeof(KBEntry))
                {
                }
                else
                {
                    throw CreateUnknownTypeException(value);
                }
            }

            WriteStartElement(name, ns, value, false, null);
            if (needType)
                WriteXsiType(z0ZzZzlff.z0xdk, string.Empty);
            // CopyListItems is written only when true.
            if (value.CopyListItems)
            {
                z0ldk(z0ZzZzqzg.z0yak,
                    XmlConvert.ToString(value.CopyListItems));
            }

            XAttributeList attributes = value.Attributes;
            int attributeCount, attributeIndex;
            if (attributes != null && attributes.z0isk() > 0)
            {
                attributeCount = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                attributeIndex = 0;
                for (; attributeIndex < attributeCount; attributeIndex++)
                {
                    z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[attributeIndex], true,
                        false);
                }

                writer.WriteEndElement();
            }

            z0zfk(z0ZzZzngf.z0gdk, value.z0ddk());
            z0zfk(z0ZzZzwjf.z0cak, value.z0kdk());
            z0zfk(z0ZzZzgjf.z0vdk, value.z0gdk());
            z0zfk(z0ZzZzwxg.z0usk, value.z0edk());
            // RangeMask is written only when non-zero. For example, a mask of 5 becomes the text
            // "5".
            if (value.RangeMask != 0)
            {
                z0ldk(z0ZzZzqkf.z0uak, XmlConvert.ToString(value.RangeMask));
            }

            // The ID, spell-code and text members below are passed on with no default check at
            // this level.
            z0zfk(z0ZzZzngf.z0fsk, value.ParentID);
            z0zfk(z0ZzZzoxg.z0psk, value.SpellCode);
            z0zfk(z0ZzZzmhf.z0eak, value.SpellCode2);
            z0zfk(z0ZzZzvkf.z0lqk, value.SpellCode3);
            z0zfk(z0ZzZzthf.z0zsk, value.z0wdk());
            z0zfk(z0ZzZzmjf.z0tak, value.Text2);
            z0zfk(z0ZzZzvjf.z0gak, value.z0sdk());
            z0zfk(z0ZzZzhjf.z0hqk, value.EntryTemplateContent);
            // Sub-entries are handed to the overload that matches their static item type. For
            // KBEntry items that is this same method, so a nested tree is written depth-first
            // inside one wrapper per level.
            KBEntryList subEntries = value.SubEntries;
            int subEntryCount, subEntryIndex;
            if (subEntries != null && subEntries.Count > 0)
            {
                subEntryCount = subEntries.Count;
                writer.WriteStartElement(null, z0ZzZzvjf.z0jsk, null);
                subEntryIndex = 0;
                for (; subEntryIndex < subEntryCount; subEntryIndex++)
                {
                    z0zfk(z0ZzZzkdf.z0hsk, string.Empty, subEntries[subEntryIndex], true,
                        false);
                }

                writer.WriteEndElement();
            }

            // This enum member is skipped at zero; otherwise it is converted by its z0zfk overload
            // and written as element text.
            if (value.z0jdk() != 0)
            {
                writer.WriteElementString(z0ZzZzizg.z0vdk, null,
                    z0zfk(value.z0jdk()));
            }

            z0zfk(z0ZzZzzgf.z0qdk, value.ListItemsSource);
            if (value.z0adk() != 0)
            {
                z0ldk(z0ZzZzfjf.z0vdk, XmlConvert.ToString(value.z0adk()));
            }

            if (!value.Visible)
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(value.Visible));
            }

            // List items are counted with z0isk, like XAttributeList, and the wrapper is written
            // only when that count is above zero.
            ListItemCollection listItems = value.ListItems;
            if (listItems != null && listItems.z0isk() > 0)
            {
                int listItemCount = listItems.z0isk();
                writer.WriteStartElement(null, z0ZzZzrjf.z0wdk, null);
                for (int listItemIndex = 0; listItemIndex < listItemCount; listItemIndex++)
                {
                    z0zfk(z0ZzZzszg.z0xsk,
                        string.Empty, listItems[listItemIndex], true, false);
                }

                writer.WriteEndElement();
            }

            if (value.z0qdk() != 0)
            {
                writer.WriteElementString(z0ZzZzhlf.z0wsk, null,
                    z0zfk(value.z0qdk()));
            }

            z0zfk(z0ZzZzqxg.z0mdk, value.OwnerID);
            // BufferItems is written only when false.
            if (!value.BufferItems)
            {
                z0ldk(z0ZzZzfkf.z0vdk, XmlConvert.ToString(value.BufferItems));
            }

            WriteEndElement(value);
        }
    }

    /// <summary>
    /// Maps the four RangeCalculateStyle members to tokens; None shares the common None constant.
    /// Any other value throws through z0ZzZzknk.z0ldk, which is given the numeric value and the
    /// enum type.
    /// </summary>
    private string z0zfk(RangeCalculateStyle value)
    {
        string text = null;
        switch (value)
        {
            case RangeCalculateStyle.None:
                text = z0ZzZzoxg.z0tsk;
                break;
            case RangeCalculateStyle.AutoMaxValue:
                text = z0ZzZzmzg.z0vdk;
                break;
            case RangeCalculateStyle.AutoMinValue:
                text = z0ZzZzygf.z0odk;
                break;
            case RangeCalculateStyle.AutoMaxMinValue:
                text = z0ZzZzfhf.z0dak;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value,
                    typeof(RangeCalculateStyle));
        }

        return text;
    }

    /// <summary>
    /// Serializes a ShapeDocument with the same null, exact-type and xsi:type handling. StyleIndex
    /// is the only XML attribute; everything else is a child element.
    /// </summary>
    protected internal void z0zfk(string name, string ns, ShapeDocument value,
        bool isNullable, bool needType)
    {
        z0kdk = Writer;
        XmlWriter writer = Writer;
        if (value == null)
        {
        }
        else
        {
            Type type;
            if (!needType)
            {
                type = value.GetType();
                if (type == typeof(ShapeDocument))
                {
                }
                else
                {
                    throw CreateUnknownTypeException(value);
                }
            }

            WriteStartElement(name, ns, value, false, null);
            if (needType)
                WriteXsiType(z0ZzZzyxg.z0pak, string.Empty);
            if (value.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null,
                    XmlConvert.ToString(value.StyleIndex));
            }

            // The leading shape members go through the ShapeElement cast, in the same order and
            // with the same element names that the ShapeLinesElement writer uses.
            z0zfk(z0ZzZzljf.z0fak, string.Empty, ((ShapeElement)value).z0fdk(), false,
                false);
            // The ShapeElement cast matters here: ((ShapeElement)value).z0ddk() is a bool written
            // only when false, whereas value.z0ddk() below is a float compared with 0f.
            if (!((ShapeElement)value).z0ddk())
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(((ShapeElement)value).z0ddk()));
            }

            z0zfk(z0ZzZzngf.z0gdk, ((ShapeElement)value).z0zfk());
            if (value.z0ddk() != 0f)
            {
                z0ldk(z0ZzZzsff.z0xsk,
                    XmlConvert.ToString(value.z0ddk()));
            }

            if (value.z0fdk() != 0f)
            {
                z0ldk(z0ZzZzkkf.z0adk,
                    XmlConvert.ToString(value.z0fdk()));
            }

            // Width-like and height-like values default to 100 and are skipped at exactly 100f.
            // They reuse the element names of the label Width and Height, so 150 would be written
            // as "150".
            if (((ShapeRectangleElement)value).z0sdk() != 100f)
            {
                z0ldk(z0ZzZzrlf.z0edk,
                    XmlConvert.ToString(((ShapeRectangleElement)value).z0sdk()));
            }

            if (value.z0gdk() != 100f)
            {
                z0ldk(z0ZzZzfhf.z0odk,
                    XmlConvert.ToString(value.z0gdk()));
            }

            if (!value.Resizeable)
            {
                z0ldk(z0ZzZzhgf.z0eak, XmlConvert.ToString(value.Resizeable));
            }

            z0zfk(z0ZzZzthf.z0zsk, ((ShapeRectangleElement)value).z0hdk());
            ShapeElementList elements = value.Elements;
            if (elements != null && elements.Count > 0)
            {
                int elementCount = elements.Count;
                writer.WriteStartElement(null, z0ZzZzzlf.z0odk, null);
                for (int elementIndex = 0; elementIndex < elementCount; elementIndex++)
                {
                    z0zfk(z0ZzZztjf.z0kak, string.Empty, elements[elementIndex], true,
                        false);
                }

                writer.WriteEndElement();
            }

            // This flag is written only when true; the two below it are written only when false.
            if (value.z0ydk())
            {
                z0ldk(z0ZzZznff.z0eak, XmlConvert.ToString(value.z0ydk()));
            }

            z0zfk(z0ZzZzdzg.z0dsk, value.TextBackColorString);
            if (!value.z0zfk())
            {
                z0ldk(z0ZzZzpzg.z0tsk, XmlConvert.ToString(value.z0zfk()));
            }

            if (!value.EditMode)
            {
                z0ldk(z0ZzZzjdf.z0lak, XmlConvert.ToString(value.EditMode));
            }

            // The graphics unit is skipped when it is GraphicsUnit.Document; any other unit is
            // converted by its z0zfk overload.
            if (value.z0hdk() != GraphicsUnit.Document)
            {
                writer.WriteElementString(z0ZzZziff.z0osk, null,
                    z0zfk(value.z0hdk()));
            }

            // DefaultFont and ContentStyles go through object overloads with isNullable false,
            // after the child element list.
            z0zfk(z0ZzZznxg.z0nsk, string.Empty, value.DefaultFont, false,
                false);
            z0zfk(z0ZzZzehf.z0fak, string.Empty, value.ContentStyles, false,
                false);
            WriteEndElement(value);
        }
    }

    /// <summary>
    /// Serializes a ShapeLinesElement: the StyleIndex attribute, the leading shape members in the
    /// same order as the ShapeDocument writer, and then PointsString. It writes no size values and
    /// no child list.
    /// </summary>
    protected internal void z0zfk(string name, string ns, ShapeLinesElement value,
        bool isNullable, bool needType)
    {
        z0kdk = Writer;
        XmlWriter writer = Writer;
        if (value == null)
        {
        }
        else
        {
            if (!needType)
            {
                Type type = value.GetType();
                if (type == typeof(ShapeLinesElement))
                {
                }
                else
                {
                    throw CreateUnknownTypeException(value);
                }
            }

            WriteStartElement(name, ns, value, false, null);
            if (needType)
                WriteXsiType(z0ZzZzekf.z0xdk, string.Empty);
            if (value.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null,
                    XmlConvert.ToString(value.StyleIndex));
            }

            z0zfk(z0ZzZzljf.z0fak, string.Empty, value.z0fdk(), false,
                false);
            if (!value.z0ddk())
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(value.z0ddk()));
            }

            z0zfk(z0ZzZzngf.z0gdk, value.z0zfk());
            z0zfk(z0ZzZzkdf.z0psk, value.PointsString);
            WriteEndElement(value);
        }
    }

    /// <summary>
    /// Serializes a PageImageInfo. PageIndex is left out at 0, so an image for index 0 writes only
    /// the Image child, while index 2 also writes "2".
    /// </summary>
    protected internal void z0zfk(string name, string ns, PageImageInfo value,
        bool isNullable, bool needType)
    {
        z0kdk = Writer;
        XmlWriter writer = Writer;
        if (value == null)
        {
        }
        else
        {
            if (!needType)
            {
                Type type = value.GetType();
                if (type == typeof(PageImageInfo))
                {
                }
                else
                {
                    throw CreateUnknownTypeException(value);
                }
            }

            WriteStartElement(name, ns, value, false, null);
            if (needType)
                WriteXsiType(z0ZzZzdlf.z0lsk, string.Empty);
            if (value.PageIndex != 0)
            {
                z0ldk(z0ZzZzwxg.z0rak, XmlConvert.ToString(value.PageIndex));
            }

            z0zfk(z0ZzZzbxg.z0adk, string.Empty, value.Image, false,
                false);
            WriteEndElement(value);
        }
    }

    /// <summary>
    /// Maps the six FormButtonStyle members to tokens, with None using the shared None constant.
    /// Any other value throws through z0ZzZzknk.z0ldk.
    /// </summary>
    private string z0zfk(FormButtonStyle value)
    {
        string text = null;
        switch (value)
        {
            case FormButtonStyle.None:
                text = z0ZzZzoxg.z0tsk;
                break;
            case FormButtonStyle.Auto:
                text = z0ZzZzmxg.z0zdk;
                break;
            case FormButtonStyle.Button:
                text = z0ZzZzfff.z0pak;
                break;
            case FormButtonStyle.FloatButton:
                text = z0ZzZzpkf.z0sdk;
                break;
            case FormButtonStyle.ComboBoxButton:
                text = z0ZzZzklf.z0jsk;
                break;
            case FormButtonStyle.DateTimePicker:
                text = z0ZzZzjjf.z0nsk;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value, typeof(FormButtonStyle));
        }

        return text;
    }

    /// <summary>
    /// ByStep maps to z0ZzZzoxg.z0tsk, the constant the other mappers use for None, so its XML
    /// token matches those None tokens. Values outside the three cases throw.
    /// </summary>
    private string z0zfk(DCTimeLineSelectionMode value)
    {
        string text = null;
        switch (value)
        {
            case DCTimeLineSelectionMode.ByStep:
                text = z0ZzZzoxg.z0tsk;
                break;
            case DCTimeLineSelectionMode.FreeTime:
                text = z0ZzZzrgf.z0fsk;
                break;
            case DCTimeLineSelectionMode.InDefinedTimeLine:
                text = z0ZzZzylf.z0tak;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value,
                    typeof(DCTimeLineSelectionMode));
        }

        return text;
    }

    /// <summary>
    /// Maps the seven DCDefaultValueType members to tokens. None and Empty get different constants,
    /// so the two stay distinct in the XML, and any unlisted value throws through z0ZzZzknk.z0ldk.
    /// </summary>
    private string z0zfk(DCDefaultValueType value)
    {
        string text = null;
        switch (value)
        {
            case DCDefaultValueType.None:
                text = z0ZzZzoxg.z0tsk;
                break;
            case DCDefaultValueType.Empty:
                text = z0ZzZzkzg.z0udk;
                break;
            case DCDefaultValueType.CurrentDate:
                text = z0ZzZzrff.z0uqk;
                break;
            case DCDefaultValueType.CurrentTime:
                text = z0ZzZzakf.z0aak;
                break;
            case DCDefaultValueType.CurrentDateTime:
                text = z0ZzZzigf.z0yqk;
                break;
            case DCDefaultValueType.CurrnetUserID:
                text = z0ZzZzblf.z0lsk;
                break;
            case DCDefaultValueType.CurrentUserName:
                text = z0ZzZznxg.z0zak;
                break;
            default:
                throw z0ZzZzknk.z0ldk((long)value,
                    typeof(DCDefaultValueType));
        }

        return text;
    }
}
