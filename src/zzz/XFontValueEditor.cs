/*
 * Modal property-grid editor that opens a FontDialog for properties typed Font or XFontValue. It
 * seeds the dialog from the current value and returns the result in the property's declared type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// 字体编辑器
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class  XFontValueEditor : System.Drawing.Design.UITypeEditor
	{
		public override object EditValue( System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object Value )
		{
			using( System.Windows.Forms.FontDialog dialog1 = new System.Windows.Forms.FontDialog( ) )
			{
				// Apply and color choices are hidden, so only the font itself can change.
				dialog1.ShowApply = false;
				dialog1.ShowColor = false;
				if( Value != null )
				{
					if( Value is System.Drawing.Font )
					{
						dialog1.Font = ( System.Drawing.Font )Value;
					}
					else if( Value is XFontValue )
					{
						dialog1.Font = ( ( XFontValue )Value ).Value;
					}
				}
				// Cancel returns the incoming value untouched. On OK, context and its
				// PropertyDescriptor must be non-null to read the property type.
				if( dialog1.ShowDialog( ) == System.Windows.Forms.DialogResult.OK )
				{
					Type propertyType = context.PropertyDescriptor.PropertyType;
					if( propertyType.Equals( typeof( System.Drawing.Font ) ) )
					{
						Value = dialog1.Font;
					}
					else if( propertyType.Equals( typeof( XFontValue ) ) )
					{
						// XFontValue properties get a fresh wrapper around the chosen Font. Any
						// other property type receives the Font itself.
						Value = new XFontValue( dialog1.Font , false );
					}
					else
					{
						Value = dialog1.Font;
					}
				}
			}
			return Value;
		}
		public XFontValueEditor()
		{
		}
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
	}
}
