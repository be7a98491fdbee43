/*
 * A modal dialog for editing a ListSourceInfo, which the caller sets through ListSource before
 * showing it. On Load, the combo box receives the names from AddEditorSourceNames and
 * ListSourceInfo.GetSourceNames, and any existing items are loaded into the grid. The user can
 * edit rows, remove the current row, or paste clipboard CSV text as new rows. OK writes the combo
 * text and the grid rows back into ListSource and returns DialogResult.OK, while Cancel only
 * closes. The grid columns are in the order data, display, default, format, and both Load and
 * ButtonOK_Click use those cell positions.
 */
namespace zzz
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Collections;

    using System.Windows.Forms;

    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Data.CSV;
    using RenraNia.Writer.Controls;

    #endregion Using directives

	/// <summary>
	/// 数据源选择窗口
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class DataSourceSelectorForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn FormatColumn;
        private System.Windows.Forms.ComboBox ComboSource;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ToolStripButtonRemove;
        private System.Windows.Forms.DataGridView gridData;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataColumn;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueColumn;
        private System.Windows.Forms.ToolStripButton ToolStripButtonPaste;

        /// <summary>
        /// If no ListSource was supplied, a new one is created here, and the caller reads it back
        /// through ListSource after the dialog closes.
        /// </summary>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // 构建数据源
            if (this.listSource == null)
                this.listSource = new ListSourceInfo();
            this.listSource.ExpressionText = ComboSource.Text.Trim();
            // Items are rebuilt from the grid on every OK, so rows deleted in the grid no longer
            // appear in the result.
            this.listSource.Items = new ListItemCollection();
            // 构建列表项集合
            System.Collections.IEnumerator iterator = ((System.Collections.IEnumerable)this.gridData.Rows).GetEnumerator();
            while (iterator.MoveNext())
            {
                DataGridViewRow row = (DataGridViewRow)iterator.Current;
                // The placeholder row at the bottom of an editable grid holds no committed data,
                // so it must not become an empty item.
                if (row.Index == this.gridData.NewRowIndex)
                {
                    continue;
                }
                ListItem item = new ListItem();
                // Convert.ToString returns an empty string for a null cell value, so blank cells
                // give empty strings rather than null.
                item.DataValue = System.Convert.ToString(row.Cells[0].Value);
                item.DisplayValue = System.Convert.ToString(row.Cells[1].Value);
                item.DefaultValue = System.Convert.ToString(row.Cells[2].Value);
                item.Format = System.Convert.ToString(row.Cells[3].Value);
                this.listSource.Items.Add(item);
            }
            // A grid with no real rows leaves Items null rather than an empty collection.
            if (this.listSource.Items.Count == 0)
            {
                // 没有定义任何列表项
                this.listSource.Items = null;
            }
            this.listSource.RuntimeItems = null;
            // The constructor set DialogResult to Cancel, so this assignment must come before
            // Close for ShowDialog to report OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
                
        }

        /// <summary>
        /// Each CSV record is appended as a new grid row, and rows already in the grid are kept.
        /// The first field fills the data column, then display, default and format. For example,
        /// pasting "1,Yes" and "0,No" on two lines adds two rows. Because FirstLineIsFieldName is
        /// false, the first line is treated as data.
        /// </summary>
        private void ToolStripButtonPaste_Click(object sender, System.EventArgs e)
        {
            string Text = System.Windows.Forms.Clipboard.GetText();
            if (string.IsNullOrEmpty(Text) == false)
            {
                CSVDataReader csv = CSVDataReader.Create(Text);
                csv.FirstLineIsFieldName = false;
                if (csv != null)
                {
                    while (csv.Read())
                    {
                        object[] values = new object[csv.FieldCount];
                        csv.GetValues(values);
                        this.gridData.Rows.Add(values);
                    }
                    csv.Close();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">managed object</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private RenraNia.Writer.Data.ListSourceInfo listSource = null;
        /// <summary>
        /// With no implementation, the partial AddEditorSourceNames call compiles away, and only
        /// the global source names are added.
        /// </summary>
        private void DataSourceSelectorForm_Load(object sender, System.EventArgs e)
        {
            AddEditorSourceNames();
            if (ListSourceInfo.GetSourceNames() != null)
            {
                this.ComboSource.Items.AddRange(ListSourceInfo.GetSourceNames());
            }
            if (this.listSource != null)
            {
                // Setting Text rather than SelectedItem lets an expression that is not in the list
                // still be shown and edited.
                this.ComboSource.Text = this.listSource.ExpressionText;
                if (this.listSource.Items != null)
                {
                    foreach (ListItem item in this.listSource.Items)
                    {
                        // This column order must match the cell indices read back in
                        // ButtonOK_Click.
                        this.gridData.Rows.Add(new object[] { item.DataValue, item.DisplayValue, item.DefaultValue, item.Format });
                    }
                }
            }
        }

        public DataSourceSelectorForm()
        {
            RenraNia.WinForms.WinFormUtils.HookKeyDown(this);
            this.InitializeComponent();
            // Starting at Cancel makes the Cancel button, the window close box and Escape-free
            // closes all report Cancel unless OK runs.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSourceSelectorForm));
            this.label1 = new System.Windows.Forms.Label();
            this.ComboSource = new System.Windows.Forms.ComboBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.DataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            // 
            // ComboSource
            // 
            this.ComboSource.FormattingEnabled = true;
            resources.ApplyResources(this.ComboSource, "ComboSource");
            // 
            // ButtonOK
            // 
            resources.ApplyResources(this.ButtonOK, "ButtonOK");
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridData);
            this.groupBox1.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            // 
            // gridData
            // 
            this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataColumn,
            this.NameColumn,
            this.ValueColumn,
            this.FormatColumn});
            resources.ApplyResources(this.gridData, "gridData");
            this.gridData.RowTemplate.Height = 23;
            // 
            // DataColumn
            // 
            resources.ApplyResources(this.DataColumn, "DataColumn");
            // 
            // NameColumn
            // 
            resources.ApplyResources(this.NameColumn, "NameColumn");
            // 
            // ValueColumn
            // 
            resources.ApplyResources(this.ValueColumn, "ValueColumn");
            // 
            // FormatColumn
            // 
            resources.ApplyResources(this.FormatColumn, "FormatColumn");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonRemove,
            this.ToolStripButtonPaste});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ShowItemToolTips = false;
            // 
            // ToolStripButtonRemove
            // 
            this.ToolStripButtonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.ToolStripButtonRemove, "ToolStripButtonSelectAll");
            this.ToolStripButtonRemove.Click += new System.EventHandler(this.ToolStripButtonRemove_Click);
            // 
            // ToolStripButtonPaste
            // 
            this.ToolStripButtonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.ToolStripButtonPaste, "ToolStripButtonPaste");
            this.ToolStripButtonPaste.Click += new System.EventHandler(this.ToolStripButtonPaste_Click);
            // 
            // DataSourceSelectorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ComboSource);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DataSourceSelectorForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// 数据列集
        /// </summary>
        public RenraNia.Writer.Data.ListSourceInfo ListSource
        {
            // ButtonOK_Click changes the object passed in here in place when it is not null, so
            // the caller's instance is updated directly.
            get { return this.listSource; }
            set { this.listSource = value; }
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close(); 
        }

        private void ToolStripButtonRemove_Click(object sender, System.EventArgs e)
        {
            // DataGridView refuses to remove the uncommitted new row, so that row is excluded
            // along with the case where there is no current row.
            if (this.gridData.CurrentRow != null
                && this.gridData.CurrentRow.Index != this.gridData.NewRowIndex)
            {
                // 移除这行.
                this.gridData.Rows.RemoveAt(
                    this.gridData.CurrentRow.Index);
            }// if 
        }

        /// <summary>
        /// Adds the shared list names of the editor that holds Element (DataSourceSelectorForm.EditedElement.cs,
        /// built with the document model).
        /// </summary>
        partial void AddEditorSourceNames();
    }
}
