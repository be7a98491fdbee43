namespace RenraNia.Drawing
{
	public partial class XFontValue
	{
		/// <summary>
		/// The line height of this font on a drawing surface, in its page unit.
		/// </summary>
		public float z0zfk(DCGraphics g)
		{
			return g.GetFontHeight(this);
		}

		/// <summary>
		/// The font of notices and watermark text: the default font name at 12 points, as the
		/// notice font z0isk.
		/// </summary>
		public static XFontValue z0fdk()
		{
			return new XFontValue(DefaultFontName, 12f);
		}

		/// <summary>
		/// The line height of this font on a drawing surface, in its page unit (z0zfk).
		/// </summary>
		public float GetHeight(DCGraphics g)
		{
			return this.z0zfk(g);
		}
	}
}
