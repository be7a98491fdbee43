/*
 * Builds writer document elements from parsed source nodes: it fills barcode fields, control hosts
 * and sign images from their node attributes, and resolves each element's style to an index in the
 * document's style list. Style indexes are cached in a dictionary keyed by the style attribute
 * list, so equal attribute lists share one index. Helpers parse booleans, floats and length lists
 * that are read from attribute text. Strings can be pooled in a per-reader dictionary. Dispose
 * clears and nulls every cache, so the reader must not be used after it.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Drawing;
using RenraNia.Drawing;
using System.Data.OleDb;
using RenraNia.Common;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialize;
using RenraNia.Writer.Security;
namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// 获取元素样式在文档样式列表中的序号
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="styleKey">样式信息</param>
        /// <param name="element">文档元素</param>
        /// <param name="node">节点</param>
        /// <returns>样式序号</returns>
        private int z0hdk(
            z0ZzZzfbk context,
            StyleAttributeList styleKey,
            RenraNia.Writer.Dom.XTextElement element,
            z0ZzZzbik node)
        {
            // Stays -1 only when styleKey is null, because the null check short-circuits before
            // TryGetValue can overwrite it; a null key therefore never reaches the cache.
            int styleIndex = -1;
            // The counter is incremented on every call, including null keys and cache hits, so it
            // counts lookups rather than newly created styles.
            this.z0gsk++;

            if (styleKey == null || this.z0ndk.TryGetValue(styleKey, out styleIndex))
            {
                return styleIndex;
            }
            // On a cache miss, a full style object is built from the attribute list; GetStyleIndex
            // then returns the position of a matching style in the document's list. Storing that
            // position means later lookups with an equal key skip both steps.
            RenraNia.Writer.Dom.DocumentContentStyle style 
                = z0jdk(context, styleKey, element, node);
            styleIndex = this.z0nsk.ContentStyles.GetStyleIndex(style);
            this.z0ndk[styleKey] = styleIndex;
            return styleIndex;
        }
        

        /// <summary>
        /// Splits the text with z0adk and strips one token from each piece. Each remaining piece is
        /// parsed as a CSS length, using a unit obtained from the context. Values rejected by z0zfk
        /// are dropped, so the array can be shorter than the number of pieces; a null split yields
        /// an empty array.
        /// </summary>
        private static float[] z0jdk(z0ZzZzfbk context, string text)
        {
            List<float> value = new List<float>();
            String[] txts = z0adk(text);
            if (txts != null)
            {
                foreach (String txt in txts)
                {
                    // Removing the token first lets ParseCSSLength see only the number and its
                    // unit.
                    String z = txt.Replace(z0ZzZzvhf.z0mak, String.Empty);
                    double f = RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength(
                        z,
                        context.z0jdk().z0lwk(), z0ZzZzxij.z0ldk);
                    if (!z0ZzZzxij.z0zfk(f))
                        value.Add((float)f);
                }
            }
            return value.ToArray();
        }
        /// <summary>
        /// 分析常量值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="useDefault">如果值无效是否使用默认值</param>
        /// <returns>返回分析的常量值</returns>
        internal static bool z0jdk(string value, bool useDefault)
        {
            // Empty text returns the caller's default. The two exact comparisons are a fast path
            // for the most common spellings. The case-insensitive checks then accept three
            // constants as true and three as false. Any other text also falls back to useDefault,
            // so the result depends on the caller for unknown input.
            if (string.IsNullOrEmpty(value))
                return useDefault;
            else if (value == z0ZzZzlgf.z0xdk)
                return true;
            else if (value == z0ZzZzpzg.z0sak)
                return false;
            else if (string.Compare(value, z0ZzZzlgf.z0xdk, StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(value, z0ZzZzyxg.z0fak, StringComparison.OrdinalIgnoreCase) == 0)
                return true;
            else if (string.Compare(value, z0ZzZzpjf.z0qdk, StringComparison.OrdinalIgnoreCase) == 0)
                return true;
            else if (string.Compare(value, z0ZzZzpzg.z0sak, StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(value, z0ZzZzzgf.z0msk, StringComparison.OrdinalIgnoreCase) == 0)
                return false;
            else if (string.Compare(value, z0ZzZzpjf.z0dak, StringComparison.OrdinalIgnoreCase) == 0)
                return false;
            else
                return useDefault;
        }

        private void z0jdk(RenraNia.Writer.Dom.XTextBarcodeFieldElement element, z0ZzZzfbk context)
        {
            // Generic attributes are applied first, so the explicit height below overrides any
            // height they set.
            z0jdk(context.z0ldk(), (object)element);
            if (context.z0jdk(z0ZzZznlf.z0lak))
            {
                element.Height = z0jdk(context.z0ldk(z0ZzZznlf.z0lak), element.OwnerDocument);
            }

            // A non-empty value from z0zfk wins over InnerValue: it becomes the only child string
            // element and is then cleared, so it is not kept in two places.
            bool hasName = !string.IsNullOrEmpty(((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk());
            if (hasName)
            {
                RenraNia.Writer.Dom.XTextStringElement z1
                    = new RenraNia.Writer.Dom.XTextStringElement();
                z1.Text = ((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0zfk();
                // Clearing first ensures the barcode holds exactly one text child.
                element.Elements.Clear();
                element.Elements.Add(z1);
                element.z0zfk((string)null);
            }
            else
            {
                // InnerValue is copied in as text only when the element has no text of its own;
                // existing text is never replaced here.
                if (string.IsNullOrEmpty(element.Text) && 
                    !string.IsNullOrEmpty(((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).InnerValue))
                {
                    element.Elements.Add(
                        new RenraNia.Writer.Dom.XTextStringElement(((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).InnerValue));
                }
            }
        }



        /// <summary>
        /// 把字符串值转换为浮点值
        /// </summary>
        /// <param name="v">要转换的字符串对象</param>
        /// <param name="defaultLen">如果转换无效则使用的默认值</param>
        /// <returns>转换后的数据</returns>
        internal static float z0jdk(string v, float defaultLen)
        {
            // Thousands separators are allowed, so with the invariant culture "1,234.5" parses to
            // 1234.5, while "1.234,5" fails and yields defaultLen.
            float len = 0;
            // Parsing uses the invariant culture. Text that fails under it yields defaultLen.
            if (float.TryParse(v, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,
                System.Globalization.CultureInfo.InvariantCulture, out len))
                return len;
            else
                return defaultLen;
        }

        /// <summary>
        /// 释放对象资源
        /// </summary>
        public void Dispose()
        {
            // Each cache is cleared before it is nulled. Any later call that reads these fields,
            // such as z0rdk, would then hit a null reference.
            if (this.z0udk != null)
            {
                this.z0udk.Clear();
                this.z0udk = null;
            }
            if (this.z0esk != null)
            {
                // Style lists held in this cache own resources, so each non-null entry is disposed
                // before the dictionary is cleared.
                foreach (KeyValuePair<string, StyleAttributeList> item in this.z0esk)
                {
                    if (item.Value != null)
                        item.Value.Dispose();
                }
                this.z0esk.Clear();
                this.z0esk = null;
            }
            if (this.z0hsk != null)
            {
                this.z0hsk.Clear();
                this.z0hsk = null;
            }
            if (this.z0odk != null)
            {
                this.z0odk.Clear();
                this.z0odk = null;
            }
            if (this.z0msk != null)
            {
                this.z0msk.Clear();
                this.z0msk = null;
            }
            if (this.z0ksk != null)
            {
                this.z0ksk.Clear();
                this.z0ksk = null;
            }
            if (this.z0ndk != null)
            {
                this.z0ndk.Clear();
                this.z0ndk = null;
            }
            this.z0osk = null;
            if (this.z0zdk != null)
            {
                // z0fdk is called on the object before the reference is dropped.
                this.z0zdk.z0fdk();
            }
            this.z0zdk = null;
        }



        /// <summary>
        /// 获取段落格式对象
        /// </summary>
        /// <param name="node">上下文</param>
        /// <returns>段落格式对象</returns>
        private StyleAttributeList z0gdk(z0ZzZzbik node)
        {
            // Nodes of type z0ZzZzrpk yield no paragraph style. Passing that null to z0hdk gives
            // -1.
            if (node is z0ZzZzrpk)
            {
                return null;
            }
            else
            {
                return this.z0jdk(node, node.z0ddk(z0ZzZzezg.z0vak));
            }
        }

        private void z0jdk(RenraNia.Writer.Dom.XTextControlHostElement element, z0ZzZzfbk context)
        {
            // A fresh parameter list is created on every call, so parameters loaded earlier are
            // discarded rather than merged.
            element.Parameters = new RenraNia.Writer.Dom.ObjectParameterList();
            // Both attribute overloads run, and they run before the size is applied, so the size
            // below takes precedence.
            z0jdk(context.z0ldk(), (object)element);
            z0jdk(context.z0ldk(), element);
            System.Drawing.SizeF size = this.z0jdk(context.z0ldk(), element.OwnerDocument);
            // Only positive sizes are applied; a zero or missing dimension leaves the element's
            // current width or height unchanged.
            if (size.Width > 0)
                element.Width = size.Width;
            if (size.Height > 0)
                element.Height = size.Height;
            // The child enumerator is disposable, so it is wrapped in using. Only children whose
            // z0ex() matches the parameter constant become parameters; their name and value come
            // from two attributes.
            using (RenraNia.Common.DCList<z0ZzZzbik>.z0rkj items = context.z0fdk().z0vsk())
            {
                while (items.MoveNext())
                {
                    z0ZzZzbik item = items.Current;
                    if (item.z0ex() == z0ZzZznlf.z0sdk)
                    {
                        RenraNia.Writer.Dom.ObjectParameter parameter
                            = new RenraNia.Writer.Dom.ObjectParameter();
                        parameter.Name = item.z0ddk(z0ZzZzklf.z0jak);
                        parameter.Value = item.z0ddk(z0ZzZzoxg.z0dsk);
                        element.Parameters.Add(parameter);
                    }
                }
            }
        }

        /// <summary>
        /// 获取指定字符串的缓存实例
        /// </summary>
        /// <param name="text">键</param>
        /// <returns>缓存的字符串</returns>
        private string z0rdk(string text)
        {
            // Pools strings per reader: the first instance seen for a given content is returned
            // for every later equal string. For example, two separate "abc" objects both come back
            // as the first one stored. Null and empty text are returned unchanged without touching
            // the pool.
            string rst = null;
            if (text == null || text.Length == 0)
                return text;
            if (this.z0udk.TryGetValue(text, out rst) == false)
            {
                // 没有找到数据
                this.z0udk[text] = text;
                rst = text;
            }
            return rst;
        }


        /// <summary>
        /// 判断两个浮点数是否相等
        /// </summary>
        /// <param name="f1">浮点数1</param>
        /// <param name="f2">浮点数2</param>
        /// <param name="tolerance">误差</param>
        /// <returns>是否相等</returns>
        private static bool z0jdk(float f1, float f2, float tolerance)
        {
            // The direct check is needed for equal infinities, because infinity minus infinity is
            // NaN and NaN is never less than the tolerance. The tolerance is strict: 1 and 1.5
            // with a tolerance of 0.5 compare as unequal.
            if (f1 == f2)
                return true;
            return Math.Abs(f1 - f2) < tolerance;
        }


        private void z0jdk(RenraNia.Writer.Dom.XTextSignImageElement element, z0ZzZzfbk context)
        {
            // Null arguments throw before any attribute is read, and the context must also supply
            // a current node.
            if (element == null)
                throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
            if (context == null || context.z0ldk() == null)
                throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
            z0ZzZzbik node = context.z0ldk();
            // ToArray takes a snapshot, so the loop is not affected if the node's attribute
            // collection changes while it runs. Unknown tags are ignored.
            foreach (z0ZzZzaik att in node.z0gdk().ToArray())
            {
                String tag = att.z0hdk_caldavel20250110151206();
                switch (tag)
                {
                    case z0ZzZzngf.z0ddk:
                        {
                            // Like most cases below, an empty or missing value leaves the
                            // element's current property unchanged.
                            string sUserID = att.z0gdk();
                            if (sUserID != null && sUserID.Length > 0)
                            {
                                element.SignUserID = sUserID;
                            }
                        }
                        break;
                    case z0ZzZzohf.z0rdk:
                        {
                            string sUserName = att.z0gdk();
                            if (sUserName!=null && sUserName.Length > 0)
                            {
                                element.SignUserName = sUserName;
                            }
                        }
                        break;
                    case z0ZzZzvzg.z0jdk:
                        {
                            string sClientName = att.z0gdk();
                            if (sClientName != null && sClientName.Length > 0)
                                element.SignClientName = sClientName;
                        }
                        break;
                    case z0ZzZzzzg.z0sak:
                        {
                            string attValue = att.z0gdk();
                            if (attValue != null && attValue.Length > 0)
                            {
                                // The attribute list is created on demand, so elements without
                                // extra attributes keep a null list.
                                if (element.Attributes == null)
                                    element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                                element.Attributes.SetValue(z0ZzZzwkf.z0nak, attValue);
                            }
                        }
                        break;
                    case z0ZzZzqgf.z0hak:
                        {
                            string attValue = att.z0gdk();
                            if (attValue != null && attValue.Length > 0)
                            {
                                if (element.Attributes == null)
                                    element.Attributes = new RenraNia.Writer.Dom.XAttributeList();
                                element.Attributes.SetValue(z0ZzZzoxg.z0ask, attValue);
                            }
                        }
                        break;
                    case z0ZzZzbzg.z0ydk:
                        {
                            string depiction = att.z0gdk();
                            if (depiction != null && depiction.Length > 0)
                            {
                                element.Title = depiction;
                            }
                        }
                        break;
                    // A when guard is used here in place of a constant label, so the compared
                    // member need not be a compile-time constant.
                    case string _ when tag == z0ZzZzszg.z0csk:
                        {
                            string cacheData = att.z0gdk();
                            if (cacheData != null && cacheData.Length > 0)
                            {
                                // Invalid Base64 text throws FormatException and stops the whole
                                // read of this element.
                                element.DataForSelfCheck = Convert.FromBase64String(cacheData);
                            }
                        }
                        break;
                    case z0ZzZzvzg.z0msk:
                        {
                            string sTime = att.z0gdk();
                            // DateTime.Parse uses the current culture and throws on text it cannot
                            // read.
                            if (sTime != null && sTime.Length > 0)
                                element.SignTime = DateTime.Parse(sTime);
                        }
                        break;
                    case z0ZzZzslf.z0wsk:
                        {
                            string value = att.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The text is parsed into the DCSignRange enum, and the element
                                // receives the enum's integer value.
                                element.z0kdk((int)z0kdk<RenraNia.Writer.Security.DCSignRange>(value));
                            }
                        }
                        break;
                    case z0ZzZzzzg.z0rdk:
                        {
                            string adata = att.z0gdk();
                            if (adata != null
                                && adata.Length > 0)
                            {
                                element.LastVerifyResult = Convert.FromBase64String(adata);
                            }
                        }
                        break;
                    case z0ZzZzcxg.z0ask:
                        // Unlike the other cases, the raw value is passed on without an empty
                        // check, so the overload must handle null and empty text.
                        z0jdk(element, att.z0gdk());
                        break;
                    case z0ZzZzhjf.z0ysk:
                        {
                            String text = att.z0gdk();
                            if (text != null && text.Length > 0)
                            {
                                element.SignProviderName = text;
                            }
                        }
                        break;
                    case z0ZzZzigf.z0jdk:
                        {
                            String mode = att.z0gdk();
                            if (mode != null && mode.Length > 0)
                            {
                                // Only the exact, case-sensitive true and false spellings from the
                                // boolean parser map to 2 and 0. Other values, including case
                                // variants, leave the mode unchanged.
                                if (mode == z0ZzZzlgf.z0xdk)
                                {
                                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk(2);
                                }
                                else if (mode == z0ZzZzpzg.z0sak)
                                {
                                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk(0);
                                }
                            }
                        }
                        break;
                    case z0ZzZzhkf.z0ndk:
                        {
                            String sText = att.z0gdk();
                            if (!String.IsNullOrEmpty(sText))
                                element.UseInnerSignProvider = bool.Parse(sText);
                        }
                        break;
                }
            }//foreeach 签章属性

            // When this attribute is present, the element gets its own style object with four
            // flags set and the parsed value (defaulting to 0). That style is assigned directly
            // and never enters the style index cache.
            if (context.z0jdk(z0ZzZzglf.z0odk))
            {
                RenraNia.Writer.Dom.DocumentContentStyle style
                    = this.z0jdk(context, context.z0hdk(), element, context.z0ldk());
                style.z0zdk(z0jdk(context.z0ldk(z0ZzZzglf.z0odk), 0));
                style.z0wdk(true);
                style.z0udk(true);
                style.z0ndk(true);
                style.z0kdk(true);
                element.Style = style;
            }
            else
            {
                // Otherwise the element refers to a shared style by its index, through the cached
                // lookup.
                element.z0msk = this.z0hdk(
                    context, 
                    context.z0hdk(), 
                    element,
                    context.z0ldk());
            }
            // 设置尺寸
            SizeF imageSize = this.z0jdk(context.z0ldk(), element.OwnerDocument);
            // As with control hosts, only positive dimensions overwrite the element's size.
            if (imageSize.Width > 0)
                element.Width = imageSize.Width;
            if (imageSize.Height > 0)
                element.Height = imageSize.Height;

            // An image is loaded only when the element has none and a source attribute exists.
            // Inline Base64 data is tried first, then bytes decoded from the source by z0gdk.
            // Last, the source is resolved as a path against the context and loaded through z0hdk.
            if (!element.HasImageContent() && context.z0jdk(z0ZzZzszg.z0ssk))
            {
                String imageSrc = context.z0ldk(z0ZzZzszg.z0ssk);
                String img64 = context.z0ldk(z0ZzZzhkf.z0ksk);
                if (img64 != null && img64.Length > 0)
                {
                    element.LoadImageBase64(img64);
                }
                else
                {
                    byte[] imageBytes = z0gdk(imageSrc);
                    if (imageBytes != null)
                        element.LoadImageData(imageBytes);
                    else
                    {
                        imageSrc = context.z0gdk().ResolvePath(imageSrc);
                        RenraNia.Drawing.XImageValue image
                            = this.z0hdk(element, imageSrc);
                        element.LoadImageBase64(image.ImageDataBase64String);
                    }
                }
            }
            // If either dimension is still zero after the size attributes and the image load,
            // z0jdk is called on the element.
            if (element.Width == 0 || element.Height == 0)
            {
                element.z0jdk();
            }
        }

        public static bool z0jdk(object instance, z0ZzZzbik node)
        {
            return false;
        }
    }
}//namespace
