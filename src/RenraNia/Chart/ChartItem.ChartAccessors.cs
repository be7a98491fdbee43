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
		/// <summary>GetValues</summary>
		internal ChartItemValueCollection z0ldk()
		{
			return this.GetValues();
		}

		/// <summary>The style the chart resolved for this item (InnerStyle)</summary>
		internal ChartStyleConsts z0idk
		{
			get { return this.InnerStyle; }
			set { this.InnerStyle = value; }
		}

		/// <summary>GetColor</summary>
		internal Color z0zfk()
		{
			return this.GetColor();
		}

		/// <summary>GetPen (the caller disposes it)</summary>
		internal Pen z0hdk()
		{
			return this.GetPen();
		}

		/// <summary>GetSolidBrush (the caller disposes it)</summary>
		internal SolidBrush z0kdk()
		{
			return this.GetSolidBrush();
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

		internal double z0fdk()
		{
			return this.GetValue();
		}

		internal void z0zfk(double p0)
		{
			this.SetValue(p0);
		}

		internal void z0zfk(string p0)
		{
			this.SetText(p0);
		}

		/// <summary>The label text</summary>
		internal string z0hdk()
		{
			return this.GetText();
		}

		/// <summary>Whether the value counts (HaveValue)</summary>
		internal bool z0gdk()
		{
			return this.HaveValue();
		}

		/// <summary>The bar rectangle</summary>
		internal RectangleF z0zfk()
		{
			return this.GetLabelRectangle();
		}

		internal void z0zfk(RectangleF p0)
		{
			this.SetLabelRectangle(p0);
		}

		/// <summary>The point of a line or point value</summary>
		internal PointF z0ldk()
		{
			return this.GetSymbolLocation();
		}

		internal void z0zfk(PointF p0)
		{
			this.SetSymbolLocation(p0);
		}

		/// <summary>The point of the next value of the same item</summary>
		internal void z0ldk(PointF p0)
		{
			this.SetLineLocation(p0);
		}

		internal void z0zfk(float p0, float p1)
		{
			this.OffsetLabel(p0, p1);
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
