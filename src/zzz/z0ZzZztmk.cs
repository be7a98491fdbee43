using System;
using System.Drawing;
using RenraNia;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Helpers shared by the web commands and the HTML writer: value expressions run before a
    /// render, sub-documents and watermarks built from posted JSON values, safe file names,
    /// image data, script blocks. (The older generation of these helpers stands in
    /// RenraNia.Writer.WriterControlUtils, out of the build: it is written against an API this
    /// code base no longer has.)
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class z0ZzZztmk
    {
        /// <summary>
        /// 更新文档中的数据（执行数值表达式），在生成HTML之前调用
        /// </summary>
        /// <param name="document">文档对象</param>
        /// <param name="refreshView">有数据修改时是否刷新文档视图</param>
        /// <param name="state">记录修改的状态对象，可为null</param>
        /// <returns>有数据修改时为1，否则为0</returns>
        internal static int z0kdk(XTextDocument document, bool refreshView, object state)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            return document.GetExpressionExecuter().Execute(refreshView) ? 1 : 0;
        }

        /// <summary>
        /// 创建某个元素对应的类库引用字符串（类库的名称）
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <param name="checkParent">是否使用父级引用</param>
        internal static string z0kdk(XTextObjectElement element, bool checkParent)
        {
            return checkParent ? element.GetParentReferenceName() : element.GetReferenceName();
        }

        /// <summary>
        /// 获得一个平衡的颜色版本，用于解决低分辨率系统下的文字阅读问题：色调和饱和度不变，
        /// 亮度向加亮后的亮度移动一半（亮度 L 变为 L + (1 - L) / 4，纯红的亮度 0.5 变为 0.625）
        /// </summary>
        internal static Color z0kdk(Color color)
        {
            float h = color.GetHue() / 360f;
            float s = color.GetSaturation();
            float l = color.GetBrightness();
            l = l + (1f - l) / 4f;
            float q = l < 0.5f ? l * (1f + s) : l + s - l * s;
            float p = 2f * l - q;
            return Color.FromArgb(
                color.A,
                z0kdk(p, q, h + 1f / 3f),
                z0kdk(p, q, h),
                z0kdk(p, q, h - 1f / 3f));
        }

        /// <summary>
        /// HSL 转换为 RGB 时一个颜色分量的值（0 到 255）
        /// </summary>
        private static int z0kdk(float p, float q, float t)
        {
            if (t < 0f) t += 1f;
            if (t > 1f) t -= 1f;
            float value;
            if (t < 1f / 6f) value = p + (q - p) * 6f * t;
            else if (t < 0.5f) value = q;
            else if (t < 2f / 3f) value = p + (q - p) * (2f / 3f - t) * 6f;
            else value = p;
            return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255f)));
        }

        /// <summary>
        /// 根据文档内容和客户端提交的选项创建子文档元素
        /// </summary>
        /// <param name="content">文档内容</param>
        /// <param name="format">文档格式</param>
        /// <param name="ownerDocument">所属文档</param>
        /// <param name="options">客户端提交的选项</param>
        /// <param name="isBase64">文档内容是否为BASE64字符串</param>
        /// <param name="viewClientWidth">目标视图宽度</param>
        internal static XTextSubDocumentElement z0kdk(string content, string format, XTextDocument ownerDocument, z0ZzZzuwk options, bool isBase64, float viewClientWidth = 0f)
        {
            XTextSubDocumentElement element = new XTextSubDocumentElement();
            // The element always gets an owner document; a new empty document is used when none
            // is given.
            element.OwnerDocument = ownerDocument != null ? ownerDocument : new XTextDocument();
            element.CompressOwnerLineSpacing = true;
            XTextDocument document = new XTextDocument();
            XAttributeList attributes = new XAttributeList();
            if (content != null && content.Length > 0)
            {
                if (isBase64)
                {
                    document.LoadFromBase64String(content, format);
                }
                else
                {
                    document.LoadFromString(content, format);
                }
            }
            z0ZzZzuwk values = options != null ? options : new z0ZzZzuwk();
            // Flag options count as set only when their lower-cased text equals TrueValue.
            element.IsLocked = z0ldk(values, WriterStrings.Locked);
            if (z0ldk(values, WriterStrings.NoPageBreak))
            {
                element.NewPage = false;
            }
            element.FileName = z0kdk(values, WriterStrings.FileName);
            element.ToolTip = z0kdk(values, WriterStrings.ToolTip);
            element.Title = z0kdk(values, WriterStrings.Title);
            string extendText = z0kdk(values, WriterStrings.ExtendData);
            if (extendText != null)
            {
                if (!(element.Tag is XAttributeList))
                {
                    element.Tag = new XAttributeList();
                }
                // Extended data is stored as Base64 of its UTF-8 bytes.
                XAttributeList extendAttributes = element.Tag as XAttributeList;
                extendAttributes.SetValue(WriterStrings.ExtendDataName, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(extendText)));
            }
            string permission = z0kdk(values, WriterStrings.EnablePermission);
            if (permission != null)
            {
                permission = permission.ToLower();
                if (permission == WriterStrings.TrueValue)
                {
                    element.EnablePermission = DCBooleanValue.True;
                }
                else if (permission == WriterStrings.FalseValue)
                {
                    element.EnablePermission = DCBooleanValue.False;
                }
            }
            // 自定义属性
            z0ZzZzuwk attrValues = values[WriterStrings.Attributes] as z0ZzZzuwk;
            if (attrValues != null)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, z0ZzZznwk> item in attrValues)
                {
                    attributes.Add(new XAttribute(item.Key, item.Value == null ? null : item.Value.ToString()));
                }
            }
            // 表单数据
            z0ZzZzuwk formValues = values[WriterStrings.FormValues] as z0ZzZzuwk;
            if (formValues != null)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, z0ZzZznwk> item in formValues)
                {
                    string id = item.Key;
                    string value = item.Value == null ? string.Empty : item.Value.ToString();
                    XTextElementList elements = document.GetElementsById(id);
                    XTextElement firstElement = elements != null && elements.Count > 0 ? elements[0] : null;
                    XTextElementList namedElements = document.GetElementsByName(id);
                    // The form value API is used when no element has this id, or when the first
                    // id match is a check box that is also the first element with that name.
                    if (firstElement == null
                        || (firstElement is XTextCheckBoxElementBase
                            && namedElements != null
                            && namedElements.Count > 0
                            && namedElements[0] == firstElement))
                    {
                        document.SetFormValue(id, value);
                    }
                    else if (firstElement is XTextCheckBoxElementBase)
                    {
                        ((XTextCheckBoxElementBase)firstElement).EditorChecked = value.ToLower() == WriterStrings.TrueValue;
                    }
                    else
                    {
                        foreach (XTextElement e in elements)
                        {
                            if (e is XTextContainerElement)
                            {
                                ((XTextContainerElement)e).SetInnerText(value);
                            }
                            else
                            {
                                e.Text = value;
                            }
                        }
                    }
                }
            }
            // 文档参数
            string parametersXml = z0kdk(values, WriterStrings.DocumentParameters);
            if (parametersXml != null)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, DTDs and external entities in the submitted XML are not fetched.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.LoadXml(WriterStrings.ParametersXmlStart + parametersXml + WriterStrings.ParametersXmlEnd);
                }
                catch (System.Xml.XmlException)
                {
                    // Malformed parameter XML is dropped; the remaining options still apply.
                    xmlDoc = null;
                }
                if (xmlDoc != null)
                {
                    System.Xml.XmlNode rootNode = xmlDoc.FirstChild;
                    if (!rootNode.HasChildNodes)
                    {
                        document.SetDocumentParameterValueXml(rootNode.LocalName, rootNode.InnerText);
                    }
                    else
                    {
                        foreach (System.Xml.XmlNode node in rootNode.ChildNodes)
                        {
                            document.SetDocumentParameterValueXml(node.LocalName, node.OuterXml);
                        }
                    }
                    document.WriteDataFromDataSourceToDocument();
                }
            }
            string styleText = z0kdk(values, WriterStrings.StyleIndex);
            if (styleText != null)
            {
                // Non-numeric text throws FormatException to the caller; numbers outside 0..7 are
                // ignored.
                int styleIndex = int.Parse(styleText);
                if (styleIndex >= 0 && styleIndex <= 7)
                {
                    element.StyleIndex = styleIndex;
                }
            }
            if (z0ldk(values, WriterStrings.SaveContent))
            {
                string contentString = document.SaveToString(element.ContentFormat);
                if (!(element.Tag is XAttributeList))
                {
                    element.Tag = new XAttributeList();
                }
                XAttributeList contentAttributes = element.Tag as XAttributeList;
                contentAttributes.SetValue(WriterStrings.ContentAttributeName, contentString);
            }
            if (z0ldk(values, WriterStrings.AutoFitTableWidth))
            {
                // The view is refreshed first so tables have measured view widths to compare.
                document.RefreshInnerView(false);
                XTextElementList tables = document.GetElementsByType(typeof(XTextTableElement));
                foreach (XTextTableElement table in tables)
                {
                    if (table.ViewWidth > document.PageSettings.ViewClientWidth)
                    {
                        // Wide tables shrink to the page client width.
                        float rate = document.PageSettings.ViewClientWidth / table.ViewWidth;
                        foreach (XTextTableColumnElement column in table.Columns)
                        {
                            column.Width = column.Width * rate;
                        }
                        table.EditorRefreshView();
                    }
                }
                if (viewClientWidth > 0f && document.PageSettings.ViewClientWidth != viewClientWidth)
                {
                    // All tables are then rescaled to the target view width.
                    float rate = viewClientWidth / document.PageSettings.ViewClientWidth;
                    foreach (XTextTableElement table in tables)
                    {
                        foreach (XTextTableColumnElement column in table.Columns)
                        {
                            column.Width = column.Width * rate;
                        }
                    }
                }
            }
            if (z0ldk(values, WriterStrings.CommitUserTrace))
            {
                document.CommitUserTrace();
            }
            // The file name from the options is kept through the import.
            string fileName = element.FileName;
            element.ImportDocument(document);
            element.FileName = fileName;
            // Custom attributes are applied last, on the element that holds the imported content.
            foreach (XAttribute attr in attributes)
            {
                element.SetAttribute(attr.Name, attr.Value);
            }
            return element;
        }

        /// <summary>
        /// 获得可以用作文件名的字符串
        /// </summary>
        /// <param name="fileName">原始字符串</param>
        /// <param name="document">文档对象</param>
        internal static string z0kdk(string fileName, XTextDocument document)
        {
            string text = fileName;
            // Falls back in turn to the document's file name, then its title.
            if (string.IsNullOrEmpty(text) && document != null)
            {
                text = document.FileName;
                if (string.IsNullOrEmpty(text))
                {
                    text = document.Title;
                }
            }
            if (!string.IsNullOrEmpty(text))
            {
                int index = text.LastIndexOfAny(new char[] { '/', '\\' });
                if (index >= 0)
                {
                    text = text.Substring(index + 1);
                }
                index = text.LastIndexOf('.');
                if (index > 0)
                {
                    text = text.Substring(0, index);
                }
                char[] chars = text.ToCharArray();
                char[] invalid = System.IO.Path.GetInvalidFileNameChars();
                for (int iCount = 0; iCount < chars.Length; iCount++)
                {
                    if (chars[iCount] == ' ' || Array.IndexOf(invalid, chars[iCount]) >= 0)
                    {
                        chars[iCount] = '_';
                    }
                }
                text = new string(chars);
            }
            if (string.IsNullOrEmpty(text))
            {
                text = DateTime.Now.ToString("yyyy年MM月dd日");
            }
            return text;
        }

        /// <summary>
        /// 解析HTML提交的水印值
        /// </summary>
        /// <param name="input">提交的原始水印数据</param>
        internal static WatermarkInfo z0kdk(z0ZzZzuwk input)
        {
            if (input == null)
            {
                return null;
            }
            WatermarkInfo info = new WatermarkInfo();
            string typeText = z0kdk(input, WriterStrings.WatermarkType);
            WatermarkType type;
            if (typeText != null && Enum.TryParse<WatermarkType>(typeText, true, out type))
            {
                info.Type = type;
            }
            else
            {
                info.Type = WatermarkType.None;
            }
            info.ColorValue = z0kdk(input, WriterStrings.WatermarkColor);
            info.BackColorValue = z0kdk(input, WriterStrings.WatermarkBackColor);
            info.Text = z0kdk(input, WriterStrings.WatermarkTextValue);
            int alpha;
            if (int.TryParse(z0kdk(input, WriterStrings.WatermarkAlpha), out alpha))
            {
                info.Alpha = alpha;
            }
            float angle;
            if (float.TryParse(z0kdk(input, WriterStrings.WatermarkTextAngle), out angle))
            {
                info.Angle = angle;
            }
            float density;
            if (float.TryParse(z0kdk(input, WriterStrings.WatermarkDensity), out density))
            {
                info.DensityForRepeat = density;
            }
            string imageData = z0kdk(input, WriterStrings.WatermarkImageData);
            if (imageData != null)
            {
                info.Image = new XImageValue();
                info.Image.ImageDataBase64String = imageData;
            }
            return info;
        }

        /// <summary>
        /// 获得图片元素的图片数据；有透明色的图片和链接图片没有数据
        /// </summary>
        /// <param name="element">图片元素</param>
        /// <param name="imageIndex">图片序号</param>
        internal static byte[] z0kdk(XTextImageElement element, int imageIndex)
        {
            if (element.TransparentColor.A != 0 || element.IsLinkImage)
            {
                return null;
            }
            XImageValue image = null;
            if (element.ImageList != null && imageIndex >= 0 && imageIndex < element.ImageList.Count)
            {
                image = element.ImageList[imageIndex];
            }
            if (image == null)
            {
                image = element.Image;
            }
            if (image != null && image.HasContent)
            {
                return image.ImageData;
            }
            return null;
        }

        /// <summary>
        /// The field table the HTML reader looks a field's list items up in (one row per field,
        /// its list items in column z0ZzZzzff.z0dsk). This library ships no rows.
        /// </summary>
        internal static System.Data.DataTable z0kdk()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(z0ZzZzzff.z0dsk);
            return table;
        }

        /// <summary>
        /// The mapping table the HTML reader maps a path's last part through (the mapped value in
        /// column z0ZzZzzkf.z0rdk). This library ships no rows.
        /// </summary>
        internal static System.Data.DataTable z0jdk()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(z0ZzZzzkf.z0rdk);
            return table;
        }

        /// <summary>
        /// 将脚本代码放在一个脚本元素中
        /// </summary>
        internal static string z0jdk(string script)
        {
            return "<script type=\"text/javascript\">\r\n" + script + "\r\n</script>";
        }

        /// <summary>
        /// 将文档对象的内容保存为字符串格式（压缩的二进制内容的BASE64字符串），AxContent 属性也是采用此格式
        /// </summary>
        public static string SaveToAxContentBase64String(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            byte[] buffer = document.SaveToBinary(null);
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                {
                    zip.Write(buffer, 0, buffer.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Start-up step of these helpers (the runtime start-up z0ZzZzqmk calls it): a call runs the
        /// class's static initialisation; the helpers keep no state to prepare.
        /// </summary>
        internal static void z0hdk()
        {
        }

        /// <summary>
        /// 检查运行环境（.NET 2.0 SP2 的 System.Threading.WaitHandle.WaitOne(int) 等）
        /// </summary>
        /// <returns>总是返回null</returns>
        public static string CheckNET20SP2(bool throwException)
        {
            RenraNia.Common.EnsureDotNet20SP2.CheckNET20SP2(throwException);
            return null;
        }

        /// <summary>
        /// 提交的值的文本；没有值或为空时为null
        /// </summary>
        private static string z0kdk(z0ZzZzuwk values, string name)
        {
            object value = values[name];
            if (value == null)
            {
                return null;
            }
            string text = value.ToString();
            return text.Length > 0 ? text : null;
        }

        /// <summary>
        /// 提交的标记值是否为真值（小写后等于真值）
        /// </summary>
        private static bool z0ldk(z0ZzZzuwk values, string name)
        {
            string text = z0kdk(values, name);
            return text != null && text.ToLower() == WriterStrings.TrueValue;
        }
    }
}
