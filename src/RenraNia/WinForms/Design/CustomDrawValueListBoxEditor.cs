using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// Drop-down property editor. Items come from the subclass's FillListBox when _converter is
    /// null, otherwise from the ListItemProvider in _converter. BoxSize decides whether a preview
    /// is drawn, and Size.Empty means no preview.
    /// </summary>
    [ComVisible( false )]
    public class CustomDrawValueListBoxEditor : System.Drawing.Design.UITypeEditor
    {
        public CustomDrawValueListBoxEditor()
        {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
        {
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }
        /// <summary>
        /// 是否自定义项目的图标绘图
        /// Whether to customize the item's icon drawing
        /// </summary>
        /// <param name="context">编辑项目的上下文环境</param>
        /// <returns>是否需要进行自定义图标绘图(Whether custom icon drawing is required)</returns>
        public override bool GetPaintValueSupported( ITypeDescriptorContext context )
        {
            // With no provider the base BoxSize is empty, so the property grid shows no preview
            // unless a subclass overrides BoxSize.
            return !this.BoxSize( ).IsEmpty;
        }
        /// <summary>
        /// 绘图项目上的回调事件
        /// Draw the callback event on the project
        /// </summary>
        /// <param name="sender">绘图</param>
        /// <param name="e">绘图事件参数</param>
        private void ListDrawItem( object sender , DrawItemEventArgs e )
        {
            ListBox ctl = (ListBox)sender;
            Rectangle regin;
            e.DrawBackground( );
            // The preview box is centred vertically in the row. With a 30 px row and a 25 px box,
            // it starts 2 px below the row top ((30 - 25) / 2).
            regin = new Rectangle( e.Bounds.Left + 2 , e.Bounds.Top + ( e.Bounds.Height - this.BoxSize( ).Height ) / 2 , this.BoxSize( ).Width , this.BoxSize( ).Height );
            do
            {
                this.DrawValue( e.Graphics , regin , ctl.Items[ e.Index ] , _context );
                e.Graphics.DrawRectangle( Pens.Black, regin);
                if( ctl.GetItemText( ctl.Items[ e.Index ] ) != null )
                {
                    using( SolidBrush brush1 = new SolidBrush( e.ForeColor ) )
                    {
                        using( StringFormat format1 = new StringFormat( ) )
                        {
                            format1.Alignment = StringAlignment.Near;
                            format1.LineAlignment = StringAlignment.Center;
                            format1.FormatFlags = StringFormatFlags.NoWrap;
                            // The text starts 3 px right of the preview box and takes the rest of
                            // the row width without wrapping.
                            e.Graphics.DrawString( ctl.GetItemText( ctl.Items[ e.Index ] ) , e.Font , brush1, new RectangleF( regin.Right + 3 , e.Bounds.Top , e.Bounds.Width - regin.Right - 3 , e.Bounds.Height ) , format1 );
                        }
                    }
                }
            }
            while( false );
        }
        /// <summary>
        /// 填充下拉列表框
        /// Fill the drop-down list box
        /// </summary>
        /// <param name="ctl"></param>
        protected virtual void FillListBox( ListBox ctl , ITypeDescriptorContext context )
        {
        }
        /// <summary>
        /// 编辑数值
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public override object EditValue( ITypeDescriptorContext context , IServiceProvider provider , object Value )
        {
            // The context and service are kept in fields because ListDrawItem, ItemSelected and
            // RefreshMethods() read them while the drop-down is open.
            this._context = context;
            this.service1 = (IWindowsFormsEditorService)provider.GetService( typeof( IWindowsFormsEditorService ) );
            ListBox ctl = new ListBox( );
            try
            {
                object obj1;
                // 设置下拉列表框
                // Set the drop-down list box
                ctl.DrawMode = DrawMode.OwnerDrawFixed;
                ctl.DrawItem += ListDrawItem;
                // Item height is box height plus 5 px of spacing. In the provider path,
                // InitListControl then sets its own draw mode, item height and handlers on the
                // list.
                ctl.ItemHeight = this.BoxSize( ).Height + 5;
                // 设置在下拉列表框中项目列表的高度
                // Set the height of the item list in the drop-down list box
                bool flag1 = ctl.ItemHeight < 20;
                ctl.BorderStyle = BorderStyle.None;
                // 准备下拉框中的项目列表
                // Prepare a list of items in the drop-down box
                if( this._converter == null )
                {
                    // The 20 px minimum row applies whenever a subclass without a provider
                    // fills the list, including when it reports an empty box size.
                    if( this.BoxSize( ).Height >= 0 )
                    {
                        if( flag1 )
                            ctl.ItemHeight = 20;
                    }
                    // 用户没有指定定制化的下拉框内容转换器对象
                    // The user has not specified a customized dropdown content converter object
                    this.FillListBox( ctl, context );
                }
                else
                {
                    // 用户指定了定制化的下拉框内容转换器对象
                    // The user has specified a customized dropdown content converter object
                    this._converter.Context = context;
                    this._converter.Data = Value;
                    this._converter.InitListControl( ctl );
                }
                // When there are no items, the drop-down is never shown and the value comes back
                // unchanged.
                if( ctl.Items.Count == 0 )
                {
                    return Value;
                }
                // 计算在列表项目项目文本显示的过程中
                // 项目中显示出最长的一个项目文本相应的长度，
                // 以此来确定下拉框列表的最适宜宽度
                // Calculate the length of the longest project text that is displayed in the project's item content
                // Calculate the most suitable width of the drop-down list
                int num2 = 20;
                // Width is the widest item text plus box width plus 30, and never less than 150.
                // For example, 60 px text with a 40 px box gives 130, which is raised to 150.
                using( Graphics graphics1 = ctl.CreateGraphics( ) )
                {
                    IEnumerator enumerator2 = ctl.Items.GetEnumerator( );
                    try
                    {
                        while( enumerator2.MoveNext( ) )
                        {
                            object obj4;
                            string str1;
                            SizeF ef1;
                            obj4 = enumerator2.Current;
                            str1 = ctl.GetItemText( obj4 );
                            if( str1 != null )
                            {
                                // The 10000 px layout width keeps long texts on one line, so the
                                // full single-line width is measured.
                                ef1 = graphics1.MeasureString( str1 , ctl.Font , 10000 , StringFormat.GenericDefault );
                                if( num2 < ef1.Width )
                                {
                                    num2 = (int) ef1.Width;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if( enumerator2 is IDisposable )
                            ( (IDisposable)enumerator2 ).Dispose( );
                    }
                }
                // 再加上项目中自定义图标的大小，这是这个宽度加30个像素
                num2 = num2 + this.BoxSize( ).Width + 30;
                // 确定下拉框列表的最小宽度
                if( num2 < 150 )
                    num2 = 150;
                // Height fits every item plus 5 px. For example, 5 items of 30 px give 155.
                int num3 = ctl.Items.Count * ctl.ItemHeight + 5;
                // 计算下拉列表框的初始高度
                // Calculate the initial height of the drop-down list box
                Rectangle regin1;
                regin1 = Screen.PrimaryScreen.Bounds;
                // Height is capped at 40% of the primary screen height, and never above 400. A
                // 1080 px screen gives 432, which is cut to 400.
                double num1 = regin1.Height * 0.4;
                if( num1 > 400 )
                    num1 = 400;
                // When capped, the height is rounded up to whole items. 400 / 30 rounds up to 14
                // items, so 14 * 30 + 5 = 425, which can exceed the cap by less than one row.
                if( num3 > num1 )
                    num3 = (int)Math.Ceiling( num1 / ctl.ItemHeight ) * ctl.ItemHeight + 5;
                // 将编辑窗体的大小设置为指定的大小
                ctl.Size = new Size( num2 , num3 );
                // Each item is mapped through the provider and compared with the current value,
                // first by reference and then by Equals. If both are null, the reference test
                // matches.
                if( this._converter != null )
                {
                    IEnumerator enumerator1 = ctl.Items.GetEnumerator( );
                    try
                    {
                        while( enumerator1.MoveNext( ) )
                        {
                            object obj2;
                            object obj3;
                            obj2 = enumerator1.Current;
                            obj3 = this._converter.Converter( obj2 );
                            if( obj3 == Value )
                            {
                                ctl.SelectedItem = obj2;
                                break;
                            }
                            if( obj3 != null && obj3.Equals( Value ) == true )
                            {
                                ctl.SelectedItem = obj2;
                                break;
                            }
                        }
                    }
                    finally
                    {
                        if( enumerator1 is IDisposable )
                            ( (IDisposable)enumerator1 ).Dispose( );
                    }
                }
                else
                {
                    // If the value is not among the items, nothing is selected and SelectedIndex
                    // stays -1.
                    ctl.SelectedItem = Value;
                }
                // The handler is attached only after the initial selection, so setting
                // SelectedItem above does not close the drop-down before it opens.
                ctl.SelectedIndexChanged += ItemSelected;
                // 显示下拉列表框并选择编辑的项目
                // Display the drop-down list box and select the item to edit
                {
                    int index1 = ctl.SelectedIndex;
                    // DropDownControl blocks until the drop-down closes. An unchanged index means
                    // no new choice, so the original value is returned and OnValueSelected is not
                    // called.
                    this.service1.DropDownControl( ctl );
                    if( index1 == ctl.SelectedIndex )
                    {
                        return Value;
                    }
                }
                // With a provider, the selected item is mapped back to the property value through
                // Converter.
                if( this._converter == null )
                    obj1 = ctl.SelectedItem;
                else
                    obj1 = this._converter.Converter( ctl.SelectedItem );
                // 保存编辑结果
                // Save the edit result
                this.OnValueSelected( context , provider , obj1 );
                // 返回新的数值
                // Return the new value
                return obj1;
            }
            finally
            {
                // The list control is disposed on every exit, including the early returns.
                ctl.Dispose( );
            }
        }
        /// <summary>
        /// 完成下拉框数值选择操作
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="args">事件参数</param>
        private void ItemSelected( object sender , EventArgs args )
        {
            // 选择值操作完成
            this.service1.CloseDropDown( );
        }

        /// <summary>
        /// 绘图设计器中属性的图标
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue( PaintValueEventArgs e )
        {
            this.DrawValue( e.Graphics , e.Bounds , e.Value , e.Context );
        }
        [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
        public static bool RefreshMethods( System.Reflection.Assembly ass )
        {
            System.Reflection.MethodInfo methodInfo1;
            bool flag1;
            methodInfo1 = ass.EntryPoint;
            if( methodInfo1 != null )
            {
                methodInfo1 = methodInfo1.DeclaringType.GetMethod( "DesignerRefresh" , System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
                if( methodInfo1 != null )
                {
                    methodInfo1.Invoke( null , null );
                    return true;
                }
            }
            else
            {
                var cType = ass.GetType( "My.MyProject" , false , true );
                if( cType != null )
                {
                    methodInfo1 = cType.GetMethod( "DesignerRefresh" , System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static );
                    flag1 = methodInfo1 != null;
                    if( flag1 )
                    {
                        methodInfo1.Invoke( null , null );
                        return true;
                    }
                }
            }
            // Returns true only when a DesignerRefresh method was found and invoked.
            return false;
        }
        [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
        public static void RefreshMethods( ITypeDescriptorContext context )
        {
            // The static flag makes the refresh run at most once for all editor instances. A null
            // context leaves the flag unset, so a later call with a context can still run it.
            if( hadRefreshMethods )
                return;
            if( context == null )
                return;
            // The flag is set before the host lookups, so a missing host, service or type is not
            // retried on later calls.
            hadRefreshMethods = true;
            var host = (System.ComponentModel.Design.IDesignerHost)context.GetService( typeof( System.ComponentModel.Design.IDesignerHost ) );
            if( host == null )
                return;
            var Service = (System.ComponentModel.Design.ITypeResolutionService)context.GetService( typeof( System.ComponentModel.Design.ITypeResolutionService ) );
            if( Service != null )
            {
                // The designed root component's class name is resolved to find the assembly of the
                // project being designed.
                var cType = Service.GetType( host.RootComponentClassName , false );
                if( cType != null )
                {
                    RefreshMethods( cType.Assembly );
                }
            }
        }
        private static bool hadRefreshMethods;

        [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
        public void RefreshMethods( )
        {
            // Uses the context from the last EditValue call. Before any edit it is null, so
            // nothing runs.
            RefreshMethods( this.Context );
        }
        /// <summary>
        /// 下拉框控件中各个事件绑定的值
        /// The value bound to each event in the drop-down box control
        /// </summary>
        protected ITypeDescriptorContext Context
        {
            get
            {
                return this._context;
            }
            set
            {
                this._context = value;
            }
        }
        /// <summary>
        /// 编辑器服务对象
        /// </summary>
        protected IWindowsFormsEditorService EditorService
        {
            get
            {
                return this.service1;
            }
        }
        private ITypeDescriptorContext _context = null;
        private IWindowsFormsEditorService service1 = null;
        /// <summary>
        /// When null, the subclass must supply FillListBox and BoxSize itself.
        /// </summary>
        protected ListItemProvider _converter = null;

        /// <summary>
        /// The provider of the list items under the name the list-box editors use (_converter).
        /// </summary>
        protected ListItemProvider myListBox
        {
            get { return this._converter; }
            set { this._converter = value; }
        }

        /// <summary>
        /// 返回自定义绘制项目使用的矩形框大小，如果返回Size.Empty则表示不进行自定义绘图
        /// Returns the size of the rectangular box used by the custom drawing project, 
        /// and if Size.Empty is returned, it means that no custom drawing is performed
        /// </summary>
        public virtual Size BoxSize( )
        {
            if( this._converter == null )
                return Size.Empty;
            else
                return this._converter.BoxSize( );
        }

        /// <summary>
        /// 选择下拉框中的某个项目后调用
        /// Called after an item in the drop-down box is selected
        /// </summary>
        /// <param name="context">编辑器内容</param>
        /// <param name="provider">服务提供者</param>
        /// <param name="value">值</param>
        protected virtual void OnValueSelected( ITypeDescriptorContext context , IServiceProvider provider , object value )
        {
        }

        /// <summary>
        /// 绘制一个项目值
        /// Draw a project value
        /// </summary>
        /// <param name="g">绘图对象</param>
        /// <param name="Bounds">绘图区域矩形框</param>
        /// <param name="Value">项目值</param>
        /// <param name="context">上下文环境对象</param>
        protected virtual void DrawValue( Graphics g , Rectangle Bounds , object Value , ITypeDescriptorContext context )
        {
            // The provider's Context is set on every draw because the same provider serves both
            // the property grid preview and the list items.
            if( this._converter != null )
            {
                this._converter.Context = context;
                this._converter.DrawValue( g , Bounds , Value );
            }
        }
    }
}
