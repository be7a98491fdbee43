using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 读取剪贴板或拖放数据中的图像和文件名列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DataObjectHelper
    {
        private readonly IDataObject _Data;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="data">数据对象，可以为空</param>
        public DataObjectHelper(IDataObject data)
        {
            _Data = data;
        }

        /// <summary>
        /// 是否含有图像数据
        /// </summary>
        public bool HasImage()
        {
            return _Data != null && _Data.GetDataPresent(DataFormats.Bitmap);
        }

        /// <summary>
        /// 获得图像数据，没有时返回空
        /// </summary>
        public Image GetImage()
        {
            return _Data == null ? null : _Data.GetData(DataFormats.Bitmap) as Image;
        }

        /// <summary>
        /// 是否含有文件名列表
        /// </summary>
        public bool HasFileNameList()
        {
            return _Data != null && _Data.GetDataPresent(DataFormats.FileDrop);
        }

        /// <summary>
        /// 获得文件名列表，没有时返回空
        /// </summary>
        public string[] GetFileNameList()
        {
            return _Data == null ? null : _Data.GetData(DataFormats.FileDrop) as string[];
        }
    }
}
