using System;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 颜色属性的默认值（颜色名称）；即 zzz.z0ZzZzwvjAttribute。
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DefaultColorValueAttribute : zzz.z0ZzZzwvjAttribute
	{
		public DefaultColorValueAttribute(string colorName)
			: base(colorName)
		{
		}
	}

	/// <summary>
	/// 颜色属性的默认值（颜色名称）；即 zzz.z0ZzZzwvjAttribute。
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DefaultColorAttribute : zzz.z0ZzZzwvjAttribute
	{
		public DefaultColorAttribute(string colorName)
			: base(colorName)
		{
		}
	}
}
