using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 输入数据的类型
    /// </summary>
    [ComVisible(true)]
    public enum InputValueType
    {
        /// <summary>
        /// 文档对象
        /// </summary>
        Dom
    }
}
