namespace RenraNia.WinForms.Design
{
	partial class dlgCollectionEditor
	{
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.PropertyGrid m_Grid;

		private System.Collections.IList _CollectionInstance = null;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public CreateCollectionItemInstanceHandler m_CreateCollectionItemInstance = null;

		private bool _CanMoveItem = false;
		private bool m_NoRefreshListBox = true;
		private bool m_Modified = false;
		private System.Type _ItemMemberType = null;
		private System.Windows.Forms.ListBox m_ItemList;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonMoveUp;
		private System.Windows.Forms.Button buttonMoveDown;
		private object m_SelectedItem = null;
		private System.Windows.Forms.Button buttonDel;
		private string m_MainCaptionText = "";
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button m_buttonNew;
		private string _ItemNameMember = null;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCollectionEditor));
			this.m_ItemList = new System.Windows.Forms.ListBox();
			this.m_Grid = new System.Windows.Forms.PropertyGrid();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonMoveUp = new System.Windows.Forms.Button();
			this.buttonMoveDown = new System.Windows.Forms.Button();
			this.buttonDel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.m_buttonNew = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.m_ItemList.AccessibleDescription = null;
			this.m_ItemList.AccessibleName = null;
			resources.ApplyResources(this.m_ItemList, "listBox1");
			this.m_ItemList.BackgroundImage = null;
			this.m_ItemList.DisplayMember = "Name";
			this.m_ItemList.Font = null;
			this.m_ItemList.FormattingEnabled = true;
			this.m_ItemList.SelectedIndexChanged += new System.EventHandler(this.m_ItemList_SelectedIndexChanged);
			// 
			// m_Grid
			// 
			this.m_Grid.AccessibleDescription = null;
			this.m_Grid.AccessibleName = null;
			resources.ApplyResources(this.m_Grid, "m_Grid");
			this.m_Grid.BackgroundImage = null;
			this.m_Grid.Font = null;
			this.m_Grid.ToolbarVisible = false;
			this.m_Grid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.m_Grid_PropertyValueChanged);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.Font = null;
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonMoveUp
			// 
			this.buttonMoveUp.AccessibleDescription = null;
			this.buttonMoveUp.AccessibleName = null;
			resources.ApplyResources(this.buttonMoveUp, "buttonMoveUp");
			this.buttonMoveUp.BackgroundImage = null;
			this.buttonMoveUp.Font = null;
			this.buttonMoveUp.UseVisualStyleBackColor = false;
			this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
			// 
			// buttonMoveDown
			// 
			this.buttonMoveDown.AccessibleDescription = null;
			this.buttonMoveDown.AccessibleName = null;
			resources.ApplyResources(this.buttonMoveDown, "buttonMoveDown");
			this.buttonMoveDown.BackgroundImage = null;
			this.buttonMoveDown.Font = null;
			this.buttonMoveDown.UseVisualStyleBackColor = false;
			this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
			// 
			// buttonDel
			// 
			this.buttonDel.AccessibleDescription = null;
			this.buttonDel.AccessibleName = null;
			resources.ApplyResources(this.buttonDel, "buttonDel");
			this.buttonDel.BackgroundImage = null;
			this.buttonDel.Font = null;
			this.buttonDel.UseVisualStyleBackColor = false;
			this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			this.buttonOK.AccessibleName = null;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.Font = null;
			this.buttonOK.UseVisualStyleBackColor = false;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// m_buttonNew
			// 
			this.m_buttonNew.AccessibleDescription = null;
			this.m_buttonNew.AccessibleName = null;
			resources.ApplyResources(this.m_buttonNew, "m_buttonNew");
			this.m_buttonNew.BackgroundImage = null;
			this.m_buttonNew.Font = null;
			this.m_buttonNew.UseVisualStyleBackColor = false;
			this.m_buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// dlgCollectionEditor
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonMoveDown);
			this.Controls.Add(this.buttonDel);
			this.Controls.Add(this.buttonMoveUp);
			this.Controls.Add(this.m_buttonNew);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.m_Grid);
			this.Controls.Add(this.m_ItemList);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.dlgCollectionEditor_Load);
			this.ResumeLayout(false);
		}
	}
}
