using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        #region input fields

        /// <summary>
        /// 将文档中所有输入域恢复为默认值。Returns true when any field's text changed.
        /// </summary>
        public bool ResetFormValue()
        {
            bool changed = false;
            foreach (XTextElement element in this.GetElementsByType(typeof(XTextInputFieldElement)))
            {
                if (((XTextInputFieldElement)element).ResetToDefaultValue())
                {
                    changed = true;
                }
            }
            if (changed)
            {
                this.Modified = true;
            }
            return changed;
        }

        /// <summary>
        /// 按列表项目的序号（逗号分隔，从零开始）设置输入域选中的项目：the field shows the chosen
        /// items' texts and holds their values, both joined by the field's list value separator
        /// (a comma when none is set). An empty list clears the field. Returns false when no
        /// input field has that id.
        /// </summary>
        public bool SetInputFieldSelectedIndexs(string id, string indexs)
        {
            XTextInputFieldElement field = this.GetElementById(id) as XTextInputFieldElement;
            if (field == null)
            {
                return false;
            }
            List<ListItem> items = new List<ListItem>();
            ListSourceInfo source = field.ListSource;
            if (source != null && source.Items != null)
            {
                items.AddRange(source.Items);
            }
            if (source != null && source.RuntimeItems != null)
            {
                items.AddRange(source.RuntimeItems);
            }
            string separator = field.FieldSettings == null || string.IsNullOrEmpty(field.FieldSettings.ListValueSeparatorChar)
                ? "," : field.FieldSettings.ListValueSeparatorChar;
            List<string> texts = new List<string>();
            List<string> values = new List<string>();
            int firstIndex = -1;
            if (!string.IsNullOrEmpty(indexs))
            {
                foreach (string part in indexs.Split(','))
                {
                    int index;
                    if (int.TryParse(part.Trim(), out index) && index >= 0 && index < items.Count)
                    {
                        if (firstIndex < 0)
                        {
                            firstIndex = index;
                        }
                        texts.Add(items[index].Text);
                        values.Add(items[index].Value);
                    }
                }
            }
            field.SelectedIndex = firstIndex;
            field.InnerValue = string.Join(separator, values.ToArray());
            field.SetInnerText(string.Join(separator, texts.ToArray()));
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// 为输入域增加一个下拉列表项目。With saveToXml the item goes to the list source's fixed
        /// items (saved with the document), otherwise to its runtime items (not saved). Returns
        /// false when no input field has that id.
        /// </summary>
        public bool AddDropdownListItem(string id, string text, string value, bool saveToXml)
        {
            XTextInputFieldElement field = this.GetElementById(id) as XTextInputFieldElement;
            if (field == null)
            {
                return false;
            }
            if (field.FieldSettings == null)
            {
                field.FieldSettings = new InputFieldSettings();
            }
            if (field.FieldSettings.ListSource == null)
            {
                field.FieldSettings.ListSource = new ListSourceInfo();
            }
            ListSourceInfo source = field.FieldSettings.ListSource;
            ListItem item = new ListItem();
            item.Text = text;
            item.Value = value;
            if (saveToXml)
            {
                if (source.Items == null)
                {
                    source.Items = new ListItemCollection();
                }
                source.Items.Add(item);
            }
            else
            {
                if (source.RuntimeItems == null)
                {
                    source.RuntimeItems = new ListItemCollection();
                }
                source.RuntimeItems.Add(item);
            }
            return true;
        }

        #endregion

        #region comments

        /// <summary>
        /// 为从起始元素到结束元素（文档内容中的位置，含两端）的内容增加批注: the comment is
        /// numbered after the existing ones, anchored at the start element, and every element of
        /// the range gets a style carrying its index. A null end element comments the start element
        /// alone. Returns false when the comment or start element is null, or the range is not in
        /// the document's content.
        /// </summary>
        public bool AddInnerDocumentComment(XTextElement startElement, XTextElement endElement, DocumentComment comment)
        {
            if (comment == null || startElement == null)
            {
                return false;
            }
            XTextContent content = this.Content;
            int start = content.IndexOf(startElement);
            int end = endElement == null ? start : content.IndexOf(endElement);
            if (start < 0 || end < start)
            {
                return false;
            }
            comment.Document = this;
            comment.AnchorElement = startElement;
            comment.z0ldk(this.Comments.Count);
            this.Comments.Add(comment);
            for (int index = start; index <= end; index++)
            {
                XTextElement element = content[index];
                DocumentContentStyle style = element.Style == null ? new DocumentContentStyle() : element.Style.Clone();
                style.CommentIndex = comment.z0gdk();
                element.StyleIndex = this.ContentStyles.GetStyleIndex(style);
            }
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// 校验文档数据，并为每个未通过校验的元素增加一个批注（标题和内容取自校验结果）。
        /// Returns the validation results.
        /// </summary>
        public ValueValidateResultList ValueValidateWithCreateDocumentComments()
        {
            ValueValidateResultList results = this.ValueValidate();
            if (results != null)
            {
                foreach (ValueValidateResult result in results)
                {
                    if (result != null && result.Element != null)
                    {
                        DocumentComment comment = new DocumentComment();
                        comment.Title = result.Title;
                        comment.Text = result.Message;
                        this.AddInnerDocumentComment(result.Element, null, comment);
                    }
                }
            }
            return results;
        }

        #endregion

        #region images

        /// <summary>
        /// 创建页面的位图对象 (96 dpi, white paper). With showMarginLine the corners of the body
        /// area are marked with lines PageMarginLineLength pixels long. Null for an index
        /// outside the pages.
        /// </summary>
        public Bitmap CreatePageBmp(int pageIndex, bool showMarginLine)
        {
            return this.CreatePageBmpZoom(pageIndex, showMarginLine, 1f);
        }

        private Bitmap CreatePageBmpZoom(int pageIndex, bool showMarginLine, float zoomRate)
        {
            if (pageIndex < 0 || pageIndex >= this.Pages.Count || zoomRate <= 0)
            {
                return null;
            }
            PrintPage page = this.Pages[pageIndex];
            GraphicsUnit unit = page.GraphicsUnit;
            int width = (int)Math.Ceiling(GraphicsUnitConvert.Convert(page.Width, unit, GraphicsUnit.Pixel) * zoomRate);
            int height = (int)Math.Ceiling(GraphicsUnitConvert.Convert(page.Height, unit, GraphicsUnit.Pixel) * zoomRate);
            Bitmap bmp = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(zoomRate, zoomRate);
                if (showMarginLine)
                {
                    float left = GraphicsUnitConvert.Convert(page.ViewLeftMargin, unit, GraphicsUnit.Pixel);
                    float top = GraphicsUnitConvert.Convert(page.ViewTopMargin, unit, GraphicsUnit.Pixel);
                    float right = GraphicsUnitConvert.Convert(page.Width - page.ViewRightMargin, unit, GraphicsUnit.Pixel);
                    float bottom = GraphicsUnitConvert.Convert(page.Height - page.ViewBottomMargin, unit, GraphicsUnit.Pixel);
                    float len = this.ViewOptions.PageMarginLineLength;
                    g.DrawLine(Pens.Gray, left - len, top, left, top);
                    g.DrawLine(Pens.Gray, left, top - len, left, top);
                    g.DrawLine(Pens.Gray, right, top, right + len, top);
                    g.DrawLine(Pens.Gray, right, top - len, right, top);
                    g.DrawLine(Pens.Gray, left - len, bottom, left, bottom);
                    g.DrawLine(Pens.Gray, left, bottom, left, bottom + len);
                    g.DrawLine(Pens.Gray, right, bottom, right + len, bottom);
                    g.DrawLine(Pens.Gray, right, bottom, right, bottom + len);
                }
                XPrintDocument document = new XPrintDocument(this.Pages);
                DCGraphics dcg = new DCGraphics(g);
                document.DrawPrintPage(page, dcg, PointF.Empty, 0);
            }
            return bmp;
        }

        /// <summary>
        /// 创建包含所有页面的长图片：the page images one under another, as wide as the widest.
        /// Null when the document has no pages.
        /// </summary>
        public Bitmap CreateLongBmp(bool showMarginLine)
        {
            List<Bitmap> images = new List<Bitmap>();
            try
            {
                int width = 0;
                int height = 0;
                for (int index = 0; index < this.Pages.Count; index++)
                {
                    Bitmap image = this.CreatePageBmp(index, showMarginLine);
                    images.Add(image);
                    width = Math.Max(width, image.Width);
                    height += image.Height;
                }
                if (images.Count == 0)
                {
                    return null;
                }
                Bitmap result = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.Clear(Color.White);
                    int top = 0;
                    foreach (Bitmap image in images)
                    {
                        g.DrawImage(image, 0, top, image.Width, image.Height);
                        top += image.Height;
                    }
                }
                return result;
            }
            finally
            {
                foreach (Bitmap image in images)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// 保存长图片到文件中（PNG格式）
        /// </summary>
        public void SaveLongImageFile(string fileName)
        {
            using (Bitmap bmp = this.CreateLongBmp(false))
            {
                if (bmp != null)
                {
                    bmp.Save(fileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// 将文档内容保存为长图片并获得其BASE64字符串; null when there are no pages.
        /// </summary>
        public string SaveLongImageToBase64String(string format)
        {
            return ImageToBase64String(this.CreateLongBmp(false), format);
        }

        /// <summary>
        /// 将页面保存为图片并获得其BASE64字符串; null for an index outside the pages.
        /// </summary>
        public string SavePageImageToBase64String(int pageIndex, string format)
        {
            return ImageToBase64String(this.CreatePageBmp(pageIndex, false), format);
        }

        /// <summary>
        /// 将页面按缩放比例保存为图片并获得其BASE64字符串; null for an index outside the pages
        /// or a rate not above zero.
        /// </summary>
        public string SavePageImageToBase64StringZoom(int pageIndex, string format, float zoomRate)
        {
            return ImageToBase64String(this.CreatePageBmpZoom(pageIndex, false, zoomRate), format);
        }

        /// <summary>
        /// BASE64 of the image in the named format (png, jpeg/jpg, bmp, gif; PNG for any other
        /// name); disposes the image. Null for a null image.
        /// </summary>
        private static string ImageToBase64String(Bitmap bmp, string format)
        {
            if (bmp == null)
            {
                return null;
            }
            ImageFormat imageFormat = ImageFormat.Png;
            switch ((format ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "jpeg":
                case "jpg":
                    imageFormat = ImageFormat.Jpeg;
                    break;
                case "bmp":
                    imageFormat = ImageFormat.Bmp;
                    break;
                case "gif":
                    imageFormat = ImageFormat.Gif;
                    break;
            }
            using (bmp)
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                bmp.Save(stream, imageFormat);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        #endregion

        /// <summary>
        /// 取得绑定数据源信息: the text the editor API extension gives for the document's data
        /// source bindings; null when no extension is registered.
        /// </summary>
        public string GetBindingDataSources()
        {
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.GetDataSourceBindingText(this);
        }
    }
}
