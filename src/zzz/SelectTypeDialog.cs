/*
 * A modal picker that shows a tree built from SearchAssemblies and returns the type the user
 * chooses. Callers fill SearchAssemblies and set ListAssemblyTypes before showing the form. On
 * Load, these are handed to DCReflectionTreeViewHelper.BindTypeTreeView. Pressing OK or
 * double-clicking accepts the selected node only when its Tag is a System.Type, which is then
 * stored in SelectedType with DialogResult OK. Every other way of closing leaves the Cancel result
 * set in the constructor.
 */
namespace zzz
{
    /// <summary>
    /// Составить список типов из программы,удовлетворяющих заданным требованиям
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SelectTypeDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectTypeDialog()
        {
            this.InitializeComponent();
            // Defaulting to Cancel means closing with the Cancel button or the title bar reports
            // Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// 变量释放
        /// </summary>
        /// <param name="disposing">释放变量表</param>
        protected override void Dispose(
            bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 窗体装载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormLoad(
            object sender,
            System.EventArgs e)
        {
            // The filter stays null unless ListAssemblyTypes is set. When set, it returns an
            // Assembly node's types and null for any other object.
            RenraNia.Design.DCReflectionTreeViewHelper.GetTypesHandler filter1 = null;
            if (this.ListAssemblyTypes == true)
            {
                filter1 = delegate(object filterobject) {
                    if (filterobject is System.Reflection.Assembly)
                    {
                        return ((System.Reflection.Assembly)filterobject).GetTypes();
                    }
                    return null;
                };
            }
            // Binding runs only on Load, so changing SearchAssemblies or ListAssemblyTypes after
            // the form is shown has no effect on the tree.
            RenraNia.Design.DCReflectionTreeViewHelper.BindTypeTreeView(
                this.m_tree,
                this.m_assemblies,
                filter1);
        }
        /// <summary>
        /// 用户双击树视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTreeMouseDoubleClick(
            object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            // A double-click reuses the OK logic. On a node without a Type tag, it does nothing.
            this.OnOKClick(null, null);
        }
        /// <summary>
        /// This stays null until OK accepts a type.
        /// </summary>
        private System.Type m_selectedType = null;
        /// <summary>
        /// 用户选中的类型
        /// </summary>
        public System.Type SelectedType
        {
            get
            {
                return this.m_selectedType;
            }
            set
            {
                this.m_selectedType = value;
            }
        }
        /// <summary>
        /// The dialog owns this list; callers add assemblies to it through SearchAssemblies before
        /// showing the form.
        /// </summary>
        private System.Collections.Generic.List<System.Reflection.Assembly> m_assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();
        /// <summary>
        /// 搜索范围
        /// </summary>
        public System.Collections.Generic.List<System.Reflection.Assembly> SearchAssemblies
        {
            get
            {
                return this.m_assemblies;
            }
        }
        /// <summary>
        /// 是否在程序集节点下列出其中的类型
        /// </summary>
        public bool ListAssemblyTypes
        {
            get
            {
                return this.m_listAssemblyTypes;
            }
            set
            {
                this.m_listAssemblyTypes = value;
            }
        }
        private bool m_listAssemblyTypes = false;
        /// <summary>
        /// 选中了类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOKClick(
            object sender,
            System.EventArgs e)
        {
            // Nodes whose Tag is not a Type are ignored and the dialog stays open.
            if (this.m_tree.SelectedNode == null
                || !(this.m_tree.SelectedNode.Tag is System.Type))
            {
                return;
            }
            this.m_selectedType = (System.Type)this.m_tree.SelectedNode.Tag;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 单击取消按钮
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnCancelClick(
            object sender,
            System.EventArgs e)
        {
            // DialogResult is still the Cancel value set in the constructor.
            this.Close();
        }
        /// <summary>
        /// 变量容器对象
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 画初始化变量的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.m_tree
                = new System.Windows.Forms.TreeView();
            this.m_btnOK
                = new System.Windows.Forms.Button();
            this.m_btnCancel
                = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_tree
            // 
            this.m_tree.Anchor
                =
                    ((System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right;
            this.m_tree.Location
                = new System.Drawing.Point(0, 0);
            this.m_tree.MouseDoubleClick
                += new System.Windows.Forms.MouseEventHandler(
                    this.OnTreeMouseDoubleClick);
            this.m_tree.Name = "m_tree";
            this.m_tree.Size
                = new System.Drawing.Size(557, 494);
            this.m_tree.TabIndex = 0;
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor
                =
                    System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Right;
            this.m_btnOK.Location = new System.Drawing.Point(304, 510);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(75, 23);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(
                this.OnOKClick);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor
                =
                    System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Right;
            this.m_btnCancel.Location = new System.Drawing.Point(435, 510);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 23);
            this.m_btnCancel.TabIndex = 2;
            this.m_btnCancel.Text = "Cancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(
                this.OnCancelClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode
                = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize
                = new System.Drawing.Size(557, 545);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_tree);
            this.MinimizeBox = false;
            this.Name = "m_frmSelectType";
            this.StartPosition
                = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Type";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// These are created and laid out in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.TreeView m_tree;
    }
}
