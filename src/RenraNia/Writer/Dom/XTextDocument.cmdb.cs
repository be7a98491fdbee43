using System;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// 按排版后的正文文本行分页：每页正文高度为标准纸张的正文高度（纸张高度减去上下边距），
        /// 不能放在本页的文本行从下一页开始；没有文本行时为一页
        /// </summary>
        private void SplitPages()
        {
            this._Pages.Clear();
            this._Pages.GraphicsUnit = this.z0lwk();
            float pageBodyHeight = new PrintPage(null, this.PageSettings, this.z0lwk(), 0f, 0f).StandartPapeBodyHeight;
            XTextLineList lines = this.Body == null ? null : this.Body.Lines;
            float top = 0f;
            float bottom = 0f;
            if (lines != null && pageBodyHeight > 0f)
            {
                foreach (XTextLine line in lines)
                {
                    if (line.Top > top && line.Top + line.Height - top > pageBodyHeight)
                    {
                        this._Pages.Add(new PrintPage(null, this.PageSettings, this.z0lwk(), top, line.Top - top));
                        top = line.Top;
                    }
                    bottom = Math.Max(bottom, line.Top + line.Height);
                }
            }
            this._Pages.Add(new PrintPage(null, this.PageSettings, this.z0lwk(), top, bottom > top ? bottom - top : pageBodyHeight));
        }
    }
}
