using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// What the bar and line chart (zzz.z0ZzZzphj), its data binder and the chart element ask of
	/// a chart item under short names.
	/// </summary>
	public partial class ChartItem
	{

		/// <summary>The style the chart resolved for this item (InnerStyle)</summary>
		internal ChartStyleConsts z0idk
		{
			get { return this.InnerStyle; }
			set { this.InnerStyle = value; }
		}
	}

	/// <summary>
	/// The value's members under the short names the chart and the binders use.
	/// </summary>
	public partial class ChartItemValue
	{
		/// <summary>The item the value belongs to</summary>
		internal ChartItem z0wdk
		{
			get { return this.ChartItem; }
			set { this.ChartItem = value; }
		}

		/// <summary>Where a stacked value starts (InnerRealValue)</summary>
		internal double z0ydk
		{
			get { return this.InnerRealValue; }
			set { this.InnerRealValue = value; }
		}

		/// <summary>
		/// The area the value covers in the drawing (its bar or symbol), for hit tests.
		/// </summary>
		[System.NonSerialized]
		private zzz.z0ZzZzcij _HitArea = null;

		internal void z0zfk(zzz.z0ZzZzcij p0)
		{
			this._HitArea = p0;
		}

		internal zzz.z0ZzZzcij z0kdk()
		{
			return this._HitArea;
		}
	}

	/// <summary>
	/// The value-label settings under the short names the chart reads.
	/// </summary>
	public partial class ChartLabelStyle
	{
		internal bool z0jdk()
		{
			return this._Visible;
		}

		internal XFontValue z0kdk()
		{
			return this._Font;
		}

		internal Color z0zfk()
		{
			return this._BackColor;
		}

		internal Color z0ldk()
		{
			return this._Color;
		}

		internal Color z0hdk()
		{
			return this._BorderColor;
		}
	}
}
