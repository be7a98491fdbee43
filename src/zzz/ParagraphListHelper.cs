/*
 * Turns paragraph list styles into the marker text drawn before each list item, and maps marker
 * characters back to styles. A table built once in the static constructor links every style to
 * either a numbering template (for numbered styles), a single bullet character, or null (for
 * None). GetListItemText combines that template with GetNumberText, which formats the item number
 * in the style's own way. The remaining methods classify a style as numbered or bulleted, or read
 * the table with different fallbacks for None and unknown styles. Nothing is changed after the
 * static constructor.
 */
namespace zzz
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using RenraNia.Printing;
	using RenraNia.Common;
	using RenraNia.Drawing;
	using RenraNia.Writer.Dom;

	using RenraNia.Writer;

	/// <summary>
	/// 文章编辑器控件中使用的辅助工具集合类
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public static class ParagraphListHelper
	{
		/// <summary>
		/// 默认的项目符号
		/// </summary>
		private static readonly string DefaultBulletSymbol;

		/// <summary>
		/// 获得某种编号样式的说明文字
		/// </summary>
		public static readonly Dictionary<ParagraphListStyle , String> ListStyleSymbols ;
		/// <summary>
		/// Builds the style table before any member is used, so every method can read
		/// ListStyleSymbols without checking whether it is ready.
		/// </summary>
		static ParagraphListHelper ()
		{
			DefaultBulletSymbol = new string ((char) 183 , 1);
			Dictionary<ParagraphListStyle , String> dic = new Dictionary<ParagraphListStyle , String>();
			// The 14 numbered styles share three templates read from other classes; styles sharing
			// a template differ only in how GetNumberText formats the number.
			dic [ParagraphListStyle.ListNumberStyle] = z0ZzZzqkf.z0kak;
			dic [ParagraphListStyle.ListNumberStyleArabic1] = z0ZzZzvhf.z0msk;
			dic [ParagraphListStyle.ListNumberStyleArabic2] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleLowercaseLetter] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleLowercaseRoman] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleNumberInCircle] = z0ZzZzvhf.z0msk;
			dic [ParagraphListStyle.ListNumberStyleSimpChinNum1] = z0ZzZzqkf.z0kak;
			dic [ParagraphListStyle.ListNumberStyleSimpChinNum2] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleTradChinNum1] = z0ZzZzqkf.z0kak;
			dic [ParagraphListStyle.ListNumberStyleTradChinNum2] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleUppercaseLetter] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleUppercaseRoman] = z0ZzZzakf.z0adk;
			dic [ParagraphListStyle.ListNumberStyleZodiac1] = z0ZzZzvhf.z0msk;
			dic [ParagraphListStyle.ListNumberStyleZodiac2] = z0ZzZzvhf.z0msk;
			// None is stored with a null value, so ContainsKey(None) is true while the value is
			// null; GetListItemText and GetListStyleSymbol both end with null for it.
			dic [ParagraphListStyle.None] = null;
			// Each bulleted style gets a one-character string built from its code point; the
			// BulletedList entry uses the same code point as DefaultBulletSymbol.
			dic [ParagraphListStyle.BulletedList] = new string ((char) 183 , 1);
			dic [ParagraphListStyle.BulletedListBlock] = new string ((char) 9632 , 1);
			dic [ParagraphListStyle.BulletedListCheck] = new string ((char) 10003 , 1);
			dic [ParagraphListStyle.BulletedListDiamond] = new string ((char) 9830 , 1);
			dic [ParagraphListStyle.BulletedListHollowStar] = new string ((char) 9734 , 1);
			dic [ParagraphListStyle.BulletedListRightArrow] = new string ((char) 8594 , 1);
			ListStyleSymbols = dic;
		}

		/// <summary>
		/// 判断是否是数字
		/// </summary>
		/// <param name="value">编号样式</param>
		/// <returns>判断的结果</returns>
		public static bool IsNumberedListStyle(ParagraphListStyle value)
		{
			// Covers the same 14 styles that the static constructor pairs with numbering
			// templates; None, unknown values and the six bulleted styles return false.
			if(value == ParagraphListStyle.ListNumberStyle ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleArabic1 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleArabic2 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleLowercaseLetter ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleLowercaseRoman ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleNumberInCircle ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleSimpChinNum1 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleSimpChinNum2 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleTradChinNum1 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleTradChinNum2 ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleUppercaseLetter ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleUppercaseRoman ) { return true ; }
			if(value == ParagraphListStyle.ListNumberStyleZodiac1 ) { return true ; }
			return value == ParagraphListStyle.ListNumberStyleZodiac2;
		}

		/// <summary>
		/// 根据编号样式获得某个数字对应的文本表现形式
		/// </summary>
		/// <param name="value">数字</param>
		/// <param name="style">编号样式</param>
		/// <returns>数字的文本表现形式</returns>
		public static String GetNumberText(int value , ParagraphListStyle style)
		{
			// Styles with no case below, such as the bulleted ones and None, keep this plain
			// decimal text.
			String text = value.ToString() ;
			char ch ='.';
			switch( style )
			{
				case ParagraphListStyle.ListNumberStyle :
					text = value.ToString() ;
					break;
				case ParagraphListStyle.ListNumberStyleArabic1 :
					text = value.ToString() ;
					break;
				case ParagraphListStyle.ListNumberStyleArabic2 :
					text = value.ToString() ;
					break;
				case ParagraphListStyle.ListNumberStyleLowercaseLetter :
					// The number is passed as value - 1, so item 1 is formatted from index 0.
					text = z0ZzZztbj.z0zfk(value - 1, z0ZzZzsgf.z0vsk);
					break;
				case ParagraphListStyle.ListNumberStyleLowercaseRoman :
					// Both Roman styles use the same call and differ only in the case applied to
					// its result.
					text = z0ZzZztbj.z0zfk(value).ToLower();
					break;
				case ParagraphListStyle.ListNumberStyleNumberInCircle :
					{
						// The number is wrapped into the lookup string with value % str.Length, so
						// a value equal to the length maps back to index 0; a negative value gives
						// a negative index and the indexer throws.
						String str = z0ZzZzrjf.z0ndk;
						ch = str [value % str.Length];
						text = ch.ToString();
						break;
					}
				case ParagraphListStyle.ListNumberStyleSimpChinNum1 :
					// The Simplified Chinese styles pass true and the Traditional Chinese styles
					// pass false; the 1 and 2 variants of each format the number the same way.
					text = z0ZzZztbj.z0zfk(value, true );
					break;
				case ParagraphListStyle.ListNumberStyleSimpChinNum2 :
					text = z0ZzZztbj.z0zfk(value , true );
					break;
				case ParagraphListStyle.ListNumberStyleZodiac2 :
					{
						String str = z0ZzZzjlf.z0zdk;
						ch = str [value % str.Length];
						text = ch.ToString();
						break;
					}
				case ParagraphListStyle.ListNumberStyleTradChinNum1 :
					text = z0ZzZztbj.z0zfk(value , false );
					break;
				case ParagraphListStyle.ListNumberStyleTradChinNum2 :
					text = z0ZzZztbj.z0zfk(value , false );
					break;
				case ParagraphListStyle.ListNumberStyleUppercaseLetter :
					text = z0ZzZztbj.z0zfk(value - 1 , z0ZzZzmjf.z0msk);
					break;
				case ParagraphListStyle.ListNumberStyleUppercaseRoman :
					text = z0ZzZztbj.z0zfk(value).ToUpper();
					break;
				case ParagraphListStyle.ListNumberStyleZodiac1 :
					{
						String str = z0ZzZznhf.z0jdk;
						ch = str [value % str.Length];
						text = ch.ToString() ;
						break;
					}
			}
			return text;
		}

		/// <summary>
		/// 根据数字的文本表现形式获得编号样式
		/// </summary>
		/// <param name="ch">数字的文本表现形式</param>
		/// <returns>数字的编号样式</returns>
		public static ParagraphListStyle GetListStyleBySymbol(char ch)
		{
			// Goes through the table in the dictionary's enumeration order and returns the first
			// style whose string passes the test below; null and empty values, such as None's, are
			// skipped.
			foreach( ParagraphListStyle key in ListStyleSymbols.Keys )
			{
				String txt = ListStyleSymbols[key] ;
				if( String.IsNullOrEmpty(txt))
				{
					continue ;
				}
				// Only the low 8 bits of each character are compared, so characters that share a
				// low byte match each other. For example, code point 183 has low byte 0xB7, and
				// 9632 (0x25A0) has low byte 0xA0.
				if( ( txt [0] & 0xff) == (ch & 0xff ))
				{
					return key ;
				}
			}
			// A character that matches no entry is treated as the plain bullet style.
			return ParagraphListStyle.BulletedList ;
		}

		/// <summary>
		/// 获得数字的文本表现形式
		/// </summary>
		/// <param name="value">数字</param>
		/// <param name="style">编号样式</param>
		/// <returns>数字的文本表现形式</returns>
		public static string GetListItemText(int value , ParagraphListStyle style)
		{
			// A style missing from the table falls back to the template used by ListNumberStyle.
			String symbol = z0ZzZzqkf.z0kak ;
			if( ListStyleSymbols.ContainsKey(style) )
			{
				symbol = ListStyleSymbols[style] ;
			}
			// None ends here, because its table value is null, so no text is built for it.
			if( String.IsNullOrEmpty(symbol))
			{
				return null;
			}
			String txt = GetNumberText( value , style);
			// Every occurrence of the marker string in the template is replaced by the formatted
			// number; a template that does not contain the marker is returned unchanged.
			return symbol.Replace( z0ZzZzjhf.z0zdk , txt );
		}

		/// <summary>
		/// 获得某种编号样式的说明文字
		/// </summary>
		/// <param name="style">编号样式</param>
		/// <returns>说明文字</returns>
		public static String GetBulletText(ParagraphListStyle style)
		{
			// Unlike GetListStyleSymbol, None and unknown styles both return the default bullet
			// instead of null; numbered styles return their raw template.
			if( style == ParagraphListStyle.None )
			{
				return DefaultBulletSymbol ;
			}
			String s;
			if( ListStyleSymbols.TryGetValue(style, out s) == false )
			{
				return DefaultBulletSymbol;
			}
			return s;
		}

		/// <summary>
		/// 某种编号样式是否是无序的
		/// </summary>
		/// <param name="style">编号样式</param>
		/// <returns>是否是无序的</returns>
		public static bool IsBulletedListStyle(ParagraphListStyle style)
		{
			return
				style == ParagraphListStyle.BulletedList ||
				style == ParagraphListStyle.BulletedListBlock ||
				style == ParagraphListStyle.BulletedListCheck ||
				style == ParagraphListStyle.BulletedListDiamond ||
				style == ParagraphListStyle.BulletedListHollowStar ||
				style == ParagraphListStyle.BulletedListRightArrow;
		}

		/// <summary>
		/// 获得编号样式的标记字符串
		/// </summary>
		/// <param name="style">文档样式</param>
		/// <returns>标记字符串</returns>
		public static string GetListStyleSymbol(ParagraphListStyle style)
		{
			// None and styles missing from the table both give null; every other style gets its
			// table value as is.
			if (style == ParagraphListStyle.None) { return null; }
			String symbol = null;
			if (ListStyleSymbols.TryGetValue(style, out symbol))
			{
				return symbol;
			}
			return null;
		}
	}

}
