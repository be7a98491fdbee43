/*
 * Holds brush style entries and renders them as owner-drawn rows in a ListBox, each row a filled
 * swatch followed by its text. InitListBox copies the entries into the box and hooks the draw
 * handlers. OnDrawItem then picks the text color and hands off to DrawItem, which builds an
 * XBrushStyle from BrushColor, BrushColor2 and the item's style. ToString and Parse turn the list
 * into and out of "Text=Style;..." text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Drawing;
namespace zzz
{
	/// <summary>
	/// 画刷样式列表
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class  BrushStyleItemList : System.Collections.Generic.List<BrushStyleItem>
	{
		/// <summary>
		/// Font, text color and the two brush colors are read on every paint, so a change shows at
		/// the next redraw.
		/// </summary>
		private RenraNia.Drawing.XFontValue myFont;
		private System.Drawing.Color myTextColor;
		private System.Drawing.Color myBrushColor2;
		private System.Drawing.Color myBrushColor;
		public System.Drawing.Color TextColor
		{
			get
			{
				return this.myTextColor;
			}
			set
			{
				this.myTextColor = value;
			}
		}
		/// <summary>
		/// Defaults are white primary and black secondary brush colors, black text and a new
		/// XFontValue.
		/// </summary>
		public BrushStyleItemList()
		{
			this.myBrushColor = System.Drawing.Color.White;
			this.myBrushColor2 = System.Drawing.Color.Black;
			this.myTextColor = System.Drawing.Color.Black;
			this.myFont = new RenraNia.Drawing.XFontValue();
		}

		/// <summary>
		/// Reports the fixed 25 by 20 row size.
		/// </summary>
		private void OnMeasureItem( object sender, System.Windows.Forms.MeasureItemEventArgs e )
		{
			e.ItemHeight = GetItemSize().Height;
			e.ItemWidth = GetItemSize().Width;
		}
		public System.Drawing.Color BrushColor2
		{
			get
			{
				return this.myBrushColor2;
			}
			set
			{
				this.myBrushColor2 = value;
			}
		}
		/// <summary>
		/// Returns the enum default, value zero, when nothing is selected or the selection is not a
		/// BrushStyleItem.
		/// </summary>
		public static RenraNia.Drawing.XBrushStyleConst GetSelectedStyle( System.Windows.Forms.ListBox lst )
		{
			BrushStyleItem item = lst.SelectedItem as BrushStyleItem;
			if( item == null )
			{
				return default( RenraNia.Drawing.XBrushStyleConst );
			}
			return ( RenraNia.Drawing.XBrushStyleConst )item.GetIntValue( );
		}
		/// <summary>
		/// Items with text "A" and "B", both Solid, give "A=Solid;B=Solid", the form Parse reads
		/// back.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			foreach( BrushStyleItem item in ( ( System.Collections.Generic.List<BrushStyleItem> )this ) )
			{
				if (str.Length > 0)
				{
					str.Append(';');
				}
				str.Append( item.Text + "=" + ( ( RenraNia.Drawing.XBrushStyleConst )item.GetIntValue( ) ).ToString( ) );
			}
			return str.ToString( );
		}
		/// <summary>
		/// Call once per list box, since each call attaches the handlers again and appends every
		/// item again. Null is ignored.
		/// </summary>
		public void InitListBox( System.Windows.Forms.ListBox lst )
		{
			if (lst != null)
			{
				lst.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
				lst.ItemHeight = GetItemSize().Height;
				lst.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.OnMeasureItem);
				lst.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
				foreach (BrushStyleItem item in ( ( System.Collections.Generic.List<BrushStyleItem> )this ))
				{
					lst.Items.Add(item);
				}
			}
		}
		public RenraNia.Drawing.XFontValue Font
		{
			get
			{
				return this.myFont;
			}
			set
			{
				this.myFont = value;
			}
		}
		/// <summary>
		/// Picks the first item whose integer value matches. Without a match the selection stays as
		/// it was. Each entry in lst.Items must be a BrushStyleItem, because the loop casts every
		/// one.
		/// </summary>
		public static void SetSelectedStyle( ListBox lst, XBrushStyleConst style )
		{
			foreach( BrushStyleItem item in lst.Items )
			{
				if( item.GetIntValue( ) == ( int )style )
				{
					lst.SelectedItem = item;
					break;
				}
			}
		}
		/// <summary>
		/// Always clears first, so null or empty text leaves an empty list. For "A=Solid;=Solid;B"
		/// only "A" is added. The second part has '=' at index 0 and the third has none. A style
		/// name Enum.Parse rejects throws inside the try and is skipped silently.
		/// </summary>
		public void Parse( string text )
		{
			this.Clear();
			if( string.IsNullOrEmpty( text ) )
			{
				return;
			}
			string[] parts = text.Split( new char[] { ';' } );
			foreach (string part in parts)
			{
				try
				{
					int index = part.IndexOf( '=' );
					if( index > 0 )
					{
						string name = part.Substring( 0, index );
						string styleText = part.Substring( index + 1 );
						XBrushStyleConst style = ( XBrushStyleConst )Enum.Parse( typeof( XBrushStyleConst ), styleText );
						BrushStyleItem item = new BrushStyleItem( );
						item.Text = name;
						item.Value = style;
						this.Add( item );
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Fixed row size that both measuring and swatch layout depend on.
		/// </summary>
		internal System.Drawing.Size GetItemSize()
		{
			return new System.Drawing.Size( 25, 20 );
		}
		/// <summary>
		/// Appends one entry per enum value, using the value's name as text. The list is not
		/// cleared first.
		/// </summary>
		public void AddAllStyles()
		{
			foreach (XBrushStyleConst style in System.Enum.GetValues(typeof(XBrushStyleConst)))
			{
				this.Add( style, style.ToString( ) );
			}
		}
		public System.Drawing.Color BrushColor
		{
			get
			{
				return this.myBrushColor;
			}
			set
			{
				this.myBrushColor = value;
			}
		}
		public void Add( XBrushStyleConst style, string text )
		{
			BrushStyleItem item = new BrushStyleItem( );
			item.Value = style;
			item.Text = text;
			this.Add( item );
		}
		private void OnDrawItem( object sender, System.Windows.Forms.DrawItemEventArgs e )
		{
			// Index is -1 when the box has no items, so there is nothing to draw.
			if (e.Index >= 0)
			{
				System.Windows.Forms.ListBox listBox = ( System.Windows.Forms.ListBox )sender;
				BrushStyleItem item = ( BrushStyleItem )listBox.Items[e.Index];
				e.DrawBackground();
				bool selected = ( e.State & System.Windows.Forms.DrawItemState.Selected ) == System.Windows.Forms.DrawItemState.Selected;
				if (selected)
				{
					// Overwrites this list's TextColor on every paint, so a caller-set TextColor
					// does not survive drawing.
					this.TextColor = System.Drawing.SystemColors.HighlightText;
				}
				else
				{
					this.TextColor = System.Drawing.SystemColors.ControlText;
				}
				this.DrawItem(e.Graphics, e.Bounds, item);
			}
		}
		/// <summary>
		/// For bounds (0,0,120,20) the swatch is at (2,2) and 21 by 16: left+2, top+2 plus half the
		/// spare height (0), size minus 4. Text starts at x=26 and is 93 wide: 120-25-2. The brush
		/// is built over the whole row bounds, not the swatch. When GetBrush returns null, only the
		/// black outline is drawn.
		/// </summary>
		private void DrawItem( System.Drawing.Graphics graphics, System.Drawing.Rectangle rect, BrushStyleItem item )
		{
			if( graphics == null )
			{
				throw new System.ArgumentNullException( "graphics" );
			}
			if (item == null)
			{
				throw new System.ArgumentNullException("item");
			}
			RenraNia.Drawing.XBrushStyle brushStyle = new RenraNia.Drawing.XBrushStyle(this.BrushColor);
			brushStyle.Color2 = this.BrushColor2;
			brushStyle.Style = (RenraNia.Drawing.XBrushStyleConst)item.GetIntValue();
			System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(rect.Left + 2, rect.Top + 2 + ((rect.Height - this.GetItemSize().Height) / 2), this.GetItemSize().Width - 4, this.GetItemSize().Height - 4);
			System.Drawing.Brush brush = brushStyle.GetBrush(rect);
			if (brush != null)
			{
				graphics.FillRectangle(brush, rectangle);
				brush.Dispose();
			}
			graphics.DrawRectangle(System.Drawing.Pens.Black, rectangle);
			if (!string.IsNullOrEmpty(item.Text))
			{
				System.Drawing.RectangleF layoutRectangle = new System.Drawing.RectangleF(rect.Left + this.GetItemSize().Width + 1f, rect.Top, (rect.Width - this.GetItemSize().Width) - 2, rect.Height);
				using (System.Drawing.StringFormat format = new System.Drawing.StringFormat())
				{
					format.Alignment = System.Drawing.StringAlignment.Near;
					format.LineAlignment = System.Drawing.StringAlignment.Center;
					format.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
					using ( SolidBrush solidBrush = new SolidBrush( this.TextColor ) )
					{
						graphics.DrawString(item.Text, this.Font.Value, solidBrush, layoutRectangle, format);
					}
				}
			}
		}
		/// <summary>
		/// Copies entries into new BrushStyleItem objects, but colors and font revert to
		/// constructor defaults.
		/// </summary>
		public BrushStyleItemList Clone()
		{
			BrushStyleItemList list = new BrushStyleItemList( );
			foreach( BrushStyleItem item in ( ( System.Collections.Generic.List<BrushStyleItem> )this ) )
			{
				list.Add( ( RenraNia.Drawing.XBrushStyleConst )item.GetIntValue( ), item.Text );
			}
			return list;
		}
		/// <summary>
		/// Reports the same 25 by 20 size as GetItemSize.
		/// </summary>
		public System.Drawing.Size ItemSize
		{
			get
			{
				return new System.Drawing.Size( 25, 20 );
			}
		}
	}
}
