/*
 * Stores an element's text in one field, sizes the element from that text and paints it.
 * RefreshSize lazily creates one static typographic string format shared by every instance,
 * measures the text with the runtime style, sets Width and Height, and clears SizeInvalid.
 * DrawContent passes that same shared format when drawing, and the format is created only in
 * RefreshSize.
 */
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 块级文本对象
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[Serializable()]
	public abstract class XTextBlockElement : XTextObjectElement
	{
				/// <summary>
		/// 文本内容信息
		/// </summary>
		private string _text = null;

				/// <summary>
		/// 文本内容
		/// </summary>
				[System.ComponentModel.DefaultValue(null)]
		public override string Text
		{
						get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

				[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override string GetPlainText( )
		{
			return _text;
		}

				[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override void RefreshSize( DocumentPaintEventArgs e )
		{
			if( _stringFormat == null )
			{
				_stringFormat = new XStringFormat( XStringFormat.GenericTypographic );
				// Without this flag, GDI+ typographic measuring ignores trailing spaces, so text
				// ending in blanks would come out too narrow.
				_stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			}
			RuntimeDocumentContentStyle runtimeStyle = this.RuntimeStyle;
			string text = this.Text;
			bool flag = ( text == null ) || ( text.Length == 0 );
			// Null or empty text is measured as one space, so an empty element still gets the
			// width of a space instead of zero.
			if( flag )
			{
				text = " ";
			}
			SizeF size = SizeF.Empty;
			size = e.MeasureString( text , runtimeStyle , 10000 , _stringFormat );
			this.Width = size.Width;
			// The height comes from the style's line height, not from the measured string, so
			// every element with the same style is the same height.
			this.Height = e.GetStringHeight( runtimeStyle );
			this.SizeInvalid = false;
		}

		protected XTextBlockElement()
		{
		}
		//sharedstringformat
		private static XStringFormat _stringFormat = null;
		
		
				
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override void DrawContent( DocumentPaintEventArgs e )
		{
			// Empty text draws nothing, even though RefreshSize gave it the size of a space.
			if( ( Text == null ) || ( Text.Length == 0 ) )
			{
				return;
			}
			RuntimeDocumentContentStyle runtimeStyle = this.RuntimeStyle;
			RectangleF bounds = this.GetAbsBounds();
			Color textColor = Color.Black;
			bool flag1 = e.RenderMode == ContentRenderMode.Paint;
			if( flag1 )
			{
				HighlightInfo info = this.OwnerDocument.GetHighlightManager( ) == null ? null : this.OwnerDocument.GetHighlightManager().GetHighlightInfo( this );
                // A highlight counts only when its colour has nonzero alpha. A transparent
                // highlight, or none at all, falls back to the style colour.
                bool flag5 = info != null ? info.Color.A != 0 : false;
                if (flag5)
				{
					textColor = info.Color;
				}
				else
				{
					textColor = runtimeStyle.Color;
				}
			}
			else
			{
				// Render modes other than Paint skip highlights and pass the style colour through
				// GetDisplayColor.
				textColor = this.GetDisplayColor(runtimeStyle.Color);
			}
			e.Graphics.DrawString( Text , runtimeStyle.Font , textColor , bounds , _stringFormat );
		}
	}
}
