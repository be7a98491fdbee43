using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 接收字体度量值（FontEntry.Measure）并把它们以JSON对象写入文本：
    /// {"name":..,"size":..,"bold":..,"italic":..,"height":..,"widths":[..]}
    /// </summary>
    internal sealed class GraphicsMeasureCommand
    {
        private readonly StringBuilder _Output;
        private bool _FirstWidth = true;

        /// <summary>
        /// 创建把度量值写入output的命令
        /// </summary>
        public GraphicsMeasureCommand(StringBuilder output)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            this._Output = output;
        }

        /// <summary>
        /// 开始一个字体：写出名称、字号、样式和行高，然后开始宽度列表
        /// </summary>
        public void BeginFont(string name, float size, FontStyle style, float height)
        {
            this._Output.Append("{\"name\":").Append(HttpUtility.JavaScriptStringEncode(name, true));
            this._Output.Append(",\"size\":").Append(size.ToString(CultureInfo.InvariantCulture));
            this._Output.Append(",\"bold\":").Append((style & FontStyle.Bold) == FontStyle.Bold ? "true" : "false");
            this._Output.Append(",\"italic\":").Append((style & FontStyle.Italic) == FontStyle.Italic ? "true" : "false");
            this._Output.Append(",\"height\":").Append(height.ToString(CultureInfo.InvariantCulture));
            this._Output.Append(",\"widths\":[");
            this._FirstWidth = true;
        }

        /// <summary>
        /// 写出下一个字符的宽度
        /// </summary>
        public void AddCharWidth(float width)
        {
            if (this._FirstWidth == false)
            {
                this._Output.Append(',');
            }
            this._Output.Append(width.ToString(CultureInfo.InvariantCulture));
            this._FirstWidth = false;
        }

        /// <summary>
        /// 结束宽度列表和字体对象
        /// </summary>
        public void EndFont()
        {
            this._Output.Append("]}");
        }
    }
}
