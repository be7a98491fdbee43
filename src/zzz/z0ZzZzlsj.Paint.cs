using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the marks a paint pass puts around an element it draws:
    /// with a content log on the canvas (DCGraphicsLogType.Content), the start and the end of
    /// each element drawn are written to it.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 开始绘制元素：画布记录内容日志时写入元素开始的标记
        /// </summary>
        /// <param name="sender">绘制元素的对象（容器元素或页面绘制器）</param>
        /// <param name="element">要绘制的元素</param>
        /// <param name="args">绘制参数</param>
        internal static void z0hdk(object sender, XTextElement element, z0ZzZzbaj args)
        {
            WritePaintLog(element, args, "<");
        }

        /// <summary>
        /// 结束绘制元素：画布记录内容日志时写入元素结束的标记
        /// </summary>
        internal static void z0gdk(object sender, XTextElement element, z0ZzZzbaj args)
        {
            WritePaintLog(element, args, "</");
        }

        private static void WritePaintLog(XTextElement element, z0ZzZzbaj args, string mark)
        {
            DCGraphics canvas = args == null ? null : args.z0yqk;
            if (element == null || canvas == null || canvas.GetLogType() != DCGraphicsLogType.Content)
            {
                return;
            }
            canvas.WriteLog(mark + element.GetType().Name + ">");
        }
    }
}
