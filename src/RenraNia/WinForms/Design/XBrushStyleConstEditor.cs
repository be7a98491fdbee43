/*
 * A property editor for XBrushStyleConst that lists every enum value in a custom-drawn list box,
 * showing each item as a sample fill in that brush style. The constructor swaps in the nested list
 * box, which supplies the items, the item size and the drawing of each entry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 绘图样式常量编辑器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XBrushStyleConstEditor : CustomDrawValueListBoxEditor
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public XBrushStyleConstEditor()
        {
            myListBox = new XBrushStyleConstEditorListBox();
        }

        /// <summary>
        /// 自定义绘图的列表框
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class XBrushStyleConstEditorListBox : CustomDrawListBox
        {
            // Methods
            public override void DrawItem(Graphics g , Rectangle bound , object Value)
            {
                // Preview colors default to white and black. When the edited object is itself an
                // XBrushStyle, its Color and Color2 replace them, so each sample matches the style
                // being edited.
                XBrushStyle style = null;
                if( this.PropertyContext != null )
                {
                    style = this.PropertyContext.Instance as XBrushStyle;
                }
                XBrushStyle style2 = new XBrushStyle( Color.White );
                style2.Color2 = Color.Black;
                style2.Style = (XBrushStyleConst) Value;
                if( style != null )
                {
                    style2.Color = style.Color;
                    style2.Color2 = style.Color2;
                }
                // When GetBrush returns null the item is left unpainted. A brush that is created
                // is disposed right after the fill.
                Brush brush = style2.GetBrush( bound );
                if( brush != null )
                {
                    g.FillRectangle( brush , bound );
                    brush.Dispose();
                }
            }

            public override IEnumerable FillItems()
            {
                return Enum.GetValues( typeof( XBrushStyleConst ) );
            }

            public override Size GetDefaultSize()
            {
                // 0x19 is 25, so the default size is 25 by 20 pixels.
                return new Size( 0x19 , 20 );
            }
        }
    }
}
