using System;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Header labels: title and value pairs drawn in rows under the document title. The labels
    /// are kept in the config.
    /// </summary>
    public partial class TemperatureDocument
    {
        /// <summary>
        /// 表头标签列表(即文档配置的表头标签列表)
        /// </summary>
        [XmlIgnore]
        public HeaderLabelInfoList HeaderLabels
        {
            get { return GetConfig().HeaderLabels; }
            set { GetConfig().HeaderLabels = value; }
        }

        /// <summary>
        /// 表头标签列表
        /// </summary>
        public HeaderLabelInfoList GetHeaderLabels()
        {
            return GetConfig().HeaderLabels;
        }

        /// <summary>
        /// 设置标题为给定文本的表头标签的值
        /// </summary>
        /// <param name="title">标签的标题</param>
        /// <param name="text">值</param>
        /// <returns>有该标签时返回true</returns>
        public bool SetHeaderLableValue(string title, string text)
        {
            HeaderLabelInfo info = GetHeaderLabels().GetItemByTitle(title);
            if (info == null)
            {
                return false;
            }
            info.SetValue(text);
            return true;
        }

        /// <summary>
        /// 设置指定序号的表头标签的值
        /// </summary>
        /// <param name="index">标签的序号，从0开始</param>
        /// <param name="text">值</param>
        /// <returns>序号在范围内时返回true</returns>
        public bool SetHeaderLableValueByIndex(int index, string text)
        {
            HeaderLabelInfoList labels = GetHeaderLabels();
            if (index < 0 || index >= labels.Count)
            {
                return false;
            }
            labels[index].SetValue(text);
            return true;
        }

        /// <summary>
        /// Lays the labels out left to right, starting a new row when a label would pass the
        /// right edge, draws them and moves top below the last row.
        /// </summary>
        partial void DrawHeaderLabels(Graphics g, Font font, RectangleF content, ref float top)
        {
            HeaderLabelInfoList labels = GetHeaderLabels();
            if (labels.Count == 0)
            {
                return;
            }
            XFontValue xfont = new XFontValue(font.Name, font.Size, font.Style);
            DCGraphics dg = new DCGraphics(g);
            float x = content.Left;
            float rowHeight = 0;
            const float spacing = 8f;
            foreach (HeaderLabelInfo label in labels)
            {
                label.z0zfk(this);
                label.RefreshLayout(dg, xfont);
                if (x > content.Left && x + label.Width > content.Right)
                {
                    x = content.Left;
                    top += rowHeight;
                    rowHeight = 0;
                }
                label.Left = x;
                label.Top = top;
                label.Draw(dg, xfont, GetConfig().ForeColor, null);
                x += label.Width + spacing;
                rowHeight = Math.Max(rowHeight, label.Height);
            }
            top += rowHeight;
        }
    }
}
