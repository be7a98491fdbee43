/*
 * Modal grid editor for a ListItemCollection. SetListItems hands in the collection before the form
 * is shown, Dialog_Load copies each item into a four-column row, and the user then edits the grid
 * freely. Only the button3 handler writes back: it clears the held collection in place, rebuilds
 * it from every non-placeholder row and closes with OK. The button1 handler deletes the current
 * row, and button2 closes without touching the collection, so GetListItems returns it unchanged
 * after a cancel.
 */
namespace RenraNia.Writer.Design
{
    using RenraNia.Writer.Data;
    using RenraNia.WinForms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using zzz;

    [ComVisible(false)]
    internal class ListItemCollectionDialog : Form
    {
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Button button1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Button button2;
        private Button button3;
        private ListItemCollection items = null;
        private IContainer components = null;

        public ListItemCollectionDialog()
        {
            WinFormUtils.InitializeFormStyle(this);
            this.InitializeComponent();
            // Starts as Cancel; only the button3 handler sets OK.
            base.DialogResult = DialogResult.Cancel;
        }

        private void Dialog_Load(object p0, EventArgs p1)
        {
            if (this.items != null)
            {
                // Runs on Load, so SetListItems must be called before the form is shown for any
                // rows to appear.
                using (RenraNia.Common.DCList<ListItem>.z0rkj enumerator = this.items.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        ListItem current = enumerator.Current;
                        this.dataGridView1.Rows.Add(new object[] { current.z0wdk(), current.z0rdk(), current.z0adk(), current.z0zfk() });
                    }
                }
            }
        }

        public ListItemCollection GetListItems()
        {
            return this.items;
        }

        private void button1_Click(object p0, EventArgs p1)
        {
            // The placeholder row for new entries cannot be removed, so it is excluded; removals
            // change only the grid until the button3 handler runs.
            if ((this.dataGridView1.CurrentRow != null) && (this.dataGridView1.CurrentRow.Index != this.dataGridView1.NewRowIndex))
            {
                this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentRow.Index);
            }
        }

        private void button3_Click(object p0, EventArgs p1)
        {
            IEnumerator enumerator;
            DataGridViewRow rowItem;
            ListItem item;
            if (this.items == null)
            {
                this.items = new ListItemCollection();
            }
            // Clears the collection that was passed to SetListItems, so the caller's own instance
            // is rewritten; a new collection is created only when none was set.
            this.items.Clear();
            enumerator = ((System.Collections.IEnumerable)this.dataGridView1.Rows).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rowItem = (DataGridViewRow) enumerator.Current;
                    if (rowItem.Index != this.dataGridView1.NewRowIndex)
                    {
                        item = new ListItem();
                        // Convert.ToString turns an empty cell's null value into an empty string,
                        // so each field always receives a string.
                        item.z0gdk(Convert.ToString(rowItem.Cells[0].Value));
                        item.z0ldk(Convert.ToString(rowItem.Cells[1].Value));
                        item.z0zfk(Convert.ToString(rowItem.Cells[2].Value));
                        item.z0fdk(Convert.ToString(rowItem.Cells[3].Value));
                        this.items.Add(item);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    z0ZzZzpvg.z0zfk(disposable);
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        public void SetListItems(ListItemCollection p0)
        {
            this.items = p0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                z0ZzZzpvg.z0zfk(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is docked to the top with height 0x143 (323). The three buttons sit at y 0x149
        /// (329) with height 0x17 (23), ending at 352 within the 358-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.button3 = new Button();
            this.button2 = new Button();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new Point(12, 0x149);
            this.button1.Size = new Size(0x77, 0x17);
            this.button1.TabIndex = 1;
            this.button1.Text = z0ZzZzakf.z0oqk;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn4 });
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.Size = new Size(570, 0x143);
            this.dataGridView1.TabIndex = 0;
            this.button3.Location = new Point(0x105, 0x149);
            this.button3.Size = new Size(110, 0x17);
            this.button3.TabIndex = 2;
            this.button3.Text = z0ZzZzngf.z0xsk;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button2.Location = new Point(0x182, 0x149);
            this.button2.Size = new Size(110, 0x17);
            this.button2.TabIndex = 2;
            this.button2.Text = z0ZzZzwhf.z0dak;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.dataGridViewTextBoxColumn3.HeaderText = z0ZzZztjf.z0ssk;
            this.dataGridViewTextBoxColumn3.Width = 150;
            this.dataGridViewTextBoxColumn1.HeaderText = z0ZzZzhdf.z0idk;
            this.dataGridViewTextBoxColumn1.Width = 80;
            this.dataGridViewTextBoxColumn2.HeaderText = z0ZzZzqff.z0sak;
            this.dataGridViewTextBoxColumn4.HeaderText = z0ZzZznxg.z0bsk;
            this.dataGridViewTextBoxColumn4.Width = 80;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(570, 358);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = z0ZzZzrlf.z0kdk;
            this.Load += new EventHandler(this.Dialog_Load);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }

        private void button2_Click(object p0, EventArgs p1)
        {
            base.Close();
        }
    }
}
