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

        private Bitmap _BmpCheckBoxChecked = null;
        /// <summary>
        /// 选中的复选框图片；未设置时为空引用
        /// </summary>
        public Bitmap BmpCheckBoxChecked
        {
            get
            {
                return this._BmpCheckBoxChecked;
            }
            set
            {
                this._BmpCheckBoxChecked = value;
            }
        }

        private Bitmap _BmpCheckBoxUnchecked = null;
        /// <summary>
        /// 未选中的复选框图片；未设置时为空引用
        /// </summary>
        public Bitmap BmpCheckBoxUnchecked
        {
            get
            {
                return this._BmpCheckBoxUnchecked;
            }
            set
            {
                this._BmpCheckBoxUnchecked = value;
            }
        }

        private Bitmap _BmpRadioBoxChecked = null;
        /// <summary>
        /// 选中的单选框图片；未设置时为空引用
        /// </summary>
        public Bitmap BmpRadioBoxChecked
        {
            get
            {
                return this._BmpRadioBoxChecked;
            }
            set
            {
                this._BmpRadioBoxChecked = value;
            }
        }

        private Bitmap _BmpRadioBoxUnchecked = null;
        /// <summary>
        /// 未选中的单选框图片；未设置时为空引用
        /// </summary>
        public Bitmap BmpRadioBoxUnchecked
        {
            get
            {
                return this._BmpRadioBoxUnchecked;
            }
            set
            {
                this._BmpRadioBoxUnchecked = value;
            }
        }

        private readonly System.Collections.Generic.Dictionary<RenraNia.Writer.DCStdImageKey, Bitmap> _Bitmaps =
            new System.Collections.Generic.Dictionary<RenraNia.Writer.DCStdImageKey, Bitmap>();

        /// <summary>
        /// 获得指定编号的标准图片，第一次使用时创建
        /// </summary>
        /// <param name="key">图片编号</param>
        /// <returns>图片</returns>
        public Bitmap GetBitmap(RenraNia.Writer.DCStdImageKey key)
        {
            lock (_Lock)
            {
                Bitmap bmp = null;
                if (this._Bitmaps.TryGetValue(key, out bmp) == false)
                {
                    bmp = (Bitmap)CreateBlankImage();
                    this._Bitmaps[key] = bmp;
                }
                return bmp;
            }
        }

        /// <summary>
        /// 设置指定编号的标准图片
        /// </summary>
        /// <param name="key">图片编号</param>
        /// <param name="bmp">新图片</param>
        public void SetBitmape(RenraNia.Writer.DCStdImageKey key, Bitmap bmp)
        {
            lock (_Lock)
            {
                this._Bitmaps[key] = bmp;
            }
        }

        /// <summary>
        /// 从图片文件设置指定编号的标准图片
        /// </summary>
        /// <param name="key">图片编号</param>
        /// <param name="fileName">图片文件名</param>
        public void SetBitmapByFileName(RenraNia.Writer.DCStdImageKey key, string fileName)
        {
            this.SetBitmape(key, new Bitmap(fileName));
        }

        /// <summary>
        /// 从BASE64字符串表示的图片数据设置指定编号的标准图片
        /// </summary>
        /// <param name="key">图片编号</param>
        /// <param name="base64String">BASE64字符串</param>
        public void SetBitmapByBase64String(RenraNia.Writer.DCStdImageKey key, string base64String)
        {
            byte[] bs = System.Convert.FromBase64String(base64String);
            this.SetBitmape(key, new Bitmap(new System.IO.MemoryStream(bs)));
        }

        private static Image CreateBlankImage()
        {
            // A new 32-bit ARGB bitmap is zero-filled, that is fully transparent.
            return new Bitmap(MarkImageSize, MarkImageSize, PixelFormat.Format32bppArgb);
        }
    }
}
