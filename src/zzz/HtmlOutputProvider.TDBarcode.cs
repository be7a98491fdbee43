/*
 * Converts a TD barcode element into output attributes on an HtmlOutputProvider. The static z0kdk
 * checks each element property and writes it through z0hdk or z0jdk under a constant key. Empty
 * strings, nulls and default values are skipped. Enum values pass through z0ZzZzfpj.z0zfk before
 * they are written. Partway through, the element's custom Attributes go to the instance z0kdk,
 * which writes them as one XML string when the provider's controlOptions allow.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.SessionState;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk , 
        z0ZzZznsj
    {
        /// <summary>
        /// Apart from the Attributes hand-off, Height is the only value written with no condition;
        /// each other property is written only when it is set or differs from its default.
        /// </summary>
        public static void z0kdk(HtmlOutputProvider p0, RenraNia.Writer.Dom.XTextTDBarcodeElement p1)
        {
            if (p1.z0qdk() != null && p1.z0qdk().Length > 0)
            {
                p0.z0hdk(z0ZzZzylf.z0idk, p1.z0qdk());
            }
            if (p1.z0rdk() != 0)
            {
                p0.z0jdk(z0ZzZzmzg.z0jdk, p1.z0rdk());
            }
            if (p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                p0.z0hdk(z0ZzZzjlf.z0ysk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qlj),
                    p1.ContentReadonly));
            }
            // Only a false value is written; when z0gdk() returns true the key is left out.
            if (p1.z0gdk() == false)
            {
                p0.z0hdk(z0ZzZznjf.z0iak, p1.z0gdk());
            }
            p0.z0jdk(z0ZzZzdkf.z0vak, p1.Height);
            if (p1.z0mdk() != null
                && p1.z0mdk().Length > 0)
            {
                p0.z0hdk(z0ZzZzcxg.z0ask, p1.z0mdk());
            }
            if (p1.z0sdk() != null
                && p1.z0sdk().Length > 0)
            {
                p0.z0hdk(z0ZzZzghf.z0fdk, p1.z0sdk());
            }
            // The cast binds the call to the z0kdk member as declared on XTextObjectElement.
            if ((((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk() != null
                && ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk().Length > 0))
            {
                p0.z0hdk(z0ZzZzqxg.z0yak, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk());
            }
            if (p1.z0wdk() != null)
            {
                p0.z0hdk(z0ZzZzqlf.z0gqk, WebHtmlDocumentReader.z0gdk(p1.z0wdk()));
            }
            if (p1.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
            {
                p0.z0hdk(z0ZzZzjzg.z0cdk , z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rlj), 
                    p1.PrintVisibility));
            }
            // Custom attributes go to the instance overload, which decides from controlOptions
            // whether they are written.
            p0.z0kdk(p1.Attributes);
            if (p1.z0udk() != null 
                && p1.z0udk().Length > 0)
            {
                p0.z0hdk(z0ZzZzgdf.z0nsk, p1.z0udk());
            }
            if (p1.WebClientSelected)
            {
                p0.z0hdk(z0ZzZzrhf.z0wqk_jiejie20250110151206, p1.WebClientSelected);
            }
            // VAlign is compared by its integer value, and a value of 2 is not written.
            if ((int)p1.VAlign != 2)
            {
                p0.z0hdk(z0ZzZzbjf.z0xdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0opj), p1.VAlign));
            }
            if (p1.z0fdk() != null
                && p1.z0fdk().Length > 0)
            {
                p0.z0hdk(z0ZzZzkzg.z0kdk, p1.z0fdk());
            }
            if (p1.LinkInfo != null)
            {
                p0.z0hdk(z0ZzZzhdf.z0zdk_jiejie20250110151206, z0ZzZzibj.z0zfk(p1.LinkInfo , true));
            }
            if (p1.z0pdk() != null
                && p1.z0pdk().Length > 0)
            {
                p0.z0hdk(z0ZzZzgjf.z0hsk, p1.z0pdk());
            }
            if (p1.ValueBinding != null)
            {
                // ValueBinding and the collection below are turned into text through
                // IVirtualObjectSerialize.DCWriteString; the collection is skipped when it has no
                // items.
                p0.z0hdk(z0ZzZzmff.z0vak, ((RenraNia.Common.IVirtualObjectSerialize)(p1.ValueBinding)).DCWriteString());
            }
            if (p1.z0edk() != null
                && p1.z0edk().Count > 0)
            {
                p0.z0hdk(z0ZzZzulf.z0psk, ((RenraNia.Common.IVirtualObjectSerialize)(p1.z0edk())).DCWriteString() );
            }
            if (p1.z0ldk())
            {
                p0.z0hdk(z0ZzZzjdf.z0bdk, p1.z0ldk());
            }
            if (p1.z0ydk())
            {
                p0.z0hdk(z0ZzZzlzg.z0bdk , p1.z0ydk());
            }
            // Level M is not written; any other level is converted to text first.
            if (p1.ErroeCorrectionLevel != RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType.M)
            {
                p0.z0hdk(z0ZzZzqff.z0vak , z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tzj), p1.ErroeCorrectionLevel));
            }
            // A BarcodeType of 0 is not written.
            if (p1.BarcodeType != 0)
            {
                p0.z0hdk(z0ZzZzmkf.z0bdk , z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fpk), p1.BarcodeType));
            }
        }
        /// <summary>
        /// Writes the attribute list as XML under one key; a null list, or one where z0isk() is not
        /// above zero, writes nothing.
        /// </summary>
        public void z0kdk(RenraNia.Writer.Dom.XAttributeList p0)
        {
            if (p0 != null
                && p0.z0isk() > 0)
            {
                string xml = null;
                // When z0fak() is false, the XML is written only if z0zdk() is true, using
                // TidyHtmlForEdit. When z0fak() is true, it is written only if z0gak() is false,
                // with the tidy flag off.
                if (this.controlOptions.z0fak() == false)
                {
                    if (this.controlOptions.z0zdk())
                    {
                        xml = WebHtmlDocumentReader.z0jdk(p0, this.controlOptions.TidyHtmlForEdit);
                        this.z0hdk(z0ZzZzthf.z0qak, xml);
                    }
                }
                else if (this.controlOptions.z0gak() == false)
                {
                    xml = WebHtmlDocumentReader.z0jdk(p0, false);
                    this.z0hdk(z0ZzZzthf.z0qak, xml);
                }
            }
        }
    }

}
