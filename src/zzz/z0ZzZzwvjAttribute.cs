using System;
using System.ComponentModel;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// The default value of a Color property, given by the colour's name (e.g. "Black",
	/// "Transparent"); designers and serializers compare the property with it.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzwvjAttribute : DefaultValueAttribute
	{
		public z0ZzZzwvjAttribute(string colorName)
			: base(Color.FromName(colorName))
		{
		}
	}
}
