using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using System;
using System.Reflection;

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

        /// <summary>
        /// Elements taken out of a loaded document to be imported into another: each is loosed
        /// from its old parent, so the container it is inserted into becomes its parent.
        /// </summary>
        public static void FixElementsForImport(XTextElementList elements)
        {
            if (elements == null)
            {
                return;
            }
            foreach (XTextElement element in elements)
            {
                element.Parent = null;
            }
        }

        /// <summary>
        /// Wraps a static method taking (object, EventArgs) as an event handler.
        /// </summary>
        /// <param name="method">The static method</param>
        /// <returns>The handler that calls it</returns>
        public static EventHandler CreateEventHandler(MethodInfo method)
        {
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), method);
        }
    }
}
