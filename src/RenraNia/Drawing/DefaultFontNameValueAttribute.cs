/*
 * Supplies a DefaultValueAttribute whose value is the shared default font name. The static
 * constructor fills that name from XFontValue before any instance reads it.
 */
using System.Runtime.InteropServices;
namespace RenraNia.Drawing
{
	/// <summary>
	/// 默认字体名称的属性
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.AttributeUsage(System.AttributeTargets.All , AllowMultiple = false)]
	public sealed class DefaultFontNameValueAttribute : System.ComponentModel.DefaultValueAttribute
	{
		public static string DefaultFontName = null;
		/// <summary>
		/// Each instance takes whatever DefaultFontName holds at construction, so a later
		/// assignment affects only attributes created afterwards.
		/// </summary>
		public DefaultFontNameValueAttribute()
			: base( DefaultFontName )
		{
		}
		static DefaultFontNameValueAttribute()
		{
			DefaultFontName = XFontValue.DefaultFontName;
		}
	}
}
