using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 选择窗口句柄的对话框：列出本程序打开的窗体和它们的控件，确定时返回选中项的窗口句柄
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class dlgBrowseWindowHandle : Form
    {
        private TreeView tvwWindows;
        private Button btnOK;
        private Button btnCancel;
        private IntPtr _SelectedWinHandle = IntPtr.Zero;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public dlgBrowseWindowHandle()
        {
            WinFormUtils.InitializeFormStyle(this);
            this.tvwWindows = new TreeView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.tvwWindows.Location = new System.Drawing.Point(8, 8);
            this.tvwWindows.Size = new System.Drawing.Size(364, 280);
            this.tvwWindows.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tvwWindows.HideSelection = false;
            this.tvwWindows.Name = "tvwWindows";
            this.tvwWindows.NodeMouseDoubleClick += delegate { this.btnOK.PerformClick(); };
            this.btnOK.Location = new System.Drawing.Point(216, 296);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 296);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 327);
            this.Controls.Add(this.tvwWindows);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "dlgBrowseWindowHandle";
            this.Load += new EventHandler(this.dlgBrowseWindowHandle_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 选中的窗口句柄，没有选择时为 IntPtr.Zero
        /// </summary>
        public IntPtr SelectedWinHandle
        {
            get
            {
                return _SelectedWinHandle;
            }
        }

        private void dlgBrowseWindowHandle_Load(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form != this)
                {
                    AddNode(this.tvwWindows.Nodes, form);
                }
            }
            this.tvwWindows.ExpandAll();
        }

        private static void AddNode(TreeNodeCollection nodes, Control ctl)
        {
            if (ctl.IsHandleCreated == false)
            {
                return;
            }
            TreeNode node = new TreeNode(ctl.GetType().Name + " \"" + ctl.Text + "\" 0x" + ctl.Handle.ToString("X"));
            node.Tag = ctl.Handle;
            nodes.Add(node);
            foreach (Control child in ctl.Controls)
            {
                AddNode(node.Nodes, child);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.tvwWindows.SelectedNode == null)
            {
                return;
            }
            _SelectedWinHandle = (IntPtr)this.tvwWindows.SelectedNode.Tag;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
