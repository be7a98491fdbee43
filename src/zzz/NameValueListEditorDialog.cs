/*
 * A dialog for editing a list of name/value pairs in a two-column grid. On Load it copies each
 * item of InputList into a grid row. Toolbar buttons let the user focus the empty new-row line or
 * remove the current row. OK clears InputList, or creates it if it is null, refills it from the
 * grid rows, and then closes with DialogResult.OK, so the caller sees its own list object changed
 * in place. Cancel closes the dialog without touching InputList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace zzz
{
  /// <summary>
  /// 输入NameValuePair值的编辑器
  /// </summary>
  [ ComVisible( false ) , EditorBrowsable( EditorBrowsableState.Never ) ]
  public class NameValueListEditorDialog : Form
  {
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.DataGridView dgvValues;
    private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 初始化对象
    /// </summary>
    public NameValueListEditorDialog()
    {
      InitializeComponent();
      // The result starts as Cancel; only btnOK_Click sets it to OK.
      this.DialogResult = DialogResult.Cancel;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// 输入值
    /// </summary>
    public RenraNia.Common.DCNameValueList InputList
    {
      get
      {
        return InputList_;
      }
      set
      {
        InputList_ = value;
      }
    }

    private RenraNia.Common.DCNameValueList InputList_ = null;

    private void btnAdd_Click(object sender, EventArgs e)
    {
      // This only selects the Name cell of the grid's trailing new-row line; no row exists until
      // the user types into it.
      this.dgvValues.Rows[this.dgvValues.NewRowIndex].Cells[0].Selected = true;
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      // The uncommitted new-row line cannot be removed through Rows.Remove, so it is excluded
      // here.
      if( this.dgvValues.CurrentRow != null 
        && this.dgvValues.CurrentRow.Index != this.dgvValues.NewRowIndex )
        this.dgvValues.Rows.Remove(this.dgvValues.CurrentRow);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        z0ZzZzpvg.z0zfk( components );
      }

      base.Dispose(disposing);
    }

    private void NameValueListEditorDialog_Load(object sender, EventArgs e)
    {
      // A null InputList leaves the grid empty; each item becomes one row, with Name in column 0
      // and Value in column 1.
      if (InputList != null)
      {
        foreach (RenraNia.Common.DCNameValueItem item in InputList)
        {
          this.dgvValues.Rows.Add(item.Name, item.Value);
        }
      }
    }

    /// <summary>
    /// Builds the toolbar, the grid and the buttons, and wires the Click and Load handlers; texts
    /// and images come from the z0ZzZz members shown.
    /// </summary>
    private void InitializeComponent()
    {
      z0ZzZzdcg resources = new z0ZzZzdcg();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.dgvValues = new System.Windows.Forms.DataGridView();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
      this.SuspendLayout();
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnAdd,
        this.btnDelete});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.ShowItemToolTips = false;
      this.toolStrip1.Size = new System.Drawing.Size(438, 25);
      this.toolStrip1.TabIndex = 0;
      this.toolStrip1.Text = z0ZzZznff.z0psk;
      this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(z0ZzZzalf.z0pdk)));
      this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAdd.Size = new System.Drawing.Size(36, 22);
      this.btnAdd.Text = z0ZzZzdzg.z0odk;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(z0ZzZztff.z0adk)));
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Size = new System.Drawing.Size(36, 22);
      this.btnDelete.Text = z0ZzZzzzg.z0idk;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      this.dgvValues.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colName,
        this.colValue});
      this.dgvValues.Dock = System.Windows.Forms.DockStyle.Top;
      this.dgvValues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvValues.Location = new System.Drawing.Point(0, 25);
      this.dgvValues.RowTemplate.Height = 23;
      this.dgvValues.Size = new System.Drawing.Size(438, 261);
      this.dgvValues.TabIndex = 1;
      this.btnOK.Location = new System.Drawing.Point(227, 296);
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = z0ZzZzngf.z0xsk;
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.Location = new System.Drawing.Point(322, 296);
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = z0ZzZzwhf.z0dak;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      this.colName.HeaderText = z0ZzZzvhf.z0rak;
      this.colValue.HeaderText = z0ZzZzukf.z0vdk;
      this.colValue.Width = 200;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(438, 327);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.dgvValues);
      this.Controls.Add(this.toolStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = z0ZzZzskf.z0ksk;
      this.Load += new System.EventHandler(this.NameValueListEditorDialog_Load);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (InputList == null)
        InputList = new RenraNia.Common.DCNameValueList();
      // Clearing and refilling the existing list keeps the caller's reference valid and drops rows
      // that were deleted in the grid.
      InputList.Clear();
      for (int iCount = 0; iCount < this.dgvValues.Rows.Count; iCount++)
      {
        // Rows.Count includes the new-row line, which holds no committed data.
        if (iCount == this.dgvValues.NewRowIndex)
          continue;
        // Convert.ToString turns an empty (null) cell into an empty string, so a row with only a
        // name gives (name, "").
        InputList.Add(
          new RenraNia.Common.DCNameValueItem(
          System.Convert.ToString( this.dgvValues.Rows[iCount].Cells[0].Value) , 
          System.Convert.ToString( this.dgvValues.Rows[iCount].Cells[1].Value) ));
      }
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
