/*
 * Holds the shared state of XmlSerializeHelper: format strings, color texts, the ARGB values of
 * black, white and gray, and the property check cache. All of it is set once in the static
 * constructor before any member of the class is used.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using zzz;

namespace zzz
{
	/// <summary>
	/// 反射静态方法类
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[System.Runtime.InteropServices.ComVisible( false )]
	public static partial class XmlSerializeHelper
	{
		private static readonly string WhiteText;
		private static readonly Dictionary<PropertyInfo, bool> PropertyCheckCache;
		private static readonly string DateTimeFormat;
		private static readonly string HexFormat;
		private static readonly int WhiteArgb;
		private static readonly string BlackHtmlText;
		private static readonly string WhiteHtmlText;
		private static readonly string GrayText;
		private static readonly string EmptyColorName;
		private static readonly int GrayArgb;
		private static readonly int BlackArgb;
		private static readonly string TransparentHtmlText;
		private static readonly string EmptyHtmlText;
		private static readonly string BlackText;

		static XmlSerializeHelper()
		{
			PropertyCheckCache = new Dictionary<PropertyInfo, bool>();
			// HexFormat must be set before GrayText, which formats Gray's channels with it.
			HexFormat = z0ZzZzixg.z0dqk;
			BlackArgb = Color.Black.ToArgb();
			BlackText = z0ZzZzxjf.z0hsk;
			WhiteArgb = Color.White.ToArgb();
			WhiteText = z0ZzZzbjf.z0vdk;
			GrayArgb = Color.Gray.ToArgb();
			// GrayText is built the same way ColorToString spells other opaque colors, so both
			// give the same text for gray.
			GrayText = z0ZzZzxlf.z0rsk + Color.Gray.R.ToString(HexFormat) + Color.Gray.G.ToString(HexFormat) + Color.Gray.B.ToString(HexFormat);
			EmptyHtmlText = z0ZzZzthf.z0usk;
			TransparentHtmlText = z0ZzZzpgf.z0wsk;
			// BlackHtmlText reads the same field as BlackText, so the text ColorToString writes
			// for black is the text StringToColor's seven-character branch compares against.
			BlackHtmlText = z0ZzZzxjf.z0hsk;
			WhiteHtmlText = z0ZzZznhf.z0usk;
			EmptyColorName = z0ZzZzkzg.z0udk;
			DateTimeFormat = z0ZzZzqlf.z0oak;
		}
	}
}
