using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace RenraNia.Writer.Json
{
	/// <summary>
	/// Type converter of a value object that has a text form: ToString() writes it, and the
	/// type's static TryParse(string, T) fills a new instance from it. In a property grid the
	/// object also expands to its properties.
	/// </summary>
	/// <typeparam name="T">The value type; it has a public constructor without arguments.</typeparam>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class JsonTypeConverter<T> : ExpandableObjectConverter where T : class, new()
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			T item = new T();
			MethodInfo tryParse = typeof(T).GetMethod(
				"TryParse",
				BindingFlags.Public | BindingFlags.Static,
				null,
				new Type[] { typeof(string), typeof(T) },
				null);
			if (tryParse == null || !(bool)tryParse.Invoke(null, new object[] { text, item }))
			{
				throw new FormatException(text);
			}
			return item;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is T)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
