using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 剪切板操作提供者，由宿主设置给 WriterControl.Clipboard；默认使用系统剪切板
    /// </summary>
    [ComVisible(false)]
    public class ClipboardProvider
    {
        /// <summary>
        /// 清空剪切板
        /// </summary>
        public virtual void Clear()
        {
            System.Windows.Forms.Clipboard.Clear();
        }

        /// <summary>
        /// 把数据放入剪切板
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="preserveWhenExit">程序退出后数据是否仍留在剪切板中</param>
        public virtual void SaveData(IDataObject data, bool preserveWhenExit)
        {
            System.Windows.Forms.Clipboard.SetDataObject(data, preserveWhenExit);
        }

        /// <summary>
        /// 获得剪切板中的数据
        /// </summary>
        /// <param name="control">要读取数据的编辑器控件</param>
        /// <returns>数据，没有则返回空</returns>
        public virtual IDataObject GetDataObject(WriterControl control)
        {
            return System.Windows.Forms.Clipboard.GetDataObject();
        }
    }
}
