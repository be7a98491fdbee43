/*
 * A modal dialog for editing a RenraNia XAttributeList as a grid of rows. The caller hands in a
 * list through the z0zfk_caldavel20250110151206 setter. OnFormLoad copies each attribute into a
 * row. The edit button opens a secondary dialog for column 1. OnOkClick rebuilds the same list
 * instance from the rows and sets DialogResult.OK. Cancel or closing the window leaves the list
 * untouched and the result at Cancel.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzcwj : Form
    {
        private DataGridViewButtonColumn columnEdit;
        private DataGridViewTextBoxColumn columnValue;
        private DataGridView dgvAttributes;
        private Button btnCancel;
        private Button btnOK;
        private DataGridViewTextBoxColumn columnName;
        protected override void Dispose(bool disposing)
        {
            // The designer container is handed to z0ZzZzpvg.z0zfk only on explicit disposal, not
            // on the finalizer path.
            if (disposing && components != null)
            {
                z0ZzZzpvg.z0zfk(components);
            }
            base.Dispose(disposing);
        }

        private RenraNia.Writer.Dom.XAttributeList attributes = null;
        private IContainer components = null;

        public z0ZzZzcwj()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
            // Cancel is the default result, so closing through the title bar or Cancel reports
            // Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // With no list supplied, an empty one is created, so the getter returns a usable list
            // after loading.
            if (attributes == null)
            {
                attributes = new RenraNia.Writer.Dom.XAttributeList();
            }
            // Clearing first keeps a repeated Load from duplicating rows.
            this.dgvAttributes.Rows.Clear();
            RenraNia.Common.DCList<RenraNia.Writer.Dom.XAttribute>.z0rkj enumerator = attributes.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    RenraNia.Writer.Dom.XAttribute attribute = enumerator.Current;
                    // The cells follow the column order: columnName, then columnValue, then the
                    // edit button column.
                    this.dgvAttributes.Rows.Add(new object[] { attribute.z0ldk(), attribute.z0zfk(), z0ZzZzbxg.z0ndk });
                }
            }
            finally
            {
                // The enumerator is disposed even if adding a row throws.
                enumerator.Dispose();
            }
        }

        [SpecialName]
        public RenraNia.Writer.Dom.XAttributeList z0zfk_caldavel20250110151206()
        {
            return attributes;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // The caller's list is emptied and refilled in place, so the edits reach whoever holds
            // that reference.
            this.attributes.Clear();
            foreach (DataGridViewRow row in dgvAttributes.Rows)
            {
                // The grid's placeholder row for new entries carries no data and is skipped.
                if (row.Index == dgvAttributes.NewRowIndex)
                {
                    continue;
                }
                RenraNia.Writer.Dom.XAttribute attribute = new RenraNia.Writer.Dom.XAttribute();
                // Convert.ToString turns an empty (null) cell into an empty string.
                attribute.z0zfk(Convert.ToString(row.Cells[0].Value));
                attribute.z0ldk(Convert.ToString(row.Cells[1].Value));
                if (attribute.z0ldk() != null)
                {
                    attribute.z0zfk(attribute.z0ldk().Trim());
                }
                // A row whose z0ldk() is empty, for example a row left blank, is dropped rather
                // than added.
                bool hasName = !string.IsNullOrEmpty(attribute.z0ldk());
                if (hasName)
                {
                    attributes.Add(attribute);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        [SpecialName]
        public void z0zfk_caldavel20250110151206(RenraNia.Writer.Dom.XAttributeList p0)
        {
            attributes = p0;
        }

        /// <summary>
        /// The resource calls configure each control. Column order here fixes the indexes 0, 1 and
        /// 2 used by the click and OK handlers.
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzvvg resources = new z0ZzZzvvg();
            this.dgvAttributes = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).BeginInit();
            this.SuspendLayout();
            this.dgvAttributes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnValue,
            this.columnEdit});
            resources.z0zfk(this.dgvAttributes, z0ZzZzhlf.z0xsk);
            this.dgvAttributes.RowTemplate.Height = 23;
            this.dgvAttributes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellContentClick);
            resources.z0zfk(this.btnOK, z0ZzZzdkf.z0nsk);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOkClick);
            resources.z0zfk(this.btnCancel, z0ZzZzuzg.z0sak);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
            resources.z0zfk(this.columnName, z0ZzZzjjf.z0hak);
            resources.z0zfk(this.columnValue, z0ZzZzpff.z0lak);
            resources.z0zfk(this.columnEdit, z0ZzZznjf.z0xsk);
            resources.z0zfk(this, z0ZzZzgff.z0aak);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvAttributes);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).EndInit();
            this.ResumeLayout(false);
        }

        private void OnGridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button column (index 2) reacts. A negative row index is the header row.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                z0ZzZzbph dialog = new z0ZzZzbph();
                try
                {
                    dialog.z0zfk(Convert.ToString(this.dgvAttributes.Rows[e.RowIndex].Cells[1].Value));
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The value cell is overwritten only when the sub-dialog returns OK.
                        this.dgvAttributes.Rows[e.RowIndex].Cells[1].Value = dialog.z0kdk();
                    }
                }
                finally
                {
                    if (dialog != null)
                    {
                        z0ZzZzpvg.z0zfk(dialog);
                    }
                }
            }
        }
    }
}
