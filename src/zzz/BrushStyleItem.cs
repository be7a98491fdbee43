/*
 * Pairs a brush style constant with display text, as one row in an owner-drawn list box. A new
 * item defaults to Solid with null text.
 */
namespace zzz
{
	/// <summary>
	/// 画刷样式列表项
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class  BrushStyleItem
	{
		private string myText = null;
		private RenraNia.Drawing.XBrushStyleConst myValue = RenraNia.Drawing.XBrushStyleConst.Solid;
		public BrushStyleItem()
		{
		}
		public RenraNia.Drawing.XBrushStyleConst Value
		{
			get
			{
				return this.myValue;
			}
			set
			{
				this.myValue = value;
			}
		}
		public BrushStyleItem( RenraNia.Drawing.XBrushStyleConst style, string text )
		{
			this.Value = style;
			this.Text = text;
		}
		public string Text
		{
			get
			{
				return this.myText;
			}
			set
			{
				this.myText = value;
			}
		}
		/// <summary>
		/// Exposes the style's underlying integer, which the list uses to compare items and convert
		/// them back to the enum.
		/// </summary>
		internal int GetIntValue( )
		{
			RenraNia.Drawing.XBrushStyleConst styleConst = this.myValue;
			return ( int )styleConst;
		}
	}
}
