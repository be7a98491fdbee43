using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 整洁打印前清理文档：去掉用户痕迹（逻辑删除的内容不再输出，其余内容不带痕迹标记），
    /// 全部清理时还去掉批注
    /// </summary>
    internal static class DocumentCleanHelper
    {
        /// <summary>
        /// 全部清理：去掉批注和用户痕迹
        /// </summary>
        /// <param name="document">文档对象</param>
        public static void CleanDocument(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            document.Comments.Clear();
            CleanDocument(document, 1);
        }

        /// <summary>
        /// 按级别清理文档：级别为1及以上时提交用户痕迹（逻辑删除的内容被删除，痕迹标记被清除）
        /// </summary>
        /// <param name="document">文档对象</param>
        /// <param name="level">清理级别</param>
        public static void CleanDocument(XTextDocument document, int level)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            if (level >= 1)
            {
                document.CommitUserTrace();
            }
        }
    }
}
