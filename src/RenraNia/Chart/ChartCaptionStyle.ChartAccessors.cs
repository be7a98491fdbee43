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

		/// <summary>The tick texts, or null</summary>
		internal List<string> z0pdk
		{
			get { return this._TickTextList; }
		}
	}
}
