/*
 * Turns values from the document model into XML text for a serialization writer built on the
 * standard XmlSerializationWriter. One group of private z0zfk overloads maps enum values to fixed
 * strings with a switch and throws for anything unlisted; the RenderVisibility mapping instead
 * falls back to FromEnum. Two protected overloads write a whole element, one for an image page and
 * one for a name/value item, and they call the enum mappers and other z0zfk and z0ldk overloads
 * for nested parts. C# picks among the z0zfk overloads by argument type, so adding or changing a
 * signature can silently reroute a call. Both element writers copy the base Writer into the z0kdk
 * field before they emit anything.
 */
using System;
using System.Xml;

namespace zzz {
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter {
        /// <summary>
        /// Returns the text for one PaperKind through a one-to-one switch, where each listed member
        /// reads its own static string field. A value with no case, such as an integer cast to
        /// PaperKind, reaches the default branch and throws, so this method never returns null.
        /// </summary>
        private string z0zfk(System.Drawing.Printing.PaperKind value) {
            string text = null;
            switch ( value ) {
                // Custom reads z0ZzZzcxg.z0pdk, the same field that DCEncryptMode.Custom uses
                // further down, so both enums write identical text for their Custom member.
                case System.Drawing.Printing.PaperKind.Custom:
                    text = z0ZzZzcxg.z0pdk;
                break;
                case System.Drawing.Printing.PaperKind.Letter:
                    text = z0ZzZzkzg.z0ldk_jiejie20250110151206;
                break;
                case System.Drawing.Printing.PaperKind.Legal:
                    text = z0ZzZzrhf.z0vdk;
                break;
                case System.Drawing.Printing.PaperKind.A4:
                    text = z0ZzZzelf.z0odk;
                break;
                case System.Drawing.Printing.PaperKind.CSheet:
                    text = z0ZzZzilf.z0qak;
                break;
                case System.Drawing.Printing.PaperKind.DSheet:
                    text = z0ZzZzrjf.z0gdk;
                break;
                case System.Drawing.Printing.PaperKind.ESheet:
                    text = z0ZzZzqxg.z0eak;
                break;
                case System.Drawing.Printing.PaperKind.LetterSmall:
                    text = z0ZzZzvxg.z0fdk;
                break;
                case System.Drawing.Printing.PaperKind.Tabloid:
                    text = z0ZzZzhlf.z0psk;
                break;
                case System.Drawing.Printing.PaperKind.Ledger:
                    text = z0ZzZzoxg.z0tak;
                break;
                case System.Drawing.Printing.PaperKind.Statement:
                    text = z0ZzZzykf.z0uak;
                break;
                case System.Drawing.Printing.PaperKind.Executive:
                    text = z0ZzZzvff.z0jsk;
                break;
                case System.Drawing.Printing.PaperKind.A3:
                    text = z0ZzZzfff.z0sdk;
                break;
                case System.Drawing.Printing.PaperKind.A4Small:
                    text = z0ZzZzuzg.z0usk;
                break;
                case System.Drawing.Printing.PaperKind.A5:
                    text = z0ZzZzxjf.z0udk;
                break;
                case System.Drawing.Printing.PaperKind.B4:
                    text = z0ZzZzkdf.z0rqk;
                break;
                case System.Drawing.Printing.PaperKind.B5:
                    text = z0ZzZzjhf.z0ysk;
                break;
                case System.Drawing.Printing.PaperKind.Folio:
                    text = z0ZzZzcjf.z0pdk;
                break;
                case System.Drawing.Printing.PaperKind.Quarto:
                    text = z0ZzZzsgf.z0wsk;
                break;
                case System.Drawing.Printing.PaperKind.Standard10x14:
                    text = z0ZzZzqxg.z0cdk;
                break;
                case System.Drawing.Printing.PaperKind.Standard11x17:
                    text = z0ZzZzogf.z0xdk;
                break;
                case System.Drawing.Printing.PaperKind.Note:
                    text = z0ZzZznjf.z0gak;
                break;
                case System.Drawing.Printing.PaperKind.Number9Envelope:
                    text = z0ZzZzqhf.z0usk;
                break;
                case System.Drawing.Printing.PaperKind.Number10Envelope:
                    text = z0ZzZzukf.z0pdk;
                break;
                case System.Drawing.Printing.PaperKind.Number11Envelope:
                    text = z0ZzZzfkf.z0dsk;
                break;
                case System.Drawing.Printing.PaperKind.Number12Envelope:
                    text = z0ZzZzdkf.z0wsk;
                break;
                case System.Drawing.Printing.PaperKind.Number14Envelope:
                    text = z0ZzZzsjf.z0lak;
                break;
                case System.Drawing.Printing.PaperKind.DLEnvelope:
                    text = z0ZzZzakf.z0esk;
                break;
                case System.Drawing.Printing.PaperKind.C5Envelope:
                    text = z0ZzZzdzg.z0fak;
                break;
                case System.Drawing.Printing.PaperKind.C3Envelope:
                    text = z0ZzZzzgf.z0rdk;
                break;
                case System.Drawing.Printing.PaperKind.C4Envelope:
                    text = z0ZzZzyzg.z0isk;
                break;
                case System.Drawing.Printing.PaperKind.C6Envelope:
                    text = z0ZzZznjf.z0zsk;
                break;
                case System.Drawing.Printing.PaperKind.C65Envelope:
                    text = z0ZzZzbff.z0ssk;
                break;
                case System.Drawing.Printing.PaperKind.B4Envelope:
                    text = z0ZzZzlff.z0rsk;
                break;
                case System.Drawing.Printing.PaperKind.B5Envelope:
                    text = z0ZzZzsff.z0ydk;
                break;
                case System.Drawing.Printing.PaperKind.B6Envelope:
                    text = z0ZzZzehf.z0eqk;
                break;
                case System.Drawing.Printing.PaperKind.ItalyEnvelope:
                    text = z0ZzZzfkf.z0usk;
                break;
                case System.Drawing.Printing.PaperKind.MonarchEnvelope:
                    text = z0ZzZzngf.z0odk;
                break;
                case System.Drawing.Printing.PaperKind.PersonalEnvelope:
                    text = z0ZzZzfgf.z0eak;
                break;
                case System.Drawing.Printing.PaperKind.USStandardFanfold:
                    text = z0ZzZzbgf.z0kak;
                break;
                case System.Drawing.Printing.PaperKind.GermanStandardFanfold:
                    text = z0ZzZzkdf.z0qak_jiejie20250110151206;
                break;
                case System.Drawing.Printing.PaperKind.GermanLegalFanfold:
                    text = z0ZzZzpxg.z0usk;
                break;
                case System.Drawing.Printing.PaperKind.IsoB4:
                    text = z0ZzZzyff.z0xsk;
                break;
                case System.Drawing.Printing.PaperKind.JapanesePostcard:
                    text = z0ZzZziff.z0gsk;
                break;
                case System.Drawing.Printing.PaperKind.Standard9x11:
                    text = z0ZzZzulf.z0lsk;
                break;
                case System.Drawing.Printing.PaperKind.Standard10x11:
                    text = z0ZzZzzkf.z0msk;
                break;
                case System.Drawing.Printing.PaperKind.Standard15x11:
                    text = z0ZzZzjdf.z0cdk;
                break;
                case System.Drawing.Printing.PaperKind.InviteEnvelope:
                    text = z0ZzZzwxg.z0bak;
                break;
                case System.Drawing.Printing.PaperKind.LetterExtra:
                    text = z0ZzZzbzg.z0fsk;
                break;
                case System.Drawing.Printing.PaperKind.LegalExtra:
                    text = z0ZzZzbxg.z0mdk;
                break;
                case System.Drawing.Printing.PaperKind.TabloidExtra:
                    text = z0ZzZzljf.z0ydk;
                break;
                case System.Drawing.Printing.PaperKind.A4Extra:
                    text = z0ZzZzohf.z0gak;
                break;
                case System.Drawing.Printing.PaperKind.LetterTransverse:
                    text = z0ZzZzqlf.z0eqk;
                break;
                case System.Drawing.Printing.PaperKind.A4Transverse:
                    text = z0ZzZzdlf.z0osk;
                break;
                case System.Drawing.Printing.PaperKind.LetterExtraTransverse:
                    text = z0ZzZzhff.z0gdk;
                break;
                case System.Drawing.Printing.PaperKind.APlus:
                    text = z0ZzZzglf.z0ddk;
                break;
                case System.Drawing.Printing.PaperKind.BPlus:
                    text = z0ZzZzfkf.z0wsk;
                break;
                case System.Drawing.Printing.PaperKind.LetterPlus:
                    text = z0ZzZzuhf.z0nqk;
                break;
                case System.Drawing.Printing.PaperKind.A4Plus:
                    text = z0ZzZzazg.z0lsk;
                break;
                case System.Drawing.Printing.PaperKind.A5Transverse:
                    text = z0ZzZzhgf.z0hqk;
                break;
                case System.Drawing.Printing.PaperKind.B5Transverse:
                    text = z0ZzZzbzg.z0udk;
                break;
                case System.Drawing.Printing.PaperKind.A3Extra:
                    text = z0ZzZzuhf.z0pqk;
                break;
                case System.Drawing.Printing.PaperKind.A5Extra:
                    text = z0ZzZzpzg.z0sdk;
                break;
                case System.Drawing.Printing.PaperKind.B5Extra:
                    text = z0ZzZzrff.z0idk;
                break;
                case System.Drawing.Printing.PaperKind.A2:
                    text = z0ZzZzigf.z0ydk;
                break;
                case System.Drawing.Printing.PaperKind.A3Transverse:
                    text = z0ZzZzflf.z0tdk;
                break;
                case System.Drawing.Printing.PaperKind.A3ExtraTransverse:
                    text = z0ZzZzxlf.z0ysk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseDoublePostcard:
                    text = z0ZzZzexg.z0tdk;
                break;
                case System.Drawing.Printing.PaperKind.A6:
                    text = z0ZzZzvgf.z0lak;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeKakuNumber2:
                    text = z0ZzZzkgf.z0rak;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeKakuNumber3:
                    text = z0ZzZzgdf.z0usk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeChouNumber3:
                    text = z0ZzZzllf.z0edk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeChouNumber4:
                    text = z0ZzZztxg.z0gdk;
                break;
                case System.Drawing.Printing.PaperKind.LetterRotated:
                    text = z0ZzZzdzg.z0gsk;
                break;
                case System.Drawing.Printing.PaperKind.A3Rotated:
                    text = z0ZzZzijf.z0dsk;
                break;
                case System.Drawing.Printing.PaperKind.A4Rotated:
                    text = z0ZzZzjjf.z0odk;
                break;
                case System.Drawing.Printing.PaperKind.A5Rotated:
                    text = z0ZzZzvzg.z0nsk;
                break;
                case System.Drawing.Printing.PaperKind.B4JisRotated:
                    text = z0ZzZzuhf.z0nsk;
                break;
                case System.Drawing.Printing.PaperKind.B5JisRotated:
                    text = z0ZzZzxxg.z0zak;
                break;
                case System.Drawing.Printing.PaperKind.JapanesePostcardRotated:
                    text = z0ZzZzuhf.z0lqk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseDoublePostcardRotated:
                    text = z0ZzZznff.z0jak;
                break;
                case System.Drawing.Printing.PaperKind.A6Rotated:
                    text = z0ZzZzjlf.z0rsk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeKakuNumber2Rotated:
                    text = z0ZzZzyzg.z0wak;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeKakuNumber3Rotated:
                    text = z0ZzZzqkf.z0aqk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeChouNumber3Rotated:
                    text = z0ZzZznlf.z0fak;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeChouNumber4Rotated:
                    text = z0ZzZzyff.z0vdk;
                break;
                case System.Drawing.Printing.PaperKind.B6Jis:
                    text = z0ZzZzpkf.z0eak;
                break;
                case System.Drawing.Printing.PaperKind.B6JisRotated:
                    text = z0ZzZzuhf.z0ydk;
                break;
                case System.Drawing.Printing.PaperKind.Standard12x11:
                    text = z0ZzZzmzg.z0esk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeYouNumber4:
                    text = z0ZzZzyxg.z0lqk;
                break;
                case System.Drawing.Printing.PaperKind.JapaneseEnvelopeYouNumber4Rotated:
                    text = z0ZzZzazg.z0pak;
                break;
                case System.Drawing.Printing.PaperKind.Prc16K:
                    text = z0ZzZztzg.z0pdk;
                break;
                case System.Drawing.Printing.PaperKind.Prc32K:
                    text = z0ZzZznxg.z0edk;
                break;
                case System.Drawing.Printing.PaperKind.Prc32KBig:
                    text = z0ZzZzyhf.z0bak;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber1:
                    text = z0ZzZzcjf.z0osk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber2:
                    text = z0ZzZzfjf.z0esk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber3:
                    text = z0ZzZznkf.z0vsk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber4:
                    text = z0ZzZzrjf.z0pdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber5:
                    text = z0ZzZzzkf.z0esk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber6:
                    text = z0ZzZzkkf.z0rdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber7:
                    text = z0ZzZzyzg.z0gsk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber8:
                    text = z0ZzZzdkf.z0wdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber9:
                    text = z0ZzZzhdf.z0eak;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber10:
                    text = z0ZzZzulf.z0hdk;
                break;
                case System.Drawing.Printing.PaperKind.Prc16KRotated:
                    text = z0ZzZzxhf.z0dsk;
                break;
                case System.Drawing.Printing.PaperKind.Prc32KRotated:
                    text = z0ZzZzjkf.z0adk;
                break;
                case System.Drawing.Printing.PaperKind.Prc32KBigRotated:
                    text = z0ZzZzwkf.z0odk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber1Rotated:
                    text = z0ZzZzulf.z0wdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber2Rotated:
                    text = z0ZzZzbjf.z0mdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber3Rotated:
                    text = z0ZzZzyhf.z0vdk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber4Rotated:
                    text = z0ZzZzxgf.z0cdk_jiejie20250110151206;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber5Rotated:
                    text = z0ZzZzqxg.z0tak;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber6Rotated:
                    text = z0ZzZztkf.z0gsk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber7Rotated:
                    text = z0ZzZzoxg.z0gqk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber8Rotated:
                    text = z0ZzZzrjf.z0ask;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber9Rotated:
                    text = z0ZzZzsff.z0osk;
                break;
                case System.Drawing.Printing.PaperKind.PrcEnvelopeNumber10Rotated:
                    text = z0ZzZzljf.z0xak;
                break;
                // The raw integer and the enum type go to the z0ZzZzknk.z0ldk helper, and the
                // exception it returns is thrown here. No fallback text is produced for unknown
                // sizes.
                default:
                    throw z0ZzZzknk.z0ldk ((int)value, typeof ( System.Drawing.Printing.PaperKind));
            }
            // Reached only after a case has assigned text, so the null set at the start is never
            // returned.
            return text;
        }
        /// <summary>
        /// Maps the three ValueValidateLevel members to their strings. The member names are the
        /// enum's own, and any other numeric value throws in the default branch.
        /// </summary>
        private string z0zfk(RenraNia.Common.ValueValidateLevel value) {
            string text = null;
            switch ( value ) {
                case RenraNia.Common.ValueValidateLevel.Error:
                    text = z0ZzZzsff.z0gdk;
                break;
                case RenraNia.Common.ValueValidateLevel.Warring:
                    text = z0ZzZzyzg.z0nsk;
                break;
                case RenraNia.Common.ValueValidateLevel.Info:
                    text = z0ZzZzihf.z0adk;
                break;
                default:
                    // This uses the same exception helper as the PaperKind mapping, passing the
                    // integer value and this enum's type.
                    throw z0ZzZzknk.z0ldk ((int)value, typeof ( RenraNia.Common.ValueValidateLevel));
            }
            return text;
        }
        /// <summary>
        /// Writes one image page as an element named by name and ns. It emits attributes first,
        /// then nested values, the element list and the image, and skips every value that still
        /// holds its default. With needType true it adds an xsi:type and skips the exact-type
        /// check.
        /// </summary>
        protected internal void z0zfk ( string name, string ns, RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage page, bool isNullable, bool needType) {
            // Refreshes the shared z0kdk field from the base Writer on each call, so the field
            // matches the writer this call is using.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            // A null page produces no output at all, whatever isNullable says.
            if ( page == null) {
            }
            else {
                System.Type type;
                // Without needType only the exact ShapeDocumentImagePage type is accepted. A
                // subclass instance fails the equality test and CreateUnknownTypeException is
                // thrown before anything is written.
                if (!needType) {
                    type = page.GetType();
                    if ( type == typeof (  RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)) {
                    }
                    else {
                        throw CreateUnknownTypeException(page);
                    }
                }
                // The start tag has to come before the xsi:type and every attribute. With needType
                // true the type name comes from a static field and its namespace is empty.
                WriteStartElement(name, ns, page, false, null); if (needType) WriteXsiType(z0ZzZzdgf.z0hak, string.Empty);
                // StyleIndex -1 is left out. The attribute must be written before any child
                // element, because XmlWriter refuses to write an attribute once element content
                // has started.
                if (page.StyleIndex != -1) {
                    writer.WriteAttributeString(z0ZzZzjhf.z0kdk, null, System.Xml.XmlConvert.ToString(page.StyleIndex));
                }
                // The cast to ShapeElement makes the call use that class's z0fdk member. Its
                // result goes to another z0zfk overload as a child with an empty namespace, not
                // nullable and without xsi:type.
                z0zfk(z0ZzZzljf.z0fak, string.Empty, ( (RenraNia.ShapeEditor.Dom.ShapeElement) page).z0fdk (), false, false);
                // The cast matters: through ShapeElement, z0ddk yields a bool, while page.z0ddk()
                // below yields a number compared with 0f. Only false is written, as the string
                // "false" from XmlConvert.ToString, so a missing value means true.
                if (! (((RenraNia.ShapeEditor.Dom.ShapeElement) page).z0ddk () ) ) {
                    z0ldk (z0ZzZzwxg.z0ksk, System.Xml.XmlConvert.ToString (  ( (RenraNia.ShapeEditor.Dom.ShapeElement) page).z0ddk ())); 
                }
                // The ShapeElement member z0zfk() is handed to a two-argument z0zfk overload
                // together with a static name.
                z0zfk(z0ZzZzngf.z0gdk, ( (RenraNia.ShapeEditor.Dom.ShapeElement) page).z0zfk ()); 
                // The two values below are written only when they are not 0. For example, 12.5f
                // becomes "12.5" through the culture-invariant XmlConvert, while 0f writes
                // nothing.
                if (page.z0ddk () != 0f) {
                    z0ldk(z0ZzZzsff.z0xsk, System.Xml.XmlConvert.ToString(page.z0ddk ()));
                }
                if (page.z0fdk () != 0f) {
                    z0ldk ( z0ZzZzkkf.z0adk, System.Xml.XmlConvert.ToString ( page.z0fdk ()));
                }
                // The next two values have 100 as their default. 100f is skipped and 150f is
                // written as "150".
                if (page.z0sdk () != 100f) {
                    z0ldk (z0ZzZzrlf.z0edk, System.Xml.XmlConvert.ToString (page.z0sdk ()));
                }
                if (page.z0gdk () != 100f) {
                    z0ldk (z0ZzZzfhf.z0odk, System.Xml.XmlConvert.ToString ( page.z0gdk ()));
                }
                // Resizeable, like AutoSize below, is written only as "false". When it is absent
                // it is treated as true.
                if (!page.Resizeable) {
                    z0ldk (z0ZzZzhgf.z0eak, System.Xml.XmlConvert.ToString ( page.Resizeable));
                }
                // The result of page.z0hdk() goes to the same two-argument overload that was used
                // a few lines earlier.
                z0zfk ( z0ZzZzthf.z0zsk, page.z0hdk());
                RenraNia.ShapeEditor.Dom.ShapeElementList elements = page.Elements;
                // A null list and an empty list both produce no wrapper element, so the output
                // does not tell the two cases apart.
                if ( elements != null && elements.Count > 0) {
                    // Count is read once. An element added to or removed from the list during the
                    // loop is not reflected in the loop bound.
                    int count = elements.Count;
                    // The wrapper element goes straight to the raw XmlWriter with a null prefix
                    // and a null namespace, and WriteEndElement after the loop closes it.
                    writer.WriteStartElement ( null, z0ZzZzzlf.z0odk, null);
                    for (int i = 0; i < count; i++) {
                        // Each item is written with isNullable true and needType false, and every
                        // item uses the same static element name.
                        z0zfk ( z0ZzZztjf.z0kak, string.Empty, elements[i], true, false);
                    }
                    writer.WriteEndElement();
                }
                // The image is written last before the AutoSize flag, through the z0zfk overload
                // that matches the Image type.
                z0zfk ( z0ZzZzbxg.z0adk, string.Empty, page.Image, false, false);
                if (!page.AutoSize) {
                    z0ldk ( z0ZzZzxxg.z0qsk, System.Xml.XmlConvert.ToString ( page.AutoSize));
                }
                // Closes the page element opened by WriteStartElement. Every output above sits
                // inside it.
                WriteEndElement(page);
            }
        }
        /// <summary>
        /// Maps the three DrawingStyle members to fixed strings, and any other value throws. The
        /// member names are the enum's own.
        /// </summary>
        private string z0zfk(RenraNia.Chart.DrawingStyle value) {
            string text = null;
            switch ( value ) {
                case RenraNia.Chart.DrawingStyle.Default:
                    text = z0ZzZzfgf.z0cdk;
                break;
                case RenraNia.Chart.DrawingStyle.Crystal:
                    text = z0ZzZzxxg.z0tsk;
                break;
                case RenraNia.Chart.DrawingStyle.Nomal:
                    text = z0ZzZzjgf.z0tdk;
                break;
                default:
                    throw z0ZzZzknk.z0ldk ((int)value, typeof ( RenraNia.Chart.DrawingStyle));
            }
            return text;
        }
        /// <summary>
        /// Writes a name/value item as an element. Name goes out as an attribute and Value as the
        /// element's text. The null-item and type-check rules are the same as for the image page.
        /// </summary>
        protected internal void z0zfk ( string name, string ns, RenraNia.Common.DCNameValueItem item, bool isNullable, bool needType) {
            // As in the page writer, the shared field is set to the current base Writer before
            // anything is written.
            z0kdk = Writer;
            System.Xml.XmlWriter writer = Writer;
            // A null item writes nothing, whatever isNullable says.
            if ( item == null) {
            }
            else {
                // Any runtime type other than DCNameValueItem is rejected through
                // CreateUnknownTypeException unless the caller asks for xsi:type output.
                if (!needType) {
                    System.Type type = item.GetType();
                    if ( type == typeof (RenraNia.Common.DCNameValueItem)) {
                    }
                    else {
                        throw CreateUnknownTypeException(item);
                    }
                }
                // The start tag, and the optional xsi:type with an empty namespace, must come
                // before the attribute and the text.
                WriteStartElement(name, ns, item, false, null); if (needType) WriteXsiType ( z0ZzZzqkf.z0gqk, string.Empty);
                // Name is written as an attribute with an empty namespace. This happens before the
                // text value, because XmlWriter allows no attributes once content has begun.
                WriteAttribute ( z0ZzZzwjf.z0cak, string.Empty, item.Name);
                // The cast to object makes this a plain reference test that bypasses any ==
                // operator on Value's type. A null Value leaves the element empty.
                if ( (object) item.Value != null) {
                    WriteValue ( item.Value);
                }
                // Closes the item element, so the attribute and the optional text both sit inside
                // it.
                WriteEndElement(item);
            }
        }
        /// <summary>
        /// Maps the eight DCEncryptMode members to strings, and any other numeric value throws
        /// through the shared helper.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.DCEncryptMode value) {
            string text = null;
            switch ( value ) {
                case RenraNia.Writer.Dom.DCEncryptMode.None:
                    text = z0ZzZzoxg.z0tsk;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.DES:
                    text = z0ZzZzmff.z0zdk;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.DSA:
                    text = z0ZzZzehf.z0qak;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.AES:
                    text = z0ZzZzljf.z0hqk;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.RC2:
                    text = z0ZzZzilf.z0oak;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.Rijindael:
                    text = z0ZzZznzg.z0rak;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.RSA:
                    text = z0ZzZzlhf.z0gsk;
                break;
                case RenraNia.Writer.Dom.DCEncryptMode.Custom:
                    // This reads the same static field as PaperKind.Custom.
                    text = z0ZzZzcxg.z0pdk;
                break;
                default:
                    throw z0ZzZzknk.z0ldk ((int)value, typeof ( RenraNia.Writer.Dom.DCEncryptMode));
            }
            return text;
        }
        /// <summary>
        /// Maps RenderVisibility to text. Single named members and All are matched directly. Any
        /// other value goes to FromEnum instead of throwing.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.RenderVisibility value) {
            string text = null;
            switch ( value ) {
                case RenraNia.Drawing.RenderVisibility.Hidden:
                    text = z0ZzZzwkf.z0wak;
                break;
                case RenraNia.Drawing.RenderVisibility.Paint:
                    text = z0ZzZzdlf.z0hsk;
                break;
                case RenraNia.Drawing.RenderVisibility.Print:
                    text = z0ZzZzqxg.z0pdk;
                break;
                case RenraNia.Drawing.RenderVisibility.PDF:
                    text = z0ZzZzzjf.z0ydk;
                break;
                // All has its own case, so it is written as one name and is never split into the
                // separate members it may contain.
                case RenraNia.Drawing.RenderVisibility.All:
                    text = z0ZzZzyhf.z0xsk;
                break;
                default:
                    // FromEnum takes the name array and id array passed here and builds a
                    // space-separated list of the names whose ids are set in the value. For
                    // example, a value equal to two listed ids added together gives both names
                    // joined by a space. If bits are left over that no id covers, FromEnum throws,
                    // and the last argument is used as the type name in that error.
                    text = System.Xml.Serialization.XmlSerializationWriter.FromEnum ((int)value, z0ZzZzknk.z0fdk, z0ZzZzknk.z0hdk, z0ZzZzalf.z0ddk);
                break;
            }
            // Every case above and the FromEnum fallback assign a string, so this path returns
            // text or an exception has already been thrown.
            return text;
        }
        /// <summary>
        /// Holds the XmlWriter captured by the most recent element-writing call. It starts as null
        /// until one of those overloads runs.
        /// </summary>
        private XmlWriter z0kdk = null;
    }
}
