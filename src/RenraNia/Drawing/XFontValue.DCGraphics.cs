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
		/// The line height of this font on a drawing surface, in its page unit (z0zfk).
		/// </summary>
		public float GetHeight(DCGraphics g)
		{
			return this.z0zfk(g);
		}
	}
}
