using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 在文档内容中查找和替换文本的对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IContentSearchReplacer
    {
        /// <summary>
        /// 操作的文档
        /// </summary>
        XTextDocument Document { get; set; }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="args">查找参数</param>
        /// <param name="setSelection">是否选中找到的文本</param>
        /// <param name="startIndex">起始位置，-1表示从当前位置开始</param>
        /// <returns>找到的文本起始位置，没有找到返回-1</returns>
        int Search(SearchReplaceCommandArgs args, bool setSelection, int startIndex);

        /// <summary>
        /// 替换一处
        /// </summary>
        /// <returns>替换处的位置，没有替换返回-1</returns>
        int Replace(SearchReplaceCommandArgs args);

        /// <summary>
        /// 全部替换
        /// </summary>
        /// <returns>替换的次数</returns>
        int ReplaceAll(SearchReplaceCommandArgs args);
    }
}
