using System;
using System.Drawing;
using System.Drawing.Imaging;
using RenraNia.Writer.Script;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        // The page images come from CreatePageBmp / CreateLongBmp (XTextDocument.19.cs), which
        // draw the pages through the print document.

        /// <summary>
        /// 向图象文件中保存指定页的图形（PNG格式）; nothing is written for an index outside the
        /// pages.
        /// </summary>
        public void SavePageImageFile(int pageIndex, string fileName)
        {
            using (Bitmap bmp = this.CreatePageBmp(pageIndex, false))
            {
                if (bmp != null)
                {
                    bmp.Save(fileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// 将文档内容的打印图形保存为长图片并获得其BASE64字符串; null when there are no pages.
        /// </summary>
        public string SaveLongImageToBase64StringInPrintMode(string format)
        {
            return this.SaveLongImageToBase64String(format);
        }

        /// <summary>
        /// 为本文档新建一个脚本运行器(与 ScriptEngine 同样通过 API 扩展创建，但每次都是新的);
        /// null when the script host is off or no extension gives one.
        /// </summary>
        public IDocumentScriptEngine CreateExpressionRunner()
        {
            if (EnableScriptHost == false)
            {
                return null;
            }
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.CreateScriptEngine(this);
        }
    }
}
