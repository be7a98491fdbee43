/*
 * Base class that fills a ComboBox or ListBox with items and, optionally, owner-draws each item as
 * a sample box followed by its text. Subclasses choose the items (GetSource), the box size
 * (BoxSize), how a value is painted (DrawValue), its text (GetItemText) and how an item maps to
 * the edited value (Converter). InitListControl must be called first: it stores the control in
 * ListControl, which BoxSize overrides and ListDrawItem read. It also hooks the draw and measure
 * handlers only when the box height is positive. FillListBox clears and reloads the items of the
 * bound control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace zzz
{
    /// <summary>
    /// 列表框中填充数据的接口
    /// The interface in the list box that fills the data
    /// </summary>
    [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
    [ComVisible( false )]
    public abstract class ListItemProvider
    {
        /// <summary>
        /// Only ListBox and ComboBox are handled. With any other control, or an index of -1 (no
        /// item), the item is null and is drawn as empty text without a box.
        /// </summary>
        protected virtual void ListDrawItem( object sender , DrawItemEventArgs e )
        {
            object obj1;
            if( ( this.ListControl is ListBox ) )
            {
                obj1 = e.Index >= 0 ? ( (ListBox)this.ListControl ).Items[ e.Index ] : null;
            }
            else if( this.ListControl is ComboBox )
            {
                obj1 = e.Index >= 0 ? ( (ComboBox)this.ListControl ).Items[ e.Index ] : null;
            }
            else
                obj1 =null;
            e.DrawBackground( );
            Size size2 = this.BoxSize( );
            // A zero-width rectangle at the left edge, so that without a box the text starts 3
            // pixels in.
            Rectangle regin1 = new Rectangle( e.Bounds.Left , e.Bounds.Top , 0 , e.Bounds.Height );
            // The box is skipped when either dimension is zero or negative, or when there is no
            // item.
            if( size2.Width > 0 && size2.Height > 0 && obj1 != null )
            {
                // Centres the box vertically, using integer division. For a row with Top 0 and
                // Height 30 and a box height of 25, the box top is 2.
                regin1 = new Rectangle( e.Bounds.Left + 2 , e.Bounds.Top + ( e.Bounds.Height - this.BoxSize( ).Height ) / 2 , size2.Width , size2.Height );
                // The box is then stretched to one pixel above the row bottom. In the example, its
                // height becomes 30 - 2 - 1 = 27.
                regin1.Height = e.Bounds.Bottom - regin1.Top - 1;
                this.DrawValue( e.Graphics , regin1 , obj1 );
                e.Graphics.DrawRectangle( Pens.Black , regin1 );
            }
            // The base GetItemText returns an empty string for null, so only an override can stop
            // the text from being drawn here.
            string str1 = this.GetItemText( obj1 );
            if( str1 == null )
                return;
            using( SolidBrush brush1 = new SolidBrush( e.ForeColor ) )
            {
                using( StringFormat format1 = new StringFormat( ) )
                {
                    format1.Alignment = StringAlignment.Near;
                    format1.LineAlignment = StringAlignment.Center;
                    format1.FormatFlags = StringFormatFlags.NoWrap;
                    // The text fills the rest of the row after the box. A box at Left 2 with Width
                    // 40 ends at 42, so the text starts at 45.
                    e.Graphics.DrawString( str1 , e.Font , brush1 , new RectangleF( regin1.Right + 3 , e.Bounds.Top , e.Bounds.Width - regin1.Right - 3 , e.Bounds.Height ) , format1 );
                }
            }
        }
        /// <summary>
        /// 绑定列表控件，设置绘图方式并填充数据
        /// </summary>
        /// <param name="ctl">绑定的列表控件</param>
        public void InitListControl( ListControl ctl )
        {
            this.ListControl = ctl;
            if( ctl is ComboBox )
            {
                ComboBox box1 = (ComboBox)ctl;
                // BoxSize is read after ListControl has been set, so overrides that look at the
                // control see it.
                if( this.BoxSize( ).Height > 0 )
                {
                    box1.DrawMode = DrawMode.OwnerDrawVariable;
                    box1.DrawItem += this.ListDrawItem;
                    box1.ItemHeight = this.BoxSize( ).Height;
                }
                else
                    box1.DrawMode = DrawMode.Normal;
                // A null source adds nothing. Items are appended without clearing the control
                // first.
                IEnumerable enumerable1 = GetSource( );
                if( enumerable1 != null )
                {
                    foreach( object obj1 in enumerable1 )
                    {
                        box1.Items.Add( obj1 );
                    }
                }
            }
            else if( ctl is ListBox )
            {
                ListBox box2 = (ListBox)ctl;
                if( this.BoxSize( ).Height > 0 )
                {
                    box2.DrawMode = DrawMode.OwnerDrawVariable;
                    // Adds 5 pixels of spacing above the box height. ListMeasureItem applies the
                    // same rule per item.
                    box2.ItemHeight = this.BoxSize( ).Height + 5;
                    box2.MeasureItem += this.ListMeasureItem;
                    box2.DrawItem += this.ListDrawItem;
                }
                else
                    box2.DrawMode = DrawMode.Normal;
                IEnumerable enumerable2 = GetSource( );
                if( enumerable2 != null )
                {
                    foreach( object obj2 in enumerable2 )
                    {
                        box2.Items.Add( obj2 );
                    }
                }
            }
        }
        /// <summary>
        /// 从上下文环境中获取数据，并填充到绑定的ListControl控件上
        /// </summary>
        public void FillListBox( )
        {
            {
                ComboBox box1 = null;
                ListBox box2 = null;
                // Any other kind of control, or no control bound, leaves this method without a
                // change.
                if( this.ListControl is ComboBox )
                {
                    box1 = (ComboBox)this.ListControl;
                    box1.Items.Clear( );
                }
                else if( this.ListControl is ListBox )
                {
                    box2 = (ListBox)this.ListControl;
                    box2.Items.Clear( );
                }
                else
                    return;
                // 取得对象集合
                // 如果集合取得失败
                IEnumerable enumerable1 = GetSource( );
                if( enumerable1 == null )
                {
                    return;
                }
                // 枚举集合中的值，填充到下拉框中
                {
                    IEnumerator enumerator1 = enumerable1.GetEnumerator( );
                    try
                    {
                        while( enumerator1.MoveNext( ) )
                        {
                            object obj1 = enumerator1.Current;
                            if( box1 != null )
                                box1.Items.Add( obj1 );
                            else if( box2 != null )
                                box2.Items.Add( obj1 );
                            else
                                break;
                        }
                    }
                    finally
                    {
                        // Enumerators that hold resources are released even if adding an item
                        // throws.
                        if( enumerator1 is IDisposable )
                            ( (IDisposable)enumerator1 ).Dispose( );
                    }
                }
            }
        }
        /// <summary>
        /// Listbox处理 MeasureItem 事件：
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数，包含高度</param>
        protected virtual void ListMeasureItem( object sender , MeasureItemEventArgs e )
        {
            // With no box, the row height is the font height rounded up plus one. For example,
            // 13.6 becomes 15.
            Size size1 = this.BoxSize( );
            if( size1.Height > 0 )
            {
                e.ItemHeight = size1.Height + 5;
            }
            else
                e.ItemHeight = 1 + (int)Math.Ceiling( this.ListControl.Font.GetHeight( e.Graphics) );
        }
        protected ListItemProvider( )
        {
        }

        /// <summary>
        /// 绘制一个值
        /// 这是最终的用户调用方法，该方法为保护类型的成员可以根据需要虚拟化
        /// </summary>
        /// <param name="g">绘图对象</param>
        /// <param name="Bounds">绘图区域矩形框</param>
        /// <param name="Value">值</param>
        public virtual void DrawValue( Graphics g , Rectangle Bounds , object Value )
        {
        }
        // 声明变量
        public ITypeDescriptorContext Context = null;
        /// <summary>
        /// Set by InitListControl. FillListBox, ListDrawItem and ListMeasureItem act on this
        /// control.
        /// </summary>
        public ListControl ListControl = null;
        /// <summary>
        /// The drop-down editor stores the value being edited here before it calls InitListControl.
        /// </summary>
        public object Data = null;

        /// <summary>
        /// 获得某个项目的显示文本
        /// </summary>
        /// <param name="item">项目对象</param>
        /// <returns>项目的显示文本</returns>
        public virtual string GetItemText( object item )
        {
            // Null becomes an empty string. Anything else goes through Convert.ToString.
            if( item == null )
                return string.Empty;
            else
                return Convert.ToString( item );
        }

        /// <summary>
        /// 返回目前绑定的ListControl对象的数据源
        /// </summary>
        /// <returns>目前绑定的ListControl对象的数据源对象</returns>
        public virtual IEnumerable GetSource( )
        {
            // Null means the list receives no items.
            return null;
        }

        /// <summary>
        /// 返回自定义绘制项目使用的矩形框大小，如果返回Size.Empty则表示不进行自定义绘图
        /// </summary>
        /// <returns>自定义绘制项目使用的矩形框大小</returns>
        public virtual Size BoxSize( )
        {
            // Size.Empty turns off owner drawing in InitListControl, and the property-grid editor
            // then reports no value painting.
            return Size.Empty;
        }

        // 返回目前编辑的数据
        public virtual object Converter( object value)
        {
            // The identity mapping makes each list item the edited value itself. The editor uses
            // this both to preselect the current value and to produce the chosen result.
            return value;
        }
    }
}
