/*
 * Lays out and paints a chart whose items are drawn as bars, lines or points against one or more
 * value axes, with a title, an x-axis caption and a legend. The caller first supplies the outer
 * rectangle through the bounds setters and a style through z0zfk(ChartDocumentStyle). Then
 * z0zfk(DCGraphics) runs the layout: it carves the plot out of the bounds and sets each axis's
 * draw range. It also places every value as a bar rectangle or a symbol point and rescales them
 * along the category axis. z0ldk(DCGraphics, RectangleF) paints from that stored geometry, so
 * layout must run first; _plotArea is only created there.
 */
namespace zzz
{
	[System.Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class z0ZzZzphj : RenraNia.Chart.Chart
	{
		/// <summary>
		/// Returns the same style object as z0sdk and z0qdk, the one last passed to
		/// z0zfk(ChartDocumentStyle).
		/// </summary>
		internal override RenraNia.Chart.ChartDocumentStyle RootContext
		{
			get { return z0sdk(); }
		}

		/// <summary>
		/// Outer rectangle the layout starts from. It can be set whole with z0zfk(RectangleF) or
		/// one field at a time through the float setters for X, Y, Width and Height.
		/// </summary>
		private System.Drawing.RectangleF _bounds;

		/// <summary>
		/// Items whose resolved style is Bar, rebuilt by each layout. An item's index in this list
		/// gives its bar slot inside a category group.
		/// </summary>
		private RenraNia.Chart.ChartItemCollection _barItems;

		/// <summary>
		/// Smallest raw value found by the last layout, read back through z0ddk.
		/// </summary>
		private double _minValue;

		private RenraNia.Chart.ChartLegend _legend;

		private RenraNia.Chart.ChartDocumentStyle _style;

		/// <summary>
		/// Extent of the placed content along the category axis, measured from the plot's edge.
		/// After zooming it equals the plot's width or height.
		/// </summary>
		private float _contentLength;

		/// <summary>
		/// Length of the longest item's value list, which is the number of category groups laid out
		/// and labelled.
		/// </summary>
		private int _maxValueCount;

		/// <summary>
		/// Factor that scales positions along the category axis so the content fits the plot. 1.0
		/// means no scaling; painting also multiplies group widths by it.
		/// </summary>
		private double _zoomRate;

		/// <summary>
		/// Working rectangle that the layout shrinks step by step until it is the plot. Value
		/// labels are later clamped inside it.
		/// </summary>
		private System.Drawing.RectangleF _clientBounds;

		/// <summary>
		/// Cleared at the start of each layout. Otherwise it changes only through StateInvalidate.
		/// </summary>
		private bool _stateInvalidate;

		/// <summary>
		/// Created lazily by the layout method. The painting methods use it without a null check,
		/// so they need a layout first.
		/// </summary>
		private Chart3DRectangle _plotArea;

		/// <summary>
		/// Width of one category group, which is the step between successive values of an item. The
		/// layout sets it and GroupSize returns it.
		/// </summary>
		protected int z0vdk;

		/// <summary>
		/// Bar values in category order: for each value index, one value per bar item in _barItems
		/// order. Bars are painted by walking this list.
		/// </summary>
		private RenraNia.Chart.ChartItemValueCollection _orderedValues;

		/// <summary>
		/// Chart items, shared with Items and z0fdk. Replacing it through the Items setter changes
		/// what the next layout and paint see.
		/// </summary>
		protected RenraNia.Chart.ChartItemCollection z0xdk;

		/// <summary>
		/// Largest raw value from the last layout. In cascade style it is replaced by the largest
		/// per-index total of the stacked values.
		/// </summary>
		private double _maxValue;

		/// <summary>
		/// A chart with no items yet, its legend and the lists the layout fills.
		/// </summary>
		public z0ZzZzphj()
		{
			z0xdk = new RenraNia.Chart.ChartItemCollection();
			_barItems = new RenraNia.Chart.ChartItemCollection();
			_orderedValues = new RenraNia.Chart.ChartItemValueCollection();
			// The legend exists from construction, so z0adk returns null only after
			// z0zfk(ChartLegend) is given null.
			_legend = new RenraNia.Chart.ChartLegend();
		}

		public double z0zfk()
		{
			return _maxValue;
		}

		public void z0zfk(System.Drawing.RectangleF p0)
		{
			_bounds = p0;
		}

		public float z0ldk()
		{
			return _bounds.Height;
		}

		public void z0zfk(RenraNia.Chart.ChartDocumentStyle p0)
		{
			_style = p0;
		}

		public void z0zfk(float p0)
		{
			_bounds.Width = p0;
		}

		/// <summary>
		/// Maps value p0 to a fraction of the axis whose name matches the owning item's text,
		/// falling back to the first axis. With no axes at all it reports through z0ZzZzbij and
		/// returns 0. Outside percent style the result is clamped to 0..1. On an axis drawn from 0
		/// to 200, 50 gives 0.25, 250 gives 1 and -10 gives 0.
		/// </summary>
		private double GetValueRate(double p0, RenraNia.Chart.ChartItemValue p1)
		{
			RenraNia.Chart.ChartCaptionStyle axis = z0sdk().z0tdk().GetChartCaptionStyleByName(p1.z0wdk.Text);
			if (axis == null)
			{
				if (!(z0sdk().z0tdk().Count > 0))
				{
					z0ZzZzbij.z0wdk().z0ldk(z0ZzZzoxg.z0tdk);
					return 0.0;
				}
				axis = z0sdk().z0tdk()[0];
			}
			// Values that z0ZzZzxij.z0zfk flags map to 0, so they add neither a start nor a length
			// to a bar.
			if (z0ZzZzxij.z0zfk(p0))
			{
				return 0.0;
			}
			// In percent style the fraction comes from the total of all values at the same index,
			// and it is not clamped. Values 10, 30 and 60 at one index give 10 a rate of 0.1.
			if (z0sdk().PercentStyle)
			{
				if (p1 == null)
				{
					return p0 / (axis.GetDrawMaxValue() - axis.GetDrawMinValue());
				}
				RenraNia.Chart.ChartItemValueCollection values = z0zfk(p1.Index);
				double total = values.TotalValue;
				return p0 / total;
			}
			// A flat or inverted range would divide by zero or a negative span, so such an axis
			// maps every value to 0.
			if (axis.GetDrawMaxValue() <= axis.GetDrawMinValue())
			{
				return 0.0;
			}
			double rate = (p0 - axis.GetDrawMinValue()) / (axis.GetDrawMaxValue() - axis.GetDrawMinValue());
			if (rate < 0.0)
			{
				rate = 0.0;
			}
			if (rate > 1.0)
			{
				rate = 1.0;
			}
			return rate;
		}

		/// <summary>
		/// Group width from the last layout; it is 0 until a layout has run.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(0)]
		public int GroupSize()
		{
			return z0vdk;
		}

		public float z0kdk()
		{
			return _bounds.Top;
		}

		/// <summary>
		/// Resolves the symbol and its size from the value first and falls back to the owning item
		/// for Default or non-positive settings. It then centres a square of that size on the
		/// value's symbol location. The square is stored in a new path on the value before the clip
		/// test, so it is recorded even when it is not painted.
		/// </summary>
		private void DrawSymbol(RenraNia.Chart.ChartItemValue p0, RenraNia.Drawing.DCGraphics p1, System.Drawing.RectangleF p2)
		{
			RenraNia.Drawing.ShapeTypes symbol = p0.SymbolType;
			if (symbol == RenraNia.Drawing.ShapeTypes.None)
			{
				return;
			}
			if (p0.z0wdk == null)
			{
				return;
			}
			int size = p0.NewSymbolSize;
			if (size <= 0)
			{
				size = p0.z0wdk.SymbolSize;
			}
			if (symbol == RenraNia.Drawing.ShapeTypes.Default)
			{
				symbol = p0.z0wdk.SymbolType;
			}
			if (symbol == RenraNia.Drawing.ShapeTypes.Default || symbol == RenraNia.Drawing.ShapeTypes.None)
			{
				return;
			}
			if (!(size > 0))
			{
				return;
			}
			System.Drawing.PointF point = p0.GetSymbolLocation();
			// Layout sets a NaN point for values that z0ZzZzxij.z0zfk flags, and such values get
			// no symbol.
			if (float.IsNaN(point.Y))
			{
				return;
			}
			// size / 2 is integer division, so a size of 7 at (100, 50) gives the square (97, 47,
			// 7, 7).
			System.Drawing.Rectangle symbolBounds = new System.Drawing.Rectangle((int)(point.X - size / 2), (int)(point.Y - size / 2), size, size);
			p0.z0zfk(new z0ZzZzcij());
			AddRectangle(p0.z0kdk(), (System.Drawing.RectangleF)symbolBounds);
			if (!(p2.IsEmpty || p2.IntersectsWith((System.Drawing.RectangleF)symbolBounds)))
			{
				return;
			}
			ShapeRenderer shape = new ShapeRenderer();
			shape.Bounds = new System.Drawing.RectangleF(symbolBounds.Left, symbolBounds.Top, symbolBounds.Width, symbolBounds.Height);
			shape.ShapeType = symbol;
			// Whether to outline or fill follows the item's own symbol type, not the resolved one.
			// Cross shapes are stroked with the item pen and the rest are filled with its solid
			// brush.
			if (p0.z0wdk.SymbolType == RenraNia.Drawing.ShapeTypes.Cross || p0.z0wdk.SymbolType == RenraNia.Drawing.ShapeTypes.XCross)
			{
				shape.Pen = p0.z0wdk.GetPen();
				shape.DrawBorder(p1);
			}
			else
			{
				shape.Brush = p0.z0wdk.GetSolidBrush();
				shape.FillShape(p1);
			}
		}

		public float z0jdk()
		{
			return _bounds.Width;
		}

		/// <summary>
		/// Runs the whole layout. It trims the outer bounds for margins, title, legend, axis strips
		/// and x-axis caption, then finds value extremes and stacked bases and sets each axis's
		/// draw range. It then orders the bars, computes the group width, places each value,
		/// rescales to fit and links each line point to the next. Painting reads everything this
		/// method stores.
		/// </summary>
		public void z0zfk(RenraNia.Drawing.DCGraphics p0)
		{
			if (_plotArea == null)
			{
				_plotArea = new Chart3DRectangle();
			}
			// Without a style every later step would dereference null, so a default style is
			// created and stored first.
			if (z0sdk() == null)
			{
				z0zfk(new RenraNia.Chart.ChartDocumentStyle());
			}
			_stateInvalidate = false;
			// The plot area gets the style settings before its offsets are read just below.
			_plotArea.z0zfk(z0sdk().z0odk());
			_plotArea.z0ldk(z0sdk().z0qdk());
			_plotArea.z0zfk(z0sdk().GridBackground);
			_plotArea.z0ldk(z0sdk().BarBorderPen);
			float offsetX = _plotArea.z0gdk();
			float offsetY = _plotArea.z0jdk();
			// The four margins come off the outer bounds: z0jsk on the left, z0cdk on the right,
			// z0pdk at the top and z0ldk at the bottom. Bounds (0, 0, 400, 300) with margins 10,
			// 10, 5, 5 become (10, 5, 380, 290).
			_clientBounds = z0gdk();
			_clientBounds.X = _clientBounds.X + z0sdk().z0jsk();
			_clientBounds.Y = _clientBounds.Y + z0sdk().z0pdk();
			_clientBounds.Width = _clientBounds.Width - z0sdk().z0jsk() - z0sdk().z0cdk();
			_clientBounds.Height = _clientBounds.Height - z0sdk().z0pdk() - z0sdk().z0ldk();
			bool titleVisible = z0sdk().Caption.GetIsVisible();
			if (titleVisible)
			{
				z0sdk().Caption.Bounds = new System.Drawing.RectangleF(_clientBounds.Left, _clientBounds.Top, _clientBounds.Width, z0sdk().Caption.GetUsedHeight());
				_clientBounds.Y += z0sdk().Caption.GetUsedHeight();
				_clientBounds.Height -= z0sdk().Caption.GetUsedHeight();
			}
			if (_legend != null)
			{
				_legend.SetStyle(z0sdk().z0hdk());
			}
			// The legend is rebuilt only when its style's z0kdk is set. Each entry takes the
			// item's text, colour and line width. Bars get a rectangle, and lines or points get
			// their own symbol, or a rectangle when it is None. The legend's Layout returns the
			// space left for the chart.
			if (z0adk() != null && z0adk().GetStyle().z0kdk())
			{
				z0adk().GetItems().Clear();
				foreach (RenraNia.Chart.ChartItem item in z0fdk())
				{
					item.z0tdk = this;
					RenraNia.Chart.ChartLegentItem legendItem = new RenraNia.Chart.ChartLegentItem();
					legendItem.Text = item.Text;
					RenraNia.Chart.ChartStyleConsts itemStyle = item.Style;
					if (itemStyle == RenraNia.Chart.ChartStyleConsts.Default)
					{
						itemStyle = z0sdk().Style;
					}
					if (itemStyle == RenraNia.Chart.ChartStyleConsts.Default)
					{
						itemStyle = RenraNia.Chart.ChartStyleConsts.Bar;
					}
					// The item's style resolves from the item to the document and then to Bar. The
					// layout loop below repeats the same resolution for every item.
					item.z0idk = itemStyle;
					if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Bar)
					{
						legendItem.Symbol = RenraNia.Drawing.ShapeTypes.Rectangle;
					}
					else if (!(item.SymbolType == RenraNia.Drawing.ShapeTypes.None))
					{
						legendItem.Symbol = item.SymbolType;
					}
					else
					{
						legendItem.Symbol = RenraNia.Drawing.ShapeTypes.Rectangle;
					}
					legendItem.Color = item.GetColor();
					legendItem.LineWidth = item.LineWidth;
					z0adk().GetItems().Add(legendItem);
				}
				_clientBounds = z0adk().Layout(p0, _clientBounds);
				z0adk().Arrange(p0);
			}
			// Each visible axis takes a full-height strip as wide as its used height. Axes for
			// which z0qdk is true stack from the left and push the plot right; the others stack
			// from the right. Two 40-pixel axes on a 380-wide area leave 300.
			foreach (RenraNia.Chart.ChartCaptionStyle axis in z0sdk().z0tdk())
			{
				if (!axis.GetIsVisible())
				{
					continue;
				}
				if (axis.z0qdk())
				{
					axis.Bounds = new System.Drawing.RectangleF(_clientBounds.X, _clientBounds.Y, axis.GetUsedHeight(), _clientBounds.Height);
					_clientBounds.X += axis.GetUsedHeight();
					_clientBounds.Width -= axis.GetUsedHeight();
				}
				else
				{
					axis.Bounds = new System.Drawing.RectangleF(_clientBounds.X + _clientBounds.Width - axis.GetUsedHeight(), _clientBounds.Y, axis.GetUsedHeight(), _clientBounds.Height);
					_clientBounds.Width -= axis.GetUsedHeight();
				}
			}
			// The x-axis caption takes a strip along the bottom of what is left.
			if (z0sdk().XAxisCaption.GetIsVisible())
			{
				z0sdk().XAxisCaption.Bounds = new System.Drawing.RectangleF(_clientBounds.Left, _clientBounds.Bottom - z0sdk().XAxisCaption.GetUsedHeight(), _clientBounds.Width, z0sdk().XAxisCaption.GetUsedHeight());
				_clientBounds.Height -= z0sdk().XAxisCaption.GetUsedHeight();
			}
			// The axis strips were sized before the caption shortened the area, so their heights
			// are matched to the plot again.
			foreach (RenraNia.Chart.ChartCaptionStyle axis in z0sdk().z0tdk())
			{
				if (!axis.GetIsVisible())
				{
					continue;
				}
				System.Drawing.RectangleF axisBounds = axis.Bounds;
				axisBounds.Height = _clientBounds.Height;
				axis.Bounds = axisBounds;
			}
			// The 3-D offsets from the plot area move the top by offsetY and shrink both sizes by
			// the absolute offsets. Each result is truncated to whole pixels.
			_clientBounds.Y = (int)(_clientBounds.Y - offsetY);
			_clientBounds.Width = _clientBounds.Width - (int)System.Math.Abs(offsetX);
			_clientBounds.Height = _clientBounds.Height - (int)System.Math.Abs(offsetY);
			_plotArea.z0zfk(_clientBounds);
			System.Drawing.RectangleF plotBounds = new System.Drawing.RectangleF(_clientBounds.X, _clientBounds.Y, _clientBounds.Width, _clientBounds.Height);
			_barItems.Clear();

			// Every value's stack base z0ydk is reset to the z0ZzZzxij.z0ldk marker. Each value
			// also gets its owning item in z0wdk, which GetValueRate, DrawSymbol and GetValueColor
			// read. Whenever z0ZzZzxij.z0zfk flags the running min or max, the current value
			// replaces it.
			_maxValueCount = 0;
			_maxValue = z0ZzZzxij.z0ldk;
			_minValue = z0ZzZzxij.z0ldk;
			foreach (RenraNia.Chart.ChartItem item in z0fdk())
			{
				item.z0tdk = this;
				foreach (RenraNia.Chart.ChartItemValue value in item.GetValues())
				{
					value.z0ydk = z0ZzZzxij.z0ldk;
					if (z0ZzZzxij.z0zfk(_maxValue) || _maxValue < value.GetValue())
					{
						_maxValue = value.GetValue();
					}
					if (z0ZzZzxij.z0zfk(_minValue) || _minValue > value.GetValue())
					{
						_minValue = value.GetValue();
					}
					value.z0wdk = item;
				}
				RenraNia.Chart.ChartStyleConsts itemStyle = item.Style;
				if (itemStyle == RenraNia.Chart.ChartStyleConsts.Default)
				{
					itemStyle = z0sdk().Style;
				}
				if (itemStyle == RenraNia.Chart.ChartStyleConsts.Default)
				{
					itemStyle = RenraNia.Chart.ChartStyleConsts.Bar;
				}
				item.z0idk = itemStyle;
				if (_maxValueCount < item.GetValues().Count)
				{
					_maxValueCount = item.GetValues().Count;
				}
				if (itemStyle == RenraNia.Chart.ChartStyleConsts.Bar)
				{
					_barItems.Add(item);
				}
			}
			// Stacking gives each value at an index the running sum of the earlier items' values
			// there as its base. The first item gets the marker, which the value replaces when
			// z0ZzZzxij.z0zfk flags it. With values 10, 20 and 5 and the marker flagged, the bases
			// are the marker, 10 and 30, and the total is 35.
			if (z0sdk().CascadeStyle)
			{
				_maxValue = z0ZzZzxij.z0ldk;
				for (int index = 0; index < _maxValueCount; index++)
				{
					double total = 0.0;
					double baseValue = z0ZzZzxij.z0ldk;
					foreach (RenraNia.Chart.ChartItem item in z0fdk())
					{
						if (!(item.GetValues().Count > index))
						{
							continue;
						}
						item.GetValues()[index].z0ydk = baseValue;
						double value = item.GetValues()[index].GetValue();
						if (z0ZzZzxij.z0zfk(baseValue))
						{
							baseValue = value;
						}
						else if (!z0ZzZzxij.z0zfk(value))
						{
							baseValue += value;
						}
						if (z0ZzZzxij.z0zfk(value))
						{
							continue;
						}
						total += value;
					}
					if (z0ZzZzxij.z0zfk(_maxValue) || _maxValue < total)
					{
						_maxValue = total;
					}
				}
			}

			// Range style 0 uses the axis's own limits z0gdk and z0ddk, with 100 and 0 replacing
			// flagged ones. Other styles keep an existing unflagged draw maximum only for styles 1
			// and 3, and a minimum only for styles 2 and 3. The rest are reloaded from the axis
			// limits before padding and rounding.
			foreach (RenraNia.Chart.ChartCaptionStyle axis in z0sdk().z0tdk())
			{
				if (axis.GetMaxMinValueStyle() == 0)
				{
					axis.SetDrawMaxValue(axis.z0gdk());
					axis.SetDrawMinValue(axis.z0ddk());
					if (z0ZzZzxij.z0zfk(axis.GetDrawMaxValue()))
					{
						axis.SetDrawMaxValue(100.0);
					}
					if (z0ZzZzxij.z0zfk(axis.GetDrawMinValue()))
					{
						axis.SetDrawMinValue(0.0);
					}
				}
				else
				{
					if (z0ZzZzxij.z0zfk(axis.GetDrawMaxValue()))
					{
						axis.SetDrawMaxValue(axis.z0gdk());
					}
					else if (axis.GetMaxMinValueStyle() != 3 && !(axis.GetMaxMinValueStyle() == 1))
					{
						axis.SetDrawMaxValue(axis.z0gdk());
					}
					if (z0ZzZzxij.z0zfk(axis.GetDrawMinValue()))
					{
						axis.SetDrawMinValue(axis.z0ddk());
					}
					else if (axis.GetMaxMinValueStyle() != 3 && axis.GetMaxMinValueStyle() != 2)
					{
						axis.SetDrawMinValue(axis.z0ddk());
					}
					// Headroom for value labels over vertical bars is converted from pixels to
					// axis units. A range of 0 to 100, a 12-pixel label plus a 4-pixel z0odk gap
					// and a 200-pixel plot give 8. The first line or point item adds its symbol
					// size in the same units.
					double margin = 0.0;
					bool hasValueLabel = p0 != null && z0sdk().VerticalStyle && !z0sdk().CascadeStyle && z0sdk().z0ndk().z0jdk() && _barItems.Count > 0;
					if (hasValueLabel)
					{
						double labelSize = z0sdk().z0ndk().z0kdk().z0zfk(p0) + z0sdk().z0odk();
						margin = (axis.GetDrawMaxValue() - axis.GetDrawMinValue()) * labelSize / _clientBounds.Height;
					}
					foreach (RenraNia.Chart.ChartItem item in z0fdk())
					{
						if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line || item.z0idk == RenraNia.Chart.ChartStyleConsts.Point)
						{
							margin += (axis.GetDrawMaxValue() - axis.GetDrawMinValue()) * item.SymbolSize / _clientBounds.Height;
							break;
						}
					}
					// RangeCalculator rounds the padded range according to the range style. The
					// rounded limits and step become the axis's draw range and grid step.
					RangeCalculator range = new RangeCalculator(axis.GetDrawMaxValue() + margin, axis.GetDrawMinValue(), (RenraNia.Chart.RangeCalculateStyle)axis.GetMaxMinValueStyle());
					range.Calculate();
					axis.SetDrawMaxValue(range.MaxValue);
					axis.SetDrawMinValue(range.MinValue);
					axis.GridStep = range.Step;
				}
				// Percent style overrides every axis to 0..100 in steps of 10, whatever was
				// computed above.
				if (z0sdk().PercentStyle)
				{
					axis.SetDrawMaxValue(100.0);
					axis.SetDrawMinValue(0.0);
					axis.GridStep = 10.0;
				}
			}

			// Bar values are ordered category first. Bar items A with three values and B with two
			// give A0, B0, A1, B1, A2.
			_orderedValues.Clear();
			if (_barItems.Count > 0)
			{
				for (int index = 0; index < _maxValueCount; index++)
				{
					foreach (RenraNia.Chart.ChartItem item in _barItems)
					{
						if (index < item.GetValues().Count)
						{
							_orderedValues.Add(item.GetValues()[index]);
						}
					}
				}
			}
			if (z0sdk().CascadeStyle && !z0sdk().VerticalStyle)
			{
				_orderedValues.Reverse();
			}
			// Group width: unstacked, n bars of width z0sdk with gaps of z0ddk between them plus
			// the group spacing z0zfk. Three bars of 20 with gaps of 4 and spacing of 30 give 3 *
			// 24 - 4 + 30 = 98. Stacked, it is one bar plus spacing (50 here), and with no bars
			// only the spacing.
			z0vdk = 0;
			if (_barItems.Count > 0)
			{
				if (z0sdk().CascadeStyle)
				{
					z0vdk = z0sdk().z0sdk() + z0sdk().z0zfk();
				}
				else
				{
					z0vdk = _barItems.Count * (z0sdk().z0sdk() + z0sdk().z0ddk()) - z0sdk().z0ddk() + z0sdk().z0zfk();
				}
			}
			else
			{
				z0vdk = z0sdk().z0zfk();
			}

			_contentLength = 0f;
			// Each item's first position starts half the spacing in. Bars then step by their slot
			// times bar width plus gap, while lines and points centre in the bar block. With the
			// numbers above, bars start at 15, 39 and 63 and lines at 15 + 34 = 49.
			foreach (RenraNia.Chart.ChartItem item in z0fdk())
			{
				int barIndex = _barItems.IndexOf(item);
				double position = 0.0;
				if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Bar)
				{
					position = z0sdk().z0zfk() / 2 + barIndex * (z0sdk().z0sdk() + z0sdk().z0ddk());
				}
				else
				{
					position = z0sdk().z0zfk() / 2 + (z0vdk - z0sdk().z0zfk()) / 2;
				}
				if (z0sdk().VerticalStyle)
				{
					position += plotBounds.Left;
				}
				else
				{
					position += plotBounds.Top;
				}
				foreach (RenraNia.Chart.ChartItemValue value in item.GetValues())
				{
					int valueIndex = item.GetValues().IndexOf(value);
					if (z0sdk().CascadeStyle && item.z0idk == RenraNia.Chart.ChartStyleConsts.Bar)
					{
						// Stacked bars take their position from the value index rather than from
						// the running position, which is why the advance below skips them. Like
						// every other position it counts from the plot's edge.
						position = z0sdk().z0zfk() / 2 + valueIndex * (z0sdk().z0sdk() + z0sdk().z0zfk()) + (z0sdk().VerticalStyle ? plotBounds.Left : plotBounds.Top);
					}
					// The stacked start plus the length is capped at 1, so a stack never rises
					// past the top of the axis.
					double startRate = GetValueRate(value.z0ydk, value);
					double lengthRate = GetValueRate(value.GetValue(), value);
					if (lengthRate + startRate > 1.0)
					{
						lengthRate = 1.0 - startRate;
					}
					// Both shapes are cleared first, so a value whose style changed keeps no old
					// geometry. The zoom step below tells bars from points by whether the
					// rectangle is empty.
					value.SetLabelRectangle(System.Drawing.RectangleF.Empty);
					value.SetSymbolLocation(System.Drawing.PointF.Empty);
					value.ChartStyle = item.z0idk;
					if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Bar)
					{
						if (z0sdk().VerticalStyle)
						{
							// Vertical bars grow up from the plot's bottom. With a bottom of 250,
							// a height of 200, a start of 0.25 and a length of 0.5, the bar's top
							// is 100 and its height 100.
							value.SetLabelRectangle(new System.Drawing.RectangleF((float)position, (float)(plotBounds.Bottom - plotBounds.Height * (lengthRate + startRate)), z0sdk().z0sdk(), (float)(plotBounds.Height * lengthRate)));
							if (_contentLength < value.GetLabelRectangle().Right)
							{
								_contentLength = value.GetLabelRectangle().Right;
							}
						}
						else
						{
							value.SetLabelRectangle(new System.Drawing.RectangleF((float)(plotBounds.Left + plotBounds.Width * startRate), (float)position, (float)(plotBounds.Width * lengthRate), z0sdk().z0sdk()));
							if (_contentLength < value.GetLabelRectangle().Bottom)
							{
								_contentLength = value.GetLabelRectangle().Bottom;
							}
						}
						value.Color = item.Color;
						// Each bar gets a fresh path holding its rectangle as a closed figure, as
						// symbols do in DrawSymbol.
						value.z0zfk(new z0ZzZzcij());
						AddRectangle(value.z0kdk(), value.GetLabelRectangle());
					}
					else if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line || item.z0idk == RenraNia.Chart.ChartStyleConsts.Point)
					{
						// A flagged value gets a NaN point. DrawSymbol and the vertical line
						// drawing skip it, which leaves a gap in the line.
						if (z0ZzZzxij.z0zfk(value.GetValue()))
						{
							value.SetSymbolLocation(new System.Drawing.PointF(float.NaN, float.NaN));
						}
						else if (z0sdk().VerticalStyle)
						{
							value.SetSymbolLocation(new System.Drawing.PointF((float)position, (float)(plotBounds.Bottom - plotBounds.Height * (lengthRate + startRate))));
							if (_contentLength < value.GetSymbolLocation().X)
							{
								_contentLength = value.GetSymbolLocation().X;
							}
						}
						else
						{
							value.SetSymbolLocation(new System.Drawing.PointF((float)(plotBounds.Left + plotBounds.Width * (lengthRate + startRate)), (float)position));
							if (_contentLength < value.GetSymbolLocation().Y)
							{
								_contentLength = value.GetSymbolLocation().Y;
							}
						}
						value.Color = item.Color;
					}
					// Unstacked values step one group width, truncated to whole pixels. Stacked
					// bars take their position from their index instead.
					if (!z0sdk().CascadeStyle || !(item.z0idk == RenraNia.Chart.ChartStyleConsts.Bar))
					{
						position = (int)(position + GroupSize());
					}
				}
			}
			// Half a spacing pads the far end, and subtracting the plot's edge makes the length
			// relative to the plot.
			_contentLength += z0sdk().z0zfk() / 2;

			if (z0sdk().VerticalStyle)
			{
				_contentLength -= plotBounds.Left;
			}
			else
			{
				_contentLength -= plotBounds.Top;
			}
			// AutoSize always scales the content to the plot's length, stretching or shrinking it.
			// AutoCompress only shrinks. Content 600 long in a 400-pixel plot gives a rate of
			// about 0.667. Any other setting keeps 1.0.
			_zoomRate = 1.0;
			switch (z0sdk().AxisCompress)
			{
				case RenraNia.Chart.AxisCompressStyle.AutoSize:
					if (z0sdk().VerticalStyle)
					{
						if (!(_contentLength == plotBounds.Width))
						{
							_zoomRate = plotBounds.Width / _contentLength;
							_contentLength = plotBounds.Width;
						}
					}
					else if (!(_contentLength == plotBounds.Height))
					{
						_zoomRate = plotBounds.Height / _contentLength;
						_contentLength = plotBounds.Height;
					}
					break;
				case RenraNia.Chart.AxisCompressStyle.AutoCompress:
					if (z0sdk().VerticalStyle)
					{
						if (_contentLength > plotBounds.Width)
						{
							_zoomRate = plotBounds.Width / _contentLength;
							_contentLength = plotBounds.Width;
						}
					}
					else if (_contentLength > plotBounds.Height)
					{
						_zoomRate = plotBounds.Height / _contentLength;
						_contentLength = plotBounds.Height;
					}
					break;
			}
			// Positions are scaled about the plot's edge, and bar thickness is scaled with them,
			// so groups keep their proportions. Values with neither a bar nor a point are left as
			// they are.
			if (!(_zoomRate == 1.0))
			{
				foreach (RenraNia.Chart.ChartItem item in z0xdk)
				{
					foreach (RenraNia.Chart.ChartItemValue value in item.GetValues())
					{
						System.Drawing.RectangleF valueBounds = value.GetLabelRectangle();
						if (!valueBounds.IsEmpty)
						{
							if (z0sdk().VerticalStyle)
							{
								valueBounds.X = (float)(plotBounds.Left + (valueBounds.Left - plotBounds.Left) * _zoomRate);
								valueBounds.Width = (float)(valueBounds.Width * _zoomRate);
							}
							else
							{
								valueBounds.Y = (float)(plotBounds.Top + (valueBounds.Y - plotBounds.Top) * _zoomRate);
								valueBounds.Height = (float)(valueBounds.Height * _zoomRate);
							}
							value.SetLabelRectangle(valueBounds);
						}
						else
						{
							System.Drawing.PointF point = value.GetSymbolLocation();
							if (!point.IsEmpty)
							{
								if (z0sdk().VerticalStyle)
								{
									point.X = (float)(plotBounds.Left + (point.X - plotBounds.Left) * _zoomRate);
								}
								else
								{
									point.Y = (float)(plotBounds.Top + (point.Y - plotBounds.Top) * _zoomRate);
								}
							}
							value.SetSymbolLocation(point);
						}
					}
				}
			}
			// The plot already lies below the title and the 3-D offset, so the values stand
			// where they were placed.
			foreach (RenraNia.Chart.ChartItem item in z0xdk)
			{
				// Each value's line end is set to the next value's symbol point. The last value of
				// an item keeps whatever line location it already had.
				RenraNia.Chart.ChartItemValue lastValue = null;
				foreach (RenraNia.Chart.ChartItemValue value in item.GetValues())
				{
					if (lastValue != null)
					{
						lastValue.SetLineLocation(value.GetSymbolLocation());
					}
					lastValue = value;
				}
			}
		}

		/// <summary>
		/// Adds the rectangle to the path as a closed figure.
		/// </summary>
		private static void AddRectangle(z0ZzZzcij p0, System.Drawing.RectangleF p1)
		{
			// The corners run clockwise from the top left.
			p0.z0ldk(new System.Drawing.PointF[] { new System.Drawing.PointF(p1.Left, p1.Top), new System.Drawing.PointF(p1.Right, p1.Top), new System.Drawing.PointF(p1.Right, p1.Bottom), new System.Drawing.PointF(p1.Left, p1.Bottom) });
			p0.z0gdk();
		}

		/// <summary>
		/// int.MinValue marks a coordinate that was not given, and an x takes precedence over a y.
		/// A position passes only if it lies inside the rectangle by 1/300 of its size. A 600-wide
		/// plot needs x between Left + 2 and Right - 2. With both coordinates missing the result is
		/// false.
		/// </summary>
		private bool IsVisiblePosition(System.Drawing.RectangleF p0, int p1, int p2)
		{
			if (p1 != int.MinValue)
			{
				float marginX = p0.Width / 300f;
				return p1 >= p0.Left + marginX && p1 <= p0.Right - marginX;
			}
			if (p2 == int.MinValue)
			{
				return false;
			}
			float marginY = p0.Height / 300f;
			return p2 >= p0.Top + marginY && p2 <= p0.Bottom - marginY;
		}

		public void z0ldk(float p0)
		{
			_bounds.X = p0;
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.InteropServices.ComVisible(false)]
		public bool StateInvalidate
		{
			get
			{
				return _stateInvalidate;
			}
			set
			{
				_stateInvalidate = value;
			}
		}

		public float z0hdk()
		{
			return _bounds.Left;
		}

		public System.Drawing.RectangleF z0gdk()
		{
			return _bounds;
		}

		internal RenraNia.Chart.ChartItemCollection z0fdk()
		{
			return z0xdk;
		}

		/// <summary>
		/// Collects the value at index p0 from every item that has that many values, skipping
		/// shorter items. A negative index throws. GetValueRate uses it for percent totals.
		/// </summary>
		public RenraNia.Chart.ChartItemValueCollection z0zfk(int p0)
		{
			if (p0 < 0)
			{
				throw new System.ArgumentOutOfRangeException(z0ZzZzeff.z0hqk);
			}
			RenraNia.Chart.ChartItemValueCollection result = new RenraNia.Chart.ChartItemValueCollection();
			foreach (RenraNia.Chart.ChartItem item in z0fdk())
			{
				if (item.GetValues().Count > p0)
				{
					result.Add(item.GetValues()[p0]);
				}
			}
			return result;
		}

		/// <summary>
		/// Paints the axis scale texts, the category texts and separators, and then the z0mdk - 1
		/// evenly spaced grid lines. It does nothing without a style or when z0mdk is not positive.
		/// It relies on the draw ranges and the group width from the last layout.
		/// </summary>
		public virtual void z0zfk(RenraNia.Drawing.DCGraphics p0, System.Drawing.RectangleF p1)
		{
			if (z0sdk() == null || !(z0sdk().z0mdk() > 0))
			{
				return;
			}
			System.Drawing.RectangleF plotBounds = _plotArea.z0fdk();
			System.Drawing.RectangleF clipBounds = System.Drawing.RectangleF.Empty;
			if (!p1.IsEmpty)
			{
				clipBounds = new System.Drawing.RectangleF(p1.Left, p1.Top, p1.Width, p1.Height);
			}
			z0ZzZzqvj format = new z0ZzZzqvj();
			try
			{
				format.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Far);
				format.z0ldk(System.Drawing.StringAlignment.Center);
				format.z0zfk_caldavel20250110151206((System.Drawing.StringFormatFlags)z0ZzZzmvg.z0jeh);
				System.Drawing.Pen gridPen = z0sdk().GridLineStyle.z0qdk();
				try
				{
					System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(z0sdk().z0rdk());
					try
					{
						foreach (RenraNia.Chart.ChartCaptionStyle axis in z0sdk().z0tdk())
						{
							if (!axis.GetIsVisible())
							{
								continue;
							}
							// The range and step are rounded to four decimals so that repeated
							// addition lands on the maximum instead of drifting past it.
							double minValue = System.Math.Round(axis.GetDrawMinValue(), 4);
							double maxValue = System.Math.Round(axis.GetDrawMaxValue(), 4);
							double step = System.Math.Round(axis.z0kdk(), 4);
							for (double value = minValue; value <= maxValue; value += step)
							{
								string text = null;
								// A text list on the axis is indexed by step number and wraps
								// around. From 0 in steps of 25, the value 75 is step 3, which
								// picks entry 1 of a two-entry list.
								if (axis.z0pdk != null && axis.z0pdk.Count > 0)
								{
									double offset = System.Math.Round(value - minValue, 4);
									double roundStep = System.Math.Round(step, 4);
									int textIndex = (int)System.Math.Round(offset / roundStep, 0);
									if (textIndex >= axis.z0pdk.Count)
									{
										textIndex %= axis.z0pdk.Count;
									}
									text = axis.z0pdk[textIndex];
								}
								else
								{
									text = z0zfk(value, z0sdk().GridValueFormat);
								}
								double rate = (value - axis.GetDrawMinValue()) / (axis.GetDrawMaxValue() - axis.GetDrawMinValue());
								if (z0sdk().VerticalStyle)
								{
									// In a vertical chart each scale text is centred on its tick
									// inside the axis strip and is z0xdk tall.
									int y = (int)_plotArea.z0zfk(rate, 1.0);
									if (text != null && text.Length > 0)
									{
										format.z0zfk_caldavel20250110151206(z0sdk().z0gdk());
										format.z0ldk(System.Drawing.StringAlignment.Center);
										System.Drawing.RectangleF axisBounds = axis.Bounds;
										System.Drawing.RectangleF textBounds = new System.Drawing.RectangleF(axisBounds.Left, y - z0sdk().z0xdk() / 2, axis.GetUsedHeight(), z0sdk().z0xdk());
										if (clipBounds.IsEmpty || clipBounds.IntersectsWith(textBounds))
										{
											p0.DrawString(text, z0sdk().Font.Value, textBrush, textBounds, format.z0jdk());
										}
									}
								}
								else
								{
									int x = (int)_plotArea.z0ldk(rate, 1.0);
									if (text != null && text.Length > 0)
									{
										// The next tick's x gives the width each horizontal-chart
										// text may use.
										double nextRate = (value + axis.z0kdk() - axis.GetDrawMinValue()) / (axis.GetDrawMaxValue() - axis.GetDrawMinValue());
										int nextX = (int)_plotArea.z0ldk(nextRate, 1.0);
										DrawXAxisText(p0, text, x, z0sdk().z0rdk(), plotBounds, nextX - x);
									}
								}
							}
						}
						format.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Center);
						format.z0ldk(System.Drawing.StringAlignment.Center);
						// Each category has a cell below the plot, z0vdk * _zoomRate wide. A
						// separator is drawn at the cell's right edge plus the style's z0jdk
						// offset. Its text is the first non-empty AxisText among the items at that
						// index.
						if (z0sdk().VerticalStyle)
						{
							for (int index = 0; index < _maxValueCount; index++)
							{
								double left = plotBounds.Left + (z0sdk().z0zfk() * 0.0 + z0vdk * index) * _zoomRate;
								System.Drawing.RectangleF cellBounds = new System.Drawing.RectangleF((float)left, plotBounds.Bottom, (float)(z0vdk * _zoomRate), z0sdk().z0xdk());
								int lineX = (int)(cellBounds.Right + _style.z0jdk());
								if (IsVisiblePosition(_plotArea.z0fdk(), lineX, int.MinValue))
								{
									_plotArea.z0ldk(lineX, p0, gridPen);
								}
								string text = null;
								foreach (RenraNia.Chart.ChartItem item in z0xdk)
								{
									if (!(index < item.GetValues().Count))
									{
										continue;
									}
									text = item.GetValues()[index].AxisText;
									if (text != null && text.Length > 0)
									{
										break;
									}
									text = null;
								}
								if (text != null)
								{
									DrawXAxisText(p0, text, left, z0sdk().z0rdk(), plotBounds, (int)(z0vdk * _zoomRate));
								}
							}
						}
						else
						{
							// In a horizontal chart the category cells lie left of the plot, z0adk
							// wide, with separators below each cell.
							for (int index = 0; index < _maxValueCount; index++)
							{
								double top = plotBounds.Top + (z0sdk().z0zfk() * 0.0 + z0vdk * index) * _zoomRate;
								System.Drawing.RectangleF textBounds = new System.Drawing.RectangleF(plotBounds.Left - z0sdk().z0adk(), (float)top, z0sdk().z0adk(), (float)(z0vdk * _zoomRate));
								int lineY = (int)textBounds.Bottom + _style.z0zdk();
								if (IsVisiblePosition(_plotArea.z0fdk(), int.MinValue, lineY))
								{
									_plotArea.z0zfk(lineY, p0, gridPen);
								}
								string text = null;
								foreach (RenraNia.Chart.ChartItem item in z0fdk())
								{
									if (!(index < item.GetValues().Count))
									{
										continue;
									}
									text = item.GetValues()[index].AxisText;
									if (text != null && text.Length > 0)
									{
										break;
									}
									text = null;
								}
								if (text == null)
								{
									continue;
								}
								format.z0zfk_caldavel20250110151206(z0sdk().z0gdk());
								if (clipBounds.IsEmpty || clipBounds.IntersectsWith(textBounds))
								{
									p0.DrawString(text, z0sdk().Font.Value, textBrush, textBounds, format.z0jdk());
								}
							}
						}
					}
					finally
					{
						// Each created brush, pen and format is passed to z0ZzZzpvg.z0zfk in a
						// finally block, so this happens even when drawing throws.
						if (textBrush != null) z0ZzZzpvg.z0zfk(textBrush);
					}
				}
				finally
				{
					if (gridPen != null) z0ZzZzpvg.z0zfk(gridPen);
				}
				System.Drawing.Pen linePen = z0sdk().GridLineStyleH.z0qdk();
				try
				{
					// z0mdk divisions give z0mdk - 1 inner lines. For 5 they fall at 0.2, 0.4, 0.6
					// and 0.8 of the plot.
					float step = 1f / z0sdk().z0mdk();
					for (int index = 0; index < z0sdk().z0mdk() - 1; index++)
					{
						float rate = (index + 1) * step;
						if (z0sdk().VerticalStyle)
						{
							int y = (int)_plotArea.z0zfk((double)rate, 1.0);
							int lineY = y + _style.z0zdk();
							if (z0sdk().z0ksk() != null)
							{
								// When z0ksk has a colour list, line i takes colour i modulo the
								// list's length.
								int colorIndex = index;
								if (colorIndex >= z0sdk().z0ksk().GetColors().Count)
								{
									colorIndex %= z0sdk().z0ksk().GetColors().Count;
								}
								linePen.Color = z0sdk().z0ksk().GetColors()[colorIndex].Value;
							}
							if (IsVisiblePosition(_plotArea.z0fdk(), int.MinValue, lineY))
							{
								_plotArea.z0zfk(lineY, p0, linePen);
							}
						}
						else
						{
							int x = (int)_plotArea.z0ldk((double)rate, 1.0);
							int lineX = x + _style.z0jdk();
							if (z0sdk().z0ksk() != null)
							{
								int colorIndex = index;
								if (colorIndex >= z0sdk().z0ksk().GetColors().Count)
								{
									colorIndex %= z0sdk().z0ksk().GetColors().Count;
								}
								linePen.Color = z0sdk().z0ksk().GetColors()[colorIndex].Value;
							}
							if (IsVisiblePosition(_plotArea.z0fdk(), lineX, int.MinValue))
							{
								_plotArea.z0ldk(lineX, p0, linePen);
							}
						}
					}
				}
				finally
				{
					if (linePen != null) z0ZzZzpvg.z0zfk(linePen);
				}
			}
			finally
			{
				if (format != null) z0ZzZzpvg.z0zfk(format);
			}
		}

		public double z0ddk()
		{
			return _minValue;
		}

		/// <summary>
		/// Uses the value's own colour unless its alpha is 0, in which case the item's colour is
		/// used; blue is the default. Bars then take their alpha from the style's z0kdk when it is
		/// in [0, 1). A z0kdk of 0.5 gives alpha 127 with the same RGB.
		/// </summary>
		private System.Drawing.Color GetValueColor(RenraNia.Chart.ChartItemValue p0)
		{
			System.Drawing.Color color = System.Drawing.Color.Blue;
			if (p0 != null && p0.z0wdk != null)
			{
				if (p0.Color.A == 0)
				{
					color = p0.z0wdk.GetColor();
				}
				else
				{
					color = p0.Color;
				}
			}
			if (p0.ChartStyle == RenraNia.Chart.ChartStyleConsts.Bar && z0sdk().z0kdk() < 1.0 && z0sdk().z0kdk() >= 0.0)
			{
				color = System.Drawing.Color.FromArgb((int)(255.0 * z0sdk().z0kdk()), color);
			}
			return color;
		}

		internal RenraNia.Chart.ChartDocumentStyle z0sdk()
		{
			return _style;
		}

		/// <summary>
		/// Formats an axis number. An empty or null format gives plain ToString. A format holding
		/// z0ZzZzbzg.z0yak with z0ZzZzgkf.z0msk after it is passed to string.Format, falling back
		/// to ToString if that throws. Any other format is a numeric format string, so "0.00" turns
		/// 12.5 into "12.50".
		/// </summary>
		public virtual string z0zfk(double p0, string p1)
		{
			if (p1 == null || p1.Length == 0)
			{
				return p0.ToString();
			}
			int startIndex = p1.IndexOf(z0ZzZzbzg.z0yak);
			if (startIndex >= 0)
			{
				int endIndex = p1.IndexOf(z0ZzZzgkf.z0msk, startIndex + 1);
				if (endIndex > 0)
				{
					try
					{
						return string.Format(p1, p0);
					}
					catch
					{
						return p0.ToString();
					}
				}
			}
			return p0.ToString(p1);
		}

		public void z0zfk(RenraNia.Chart.ChartLegend p0)
		{
			_legend = p0;
		}

		public void z0kdk(float p0)
		{
			_bounds.Y = p0;
		}

		internal RenraNia.Chart.ChartLegend z0adk()
		{
			return _legend;
		}

		/// <summary>
		/// Writes a category or scale text in a box under the plot, starting at p2 and p5 wide,
		/// with the style's text height. Horizontal charts align it near and vertical charts centre
		/// it. Vertical labels add the vertical-direction flag only for this call and then restore
		/// the earlier flags.
		/// </summary>
		private void DrawXAxisText(RenraNia.Drawing.DCGraphics p0, string p1, double p2, System.Drawing.Color p3, System.Drawing.RectangleF p4, int p5)
		{
			z0ZzZzqvj format = new z0ZzZzqvj();
			try
			{
				if (!z0sdk().VerticalStyle)
				{
					format.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Near);
				}
				else
				{
					format.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Center);
				}
				format.z0ldk(System.Drawing.StringAlignment.Center);
				format.z0zfk_caldavel20250110151206((System.Drawing.StringFormatFlags)z0ZzZzmvg.z0jeh);
				System.Drawing.RectangleF textBounds = new System.Drawing.RectangleF((float)p2, p4.Bottom, p5, z0sdk().z0xdk());
				if (z0sdk().VerticalXLabel)
				{
					format.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Near);
					format.z0ldk(z0sdk().z0idk());
					System.Drawing.StringFormatFlags flags = format.z0qdk();
					format.z0zfk_caldavel20250110151206(flags | System.Drawing.StringFormatFlags.DirectionVertical);
					p0.z0qo(p1, z0sdk().Font, p3, textBounds, format);
					format.z0zfk_caldavel20250110151206(flags);
				}
				else
				{
					format.z0ldk(z0sdk().z0idk());
					p0.z0qo(p1, z0sdk().Font, p3, textBounds, format);
				}
			}
			finally
			{
				if (format != null) z0ZzZzpvg.z0zfk(format);
			}
		}

		public void z0jdk(float p0)
		{
			_bounds.Height = p0;
		}

		/// <summary>
		/// Paints the whole chart from the last layout, back to front: plot background and border,
		/// then grid and axis texts, title, axis captions, x caption and legend. Bars come next,
		/// then lines, areas and symbols. Value labels are collected along the way and drawn last,
		/// so they sit on top.
		/// </summary>
		public void z0ldk(RenraNia.Drawing.DCGraphics p0, System.Drawing.RectangleF p1)
		{
			System.Drawing.RectangleF clipBounds = System.Drawing.RectangleF.Empty;
			if (!p1.IsEmpty)
			{
				clipBounds = new System.Drawing.RectangleF(p1.Left, p1.Top, p1.Width, p1.Height);
			}
			_plotArea.z0zfk(p0, p1);
			System.Drawing.Pen borderPen = z0sdk().GridBorderLineStyle.z0qdk();
			try
			{
				_plotArea.z0zfk(p0, (System.Drawing.RectangleF)System.Drawing.Rectangle.Empty, borderPen);
			}
			finally
			{
				if (borderPen != null) z0ZzZzpvg.z0zfk(borderPen);
			}
			z0zfk(p0, p1);
			if (z0sdk().Caption.GetIsVisible() && z0sdk().Caption.ContainsDrawText())
			{
				z0sdk().Caption.DrawHorizontal(p0, p1);
			}
			foreach (RenraNia.Chart.ChartCaptionStyle axis in z0sdk().z0tdk())
			{
				if (axis.GetIsVisible() && axis.ContainsDrawText())
				{
					axis.DrawVertical(p0, p1);
				}
			}
			if (z0sdk().XAxisCaption.GetIsVisible() && z0sdk().XAxisCaption.ContainsDrawText())
			{
				z0sdk().XAxisCaption.DrawHorizontal(p0, p1);
			}
			if (z0adk() != null && z0adk().GetStyle().z0kdk())
			{
				z0adk().Draw(p0, p1);
			}
			System.Collections.Generic.List<LabelInfo> labels = new System.Collections.Generic.List<LabelInfo>();
			// Labels are 1.3 times the font height, so a 10-pixel font gives 13.
			float labelHeight = z0sdk().Font.z0zfk(p0) * 1.3f;
			// Vertical bars are painted in category order and skipped when they have no value or a
			// zero-size rectangle. The horizontal branch runs the same list backwards and skips
			// only values without a value.
			if (z0sdk().VerticalStyle)
			{
				foreach (RenraNia.Chart.ChartItemValue value in _orderedValues)
				{
					System.Drawing.RectangleF valueBounds = value.GetLabelRectangle();
					if (!(value.HaveValue() && valueBounds.Width > 0f && valueBounds.Height > 0f))
					{
						continue;
					}
					if (z0sdk().ColumnStyle)
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds, z0sdk().z0qdk(), false);
					}
					else if (z0sdk().z0fdk() == 0 || z0sdk().z0fdk() == RenraNia.Chart.ChartViewStyle.HorizBar)
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds, z0sdk().z0udk(), z0sdk().z0fdk());
					}
					else
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds);
					}
					if (z0sdk().z0ndk().z0jdk() && value.GetText() != null && value.GetText().Length > 0)
					{
						// Stacked labels take the bar's own box. Unstacked vertical labels sit
						// above the bar, with the label height plus the z0odk gap.
						if (z0sdk().CascadeStyle)
						{
							labels.Add(new LabelInfo(value.GetText(), new System.Drawing.RectangleF(valueBounds.Left, valueBounds.Top, valueBounds.Width, valueBounds.Height)));
						}
						else
						{
							labels.Add(new LabelInfo(value.GetText(), valueBounds.Left, valueBounds.Top - labelHeight - z0sdk().z0odk()));
						}
					}
				}
			}
			else
			{
				for (int index = _orderedValues.Count - 1; index >= 0; index--)
				{
					RenraNia.Chart.ChartItemValue value = _orderedValues[index];
					System.Drawing.RectangleF valueBounds = value.GetLabelRectangle();
					if (!value.HaveValue())
					{
						continue;
					}
					if (z0sdk().ColumnStyle)
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds, z0sdk().z0qdk(), true);
					}
					else if (z0sdk().z0fdk() == 0 || z0sdk().z0fdk() == RenraNia.Chart.ChartViewStyle.HorizBar)
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds, z0sdk().z0udk(), z0sdk().z0fdk());
					}
					else
					{
						_plotArea.z0zfk(valueBounds, p0, GetValueColor(value), clipBounds);
					}
					if (z0sdk().z0ndk().z0jdk() && value.GetText() != null && value.GetText().Length > 0)
					{
						if (z0sdk().CascadeStyle)
						{
							labels.Add(new LabelInfo(value.GetText(), new System.Drawing.RectangleF(valueBounds.Left, valueBounds.Top, valueBounds.Width, valueBounds.Height)));
						}
						else
						{
							// Horizontal labels sit right of the bar, vertically centred on it.
							labels.Add(new LabelInfo(value.GetText(), valueBounds.Right + z0sdk().z0odk(), valueBounds.Top - (labelHeight - valueBounds.Height) / 2f));
						}
					}
				}
			}
			// A copy is reversed, not Items, for stacked charts whose document style is Line.
			RenraNia.Chart.ChartItemCollection items = z0xdk.CloneList();
			bool reverse = z0sdk().CascadeStyle && z0sdk().Style == RenraNia.Chart.ChartStyleConsts.Line;
			if (reverse)
			{
				items.Reverse();
			}
			foreach (RenraNia.Chart.ChartItem item in items)
			{
				if (!(item.z0idk == RenraNia.Chart.ChartStyleConsts.Line || item.z0idk == RenraNia.Chart.ChartStyleConsts.Point))
				{
					continue;
				}
				System.Drawing.Pen itemPen = item.GetPen();
				RenraNia.Chart.ChartItemValue lastValue = null;
				if (z0sdk().VerticalStyle)
				{
					foreach (RenraNia.Chart.ChartItemValue value in item.GetValues())
					{
						if (lastValue != null)
						{
							System.Drawing.PointF startPoint = lastValue.GetSymbolLocation();
							System.Drawing.PointF endPoint = value.GetSymbolLocation();
							if (!float.IsNaN(startPoint.Y) && !float.IsNaN(endPoint.Y))
							{
								// When z0odk is 0, segments are drawn flat: as filled areas if
								// FillArea is set, else as pen lines for Line items. Otherwise the
								// plot area draws each segment in the value's colour.
								if (z0sdk().z0odk() == 0f)
								{
									if (z0sdk().FillArea)
									{
										System.Drawing.RectangleF areaBounds = _plotArea.z0fdk();
										z0ZzZzcij path = new z0ZzZzcij();
										try
										{
											// The area runs from the baseline under the start
											// point, up the line to the end point, down to the
											// baseline and back.
											path.z0ldk(new System.Drawing.PointF[] { new System.Drawing.PointF(startPoint.X, areaBounds.Bottom), startPoint, endPoint, new System.Drawing.PointF(endPoint.X, areaBounds.Bottom), new System.Drawing.PointF(startPoint.X, areaBounds.Bottom) });
											if (clipBounds.IsEmpty || clipBounds.IntersectsWith(path.z0kdk()))
											{
												System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(item.GetColor());
												try
												{
													p0.FillPath(fillBrush, path);
												}
												finally
												{
													if (fillBrush != null) z0ZzZzpvg.z0zfk(fillBrush);
												}
											}
										}
										finally
										{
											if (path != null) z0ZzZzpvg.z0zfk(path);
										}
									}
									else if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line)
									{
										p0.DrawLine(itemPen, startPoint, endPoint);
									}
								}
								else if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line)
								{
									_plotArea.z0zfk(startPoint, endPoint, p0, GetValueColor(value));
								}
							}
						}
						DrawSymbol(value, p0, p1);
						if (value.HaveValue() && z0sdk().z0ndk().z0jdk() && value.GetText() != null && value.GetText().Length > 0)
						{
							System.Drawing.PointF point = value.GetSymbolLocation();
							// Symbol labels are raised by one label height in vertical charts and
							// by half a label height in horizontal ones.
							labels.Add(new LabelInfo(value.GetText(), point.X, point.Y - labelHeight));
						}
						lastValue = value;
					}
				}
				else
				{
					// Horizontal charts walk each item's values from last to first. Unlike the
					// vertical branch, there is no NaN check before a segment.
					for (int index = item.GetValues().Count - 1; index >= 0; index--)
					{
						RenraNia.Chart.ChartItemValue value = item.GetValues()[index];
						if (lastValue != null)
						{
							// The points already lie in the plot, as the symbols drawn on them do.
							System.Drawing.PointF startPoint = lastValue.GetSymbolLocation();
							System.Drawing.PointF endPoint = value.GetSymbolLocation();
							if (z0sdk().z0odk() == 0f)
							{
								if (z0sdk().FillArea)
								{
									System.Drawing.RectangleF areaBounds = _plotArea.z0fdk();
									z0ZzZzcij path = new z0ZzZzcij();
									try
									{
										path.z0ldk(new System.Drawing.PointF[] { new System.Drawing.PointF(areaBounds.Left, startPoint.Y), startPoint, endPoint, new System.Drawing.PointF(areaBounds.Left, endPoint.Y), new System.Drawing.PointF(areaBounds.Left, startPoint.Y) });
										if (clipBounds.IsEmpty || clipBounds.IntersectsWith(path.z0kdk()))
										{
											p0.FillPath(item.GetColor(), path);
										}
									}
									finally
									{
										if (path != null) z0ZzZzpvg.z0zfk(path);
									}
								}
								else if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line)
								{
									p0.DrawLine(itemPen, startPoint, endPoint);
								}
							}
							else if (item.z0idk == RenraNia.Chart.ChartStyleConsts.Line)
							{
								_plotArea.z0zfk(startPoint, endPoint, p0, GetValueColor(value));
							}
						}
						DrawSymbol(value, p0, p1);
						if (value.HaveValue() && z0sdk().z0ndk().z0jdk() && value.GetText() != null && value.GetText().Length > 0)
						{
							System.Drawing.PointF point = value.GetSymbolLocation();
							labels.Add(new LabelInfo(value.GetText(), point.X, point.Y - labelHeight / 2f));
						}
						lastValue = value;
					}
				}
			}
			// With no labels no format is created.
			if (!(labels.Count > 0))
			{
				return;
			}
			z0ZzZzqvj labelFormat = new z0ZzZzqvj();
			try
			{
				labelFormat.z0zfk_caldavel20250110151206(System.Drawing.StringAlignment.Center);
				labelFormat.z0ldk(System.Drawing.StringAlignment.Center);
				labelFormat.z0zfk_caldavel20250110151206((System.Drawing.StringFormatFlags)z0ZzZzmvg.z0jeh);
				foreach (LabelInfo label in labels)
				{
					// Labels with a box, which come from stacked bars, are centred inside it in
					// black.
					if (!(label.Bounds.Width == 0f))
					{
						labelFormat.z0ldk(System.Drawing.StringAlignment.Center);
						p0.z0qo(label.Text, z0sdk().z0ndk().z0kdk(), System.Drawing.Color.Black, label.Bounds, labelFormat);
						continue;
					}
					// Point labels are measured with a 10000-pixel limit and given the label
					// height. They are then pushed back inside the plot: a label whose top is 2 in
					// a plot whose top is 10 moves down to 10.
					System.Drawing.SizeF textSize = p0.z0fp(label.Text, z0sdk().z0ndk().z0kdk(), 10000, labelFormat);
					System.Drawing.RectangleF labelBounds = label.Bounds;
					labelBounds.Width = textSize.Width;
					labelBounds.Height = labelHeight;
					if (labelBounds.Top < _clientBounds.Top)
					{
						labelBounds.Y = _clientBounds.Top;
					}
					else if (labelBounds.Bottom > _clientBounds.Bottom)
					{
						labelBounds.Y = _clientBounds.Bottom - labelBounds.Height;
					}
					if (labelBounds.Left < _clientBounds.Left)
					{
						labelBounds.X = _clientBounds.Left;
					}
					else if (labelBounds.Right > _clientBounds.Right)
					{
						labelBounds.X = _clientBounds.Right - labelBounds.Width;
					}
					System.Drawing.Color backColor = z0sdk().z0ndk().z0zfk();
					// A background or border is drawn only when its colour has a non-zero alpha.
					if (backColor.A != 0)
					{
						System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(z0sdk().z0ndk().z0zfk());
						try
						{
							p0.z0zfk(backBrush, labelBounds);
						}
						finally
						{
							if (backBrush != null) z0ZzZzpvg.z0zfk(backBrush);
						}
					}
					labelFormat.z0ldk(System.Drawing.StringAlignment.Far);
					p0.z0qo(label.Text, z0sdk().z0ndk().z0kdk(), z0sdk().z0ndk().z0ldk(), labelBounds, labelFormat);
					System.Drawing.Color borderColor = z0sdk().z0ndk().z0hdk();
					if (borderColor.A != 0)
					{
						System.Drawing.Pen borderLinePen = new System.Drawing.Pen(z0sdk().z0ndk().z0hdk());
						try
						{
							p0.z0uo(borderLinePen, labelBounds.Left, labelBounds.Top, labelBounds.Width, labelBounds.Height, 0f);
						}
						finally
						{
							if (borderLinePen != null) z0ZzZzpvg.z0zfk(borderLinePen);
						}
					}
				}
			}
			finally
			{
				if (labelFormat != null) z0ZzZzpvg.z0zfk(labelFormat);
			}
		}

		[System.Xml.Serialization.XmlArrayItem("Item", typeof(RenraNia.Chart.ChartItem))]
		[System.ComponentModel.DefaultValue(null)]
		public override RenraNia.Chart.ChartItemCollection Items
		{
			get
			{
				return z0xdk;
			}
			set
			{
				z0xdk = value;
			}
		}

		public RenraNia.Chart.ChartDocumentStyle z0qdk()
		{
			return _style;
		}

		public RenraNia.Chart.ChartLegend z0wdk()
		{
			return _legend;
		}

		/// <summary>
		/// Text and box for one value label. A zero-size box means only its position is known and
		/// the size is measured when it is drawn.
		/// </summary>
		private class LabelInfo
		{
			public System.Drawing.RectangleF Bounds = System.Drawing.RectangleF.Empty;

			public string Text = null;

			public LabelInfo(string p0, float p1, float p2)
			{
				Text = p0;
				Bounds = new System.Drawing.RectangleF(p1, p2, 0f, 0f);
			}

			public LabelInfo(string p0, System.Drawing.RectangleF p1)
			{
				Text = p0;
				Bounds = p1;
			}
		}
	}
}
