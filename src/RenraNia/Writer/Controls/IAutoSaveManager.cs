using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档自动保存管理器
    /// </summary>
    [ComVisible(false)]
    public interface IAutoSaveManager
    {
        /// <summary>
        /// 读取自动保存的内容
        /// </summary>
        /// <param name="fileID">文件编号</param>
        /// <returns>保存的内容，没有则返回空</returns>
        byte[] ReadContent(string fileID);

        /// <summary>
        /// 删除自动保存的内容
        /// </summary>
        /// <param name="fileID">文件编号</param>
        void Delete(string fileID);
    }
}
