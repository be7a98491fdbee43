using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 从名称列表中选择一个名称的对话框（事件名称编辑器使用）
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZzrmj : Form
    {
        private readonly List<string> names = new List<string>();
        private readonly ListBox lstNames;
        private string selectedName;

        /// <summary>
        /// 建立对话框：名称列表和确定、取消按钮，双击名称即确定
        /// </summary>
        public z0ZzZzrmj()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(280, 330);
            this.lstNames = new ListBox();
            this.lstNames.IntegralHeight = false;
            this.lstNames.SetBounds(8, 8, 264, 284);
            this.lstNames.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstNames.DoubleClick += delegate (object sender, EventArgs e)
            {
                if (this.lstNames.SelectedItem != null)
                {
                    this.Accept();
                }
            };
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(116, 300, 75, 23);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Click += delegate (object sender, EventArgs e) { this.Accept(); };
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(197, 300, 75, 23);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.AddRange(new Control[] { this.lstNames, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.DialogResult = DialogResult.Cancel;
            this.Load += delegate (object sender, EventArgs e)
            {
                this.lstNames.Items.Clear();
                foreach (string name in this.names)
                {
                    this.lstNames.Items.Add(name);
                }
                this.lstNames.SelectedItem = this.selectedName;
            };
        }

        /// <summary>
        /// 可选的名称列表
        /// </summary>
        internal List<string> z0ldk()
        {
            return this.names;
        }

        /// <summary>
        /// 设置当前名称，打开时选中它
        /// </summary>
        internal void z0ldk(string name)
        {
            this.selectedName = name;
        }

        /// <summary>
        /// 选择的名称
        /// </summary>
        internal string z0kdk()
        {
            return this.selectedName;
        }

        private void Accept()
        {
            this.selectedName = this.lstNames.SelectedItem as string;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
