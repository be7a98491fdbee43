/*
 * Edits a list of objects. On load the items of CollectionInstance are copied into the list box,
 * and the selected item is shown in the PropertyGrid. The buttons add, delete and reorder entries
 * only in the list box, and each change sets m_Modified. OK then clears CollectionInstance and
 * refills it in the list box's current order. CollectionInstance, ItemMemberType, ItemNameMember
 * and CanMoveItem must be set before showing, because Load and the New button read them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace RenraNia.WinForms.Design
{
	/// <summary>
	/// 集合属性编辑对话框
	/// </summary>
	[ComVisible(false)]
	public partial class dlgCollectionEditor : Form
	{
		public dlgCollectionEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 列表中对象的名称属性
		/// </summary>
		public string ItemNameMember
		{
			set
			{
				_ItemNameMember = value;
			}
			get
			{
				return _ItemNameMember;
			}
		}

		/// <summary>
		/// 是否可以移动列表项的位置
		/// </summary>
		public bool CanMoveItem
		{
			set
			{
				_CanMoveItem = value;
			}
			get
			{
				return _CanMoveItem;
			}
		}

		/// <summary>
		/// 上移按钮点击事件
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void buttonMoveUp_Click(object sender,EventArgs e)
		{
			int index = m_ItemList.SelectedIndex;
			// Index 0 cannot move up, and -1 means nothing is selected.
			if( index <= 0 )
				return;
			// Example: the item at index 2 is taken out, reinserted at 1, and the selection
			// follows it.
			object item = m_ItemList.Items[index];
			m_ItemList.Items.Remove(item);
			m_ItemList.Items.Insert( index - 1,item);
			m_ItemList.SelectedIndex = index - 1;
			m_Modified = true;
		}

		/// <summary>
		/// 属性表格值改变事件
		/// </summary>
		/// <param name="s">事件参数</param>
		/// <param name="e">事件参数</param>
		private void m_Grid_PropertyValueChanged( object s , PropertyValueChangedEventArgs e )
		{
			// 更新属性值
			this.Text = m_MainCaptionText + "*";
			m_Modified = true;
			// Clearing this flag makes m_ItemList_SelectedIndexChanged skip while the edited item
			// is removed and reinserted at its own index, which redraws its text with the new
			// value without reloading the grid.
			m_NoRefreshListBox = false;
			// 刷新属性显示
			object item = m_ItemList.SelectedItem;
			int index = m_ItemList.SelectedIndex;
			m_ItemList.Items.RemoveAt( index );
			m_ItemList.Items.Insert( index , item );
			m_ItemList.SelectedIndex = index;
			m_NoRefreshListBox = true;
		}
		
		/// <summary>
		/// 确定按钮
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// 更新属性值
			if( m_Modified )
			{
				// Writing back only when modified leaves CollectionInstance untouched if nothing
				// changed.
				_CollectionInstance.Clear();
				foreach( object item in m_ItemList.Items )
				{
					_CollectionInstance.Add( item );
				}
			}
			this.DialogResult = DialogResult.OK;
			// The selection is kept so the SelectedItem property reports it after the dialog
			// closes.
			m_SelectedItem = m_ItemList.SelectedItem;
			this.Close();
		}

		/// <summary>
		/// 取消按钮
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closing a modal dialog without a DialogResult makes ShowDialog return Cancel, so the
			// editor keeps the original value.
			this.Close();
		}

		/// <summary>
		/// 集合
		/// </summary>
		public IList CollectionInstance
		{
			set
			{
				_CollectionInstance = value;
			}
			get
			{
				return _CollectionInstance;
			}
		}

		/// <summary>
		/// 窗口加载完毕事件
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void dlgCollectionEditor_Load(object sender, EventArgs e)
		{
			m_MainCaptionText = this.Text;

			if (_CollectionInstance != null)
			{
				// This replaces the designer's "Name" display member; a null ItemNameMember makes
				// the list box show each item's ToString text.
				this.m_ItemList.DisplayMember = this._ItemNameMember;
				foreach (object item in _CollectionInstance)
				{
					this.m_ItemList.Items.Add(item);
				}
				if (m_ItemList.Items.Count > 0)
				{
					if (m_SelectedItem == null)
					{
						// Selecting the first item also loads it into the grid through the
						// SelectedIndexChanged handler.
						m_ItemList.SelectedIndex = 0;
					}
					else
					{
						m_ItemList.SelectedItem = m_SelectedItem;
					}
				}
			}

			// Filling the list box is not an edit, so the flag is reset here.
			m_Modified = false;

			this.buttonMoveUp.Visible = _CanMoveItem;
			this.buttonMoveDown.Visible = _CanMoveItem;
		}
			
		/// <summary>
		/// 选择项发生改变事件
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void m_ItemList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( m_NoRefreshListBox == false )
				return ;
			m_Grid.SelectedObject = m_ItemList.SelectedItem;
			this.buttonMoveUp.Enabled = m_ItemList.SelectedIndex > 0;
			// Example: with 3 items and index 2 selected, Move Down is disabled because 2 is not
			// below 2.
			this.buttonMoveDown.Enabled = m_ItemList.SelectedIndex < m_ItemList.Items.Count - 1;
		}
		
		/// <summary>
		/// 删除项按钮
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void buttonDel_Click(object sender, EventArgs e)
		{
			if( m_ItemList.SelectedIndex < 0 )
				return ;
			m_ItemList.Items.RemoveAt( m_ItemList.SelectedIndex );
			m_Modified = true;
			this.Text = m_MainCaptionText + "*";
		}

		/// <summary>
		/// 创建新项目按钮
		/// </summary>
		/// <param name="sender">事件参数</param>
		/// <param name="e">事件参数</param>
		private void buttonNew_Click(object sender, EventArgs e)
		{
			object item = null;
			// A handler that returns null cancels the add; with no handler the item comes from
			// ItemMemberType's parameterless constructor.
			if (this.m_CreateCollectionItemInstance != null)
			{
				item = this.m_CreateCollectionItemInstance(this, null);
				if (item == null)
					return;
			}
			if (item == null)
			{
				item = Activator.CreateInstance(_ItemMemberType);
			}
			string caption = this.m_ItemList.GetItemText(item);
			// Add returns the new item's index, and selecting it shows the item in the grid.
			this.m_ItemList.SelectedIndex = m_ItemList.Items.Add(item);
			m_Modified = true;
			this.Text = m_MainCaptionText + "*";
		}

		private void buttonMoveDown_Click(object sender ,EventArgs e )
		{
			int index = m_ItemList.SelectedIndex;
			// Example: with 4 items, index 3 is last and cannot move down.
			if( index < 0 || index >= m_ItemList.Items.Count - 1 )
				return ;
			object item = m_ItemList.Items[index];
			m_ItemList.Items.Remove(item);
			m_ItemList.Items.Insert( index + 1,item);
			m_ItemList.SelectedIndex = index + 1;
			m_Modified = true;
		}

		/// <summary>
		/// 是否已经修改过数据
		/// </summary>
		public bool Modified
		{
			set
			{
				m_Modified = value;
			}
			get
			{
				return m_Modified;
			}
		}

		/// <summary>
		/// 当前选定的对象
		/// </summary>
		public object SelectedItem
		{
			set
			{
				m_SelectedItem = value;
			}
			get
			{
				return m_SelectedItem;
			}
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing">disposing</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 列表项成员类型
		/// </summary>
		public Type ItemMemberType
		{
			set
			{
				_ItemMemberType = value;
			}
			get
			{
				return _ItemMemberType;
			}
		}
	}
}
