namespace RenraNia.Drawing
{
	public partial class XFontValue
	{
		/// <summary>
		/// 标准字体名称：the font names the font-name editor offers, those of the fonts installed on
		/// the system.
		/// </summary>
		public static string[] STANDARD_FONTS
		{
			get
			{
				return z0idk;
			}
		}
	}
}
