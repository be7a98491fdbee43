using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 会计数字单位的写法
	/// </summary>
	[ComVisible(true)]
	public enum AccountingNumberUnitMode
	{
		LowerCaseChinese = 0,
		CapitalChinese = 1
	}
}
