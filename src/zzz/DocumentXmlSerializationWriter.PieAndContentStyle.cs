/*
 * Writes a pie chart element and a document content style as XML through the
 * XmlSerializationWriter base, and maps a CheckBoxControlStyle to its element text. Each element
 * writer stores the current XmlWriter in the shared field z0kdk and returns without output for a
 * null object. Unless an xsi:type is requested, it checks the exact runtime type. It then opens
 * the element, writes attributes before any child element, writes the children, and closes the
 * element. Nested objects and list items go to sibling z0zfk overloads, so one call writes a whole
 * subtree. Most values are left out when they equal a default, and the order of the calls fixes
 * the order of child elements in the output.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using RenraNia.Writer.Serialization;
namespace zzz
{
    #region XML序列化处理器

    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {

        #region Write methods
        /// <summary>
        /// Writes one XTextPieElement as element n in namespace ns. A StyleIndex attribute comes
        /// first, then child elements for base element members, chart settings, data field names,
        /// data items and the nested document style. Set needType when the declared type differs
        /// from XTextPieElement, so that an xsi:type is emitted instead of the exact-type check.
        /// </summary>
        protected internal void z0zfk(string n, string ns, XTextPieElement o, bool isNullable, bool needType)
        {
            #region mzzZ

            // The field is assigned before the null check, so even a call with a null element
            // leaves z0kdk set to the current writer.
            z0kdk = Writer;
            var writer = Writer;
            // A null element produces no output, and isNullable is not consulted here, so this
            // method emits no nil marker either.
            if (o == null)
            {
                return;
            }

            // When no xsi:type will be written, any runtime type other than exactly
            // XTextPieElement, including a subclass, is rejected through
            // CreateUnknownTypeException before anything is written.
            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(XTextPieElement))
                {
                    throw base.CreateUnknownTypeException(o);
                }
            }
            base.WriteStartElement(n, ns, o, false, null);
            if (needType) base.WriteXsiType(z0ZzZzdjf.z0mdk, string.Empty);

            // Attributes can only be added while the start tag is open, before any child element
            // is written, so StyleIndex must stay ahead of every child write. The value -1 is the
            // skipped default; a StyleIndex of 3 is written as the attribute text "3".
            if (o.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, XmlConvert.ToString(o.StyleIndex));
            }
            XAttributeList attributes = o.Attributes;
            // A null or empty list writes nothing, not even an empty wrapper. Otherwise the count
            // is read once and every item is written inside one wrapper element, with isNullable
            // true and needType false.
            if (attributes != null && attributes.z0isk() > 0)
            {
                int count = attributes.z0isk();
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int index = 0; index < count; index++)
                {
                    z0zfk(z0ZzZzzff.z0qsk, string.Empty, attributes[index], true, false);
                }
                writer.WriteEndElement();
            }
            // The cast selects the member declared on XTextElement, which is separate from the
            // pie's own z0kdk() passed on a few calls later; a zero value is left out.
            if (((XTextElement)o).z0kdk() != 0)
            {
                z0ldk(z0ZzZzjzg.z0hak, XmlConvert.ToString(((XTextElement)o).z0kdk()));
            }
            z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
            z0zfk(z0ZzZzexg.z0hak, o.z0ddk());

            // The cast picks XTextObjectElement's z0ldk, not the pie's own z0ldk() that returns
            // the data item list further down.
            z0zfk(z0ZzZzxkf.z0mqk, (((XTextObjectElement)o).z0ldk()));

            z0zfk(z0ZzZzrgf.z0kdk, o.z0kdk());

            z0zfk(z0ZzZzqzg.z0osk, string.Empty, o.z0wdk(), false, false);

            // Float members are skipped only when exactly 0. A value of 0.5 is written as "0.5" by
            // XmlConvert, and negative zero compares equal to 0, so it is skipped too.
            if (o.z0zfk() != 0f)
            {
                z0ldk(z0ZzZzxxg.z0ssk, XmlConvert.ToString(o.z0zfk()));
            }
            if (((o)).Angle != 0f)
            {
                z0ldk(z0ZzZzklf.z0ssk, XmlConvert.ToString(((o)).Angle));
            }
            // Zero is the skipped default for ZOrderStyle; any other member is turned into text by
            // the matching z0zfk enum overload.
            if (((o)).ZOrderStyle != 0)
            {
                writer.WriteElementString(z0ZzZzwff.z0sak, null, z0zfk(((o)).ZOrderStyle));
            }
            z0zfk(z0ZzZzdjf.z0rdk, ((o)).z0sdk());

            z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, ((o)).z0fdk());
            PropertyExpressionInfoList expressions = ((o)).z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                int count = expressions.Count;
                writer.WriteStartElement(null, z0ZzZznff.z0edk, null);
                for (int index = 0; index < count; index++)
                {
                    z0zfk(z0ZzZzszg.z0xsk, string.Empty, expressions[index], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(z0ZzZzyhf.z0wsk, ((o)).z0udk());
            // Visible is written only when false, so a visible pie produces no element for it.
            if (!((o)).Visible)
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(((o)).Visible));
            }
            // Casting through int to uint compares the enum's underlying number with zero, so only
            // the member whose value is 0 counts as the default and is left out.
            if ((uint)(int)((o)).PrintVisibility != 0u)
            {
                writer.WriteElementString(z0ZzZzpxg.z0adk, null, z0zfk(((o)).PrintVisibility));
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = ((o)).ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                int count = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int index = 0; index < count; index++)
                {
                    z0zfk(z0ZzZzszg.z0xsk, string.Empty, scriptItems[index], true, false);
                }
                writer.WriteEndElement();
            }
            z0zfk(z0ZzZzzzg.z0qsk, string.Empty, ((o)).LinkInfo, false, false);
            // Inherit is the default read-only state and produces no element; every other state is
            // written as enum text.
            if (((o)).ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.WriteElementString(z0ZzZzbzg.z0qsk, null, z0zfk(((o)).ContentReadonly));
            }

            // Unlike most flags here, z0gdk and z0ydk default to true and are written only when
            // false, as "false".
            if (((o)).z0gdk() != true)
            {
                z0ldk(z0ZzZzcxg.z0xdk, XmlConvert.ToString(((o)).z0gdk()));
            }
            if (((o)).z0rdk() != 0)
            {
                z0ldk(z0ZzZzdjf.z0wqk, XmlConvert.ToString(((o)).z0rdk()));
            }
            z0zfk(z0ZzZzphf.z0sak, ((o)).z0odk());
            z0zfk(z0ZzZzwjf.z0cak, ((o)).Name);
            if (o.z0ydk() != true)
            {
                z0ldk(z0ZzZzzlf.z0ndk, XmlConvert.ToString(o.z0ydk()));
            }

            z0zfk(z0ZzZzgzg.z0sak, ((o)).z0qdk());
            // Width and Height have no default check and are written on every call, even when they
            // are 0.
            z0ldk(z0ZzZzrlf.z0edk, XmlConvert.ToString(((o)).Width));
            z0ldk(z0ZzZzfhf.z0odk, XmlConvert.ToString(((o)).Height));
            z0zfk(z0ZzZzokf.z0fdk, ((o)).DataSourceName);
            z0zfk(z0ZzZzukf.z0aak, ((o)).DataFieldNameForSeriesName);
            z0zfk(z0ZzZzbff.z0esk, ((o)).DataFieldNameForGroupName);
            z0zfk(z0ZzZzahf.z0kdk, ((o)).DataFieldNameForFillColorString);
            z0zfk(z0ZzZzvgf.z0pak, ((o)).DataFieldNameForText);
            z0zfk(z0ZzZzwff.z0xsk_jiejie20250110151206, ((o)).DataFieldNameForValue);
            z0zfk(z0ZzZzohf.z0zsk, ((o)).DataFieldNameForLink);
            z0zfk(z0ZzZzflf.z0usk, ((o)).DataFieldNameForTipText);
            // Data items follow the same wrapper pattern as attributes, expressions and script
            // items: nothing for a null or empty list, otherwise one wrapper with each item inside
            // it.
            DCPieDataItemList dataItems = ((o)).z0ldk();
            if (dataItems != null && dataItems.Count > 0)
            {
                int count = dataItems.Count;
                writer.WriteStartElement(null, z0ZzZzbxg.z0ysk, null);
                for (int index = 0; index < count; index++)
                {
                    z0zfk(z0ZzZzshf.z0lsk, string.Empty, dataItems[index], true, false);
                }
                writer.WriteEndElement();
            }
            // The nested document style is written last, with an empty namespace, just before the
            // end tag closes the pie element.
            z0zfk(z0ZzZzckf.z0osk, string.Empty, ((o)).PieDocumentStyle, false, false);
            base.WriteEndElement(o);

            #endregion
        }

        /// <summary>
        /// Maps the two known CheckBoxControlStyle members to their element text. Any other value,
        /// such as a number cast to the enum that matches neither member, throws an exception built
        /// by z0ZzZzknk.z0ldk from the value widened to long and the enum type, so no text is
        /// returned for it.
        /// </summary>
        string z0zfk(CheckBoxControlStyle style)
        {
            string text = null;
            switch (style)
            {
                case RenraNia.Writer.Dom.CheckBoxControlStyle.CheckBox:
                    text = z0ZzZzgzg.z0wdk;
                    break;
                case RenraNia.Writer.Dom.CheckBoxControlStyle.RadioBox:
                    text = z0ZzZzozg.z0csk;
                    break;
                default:
                    throw z0ZzZzknk.z0ldk((long)style, typeof(CheckBoxControlStyle));
            }
            return (text);
        }
        /// <summary>
        /// Writes one DocumentContentStyle as element n in namespace ns, following the same steps
        /// as the pie writer. One attribute is written first, then a long run of child elements.
        /// Each is emitted only when its value differs from a default: 0 for floats and most enums,
        /// false for most flags, and a few values of -1, true or 1.
        /// </summary>
        protected internal void z0zfk(string n, string ns, DocumentContentStyle o, bool isNullable, bool needType)
        {
            #region S0tc

            z0kdk = Writer;
            var writer = Writer;
            if (o == null)
            {
                return;
            }

            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(DocumentContentStyle))
                {
                    throw base.CreateUnknownTypeException(o);
                }
            }
            base.WriteStartElement(n, ns, o, false, null);
            if (needType) base.WriteXsiType(z0ZzZzhjf.z0oqk, string.Empty);

            // As in the pie writer, the only attribute must precede every child element; -1 is the
            // skipped default.
            if (((o)).z0gak() != -1)
            {
                writer.WriteAttributeString(z0ZzZzfjf.z0psk, null, XmlConvert.ToString(((o)).z0gak()));
            }
            z0zfk(z0ZzZzlzg.z0isk, ((o)).BackgroundColorString);

            z0zfk(z0ZzZzejf.z0msk, ((o)).BackgroundColor2String);
            // XBrushStyleConst.Solid is the default brush style, so only a non-solid brush
            // produces an element.
            if (((o)).z0msk() != XBrushStyleConst.Solid)
            {
                writer.WriteElementString(z0ZzZzgdf.z0psk, null, z0zfk(((o)).z0msk()));
            }

            // The nested object is handed to its own overload with an empty namespace, so its
            // whole subtree appears at this position in the output.
            z0zfk(z0ZzZzahf.z0hsk, string.Empty, o.z0fsk(), false, false);
            // RenderVisibility.All is the default here. This element goes through the base class
            // WriteElementString with an empty namespace, rather than directly through writer like
            // its neighbours.
            if (((o)).z0kqk() != RenderVisibility.All)
            {
                WriteElementString(z0ZzZznlf.z0idk, string.Empty, z0zfk(((o)).z0kqk()));
            }
            // TopLeft is the skipped alignment; any other ContentAlignment is written as enum
            // text.
            if ((o).z0kdk() != ContentAlignment.TopLeft)
            {
                writer.WriteElementString(z0ZzZzmlf.z0sdk, null, z0zfk((o).z0kdk()));
            }
            if ((o).z0dsk() != 0f)
            {
                z0ldk(z0ZzZzggf.z0wak, XmlConvert.ToString((o).z0dsk()));
            }
            if (((o)).z0fak() != 0f)
            {
                z0ldk(z0ZzZzixg.z0csk, XmlConvert.ToString(((o)).z0fak()));
            }
            // Boolean members in this run default to false and are written only when true, as
            // "true" from XmlConvert.
            if (((o)).z0pak() != false)
            {
                z0ldk(z0ZzZzqff.z0ask, XmlConvert.ToString(((o)).z0pak()));
            }
            z0zfk(z0ZzZzrff.z0sdk, ((o)).ColorString);
            z0zfk(z0ZzZzglf.z0zak, ((o)).z0nsk());
            if ((o).z0qdk() != 0f)
            {
                z0ldk(z0ZzZzvjf.z0qdk, XmlConvert.ToString((o).z0qdk()));
            }
            if (((o)).z0aqk() != false)
            {
                z0ldk(z0ZzZzpjf.z0jak, XmlConvert.ToString(((o)).z0aqk()));
            }
            if ((o).z0hdk() != false)
            {
                z0ldk(z0ZzZzwkf.z0rdk, XmlConvert.ToString((o).z0hdk()));
            }
            if (((o)).z0dqk_jiejie20250110151206() != false)
            {
                z0ldk(z0ZzZzbxg.z0psk, XmlConvert.ToString(((o)).z0dqk_jiejie20250110151206()));
            }
            if (((o)).z0xsk() != false)
            {
                z0ldk(z0ZzZzhjf.z0tqk, XmlConvert.ToString(((o)).z0xsk()));
            }
            if (((o)).z0vsk() != TextUnderlineStyle.Single)
            {
                writer.WriteElementString(z0ZzZzfkf.z0ydk, null, z0zfk(((o)).z0vsk()));
            }
            z0zfk(z0ZzZzxzg.z0mak, ((o)).z0zsk());
            if (((o)).z0nak() != false)
            {
                z0ldk(z0ZzZzhkf.z0nsk, XmlConvert.ToString(((o)).z0nak()));
            }
            if ((o).z0pdk() != false)
            {
                z0ldk(z0ZzZzqkf.z0xsk, XmlConvert.ToString((o).z0pdk()));
            }
            if (((o)).z0hqk() != false)
            {
                z0ldk(z0ZzZzbhf.z0psk, XmlConvert.ToString(((o)).z0hqk()));
            }
            if (((o)).z0jqk() != false)
            {
                z0ldk(z0ZzZzilf.z0kak, XmlConvert.ToString(((o)).z0jqk()));
            }
            if (((o)).z0tsk() != 0f)
            {
                z0ldk(z0ZzZzxff.z0edk, XmlConvert.ToString(((o)).z0tsk()));
            }
            if ((o).z0rdk() != 0f)
            {
                z0ldk(z0ZzZzvgf.z0hqk, XmlConvert.ToString((o).z0rdk()));
            }
            if (((o)).z0osk() != 0f)
            {
                z0ldk(z0ZzZzhzg.z0ksk, XmlConvert.ToString(((o)).z0osk()));
            }
            // The uint cast compares the enum's numeric value with zero; the same test guards each
            // later enum written this way.
            if ((uint)(int)(o).z0idk() != 0u)
            {
                writer.WriteElementString(z0ZzZzzxg.z0iak, null, z0zfk((o).z0idk()));
            }
            if (((o)).z0csk() != 0f)
            {
                z0ldk(z0ZzZzrzg.z0ssk, XmlConvert.ToString(((o)).z0csk()));
            }
            if ((o).z0ddk() != 0f)
            {
                z0ldk(z0ZzZzdhf.z0ddk, XmlConvert.ToString((o).z0ddk()));
            }
            if ((o).z0edk() != 0f)
            {
                z0ldk(z0ZzZzmff.z0pak, XmlConvert.ToString((o).z0edk()));
            }
            if ((uint)(int)((o)).z0lqk() != 0u)
            {
                writer.WriteElementString(z0ZzZzfgf.z0xdk, null, z0zfk(((o)).z0lqk()));
            }
            if (((o)).z0hak() != 0)
            {
                writer.WriteElementString(z0ZzZznzg.z0dsk, null, z0zfk(((o)).z0hak()));
            }
            if ((o).z0tdk() != 0f)
            {
                z0ldk(z0ZzZzhlf.z0fak, XmlConvert.ToString((o).z0tdk()));
            }
            // The cast to ContentStyle calls the base class's z0lsk. The casts for z0mdk, z0odk
            // and z0vdk below do the same. For z0vdk, that base member is distinct from the
            // DocumentContentStyle member of the same name written later with its own -1 default.
            if (((ContentStyle)((o))).z0lsk() != 0f)
            {
                z0ldk(z0ZzZzeff.z0jdk, XmlConvert.ToString(((ContentStyle)((o))).z0lsk()));
            }
            if (((o)).z0wsk() != false)
            {
                z0ldk(z0ZzZzgjf.z0rdk, XmlConvert.ToString(((o)).z0wsk()));
            }
            if ((o).z0adk() != false)
            {
                z0ldk(z0ZzZzuff.z0xdk, XmlConvert.ToString((o).z0adk()));
            }
            if (((o)).z0esk() != false)
            {
                z0ldk(z0ZzZzojf.z0ndk, XmlConvert.ToString(((o)).z0esk()));
            }
            if ((uint)(int)((o)).z0wak() != 0u)
            {
                writer.WriteElementString(z0ZzZzflf.z0sak, null, z0zfk(((o)).z0wak()));
            }
            if (((o)).z0rsk() != 0f)
            {
                z0ldk(z0ZzZzoff.z0tsk, XmlConvert.ToString(((o)).z0rsk()));
            }
            if ((o).z0sdk() != 0f)
            {
                z0ldk(z0ZzZzeff.z0rak, XmlConvert.ToString((o).z0sdk()));
            }
            if ((uint)(int)(o).z0wdk() != 0u)
            {
                writer.WriteElementString(z0ZzZztzg.z0vak, null, z0zfk((o).z0wdk()));
            }
            // The four border colour strings and the other colour strings are passed to the
            // two-argument overload without a check here, so any default handling is left to that
            // overload.
            z0zfk(z0ZzZzgff.z0tsk, ((o)).BorderLeftColorString);
            z0zfk(z0ZzZzaxg.z0usk, ((o)).BorderTopColorString);
            z0zfk(z0ZzZzbhf.z0nsk, ((o)).BorderRightColorString);
            z0zfk(z0ZzZzxhf.z0ndk_jiejie20250110151206, ((o)).BorderBottomColorString);
            if ((uint)(int)((o)).z0eak() != 0u)
            {
                writer.WriteElementString(z0ZzZzvlf.z0odk, null, z0zfk(((o)).z0eak()));
            }
            if ((o).z0gsk() != 0f)
            {
                z0ldk(z0ZzZzuhf.z0mqk, XmlConvert.ToString((o).z0gsk()));
            }
            if ((o).z0hsk() != false)
            {
                z0ldk(z0ZzZzkdf.z0udk, XmlConvert.ToString((o).z0hsk()));
            }
            if (((o)).z0sqk_jiejie20250110151206() != false)
            {
                z0ldk(z0ZzZzllf.z0hsk, XmlConvert.ToString(((o)).z0sqk_jiejie20250110151206()));
            }
            if (((o)).z0sak() != false)
            {
                z0ldk(z0ZzZzuzg.z0wak, XmlConvert.ToString(((o)).z0sak()));
            }
            if (((o)).z0bsk() != false)
            {
                z0ldk(z0ZzZzxxg.z0edk, XmlConvert.ToString(((o)).z0bsk()));
            }
            if ((o).z0ydk() != 0f)
            {
                z0ldk(z0ZzZzsgf.z0jsk, XmlConvert.ToString((o).z0ydk()));
            }
            if (((o)).z0rak() != 0f)
            {
                z0ldk(z0ZzZznzg.z0eak, XmlConvert.ToString(((o)).z0rak()));
            }
            if (((o)).z0tak() != 0f)
            {
                z0ldk(z0ZzZzhff.z0hak, XmlConvert.ToString(((o)).z0tak()));
            }
            if (((o)).z0qsk() != 0f)
            {
                z0ldk(z0ZzZztgf.z0psk, XmlConvert.ToString(((o)).z0qsk()));
            }
            if (((o)).z0qak() != 0f)
            {
                z0ldk(z0ZzZzyhf.z0sdk, XmlConvert.ToString(((o)).z0qak()));
            }
            if (((o)).z0uak() != 0f)
            {
                z0ldk(z0ZzZzghf.z0ksk, XmlConvert.ToString(((o)).z0uak()));
            }
            if (((o)).z0gqk() != 0f)
            {
                z0ldk(z0ZzZzxzg.z0bdk, XmlConvert.ToString(((o)).z0gqk()));
            }
            if ((o).z0cdk() != 0f)
            {
                z0ldk(z0ZzZzvjf.z0edk, XmlConvert.ToString((o).z0cdk()));
            }
            if (((o)).z0dak() != 0f)
            {
                z0ldk(z0ZzZztzg.z0kak, XmlConvert.ToString(((o)).z0dak()));
            }
            // z0fdk defaults to 1 rather than 0, so a value of 1 is omitted while 1.5 is written
            // as "1.5".
            if ((o).z0fdk() != 1f)
            {
                z0ldk(z0ZzZzwlf.z0dsk, XmlConvert.ToString((o).z0fdk()));
            }
            if (((ContentStyle)((o))).z0mdk() != 0f)
            {
                z0ldk(z0ZzZzsff.z0xsk, XmlConvert.ToString(((ContentStyle)((o))).z0mdk()));
            }
            if (((o)).z0jak() != 0f)
            {
                z0ldk(z0ZzZzkkf.z0adk, XmlConvert.ToString(((o)).z0jak()));
            }
            if (((o)).z0ysk() != 0f)
            {
                z0ldk(z0ZzZzrlf.z0edk, XmlConvert.ToString(((o)).z0ysk()));
            }
            if (((o)).z0aak() != 0f)
            {
                z0ldk(z0ZzZzfhf.z0odk, XmlConvert.ToString(((o)).z0aak()));
            }
            // This flag defaults to true and is written only when false.
            if (((o)).z0ssk() != true)
            {
                z0ldk(z0ZzZzwxg.z0ksk, XmlConvert.ToString(((o)).z0ssk()));
            }

            if (((o)).z0lak() != false)
            {
                z0ldk(z0ZzZzhzg.z0ndk, XmlConvert.ToString(((o)).z0lak()));
            }
            if (((o)).z0ask() != false)
            {
                z0ldk(z0ZzZzvgf.z0fak, XmlConvert.ToString(((o)).z0ask()));
            }
            if (((o)).z0zfk() != false)
            {
                z0ldk(z0ZzZzpff.z0xdk, XmlConvert.ToString(((o)).z0zfk()));
            }
            // The base class member uses -1 as its skipped default, so 0 is still written.
            if (((ContentStyle)((o))).z0odk() != -1)
            {
                z0ldk(z0ZzZzehf.z0cdk, XmlConvert.ToString(((ContentStyle)((o))).z0odk()));
            }
            if (((ContentStyle)((o))).z0vdk() != true)
            {
                z0ldk(z0ZzZzmxg.z0ydk, XmlConvert.ToString(((ContentStyle)((o))).z0vdk()));
            }
            if ((uint)(int)(o).z0zdk() != 0u)
            {
                writer.WriteElementString(z0ZzZzuzg.z0tdk, null, z0zfk((o).z0zdk()));
            }

            z0zfk(z0ZzZznxg.z0adk, ((o)).z0fqk());

            z0zfk(z0ZzZzfhf.z0zdk, ((o)).PrintColorString);
            z0zfk(z0ZzZzkff.z0mak, ((o)).PrintBackColorString);
            if ((uint)(int)((o)).LayoutDirection != 0u)
            {
                writer.WriteElementString(z0ZzZzhlf.z0hqk, null, z0zfk(((o)).LayoutDirection));
            }

            // This is the DocumentContentStyle member, separate from the ContentStyle z0vdk
            // written above through the cast; -1 is skipped.
            if (((o)).z0vdk() != -1)
            {
                z0ldk(z0ZzZznkf.z0udk, XmlConvert.ToString(((o)).z0vdk()));
            }
            // None is the default protection type and produces no element.
            if (((o)).ContentProtectType != RenraNia.Writer.ContentProtectType.None)
            {
                writer.WriteElementString(z0ZzZzhff.z0zsk, null, z0zfk(((o)).ContentProtectType));
            }
            // ParentOwnerUnitID, CreatorIndex and DeleterIndex all use -1 as the skipped default,
            // so an index of 0 is still written.
            if (((o)).ParentOwnerUnitID != -1)
            {
                z0ldk(z0ZzZzvgf.z0isk, XmlConvert.ToString(((o)).ParentOwnerUnitID));
            }
            if (((o)).GridLineType != ContentGridLineType.None)
            {
                writer.WriteElementString(z0ZzZzphf.z0tdk, null, z0zfk(((o)).GridLineType));
            }
            if (((o)).GridLineOffsetY != 0f)
            {
                z0ldk(z0ZzZztlf.z0qak, XmlConvert.ToString(((o)).GridLineOffsetY));
            }
            // DashStyle.Solid is the default grid line style; any other dash style, such as Dot,
            // is written as enum text.
            if (((o)).GridLineStyle != System.Drawing.Drawing2D.DashStyle.Solid)
            {
                writer.WriteElementString(z0ZzZzakf.z0jsk, null, z0zfk(((o)).GridLineStyle));
            }

            z0zfk(z0ZzZzjdf.z0tdk, ((o)).GridLineColorString);
            if (((o)).CreatorIndex != -1)
            {
                z0ldk(z0ZzZzfkf.z0hdk, XmlConvert.ToString(((o)).CreatorIndex));
            }

            z0zfk(z0ZzZzlzg.z0msk, ((o)).Cursor);
            if (((o)).DeleterIndex != -1)
            {
                z0ldk(z0ZzZzrhf.z0dqk, XmlConvert.ToString(((o)).DeleterIndex));
            }
            // Name and Link are the last children. After them, the end tag closes the style
            // element opened at the start of this method.
            z0zfk(z0ZzZzwjf.z0cak, ((o)).Name);
            z0zfk(z0ZzZzplf.z0psk, ((o)).Link);
            base.WriteEndElement(o);

            #endregion
        }

        #endregion

    }
    #endregion
}
