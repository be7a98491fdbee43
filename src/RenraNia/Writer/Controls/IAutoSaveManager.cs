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

        /// <summary>
        /// 是否存在自动保存的内容
        /// </summary>
        /// <param name="fileID">文件编号</param>
        /// <param name="confirm">存在时是否请用户确认使用它</param>
        /// <returns>存在(且在需要确认时用户确认了)返回真</returns>
        bool Exists(string fileID, bool confirm);
    }
}
