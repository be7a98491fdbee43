/*
 * Property-grid editor for XColorValue. It reuses the editor registered for System.Drawing.Color
 * and falls back to a ColorDialog. It unwraps the color, lets that editor or dialog change it, and
 * wraps the result in a new XColorValue. PaintValue draws the swatch shown beside the value.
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
	/// 颜色编辑器
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class  XColorValueEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Drop-down when a Color editor was found at type load, otherwise a modal dialog.
		/// </summary>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
		{
			if( colorEditor == null )
				return System.Drawing.Design.UITypeEditorEditStyle.Modal;
			else
				return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}
		public override void PaintValue( System.Drawing.Design.PaintValueEventArgs e )
		{
			XColorValue v = e.Value as XColorValue;
			if( v == null )
			{
				// A missing value paints as Color.Empty, which has alpha zero, so the swatch stays
				// transparent.
				v = new XColorValue( );
			}
			using( System.Drawing.SolidBrush b = new System.Drawing.SolidBrush( v.GetColor( ) ) )
			{
				e.Graphics.FillRectangle( b , e.Bounds );
			}
		}
		public override object EditValue( System.ComponentModel.ITypeDescriptorContext context , System.IServiceProvider provider , object value )
		{
			if( colorEditor != null )
			{
				XColorValue instance = value as XColorValue;
				System.Drawing.Color c = ( instance == null ) ? System.Drawing.Color.Empty : instance.GetColor( );
				System.Drawing.Color c2 = ( System.Drawing.Color )colorEditor.EditValue( context , provider , c );
				// A new wrapper is returned only when the color changed, so the grid sees the
				// original instance unchanged.
				if( c.Equals( c2 ) == false )
				{
					return new XColorValue( c2 );
				}
				else
				{
					return value;
				}
			}
			else
			{
				using( System.Windows.Forms.ColorDialog dialog1 = new System.Windows.Forms.ColorDialog( ) )
				{
					XColorValue xColorValue = value as XColorValue;
					// The dialog opens only for an XColorValue. Null or another type is returned
					// as is, as is a cancelled dialog.
					if (xColorValue != null)
					{
						dialog1.Color = xColorValue.GetColor( );
						if( dialog1.ShowDialog( ) == System.Windows.Forms.DialogResult.OK )
						{
							return new XColorValue( dialog1.Color );
						}
					}
					return value;
				}
			}
		}
		public XColorValueEditor()
		{
		}
		/// <summary>
		/// Looked up once and shared, and GetEditStyle and EditValue both branch on whether it is
		/// null.
		/// </summary>
		private static readonly UITypeEditor colorEditor = ( UITypeEditor )TypeDescriptor.GetEditor( typeof( System.Drawing.Color ) , typeof( System.Drawing.Design.UITypeEditor ) );
		public override bool GetPaintValueSupported( ITypeDescriptorContext context )
		{
			return true;
		}
	}
}
