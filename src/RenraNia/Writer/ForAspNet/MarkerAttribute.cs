/*
 * Declares an attribute holding two integers that can be applied any number of times to any
 * target.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.ForAspNet
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class MarkerAttribute : Attribute
	{
		public int SecondValue = -1;

		public int FirstValue = -1;

		/// <summary>
		/// Sets both fields, replacing their -1 initial values.
		/// </summary>
		public MarkerAttribute(int firstValue, int secondValue)
		{
			FirstValue = firstValue;
			SecondValue = secondValue;
		}
	}
}
