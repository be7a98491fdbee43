/*
 * Lists every installed font family with a check box and lets the user write the checked families
 * to a file picked in a save dialog. The Load event fills the list and stores each FontFamily in
 * its item's Tag. Save and Export read those tags back and hand the families to z0ZzZzllh. Open
 * reads a chosen file and checks the families it names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.ComponentModel;

namespace zzz
{
	/// <summary>
	/// 安装字体程序
	/// </summary>
	[ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class InstallFontDialog : Form
	{
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ListView lvwFonts;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ColumnHeader colName;
        private System.ComponentModel.IContainer components = null;

		public InstallFontDialog()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Layout is suspended while properties are set and resumed at the end, so the form lays
        /// out once. The buttons use DisplayStyle Text, so their loaded images are not shown. The
        /// list is added before the tool strip, so docking puts the strip on top and the list fills
        /// the rest of the 997 by 642 client area.
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzpcg resources = new z0ZzZzpcg();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.lvwFonts = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.btnOpen,
                this.btnSave,
                this.btnExport});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = z0ZzZznff.z0psk;
            this.toolStrip.ShowItemToolTips = false;
            this.toolStrip.Size = new System.Drawing.Size(997, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = z0ZzZznff.z0psk;
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOpen.Image = (System.Drawing.Image)resources.GetObject(z0ZzZzhjf.z0fsk);
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = z0ZzZzokf.z0ldk;
            this.btnOpen.Size = new System.Drawing.Size(117, 22);
            this.btnOpen.Text = z0ZzZzvjf.z0sdk;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Image = (System.Drawing.Image)resources.GetObject(z0ZzZzyzg.z0lsk);
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = z0ZzZzrlf.z0mak;
            this.btnSave.Size = new System.Drawing.Size(117, 22);
            this.btnSave.Text = z0ZzZzxkf.z0cdk;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExport.Image = (System.Drawing.Image)resources.GetObject(z0ZzZzclf.z0aqk);
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = z0ZzZzhlf.z0dqk;
            this.btnExport.Size = new System.Drawing.Size(129, 22);
            this.btnExport.Text = z0ZzZzuhf.z0bsk;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lvwFonts
            // 
            this.lvwFonts.CheckBoxes = true;
            this.lvwFonts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.colName});
            this.lvwFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwFonts.GridLines = true;
            this.lvwFonts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwFonts.HideSelection = false;
            this.lvwFonts.Location = new System.Drawing.Point(0, 25);
            this.lvwFonts.Name = z0ZzZzghf.z0lsk;
            this.lvwFonts.Size = new System.Drawing.Size(997, 617);
            this.lvwFonts.TabIndex = 1;
            this.lvwFonts.UseCompatibleStateImageBehavior = false;
            this.lvwFonts.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = z0ZzZzylf.z0ssk;
            this.colName.Width = 803;
            // 
            // InstallFontDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 642);
            this.Controls.Add(this.lvwFonts);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = z0ZzZzfzg.z0gdk;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = z0ZzZzwjf.z0iak;
            this.Load += new System.EventHandler(this.InstallFontDialog_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clears every check before the dialog opens, so cancelling leaves nothing checked. After
        /// OK, an item is checked when its text exactly matches, case-sensitively, the z0zdk of any
        /// entry read by z0ZzZzllh.z0kdk. A null result checks nothing.
        /// </summary>
        private void btnOpen_Click( object sender, EventArgs e )
        {
            // 清除全部列表中选中的项目
            foreach (ListViewItem myitem in this.lvwFonts.Items)
            {
                myitem.Checked = false;
            }

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = z0ZzZzalf.z0vsk;
                dlg.CheckFileExists = true;
                // 打开文件
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    using (FileStream stream 
                        = new FileStream(
                            dlg.FileName,
                            FileMode.Open,
                            FileAccess.Read))
                    {
                        z0ZzZzllh[] fonts = z0ZzZzllh.z0kdk( stream );
                        if (fonts != null)
                        {
                            foreach (ListViewItem myitem in this.lvwFonts.Items)
                            {
                                string fontname = myitem.Text;
                                bool find = false;
                                // Linear search for each list item, stopping at the first match;
                                // the cost grows with list size times font count.
                                for (int iCount = 0; iCount < fonts.Length; iCount++)
                                {
                                    z0ZzZzllh item = fonts[iCount];
                                    if (item.z0zdk == fontname)
                                    {
                                        find = true;
                                        break;
                                    }
                                }
                                if (find)
                                {
                                    myitem.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
        }
		/// <summary>
		/// Returns without opening a dialog when no item is checked.
		/// </summary>
		private void btnSave_Click( object sender, EventArgs e )
		{
            ListView.CheckedListViewItemCollection checkedItems
                = this.lvwFonts.CheckedItems;
            if( checkedItems == null || checkedItems.Count == 0 )
            {
                // 没有选中时
                return;
            }
            // 安装字体到文件中
			using( SaveFileDialog dlg = new SaveFileDialog() )
			{
                dlg.Filter = z0ZzZzalf.z0vsk;
                dlg.CheckPathExists = true;
			    dlg.OverwritePrompt = true;
			    if( dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK )
			    {
                    List<FontFamily> allFonts = new List<FontFamily>();
                    foreach (ListViewItem item in checkedItems )
                    {
                        // Tag holds the FontFamily stored by LoadInstalledFonts, so this cast
                        // depends on that method having filled the list.
                        allFonts.Add( (FontFamily) item.Tag );
                    }

                    // Resetting an existing file's attributes to Normal clears flags such as
                    // read-only, so the write that follows is not refused because of them.
                    if (File.Exists(dlg.FileName))
                    {
                        File.SetAttributes(dlg.FileName, FileAttributes.Normal);
                    }
                    z0ZzZzllh.z0zfk( dlg.FileName, allFonts );
			    }
			}
        }
        /// <summary>
        /// 把选中的字体导出到文件中
        /// </summary>
        private void btnExport_Click( object sender, EventArgs e )
        {
            // Same flow as btnSave_Click but with its own filter and a preset file name, and the
            // families go to z0ZzZzllh.z0ldk.
            ListView.CheckedListViewItemCollection checkedItems
                = this.lvwFonts.CheckedItems;
            if( checkedItems == null || checkedItems.Count == 0 )
            {
                // 没有选中
                return;
            }
            // 导出字体到文本文件中
            using( SaveFileDialog dlg = new SaveFileDialog() )
            {
                dlg.Filter = z0ZzZzghf.z0pdk;
                dlg.FileName = z0ZzZzplf.z0tsk;
                dlg.CheckPathExists = true;
                dlg.OverwritePrompt = true;
                if( dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK )
                {
                    List<FontFamily> allFonts = new List<FontFamily>();
                    foreach( ListViewItem item in checkedItems )
                    {
                        allFonts.Add( (FontFamily)item.Tag );
                    }

                    if (File.Exists(dlg.FileName))
                    {
                        File.SetAttributes(dlg.FileName, FileAttributes.Normal);
                    }
                    z0ZzZzllh.z0ldk( dlg.FileName, allFonts );
                }
            }
        }
        /// <summary>
        /// 枚举已经安装的字体
        /// </summary>
        private void LoadInstalledFonts()
        {
            // 获得全部字体
            FontFamily[] fonts = FontFamily.Families;
            // Adds one item per family, in the order FontFamily.Families returns them, with the
            // family object kept in Tag for the save and export handlers.
            for(int iCount = 0;iCount < fonts.Length;iCount++)
            {
                FontFamily family = fonts[iCount];
                ListViewItem item = new ListViewItem();
                item.Text = family.Name;
                item.Tag = family;
                this.lvwFonts.Items.Add(item);
            }
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The list stays empty until the form's Load event runs.
        /// </summary>
        private void InstallFontDialog_Load( object sender, EventArgs e )
        {
            this.LoadInstalledFonts();
        }
    }
}
