using System.Drawing;
using System.Drawing.Imaging;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 编辑器绘制编辑标记时使用的标准图片。图片数据不在本库中：每张图片是同样大小的全透明图片。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCStdImageList
    {
        private static readonly object _Lock = new object();

        private static DCStdImageList _CurrentList = null;

        /// <summary>
        /// 编辑标记图片的像素大小
        /// </summary>
        private const int MarkImageSize = 16;

        private Image _BmpLinebreak = null;

        /// <summary>
        /// 当前使用的图片列表，第一次使用时创建
        /// </summary>
        public static DCStdImageList GetCurrentList()
        {
            lock (_Lock)
            {
                if (_CurrentList == null)
                {
                    _CurrentList = new DCStdImageList();
                }
                return _CurrentList;
            }
        }

        /// <summary>
        /// 当前使用的图片列表（GetCurrentList 在启动代码中的名称）
        /// </summary>
        public static DCStdImageList z0gdk()
        {
            return GetCurrentList();
        }

        /// <summary>
        /// 创建默认图片，使设计器中能显示编辑标记
        /// </summary>
        public static void InitializeDefaultImages()
        {
            Image image = GetCurrentList().BmpLinebreak;
        }

        /// <summary>
        /// 换行符标记图片
        /// </summary>
        public Image BmpLinebreak
        {
            get
            {
                lock (_Lock)
                {
                    if (this._BmpLinebreak == null)
                    {
                        this._BmpLinebreak = CreateBlankImage();
                    }
                    return this._BmpLinebreak;
                }
            }
        }

        private static Image CreateBlankImage()
        {
            // A new 32-bit ARGB bitmap is zero-filled, that is fully transparent.
            return new Bitmap(MarkImageSize, MarkImageSize, PixelFormat.Format32bppArgb);
        }
    }
}
