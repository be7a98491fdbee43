/*
 * Shows a RenraNia ColorPicker in a borderless-style popup form that is placed next to a given
 * control. Callers show it through one of the z0zfk overloads. Each overload records the control,
 * makes the control's form the owner, sizes the form from the picker's layout and keeps the
 * position on screen. The popup hides itself through z0jdk when a color is picked, when the form
 * is left, or when it is deactivated while the picker is not active, unless z0zfk(true) has set
 * keepVisible. Asking the picker for more colors opens a standard ColorDialog.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;


namespace zzz
{
    /// <summary>
    /// 颜色选取菜单
    /// </summary>
    [ToolboxItem( false )]
    [System.Runtime.InteropServices.ComVisible( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public class ColorPickerForm : Form
    {
        private RenraNia.Writer.Controls.ColorPicker colorPicker = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ColorPickerForm()
            : base()
        {
            // The style call runs first, so any property that InitializeComponent also sets ends
            // up with the InitializeComponent value.
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle( this );
            InitializeComponent();
        }

        /// <summary>
        /// Builds the picker and the form, hands OnColorSelected and OnMoreColors to the picker
        /// through the z0ldk overloads (chosen by delegate type), and wires up the form's
        /// Deactivate, Shown and Leave events.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorPicker = new RenraNia.Writer.Controls.ColorPicker();
            this.SuspendLayout();
            // 
            // colorPicker
            // 
            this.colorPicker.Location = new System.Drawing.Point( 0, 0 );
            this.colorPicker.CurrentColor = System.Drawing.Color.Empty;
            this.colorPicker.Size = new System.Drawing.Size( 190, 215 );
            this.colorPicker.TabIndex = 0;
            this.colorPicker.z0ldk( new EventHandler( OnColorSelected ) );
            this.colorPicker.z0ldk( new RenraNia.Writer.Controls.GetCustomColorHandler( OnMoreColors ) );
            // 
            // ColorPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size( 211, 222 );
            this.ControlBox = false;
            this.Controls.Add( colorPicker );
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler( OnFormDeactivate );
            this.Shown += new EventHandler( OnFormShown );
            this.Leave += new EventHandler( OnFormLeave );
            this.ResumeLayout( false );
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                z0ZzZzpvg.z0zfk( components );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Set by the show overloads; z0jdk uses it to bring its form back to the front, and
        /// OnMoreColors uses it as the dialog owner.
        /// </summary>
        private Control ownerControl = null;


        /// <summary>
        /// 是否保持窗口显示
        /// </summary>
        private bool keepVisible = false;



        /// <summary>
        /// 在指定控件显示当前窗口
        /// </summary>
        /// <param name="C">控件对象</param>
        /// <param name="R">控件对象上位置矩形</param>
        public void z0zfk( Control C, Rectangle R )
        {
            if ( C == null )
            {
                throw new ArgumentNullException( z0ZzZzthf.z0bak );
            }
            // 显示窗口
            Point p = C.PointToScreen( new Point( R.Left, R.Bottom ) );
            // The size is adjusted before any clamping, so the checks below use the final Width
            // and Height.
            this.AdjustSize();
            // 调整窗口位置
            Rectangle area = System.Windows.Forms.Screen.GetWorkingArea( C );
            // The form is shifted left to fit within the working area; with a right edge at 1920,
            // a width of 211 and p.X = 1800, p.X becomes 1709.
            if ( ( p.X + this.Width ) > area.Right )
            {
                p.X = area.Right - this.Width;
            }
            bool leftOut = p.X < 0;
            if ( leftOut )
            {
                p.X = 0;
            }
            // If the form would run past the bottom, it flips to sit above the rectangle: from
            // R.Bottom it moves up by R.Height and then by its own height. With p.Y = 1000,
            // R.Height = 20, a height of 222 and a bottom edge at 1040, p.Y becomes 758.
            if ( ( p.Y + this.Height ) > area.Bottom )
            {
                p.Y = p.Y - R.Height - this.Height;
            }
            if ( p.Y < 0 )
            {
                p.Y = 0;
            }
            ownerControl = C;
            //窗口的老爸
            base.Owner = C.FindForm();
            this.Location = p;
            // 显示窗口
            base.Show();
        }

        /// <summary>
        /// 在指定控件的指定位置显示当前窗口
        /// </summary>
        /// <param name="C">控件对象</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        public void z0zfk( Control C, int x, int y )
        {
            // Forwards to the Point overload, with x and y taken in the control's client
            // coordinates.
            z0zfk( C, new Point( x, y ) );
        }

        /// <summary>
        /// 在指定控件的指定位置显示当前窗口
        /// </summary>
        /// <param name="C">控件对象</param>
        /// <param name="p">控件对象上的位置</param>
        public void z0zfk( Control C, Point p )
        {
            if ( C == null )
            {
                throw new ArgumentNullException( z0ZzZzthf.z0bak );
            }
            ownerControl = C;
            // Here the location is set before AdjustSize, and only horizontal clamping follows;
            // the vertical position is never adjusted.
            this.Location = C.PointToScreen( p );
            base.Owner = C.FindForm();
            this.AdjustSize();
            if ( this.Left < 0 )
            {
                this.Left = 0;
            }
            else
            {
                bool rightOut = this.Right > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                if ( rightOut )
                {
                    // The form is placed 2 pixels inside the primary screen's working width; with
                    // a width of 1920 and a form 211 wide, Left becomes 1707.
                    this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width - 2;
                }
            }
            base.Show();
        }

        /// <summary>
        /// 获得是否保持窗口显示
        /// </summary>
        public bool z0zfk() 
        { 
            return keepVisible; 
        }

        /// <summary>
        /// 设置是否保持窗口显示
        /// </summary>
        public void z0zfk( bool value)
        {
            this.keepVisible = value; 
        }


        /// <summary>
        /// 隐藏窗口
        /// </summary>
        public void z0jdk()
        {
            // The owner form is brought to the front only if a show overload has set ownerControl.
            this.Hide();
            if ( ownerControl == null )
            {
                return;
            }
            Form f = ownerControl.FindForm();
            if ( f != null )
            {
                f.BringToFront();
            }
        }




        /// <summary>
        /// 调整颜色选择器和窗口的大小
        /// </summary>
        private void AdjustSize()
        {
            // The picker's layout is refreshed first so that LayoutSize is current. A layout of
            // 190x215 gives a 192x217 picker and a 195x218 form.
            colorPicker.z0ldk();
            Size newSize = colorPicker.LayoutSize;
            colorPicker.Size = new Size( newSize.Width + 2, newSize.Height + 2 );
            this.Size = new Size( colorPicker.LayoutSize.Width + 5, colorPicker.LayoutSize.Height + 3 );
        }



        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="e">消息参数</param>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
        }


        /// <summary>
        /// 响应颜色选择器选中颜色消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnColorSelected( object sender, EventArgs e )
        {
            // Picking a color closes the popup unless keepVisible has been set.
            if ( keepVisible == false )
            {
                this.z0jdk();
            }
        }

        /// <summary>
        /// 响应窗口显示消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnFormShown( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// 响应窗口离开消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnFormLeave( object sender, EventArgs e )
        {
            if ( keepVisible == false )
            {
                this.z0jdk();
            }
        }

        /// <summary>
        /// 响应更改颜色消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnMoreColors( object sender , RenraNia.Writer.Controls.AboutDialogEventArgs e )
        {
            // The dialog starts at the picker's current color and is disposed when the block ends.
            // On OK the chosen color is written to e.Color; any other result calls e.z0zfk(true)
            // instead.
            using ( ColorDialog dlg = new ColorDialog() )
            {
                dlg.Color = colorPicker.CurrentColor;

                Control owner = this;
                if ( this.ownerControl != null )
                {
                    owner = this.ownerControl;
                }
                if ( dlg.ShowDialog( owner ) == DialogResult.OK )
                {
                    e.Color = dlg.Color;
                }
                else
                {
                    e.z0zfk( true );
                }
            }
        }


        /// <summary>
        /// 响应窗口失去激活状态消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnFormDeactivate( object sender, EventArgs e )
        {
            // Deactivation is ignored while the picker reports IsActived; otherwise the popup
            // hides unless keepVisible is set.
            if ( this.z0hdk().IsActived )
            {
                return;
            }
            if ( keepVisible == false )
            {
                this.z0jdk();
            }
        }

        internal RenraNia.Writer.Controls.ColorPicker z0hdk()
        {
            return colorPicker;
        }

        /// <summary>
        /// Returns the same picker instance as the internal z0hdk(), but publicly.
        /// </summary>
        public RenraNia.Writer.Controls.ColorPicker z0gdk()
        {
            return colorPicker;
        }
    }


}
