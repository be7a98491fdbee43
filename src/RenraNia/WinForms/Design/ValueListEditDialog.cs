using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 编辑值列表的对话框：每行一个值，按确定时把各行（去掉空行）写回 Values
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ValueListEditDialog : Form
    {
        private TextBox txtValues;
        private Button btnOK;
        private Button btnCancel;
        private ValueList _Values = new ValueList();

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ValueListEditDialog()
        {
            WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
        }

        /// <summary>
        /// 编辑的值列表
        /// </summary>
        public ValueList Values
        {
            get
            {
                return _Values;
            }
            set
            {
                _Values = value ?? new ValueList();
            }
        }

        private void InitializeComponent()
        {
            this.txtValues = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtValues.Multiline = true;
            this.txtValues.AcceptsReturn = true;
            this.txtValues.ScrollBars = ScrollBars.Vertical;
            this.txtValues.Location = new System.Drawing.Point(8, 8);
            this.txtValues.Size = new System.Drawing.Size(264, 200);
            this.txtValues.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValues.Name = "txtValues";
            this.btnOK.Location = new System.Drawing.Point(116, 216);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 216);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 247);
            this.Controls.Add(this.txtValues);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "ValueListEditDialog";
            this.Load += new EventHandler(this.ValueListEditDialog_Load);
            this.ResumeLayout(false);
        }

        private void ValueListEditDialog_Load(object sender, EventArgs e)
        {
            this.txtValues.Lines = this._Values.ToArray();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ValueList list = new ValueList();
            foreach (string line in this.txtValues.Lines)
            {
                string value = line.Trim();
                if (value.Length > 0)
                {
                    list.Add(value);
                }
            }
            this._Values = list;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
