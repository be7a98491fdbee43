/*
 * Describes a font by name, size, style flags and unit, so fonts can be compared and recreated
 * without keeping a Font object. The flag properties test single bits of Style.
 */
using System.Drawing;
using RenraNia.Drawing;
namespace zzz
{
	/// <summary>
	/// 字体对象信息
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public partial class  FontInfo
	{
		private int hashCode;
		public readonly string Name;
		public readonly float Size;
		public readonly System.Drawing.FontStyle Style;
		public readonly System.Drawing.GraphicsUnit Unit;
		public bool Italic
		{
			get
			{
				return ( this.Style & System.Drawing.FontStyle.Italic ) == System.Drawing.FontStyle.Italic;
			}
		}
		public bool Bold
		{
			get
			{
				return ( this.Style & System.Drawing.FontStyle.Bold ) == System.Drawing.FontStyle.Bold;
			}
		}
		/// <summary>
		/// Copies the four descriptive values from an existing Font.
		/// </summary>
		public FontInfo( System.Drawing.Font font ) : this( font.Name , font.Size , font.Style , font.Unit )
		{
		}
		public bool Underline
		{
			get
			{
				return ( this.Style & System.Drawing.FontStyle.Underline ) == System.Drawing.FontStyle.Underline;
			}
		}
		public bool Strikeout
		{
			get
			{
				return ( this.Style & System.Drawing.FontStyle.Strikeout ) == System.Drawing.FontStyle.Strikeout;
			}
		}
		public override int GetHashCode()
		{
			return this.hashCode;
		}
		/// <summary>
		/// Two infos are equal when name (ordinal, case-sensitive), size, style and unit all match.
		/// </summary>
		public override bool Equals( object obj )
		{
			FontInfo info;
			
			if( obj == this )
			{
				return true;
			}
			else
			{
				info = ( FontInfo )obj;
				if (this.Name == info.Name && this.Size == info.Size && this.Style == info.Style)
				{
					return ( this.Unit == info.Unit );
				}
				return false;
			}
		}
		/// <summary>
		/// Creates a new Font on every call, so the caller owns it and must dispose it. The name is
		/// passed through XFontValue.z0zfk first.
		/// </summary>
		public System.Drawing.Font CreateFont()
		{
			return new System.Drawing.Font(XFontValue.z0zfk(this.Name, false), this.Size, this.Style, this.Unit);
		}
	}
}
