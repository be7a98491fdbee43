using System;
using System.Windows.Forms;
using System.Drawing;
using zzz;
using System.Collections.Generic;
namespace zzz
{
	/// <summary>
	/// 此静态类中的方法用于向程序提供额外的GUI操作支持方法。
	/// In this static class includes some method can provide support for add GUI operation.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class PopupHelper
	{
		/// <summary>
		/// There is only ever one popup form at a time, and it is reused until it has been
		/// disposed.
		/// </summary>
		private static PopupForm popupForm;

		/// <summary>
		/// 在此方法中打开弹出窗体
		/// In this method popup window.
		/// </summary>
		/// <param name="ownerControl">
		/// 调用此方法的控件。
		/// The control call this method.
		/// </param>
		/// <param name="content">
		/// 要显示的内容控件。
		/// The content control.
		/// </param>
		public static void Popup(Control ownerControl,Control content)
		{
			Popup(ownerControl,System.Drawing.Rectangle.Empty,content);
		}
		
		/// <summary>
		/// Close current popup window. 关闭当前弹出窗体
		/// </summary>
		public static void ClosePopup()
		{
			if(popupForm!=null && popupForm.IsDisposed==false )
			{
				popupForm.Controls.Clear();
				popupForm.Close();
			}
		}
		
		/// <summary>
		/// 弹出一个窗体
		/// Popup window
		/// </summary>
		/// <param name="ownerControl">调用此方法的控件。The control call this method</param>
		/// <param name="position">需要显示的内容的位置，如果此参数设置成<seealso cref="Rectangle.Empty"/>，那么使用调用此方法的控件的区域，内容显示在该控件的下方。
		/// The position of content. If it is empty, the area of the calling control is used and the content is shown below it.</param>
		/// <param name="content">要显示的内容控件。The content control</param>
		public static void Popup(Control ownerControl,Rectangle position,Control content)
		{
			if( position.IsEmpty )
			{
				position = new System.Drawing.Rectangle( 0 , 0 , ownerControl.Width , ownerControl.Height );
			}
			bool isNewForm = (popupForm==null || popupForm.IsDisposed);
			System.Drawing.Rectangle workingArea,bounds;
			bool showAbove = false;
			if( isNewForm )
			{
				popupForm = new PopupForm();
				popupForm.ShowInTaskbar = false;
				popupForm.ControlBox = false;
				popupForm.MaximizeBox = false;
				popupForm.MinimizeBox = false;
				popupForm.FormBorderStyle = FormBorderStyle.None;
				popupForm.StartPosition = FormStartPosition.Manual;
			}
			popupForm.OwnerControl = ownerControl;
			popupForm.ContentControl = content;
			// The form is top-level, so the position must be in screen coordinates.
			position.Location = ownerControl.PointToScreen(position.Location);
			workingArea = System.Windows.Forms.Screen.GetWorkingArea(ownerControl);
			// The form is 2 pixels larger than the content each way, e.g. 200x100 content gives a
			// 202x102 form.
			bounds = new System.Drawing.Rectangle( position.Left , position.Bottom , content.Width+2 , content.Height+2);
			showAbove = bounds.Bottom  > workingArea.Bottom ;

			if( ownerControl is System.Windows.Forms.ComboBox )
			{
				// Fix some problem when the popup window show first time
				ComboBox comboBox1 = (ComboBox)ownerControl;
				ComboBoxStyle style1 = comboBox1.DropDownStyle ;
				comboBox1.DropDownStyle = ComboBoxStyle.Simple ;
				comboBox1.DropDownStyle = style1 ;
			}
			if( showAbove )
			{
				// This flips the form so its bottom edge meets the top of the owner area. The new
				// top is not checked against the working area.
				bounds.Y = position.Top  - bounds.Height ;
			}
			if( bounds.Right > workingArea.Right )
			{
				// This shifts the form left so its right edge meets the working area. The left
				// edge is not checked.
				bounds.X = workingArea.Right - bounds.Width ;
			}
			popupForm.Bounds  = bounds ;
			content.Visible = true;
			popupForm.Controls.Add(content);
			content.Location  = new System.Drawing.Point(0,0);
			popupForm.Show(ownerControl);
			popupForm.Bounds  = bounds;
			// The content gets focus, so Escape goes to the popup's ProcessDialogKey and moving
			// focus elsewhere deactivates and closes it.
			content.Focus();
		}

		/// <summary>
		/// Connect to a combox and datagridview
		/// </summary>
		/// <param name="comboBox">ComboBox object</param>
		/// <param name="grid">DataGridView object</param>
		/// <param name="columnIndex">Column index to sync</param>
		/// <param name="doubleClick">double click to sync the values</param>
		public static void BindComboBoxToGrid(ComboBox comboBox,DataGridView grid,int columnIndex,bool doubleClick = false)
		{
			if( comboBox == null )
			{
				throw new System.ArgumentNullException( "Combox" );
			}
			if( comboBox.IsDisposed )
			{
				throw new System.ObjectDisposedException("Combox");
			}
			if( grid == null ) 
			{
				throw new System.ArgumentNullException("Grid");
			}
			if( grid.IsDisposed )
			{
				throw new System.ObjectDisposedException("Grid");
			}
			// Each call attaches new handlers and none are removed. Binding the same pair twice
			// runs every handler twice.
			comboBox.DropDown += delegate(object o,EventArgs e)
			{
				PopupHelper.Popup(comboBox,grid);
				if( columnIndex >= 0 )
				{
					string v1 = comboBox.Text ;
					for (int i = 0; i < grid.Rows.Count ; i++)
					{
						// A null cell becomes an empty string. The match is exact and
						// case-sensitive, and the first matching row wins.
						string v2 = System.Convert.ToString(  grid.Rows[i].Cells[columnIndex].Value );
						if( v2 == v1)
						{
							grid.Rows[i].Selected = true;
							grid.CurrentCell = grid.Rows[i].Cells[columnIndex];
							break;
						}
					}
				}
			};
			DataGridViewCellEventHandler hand1 = delegate(object o,DataGridViewCellEventArgs e)
			{
				// Clicks on the column header give RowIndex -1.
				if( e.RowIndex < 0 )
				{
					return;
				}
				string v1 = System.Convert.ToString(grid.Rows[e.RowIndex].Cells[columnIndex].Value);
				comboBox.Text = v1;
				PopupHelper.ClosePopup();
			};
			grid.KeyDown += delegate(object o, KeyEventArgs e)
			{
				if(e.KeyCode  == Keys.Return && grid.CurrentRow!=null)
				{
					string v1 = System.Convert.ToString( grid.CurrentRow.Cells[columnIndex].Value) ;
					comboBox.Text = v1;
					PopupHelper.ClosePopup();
				}
			};
			if(doubleClick)
			{
				grid.CellDoubleClick +=hand1;
			}
			else
			{
				grid.CellClick  += hand1;
			}
		}
		private class PopupForm: System.Windows.Forms.Form
		{
			protected override void OnFormClosing( FormClosingEventArgs e )
			{
				if(OwnerControl!=null && OwnerControl .IsHandleCreated  && ContentControl!=null && ContentControl .IsHandleCreated )
				{
					System.Windows.Forms.Control form1 = OwnerControl.FindForm() ;
					if( form1 == null )
					{
						form1 = OwnerControl.Parent ;
					}
					if( form1 != null && form1 is ContainerControl  )
					{
						// The content is moved into the owner's form before the popup closes, so
						// it is not disposed along with the popup and can be shown again. It is
						// parked above the top edge at minus its height minus 100, e.g. y = -300
						// for a 200-pixel control.
						ContentControl.Top  = -ContentControl.Height  - 100;
						ContentControl.Dock  = DockStyle.None ;
						form1.Controls.Add (ContentControl );
						try
						{
							ContentControl.Visible = false;
							ContentControl.Enabled = false;
						}
						catch(Exception ext)
						{
							ErrorLogger.GetInstance().Write(  ext.ToString() );
						}
						// Enabled is set back to true even if the lines above threw, so the
						// content works the next time it is shown.
						ContentControl.Enabled = true;
					}
				}
				// The references are dropped so a closed form holds neither control.
				OwnerControl = null;
				ContentControl = null;
				base.OnFormClosing( e );
			}
			protected override void OnDeactivate( EventArgs e )
			{
				try
				{
					// Removing the content first detaches it from this form before Close runs, so
					// closing does not take the content with it.
					this.Controls.Clear();
				}
				catch(Exception ex)
				{
					ErrorLogger.GetInstance().Write(ex.ToString());
				}
				this.Close();
			}
			public Control ContentControl = null;
			public Control OwnerControl = null;
			protected override bool ProcessDialogKey( Keys keyData )
			{
				if(keyData == Keys.Escape )
				{
					// Escape键直接隐去此窗口
					this.OnDeactivate(null);
					// Returning true marks Escape as handled, so it goes no further.
					return true;
				}
				else
				{
					return base.ProcessDialogKey( keyData );
				}
			}
			protected override void Dispose( bool disposing )
			{
				base.Dispose( disposing );
			}
			public PopupForm()
			{
			}
		}
	}
	/// <summary>
	/// MessageFilterChain类实现MessageLoop内的消息过滤器，此类中消息处理函数会在此应用程序的消息队列进行消息分派之前被调用。 :Provides a message-filtering mechanism for an application
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MessageFilterChain: System.Windows.Forms.IMessageFilter
	{
		private System.Collections.Generic.List<System.Windows.Forms.IMessageFilter> filters = new System.Collections.Generic.List<System.Windows.Forms.IMessageFilter>();

		/// <summary>
		/// Adds a message filter to this application. :Adds a message filter to this application.
		/// </summary>
		public int AddFilter(System.Windows.Forms.IMessageFilter filter)
		{
			if( filter == null ) 
			{
				throw new  System.ArgumentNullException ("Value cant not be null;");
			}
			// Adding the chain to itself would make PreFilterMessage call itself without end.
			if( filter == this )
			{
				// 如果赋予的过滤器是此对象本身则抛出异常
				// arguments is the filter itself
				throw new  System.InvalidOperationException ("Value can not be myself") ;
			}
			int index1 = filters.IndexOf(  filter);
			int num1;
			// A filter that is already added is not added again; its existing index is returned.
			if( index1 >= 0 )
			{
				// 试图添加一个已经被连接的过滤器 Add repeatly
				num1 = index1 ;
			}
			else
			{
				filters.Add(filter);
				num1 = filters.Count -1;
			}
			return num1;
		}

		/// <summary>
		/// Remove all message filter.移出此应用程序中连接的所有消息过滤器
		/// </summary>
		public void RemoveAllFilters()
		{
			// In fact - remove all message filters
			filters.Clear() ;
		}
		#region IMessageFilter members
		/// <summary>
		/// 处理消息的过滤器
		/// The message filter
		/// </summary>
		/// <param name="m">要处理的消息 the message to process</param>
		/// <returns>如果消息结束分派则返回true，否则返回false。True if message is not further dispatched. If the method returns false, the message will be dispatched to the appropriate control or form.</returns>
		public bool PreFilterMessage(ref System.Windows.Forms.Message m)
		{
			if( filters != null && filters.Count > 0 )
			{
				List<System.Windows.Forms.IMessageFilter> arrayList1 =  new System.Collections.Generic.List<System.Windows.Forms.IMessageFilter>() ;
				IMessageFilter iMessageFilter1;
				// The most recently added filter is asked first, and the first one to return true
				// stops the chain. The i < Count check covers a filter that removes entries while
				// it runs.
				for(int i = filters.Count - 1; (i >= 0) && (filters.Count > 0);i--)
				{
					if (i < filters.Count)
					{
						iMessageFilter1 = filters[i];
						// A filter reached twice in one pass is only called once.
						if (!arrayList1.Contains(iMessageFilter1))
						{
							arrayList1.Add(iMessageFilter1);
							if (iMessageFilter1.PreFilterMessage(ref m))
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}
		#endregion
		/// <summary>
		/// Remove a message filter. 移出一个消息过滤器
		/// </summary>
		public void RemoveFilter(IMessageFilter filter)
		{
			// Implement the remove operation by only get the index number,and use index number to remove filter
			if( filter==null ) throw new System.ArgumentNullException("Value can not be null;");
			int num1 = filters.IndexOf(filter);
			if( num1 < 0 )
			{
				//Can not find the index number then   igonre this operation
				return ;
			}
			// Removing a filter shifts the later filters down, so indexes returned earlier by
			// AddFilter can become stale.
			filters.RemoveAt(num1);
		}
	}
}
