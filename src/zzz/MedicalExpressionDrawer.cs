using System;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.Extension.Medical;
using RenraNia.Writer.MedicalExpression;

namespace zzz
{
    /// <summary>
    /// Draws a medical expression of the older kind (styles of
    /// RenraNia.Writer.Extension.Medical, values as a list of texts) through the expression
    /// painter: the style is taken by its name, the values in order as the first, second ...
    /// value.
    /// </summary>
    internal class MedicalExpressionDrawer
    {
        /// <summary>
        /// 字体
        /// </summary>
        public XFontValue Font { get; set; }

        /// <summary>
        /// 表达式样式
        /// </summary>
        public MedicalExpressionStyle ExpressionStyle { get; set; }

        /// <summary>
        /// 数值列表
        /// </summary>
        public string[] Values { get; set; }

        /// <summary>
        /// 绘制表达式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="bounds">绘制区域</param>
        public void Draw(DCGraphics g, RectangleF bounds)
        {
            z0ZzZzpnk painter = new z0ZzZzpnk();
            if (this.Font != null)
            {
                painter.SetFont(this.Font);
            }
            painter.SetExpressionStyle((DCMedicalExpressionStyle)Enum.Parse(typeof(DCMedicalExpressionStyle), this.ExpressionStyle.ToString()));
            MedicalExpressionValueList list = new MedicalExpressionValueList();
            string[] values = this.Values ?? new string[0];
            for (int index = 0; index < values.Length; index++)
            {
                string value = values[index];
                switch (index)
                {
                    case 0: list.z0ydk_caldavel20250110151206(value); break;
                    case 1: list.z0pdk(value); break;
                    case 2: list.z0rdk(value); break;
                    case 3: list.z0kdk(value); break;
                    case 4: list.Value5 = value; break;
                    case 5: list.Value6 = value; break;
                    case 6: list.Value7 = value; break;
                    case 7: list.Value8 = value; break;
                    case 8: list.Value9 = value; break;
                }
            }
            painter.SetValues(list);
            painter.Draw(g, bounds);
        }
    }
}
