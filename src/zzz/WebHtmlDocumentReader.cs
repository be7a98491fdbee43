/*
 * Applies parsed element descriptions to existing Writer DOM elements. A dispatcher picks a
 * conversion overload from the element's runtime type. Small static helpers turn attribute strings
 * into sizes, colors, enum values and numbers. The content-element entry walks the description's
 * attribute list and, for a body element, decodes Base64 UTF-8 text into the owning document's
 * WebClientHtmlText. It then runs the container conversion and resets the content style cache of
 * z0nsk. Size and number helpers prefer CSS values over plain attributes and fall back to -1 or a
 * supplied default when nothing usable is found.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using zzz;
using RenraNia.RTF;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Commands;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Commands.Word;
using RenraNia.Writer.Controls;
using RenraNia.Writer.SyntaxParser.Data;
using RenraNia.WinForms.Native;
using RenraNia.Writer.Dom.Context;
using RenraNia.CSharpWriter;
using RenraNia.Writer.Script;

namespace zzz
{ 
    /// <summary>
    /// Web版本应用转换器
    /// </summary>
    internal partial class WebHtmlDocumentReader:IDisposable
    {
        public void z0jdk(
            XTextDocumentContentElement element,
            z0ZzZzfbk info)
        { 
            // The element's z0kdk flag is set to true before any attribute is read, as the general
            // dispatcher also does for content elements.
            element.z0kdk (true);
            // The enumerator is disposed by the using block. Each attribute is matched by name,
            // and names matching neither constant are skipped.
            using (DCList<z0ZzZzaik>.z0rkj enumerator = info.z0ldk().z0gdk().z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzaik attri = enumerator.Current;
                    string name = attri.z0hdk_caldavel20250110151206();
                    if (name == z0ZzZzthf.z0qak)
                    {
                        element.Attributes = this.z0jdk(attri);
                    }
                    else if (name == z0ZzZzrlf.z0msk)
                    {
                        // Base64 text is only used when the element is a body element whose parent
                        // is an XTextDocument. Null or empty text leaves WebClientHtmlText
                        // unchanged, and text that is not valid Base64 makes
                        // Convert.FromBase64String throw.
                        if (element is XTextDocumentBodyElement)
                        {
                            string base64 = attri.z0gdk ();
                            if (base64 != null && base64.Length > 0)
                            {
                                XTextDocument doc = element.Parent as XTextDocument;
                                if (doc != null)
                                {
                                    doc.WebClientHtmlText = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String (base64));
                                }
                            }
                        }
                    }
                }
            }
            // The cast selects the container overload, so container content is converted after the
            // attributes above. The style cache is reset last, once everything has been applied.
            this.z0jdk((XTextContainerElement)element, info);
            this.z0nsk.ContentStyles.ResetCache();
        }     
        /// <summary>
        /// 确定控件尺寸
        /// </summary>
        /// <param name="info">WFC控件信息</param>
        /// <param name="doc">目标文档</param>
        /// <returns>控件尺寸</returns>
        private SizeF z0jdk(
            z0ZzZzbik info,
            XTextDocument doc ) 
        {
            // -1 marks a dimension that was not found or not usable.
            float width = -1 ;
            StyleAttributeList css = this.z0gdk (info);
            string text = null;
            // The plain attribute is only consulted when the CSS list has no such key. A CSS value
            // that converts to zero or less therefore leaves width at -1 rather than falling back.
            if (css != null && css.z0zfk(z0ZzZztgf.z0qdk, out text))
            {
                float wid = z0jdk(text, doc);
                if (wid > 0)
                {
                    width = wid;
                }
            }
            else if (info.z0zfk(z0ZzZztgf.z0qdk, out text))
            {
                // The plain attribute's converted value is taken as is, even when it is not
                // positive.
                width = z0jdk(text, doc);
            }
            // A positive value under this second CSS key overrides whatever width was found above.
            if (css != null && css.z0zfk(z0ZzZzjgf.z0dsk, out text))
            {
                float cssWidth = z0jdk(text, doc);
                if (cssWidth > 0)
                {
                    width = cssWidth;
                }
            }
            // Height follows the same CSS-first rule as width, but has no second overriding key.
            float height = -1;
            if (css != null && css.z0zfk(z0ZzZznlf.z0lak, out text))
            {
                float hei = z0jdk(text, doc);
                if (hei > 0)
                {
                    height = hei;
                }
            }
            else if (info.z0zfk(z0ZzZznlf.z0lak, out text))
            {
                height = z0jdk(text, doc);
            }
            // For example, a CSS width converting to 100 and no height anywhere gives (100, -1).
            return new SizeF(width, height);
        }

        /// <summary>
        /// Null or empty text returns defColor without parsing. Text the parsing overload rejects
        /// also returns defColor.
        /// </summary>
        private static Color z0jdk( string text , Color defColor )
        {
            if (string.IsNullOrEmpty(text ))
                return defColor;
            Color value = defColor ;
            if (z0jdk(text, out value))
                return value;
            else
                return defColor;
        }

        /// <summary>
        /// Null, empty, or a value equal to z0ZzZztkf.z0aak returns defValue. Any exception from
        /// z0ZzZzgpj&lt;T&gt;.z0zfk is swallowed and also yields defValue.
        /// </summary>
        internal static T z0zfk<T>(string value, T defValue) where T : struct, System.Enum { if (value == null || value.Length == 0 || value == z0ZzZztkf.z0aak) { return defValue; } else { try { return z0ZzZzgpj<T>.z0zfk(value); } catch (System.Exception) { return defValue; } } }

        private static void z0jdk (
            XTextContainerElement ele,
            XTextElement info)
        {
            // Nothing is changed when info.z0psk is null. Otherwise its FirstLineIndent is passed
            // to the container style's z0pdk.
            if (info.z0psk != null )
            {
                ele.Style.z0pdk (info.z0psk.FirstLineIndent );
            }
        }        

        private static float z0jdk(
            string cssText,
            string ControlFontAttribute,
            string width,
            XTextDocument doc, float defReal)
        {
            float result  ;
            // Non-empty CSS text wins. Otherwise defReal is used unless ControlFontAttribute is
            // non-empty, in which case that attribute is converted instead.
            if (cssText != null && cssText.Length > 0)
            {
                result = (float)z0jdk(cssText, doc);
            }
            else
            {
                result = defReal;
                if (ControlFontAttribute != null && ControlFontAttribute.Length > 0)
                {
                    result = (float)z0jdk(ControlFontAttribute , doc);
                }
            }

            bool hasWidth;
            float widthValue = 0;
            if ( ! string.IsNullOrEmpty(width))
            {
                widthValue = 0;
                // float.TryParse uses the current culture. A string that fails to parse leaves
                // hasWidth false.
                hasWidth = float.TryParse(width, out widthValue);
            }
            else
            {
                hasWidth = false;
            }
            if (hasWidth)
            {
                // A parsed width within 5 of the result replaces it. For example, a result of 98.5
                // with width "100" gives 100, while width "110" keeps 98.5.
                if (System.Math.Abs(widthValue - result) < 5)
                    result = widthValue;
            } 
            return result;
        }


        /// <summary>
        /// 设置文本元素的宽度
        /// </summary>
        /// <param name="ele">文本元素</param>
        /// <param name="text">风格CSS样式描述</param>
        private static void z0jdk(
            XTextElement ele,
            string text)
        {
            // Null or empty text changes nothing on the element.
            if (text != null && text.Length > 0)
            {
                // true 表示设置了宽度
                // false 表示没有设置宽度
                bool setWidth = false ;
                int width = 0;
                // Text starting with the XTextElement.z0xsk prefix and followed by an integer
                // passes that integer to z0kdk. A prefix with a non-integer suffix changes
                // nothing. Any other text becomes the element's ID.
                if (text.StartsWith(XTextElement.z0xsk, System.StringComparison.Ordinal ))
                {
                    setWidth = int.TryParse(text.Substring(XTextElement.z0xsk.Length), out width)  ;
                    if (setWidth)
                    {
                        ele.z0kdk(width);
                    }
                }
                else
                {
                    ele.ID = text;
                }
            }
        }        
        /// <summary>
        /// 转换元素
        /// </summary>
        /// <param name="info">元素的描述信息</param>
        /// <param name="element">指向文本元素的指针</param>
        public void z0jdk(
            XTextElement element,
            z0ZzZzfbk info)
        {
            // The type tests run in order and the first match wins. A type that is also an
            // XTextContainerElement only gets its own overload if it is tested before the
            // container branch near the end.
            if (element is XTextDocumentContentElement )
                ((XTextDocumentContentElement)element).z0kdk(true);
            // 转换专有内容
            if (element is XTextPieElement )
            {
                this.z0jdk((XTextPieElement)element, info);
            }
            else if (element is XTextChartElement )
            {
                z0jdk((XTextChartElement)element , info);
            }
            else if (element is XTextInputFieldElement)
            {
                this.z0jdk((XTextInputFieldElement)element, info);
            }
            else if (element is XTextCheckBoxElementBase)
            {
                this.z0jdk((XTextCheckBoxElementBase)element, info);
            }
            else if (element is XTextButtonElement)
            {
                this.z0jdk((XTextButtonElement)element, info);
            }
            else if (element is XTextLabelElement )
            {
                z0jdk(( XTextLabelElement) element , info);
            }
            else if (element is XTextImageElement )
            {
                z0jdk((XTextImageElement)element, info);
            }
            else if (element is XTextTableElement  )
            {
                this.z0jdk((XTextTableElement)element, info);
            }
            else if (element is XTextControlHostElement   )
            {
                this.z0jdk((XTextControlHostElement)element, info);
            }
            else if (element is XTextSignImageElement )
            {
                this.z0jdk((XTextSignImageElement)element, info);
            }
            else if (element is XTextSectionElement )
            {
                this.z0jdk((XTextSectionElement)element, info);
            }
            else if (element is XTextBarcodeFieldElement)
            {
                z0jdk((XTextBarcodeFieldElement)element, info);
            }
            else if (element is XTextMediaElement )
            {
                this.z0jdk((XTextMediaElement)element, info);
            }
            else if (element is XTextNewMedicalExpressionElement )
            {
                z0jdk((XTextNewMedicalExpressionElement)element, info);
            }
            else if (element is RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement )
            {
                this.z0jdk((RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement)element, info);
            }
            else if (element is XTextNewBarcodeElement   )
            {
                this.z0jdk((XTextNewBarcodeElement)element, info);
            }
            else if (element is XTextTDBarcodeElement  )
            {
                this.z0jdk((XTextTDBarcodeElement)element, info);
            }
            else if (element is XTextPageInfoElement )
            {
                z0jdk((XTextPageInfoElement)element, info);
            }
            else if (element is XTextContainerElement )
            {
                z0jdk((XTextContainerElement)element, info);
            }
            else if (element is XTextHorizontalLineElement  )
            {
                z0jdk((XTextHorizontalLineElement)element, info);
            }
            else
            {
                // 设置样式类型
                z0jdk(info.z0ldk (), element);

                // 设置元素属性
                z0jdk(info.z0ldk(), (object)element);
            }
        }
    }
}
