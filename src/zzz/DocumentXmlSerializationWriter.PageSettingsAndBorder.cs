/*
 * Serializes page settings, page border and background styles, page-break elements and pen styles
 * into XML through XmlSerializationWriter, plus two helpers that turn enum values into their
 * serialized text. Each object writer first stores the current Writer in z0kdk and returns without
 * output for null. It rejects derived types unless an xsi:type is to be written, then opens the
 * element and writes members in sequence. Most members are emitted only when they differ from a
 * fixed comparison value, so an object still holding those values produces a nearly empty element.
 * Nested objects, strings and lists go to other z0zfk overloads, and enum members go through
 * enum-to-text overloads such as the two defined here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace zzz
{
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Writes an XPageSettings as element name in ns. With needType false the object must be
        /// exactly XPageSettings. With needType true a derived instance is accepted, and the
        /// xsi:type constant is written right after the start tag.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Printing.XPageSettings o, bool isNullable, bool needType)
        {
            // This runs before the null check, so z0kdk is refreshed even when the call writes
            // nothing.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            // A null object yields no element at all, not even an empty or nil-marked one, so in
            // the output a null value cannot be told apart from an element that was never written.
            if (o == null)
            {
                return;
            }
            // The type test is exact, not an is-check: a subclass passed with needType false
            // throws through CreateUnknownTypeException instead of being written with this
            // element's layout.
            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(RenraNia.Printing.XPageSettings))
                {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            // The start tag is written unprefixed and with no extra namespace declarations;
            // everything below becomes its child until WriteEndElement closes it.
            this.WriteStartElement(name, ns, o, false, null);
            if (needType)
            {
                this.WriteXsiType(z0ZzZzqzg.z0esk, "");
            }
            // Scalar members follow one pattern: the value is compared with a fixed constant and
            // passed to z0ldk only when different, with XmlConvert giving culture-independent
            // text. For example, a JointPrintNumber of 1 writes nothing, while 2 passes the text
            // "2" under the name constant.
            if (o.JointPrintNumber != 1)
            {
                this.z0ldk(z0ZzZzigf.z0hqk, System.Xml.XmlConvert.ToString(o.JointPrintNumber));
            }
            if (o.z0mdk() != 1f)
            {
                this.z0ldk(z0ZzZzjlf.z0cdk, System.Xml.XmlConvert.ToString(o.z0mdk()));
            }
            // Where a boolean is tested negated, true is the omitted value, so the text passed is
            // always "false". The same holds for every negated check below.
            if (!o.z0ldk())
            {
                this.z0ldk(z0ZzZztgf.z0xsk, System.Xml.XmlConvert.ToString(o.z0ldk()));
            }
            if (o.z0zsk() != 0f)
            {
                this.z0ldk(z0ZzZzldf.z0rak, System.Xml.XmlConvert.ToString(o.z0zsk()));
            }
            // Enum members are written straight through the underlying XmlWriter with a null
            // namespace, with the text coming from the matching enum-to-text overload. Left is
            // omitted here, so only other gutter styles appear.
            if (o.z0idk() != RenraNia.Printing.DCGutterStyle.Left)
            {
                writer.WriteElementString(z0ZzZzzzg.z0jsk, null, this.z0zfk(o.z0idk()));
            }
            if (o.z0jsk())
            {
                this.z0ldk(z0ZzZzyxg.z0tsk, System.Xml.XmlConvert.ToString(o.z0jsk()));
            }
            if (!o.z0rdk())
            {
                this.z0ldk(z0ZzZzokf.z0jak, System.Xml.XmlConvert.ToString(o.z0rdk()));
            }
            if (o.z0ndk())
            {
                this.z0ldk(z0ZzZzjzg.z0ddk, System.Xml.XmlConvert.ToString(o.z0ndk()));
            }
            if (o.SwapLeftRightMargin)
            {
                this.z0ldk(z0ZzZzhff.z0ndk, System.Xml.XmlConvert.ToString(o.SwapLeftRightMargin));
            }
            if (o.z0jak() != RenraNia.Printing.DCDuplexType.Auto)
            {
                writer.WriteElementString(z0ZzZzpkf.z0oak, null, this.z0zfk(o.z0jak()));
            }
            if (o.z0hdk())
            {
                this.z0ldk(z0ZzZzvlf.z0hdk, System.Xml.XmlConvert.ToString(o.z0hdk()));
            }
            // Object-valued members go to the matching z0zfk overload with isNullable and needType
            // false, and are handed over whatever their value. What a null member produces is
            // decided by that overload.
            this.z0zfk(z0ZzZzsjf.z0ydk, "", o.z0zfk(), false, false);
            this.z0zfk(z0ZzZznxg.z0ysk, "", o.TerminalText, false, false);
            if (!o.AutoChoosePageSize)
            {
                this.z0ldk(z0ZzZzcgf.z0wsk, System.Xml.XmlConvert.ToString(o.AutoChoosePageSize));
            }
            // Two-argument calls hand a name constant and a value, here a page-index member, to
            // another overload that decides how and whether the value is written.
            this.z0zfk(z0ZzZzllf.z0jsk, o.PageIndexsForHideHeaderFooter);
            this.z0zfk(z0ZzZznxg.z0tsk, "", o.z0wdk(), false, false);
            if (o.z0jdk())
            {
                this.z0ldk(z0ZzZzxkf.z0vak, System.Xml.XmlConvert.ToString(o.z0jdk()));
            }
            if (o.z0fdk() != 0f)
            {
                this.z0ldk(z0ZzZzxxg.z0ssk, System.Xml.XmlConvert.ToString(o.z0fdk()));
            }
            if (o.z0gdk_caldavel20250110151206() != 0f)
            {
                this.z0ldk(z0ZzZzklf.z0ssk, System.Xml.XmlConvert.ToString(o.z0gdk_caldavel20250110151206()));
            }
            this.z0zfk(z0ZzZzpzg.z0ndk, o.z0zdk());
            this.z0zfk(z0ZzZzfzg.z0wsk_jiejie20250110151206, "", o.z0hak(), false, false);
            this.z0zfk(z0ZzZzbkf.z0kak, o.PageIndexsForPrintBackgroundImage);
            this.z0zfk(z0ZzZzhjf.z0vdk, o.PageIndexsForShowBackgroundImage);
            this.z0zfk(z0ZzZzrff.z0rqk, "", o.z0ksk(), false, false);
            this.z0zfk(z0ZzZzlff.z0gsk, o.z0nsk());
            // A4 is the omitted paper kind; any other PaperKind is written as an element whose
            // text comes from the PaperKind overload.
            if (o.z0ask() != System.Drawing.Printing.PaperKind.A4)
            {
                writer.WriteElementString(z0ZzZzjhf.z0rdk, null, this.z0zfk(o.z0ask()));
            }
            if (o.AutoPaperWidth)
            {
                this.z0ldk(z0ZzZzkhf.z0pdk, System.Xml.XmlConvert.ToString(o.AutoPaperWidth));
            }
            if (o.z0psk())
            {
                this.z0ldk(z0ZzZzoxg.z0esk, System.Xml.XmlConvert.ToString(o.z0psk()));
            }
            if (o.z0kdk() != 1)
            {
                this.z0ldk(z0ZzZznjf.z0hsk, System.Xml.XmlConvert.ToString(o.z0kdk()));
            }
            if (o.z0ysk() != 50)
            {
                this.z0ldk(z0ZzZzyxg.z0udk, System.Xml.XmlConvert.ToString(o.z0ysk()));
            }
            if (o.z0tdk() != 50)
            {
                this.z0ldk(z0ZzZzplf.z0usk, System.Xml.XmlConvert.ToString(o.z0tdk()));
            }
            if (o.DesignerPaperWidth != 0)
            {
                this.z0ldk(z0ZzZztlf.z0qdk, System.Xml.XmlConvert.ToString(o.DesignerPaperWidth));
            }
            // Width and height are compared with 827 and 1169 rather than zero, so a width of 827
            // produces nothing while 850 passes "850". The designer sizes beside them are omitted
            // at 0.
            if (o.PaperWidth != 827)
            {
                this.z0ldk(z0ZzZzjkf.z0jdk, System.Xml.XmlConvert.ToString(o.PaperWidth));
            }
            if (o.DesignerPaperHeight != 0)
            {
                this.z0ldk(z0ZzZzbkf.z0wdk, System.Xml.XmlConvert.ToString(o.DesignerPaperHeight));
            }
            if (o.PaperHeight != 1169)
            {
                this.z0ldk(z0ZzZzjzg.z0fak, System.Xml.XmlConvert.ToString(o.PaperHeight));
            }
            // These four checks omit the value 100: a value of 100 writes nothing, while 90 writes
            // "90".
            if (o.z0rsk() != 100)
            {
                this.z0ldk(z0ZzZzklf.z0esk, System.Xml.XmlConvert.ToString(o.z0rsk()));
            }
            if (o.z0gsk() != 100)
            {
                this.z0ldk(z0ZzZzpff.z0jsk, System.Xml.XmlConvert.ToString(o.z0gsk()));
            }
            if (o.z0fsk() != 100)
            {
                this.z0ldk(z0ZzZzchf.z0ydk, System.Xml.XmlConvert.ToString(o.z0fsk()));
            }
            if (o.z0ydk() != 100)
            {
                this.z0ldk(z0ZzZzijf.z0vdk, System.Xml.XmlConvert.ToString(o.z0ydk()));
            }
            if (o.z0udk())
            {
                this.z0ldk(z0ZzZzkff.z0kak, System.Xml.XmlConvert.ToString(o.z0udk()));
            }
            if (o.z0tsk())
            {
                this.z0ldk(z0ZzZzulf.z0bak, System.Xml.XmlConvert.ToString(o.z0tsk()));
            }
            // This closes the element opened above. Children appear in the order of these
            // statements, so reordering them changes the element order of the produced XML.
            this.WriteEndElement(o);
        }

        /// <summary>
        /// Maps a barcode type to its serialized text. Only QR has a mapping, and it returns the
        /// constant from z0ZzZzfff at once.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.DCTDBarcodeType value)
        {
            string result = null;
            switch (value)
            {
                case RenraNia.Writer.Dom.DCTDBarcodeType.QR:
                    {
                        result = z0ZzZzfff.z0ndk;
                        return result;
                    }
                // Any other value, including an integer cast to the enum that names no member,
                // throws the exception built from that number and the enum type. A new enum member
                // therefore needs a case here before it can be serialized.
                default:
                    throw z0ZzZzknk.z0ldk((int)value, typeof(RenraNia.Writer.Dom.DCTDBarcodeType));
            }
        }

        /// <summary>
        /// Writes a PageBorderBackgroundStyle with the same null, exact-type and xsi:type handling
        /// as the page-settings writer, followed by a long run of members, each compared with its
        /// own omitted value.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Drawing.PageBorderBackgroundStyle o, bool isNullable, bool needType)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter xmlWriter = this.Writer;
            if (o == null)
            {
                return;
            }
            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(RenraNia.Drawing.PageBorderBackgroundStyle))
                {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(name, ns, o, false, null);
            if (needType)
            {
                this.WriteXsiType(z0ZzZzihf.z0hak, "");
            }
            // The only XML attribute comes first because an XmlWriter accepts attributes only
            // before any child content of the open element. Moving it after an element write would
            // raise an InvalidOperationException. The value -1 is omitted, so 3 becomes the
            // attribute text "3".
            if (o.z0gak() != -1)
            {
                xmlWriter.WriteAttributeString(z0ZzZzfjf.z0psk, null, System.Xml.XmlConvert.ToString(o.z0gak()));
            }
            // Colour strings go to the two-argument overload without a check; that overload alone
            // decides whether anything is emitted.
            this.z0zfk(z0ZzZzlzg.z0isk, o.BackgroundColorString);
            this.z0zfk(z0ZzZzejf.z0msk, o.BackgroundColor2String);
            // Solid is the omitted brush style, and every other style is written as an element.
            if (o.z0msk() != RenraNia.Drawing.XBrushStyleConst.Solid)
            {
                xmlWriter.WriteElementString(z0ZzZzgdf.z0psk, null, this.z0zfk(o.z0msk()));
            }
            this.z0zfk(z0ZzZzahf.z0hsk, "", o.z0fsk(), false, false);
            if (o.z0kqk() != RenraNia.Drawing.RenderVisibility.All)
            {
                // Unlike its neighbours, this enum element goes through the serializer base helper
                // with an empty namespace rather than the raw XmlWriter. The value All is omitted.
                base.WriteElementString(z0ZzZznlf.z0idk, "", this.z0zfk(o.z0kqk()));
            }
            if (o.z0kdk() != System.Drawing.ContentAlignment.TopLeft)
            {
                xmlWriter.WriteElementString(z0ZzZzmlf.z0sdk, null, this.z0zfk(o.z0kdk()));
            }
            if (o.z0dsk() != 0f)
            {
                this.z0ldk(z0ZzZzggf.z0wak, System.Xml.XmlConvert.ToString(o.z0dsk()));
            }
            if (o.z0fak() != 0f)
            {
                this.z0ldk(z0ZzZzixg.z0csk, System.Xml.XmlConvert.ToString(o.z0fak()));
            }
            if (o.z0pak())
            {
                this.z0ldk(z0ZzZzqff.z0ask, System.Xml.XmlConvert.ToString(o.z0pak()));
            }
            this.z0zfk(z0ZzZzrff.z0sdk, o.ColorString);
            this.z0zfk(z0ZzZzglf.z0zak, o.z0nsk());
            if (o.z0qdk() != 0f)
            {
                this.z0ldk(z0ZzZzvjf.z0qdk, System.Xml.XmlConvert.ToString(o.z0qdk()));
            }
            if (o.z0aqk())
            {
                this.z0ldk(z0ZzZzpjf.z0jak, System.Xml.XmlConvert.ToString(o.z0aqk()));
            }
            if (o.z0hdk())
            {
                this.z0ldk(z0ZzZzwkf.z0rdk, System.Xml.XmlConvert.ToString(o.z0hdk()));
            }
            if (o.z0dqk_caldavel20250110151206())
            {
                this.z0ldk(z0ZzZzbxg.z0psk, System.Xml.XmlConvert.ToString(o.z0dqk_caldavel20250110151206()));
            }
            if (o.z0xsk())
            {
                this.z0ldk(z0ZzZzhjf.z0tqk, System.Xml.XmlConvert.ToString(o.z0xsk()));
            }
            if (o.z0vsk() != RenraNia.Drawing.TextUnderlineStyle.Single)
            {
                xmlWriter.WriteElementString(z0ZzZzfkf.z0ydk, null, this.z0zfk(o.z0vsk()));
            }
            this.z0zfk(z0ZzZzxzg.z0mak, o.z0zsk());
            if (o.z0nak())
            {
                this.z0ldk(z0ZzZzhkf.z0nsk, System.Xml.XmlConvert.ToString(o.z0nak()));
            }
            if (o.z0pdk())
            {
                this.z0ldk(z0ZzZzqkf.z0xsk, System.Xml.XmlConvert.ToString(o.z0pdk()));
            }
            if (o.z0hqk())
            {
                this.z0ldk(z0ZzZzbhf.z0psk, System.Xml.XmlConvert.ToString(o.z0hqk()));
            }
            if (o.z0jqk())
            {
                this.z0ldk(z0ZzZzilf.z0kak, System.Xml.XmlConvert.ToString(o.z0jqk()));
            }
            if (o.z0tsk() != 0f)
            {
                this.z0ldk(z0ZzZzxff.z0edk, System.Xml.XmlConvert.ToString(o.z0tsk()));
            }
            if (o.z0rdk() != 0f)
            {
                this.z0ldk(z0ZzZzvgf.z0hqk, System.Xml.XmlConvert.ToString(o.z0rdk()));
            }
            if (o.z0osk() != 0f)
            {
                this.z0ldk(z0ZzZzhzg.z0ksk, System.Xml.XmlConvert.ToString(o.z0osk()));
            }
            // Comparing an enum member with 0 makes the enum's zero member the omitted value, so
            // only non-zero members are written. The same applies to the other enum checks against
            // 0 below.
            if (o.z0idk() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZzzxg.z0iak, null, this.z0zfk(o.z0idk()));
            }
            if (o.z0csk() != 0f)
            {
                this.z0ldk(z0ZzZzrzg.z0ssk, System.Xml.XmlConvert.ToString(o.z0csk()));
            }
            if (o.z0ddk() != 0f)
            {
                this.z0ldk(z0ZzZzdhf.z0ddk, System.Xml.XmlConvert.ToString(o.z0ddk()));
            }
            if (o.z0edk() != 0f)
            {
                this.z0ldk(z0ZzZzmff.z0pak, System.Xml.XmlConvert.ToString(o.z0edk()));
            }
            if (o.z0lqk() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZzfgf.z0xdk, null, this.z0zfk(o.z0lqk()));
            }
            if (o.z0hak() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZznzg.z0dsk, null, this.z0zfk(o.z0hak()));
            }
            if (o.z0tdk() != 0f)
            {
                this.z0ldk(z0ZzZzhlf.z0fak, System.Xml.XmlConvert.ToString(o.z0tdk()));
            }
            if (o.z0lsk() != 0f)
            {
                this.z0ldk(z0ZzZzeff.z0jdk, System.Xml.XmlConvert.ToString(o.z0lsk()));
            }
            if (o.z0wsk())
            {
                this.z0ldk(z0ZzZzgjf.z0rdk, System.Xml.XmlConvert.ToString(o.z0wsk()));
            }
            if (o.z0adk())
            {
                this.z0ldk(z0ZzZzuff.z0xdk, System.Xml.XmlConvert.ToString(o.z0adk()));
            }
            if (o.z0esk())
            {
                this.z0ldk(z0ZzZzojf.z0ndk, System.Xml.XmlConvert.ToString(o.z0esk()));
            }
            if (o.z0wak() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZzflf.z0sak, null, this.z0zfk(o.z0wak()));
            }
            if (o.z0rsk() != 0f)
            {
                this.z0ldk(z0ZzZzoff.z0tsk, System.Xml.XmlConvert.ToString(o.z0rsk()));
            }
            if (o.z0sdk() != 0f)
            {
                this.z0ldk(z0ZzZzeff.z0rak, System.Xml.XmlConvert.ToString(o.z0sdk()));
            }
            if (o.z0wdk() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZztzg.z0vak, null, this.z0zfk(o.z0wdk()));
            }
            this.z0zfk(z0ZzZzgff.z0tsk, o.BorderLeftColorString);
            this.z0zfk(z0ZzZzaxg.z0usk, o.BorderTopColorString);
            this.z0zfk(z0ZzZzbhf.z0nsk, o.BorderRightColorString);
            this.z0zfk(z0ZzZzxhf.z0ndk_jiejie20250110151206, o.BorderBottomColorString);
            if (o.z0eak() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZzvlf.z0odk, null, this.z0zfk(o.z0eak()));
            }
            if (o.z0gsk() != 0f)
            {
                this.z0ldk(z0ZzZzuhf.z0mqk, System.Xml.XmlConvert.ToString(o.z0gsk()));
            }
            if (o.z0hsk())
            {
                this.z0ldk(z0ZzZzkdf.z0udk, System.Xml.XmlConvert.ToString(o.z0hsk()));
            }
            if (o.z0sqk_caldavel20250110151206())
            {
                this.z0ldk(z0ZzZzllf.z0hsk, System.Xml.XmlConvert.ToString(o.z0sqk_caldavel20250110151206()));
            }
            if (o.z0sak())
            {
                this.z0ldk(z0ZzZzuzg.z0wak, System.Xml.XmlConvert.ToString(o.z0sak()));
            }
            if (o.z0bsk())
            {
                this.z0ldk(z0ZzZzxxg.z0edk, System.Xml.XmlConvert.ToString(o.z0bsk()));
            }
            if (o.z0ydk() != 0f)
            {
                this.z0ldk(z0ZzZzsgf.z0jsk, System.Xml.XmlConvert.ToString(o.z0ydk()));
            }
            if (o.z0rak() != 0f)
            {
                this.z0ldk(z0ZzZznzg.z0eak, System.Xml.XmlConvert.ToString(o.z0rak()));
            }
            if (o.z0tak() != 0f)
            {
                this.z0ldk(z0ZzZzhff.z0hak, System.Xml.XmlConvert.ToString(o.z0tak()));
            }
            if (o.z0qsk() != 0f)
            {
                this.z0ldk(z0ZzZztgf.z0psk, System.Xml.XmlConvert.ToString(o.z0qsk()));
            }
            if (o.z0qak() != 0f)
            {
                this.z0ldk(z0ZzZzyhf.z0sdk, System.Xml.XmlConvert.ToString(o.z0qak()));
            }
            if (o.z0uak() != 0f)
            {
                this.z0ldk(z0ZzZzghf.z0ksk, System.Xml.XmlConvert.ToString(o.z0uak()));
            }
            if (o.z0gqk() != 0f)
            {
                this.z0ldk(z0ZzZzxzg.z0bdk, System.Xml.XmlConvert.ToString(o.z0gqk()));
            }
            if (o.z0cdk() != 0f)
            {
                this.z0ldk(z0ZzZzvjf.z0edk, System.Xml.XmlConvert.ToString(o.z0cdk()));
            }
            if (o.z0dak() != 0f)
            {
                this.z0ldk(z0ZzZztzg.z0kak, System.Xml.XmlConvert.ToString(o.z0dak()));
            }
            // Unlike the surrounding float members, this one omits 1 rather than 0: a value of 1
            // writes nothing, while 0 writes "0".
            if (o.z0fdk() != 1f)
            {
                this.z0ldk(z0ZzZzwlf.z0dsk, System.Xml.XmlConvert.ToString(o.z0fdk()));
            }
            if (o.z0mdk() != 0f)
            {
                this.z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(o.z0mdk()));
            }
            if (o.z0jak() != 0f)
            {
                this.z0ldk(z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString(o.z0jak()));
            }
            if (o.z0ysk() != 0f)
            {
                this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(o.z0ysk()));
            }
            if (o.z0aak() != 0f)
            {
                this.z0ldk(z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString(o.z0aak()));
            }
            if (!o.z0ssk())
            {
                this.z0ldk(z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString(o.z0ssk()));
            }
            if (o.z0lak())
            {
                this.z0ldk(z0ZzZzhzg.z0ndk, System.Xml.XmlConvert.ToString(o.z0lak()));
            }
            if (o.z0ask())
            {
                this.z0ldk(z0ZzZzvgf.z0fak, System.Xml.XmlConvert.ToString(o.z0ask()));
            }
            // The cast selects the bool-returning z0zfk member declared on ContentStyle. Without
            // it, the call resolves to the z0zfk used at the end of this method, which yields a
            // PageBorderRangeTypes and could not serve as a condition.
            if (((RenraNia.Drawing.ContentStyle)o).z0zfk())
            {
                this.z0ldk(z0ZzZzpff.z0xdk, System.Xml.XmlConvert.ToString(((RenraNia.Drawing.ContentStyle)o).z0zfk()));
            }
            // This integer is omitted at -1, so 0 and any positive value are written.
            if (o.z0odk() != -1)
            {
                this.z0ldk(z0ZzZzehf.z0cdk, System.Xml.XmlConvert.ToString(o.z0odk()));
            }
            if (!o.z0vdk())
            {
                this.z0ldk(z0ZzZzmxg.z0ydk, System.Xml.XmlConvert.ToString(o.z0vdk()));
            }
            if (o.z0zdk() != 0)
            {
                xmlWriter.WriteElementString(z0ZzZzuzg.z0tdk, null, this.z0zfk(o.z0zdk()));
            }
            this.z0zfk(z0ZzZznxg.z0adk, o.z0fqk());
            // Run is the omitted range type. This is the last child written before the element
            // closes.
            if (o.z0zfk() != RenraNia.Drawing.PageBorderRangeTypes.Run)
            {
                xmlWriter.WriteElementString(z0ZzZzthf.z0tsk, null, this.z0zfk(o.z0zfk()));
            }
            this.WriteEndElement(o);
        }

        /// <summary>
        /// Writes an XTextPageBreakElement: the style index as an attribute, then an optional
        /// wrapped attribute list, then two more members.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Writer.Dom.XTextPageBreakElement o, bool isNullable, bool needType)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (o == null)
            {
                return;
            }
            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XTextPageBreakElement))
                {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(name, ns, o, false, null);
            if (needType)
            {
                this.WriteXsiType(z0ZzZzphf.z0bak, "");
            }
            // StyleIndex is written as an attribute before any children, as the XmlWriter
            // requires. It is omitted at -1, so 0 and above are written.
            if (o.StyleIndex != -1)
            {
                writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(o.StyleIndex));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
            // A null list and an empty list both skip this block. No wrapper element appears for
            // either, so the two cases look the same in the output.
            if (attributes != null && attributes.z0isk() > 0)
            {
                // The count is read once before the loop, and entries 0 to count-1 are then
                // fetched through the list indexer.
                int count = attributes.z0isk();
                // The wrapper is opened directly on the XmlWriter with no prefix or namespace. The
                // WriteEndElement after the loop must close it before the next members, so that
                // they stay children of the page-break element.
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                for (int i = 0; i < count; i++)
                {
                    // Entries are written in index order inside the wrapper: a list of three
                    // produces three calls, for indexes 0, 1 and 2, each with isNullable true and
                    // needType false.
                    this.z0zfk(z0ZzZzzff.z0qsk, "", attributes[i], true, false);
                }
                writer.WriteEndElement();
            }
            // Zero is the omitted value for this member.
            if (o.z0kdk() != 0)
            {
                this.z0ldk(z0ZzZzjzg.z0hak, System.Xml.XmlConvert.ToString(o.z0kdk()));
            }
            this.z0zfk(z0ZzZzngf.z0gdk, o.z0mdk());
            this.WriteEndElement(o);
        }

        /// <summary>
        /// Writes an XPenStyle: the colour string, then width, dash, join, caps, miter limit and
        /// alignment, each omitted at its comparison value.
        /// </summary>
        protected internal void z0zfk(string name, string ns, RenraNia.Drawing.XPenStyle o, bool isNullable, bool needType)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (o == null)
            {
                return;
            }
            if (!needType)
            {
                Type type = o.GetType();
                if (type != typeof(RenraNia.Drawing.XPenStyle))
                {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(name, ns, o, false, null);
            if (needType)
            {
                this.WriteXsiType(z0ZzZzkgf.z0dak, "");
            }
            this.z0zfk(z0ZzZzrff.z0sdk, o.ColorString);
            // A width of 1 is omitted, while 0.5 would be written as "0.5".
            if (o.Width != 1f)
            {
                this.z0ldk(z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString(o.Width));
            }
            if (o.DashStyle != 0)
            {
                writer.WriteElementString(z0ZzZzigf.z0xsk, null, this.z0zfk(o.DashStyle));
            }
            if (o.DashCap != 0)
            {
                writer.WriteElementString(z0ZzZztzg.z0qdk, null, this.z0zfk(o.DashCap));
            }
            // The omitted join is Bevel, not the enum's zero member Miter. A pen with a Miter join
            // therefore gets an element here, and a Bevel join gets none.
            if (o.LineJoin != System.Drawing.Drawing2D.LineJoin.Bevel)
            {
                writer.WriteElementString(z0ZzZznff.z0ssk, null, this.z0zfk(o.LineJoin));
            }
            if (o.StartCap != 0)
            {
                writer.WriteElementString(z0ZzZzkjf.z0zsk, null, this.z0zfk(o.StartCap));
            }
            if (o.EndCap != 0)
            {
                writer.WriteElementString(z0ZzZzxhf.z0mak, null, this.z0zfk(o.EndCap));
            }
            // A MiterLimit of 10 is omitted, while any other value, such as 4, is written as "4".
            if (o.MiterLimit != 10f)
            {
                this.z0ldk(z0ZzZzjlf.z0gsk, System.Xml.XmlConvert.ToString(o.MiterLimit));
            }
            if (o.Alignment != 0)
            {
                writer.WriteElementString(z0ZzZzmxg.z0eak, null, this.z0zfk(o.Alignment));
            }
            this.WriteEndElement(o);
        }

        /// <summary>
        /// Maps an expression type to its serialized text. Each of the three named members is
        /// assigned its constant, which is returned after the switch.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Script.DomExpressionType value)
        {
            string result = null;
            switch (value)
            {
                case RenraNia.Writer.Script.DomExpressionType.Simple:
                    {
                        result = z0ZzZzekf.z0gdk;
                        break;
                    }
                case RenraNia.Writer.Script.DomExpressionType.Script:
                    {
                        result = z0ZzZzzkf.z0ldk;
                        break;
                    }
                case RenraNia.Writer.Script.DomExpressionType.Custom:
                    {
                        result = z0ZzZzcxg.z0pdk;
                        break;
                    }
                // Unmapped values throw the same kind of exception as the barcode mapping, built
                // from the integer value and the enum type, so this method never returns null.
                default:
                    {
                        throw z0ZzZzknk.z0ldk((int)value, typeof(RenraNia.Writer.Script.DomExpressionType));
                    }
            }
            // This line is reached only through one of the three cases, each of which has assigned
            // result.
            return result;
        }
    }
}
