/*
 * Builds and draws a pie chart, optionally with a 3D side thickness, from a bound data source.
 * BindData reads each source row through property descriptors into PieItems. Layout then fits the
 * pie into the chart bounds after the legend, frame padding, height, shape and outside-label
 * margins are applied, assigns slice angles, and rebuilds VisibleItems as the sorted non-empty
 * slices. Draw paints the frame and legend, then slice bottoms, sides and top surfaces, then
 * labels. Style and legend must be set before BindData, Layout or Draw, and Layout must run before
 * Draw because the pie bounds and VisibleItems come from it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using RenraNia.Drawing;
using zzz;

namespace RenraNia.Chart
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	internal class PieChartEngine : global::System.IDisposable
	{
		/// <summary>
		/// Every bound item, including zero-value slices; created on first access by
		/// GetItemsInternal or GetItems, or replaced whole by SetItems.
		/// </summary>
		private global::RenraNia.Chart.PieItemCollection _items;
		private bool _disposed;
		/// <summary>
		/// Only slices with a non-zero sweep, sorted by PieItemComparer; null until the first
		/// Layout call, and rebuilt by each one.
		/// </summary>
		public global::RenraNia.Chart.PieItemCollection VisibleItems;
		/// <summary>
		/// Area the pie uses, including slice displacement and side thickness; Layout sets it as
		/// what is left of _bounds after legend, padding and label margins.
		/// </summary>
		private global::System.Drawing.RectangleF _pieBounds;
		private string _valueMember;
		/// <summary>
		/// Overwritten with a fresh sum on each GetTotalValue call.
		/// </summary>
		private double _totalValue;
		private object _dataSource;
		/// <summary>
		/// Outer chart area; the legend, frame, labels and pie all fit inside it.
		/// </summary>
		private global::System.Drawing.RectangleF _bounds;
		private string _textMember;
		private ChartLegend _legend;
		private global::RenraNia.Chart.PieDocumentStyle _style;

		internal global::RenraNia.Chart.PieItemCollection GetItemsInternal()
		{
			if (this._items == null)
			{
				this._items = new global::RenraNia.Chart.PieItemCollection(this);
			}
			return this._items;
		}

		public void SetPieBounds(global::System.Drawing.RectangleF bounds)
		{
			this._pieBounds = bounds;
		}

		~PieChartEngine()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Only the first sorted slice is checked, because it is the one that can wrap past the
		/// split angles. If it starts in (90,270] and ends beyond 450, it is split at 0. If it
		/// starts past 270 and ends beyond 450, or starts below 90 and ends beyond 270, it is split
		/// at 180. Example: start 300 and sweep 200 give an end of 500, so the split is at 180. The
		/// piece that stays first replaces the slice, and the other piece is appended only if its
		/// sweep is positive. Sides are then drawn in list order.
		/// </summary>
		protected void DrawSides(global::RenraNia.Drawing.DCGraphics g)
		{
			if (this.VisibleItems == null || this.VisibleItems.Count <= 0)
			{
				return;
			}
			global::RenraNia.Chart.PieItem splitItem = null;
			global::RenraNia.Chart.PieItem pieItem = this.VisibleItems[0];
			if (pieItem.GetStartAngle() > 90f && pieItem.GetStartAngle() <= 270f && pieItem.GetStartAngle() + pieItem.GetSweepAngle() > 450f)
			{
				splitItem = pieItem;
				global::RenraNia.Chart.PieItem[] array = splitItem.Split(0f);
				this.VisibleItems[0] = array[0];
				if (array[1].GetSweepAngle() > 0f)
				{
					this.VisibleItems.Add(array[1]);
				}
			}
			else
			{
				bool flag = pieItem.GetStartAngle() > 270f && pieItem.GetStartAngle() + pieItem.GetSweepAngle() > 450f || (pieItem.GetStartAngle() < 90f && pieItem.GetStartAngle() + pieItem.GetSweepAngle() > 270f);
				if (flag)
				{
					splitItem = pieItem;
					global::RenraNia.Chart.PieItem[] array2 = splitItem.Split(180f);
					this.VisibleItems[0] = array2[1];
					if (array2[0].GetSweepAngle() > 0f)
					{
						this.VisibleItems.Add(array2[0]);
					}
				}
			}
			foreach (global::RenraNia.Chart.PieItem pieItem2 in this.VisibleItems)
			{
				pieItem2.DrawSide(g);
			}
		}

		internal global::System.Drawing.RectangleF GetBoundsInternal()
		{
			return this._bounds;
		}

		/// <summary>
		/// Runs for every item, including zero-sweep ones, and is called before sides and surfaces
		/// so that those are painted over the bottoms.
		/// </summary>
		protected void DrawBottoms(global::RenraNia.Drawing.DCGraphics g)
		{
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				pieItem.DrawBottom(g);
			}
		}

		internal ChartLegend GetLegendInternal()
		{
			return this._legend;
		}

		/// <summary>
		/// Skipped when the pie is no taller than its side thickness, since Draw and Layout treat
		/// such a pie as having no drawable face.
		/// </summary>
		public void DrawOutsideLabels(global::RenraNia.Drawing.DCGraphics g)
		{
			if (this.GetPieBoundsInternal().Height <= this.GetStyleInternal().GetThickness())
			{
				return;
			}
			TextFormat format = new TextFormat();
			format.SetAlignment(global::System.Drawing.StringAlignment.Center);
			format.SetLineAlignment(global::System.Drawing.StringAlignment.Center);
			for (int i = 0; i < this.GetItemsInternal().Count; i++)
			{
                global::RenraNia.Chart.PieItem pieItem = this.GetItemsInternal()[i];
                if (pieItem.GetSweepAngle() == 0f)
				{
					continue;
				}
				// The label angle is kept inside the slice and its quadrant by GetLabelAngle.
				double angle = this.GetLabelAngle(pieItem);
				Rectangle rectangle = pieItem.GetBounds();
				// For angles between 0 and 180 the ellipse is shifted down by the thickness, so
				// the leader starts on the lower edge of the side and not on the top face.
				if (angle > 0.0 && angle < 180.0)
				{
					rectangle.Offset(0, this.GetStyleInternal().GetThickness());
				}
				PointF linePoint = GeometryHelper.GetEllipsePoint(rectangle, (float)angle);
				PointF lineEnd = this.GetLabelLineEnd(angle, rectangle);
				// GetLabelLineEnd returns Empty when the ellipse point lies level with the centre,
				// and such labels are skipped.
				if (lineEnd == PointF.Empty)
				{
					continue;
				}
				SizeF textSize = z0ZzZzyqj.z0ldk(g, pieItem.GetText(), this.GetStyleInternal().GetLabelStyle().GetFont(), 10000, null);
				// Adds 5 units of width and 20 percent of height as padding around the text.
				float labelWidth = textSize.Width + 5f;
				float labelHeight = textSize.Height * 1.2f;
				RectangleF labelRect = new RectangleF(new PointF(lineEnd.X, lineEnd.Y), new SizeF(labelWidth, labelHeight));
				// Anchors the label to the line end by sector. From 240 to 300 it is centred above
				// the end; from 300 to 60 its left edge is at the end and it is centred
				// vertically; from 60 to 120 it is centred below; from 120 to 240 its right edge
				// is at the end.
				if (angle >= 240.0 && angle < 300.0)
				{
					labelRect.Offset(-labelWidth / 2f, -labelHeight);
				}
				else if (angle >= 300.0 && angle < 360.0)
				{
					labelRect.Offset(0f, -labelHeight / 2f);
				}
				else if (angle >= 0.0 && angle < 60.0)
				{
					labelRect.Offset(0f, -labelHeight / 2f);
				}
				else if (angle >= 60.0 && angle < 120.0)
				{
					labelRect.Offset(-labelWidth / 2f, 0f);
				}
				else if (angle >= 120.0 && angle < 240.0)
				{
					labelRect.Offset(-labelWidth, -labelHeight / 2f);
				}
				// Shifts the label horizontally back inside the chart bounds. The left edge is
				// checked first, so a label wider than the bounds stays aligned to the left.
				bool moved = false;
				if (labelRect.Left < this.GetBoundsInternal().Left)
				{
					labelRect.X = this.GetBoundsInternal().Left;
					moved = true;
				}
				else if (labelRect.Right > this.GetBoundsInternal().Right)
				{
					labelRect.X = labelRect.X - (labelRect.Right - this.GetBoundsInternal().Right);
					moved = true;
				}
				// A moved label can leave the leader end floating, so the end is moved onto the
				// label border. A level line goes to whichever side edge faces linePoint.
				// Otherwise the line through both points is intersected with the four edge lines,
				// and of the hits lying on the rectangle, the one nearest linePoint by squared
				// distance is used. Example: linePoint (0,0), lineEnd (10,10) and a label spanning
				// x 5..15, y 8..12 give hits (8,8) and (12,12), so (8,8) is chosen.
				if (moved && !labelRect.Contains(linePoint))
				{
					if (linePoint.Y == lineEnd.Y)
					{
						if (labelRect.Right < linePoint.X)
						{
							lineEnd.X = labelRect.Right;
						}
						else
						{
							lineEnd.X = labelRect.Left;
						}
					}
					else
					{
						float slope = (lineEnd.Y - linePoint.Y) / (lineEnd.X - linePoint.X);
						float offset = linePoint.Y - slope * linePoint.X;
						PointF[] array = new PointF[]
						{
							new PointF((labelRect.Top - offset) / slope, labelRect.Top),
							new PointF((labelRect.Bottom - offset) / slope, labelRect.Bottom),
							new PointF(labelRect.Left, slope * labelRect.Left + offset),
							new PointF(labelRect.Right, slope * labelRect.Right + offset)
						};
						PointF nearestPoint = lineEnd;
						// Initial squared-distance bound; if no hit lies on the rectangle, lineEnd
						// is left unchanged.
						float nearestDistance = 1.0E+07f;
						foreach (PointF candidate in array)
						{
							if (candidate.X >= labelRect.Left && candidate.X <= labelRect.Right && candidate.Y >= labelRect.Top && candidate.Y <= labelRect.Bottom)
							{
								float distance = (candidate.Y - linePoint.Y) * (candidate.Y - linePoint.Y) + (candidate.X - linePoint.X) * (candidate.X - linePoint.X);
								if (distance < nearestDistance)
								{
									nearestDistance = distance;
									nearestPoint = candidate;
								}
							}
						}
						lineEnd = nearestPoint;
					}
				}
				// Fills the background first so that the leader, border and text are drawn on top
				// of it.
				global::System.Drawing.SolidBrush backBrush = new global::System.Drawing.SolidBrush(this.GetStyleInternal().GetLabelStyle().BackColor);
				try
				{
					g.FillRectangle(backBrush, Rectangle.Truncate(labelRect));
				}
				finally
				{
					if (backBrush != null) DisposeHelper.SafeDispose(backBrush);
				}
				// No leader is drawn when the label already covers its anchor point; the line
				// colour is the slice colour passed through ChangeBrightness with -0.3.
				if (!labelRect.Contains(linePoint))
				{
					Pen linePen = new Pen(ColorUtils.ChangeBrightness(pieItem.GetColor(), -0.3f), this.GetStyleInternal().GetLabelStyle().GetDownleadWidth());
					try
					{
						g.DrawLine(linePen, linePoint.X, linePoint.Y, (int)lineEnd.X, (int)lineEnd.Y);
					}
					finally
					{
						if (linePen != null) DisposeHelper.SafeDispose(linePen);
					}
				}
				g.DrawRectangle(this.GetStyleInternal().GetLabelStyle().BorderColor, labelRect.Left, labelRect.Top, labelRect.Width, labelRect.Height, 0f);
				g.DrawString(pieItem.GetText(), this.GetStyleInternal().GetLabelStyle().GetFont(), this.GetStyleInternal().GetLabelStyle().GetLabelColor(), labelRect, format);
			}
		}

		/// <summary>
		/// Removes the room reserved for the largest slice displacement, and the side thickness
		/// from the height. Example: pie bounds 300x200, maximum displacement 0.5 and thickness 20
		/// give 300/1.5 = 200 by 200/1.5 - 20 = 113.
		/// </summary>
		public global::System.Drawing.Size GetPieSize()
		{
			float num = 1f + this.GetMaxRelativeDisplacement();
			float num2 = this.GetPieBoundsInternal().Width / num;
			float num3 = this.GetPieBoundsInternal().Height / num - this.GetStyleInternal().GetThickness();
			return new global::System.Drawing.Size((int)num2, (int)num3);
		}

		public void SetWidth(float width)
		{
			this._bounds.Width = width;
		}

		public void SetItems(global::RenraNia.Chart.PieItemCollection items)
		{
			this._items = items;
		}

		public float GetTop()
		{
			return this.GetBoundsInternal().Top;
		}

		public void SetHeight(float height)
		{
			this._bounds.Height = height;
		}

		internal global::System.Drawing.RectangleF GetPieBoundsInternal()
		{
			return this._pieBounds;
		}

		/// <summary>
		/// Draws each slice text at the position its item computes, skipping empty text and
		/// zero-sweep slices; the format is disposed in the finally block.
		/// </summary>
		public void DrawInsideLabels(global::RenraNia.Drawing.DCGraphics g)
		{
			TextFormat format = new TextFormat();
			try
			{
				format.SetAlignment(global::System.Drawing.StringAlignment.Near);
				format.SetLineAlignment(global::System.Drawing.StringAlignment.Center);
				foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
				{
					if (pieItem.GetText() != null && pieItem.GetText().Length > 0 && pieItem.GetSweepAngle() > 0f)
					{
						PointF pointF = pieItem.GetLabelPosition();
						g.DrawString(pieItem.GetText(), this.GetStyleInternal().GetLabelStyle().GetFont(), this.GetStyleInternal().GetLabelStyle().GetLabelColor(), pointF.X, pointF.Y);
					}
				}
			}
			finally
			{
				if (format != null) DisposeHelper.SafeDispose(format);
			}
		}

		/// <summary>
		/// Pie size scaled by the largest displacement; with the GetPieSize example, 200x113 scaled
		/// by 0.5 gives 100x56 after truncation.
		/// </summary>
		public global::System.Drawing.Size GetDisplacementSize()
		{
			float num = this.GetMaxRelativeDisplacement();
            Size size = this.GetPieSize();
            float num2 = size.Width * num;
			size = this.GetPieSize();
            float num3 = size.Height * num;
			return new global::System.Drawing.Size((int)num2, (int)num3);
		}

		public void SetDataSource(object dataSource)
		{
			this._dataSource = dataSource;
		}

		public string GetValueMember()
		{
			return this._valueMember;
		}

		public object GetDataSource()
		{
			return this._dataSource;
		}

		/// <summary>
		/// Does nothing without items or with zero-sized bounds. The frame and legend are still
		/// drawn when the pie area is too small, because that check comes after them.
		/// </summary>
		public void Draw(global::RenraNia.Drawing.DCGraphics g, global::System.Drawing.RectangleF clipRectangle)
		{
			bool isEmpty = this.GetItemsInternal().Count <= 0 || this.GetBoundsInternal().Width <= 0f || this.GetBoundsInternal().Height <= 0f;
			if (isEmpty)
			{
				return;
			}
			if (this.GetStyleInternal().GetFrameStyle().IsEnabled() && this.GetStyleInternal().GetFrameStyle().IsVisible())
			{
				this.GetStyleInternal().GetFrameStyle().Draw(g, clipRectangle);
			}
			if (this.GetLegendInternal().GetStyle().GetVisible())
			{
				this.GetLegendInternal().Draw(g, clipRectangle);
			}
			if (this.GetPieBoundsInternal().Width <= 0f || this.GetPieBoundsInternal().Height <= this.GetStyleInternal().GetThickness())
			{
				return;
			}
			this.DrawBottoms(g);
			// Sides exist only for a 3D pie; with zero thickness only bottoms and surfaces are
			// drawn.
			if (this.GetStyleInternal().GetThickness() > 0f)
			{
				this.DrawSides(g);
			}
			this.DrawSurfaces(g);
			bool showLabels = this.GetStyleInternal().GetLabelStyle().GetVisible();
			if (showLabels)
			{
				// Label types other than InLabel and OutLabel draw no labels here.
				switch ((global::RenraNia.Chart.PieLabelType)this.GetStyleInternal().GetLabelStyle().GetLabelTypeValue())
				{
				case global::RenraNia.Chart.PieLabelType.InLabel:
					this.DrawInsideLabels(g);
					break;
				case global::RenraNia.Chart.PieLabelType.OutLabel:
					this.DrawOutsideLabels(g);
					break;
				}
			}
		}

		/// <summary>
		/// Looks the property up by name through TypeDescriptor, ignoring case. A null instance, or
		/// a null or empty name, throws ArgumentNullException; an unknown name throws an Exception
		/// whose message includes the instance's type name.
		/// </summary>
		public static object GetPropertyValue(object instance, string propertyName)
		{
			if (instance == null)
			{
				throw new global::System.ArgumentNullException(ParameterNames.Instance);
			}
			if (propertyName == null || propertyName.Length == 0)
			{
				throw new global::System.ArgumentNullException(ArgumentNames.PropertyName);
			}
			global::System.ComponentModel.PropertyDescriptor descriptor = global::System.ComponentModel.TypeDescriptor.GetProperties(instance).Find(propertyName, true);
			if (descriptor == null)
			{
				throw new global::System.Exception(instance.GetType().FullName + MessageTexts.PropertyNotFound + propertyName);
			}
			return descriptor.GetValue(instance);
		}

		/// <summary>
		/// Writes each visible slice's position in VisibleItems, not its index in the bound items,
		/// at its label position, so Layout must have run first. Slices with empty text are
		/// skipped.
		/// </summary>
		public void DrawItemIndexes(global::System.Drawing.Graphics g)
		{
			TextFormat format = new TextFormat();
			format.SetAlignment(global::System.Drawing.StringAlignment.Near);
			format.SetLineAlignment(global::System.Drawing.StringAlignment.Center);
			global::System.Drawing.Brush brush = new global::System.Drawing.SolidBrush(this.GetStyleInternal().GetLabelStyle().GetLabelColor());
			try
			{
                int index = 0;
				while (index < this.VisibleItems.Count)
				{
					global::RenraNia.Chart.PieItem pieItem = this.VisibleItems[index];
					if (pieItem.GetText() != null && pieItem.GetText().Length > 0)
					{
						global::System.Drawing.PointF pointF = pieItem.GetLabelPosition();
						g.DrawString(index.ToString(), this.GetStyleInternal().GetLabelStyle().GetFont().Value, brush, pointF, format.GetStringFormat());
					}
                    index++;
				}
			}
			finally
			{
				if (brush != null) DisposeHelper.SafeDispose(brush);
			}
		}

		public float GetHeight()
		{
			return this.GetBoundsInternal().Height;
		}

		internal global::RenraNia.Chart.PieDocumentStyle GetStyleInternal()
		{
			return this._style;
		}

        /// <summary>
        /// Extends the ray from the ellipse centre through the ellipse point by the downlead
        /// length, keeping the same slope, and picks the side by angle (90 to 270 is left).
        /// Example: centre (100,100), point (130,140) and length 10 give slope 4/3 and distance 50.
        /// The x offset is then sqrt(60²/(1+16/9)) = 36, so the result is (136,148), which is 60
        /// from the centre.
        /// </summary>
        private global::System.Drawing.PointF GetLabelLineEnd(double angle, global::System.Drawing.Rectangle rect)
		{
			// rect.Width / 2 is integer division, so the centre is rounded down for odd sizes.
			float centerX = rect.Left + rect.Width / 2;
			float centerY = rect.Top + rect.Height / 2;
			global::System.Drawing.PointF point = GeometryHelper.GetEllipsePoint(rect, (float)angle);
			if (point.Y == centerY)
			{
				return global::System.Drawing.PointF.Empty;
			}
			global::System.Drawing.PointF result = global::System.Drawing.PointF.Empty;
			double slope = (point.Y - centerY) / (point.X - centerX);
			double distance = global::System.Math.Sqrt((double)((point.Y - centerY) * (point.Y - centerY) + (point.X - centerX) * (point.X - centerX)));
			bool leftSide = angle > 90.0 && angle < 270.0;
			if (leftSide)
			{
				result.X = (float)((double)centerX - global::System.Math.Sqrt((this.GetStyleInternal().GetLabelStyle().GetDownleadLength() + distance) * (this.GetStyleInternal().GetLabelStyle().GetDownleadLength() + distance) / (1.0 + slope * slope)));
			}
			else
			{
				result.X = (float)((double)centerX + global::System.Math.Sqrt((this.GetStyleInternal().GetLabelStyle().GetDownleadLength() + distance) * (this.GetStyleInternal().GetLabelStyle().GetDownleadLength() + distance) / (1.0 + slope * slope)));
			}
			result.Y = (float)((double)centerY + slope * (double)(result.X - centerX));
			return result;
		}

		public void SetStyle(global::RenraNia.Chart.PieDocumentStyle style)
		{
			this._style = style;
		}

        /// <summary>
        /// Items are disposed only on the explicit Dispose path; the finalizer path only sets the
        /// flag. Repeat calls do nothing once _disposed is set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
		{
			if (!this._disposed)
			{
				if (disposing)
				{
					foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
					{
						pieItem.Dispose();
					}
				}
				this._disposed = true;
			}
		}

		public void SetLeft(float left)
		{
			this._bounds.X = left;
		}

		public void SetTop(float top)
		{
			this._bounds.Y = top;
		}

		/// <summary>
		/// Clears items and legend entries first, so an empty ValueMember or an unusable data
		/// source leaves the chart empty. An IListSource is read through GetList; any other
		/// IEnumerable is used directly.
		/// </summary>
		public void BindData()
		{
			this.GetItemsInternal().Clear();
			this.GetLegendInternal().GetItems().Clear();
			if (this.GetValueMember() == null || this.GetValueMember().Length == 0)
			{
				return;
			}
			global::System.Collections.IEnumerable rows = null;
			if (this.GetDataSource() is global::System.ComponentModel.IListSource)
			{
				rows = ((global::System.ComponentModel.IListSource)this.GetDataSource()).GetList();
			}
			else
			{
				rows = this.GetDataSource() as global::System.Collections.IEnumerable;
			}
			if (rows == null)
			{
				return;
			}
			int index = 0;
			foreach (object row in rows)
			{
				double value = 0.0;
				string text = string.Empty;
				object rawValue = GetPropertyValue(row, this.GetValueMember());
				if (rawValue == null || global::System.DBNull.Value.Equals(rawValue))
				{
					value = 0.0;
				}
				else
				{
					value = global::System.Convert.ToDouble(rawValue);
					if (value < 0.0)
					{
						value = 0.0;
					}
				}
				// The text member is read for every row, so a null or empty TextMember makes
				// GetPropertyValue throw.
				text = global::System.Convert.ToString(GetPropertyValue(row, this.GetTextMember()));
				global::RenraNia.Chart.PieItem item = new global::RenraNia.Chart.PieItem();
				item.SetText(text);
				item.SetValue(value);
				// Colours are taken by row index from the theme; Layout assigns them again by
				// index.
				item.FillColor = this.GetStyleInternal().GetColorTheme().GetColor(index);
				item.RelativeDisplacement = this.GetStyleInternal().GetSliceRelativeDisplacement();
				this.GetItemsInternal().Add(item);
				index++;
			}
		}

		/// <summary>
		/// Returns 0 when there are no items or no positive displacement.
		/// </summary>
		public float GetMaxRelativeDisplacement()
		{
			float num = 0f;
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				if (pieItem.RelativeDisplacement > num)
				{
					num = pieItem.RelativeDisplacement;
				}
			}
			return num;
		}

		/// <summary>
		/// VisibleItems is recreated first, so it is empty, not null, even when Layout returns
		/// early.
		/// </summary>
		public void Layout(global::RenraNia.Drawing.DCGraphics g)
		{
            this.VisibleItems = new global::RenraNia.Chart.PieItemCollection(this);
			if (this.GetItemsInternal().Count <= 0)
			{
				return;
			}
            global::RenraNia.Chart.ColorTheme colorTheme = this.GetStyleInternal().GetColorTheme();
			for (int i = 0; i < this.GetItemsInternal().Count; i++)
			{
				this.GetItemsInternal()[i].FillColor = colorTheme.GetColor(i);
			}
			this.GetLegendInternal().SetStyle(this.GetStyleInternal().GetLegendStyle());
			global::System.Drawing.RectangleF rectangleF = this.GetBoundsInternal();
			if (this.GetLegendInternal().GetStyle().GetVisible())
			{
				this.GetLegendInternal().GetItems().Clear();
				foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
				{
					global::RenraNia.Chart.ChartLegentItem chartLegentItem = new global::RenraNia.Chart.ChartLegentItem();
					chartLegentItem.Text = pieItem.GetText();
					chartLegentItem.Color = pieItem.GetColor();
					chartLegentItem.Symbol = global::RenraNia.Drawing.ShapeTypes.Rectangle;
					this.GetLegendInternal().GetItems().Add(chartLegentItem);
				}
				// The legend takes its space first, and the remaining rectangle is used for the
				// pie.
				rectangleF = this.GetLegendInternal().Layout(g, rectangleF);
				this.GetLegendInternal().Arrange(g);
			}
			if (this.GetStyleInternal().GetFrameStyle().HasPadding())
			{
				rectangleF = this.GetStyleInternal().GetFrameStyle().GetClientBounds(rectangleF);
			}
			// A fixed pie height smaller than the space is centred vertically. Example: with 400
			// available and a pie height of 300, Y moves down by 50.
			if (this.GetStyleInternal().GetPieHeight() > 0 && this.GetStyleInternal().GetPieHeight() < rectangleF.Height)
			{
				rectangleF.Y += (rectangleF.Height - this.GetStyleInternal().GetPieHeight()) / 2f;
				rectangleF.Height = this.GetStyleInternal().GetPieHeight();
			}
			// Without ellipse style the area becomes a centred square on the shorter side.
			// Example: 500x300 moves right by 100 and becomes 300x300.
			if (!this.GetStyleInternal().EllipseStyle)
			{
				if (rectangleF.Width > rectangleF.Height)
				{
					rectangleF.Offset((rectangleF.Width - rectangleF.Height) / 2f, 0f);
					rectangleF.Width = rectangleF.Height;
				}
				else
				{
					rectangleF.Offset(0f, (rectangleF.Height - rectangleF.Width) / 2f);
					rectangleF.Height = rectangleF.Width;
				}
			}
			// For any label type other than 0, room is reserved for labels: 70 units on each side
			// horizontally, and 1.5 sample-text heights plus the downlead length vertically.
			// Example: a text height of 12 and a downlead of 20 give a margin of 38, so the height
			// shrinks by 76.
			if (this.GetStyleInternal().GetLabelStyle().GetVisible() && this.GetStyleInternal().GetLabelStyle().GetLabelTypeValue() != 0)
			{
				global::System.Drawing.SizeF sampleSize = z0ZzZzyqj.z0ldk(g, SampleTexts.MeasureText, this.GetStyleInternal().GetLabelStyle().GetFont(), 100000, null);
				int margin = (int)(sampleSize.Height * 1.5f) + this.GetStyleInternal().GetLabelStyle().GetDownleadLength();
				rectangleF.Offset(70f, margin);
				rectangleF.Width -= 140f;
				rectangleF.Height -= margin * 2;
			}
			this.SetPieBounds(rectangleF);
			global::System.Drawing.RectangleF pieBounds = this.GetPieBoundsInternal();
			// Stops before computing angles when nothing would be drawable, so VisibleItems stays
			// empty.
			if (pieBounds.Width <= 0f || pieBounds.Height <= this.GetStyleInternal().GetThickness())
			{
				return;
			}
			this.UpdateAngles();
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				pieItem.UpdateLayout();
				if (pieItem.GetSweepAngle() != 0f)
				{
					this.VisibleItems.Add(pieItem);
				}
			}
			this.VisibleItems.Sort(new PieItemComparer());
		}

		/// <summary>
		/// Lays slices out consecutively from InitialAngle, with sweeps proportional to value. When
		/// the total is 0 every slice gets an equal share. Example: values 1 and 3 with initial
		/// angle 90 give start 90 and sweep 90, then start 180 and sweep 270. Only the stored start
		/// is reduced modulo 360; the running angle keeps accumulating.
		/// </summary>
		private void UpdateAngles()
		{
			float angle = this.GetStyleInternal().InitialAngle;
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				pieItem.ActualStartAngle = angle % 360f;
				if (this.GetTotalValue() == 0.0)
				{
					pieItem.ActualSweepAngle = 360f / this.GetItemsInternal().Count;
				}
				else
				{
					pieItem.ActualSweepAngle = (float)((pieItem.GetValue() / this.GetTotalValue()) * 360.0);
				}
				angle += pieItem.ActualSweepAngle;
			}
		}

		/// <summary>
		/// Starts from the slice middle and, for a flattened ellipse, shifts it by half the sweep
		/// times (1 minus the short/long axis ratio), with the direction set by quadrant. The
		/// result is clamped to the middle half of the slice, then to the 90-degree band around the
		/// middle. Example: start 0, sweep 60 and bounds 200x100 give 30 + 30×0.5 = 45, which lies
		/// within 15..45 and 0.01..89.99, so 45 is returned.
		/// </summary>
		private double GetLabelAngle(global::RenraNia.Chart.PieItem item)
		{
			double result = 0.0;
			double lowerLimit = 0.0;
			double upperLimit = 0.0;
			double sign = 1.0;
			float middleAngle = item.GetStartAngle() + item.GetSweepAngle() / 2f;
			// For a negative middle angle the C# remainder is negative, so lowerLimit is computed
			// from the raw middle, not from normalizedAngle.
			float remainder = middleAngle % 90f;
			float normalizedAngle = ((middleAngle + 360f) % 360f);
			lowerLimit = middleAngle - remainder + 0.01;
			upperLimit = lowerLimit + 89.98;
			bool flag = (normalizedAngle > 0f && normalizedAngle <= 90f) || (normalizedAngle > 180f && normalizedAngle <= 270f);
			if (flag)
			{
				sign = 1.0;
			}
			else
			{
				sign = -1.0;
			}
			Rectangle rectangle = item.GetBounds();
			bool flag2 = rectangle.Width >= rectangle.Height;
			if (flag2)
			{
				result = item.GetStartAngle() + item.GetSweepAngle() / 2.0 + sign * item.GetSweepAngle() / 2.0 * (1.0 - rectangle.Height / (double)rectangle.Width);
			}
			else
			{
				result = item.GetStartAngle() + item.GetSweepAngle() / 2.0 - sign * item.GetSweepAngle() / 2.0 * (1.0 - rectangle.Width / (double)rectangle.Height);
			}
			if (result > item.GetStartAngle() + item.GetSweepAngle() * 3f / 4f)
			{
				result = item.GetStartAngle() + item.GetSweepAngle() * 3f / 4f;
			}
			if (result < item.GetStartAngle() + item.GetSweepAngle() / 4f)
			{
				result = item.GetStartAngle() + item.GetSweepAngle() / 4f;
			}
			if (result > upperLimit)
			{
				result = upperLimit;
			}
			if (result < lowerLimit)
			{
				result = lowerLimit;
			}
			return result % 360.0;
		}

		public float GetWidth()
		{
			return this.GetBoundsInternal().Width;
		}

		/// <summary>
		/// Top faces are drawn last among the pie parts so that they cover the sides and bottoms.
		/// </summary>
		protected void DrawSurfaces(global::RenraNia.Drawing.DCGraphics g)
		{
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				pieItem.DrawSurface(g);
			}
		}

		/// <summary>
		/// Builds a pie shape from an offset copy of the item's bounds; Rectangle is a value type,
		/// so the item itself is not moved.
		/// </summary>
		public PieShape CreateItemShape(global::RenraNia.Chart.PieItem item, int offsetX, int offsetY)
		{
			PieShape shape = new PieShape();   Rectangle rectangle = item.GetBounds(); rectangle.Offset(offsetX, offsetY); shape.SetPie(rectangle, item.GetStartAngle(), item.GetSweepAngle());
			return shape;
		}

		public string GetTextMember()
		{
			return this._textMember;
		}

		public void SetTextMember(string textMember)
		{
			this._textMember = textMember;
		}

		public void SetValueMember(string valueMember)
		{
			this._valueMember = valueMember;
		}

		public float GetLeft()
		{
			return this.GetBoundsInternal().Left;
		}

		public void SetLegend(ChartLegend legend)
		{
			this._legend = legend;
		}

		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Sums the values of all items on every call; Draw-time code and UpdateAngles call it
		/// repeatedly.
		/// </summary>
		public double GetTotalValue()
		{
			this._totalValue = 0.0;
			foreach (global::RenraNia.Chart.PieItem pieItem in this.GetItemsInternal())
			{
				this._totalValue += pieItem.GetValue();
			}
			return this._totalValue;
		}

		public void SetBounds(global::System.Drawing.RectangleF bounds)
		{
			this._bounds = bounds;
		}

		public global::System.Drawing.RectangleF GetBounds()
		{
			return this._bounds;
		}

		/// <summary>
		/// Same on-demand creation as GetItemsInternal, so both return the same collection.
		/// </summary>
		public global::RenraNia.Chart.PieItemCollection GetItems()
		{
			if (_items == null) { _items = new global::RenraNia.Chart.PieItemCollection(this); }
			return _items;
		}

		public global::System.Drawing.RectangleF GetPieBounds()
		{
			return _pieBounds;
		}

		public global::RenraNia.Chart.PieDocumentStyle GetStyle()
		{
			return _style;
		}

		public ChartLegend GetLegend()
		{
			return _legend;
		}
    }
}
