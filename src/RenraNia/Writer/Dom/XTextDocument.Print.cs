using System;
using System.Collections.Generic;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        #region jump print

        private List<JumpPrintInfo> _JumpPrintInfos = null;

        /// <summary>
        /// 添加按文档元素设置的续打信息
        /// </summary>
        /// <param name="info">续打信息</param>
        public void AppendJumpPrintInfo(JumpPrintInfo info)
        {
            if (info == null)
            {
                return;
            }
            if (this._JumpPrintInfos == null)
            {
                this._JumpPrintInfos = new List<JumpPrintInfo>();
            }
            this._JumpPrintInfos.Add(info);
        }

        /// <summary>
        /// 获得文档中某位置的续打信息，位置不作调整
        /// </summary>
        /// <param name="position">在文档中的位置（所有页面上下相接）</param>
        /// <returns>续打信息：所在页面及在该页正文中的位置；位置不在任何页面上时为 null</returns>
        public JumpPrintInfo GetJumpPrintInfoWithouFixPosition(float position)
        {
            PrintPageCollection pages = this.Pages;
            int index = pages.GetIndexAt(position, -1);
            if (index < 0 || index >= pages.Count)
            {
                return null;
            }
            PrintPage page = pages[index];
            JumpPrintInfo info = new JumpPrintInfo();
            info.Mode = JumpPrintMode.Normal;
            info.Page = page;
            info.z0ldk(page.PageIndex);
            info.z0zfk(position - page.Top);
            info.z0kdk(position);
            info.NativePosition = position;
            info.NativeEndPosition = position;
            return info;
        }

        /// <summary>
        /// 获得文档中某位置的续打信息：位置移到所在正文行的顶端，续打时不切开一行
        /// </summary>
        /// <param name="position">在文档中的位置（所有页面上下相接）</param>
        /// <returns>续打信息；位置不在任何页面上时为 null</returns>
        public JumpPrintInfo GetJumpPrintInfo(float position)
        {
            float fixedPosition = position;
            XTextDocumentBodyElement body = this.Body;
            if (body != null && body.Lines != null)
            {
                foreach (XTextLine line in body.Lines)
                {
                    if (line.AbsTop <= position && position < line.AbsTop + line.Height)
                    {
                        fixedPosition = line.AbsTop;
                        break;
                    }
                }
            }
            JumpPrintInfo info = this.GetJumpPrintInfoWithouFixPosition(fixedPosition);
            if (info != null)
            {
                info.NativePosition = position;
                info.NativeEndPosition = position;
            }
            return info;
        }

        #endregion
    }
}
