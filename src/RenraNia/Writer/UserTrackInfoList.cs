using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档的用户痕迹信息列表：内容中创建者、删除者或批注相同的连续元素各成一项
    /// </summary>
    [DCPublishAPI]
    [ComVisible(false)]
    public class UserTrackInfoList : List<UserTrackInfo>
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public UserTrackInfoList()
        {
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="document">文档</param>
        public UserTrackInfoList(XTextDocument document)
        {
            this.Document = document;
        }

        /// <summary>
        /// 列出痕迹信息的文档
        /// </summary>
        public XTextDocument Document { get; set; }

        /// <summary>
        /// 最近一次 Refresh 时文档的内容版本号，没有刷新过则为-1
        /// </summary>
        public int ContentVersion { get; private set; } = -1;

        /// <summary>
        /// 按文档正文重新列出痕迹信息
        /// </summary>
        public void Refresh()
        {
            if (this.Document == null)
            {
                this.Clear();
                return;
            }
            this.RefreshForDom(this.Document.Body);
            this.ContentVersion = this.Document.ContentVersion;
        }

        /// <summary>
        /// 列出一个文档内容元素(正文、页眉、页脚)中的痕迹信息
        /// </summary>
        /// <param name="root">文档内容元素</param>
        public void RefreshForDom(XTextElement root)
        {
            this.Clear();
            XTextDocumentContentElement contentElement = root as XTextDocumentContentElement;
            if (contentElement == null || contentElement.Content == null)
            {
                return;
            }
            XTextDocument document = root.OwnerDocument;
            UserTrackInfo current = null;
            int creator = -1;
            int deleter = -1;
            int comment = -1;
            foreach (XTextElement element in contentElement.Content)
            {
                RuntimeDocumentContentStyle style = element.RuntimeStyle;
                int c = style == null ? -1 : style.CreatorIndex;
                int d = style == null ? -1 : style.DeleterIndex;
                int m = style == null ? -1 : style.CommentIndex;
                if (c < 0 && d < 0 && m < 0)
                {
                    current = null;
                    continue;
                }
                if (current == null || c != creator || d != deleter || m != comment)
                {
                    current = CreateInfo(document, c, d, m);
                    this.Add(current);
                    creator = c;
                    deleter = d;
                    comment = m;
                }
                current.Elements.Add(element);
            }
        }

        private static UserTrackInfo CreateInfo(XTextDocument document, int creator, int deleter, int comment)
        {
            UserTrackInfo info = new UserTrackInfo();
            info.Elements = new XTextElementList();
            if (comment >= 0)
            {
                info.InfoType = UserTrackType.Comment;
            }
            else if (deleter < 0)
            {
                info.InfoType = UserTrackType.Create;
            }
            else
            {
                info.InfoType = UserTrackType.Normal;
            }
            int userIndex = deleter >= 0 ? deleter : creator;
            if (document != null && document.UserHistories != null && userIndex >= 0 && userIndex < document.UserHistories.Count)
            {
                UserHistoryInfo history = document.UserHistories[userIndex];
                info.UserID = history.ID;
                info.UserName = history.Name;
                info.PermissionLevel = history.PermissionLevel;
                info.SaveTime = history.SavedTime;
            }
            if (comment >= 0 && document != null && document.Comments != null)
            {
                foreach (DocumentComment item in document.Comments)
                {
                    if (item.Index == comment)
                    {
                        info.CommentText = item.Text;
                        break;
                    }
                }
            }
            return info;
        }
    }
}
