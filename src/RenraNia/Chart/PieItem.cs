using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
	/// <summary>
	/// 饼图项目: one slice of a pie, with its text, value, link and colour, the angles the pie
	/// gives it at layout, its ellipse bounds (moved out along the slice middle by its relative
	/// displacement) and the three layers it is drawn in: bottom, side wall and top surface.
	/// </summary>
	[ComVisible(false)]
	public class PieItem : IDisposable
	{
		private PieChartEngine owner;
		private string text;
		private double value;
		private string link;
		private Color fillColor = Color.Empty;
		private float relativeDisplacement;
		private float actualStartAngle;
		private float actualSweepAngle;
		private Rectangle bounds = Rectangle.Empty;

		public PieItem()
		{
		}

		internal void SetOwner(PieChartEngine pie)
		{
			this.owner = pie;
		}

		public string GetText()
		{
			return this.text;
		}

		public void SetText(string value)
		{
			this.text = value;
		}

		/// <summary>
		/// 文本
		/// </summary>
		internal void z0zfk(string value)
		{
			this.text = value;
		}

		public double GetValue()
		{
			return this.value;
		}

		public void SetValue(double value)
		{
			this.value = value;
		}

		/// <summary>
		/// 数值
		/// </summary>
		internal void z0zfk(double value)
		{
			this.value = value;
		}

		internal double z0ndk()
		{
			return this.value;
		}

		/// <summary>
		/// 超链接
		/// </summary>
		public string Link
		{
			get { return this.link; }
			set { this.link = value; }
		}

		/// <summary>
		/// 填充色
		/// </summary>
		public Color FillColor
		{
			get { return this.fillColor; }
			set { this.fillColor = value; }
		}

		public Color GetColor()
		{
			return this.fillColor;
		}

		/// <summary>
		/// How far the slice is moved out of the pie, as a part of the radius.
		/// </summary>
		public float RelativeDisplacement
		{
			get { return this.relativeDisplacement; }
			set { this.relativeDisplacement = value; }
		}

		/// <summary>
		/// Start angle in degrees, clockwise from the positive X axis, set by the pie's layout.
		/// </summary>
		public float ActualStartAngle
		{
			get { return this.actualStartAngle; }
			set { this.actualStartAngle = value; }
		}

		public float ActualSweepAngle
		{
			get { return this.actualSweepAngle; }
			set { this.actualSweepAngle = value; }
		}

		public float GetStartAngle()
		{
			return this.actualStartAngle;
		}

		public float GetSweepAngle()
		{
			return this.actualSweepAngle;
		}

		/// <summary>
		/// Start angle (the draw-order comparer's name).
		/// </summary>
		internal float z0idk()
		{
			return this.actualStartAngle;
		}

		/// <summary>
		/// Sweep angle (the draw-order comparer's name).
		/// </summary>
		internal float z0fdk()
		{
			return this.actualSweepAngle;
		}

		/// <summary>
		/// Start angle, used by the comparer as the key of a slice on the right half.
		/// </summary>
		internal float z0kdk()
		{
			return this.actualStartAngle;
		}

		/// <summary>
		/// Bounds of the slice's ellipse as last laid out.
		/// </summary>
		public Rectangle GetBounds()
		{
			return this.bounds;
		}

		private int GetThickness()
		{
			if (this.owner == null || this.owner.GetStyleInternal() == null)
			{
				return 0;
			}
			return this.owner.GetStyleInternal().GetThickness();
		}

		/// <summary>
		/// Places the slice's ellipse: the pie's ellipse, left room for the largest displacement
		/// all round, moved out along the slice middle by this slice's displacement.
		/// </summary>
		public void UpdateLayout()
		{
			if (this.owner == null)
			{
				return;
			}
			RectangleF pieBounds = this.owner.GetPieBoundsInternal();
			Size pieSize = this.owner.GetPieSize();
			Size displacementSize = this.owner.GetDisplacementSize();
			double middle = (this.actualStartAngle + this.actualSweepAngle / 2.0) * Math.PI / 180.0;
			float dx = (float) (Math.Cos(middle) * this.relativeDisplacement * pieSize.Width / 2.0);
			float dy = (float) (Math.Sin(middle) * this.relativeDisplacement * pieSize.Height / 2.0);
			this.bounds = new Rectangle(
				(int) Math.Round(pieBounds.X + displacementSize.Width / 2f + dx),
				(int) Math.Round(pieBounds.Y + displacementSize.Height / 2f + dy),
				pieSize.Width,
				pieSize.Height);
		}

		/// <summary>
		/// Where an inside label starts: on the slice middle, halfway out from the centre.
		/// </summary>
		public PointF GetLabelPosition()
		{
			double middle = (this.actualStartAngle + this.actualSweepAngle / 2.0) * Math.PI / 180.0;
			float cx = this.bounds.Left + this.bounds.Width / 2f;
			float cy = this.bounds.Top + this.bounds.Height / 2f;
			return new PointF(
				(float) (cx + Math.Cos(middle) * this.bounds.Width / 4.0),
				(float) (cy + Math.Sin(middle) * this.bounds.Height / 4.0));
		}

		/// <summary>
		/// Splits the slice where it first passes the given angle after its start. The first
		/// piece runs from the start to that angle, the second from there to the end; when the
		/// slice does not reach the angle the second piece has no sweep.
		/// </summary>
		public PieItem[] Split(float angle)
		{
			float start = this.actualStartAngle;
			float end = start + this.actualSweepAngle;
			float splitAt = angle;
			while (splitAt <= start)
			{
				splitAt += 360f;
			}
			PieItem first = (PieItem) this.MemberwiseClone();
			PieItem second = (PieItem) this.MemberwiseClone();
			if (splitAt >= end)
			{
				second.actualStartAngle = end % 360f;
				second.actualSweepAngle = 0f;
			}
			else
			{
				first.actualSweepAngle = splitAt - start;
				second.actualStartAngle = splitAt % 360f;
				second.actualSweepAngle = end - splitAt;
			}
			return new PieItem[] { first, second };
		}

		private GraphicsPath CreatePie(Rectangle rect)
		{
			GraphicsPath path = new GraphicsPath();
			if (rect.Width > 0 && rect.Height > 0 && this.actualSweepAngle > 0f)
			{
				path.AddPie(rect, this.actualStartAngle, this.actualSweepAngle);
			}
			return path;
		}

		private void DrawBorder(DCGraphics g, GraphicsPath path)
		{
			XPenStyle border = this.owner == null || this.owner.GetStyleInternal() == null ? null : this.owner.GetStyleInternal().GetItemBorderStyle();
			if (border != null)
			{
				g.DrawPath(border, path);
			}
		}

		/// <summary>
		/// The top face of the slice.
		/// </summary>
		public void DrawSurface(DCGraphics g)
		{
			using (GraphicsPath path = this.CreatePie(this.bounds))
			{
				if (path.PointCount == 0)
				{
					return;
				}
				g.FillPath(this.fillColor, path);
				this.DrawBorder(g, path);
			}
		}

		/// <summary>
		/// The bottom face, the thickness below the top.
		/// </summary>
		public void DrawBottom(DCGraphics g)
		{
			int thickness = this.GetThickness();
			if (thickness <= 0)
			{
				return;
			}
			Rectangle rect = this.bounds;
			rect.Offset(0, thickness);
			using (GraphicsPath path = this.CreatePie(rect))
			{
				if (path.PointCount == 0)
				{
					return;
				}
				g.FillPath(ControlPaint.Dark(this.fillColor), path);
			}
		}

		/// <summary>
		/// The outer wall between the top arc and the bottom arc; the parts at the back are
		/// covered by the top faces drawn afterwards.
		/// </summary>
		public void DrawSide(DCGraphics g)
		{
			int thickness = this.GetThickness();
			if (thickness <= 0 || this.actualSweepAngle <= 0f || this.bounds.Width <= 0 || this.bounds.Height <= 0)
			{
				return;
			}
			Rectangle bottom = this.bounds;
			bottom.Offset(0, thickness);
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(this.bounds, this.actualStartAngle, this.actualSweepAngle);
				path.AddArc(bottom, this.actualStartAngle + this.actualSweepAngle, -this.actualSweepAngle);
				path.CloseFigure();
				g.FillPath(ControlPaint.Dark(this.fillColor, 0.1f), path);
				this.DrawBorder(g, path);
			}
		}

		public void Dispose()
		{
		}
	}
}
