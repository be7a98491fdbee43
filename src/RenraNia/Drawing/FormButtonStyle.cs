using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 表单按钮样式
	/// </summary>
	[ComVisible(true)]
	public enum FormButtonStyle
	{
		None = 0,
		Auto = 1,
		Button = 2,
		FloatButton = 3,
		ComboBoxButton = 4,
		DateTimePicker = 5,
		Default = Auto
	}
}
