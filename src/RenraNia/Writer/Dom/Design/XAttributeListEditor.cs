/*
 * Lets a property grid edit an XAttributeList through a modal form. The form is always loaded with
 * a working list: a new empty one when the current value is null or not an XAttributeList,
 * otherwise a clone, so cancelling leaves the original list untouched. On OK, the list read back
 * from the form becomes the new property value; otherwise the original value is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using System.Windows.Forms;
namespace RenraNia.Writer.Dom.Design
{
	[
	System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never ),
    System.Runtime.InteropServices.ComVisible(false)
    ]
	public class XAttributeListEditor : System.Drawing.Design.UITypeEditor
	{

        /// <summary>
        /// XML属性列表编辑器
        /// </summary>
		public XAttributeListEditor()
		{
		}


        /// <summary>
        /// 获得编辑器的样式
        /// </summary>
        /// <param name="context">上下文环境</param>
        /// <returns>总是返回Modal</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(
			System.ComponentModel.ITypeDescriptorContext context )
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}

        /// <summary>
        /// 对属性值进行编辑
        /// </summary>
        /// <param name="context">上下文环境</param>
        /// <param name="provider">服务器提供器</param>
        /// <param name="value">需要编辑的属性值</param>
        /// <returns>编辑后的属性值</returns>
		public override object EditValue(
			System.ComponentModel.ITypeDescriptorContext context ,
			System.IServiceProvider provider ,
			object value )
		{
			// as yields null for any value that is not an XAttributeList, and that case is handled
			// like an empty list below.
			RenraNia.Writer.Dom.XAttributeList list = value as RenraNia.Writer.Dom.XAttributeList;
			using( zzz.z0ZzZzcwj frmAttrs = new zzz.z0ZzZzcwj())
			{
				// 是否正确编辑
				bool bolOK = false;
				while( true )
				{		
					// 显示对话框
					if( list == null )
					{
						frmAttrs.z0zfk_caldavel20250110151206( new RenraNia.Writer.Dom.XAttributeList() );
					}
					else
					{
						// The form edits a copy, so changes reach the property only when OK is
						// pressed.
						frmAttrs.z0zfk_caldavel20250110151206( list.Clone());
					}
					bolOK = frmAttrs.ShowDialog() == System.Windows.Forms.DialogResult.OK;
					if( bolOK )
					{
						list = frmAttrs.z0zfk_caldavel20250110151206();
						return list;
					}
					else
					{
						// 取消编辑
						break;
					}
				}
				// Reached on cancel and returns the original object, even if it was not an
				// XAttributeList.
				return value;
			}
		}
	}
}
