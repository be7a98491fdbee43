using System.Collections.Generic;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// What the bar and line chart (zzz.z0ZzZzphj) and the chart element ask of a caption or
	/// axis under short names.
	/// </summary>
	public partial class ChartCaptionStyle
	{
		/// <summary>GetIsVisible: visible and of some height</summary>
		internal bool z0zfk()
		{
			return this.GetIsVisible();
		}

		/// <summary>ContainsDrawText</summary>
		internal bool z0tdk()
		{
			return this.ContainsDrawText();
		}

		/// <summary>The height (or, for an axis, the width) it takes</summary>
		internal float z0rdk()
		{
			return this.GetUsedHeight();
		}

		/// <summary>Text</summary>
		internal string z0ldk()
		{
			return this.Text;
		}

		/// <summary>The largest value the axis draws</summary>
		internal double z0fdk()
		{
			return this.GetDrawMaxValue();
		}

		/// <summary>The smallest value the axis draws</summary>
		internal double z0jdk()
		{
			return this.GetDrawMinValue();
		}

		internal void z0ldk(double p0)
		{
			this.SetDrawMaxValue(p0);
		}

		internal void z0zfk(double p0)
		{
			this.SetDrawMinValue(p0);
		}

		/// <summary>MaxMinValueStyle as its number</summary>
		internal int z0wdk()
		{
			return this.GetMaxMinValueStyle();
		}

		/// <summary>DrawVertical (an axis)</summary>
		internal void z0zfk(DCGraphics p0, System.Drawing.RectangleF p1)
		{
			this.DrawVertical(p0, p1);
		}

		/// <summary>DrawHorizontal (the title and the caption under the plot)</summary>
		internal void z0ldk(DCGraphics p0, System.Drawing.RectangleF p1)
		{
			this.DrawHorizontal(p0, p1);
		}

		/// <summary>The tick texts, or null</summary>
		internal List<string> z0pdk
		{
			get { return this._TickTextList; }
		}
	}
}
