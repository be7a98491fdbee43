using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    public static partial class WriterUtils
    {
        /// <summary>
        /// 设置文档页面的水印：watermark 不为空，且 overwrite 为 true 或文档还没有水印时，
        /// 把它设为文档页面设置的水印
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="overwrite">是否替换文档已有的水印</param>
        /// <param name="watermark">水印，可为空</param>
        public static void FillPageWatermarkStyle(XTextDocument document, bool overwrite, WatermarkInfo watermark)
        {
            if (document == null || watermark == null)
            {
                return;
            }
            if (overwrite || document.PageSettings.Watermark == null)
            {
                document.PageSettings.Watermark = watermark;
            }
        }
    }
}
