/*
 * Supplies the dash styles for a drop-down list and draws each one as a sample line. The list
 * holds boxed DashStyle values from GetSource, and owner-drawn rows pass each value to DrawValue
 * inside the box that BoxSize sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Drawing;
using zzz;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    ///  编辑可选虚线样式属性的编辑器
    /// Editor for editing optional dashed style attributes
    /// </summary>
    [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
    [ComVisible( false )]
    public class DashStyleListItemProvider :
        ListItemProvider
    {
        public override void DrawValue(Graphics g, Rectangle Bounds, object Value)
        {
            // Fills the sample box with the brush from z0ZzZzdvj.z0ddk before the line is drawn on
            // top.
            g.FillRectangle( z0ZzZzdvj.z0ddk( ) , Bounds );
            using( Pen pen1 = new Pen(Color.Black))
            {
                int num1;
                pen1.Width = 3f;
                // Value must be a boxed DashStyle. ListItemProvider.ListDrawItem only calls this
                // with a non-null item.
                pen1.DashStyle = ( (DashStyle)Value );
                // The line runs across the box at its vertical middle. For example, Top 2 and
                // Height 27 give y = 2 + 13 = 15.
                num1 = Bounds.Top + Bounds.Height / 2;
                g.DrawLine( pen1 , Bounds.Left , num1 , Bounds.Right , num1 );
            }
        }

        public override Size BoxSize( )
        {
            // With a ComboBox the box takes the combo's current ItemHeight, so InitListControl's
            // assignment leaves that height unchanged. Otherwise the box is 40 by 25, and a
            // ListBox row becomes 30 pixels.
            if( this.ListControl is ComboBox )
            {
                ComboBox box1 = (ComboBox)this.ListControl;
                return new Size( 40 , box1.ItemHeight);
            }
            else
                return new Size( 40 , 25 );
        }
        public DashStyleListItemProvider( )
        {
        }

        /// <summary>
        /// 在下拉框控制上安装下拉框编辑器,该函数是静态函数，不需要创建实例
        /// </summary>
        /// <param name="lists">下拉框控件</param>
        public static void InitStdListControlEditor( ListControl lists)
        {
            if( lists == null )
            {
                throw new ArgumentNullException( "ComboBox" );
            }
            DashStyleListItemProvider editor1 = new DashStyleListItemProvider( );
            editor1.InitListControl( lists );
        }

        public override IEnumerable GetSource( )
        {
            // Five styles, in this order. Solid comes last, so it is listed after the dashed ones.
            return new object[ ] { 
                DashStyle.Dash , 
                DashStyle.DashDot, 
                DashStyle.DashDotDot , 
                DashStyle.Dot , 
                DashStyle.Solid
            };
        }
    }
}
