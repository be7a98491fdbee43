using System.Drawing;
using System.Drawing.Imaging;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件和标尺使用的图片。图片数据不在本库中：每张图片是同样大小的全透明图片。
    /// </summary>
    internal static class WriterImages
    {
        /// <summary>
        /// 图片的像素大小
        /// </summary>
        private const int ImageSize = 16;

        private static Bitmap CreateBlankImage()
        {
            // A new 32-bit ARGB bitmap is zero-filled, that is fully transparent.
            return new Bitmap(ImageSize, ImageSize, PixelFormat.Format32bppArgb);
        }

        /// <summary>错误信息图标</summary>
        public static Bitmap ErrorInfo
        {
            get { return CreateBlankImage(); }
        }

        /// <summary>闪烁时的错误信息图标</summary>
        public static Bitmap ErrorInfoBlink
        {
            get { return CreateBlankImage(); }
        }

        /// <summary>脚本错误图标</summary>
        public static Bitmap ScriptError
        {
            get { return CreateBlankImage(); }
        }

        /// <summary>标尺上的首行缩进标记</summary>
        public static Bitmap RuleFirstLineIndent
        {
            get { return CreateBlankImage(); }
        }

        /// <summary>标尺上的左缩进标记</summary>
        public static Bitmap RuleLeftIndent
        {
            get { return CreateBlankImage(); }
        }
    }
}
