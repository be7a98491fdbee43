using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// The settings the bar and line chart (zzz.z0ZzZzphj) and the chart element read under
	/// short names.
	/// </summary>
	public partial class ChartDocumentStyle
	{
		/// <summary>Thickness (depth of the 3-D plot; 0 draws flat)</summary>
		internal float z0odk()
		{
			return this.thickness;
		}

		/// <summary>Angle</summary>
		internal float z0qdk()
		{
			return this.angle;
		}

		/// <summary>BarWidth</summary>
		internal int z0sdk()
		{
			return this.barWidth;
		}

		/// <summary>BarGroupSpacing</summary>
		internal int z0zfk()
		{
			return this.barGroupSpacing;
		}

		/// <summary>BarSpacing</summary>
		internal int z0ddk()
		{
			return this.barSpacing;
		}

		/// <summary>BarOpacity</summary>
		internal double z0kdk()
		{
			return this.barOpacity;
		}

		/// <summary>GridLineOffsetX</summary>
		internal int z0jdk()
		{
			return this.gridLineOffsetX;
		}

		/// <summary>GridLineOffsetY</summary>
		internal int z0zdk()
		{
			return this.gridLineOffsetY;
		}

		/// <summary>GridTextHeight</summary>
		internal int z0xdk()
		{
			return this.gridTextHeight;
		}

		/// <summary>GridTextWidth</summary>
		internal int z0adk()
		{
			return this.gridTextWidth;
		}

		/// <summary>HorizontalTextAlign</summary>
		internal StringAlignment z0gdk()
		{
			return this.horizontalTextAlign;
		}

		/// <summary>VerticalTextAlign</summary>
		internal StringAlignment z0idk()
		{
			return this.verticalTextAlign;
		}

		/// <summary>RipenessRate (how round the top of a bar is)</summary>
		internal float z0udk()
		{
			return this.ripenessRate;
		}

		/// <summary>TextColor</summary>
		internal Color z0rdk()
		{
			return this.textColor;
		}

		/// <summary>LabelStyle (value labels)</summary>
		internal ChartLabelStyle z0ndk()
		{
			return this.labelStyle;
		}

		/// <summary>CustomColorThemeH (colours of the horizontal grid lines)</summary>
		internal ColorTheme z0ksk()
		{
			return this.customColorThemeH;
		}
	}
}
