/*
 * Lets a user pick an assembly loaded in the current AppDomain, read its string resources into a
 * Name/Text grid, edit the text, and save the grid to a .resx file. Load fills the assembly combo
 * box. Read clears the grid and merges in the dictionary that z0ZzZzzoj.z0zfk returns for the
 * chosen assembly. Save File writes each row with non-empty text through ResXResourceWriter.
 * m_fileName keeps the last saved path so the next save dialog opens on it.
 */
namespace zzz
{
    /// <summary>
    /// Resource Editor
    /// 资源编辑器。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ResourceEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor 构造函数。
        /// </summary>
        public ResourceEditorForm()
        {
            // This must run first, because it creates the controls and wires up Load and both
            // button Click handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Form onload. 窗体加载过程。
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnFormLoad(
            object sender,
            System.EventArgs e)
        {
            // 获得程序集列表。
            System.Reflection.Assembly[] assemblies
                = System.AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies != null)
            {
                // The items are Assembly objects, so DisplayMember makes the list show each one's
                // FullName.
                this.m_cboAssembly.ComboBox.DisplayMember = "FullName";
                // Assemblies are added in the order GetAssemblies returns them, with no sorting or
                // filtering.
                for (int iCount = 0; iCount < assemblies.Length; iCount++)
                {
                    System.Reflection.Assembly asm
                        = assemblies[iCount];
                    this.m_cboAssembly.Items.Add(asm);
                }//for(int iCount = 0 ; iCount < assemblies.Length ; iCount ++)
            }//if( assemblies != null )
        }

        /// <summary>
        /// This is null until the first confirmed save, and after that it pre-fills the save
        /// dialog.
        /// </summary>
        private string m_fileName = null;
        /// <summary>
        /// 保存资源
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnSaveResourceClick(
            object sender,
            System.EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog dlg
                 = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Filter = "资源文件|*.resx";
                dlg.OverwritePrompt = true;
                dlg.FileName = m_fileName;
                // Cancelling leaves both m_fileName and the disk untouched.
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                m_fileName = dlg.FileName;
                System.Resources.ResXResourceWriter rw = new System.Resources.ResXResourceWriter(m_fileName);
                foreach (System.Windows.Forms.DataGridViewRow row in m_DisplayGrid.Rows)
                {
                    string name = System.Convert.ToString(row.Cells[0].Value);
                    string text = System.Convert.ToString(row.Cells[1].Value);
                    // Convert.ToString turns a null cell into an empty string, so rows with null
                    // or empty text are skipped. For example, a row ("Title", "") is not written.
                    if (text != null && text.Length > 0)
                    {
                        rw.AddResource(name, text);
                    }
                }
                // Close is what writes the collected resources out to the file.
                rw.Close();
            }
        }
        /// <summary>
        /// Variables container.
        /// 变量容器。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Dispose all variables.
        /// 释放窗体使用的变量。
        /// </summary>
        /// <param name="disposing">if need dispose containers</param>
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
        /// Code for init components.
        /// 初始化组件的代码。
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzhxg resources = new z0ZzZzhxg();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_toolStrip
                = new System.Windows.Forms.ToolStrip();
            this.m_label
                = new System.Windows.Forms.ToolStripLabel();
            this.m_cboAssembly
                = new System.Windows.Forms.ToolStripComboBox();
            this.m_ReadDesignerResourceButton
                = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1
                = new System.Windows.Forms.ToolStripSeparator();
            this.m_butSaveResource
                = new System.Windows.Forms.ToolStripButton();
            this.m_DisplayGrid
                = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1
                = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2
                = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DisplayGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_toolStrip
            // 
            this.m_toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_label,
            this.m_cboAssembly,
            this.m_ReadDesignerResourceButton,
            this.toolStripSeparator1,
            this.m_butSaveResource});
            this.m_toolStrip.Location = new System.Drawing.Point(0, 0);
            this.m_toolStrip.Size = new System.Drawing.Size(751, 25);
            this.m_toolStrip.TabIndex = 0;
            this.m_toolStrip.Text = "toolStrip1";
            // 
            // m_label
            // 
            this.m_label.Text = "Assembly:";
            this.m_label.Size = new System.Drawing.Size(80, 22);
            // 
            // m_cboAssembly
            // 
            this.m_cboAssembly.AutoSize = false;
            this.m_cboAssembly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboAssembly.Size = new System.Drawing.Size(300, 25);
            // 
            // m_ReadDesignerResourceButton
            // 
            this.m_ReadDesignerResourceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_ReadDesignerResourceButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ReadDesignerResourceButton.Image")));
            this.m_ReadDesignerResourceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ReadDesignerResourceButton.Size = new System.Drawing.Size(36, 22);
            this.m_ReadDesignerResourceButton.Text = "Read";
            this.m_ReadDesignerResourceButton.Click += new System.EventHandler(this.OnReadResourceClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // m_butSaveResource
            // 
            this.m_butSaveResource.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_butSaveResource.Image = ((System.Drawing.Image)(resources.GetObject("m_butSaveResource.Image")));
            this.m_butSaveResource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_butSaveResource.Size = new System.Drawing.Size(84, 22);
            this.m_butSaveResource.Text = "Save File";
            this.m_butSaveResource.Click += new System.EventHandler(this.OnSaveResourceClick);
            // 
            // m_DisplayGrid
            // 
            this.m_DisplayGrid.AllowUserToAddRows = false;
            this.m_DisplayGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_DisplayGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.m_DisplayGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_DisplayGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.m_DisplayGrid.Location = new System.Drawing.Point(0, 25);
            this.m_DisplayGrid.RowTemplate.Height = 23;
            this.m_DisplayGrid.Size = new System.Drawing.Size(751, 334);
            this.m_DisplayGrid.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Text";
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // ResourceEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 359);
            this.Controls.Add(this.m_DisplayGrid);
            this.Controls.Add(this.m_toolStrip);
            this.Text = "Resource Editor";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.m_toolStrip.ResumeLayout(false);
            this.m_toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DisplayGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// These are created in InitializeComponent. Column 1 holds the read-only name and column 2
        /// the editable text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ToolStripButton m_butSaveResource;
        private System.Windows.Forms.DataGridView m_DisplayGrid;
        private System.Windows.Forms.ToolStripButton m_ReadDesignerResourceButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox m_cboAssembly;
        private System.Windows.Forms.ToolStripLabel m_label;
        private System.Windows.Forms.ToolStrip m_toolStrip;
        /// <summary>
        /// 读取资源
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnReadResourceClick(
            object sender,
            System.EventArgs e)
        {
            // 获得当前窗体中显示的程序集。
            System.Reflection.Assembly asm
                = this.m_cboAssembly.SelectedItem as System.Reflection.Assembly;
            // With nothing selected, the grid keeps its current rows.
            if (asm == null)
            {
                return;
            }
            // Clearing first discards the previous assembly's rows and any unsaved edits.
            this.m_DisplayGrid.Rows.Clear();
            // 读取资源
            System.Collections.Generic.Dictionary<string, string> resources
                = z0ZzZzzoj.z0zfk(asm);
            // A null or empty result leaves the grid empty.
            if (resources != null && resources.Count > 0)
            {
                foreach (string name in resources.Keys)
                {
                    string text = resources[name];
                    // 询问是否已经装入这个项目了
                    bool hasRow = false;
                    // The match ignores case. Since the grid was just cleared, it only hits when
                    // two keys differ only by case. In that case whichever key is enumerated later
                    // overwrites the text of the earlier row. For example, "Title" and then
                    // "TITLE" yield one row named "Title" holding TITLE's text.
                    foreach (System.Windows.Forms.DataGridViewRow row in this.m_DisplayGrid.Rows)
                    {
                        if (string.Compare(
                            System.Convert.ToString(row.Cells[0].Value),
                            name,
                            true)
                            == 0)
                        {
                            hasRow = true;
                            row.Cells[1].Value = text;
                            break;
                        }
                    } //foreach( DataGridViewRow row in this.m_DisplayGrid.Rows )
                    if (hasRow == false)
                    {
                        // A name with no case-insensitive match becomes a new row.
                        this.m_DisplayGrid.Rows.Add(
                            new object[] { name, text });
                    }//if( hasRow == false )
                }//foreach( string name in resources.Keys )
            }//if( resources != null && resources.Count > 0 )
        }//private void OnReadResourceClick(...)
    }//public class ResourceEditorForm : System.Windows.Forms.Form
}
