/*
 * A modal dialog that wraps frmColorPickerControl with OK and Cancel buttons. Its layout and texts
 * come from FormResourceManager resources. OnLoad initializes the picker, sizes it to its color
 * table and pushes the caller's Color into it. Each ColorChanged from the picker copies the
 * picker's color into _Color, which the Color property returns. The picker's "other color" request
 * opens a standard ColorDialog and reports either the chosen color or a cancellation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace RenraNia.WinForms.Forms
{
    /// <summary>
    /// frmColorPicker
    /// </summary>
    /// <remarks>编写：2012-1-9</remarks>
    [System.Runtime.InteropServices.ComVisible ( false ) , EditorBrowsable ( EditorBrowsableState.Never ) ]
    [ToolboxItem ( false ) ]
    public class frmColorPicker : Form
    {
        private frmColorPickerControl _PickerControl = null;

        /// <summary>
        /// frmColorPicker
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        public frmColorPicker()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FormResourceManager resources = new FormResourceManager();
            _PickerControl = new frmColorPickerControl();
            _OKButton = new Button();
            _CancelButton = new Button();
            this.SuspendLayout();

            resources.ApplyResources(_PickerControl, "_PickerControl");
            _PickerControl.Color = Color.Empty;
            _PickerControl.ShowOtherColorButton = true;
            _PickerControl.ColorChanged += new System.EventHandler(_PickerControl_ColorChanged);
            _PickerControl.OtherColorClick += new OtherColorEventHandler(_OtherColorButton_Click);

            resources.ApplyResources(_OKButton, "_OKButton");
            _OKButton.UseVisualStyleBackColor = true;
            _OKButton.Click += new System.EventHandler(OKButton_Click);

            resources.ApplyResources(_CancelButton, "_CancelButton");
            _CancelButton.UseVisualStyleBackColor = true;
            _CancelButton.Click += new System.EventHandler(CancelButton_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control ;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(_CancelButton);
            this.Controls.Add(_OKButton);
            this.Controls.Add(_PickerControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This one field is both the caller's starting color and the current result.
        /// </summary>
        private Color _Color;
        /// <summary>
        /// 颜色变更操作响应
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">事件参数对象</param>
        /// <remarks>编写：2012-1-10</remarks>
        private void _PickerControl_ColorChanged(object sender, EventArgs e)
        {
            // _Color is overwritten on every change, even if the dialog is cancelled later. Color
            // alone therefore cannot tell OK from Cancel; DialogResult does.
            _Color = _PickerControl.Color;
        }

        private Button _OKButton;
        private Button _CancelButton;
        private void OKButton_Click(object sender, EventArgs e)
        {
            // DialogResult must be set before Close so that ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
            Close();
        }
        private void _OtherColorButton_Click(object sender , OtherColorEventArgs e)
        {
            ColorDialog dlg = new ColorDialog(); 
            // The finally block disposes the ColorDialog even if ShowDialog throws.
            try
            {
                // The standard dialog opens on the picker's current color.
                dlg.Color = _PickerControl.Color;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen color is handed back through the event arguments. Dismissing the
                    // dialog sets e.Cancel instead.
                    e.Color = dlg.Color;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            finally
            {
                if (dlg != null)
                    dlg.Dispose();
            }
        }
        /// <summary>
        /// 对话框加载时执行事件
        /// </summary>
        /// <param name="e">事件参数</param>
        /// <remarks>编写：2012-1-9</remarks>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Init runs first, and then the control is sized to its color table plus 2 pixels in
            // each direction. For example, a 160×120 table gives a 162×122 control.
            _PickerControl.Init();
            _PickerControl.Size = new Size(
                _PickerControl.ColorTable.Width + 2 ,
                _PickerControl.ColorTable.Height + 2);
            // This runs after Init and replaces the Color.Empty set in InitializeComponent with
            // the value the caller assigned before showing the dialog.
            _PickerControl.Color = this.Color;
        }
        /// <summary>
        /// 选择的颜色
        /// </summary>
        /// <remarks>编写：2012-1-9</remarks>
        public Color Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }
        /// <summary>
        /// 颜色选择控件
        /// </summary>
        public frmColorPickerControl PickerControl
        {
            get
            {
                return _PickerControl;
            }
        }
        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer instance = null;
        /// <summary>
        /// 销毁对象
        /// </summary>
        /// <param name="disposing">对象是否被显式调用</param>
        /// <remarks>编写：2012-1-10</remarks>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose. base.Dispose then
            // handles the child controls.
            if (disposing)
            {
                if (instance != null) // 如果不为空
                {
                    instance.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
