/*
 * Lets the user pick one WriterCommandSimpleInfo from CommandInfoList, either from a tree grouped
 * by ModuleName or from a flat two-column list. The caller sets CommandInfoList, and optionally
 * ModuleName to preselect a command by its Name, before the form loads. OnLoad then fills both
 * views, and each view gets its images through CreateImageList, which rewrites every info's
 * ImageIndex. On OK the chosen item's text goes into ModuleName and its Tag into
 * SelectedCommandInfo, and DialogResult becomes OK only when that text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using RenraNia.Writer.Commands.Design;

namespace zzz
{
	/// <summary>
	/// 选择命令项的窗口
	/// </summary>
	[ComVisible(false)]
	internal class SelectCommandDialog
		: System.Windows.Forms.Form
	{
		/// <summary>
		/// 选取的命令信息。
		/// </summary>
		public RenraNia.Writer.Commands.Design.WriterCommandSimpleInfo SelectedCommandInfo
		{
			get { return this._SelectedCommandInfo; }
		}
		/// <summary>
		/// Stays null until OK confirms an item; the item's Tag supplies it, so it is the same
		/// object as the entry in CommandInfoList.
		/// </summary>
		private RenraNia.Writer.Commands.Design.WriterCommandSimpleInfo _SelectedCommandInfo = null;

		/// <summary>
		/// 选中的命令名称
		/// </summary>
		public string ModuleName
		{
			get { return _ModuleName; }
			set { _ModuleName = value; }
		}
		/// <summary>
		/// Read by OnLoad to preselect, then cleared and overwritten by buttonOK_Click with the
		/// chosen item's text, which is the command's Name rather than its module.
		/// </summary>
		private string _ModuleName = null;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 初始化组件
		/// </summary>
		private void InitializeComponent()
		{
			this.treeView = new System.Windows.Forms.TreeView();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageModule = new System.Windows.Forms.TabPage();
			this.tabPageCommandList = new System.Windows.Forms.TabPage();
			this.listView = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnModule = new System.Windows.Forms.ColumnHeader();
			this.tabControl.SuspendLayout();
			this.tabPageModule.SuspendLayout();
			this.tabPageCommandList.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeView
			// 
			this.treeView.Location = new System.Drawing.Point(0, 0);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(576, 376);
			this.treeView.TabIndex = 0;
			this.treeView.HideSelection = false;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(12, 410);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "XE4FC621E:X95F96867(\"确定(&O)\", \"\")";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(525, 410);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "XE4FC621E:X3C123A8F(\"取消(&C)\", \"\")";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageCommandList);
			this.tabControl.Controls.Add(this.tabPageModule);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.Size = new System.Drawing.Size(584, 404);
			this.tabControl.TabIndex = 2;
			this.tabControl.SelectedIndex = 0;
			// 
			// tabPageModule
			// 
			this.tabPageModule.Controls.Add(this.treeView);
			this.tabPageModule.Location = new System.Drawing.Point(4, 26);
			this.tabPageModule.Name = "tabPageModule";
			this.tabPageModule.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageModule.Size = new System.Drawing.Size(576, 378);
			this.tabPageModule.TabIndex = 0;
			this.tabPageModule.Text = "XE4FC621E::X0BF34AC9(\"按命令来源查看\", \"\")";
			this.tabPageModule.UseVisualStyleBackColor = true;
			// 
			// tabPageCommandList
			// 
			this.tabPageCommandList.Controls.Add(this.listView);
			this.tabPageCommandList.Location = new System.Drawing.Point(4, 22);
			this.tabPageCommandList.Name = "tabPageCommandList";
			this.tabPageCommandList.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCommandList.Size = new System.Drawing.Size(576, 380);
			this.tabPageCommandList.TabIndex = 1;
			this.tabPageCommandList.Text = "XE4FC621E:X8C152D37(\"按字母顺序查看\", \"\")";
			this.tabPageCommandList.UseVisualStyleBackColor = true;
			//
			// listView
			// 
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnModule});
			this.listView.Location = new System.Drawing.Point(0, 0);
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(576, 380);
			this.listView.TabIndex = 2;
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView.HideSelection = false;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			// 
			// columnName
			// 
			this.columnName.Text = "XE4FC621E::XFB5D2382(\"命令名\", \"\")";
			this.columnName.Width = 177;
			// 
			// columnModule
			// 
			this.columnModule.Text = "XE4FC621E:X775FAA8E(\"模块名\", \"\")";
			this.columnModule.Width = 119;
			//
			// SelectCommandDialog
			// 
			this.ClientSize = new System.Drawing.Size(600, 439);
			this.Text = "XE4FC621E::XD7B7D5AC(\"请选择命令\", \"\")";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SelectCommandDialog_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPageModule.ResumeLayout(false);
			this.tabPageCommandList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		TreeView treeView;
		TabPage tabPageModule;
		TabPage tabPageCommandList;
		Button buttonOK;
		ListView listView;
		Button buttonCancel;
		ColumnHeader columnName;
		ColumnHeader columnModule;
		TabControl tabControl;
		// 命令信息列表
		private List<WriterCommandSimpleInfo> infoList = null;

		/// <summary>
		/// 初始化TreeView对象
		/// </summary>
		/// <param name="tree">树视图组件</param>
		/// <param name="list">命令信息列表</param>
		public static void InitializeTreeView(System.Windows.Forms.TreeView tree,List<WriterCommandSimpleInfo> list)
		{
			// Builds the image list first because the loop below reads each info's ImageIndex,
			// which CreateImageList assigns.
			tree.ImageList = CreateImageList(list);
			foreach (WriterCommandSimpleInfo info in list)
			{
				System.Windows.Forms.TreeNode mtn = null;
				string baseModuleName = info.ModuleName;
				// Commands with a null or empty ModuleName share one fallback group node.
				if (string.IsNullOrEmpty(baseModuleName))
				{
					baseModuleName = "XE4FC621E::X62E67BCA(\"其它\", \"\")";
				}
				// Linear search of the top-level nodes by text, so commands with the same
				// ModuleName land under one group whatever their order in the list.
				foreach (System.Windows.Forms.TreeNode node in tree.Nodes)
				{
					if (node.Text == baseModuleName)
					{
						mtn = node;
						break;
					}
				}
				if (mtn == null)
				{
					mtn = new System.Windows.Forms.TreeNode(baseModuleName);
					mtn.ImageIndex = 0;
					mtn.SelectedImageIndex = 0;
					// The fallback group goes to the top; other groups are appended in the order
					// their module first appears.
					if (baseModuleName == "XE4FC621E::X62E67BCA(\"其它\", \"\")")
					{
						tree.Nodes.Insert(0, mtn);
					}
					else
					{
						tree.Nodes.Add(mtn);
					}
				}

				System.Windows.Forms.TreeNode ftn = new System.Windows.Forms.TreeNode(info.Name);
				ftn.ImageIndex = info.ImageIndex;
				ftn.SelectedImageIndex = ftn.ImageIndex;
				// The Tag carries the info back to buttonOK_Click; group nodes have no Tag and sit
				// at Level 0.
				ftn.Tag = info;
				mtn.Nodes.Add(ftn);
			}
		}
		/// <summary>
		/// 创建命令图标列表
		/// </summary>
		/// <param name="list">命令信息列表</param>
		/// <returns>图标列表</returns>
		internal static System.Windows.Forms.ImageList CreateImageList(List<WriterCommandSimpleInfo> list)
		{
			System.Windows.Forms.ImageList simpleList = new System.Windows.Forms.ImageList();

			// Indices 0 and 1 are fixed: 0 is used for group nodes and 1 for commands without
			// their own Image.
			simpleList.Images.Add(z0ZzZzddf.z0hrk(Assembly.GetExecutingAssembly(), "XE4FC621E::XC6B2BFA2(\"RibbonEditor.Command.ribbon.ico\", \"\")"));
			simpleList.Images.Add(z0ZzZzddf.z0hrk(Assembly.GetExecutingAssembly(), "XE4FC621E::X7C83B153(\"RibbonEditor.Command.command.ico\", \"\")"));
			// Per-command images are appended from index 2: for three commands where only the
			// second has an Image, ImageIndex becomes 1, 2, 1. Each call rebuilds the list in the
			// same order, so the tree and list view calls yield the same indices.
			foreach (WriterCommandSimpleInfo info in list)
			{
				info.ImageIndex = -1;
				if (info.Image != null)
				{
					simpleList.Images.Add(info.Image);
					info.ImageIndex = simpleList.Images.Count - 1;
				}
				else
				{
					info.ImageIndex = 1;
				}
			}
			return simpleList;
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 加载窗体时执行的操作
		/// </summary>
		/// <param name="e">事件参数</param>
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				// Without a list the views stay empty and OK can never produce a selection.
				if (this.CommandInfoList == null)
				{
					return;
				}
				InitializeTreeView(this.treeView, this.CommandInfoList);
				bool selectedInTree = false;
				// Only the command nodes under each group are compared, so the preselection
				// matches a command Name, not a group.
				if (this.ModuleName != null && this.ModuleName.Length > 0)
				{
					foreach (System.Windows.Forms.TreeNode node in this.treeView.Nodes)
					{
						foreach (System.Windows.Forms.TreeNode subNode in node.Nodes)
						{
							if (subNode.Text == this.ModuleName)
							{
								this.treeView.SelectedNode = subNode;
								subNode.EnsureVisible();
								selectedInTree = true;
								break;
							}
						}
						if (selectedInTree)
						{
							break;
						}
					}
				}
				// When nothing was preselected, the first group is opened, which is the fallback
				// group if any command lacks a module.
				if (selectedInTree == false && this.treeView.Nodes.Count > 0)
				{
					this.treeView.Nodes[0].Expand();
				}
				InitializeListView(this.listView, this.CommandInfoList);
				this.listView.Focus();
				this.listView.Select();
				// The list view gets its own selection by item text; it is the tab shown first,
				// since tabPageCommandList was added to tabControl before tabPageModule.
				if (string.IsNullOrEmpty(this.ModuleName) == false)
				{
					foreach (System.Windows.Forms.ListViewItem item in this.listView.Items)
					{
						if (item.Text == this.ModuleName)
						{
							item.Selected = true;
							item.EnsureVisible();
							break;
						}
					}
				}
			}
			catch(Exception ext)
			{
				// Any exception during loading is shown in a message box and the form stays open
				// with whatever was filled so far.
				System.Windows.Forms.MessageBox.Show(ext.ToString());
			}
		}

		/// <summary>
		/// 命令信息列表.
		/// </summary>
		internal List<WriterCommandSimpleInfo> CommandInfoList
		{
			get { return this.infoList; }
			set { this.infoList = value; }
		}

		private void SelectCommandDialog_Load(object sender, System.EventArgs e)
		{
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without setting DialogResult to OK.
			this.Close();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Cleared first so that a click with no valid selection leaves ModuleName empty and
			// the early return below keeps the dialog open.
			this.ModuleName = null;
			// 获得选中的命令
			if (this.tabControl.SelectedTab == this.tabPageCommandList)
			{
				if (this.listView.SelectedItems.Count > 0)
				{
					this.ModuleName = this.listView.SelectedItems[0].Text;
					this._SelectedCommandInfo = this.listView.SelectedItems[0].Tag as WriterCommandSimpleInfo;
				}
			}
			else if (this.treeView.SelectedNode != null && this.treeView.SelectedNode.Level == 1)
			{// 选择了左边树形菜单
				// Level 1 limits this to command nodes; selecting a group node gives no result.
				this.ModuleName = this.treeView.SelectedNode.Text;
				this._SelectedCommandInfo = this.treeView.SelectedNode.Tag as WriterCommandSimpleInfo;
			}
			// 判读选择是否有效
			if (string.IsNullOrEmpty(this.ModuleName))
			{
				return;
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// 初始化ListView对象
		/// </summary>
		/// <param name="list">列表视图组件</param>
		/// <param name="infoList">命令信息列表</param>
		internal static void InitializeListView(System.Windows.Forms.ListView list, List<WriterCommandSimpleInfo> infoList)
		{
			// Items keep CommandInfoList order; no sorting is set on the control.
			list.SmallImageList = CreateImageList(infoList);
			foreach (WriterCommandSimpleInfo info in infoList)
			{
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
				item.Text = info.Name;
				// ModuleName goes in the second column as given, with no fallback text for empty
				// values.
				item.SubItems.Add(info.ModuleName);
				item.ImageIndex = info.ImageIndex;
				item.Tag = info;
				list.Items.Add(item);
			}
		}
	}
}
