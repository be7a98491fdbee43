using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 图表配色方案
	/// </summary>
	[ComVisible(true)]
	public enum ColorThemeType
	{
		Default = 0,
		Air = 1,
		Through = 2,
		Summer = 3,
		Pin = 4,
		Wave = 5,
		City = 6,
		Compose = 7,
		Energy = 8,
		Dance = 9,
		Custom = 10
	}
}
