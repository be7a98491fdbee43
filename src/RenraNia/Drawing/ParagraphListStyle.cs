using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 段落列表样式
	/// </summary>
	[ComVisible(true)]
	public enum ParagraphListStyle
	{
		None = 0,
		ListNumberStyle = 1,
		ListNumberStyleArabic1 = 2,
		ListNumberStyleArabic2 = 3,
		ListNumberStyleLowercaseLetter = 4,
		ListNumberStyleLowercaseRoman = 5,
		ListNumberStyleNumberInCircle = 6,
		ListNumberStyleSimpChinNum1 = 7,
		ListNumberStyleSimpChinNum2 = 8,
		ListNumberStyleTradChinNum1 = 9,
		ListNumberStyleTradChinNum2 = 10,
		ListNumberStyleUppercaseLetter = 11,
		ListNumberStyleUppercaseRoman = 12,
		ListNumberStyleZodiac1 = 13,
		ListNumberStyleZodiac2 = 14,
		BulletedList = 15,
		BulletedListBlock = 16,
		BulletedListDiamond = 17,
		BulletedListCheck = 18,
		BulletedListRightArrow = 19,
		BulletedListHollowStar = 20
	}
}
