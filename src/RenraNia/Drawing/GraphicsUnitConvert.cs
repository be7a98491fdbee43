using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 度量单位换算
	/// </summary>
	/// <remarks>
	/// Every unit is measured in units per inch; Pixel and Display count 96 to the inch.
	/// </remarks>
	[ComVisible(false)]
	public static class GraphicsUnitConvert
	{
		/// <summary>
		/// 屏幕像素的 DPI
		/// </summary>
		public const double PixelsPerInch = 96.0;

		/// <summary>
		/// The resolution pixels are counted at; the views set it from the device they paint on.
		/// </summary>
		private static double pixelDpi = PixelsPerInch;

		/// <summary>
		/// Sets the resolution pixels are counted at (96 for a value of zero or less). It is
		/// shared by every caller.
		/// </summary>
		public static void SetDPI(float dpi)
		{
			pixelDpi = dpi > 0f ? dpi : PixelsPerInch;
		}

		/// <summary>
		/// 获得一英寸中包含的指定单位的个数
		/// </summary>
		public static double GetUnitsPerInch(GraphicsUnit unit)
		{
			switch (unit)
			{
				case GraphicsUnit.Document:
					return 300.0;
				case GraphicsUnit.Inch:
					return 1.0;
				case GraphicsUnit.Millimeter:
					return 25.4;
				case GraphicsUnit.Point:
					return 72.0;
				case GraphicsUnit.Pixel:
				case GraphicsUnit.Display:
				case GraphicsUnit.World:
					return pixelDpi;
				default:
					throw new ArgumentOutOfRangeException("unit", unit, null);
			}
		}

		/// <summary>
		/// 获得两种单位的比率：一英寸中第一种单位的个数除以第二种单位的个数。
		/// 例如 GetRate(Pixel, Document) 为 96/300；以第二种单位表示的数值乘以它得到以第一种单位表示的数值。
		/// </summary>
		public static double GetRate(GraphicsUnit unit1, GraphicsUnit unit2)
		{
			if (unit1 == unit2)
			{
				return 1.0;
			}
			return GetUnitsPerInch(unit1) / GetUnitsPerInch(unit2);
		}

		public static double Convert(double value, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			if (oldUnit == newUnit)
			{
				return value;
			}
			return value * GetRate(newUnit, oldUnit);
		}

		public static float Convert(float value, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			return (float)Convert((double)value, oldUnit, newUnit);
		}

		public static int Convert(int value, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			return (int)Math.Round(Convert((double)value, oldUnit, newUnit));
		}

		public static PointF Convert(PointF p, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			double rate = GetRate(newUnit, oldUnit);
			return new PointF((float)(p.X * rate), (float)(p.Y * rate));
		}

		public static SizeF Convert(SizeF size, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			double rate = GetRate(newUnit, oldUnit);
			return new SizeF((float)(size.Width * rate), (float)(size.Height * rate));
		}

		public static Size Convert(Size size, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			double rate = GetRate(newUnit, oldUnit);
			return new Size((int)Math.Round(size.Width * rate), (int)Math.Round(size.Height * rate));
		}

		public static RectangleF Convert(RectangleF rect, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			double rate = GetRate(newUnit, oldUnit);
			return new RectangleF(
				(float)(rect.X * rate),
				(float)(rect.Y * rate),
				(float)(rect.Width * rate),
				(float)(rect.Height * rate));
		}

		public static Rectangle Convert(Rectangle rect, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			double rate = GetRate(newUnit, oldUnit);
			return new Rectangle(
				(int)Math.Round(rect.X * rate),
				(int)Math.Round(rect.Y * rate),
				(int)Math.Round(rect.Width * rate),
				(int)Math.Round(rect.Height * rate));
		}

		/// <summary>
		/// 将像素数换算为打印单位(百分之一英寸，页面边距使用的单位)
		/// </summary>
		public static double PixelToPrintUnit(double pixels)
		{
			return Convert(pixels, GraphicsUnit.Pixel, GraphicsUnit.Inch) * 100.0;
		}

		/// <summary>
		/// 将以指定单位表示的数值换算为指定 DPI 下的像素数
		/// </summary>
		public static double ToPixel(double value, GraphicsUnit unit, double dpi)
		{
			if (unit == GraphicsUnit.Pixel)
			{
				return value;
			}
			return value * dpi / GetUnitsPerInch(unit);
		}

		/// <summary>
		/// 将指定 DPI 下的像素数换算为以指定单位表示的数值
		/// </summary>
		public static double FromPixel(double value, GraphicsUnit unit, double dpi)
		{
			if (unit == GraphicsUnit.Pixel)
			{
				return value;
			}
			return value * GetUnitsPerInch(unit) / dpi;
		}

		/// <summary>
		/// 将缇（1/1440 英寸）换算为指定单位
		/// </summary>
		public static double FromTwips(double value, GraphicsUnit unit)
		{
			return value * GetUnitsPerInch(unit) / 1440.0;
		}

		public static int FromTwips(int value, GraphicsUnit unit)
		{
			return (int)Math.Round(FromTwips((double)value, unit));
		}

		/// <summary>
		/// 将指定单位换算为缇（1/1440 英寸）
		/// </summary>
		public static double ToTwips(double value, GraphicsUnit unit)
		{
			return value * 1440.0 / GetUnitsPerInch(unit);
		}

		/// <summary>
		/// 将厘米换算为指定单位
		/// </summary>
		public static float ConvertFromCM(float value, GraphicsUnit unit)
		{
			return (float)Convert(value * 10.0, GraphicsUnit.Millimeter, unit);
		}

		/// <summary>
		/// 解析 CSS 长度文本（如 12pt、3mm、2cm、1in、1pc、10px 或不带单位的像素数），返回以指定单位表示的数值
		/// </summary>
		/// <param name="text">长度文本</param>
		/// <param name="unit">结果的单位</param>
		/// <param name="defaultValue">文本为空或无法解析时返回的值</param>
		public static double ParseCSSLength(string text, GraphicsUnit unit, double defaultValue)
		{
			if (text == null)
			{
				return defaultValue;
			}
			text = text.Trim().ToLowerInvariant();
			if (text.Length == 0)
			{
				return defaultValue;
			}
			int end = 0;
			while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.' || text[end] == '-' || text[end] == '+'))
			{
				end++;
			}
			double number;
			if (!double.TryParse(text.Substring(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				return defaultValue;
			}
			string suffix = text.Substring(end).Trim();
			switch (suffix)
			{
				case "":
				case "px":
					return Convert(number, GraphicsUnit.Pixel, unit);
				case "pt":
					return Convert(number, GraphicsUnit.Point, unit);
				case "mm":
					return Convert(number, GraphicsUnit.Millimeter, unit);
				case "cm":
					return Convert(number * 10.0, GraphicsUnit.Millimeter, unit);
				case "in":
					return Convert(number, GraphicsUnit.Inch, unit);
				case "pc":
					return Convert(number * 12.0, GraphicsUnit.Point, unit);
				default:
					return defaultValue;
			}
		}

		/// <summary>
		/// 将以指定单位表示的长度输出为 CSS 长度文本（以像素为单位）
		/// </summary>
		public static string ToCSSLength(double value, GraphicsUnit unit, zzz.z0ZzZzfcj numberStyle)
		{
			double pixels = Convert(value, unit, GraphicsUnit.Pixel);
			return Math.Round(pixels, 2).ToString(CultureInfo.InvariantCulture) + "px";
		}
	}
}
