/*
 * Lets a property grid edit an IList-typed property in a modal dialog. EditValue rejects types
 * without IList and builds a working copy of the current value. It takes the element type from the
 * type's indexer, or from the array element type, and passes both to dlgCollectionEditor. The copy
 * is returned only when the dialog ends with OK; otherwise the original value comes back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RenraNia.WinForms.Design
{
	/// <summary>
	/// 集合编辑器
	/// </summary>
	[ComVisible(false)]
	public class ObjectCollectionEditor : UITypeEditor
	{
		/// <summary>
		/// 编辑值
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="Value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object Value)
		{
			IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

			// 集合类型
			System.Type collectionType = context.PropertyDescriptor.PropertyType;
			
			// 判断集合类型是否实现了System.Collections.IList接口
			bool implementsIList = false;
			// Only the interfaces the property type implements are scanned, and a type without
			// IList among them gets an ArgumentException.
			foreach (System.Type type in collectionType.GetInterfaces())
			{
				if (type.Equals( typeof(System.Collections.IList)))
				{
					implementsIList = true;
				}
			}
			bool nonSupportCollectionType = ! implementsIList ;

			// 判断集合类型不是实现了IList接口的
			if( nonSupportCollectionType )
				throw new ArgumentException("Value");

			// 集合属性实例对象
			IList cloneCollectionInstance = null;
			// 集合中元素类型
			System.Type elementType = null;

			// A null or non-IList value starts the editor from a new empty instance of the
			// property type, which needs a public parameterless constructor.
			if( Value is IList == false )
			{
				cloneCollectionInstance = (IList)Activator.CreateInstance( collectionType );
			}
			else
			{
				if( Value is ICloneable )
				{
					cloneCollectionInstance = (IList)((ICloneable)Value).Clone();
				}
				else
				{
					cloneCollectionInstance = (IList)Activator.CreateInstance( collectionType );
					foreach( object item in (IList)Value)
					{
						cloneCollectionInstance.Add( item );
					}
				}
			}

			// 获取集合中元素类型
			elementType = null;
			// A list class's default member is normally its indexer, so the first default
			// property's type becomes the element type, e.g. Foo for List<Foo>.
			System.Reflection.MemberInfo[] mis = collectionType.GetDefaultMembers();
			for(int iCount = 0;iCount < mis.Length ; iCount ++)
			{
				System.Reflection.MemberInfo mi = mis[iCount];
				if( mi is System.Reflection.PropertyInfo )
				{
					elementType = ((System.Reflection.PropertyInfo)mi).PropertyType;
					break;
				}
			}

			// Arrays fall back to their declared element type, e.g. Foo for Foo[].
			if( elementType == null && collectionType.IsArray )
			{
				elementType = collectionType.GetElementType();
			}

			object output = Value;

			//重新编辑集合对象
			using( dlgCollectionEditor dlg = new dlgCollectionEditor() )
			{
				// 传入集合对象实例
				dlg.CollectionInstance = cloneCollectionInstance;
				// 传入集合元素类型
				dlg.ItemMemberType = elementType;
				// 设计标题栏
				dlg.Text = "Collection Editor of Property:" + context.PropertyDescriptor.Name;
				// 获取集合对象Name属性
				PropertyInfo nameProp = elementType.GetProperty("Name",BindingFlags.Instance|BindingFlags.Public );
				// When the element type has a public instance Name property, the list box shows
				// each item by it.
				if( nameProp != null )
				{
					dlg.ItemNameMember = nameProp.Name;
				}

				// The body runs once: OK returns the edited copy, and any other result leaves the
				// loop so the original Value is returned.
				while( true )
				{
					// 对话框经过确认怎按钮退出后执行退出循环
					if( edSvc.ShowDialog(dlg) != DialogResult.OK )
						break;
					else 
						return dlg.CollectionInstance;
				}
				output = Value;
			}
			return output;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
