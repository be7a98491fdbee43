namespace zzz
{
	public partial class FontInfo
	{
		/// <summary>
		/// Keeps the four values; the hash code is computed once from them, so fonts that Equals
		/// finds equal hash alike.
		/// </summary>
		public FontInfo( string name , float size , System.Drawing.FontStyle style , System.Drawing.GraphicsUnit unit )
		{
			this.Name = name;
			this.Size = size;
			this.Style = style;
			this.Unit = unit;
			this.hashCode = unchecked( ( name == null ? 0 : name.GetHashCode() ) * 31 + size.GetHashCode() ) ^ ( ( int )style << 8 ) ^ ( int )unit;
		}
	}
}
