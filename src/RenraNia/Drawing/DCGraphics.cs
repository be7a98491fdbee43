/*
 * Wraps a GDI+ Graphics and a recorder of type zzz.z0ZzZzbvj behind one drawing API. Most drawing
 * calls go to the recorder when one is set and to the Graphics when one is set, so an instance can
 * draw, record, or both. In CompatibleMode, BeginManualTransform moves the Graphics transform into
 * a SimpleMatrix held in transform and resets the Graphics to identity. The drawing methods then
 * map coordinates themselves until EndManualTransform writes the matrix back. Measuring goes
 * through GetMeasureGraphics, which falls back to a per-thread bitmap Graphics when only a
 * recorder exists. With log type code 1, drawn text and PNGs of drawn images are appended to the
 * log stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace RenraNia.Drawing
{
	[ComVisible(false)]
	public partial class DCGraphics : IDisposable
	{
		/// <summary>
		/// Keeps three places in step: the recorder through z0zfk, the live graphics, and the
		/// pageUnit field, which GetStoredPageUnit returns even when neither target exists.
		/// </summary>
		public virtual void SetPageUnit(GraphicsUnit unit)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(unit);
			}
			if (this.graphics != null)
			{
				this.graphics.PageUnit = unit;
			}
			this.pageUnit = unit;
		}

		/// <summary>
		/// Draws text laid out by a z0ZzZzyvj, which supplies position, size, colours, font and
		/// format. A null layout throws, and null or empty text draws nothing. Unlike the bounds
		/// overloads, both the background and the text rectangles pass through the manual transform
		/// before they reach the recorder, not only the graphics.
		/// </summary>
		public void DrawString(string text, zzz.z0ZzZzyvj layout)
		{
			if (layout == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzukf.z0ysk);
			}
			if (text == null || text.Length == 0)
			{
				return;
			}
			using (StringFormat format = layout.CreateStringFormat())
			{
				SolidBrush textBrush = zzz.z0ZzZzgcj.z0ldk(layout.GetColor());
				XFontValue font = layout.GetFont();
				// When the layout has no font, a new XFontValue is used, so font.Value can be read
				// below without a null check.
				if (font == null)
				{
					font = new XFontValue();
				}
				RectangleF bounds = new RectangleF(layout.GetLeft(), layout.GetTop(), layout.GetWidth(), layout.GetHeight());
				Color backColor = layout.GetBackColor();
				// A background is painted only when its colour has some opacity; an alpha of 0
				// skips the measuring too. The text is measured up to 10000 units wide and placed
				// by z0ZzZzddf.z0ftk using the format. It is then clipped to the layout rectangle,
				// so text measured 300 wide in a 120-wide box gives a fill at most 120 wide.
				if (backColor.A > 0)
				{
					SizeF size = this.GetMeasureGraphics().MeasureString(text, font.Value, 10000, format);
					RectangleF backBounds = zzz.z0ZzZzddf.z0ftk(bounds, size.Width, size.Height, format);
					backBounds = RectangleF.Intersect(backBounds, new RectangleF(layout.GetLeft(), layout.GetTop(), layout.GetWidth(), layout.GetHeight()));
					if (this.transform != null)
					{
						backBounds = this.transform.TransformRect(backBounds);
					}
					// The background is filled before the text, so the text lands on top of it.
					using (SolidBrush backBrush = new SolidBrush(layout.GetBackColor()))
					{
						if (this.recorder != null)
						{
							this.recorder.z0zfk(backBrush, backBounds);
						}
						if (this.graphics != null)
						{
							this.graphics.FillRectangle(backBrush, backBounds);
						}
					}
				}
				// The text rectangle is transformed only after the background step, which built
				// its own rectangle from the layout values, so neither rectangle is transformed
				// twice.
				if (this.transform != null)
				{
					bounds = this.transform.TransformRect(bounds);
				}
				if (this.recorder != null)
				{
					this.recorder.z0zfk(text, font.Value, textBrush, bounds, format);
				}
				if (this.graphics != null)
				{
					this.GdiDrawString(text, font.Value, textBrush, bounds, format);
				}
				// Only log type code 1 copies the text to the log; WriteLog checks the code again
				// and also needs a stream.
				if (this.GetLogTypeCode() == 1)
				{
					this.WriteLog(text);
				}
			}
		}

		/// <summary>
		/// Draws text in bounds with a z0ZzZzyvj format. The recorder receives the whole string and
		/// the untransformed bounds. When the format's GetUserFlag is set, the graphics instead
		/// gets the text split by SplitText and drawn piece by piece, one piece under the next.
		/// </summary>
		public void DrawString(string text, XFontValue font, Color color, RectangleF bounds, zzz.z0ZzZzyvj format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font.Name, font.Size, font.Style, zzz.z0ZzZzgcj.z0ldk(color), bounds, format.GetStringFormat());
			}
			// The Monitor.Exit in the finally pairs with the z0ZzZzpvg.z0zfk call on this same
			// type. That call stays outside the try, and the lock is released even when drawing
			// throws.
			Type type = zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0abk);
			zzz.z0ZzZzpvg.z0zfk(type);
			try
			{
				if (this.graphics != null)
				{
					if (format.GetUserFlag())
					{
						string[] parts = this.SplitText(text, format.GetExtraFlag());
						zzz.z0ZzZzyvj partFormat = format.Clone();
						// True when the DirectionVertical bit is already set, since OR-ing it in
						// then leaves the flags unchanged. The clone drops that bit, so each piece
						// is laid out horizontally while the pieces themselves stack downward.
						bool vertical = (format.GetFormatFlags() | StringFormatFlags.DirectionVertical) == format.GetFormatFlags();
						if (vertical)
						{
							partFormat.SetFormatFlags(partFormat.GetFormatFlags() & ~StringFormatFlags.DirectionVertical);
						}
						if (parts != null && parts.Length != 0)
						{
							// Each piece gets the full bounds width and its own measured height,
							// and Y then moves down by that height. For example, with bounds at Y
							// 20 and pieces measuring 15 high, the pieces land at Y 20, 35 and 50.
							// Y advances in untransformed space, and the transform is applied per
							// piece.
							RectangleF partBounds = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
							for (int i = 0; i < parts.Length; i++)
							{
								string part = parts[i];
								// Measured on this.graphics directly, which is non-null in this
								// branch, and with the clone's format, so measuring matches
								// drawing.
								SizeF size = this.graphics.MeasureString(part, font.Value, (int)bounds.Width, partFormat.GetStringFormat());
								partBounds.Height = size.Height;
								if (this.transform == null)
								{
									this.GdiDrawString(part, font.Value, zzz.z0ZzZzgcj.z0ldk(color), partBounds, partFormat.GetStringFormat());
								}
								else
								{
									RectangleF transformed = this.transform.TransformRect(partBounds);
									this.GdiDrawString(part, font.Value, zzz.z0ZzZzgcj.z0ldk(color), transformed, partFormat.GetStringFormat());
								}
								partBounds.Y = partBounds.Y + partBounds.Height;
							}
						}
					}
					else if (this.transform != null)
					{
						RectangleF layoutRectangle = this.transform.TransformRect(bounds);
						this.GdiDrawString(text, font.Value, zzz.z0ZzZzgcj.z0ldk(color), layoutRectangle, format.GetStringFormat());
					}
					else
					{
						this.GdiDrawString(text, font.Value, zzz.z0ZzZzgcj.z0ldk(color), bounds, format.GetStringFormat());
					}
				}
			}
			finally
			{
				Monitor.Exit(type);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteLog(text);
			}
		}

		/// <summary>
		/// Wraps the point in a one-element array so that the array overload of TransformPoints
		/// does the work.
		/// </summary>
		public PointF TransformPoint(PointF point)
		{
			PointF[] points = new PointF[] { point };
			this.TransformPoints(points);
			return points[0];
		}

		public void FillRectangle(Color color, RectangleF rect)
		{
			this.FillRectangle(color, rect.Left, rect.Top, rect.Width, rect.Height);
		}

		public void Clear(Color color)
		{
			if (this.graphics != null)
			{
				this.graphics.Clear(color);
			}
		}

		/// <summary>
		/// Without a graphics, 96 dpi is assumed, the same value GetDpiY and GetDpiX return.
		/// </summary>
		internal float GetDpiYValue()
		{
			if (this.graphics == null)
			{
				return 96f;
			}
			return this.graphics.DpiY;
		}

		/// <summary>
		/// In CompatibleMode the value comes back unchanged whatever the two units are; otherwise
		/// GraphicsUnitConvert maps it.
		/// </summary>
		public static float ConvertUnit(float value, GraphicsUnit oldUnit, GraphicsUnit newUnit)
		{
			if (DCGraphics.CompatibleMode)
			{
				return value;
			}
			return GraphicsUnitConvert.Convert(value, oldUnit, newUnit);
		}

		internal void SetAutoDisposeGraphicsInternal(bool value)
		{
			this.autoDisposeGraphics = value;
		}

		internal Graphics GetGraphicsInternal()
		{
			return this.graphics;
		}

		public void FillPath(Color color, GraphicsPath path)
		{
			if (this.graphics != null)
			{
				this.graphics.FillPath(zzz.z0ZzZzgcj.z0ldk(color), path);
			}
		}

		public void DrawPath(Color color, float width, DashStyle dashStyle, GraphicsPath path)
		{
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawPath(pen, path);
			}
		}

		internal PixelOffsetMode GetPixelOffsetModeInternal()
		{
			if (this.graphics == null)
			{
				return PixelOffsetMode.Default;
			}
			return this.graphics.PixelOffsetMode;
		}

		/// <summary>
		/// Maps points in place. While manual mode is active, the SimpleMatrix is applied.
		/// Otherwise the matrix from GetTransformMatrix is used, which is null when the instance
		/// has neither a graphics nor a recorder.
		/// </summary>
		public virtual void TransformPoints(PointF[] points)
		{
			if (this.transform == null)
			{
				this.GetTransformMatrix().TransformPoints(points);
				return;
			}
			this.transform.TransformPoints(points);
		}

		/// <summary>
		/// A width of 1 with a solid dash needs no custom pen. Such calls fall through to the
		/// colour overload, which can reuse the shared black or white pens.
		/// </summary>
		public void DrawLine(Color color, float width, DashStyle dashStyle, PointF point1, PointF point2)
		{
			if (width == 1f && dashStyle == DashStyle.Solid)
			{
				this.DrawLine(color, point1.X, point1.Y, point2.X, point2.Y);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawLine(pen, point1.X, point1.Y, point2.X, point2.Y);
			}
		}

		/// <summary>
		/// Tries the live graphics, then the measuring graphics, then the DPI alone.
		/// GetMeasureGraphics returns the graphics when there is one, so the second step runs only
		/// for a recorder-only instance and the third only when neither exists. A null font throws.
		/// </summary>
		public virtual float GetFontHeight(XFontValue font)
		{
			if (font == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzzlf.z0wdk);
			}
			try
			{
				if (this.graphics != null)
				{
					return font.GetHeight(this.graphics);
				}
				if (this.GetMeasureGraphics() != null)
				{
					return font.GetHeight(this.GetMeasureGraphics());
				}
				return font.GetHeight(this.GetDpiYValue());
			}
			catch (Exception ex)
			{
				// On failure, font.z0ddk() decides what happens. When it returns false, the error
				// text goes to z0ZzZzbij, XFontValue.z0zfk(0) is called and the exception is
				// rethrown. When it returns true, the same three-step lookup below runs once more,
				// and a second failure propagates.
				if (!font.z0ddk())
				{
					zzz.z0ZzZzbij.z0wdk().z0ldk(zzz.z0ZzZzqlf.z0dsk + Environment.NewLine + ex.ToString());
					XFontValue.z0zfk(0);
					throw;
				}
			}
			if (this.graphics != null)
			{
				return font.GetHeight(this.graphics);
			}
			if (this.GetMeasureGraphics() != null)
			{
				return font.GetHeight(this.GetMeasureGraphics());
			}
			return font.GetHeight(this.GetDpiYValue());
		}

		internal void SetImageFlagInternal(bool value)
		{
			this.imageFlag = value;
		}

		/// <summary>
		/// Same path as TransformPoint(PointF), with the result written back through the refs.
		/// </summary>
		public void TransformPoint(ref float x, ref float y)
		{
			PointF[] points = new PointF[] { new PointF(x, y) };
			this.TransformPoints(points);
			x = points[0].X;
			y = points[0].Y;
		}

		/// <summary>
		/// Passes image.z0jdk() as the byte data that the recorder receives alongside the image.
		/// </summary>
		public virtual void DrawImage(XImageValue image, RectangleF rect)
		{
			this.DrawImage(image.Value, rect, image.z0jdk());
		}

		internal void SetPixelOffsetModeInternal(PixelOffsetMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.PixelOffsetMode = mode;
			}
		}

		public void DrawLine(XPenStyle style, PointF point1, PointF point2)
		{
			this.DrawLine(style, point1.X, point1.Y, point2.X, point2.Y);
		}

		/// <summary>
		/// The log enum as an int; callers compare it with 1 to decide whether text and images are
		/// logged.
		/// </summary>
		internal int GetLogTypeCode()
		{
			return (int)this.logType;
		}

		/// <summary>
		/// Returns IntPtr.Zero when there is no graphics. A real handle must go back through
		/// ReleaseHdc before the graphics is used again, because GDI+ refuses other calls while its
		/// HDC is held.
		/// </summary>
		public IntPtr GetHdc()
		{
			if (this.graphics != null)
			{
				return this.graphics.GetHdc();
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// The recorder is handed the array before the in-place transform runs. In manual mode the
		/// caller's points are overwritten with transformed values, so code that reuses the array
		/// after this call sees the new coordinates.
		/// </summary>
		public virtual void DrawLines(Pen pen, PointF[] points)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(pen, points);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformPoints(points);
			}
			this.graphics.DrawLines(pen, points);
		}

		public void DrawLines(XPenStyle style, PointF[] points)
		{
			this.DrawLines(style.Value, points);
		}

		internal void SetSmoothingModeInternal(SmoothingMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.SmoothingMode = mode;
			}
		}

		public void DrawPath(Color color, float width, GraphicsPath path)
		{
			using (Pen pen = new Pen(color, width))
			{
				this.DrawPath(pen, path);
			}
		}

		public void DrawEllipse(Color color, float width, DashStyle dashStyle, RectangleF rect)
		{
			if (width == 1f && dashStyle == DashStyle.Solid)
			{
				this.DrawEllipse(color, rect);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawEllipse(pen, rect);
			}
		}

		/// <summary>
		/// Goes only to the graphics; nothing reaches the recorder. As in DrawLines, the caller's
		/// points are transformed in place. The brush from style.z0kdk() is disposed after the
		/// fill.
		/// </summary>
		public void FillPolygon(XBrushStyle style, PointF[] points)
		{
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformPoints(points);
			}
			using (Brush brush = style.z0kdk())
			{
				this.graphics.FillPolygon(brush, points);
			}
		}

		internal DCGraphics.SimpleMatrix GetTransformInternal()
		{
			return this.transform;
		}

		public void FillRectangle(Brush brush, RectangleF rect)
		{
			this.FillRectangle(brush, rect.Left, rect.Top, rect.Width, rect.Height);
		}

		public SizeF MeasureString(string text, Font font, int width, StringFormat format)
		{
			return this.GetMeasureGraphics().MeasureString(text, font, width, format);
		}

		public virtual void Flush()
		{
		}

		public void DrawPolygon(Color color, PointF[] points)
		{
			this.DrawPolygon(zzz.z0ZzZzgcj.z0zfk(color), points);
		}

		/// <summary>
		/// The recorder gets only the destination, the image flag and null data. The source
		/// rectangle and unit affect the graphics alone.
		/// </summary>
		public void DrawImage(Image image, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(image, destRect, this.GetImageFlagInternal(), null);
			}
			if (this.graphics != null)
			{
				if (this.transform == null)
				{
					this.graphics.DrawImage(image, destRect, srcRect, srcUnit);
				}
				else
				{
					this.graphics.DrawImage(image, this.transform.TransformRect(destRect), srcRect, srcUnit);
				}
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image);
			}
		}

		/// <summary>
		/// clipVersion rises here, in both SetClip(RectangleF) overloads and in RestoreState, so a
		/// caller comparing GetClipVersion values can tell the clip was set. The region reaches the
		/// graphics without the manual transform, and the recorder gets only its bounds, measured
		/// on GetMeasureGraphics.
		/// </summary>
		public void SetClip(Region region, CombineMode mode)
		{
			this.clipVersion++;
			if (this.graphics != null)
			{
				this.graphics.SetClip(region, mode);
			}
			if (this.recorder != null)
			{
				this.recorder.z0zfk(region.GetBounds(this.GetMeasureGraphics()));
			}
		}

		public virtual void DrawImageUnscaled(XImageValue image, int x, int y)
		{
			this.DrawImageUnscaled(image.Value, x, y);
		}

		/// <summary>
		/// Builds an instance with no graphics, so drawing goes only to the recorder. pageUnit is
		/// seeded from recorder.z0hdk() so that GetStoredPageUnit agrees with GetPageUnit.
		/// </summary>
		public static DCGraphics FromRecorder(zzz.z0ZzZzbvj recorder)
		{
			DCGraphics result = new DCGraphics();
			result.recorder = recorder;
			result.pageUnit = recorder.z0hdk();
			return result;
		}

		/// <summary>
		/// The recorder gets the untransformed rectangle first, then the graphics gets the
		/// rectangle mapped by the manual transform. Most primitive overloads below share this
		/// order and split.
		/// </summary>
		public virtual void FillEllipse(Brush brush, RectangleF rect)
		{
			if (this.recorder != null)
			{
				this.recorder.z0ldk(brush, rect);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			this.graphics.FillEllipse(brush, rect);
		}

		/// <summary>
		/// Writes the text as UTF-8 bytes with no separator between calls; for example, "AB" adds
		/// two bytes. Nothing is written unless the log code is 1, a stream is set and the text is
		/// non-empty.
		/// </summary>
		public void WriteLog(string text)
		{
			if (this.GetLogTypeCode() == 1 && this.logStream != null && text != null && text.Length > 0)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(text);
				this.GetLogStream().Write(bytes, 0, bytes.Length);
			}
		}

		public void FillPolygon(Brush brush, PointF[] points)
		{
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformPoints(points);
			}
			this.graphics.FillPolygon(brush, points);
		}

		public void FillRectangle(Color color, Rectangle rect)
		{
			this.FillRectangle(color, rect.Left, rect.Top, rect.Width, rect.Height);
		}

		/// <summary>
		/// Draws through TextRenderer (GDI rather than GDI+) straight onto the graphics, with flags
		/// cast to TextFormatFlags. Neither the recorder nor the manual transform is involved.
		/// </summary>
		public void DrawText(string text, XFontValue font, Rectangle bounds, Color color, int flags)
		{
			if (this.graphics != null)
			{
				System.Windows.Forms.TextRenderer.DrawText(this.graphics, text, font.Value, bounds, color, (System.Windows.Forms.TextFormatFlags)flags);
			}
		}

		public void ReleaseHdc(IntPtr hdc)
		{
			if (this.graphics != null)
			{
				this.graphics.ReleaseHdc(hdc);
			}
		}

		/// <summary>
		/// Most fill overloads end up in this rectangle fill. The recorder gets the original
		/// values. For the graphics, the four refs are mapped by SimpleMatrix.TransformRect, which
		/// moves two opposite corners.
		/// </summary>
		public virtual void FillRectangle(Brush brush, float x, float y, float width, float height)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(brush, x, y, width, height);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformRect(ref x, ref y, ref width, ref height);
			}
			this.graphics.FillRectangle(brush, x, y, width, height);
		}

		/// <summary>
		/// The result owns the new Graphics, since auto-dispose is set and Dispose releases it. The
		/// image itself is never disposed here.
		/// </summary>
		public static DCGraphics FromImage(Image image)
		{
			DCGraphics result = new DCGraphics(Graphics.FromImage(image));
			result.SetAutoDisposeGraphicsInternal(true);
			return result;
		}

		public void FillRoundRectangle(Color color, float x, float y, float width, float height, float radius)
		{
			this.FillRoundRectangle(color, new RectangleF(x, y, width, height), radius);
		}

		/// <summary>
		/// Prefers the graphics transform, then the recorder's matrix from z0gdk(), and returns
		/// null with neither. In manual mode the graphics transform is identity, so the result
		/// leaves out the SimpleMatrix.
		/// </summary>
		public virtual Matrix GetTransformMatrix()
		{
			if (this.graphics != null)
			{
				return this.graphics.Transform;
			}
			if (this.recorder == null)
			{
				return null;
			}
			return this.recorder.z0gdk();
		}

		public void DrawLine(Color color, float width, PointF point1, PointF point2)
		{
			if (width == 1f)
			{
				this.DrawLine(color, point1.X, point1.Y, point2.X, point2.Y);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				this.DrawLine(pen, point1.X, point1.Y, point2.X, point2.Y);
			}
		}

		/// <summary>
		/// Same flow as the Image overload with source rectangle, except that the recorder also
		/// receives image.z0jdk() as data.
		/// </summary>
		public virtual void DrawImage(XImageValue image, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(image.Value, destRect, this.GetImageFlagInternal(), image.z0jdk());
			}
			if (this.graphics != null)
			{
				if (this.transform == null)
				{
					this.graphics.DrawImage(image.Value, destRect, srcRect, srcUnit);
				}
				else
				{
					this.graphics.DrawImage(image.Value, this.transform.TransformRect(destRect), srcRect, srcUnit);
				}
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image.Value);
			}
		}

		public void DrawRectangle(XPenStyle style, float x, float y, float width, float height)
		{
			this.DrawRectangle(style.Value, x, y, width, height, 0f);
		}

		public bool HasRecorder()
		{
			return this.recorder != null;
		}

		public void DrawPath(XPenStyle style, GraphicsPath path)
		{
			if (this.graphics != null)
			{
				using (Pen pen = style.z0qdk())
				{
					this.graphics.DrawPath(pen, path);
				}
			}
		}

		public zzz.z0ZzZzbvj GetRecorder()
		{
			return this.recorder;
		}

		/// <summary>
		/// The recorder's unit wins over the graphics unit, and Pixel is returned when there is
		/// neither. This can differ from GetStoredPageUnit, which returns the pageUnit field.
		/// </summary>
		public virtual GraphicsUnit GetPageUnit()
		{
			if (this.recorder != null)
			{
				return this.recorder.z0hdk();
			}
			if (this.graphics == null)
			{
				return GraphicsUnit.Pixel;
			}
			return this.graphics.PageUnit;
		}

		public void WriteLog(byte[] data)
		{
			if (this.GetLogTypeCode() == 1 && this.logStream != null && data != null && data.Length != 0)
			{
				this.GetLogStream().Write(data, 0, data.Length);
			}
		}

		/// <summary>
		/// A point has no layout box, so the recorder is given one 10000 wide and 1000 high
		/// starting at the point. A null format reaches both targets as null, and only the origin
		/// goes through the manual transform.
		/// </summary>
		public void DrawString(string text, XFontValue font, Color color, float x, float y, zzz.z0ZzZzyvj format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font.Name, font.Size, font.Style, zzz.z0ZzZzgcj.z0ldk(color), new RectangleF(x, y, 10000f, 1000f), (format == null) ? null : format.GetStringFormat());
			}
			Type type = zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0abk);
			zzz.z0ZzZzpvg.z0zfk(type);
			try
			{
				if (this.graphics != null)
				{
					if (this.transform != null)
					{
						this.transform.TransformPoint(ref x, ref y);
					}
					this.GdiDrawString(text, font.Value, zzz.z0ZzZzgcj.z0ldk(color), x, y, (format == null) ? null : format.GetStringFormat());
				}
			}
			finally
			{
				Monitor.Exit(type);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteLog(text);
			}
		}

		/// <summary>
		/// Builds a throwaway z0ZzZzqvj format from the two alignments, always adds NoClip, and
		/// adds NoWrap on request. It then delegates to the z0ZzZzqvj bounds overload, holding the
		/// same lock as the other text overloads around the whole call.
		/// </summary>
		public void DrawString(string text, XFontValue font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment, bool noWrap)
		{
			Type type = zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0abk);
			zzz.z0ZzZzpvg.z0zfk(type);
			try
			{
				using (zzz.z0ZzZzqvj format = new zzz.z0ZzZzqvj())
				{
					format.z0zfk_jiejie20250110151206(alignment);
					format.z0ldk(lineAlignment);
					format.z0zfk_jiejie20250110151206(format.z0qdk() | StringFormatFlags.NoClip);
					if (noWrap)
					{
						format.z0zfk_jiejie20250110151206(format.z0qdk() | StringFormatFlags.NoWrap);
					}
					// Resolves to the virtual overload taking z0ZzZzqvj, which records the bounds
					// and transforms them itself.
					this.DrawString(text, font, color, bounds, format);
				}
			}
			finally
			{
				Monitor.Exit(type);
			}
		}

		public void DrawRectangle(Pen pen, RectangleF rect)
		{
			this.DrawRectangle(pen, rect.Left, rect.Top, rect.Width, rect.Height, 0f);
		}

		public void FillRectangle(XBrushStyle style, Rectangle rect)
		{
			using (Brush brush = style.z0kdk())
			{
				this.FillRectangle(brush, rect.Left, rect.Top, rect.Width, rect.Height);
			}
		}

		public void DrawLine(Color color, float width, DashStyle dashStyle, float x1, float y1, float x2, float y2)
		{
			if (width == 1f && dashStyle == DashStyle.Solid)
			{
				this.DrawLine(color, x1, y1, x2, y2);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawLine(pen, x1, y1, x2, y2);
			}
		}

		internal InterpolationMode GetInterpolationModeInternal()
		{
			if (this.graphics == null)
			{
				return InterpolationMode.Default;
			}
			return this.graphics.InterpolationMode;
		}

		/// <summary>
		/// Goes to the graphics only. The integer TransformRect truncates each mapped coordinate
		/// toward zero.
		/// </summary>
		public void DrawPie(Pen pen, Rectangle rect, float startAngle, float sweepAngle)
		{
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			this.graphics.DrawPie(pen, rect, startAngle, sweepAngle);
		}

		public void DrawPath(Color color, GraphicsPath path)
		{
			this.DrawPath(zzz.z0ZzZzgcj.z0zfk(color), path);
		}

		public void DrawPolygon(Color color, float width, PointF[] points)
		{
			using (Pen pen = new Pen(color, width))
			{
				this.DrawPolygon(pen, points);
			}
		}

		/// <summary>
		/// Sends the matrix to the recorder and installs it on the graphics. The manual
		/// SimpleMatrix is not updated here.
		/// </summary>
		public virtual void SetTransformMatrix(Matrix matrix)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(matrix);
			}
			if (this.graphics != null)
			{
				this.graphics.Transform = matrix;
			}
		}

		public virtual void RotateTransform(float angle)
		{
			// With a recorder, the rotation goes into the matrix from recorder.z0gdk() and the
			// method returns, so an attached graphics stays unrotated.
			if (this.recorder != null)
			{
				this.recorder.z0gdk().Rotate(angle);
				return;
			}
			if (this.graphics == null)
			{
				return;
			}
			// The rotation is applied to the graphics transform. In manual mode it goes only into
			// transform, and the graphics stays at identity.
			if (this.transform != null)
			{
				// The SimpleMatrix makes a round trip through a GDI+ Matrix so that Rotate
				// composes with the existing transform. The temporary Matrix is disposed once its
				// elements are copied back.
				Matrix matrix = this.transform.ToMatrix();
				matrix.Rotate(angle);
				this.transform.SetMatrix(matrix);
				matrix.Dispose();
			}
			else
			{
				this.graphics.RotateTransform(angle);
			}
		}

		/// <summary>
		/// Breaks text into pieces for the piecewise drawing in DrawString. Null or empty input
		/// gives null. In CompatibleMode every character becomes its own piece. With useSeparator,
		/// the text is split on the character z0ZzZzmvg.z0usj. Otherwise, characters matching the
		/// pattern z0ZzZztgf.z0kak run together into one piece.
		/// </summary>
		private string[] SplitText(string text, bool useSeparator = false)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			List<string> parts = new List<string>();
			StringBuilder current = new StringBuilder();
			if (DCGraphics.CompatibleMode)
			{
				foreach (char c in text)
				{
					parts.Add(c.ToString());
				}
				return parts.ToArray();
			}
			if (useSeparator)
			{
				char separator = (char)zzz.z0ZzZzmvg.z0usj;
				return text.Split(new char[] { separator });
			}
			// A non-matching character joins the current piece if the previous character also did
			// not match. Otherwise, when it is the last character or the next one matches, the
			// current piece is emitted and the character becomes a piece of its own. With A
			// matching and b not: "AAbA" gives "AA", "b", "A"; "Abc" gives "Abc"; "bA" gives an
			// empty piece, then "b", then "A".
			Regex cjkRegex = new Regex(zzz.z0ZzZztgf.z0kak);
			bool lastWasOther = false;
			for (int i = 0; i < text.Length; i++)
			{
				bool isLast = i == text.Length - 1;
				char c = text[i];
				if (cjkRegex.IsMatch(c.ToString()))
				{
					current.Append(c);
					lastWasOther = false;
					// Matching characters are flushed only at the end of the text or when a later
					// split emits the current piece.
					if (isLast)
					{
						parts.Add(current.ToString());
					}
					continue;
				}
				bool splitHere;
				if (lastWasOther)
				{
					splitHere = false;
				}
				else if (isLast)
				{
					splitHere = true;
				}
				else
				{
					splitHere = cjkRegex.IsMatch(text[i + 1].ToString());
				}
				if (splitHere)
				{
					parts.Add(current.ToString());
					current = new StringBuilder();
					parts.Add(text[i].ToString());
				}
				else
				{
					current.Append(c);
					if (isLast)
					{
						parts.Add(current.ToString());
					}
				}
				// Set after every non-matching character, whether or not it split; a matching
				// character clears it.
				lastWasOther = true;
			}
			return parts.ToArray();
		}

		/// <summary>
		/// Encodes the image as PNG into memory first, then copies those bytes onto the log stream,
		/// so each logged image is a complete PNG appended after earlier entries.
		/// </summary>
		public void WriteImageLog(Image image)
		{
			if (this.GetLogTypeCode() == 1 && this.GetLogStream() != null && image != null)
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					image.Save(memoryStream, ImageFormat.Png);
					memoryStream.WriteTo(this.GetLogStream());
				}
			}
		}

		/// <summary>
		/// With a recorder, recorder.z0ldk(0, 0) is called, the matrix from GetTransformMatrix is
		/// reset, and the method returns. A graphics is reset only when there is no recorder, and
		/// the manual SimpleMatrix is not touched.
		/// </summary>
		public virtual void ResetTransform()
		{
			if (this.recorder != null)
			{
				this.recorder.z0ldk(0f, 0f);
				this.GetTransformMatrix().Reset();
				return;
			}
			if (this.graphics == null)
			{
				return;
			}
			this.graphics.ResetTransform();
		}

		public TextRenderingHint GetTextRenderingHint()
		{
			if (this.graphics == null)
			{
				return TextRenderingHint.SystemDefault;
			}
			return this.graphics.TextRenderingHint;
		}

		internal SmoothingMode GetSmoothingModeInternal()
		{
			if (this.graphics == null)
			{
				return SmoothingMode.Default;
			}
			return this.graphics.SmoothingMode;
		}

		/// <summary>
		/// Builds a GraphicsPath from shape.z0zfk() for this one fill and disposes it afterwards.
		/// The recorder and the manual transform are not involved.
		/// </summary>
		public void FillPath(Brush brush, zzz.z0ZzZzcij shape)
		{
			if (this.graphics != null)
			{
				using (GraphicsPath graphicsPath = shape.z0zfk())
				{
					this.graphics.FillPath(brush, graphicsPath);
				}
			}
		}

		/// <summary>
		/// Same fallback order as the XFontValue overload but with no retry, so font errors
		/// propagate.
		/// </summary>
		public float GetFontHeight(Font font)
		{
			if (this.graphics != null)
			{
				return font.GetHeight(this.graphics);
			}
			if (this.GetMeasureGraphics() == null)
			{
				return font.GetHeight(this.GetDpiYValue());
			}
			return font.GetHeight(this.GetMeasureGraphics());
		}

		public bool GetAutoDisposeGraphics()
		{
			return this.autoDisposeGraphics;
		}

		/// <summary>
		/// Black and white use the shared system pens, which must not be disposed, so they skip the
		/// using block. Other colours get a one-pixel pen that is disposed after drawing.
		/// </summary>
		public virtual void DrawEllipse(Color color, RectangleF rect)
		{
			if (color == Color.Black)
			{
				this.DrawEllipse(Pens.Black, rect);
				return;
			}
			if (color == Color.White)
			{
				this.DrawEllipse(Pens.White, rect);
				return;
			}
			using (Pen pen = new Pen(color))
			{
				this.DrawEllipse(pen, rect);
			}
		}

		public void DrawLine(Color color, float x1, float y1, float x2, float y2)
		{
			if (color == Color.Black)
			{
				this.DrawLine(Pens.Black, x1, y1, x2, y2);
				return;
			}
			if (color == Color.White)
			{
				this.DrawLine(Pens.White, x1, y1, x2, y2);
				return;
			}
			using (Pen pen = new Pen(color))
			{
				this.DrawLine(pen, x1, y1, x2, y2);
			}
		}

		public void DrawLine(Color color, float width, float x1, float y1, float x2, float y2)
		{
			if (width == 1f)
			{
				this.DrawLine(color, x1, y1, x2, y2);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				this.DrawLine(pen, x1, y1, x2, y2);
			}
		}

		/// <summary>
		/// Same flow as the z0ZzZzyvj point overload, with the GDI+ format taken from
		/// format.z0jdk().
		/// </summary>
		public virtual void DrawString(string text, XFontValue font, Color color, float x, float y, zzz.z0ZzZzqvj format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font.Name, font.Size, font.Style, zzz.z0ZzZzgcj.z0ldk(color), new RectangleF(x, y, 10000f, 1000f), (format == null) ? null : format.z0jdk());
			}
			Type type = zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0abk);
			zzz.z0ZzZzpvg.z0zfk(type);
			try
			{
				if (this.graphics != null)
				{
					if (this.transform != null)
					{
						this.transform.TransformPoint(ref x, ref y);
					}
					this.GdiDrawString(text, font.Value, zzz.z0ZzZzgcj.z0ldk(color), x, y, (format == null) ? null : format.z0jdk());
				}
			}
			finally
			{
				Monitor.Exit(type);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteLog(text);
			}
		}

		public Graphics GetMeasureGraphics()
		{
			if (this.graphics != null)
			{
				return this.graphics;
			}
			if (this.recorder == null)
			{
				return null;
			}
			// The lock on the z0ZzZzmvg.z0qfh type guards only the creation. Setting PageUnit and
			// returning happen after it is released.
			Type type = zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0qfh);
			zzz.z0ZzZzpvg.z0zfk(type);
			try
			{
				// A 1x1 bitmap Graphics is created lazily for each thread and shared by every
				// instance on that thread that has a recorder but no graphics, so one thread's
				// page unit never reaches another thread's measuring.
				if (DCGraphics.measureGraphics == null)
				{
					Bitmap bitmap = new Bitmap(1, 1);
					DCGraphics.measureGraphics = Graphics.FromImage(bitmap);
					DCGraphics.measureGraphics.PageUnit = this.recorder.z0hdk();
				}
			}
			finally
			{
				Monitor.Exit(type);
			}
			// The thread's measuring Graphics can be left in another instance's unit, so its
			// PageUnit is set on every call before it is returned.
			DCGraphics.measureGraphics.PageUnit = this.GetPageUnit();
			return DCGraphics.measureGraphics;
		}

		/// <summary>
		/// Records the untransformed rectangle, then draws the mapped one. Under a rotation the
		/// two-corner mapping gives an axis-aligned box.
		/// </summary>
		public virtual void DrawEllipse(Pen pen, RectangleF rect)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(pen, rect);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			this.graphics.DrawEllipse(pen, rect);
		}

		/// <summary>
		/// Goes to the graphics only; neither the recorder nor the manual transform sees this path.
		/// </summary>
		public void DrawPath(Pen pen, GraphicsPath path)
		{
			if (this.graphics != null)
			{
				this.graphics.DrawPath(pen, path);
			}
		}

		internal float GetDpiXValue()
		{
			if (this.graphics == null)
			{
				return 96f;
			}
			return this.graphics.DpiX;
		}

		public void DrawString(string text, XFontValue font, Color color, float x, float y)
		{
			this.DrawString(text, font, color, x, y, zzz.z0ZzZzqvj.z0pdk);
		}

		/// <summary>
		/// The recorder gets the untransformed rectangle plus the image flag and the optional
		/// bytes. The graphics draws into the transformed rectangle, and with log code 1 the image
		/// is also logged as PNG.
		/// </summary>
		public void DrawImage(Image image, RectangleF rect, byte[] data = null)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(image, rect, this.GetImageFlagInternal(), data);
			}
			if (this.graphics != null)
			{
				if (this.transform == null)
				{
					this.graphics.DrawImage(image, rect);
				}
				else
				{
					this.graphics.DrawImage(image, this.transform.TransformRect(rect));
				}
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image);
			}
		}

		/// <summary>
		/// The graphics is filled first, then the recorder gets only the region's bounds. The
		/// region goes to the graphics without the manual transform.
		/// </summary>
		public void FillRegion(Brush brush, Region region)
		{
			if (this.graphics != null)
			{
				this.graphics.FillRegion(brush, region);
			}
			if (this.recorder != null)
			{
				this.recorder.z0zfk(brush, region.GetBounds(this.GetMeasureGraphics()));
			}
		}

		/// <summary>
		/// With a recorder, an empty rectangle is recorded and the method returns, so an attached
		/// graphics keeps its clip. Otherwise the graphics clip is reset.
		/// </summary>
		public virtual void ResetClip()
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk((RectangleF)Rectangle.Empty);
				return;
			}
			if (this.graphics != null)
			{
				this.graphics.ResetClip();
			}
		}

		public void FillRectangle(XBrushStyle style, RectangleF rect)
		{
			using (Brush brush = style.z0kdk())
			{
				this.FillRectangle(brush, rect.Left, rect.Top, rect.Width, rect.Height);
			}
		}

		public void FillPath(Color color, zzz.z0ZzZzcij shape)
		{
			if (this.graphics != null)
			{
				using (GraphicsPath graphicsPath = shape.z0zfk())
				{
					this.graphics.FillPath(zzz.z0ZzZzgcj.z0ldk(color), graphicsPath);
				}
			}
		}

		public void DrawPolygon(Color color, float width, DashStyle dashStyle, PointF[] points)
		{
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawPolygon(pen, points);
			}
		}

		public void DrawRoundRectangle(XPenStyle style, RectangleF rect, float radius)
		{
			this.DrawRoundRectangle(style, rect.Left, rect.Top, rect.Width, rect.Height, radius);
		}

		public void SetLogType(DCGraphicsLogType value)
		{
			this.logType = value;
		}

		/// <summary>
		/// Black and white reuse the shared system brushes, which must not be disposed; other
		/// colours get a brush that is disposed after the fill.
		/// </summary>
		public void FillEllipse(Color color, RectangleF rect)
		{
			if (color == Color.Black)
			{
				this.FillEllipse(Brushes.Black, rect);
				return;
			}
			if (color == Color.White)
			{
				this.FillEllipse(Brushes.White, rect);
				return;
			}
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				this.FillEllipse(solidBrush, rect);
			}
		}

		/// <summary>
		/// All four values are mapped together, giving the transformed corner and the transformed
		/// size.
		/// </summary>
		public void DrawImage(Image image, float x, float y, float width, float height)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(image, new RectangleF(x, y, width, height), this.GetImageFlagInternal(), null);
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformRect(ref x, ref y, ref width, ref height);
				}
				this.graphics.DrawImage(image, x, y, width, height);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image);
			}
		}

		public void DrawLine(Color color, PointF point1, PointF point2)
		{
			this.DrawLine(color, point1.X, point1.Y, point2.X, point2.Y);
		}

		public SizeF MeasureString(string text, Font font)
		{
			return this.GetMeasureGraphics().MeasureString(text, font);
		}

		/// <summary>
		/// A null state, which SaveState returns when there is neither target, is ignored.
		/// Otherwise clipVersion rises, since a restore can change the clip. A recorder takes any
		/// state object, while the graphics accepts only a GraphicsState.
		/// </summary>
		public virtual void RestoreState(object state)
		{
			if (state == null)
			{
				return;
			}
			this.clipVersion++;
			if (this.recorder != null)
			{
				this.recorder.z0zfk(state);
				return;
			}
			if (this.graphics != null && state is GraphicsState)
			{
				this.graphics.Restore((GraphicsState)state);
			}
		}

		public void FillRectangle(Brush brush, Rectangle rect)
		{
			this.FillRectangle(brush, rect.Left, rect.Top, rect.Width, rect.Height);
		}

		public void DrawString(string text, XFontValue font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment)
		{
			this.DrawString(text, font, color, bounds, alignment, lineAlignment, true);
		}

		/// <summary>
		/// Paints the fill behind text without drawing the text. Empty text or a fully transparent
		/// colour does nothing. The size, measured up to 100000 wide, is placed by z0ZzZzddf.z0utk
		/// using two values from the format, then clipped to bounds. It is filled through
		/// FillRectangle, so both the recorder and the transform apply.
		/// </summary>
		public void FillStringBackground(string text, XFontValue font, Color color, RectangleF bounds, zzz.z0ZzZzqvj format)
		{
			if (text == null || text.Length == 0)
			{
				return;
			}
			if (color.A == 0)
			{
				return;
			}
			SizeF sizeF = this.MeasureString(text, font, 100000, format);
			RectangleF rect = zzz.z0ZzZzddf.z0utk(bounds, sizeF.Width, sizeF.Height, format.z0zfk_jiejie20250110151206(), format.z0sdk());
			rect = RectangleF.Intersect(rect, bounds);
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				this.FillRectangle(solidBrush, rect);
			}
		}

		/// <summary>
		/// Uses style.Value as the pen for both targets. The manual transform maps each endpoint
		/// separately.
		/// </summary>
		public void DrawLine(XPenStyle style, float x1, float y1, float x2, float y2)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(style.Value, x1, y1, x2, y2);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformPoint(ref x1, ref y1);
				this.transform.TransformPoint(ref x2, ref y2);
			}
			this.graphics.DrawLine(style.Value, x1, y1, x2, y2);
		}

		public void DrawRectangle(XPenStyle style, RectangleF rect)
		{
			this.DrawRectangle(style.Value, rect.Left, rect.Top, rect.Width, rect.Height, 0f);
		}

		/// <summary>
		/// With no graphics, the recorder receives the rounded rectangle and the method ends. With
		/// a graphics, the recorder is skipped, and the shape is built by z0ZzZzucj.z0zfk from the
		/// transformed rectangle and stroked as a path.
		/// </summary>
		public virtual void DrawRoundRectangle(Pen pen, RectangleF rect, float radius)
		{
			if (this.graphics == null)
			{
				if (this.recorder != null)
				{
					this.recorder.z0zfk(pen, rect.Left, rect.Top, rect.Width, rect.Height, radius);
				}
				return;
			}
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			using (GraphicsPath graphicsPath = zzz.z0ZzZzucj.z0zfk(rect, radius).z0zfk())
			{
				this.graphics.DrawPath(pen, graphicsPath);
			}
		}

		/// <summary>
		/// Most DrawLine overloads end up here. The two endpoints are mapped one by one, which is
		/// exact for any affine matrix because a line maps to a line.
		/// </summary>
		public virtual void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(pen, x1, y1, x2, y2);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformPoint(ref x1, ref y1);
				this.transform.TransformPoint(ref x2, ref y2);
			}
			this.graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		public GraphicsUnit GetStoredPageUnit()
		{
			return this.pageUnit;
		}

		public Stream GetLogStream()
		{
			return this.logStream;
		}

		public void DrawRectangle(Pen pen, Rectangle rect)
		{
			this.DrawRectangle(pen, rect.Left, rect.Top, rect.Width, rect.Height, 0f);
		}

		public void DrawPath(Pen pen, zzz.z0ZzZzcij shape)
		{
			if (this.graphics != null)
			{
				using (GraphicsPath graphicsPath = shape.z0zfk())
				{
					this.graphics.DrawPath(pen, graphicsPath);
				}
			}
		}

		/// <summary>
		/// Transforms first even without a graphics. The path from z0ZzZzucj is built and disposed
		/// either way, but only a graphics fills it, and the recorder is not called.
		/// </summary>
		public void FillRoundRectangle(Color color, RectangleF rect, float radius)
		{
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			using (GraphicsPath graphicsPath = zzz.z0ZzZzucj.z0zfk(rect, radius).z0zfk())
			{
				if (this.graphics != null)
				{
					this.graphics.FillPath(zzz.z0ZzZzgcj.z0ldk(color), graphicsPath);
				}
			}
		}

		public void DrawPolygon(Pen pen, PointF[] points)
		{
			if (this.graphics != null)
			{
				this.graphics.DrawPolygon(pen, points);
			}
		}

		/// <summary>
		/// Returns the recorder's object from z0kdk(), else a GraphicsState from the graphics, else
		/// null. Pass the object back to RestoreState on the same instance.
		/// </summary>
		public virtual object SaveState()
		{
			if (this.recorder != null)
			{
				return this.recorder.z0kdk();
			}
			if (this.graphics != null)
			{
				return this.graphics.Save();
			}
			return null;
		}

		/// <summary>
		/// The float cast on y2 forces the float overload; without it the call would bind to this
		/// method again and recurse.
		/// </summary>
		public void DrawLine(XPenStyle style, int x1, int y1, int x2, int y2)
		{
			this.DrawLine(style, x1, y1, x2, (float)y2);
		}

		public void DrawLine(Pen pen, PointF point1, PointF point2)
		{
			this.DrawLine(pen, point1.X, point1.Y, point2.X, point2.Y);
		}

		public void DrawRectangle(Color color, float width, DashStyle dashStyle, float x, float y, float rectWidth, float rectHeight)
		{
			if (width == 1f && dashStyle == DashStyle.Solid)
			{
				this.DrawRectangle(color, x, y, rectWidth, rectHeight, 0f);
				return;
			}
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawRectangle(pen, x, y, rectWidth, rectHeight, 0f);
			}
		}

		/// <summary>
		/// Releases the graphics only when auto-dispose is on, as FromImage sets it. The field is
		/// cleared before Dispose, so a second Dispose does nothing and later calls take the
		/// no-graphics paths.
		/// </summary>
		public virtual void Dispose()
		{
			if (!this.GetAutoDisposeGraphics())
			{
				return;
			}
			if (this.graphics != null)
			{
				Graphics oldGraphics = this.graphics;
				this.graphics = null;
				oldGraphics.Dispose();
			}
		}

		public void DrawPath(Color color, float width, DashStyle dashStyle, zzz.z0ZzZzcij shape)
		{
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawPath(pen, shape);
			}
		}

		internal void SetInterpolationModeInternal(InterpolationMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.InterpolationMode = mode;
			}
		}

		internal void SetTextRenderingHintInternal(TextRenderingHint hint)
		{
			if (this.graphics != null)
			{
				this.graphics.TextRenderingHint = hint;
			}
		}

		public int GetClipVersion()
		{
			return this.clipVersion;
		}

		/// <summary>
		/// The radius is passed on to the pen overload, which hands it only to the recorder; the
		/// graphics draws a plain rectangle.
		/// </summary>
		public virtual void DrawRectangle(Color color, float x, float y, float width, float height, float radius = 0f)
		{
			if (color == Color.Black)
			{
				this.DrawRectangle(Pens.Black, x, y, width, height, radius);
				return;
			}
			if (color == Color.White)
			{
				this.DrawRectangle(Pens.White, x, y, width, height, radius);
				return;
			}
			using (Pen pen = new Pen(color))
			{
				this.DrawRectangle(pen, x, y, width, height, radius);
			}
		}

		/// <summary>
		/// Records with the untransformed bounds, then draws with the transformed ones. Unlike the
		/// z0ZzZzyvj overloads, it takes no lock and writes no log.
		/// </summary>
		public virtual void DrawString(string text, XFontValue font, Color color, RectangleF bounds, zzz.z0ZzZzqvj format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font.Name, font.Size, font.Style, zzz.z0ZzZzgcj.z0ldk(color), bounds, format.z0jdk());
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				bounds = this.transform.TransformRect(bounds);
			}
			this.GdiDrawString(text, font.Value, zzz.z0ZzZzgcj.z0ldk(color), bounds, format.z0jdk());
		}

		public SizeF MeasureString(string text, XFontValue font, int width, zzz.z0ZzZzyvj format)
		{
			return this.MeasureString(text, font, width, format.ToFormatValue());
		}

		/// <summary>
		/// Forwards straight to the recorder, skipping the graphics and the log; without a recorder
		/// it does nothing.
		/// </summary>
		public void DrawImageToRecorder(Image image, RectangleF rect, bool flag, byte[] data)
		{
			if (this.recorder == null)
			{
				return;
			}
			this.recorder.z0zfk(image, rect, flag, data);
		}

		public virtual void DrawRectangle(Pen pen, float x, float y, float width, float height, float radius = 0f)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(pen, x, y, width, height, radius);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformRect(ref x, ref y, ref width, ref height);
			}
			this.graphics.DrawRectangle(pen, x, y, width, height);
		}

		public void DrawString(string text, Font font, Brush brush, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment)
		{
			using (StringFormat stringFormat = new StringFormat())
			{
				stringFormat.Alignment = alignment;
				stringFormat.LineAlignment = lineAlignment;
				this.DrawString(text, font, brush, bounds, stringFormat);
			}
		}

		/// <summary>
		/// A null image throws. The values from image.z0rdk() and image.z0kdk() are converted from
		/// pixels to the recorder's page unit and used as the recorded width and height. The
		/// graphics draws at the transformed point at the image's own size.
		/// </summary>
		public virtual void DrawImage(XImageValue image, float x, float y)
		{
			if (image == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzlkf.z0ask);
			}
			if (this.recorder != null)
			{
				float width = GraphicsUnitConvert.Convert(image.z0rdk(), GraphicsUnit.Pixel, this.recorder.z0hdk());
				float height = GraphicsUnitConvert.Convert(image.z0kdk(), GraphicsUnit.Pixel, this.recorder.z0hdk());
				this.recorder.z0zfk(image.Value, new RectangleF(x, y, width, height), this.GetImageFlagInternal(), image.z0jdk());
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformPoint(ref x, ref y);
				}
				this.graphics.DrawImage(image.Value, x, y);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image.Value);
			}
		}

		public void SetLogStream(Stream stream)
		{
			this.logStream = stream;
		}

		/// <summary>
		/// Enters manual mode, and only in CompatibleMode. The current graphics transform is copied
		/// into a SimpleMatrix and the graphics is reset to identity, so the drawing methods map
		/// coordinates themselves. It needs a graphics, and outside CompatibleMode it returns false
		/// and changes nothing. Pair each call with EndManualTransform, which writes the matrix
		/// back.
		/// </summary>
		public bool BeginManualTransform()
		{
			if (!DCGraphics.CompatibleMode)
			{
				return false;
			}
			this.transform = new DCGraphics.SimpleMatrix(this.graphics.Transform);
			this.graphics.ResetTransform();
			return true;
		}

		public void DrawPie(Pen pen, float x, float y, float width, float height, float startAngle, float sweepAngle)
		{
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformRect(ref x, ref y, ref width, ref height);
			}
			this.graphics.DrawPie(pen, x, y, width, height, startAngle, sweepAngle);
		}

		/// <summary>
		/// A null style throws before anything else. Only a graphics draws the path; there is no
		/// recorder call.
		/// </summary>
		public void DrawRoundRectangle(XPenStyle style, float x, float y, float width, float height, float radius)
		{
			if (style == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzilf.z0cdk);
			}
			if (this.transform != null)
			{
				this.transform.TransformRect(ref x, ref y, ref width, ref height);
			}
			using (GraphicsPath graphicsPath = zzz.z0ZzZzucj.z0zfk(new RectangleF(x, y, width, height), radius).z0zfk())
			{
				if (this.graphics != null)
				{
					this.graphics.DrawPath(style.Value, graphicsPath);
				}
			}
		}

		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			this.DrawLine(pen, x1, y1, x2, (float)y2);
		}

		public void DrawPath(XPenStyle style, zzz.z0ZzZzcij shape)
		{
			if (this.graphics != null)
			{
				using (Pen pen = style.z0qdk())
				{
					using (GraphicsPath graphicsPath = shape.z0zfk())
					{
						this.graphics.DrawPath(pen, graphicsPath);
					}
				}
			}
		}

		/// <summary>
		/// Throws InvalidOperationException when there is no measuring surface, meaning no graphics
		/// and no recorder. A failed measure calls font.z0ddk() and retries once; a second failure
		/// propagates.
		/// </summary>
		public virtual SizeF MeasureString(string text, XFontValue font, int width, zzz.z0ZzZzqvj format)
		{
			if (this.GetMeasureGraphics() == null)
			{
				throw new InvalidOperationException(zzz.z0ZzZzbzg.z0hsk);
			}
			SizeF result;
			try
			{
				result = this.GetMeasureGraphics().MeasureString(text, font.Value, width, (format == null) ? null : format.z0jdk());
			}
			catch
			{
				font.z0ddk();
				result = this.GetMeasureGraphics().MeasureString(text, font.Value, width, (format == null) ? null : format.z0jdk());
			}
			return result;
		}

		public void DrawString(string text, Font font, Brush brush, float x, float y, StringFormat format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font, brush, new RectangleF(x, y, 10000f, 1000f), format);
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformPoint(ref x, ref y);
				}
				this.GdiDrawString(text, font, brush, x, y, format);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteLog(text);
			}
		}

		public virtual void FillRectangle(Color color, float x, float y, float width, float height)
		{
			if (color == Color.Black)
			{
				this.FillRectangle(Brushes.Black, x, y, width, height);
				return;
			}
			if (color == Color.White)
			{
				this.FillRectangle(Brushes.White, x, y, width, height);
				return;
			}
			using (SolidBrush solidBrush = new SolidBrush(color))
			{
				this.FillRectangle(solidBrush, x, y, width, height);
			}
		}

		public virtual void TranslateTransform(float dx, float dy, MatrixOrder order)
		{
			// The recorder's matrix from z0gdk() is translated with the given MatrixOrder, and the
			// graphics is left alone.
			if (this.recorder != null)
			{
				this.recorder.z0gdk().Translate(dx, dy, order);
				return;
			}
			if (this.graphics == null)
			{
				return;
			}
			// The MatrixOrder overload goes through the graphics. In manual mode it goes only into
			// transform, and the graphics stays at identity.
			if (this.transform != null)
			{
				Matrix matrix = this.transform.ToMatrix();
				matrix.Translate(dx, dy, order);
				this.transform.SetMatrix(matrix);
				matrix.Dispose();
			}
			else
			{
				this.graphics.TranslateTransform(dx, dy, order);
			}
		}

		public virtual void Offset(float dx, float dy)
		{
		}

		/// <summary>
		/// With a recorder, the call routes through DrawImage(Image, float, float, byte[]), which
		/// records a pixel-sized rectangle, also draws to any graphics and logs, so this method
		/// returns at once. Otherwise the integer TransformPoint maps the point, truncating toward
		/// zero.
		/// </summary>
		public void DrawImageUnscaled(Image image, int x, int y)
		{
			if (this.recorder != null)
			{
				this.DrawImage(image, x, y, null);
				return;
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformPoint(ref x, ref y);
				}
				this.graphics.DrawImageUnscaled(image, x, y);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image);
			}
		}

		/// <summary>
		/// Unlike the CombineMode overload, this one does not apply the manual transform; the
		/// recorder and the graphics both get the rectangle as given.
		/// </summary>
		public virtual void SetClip(RectangleF rect)
		{
			this.clipVersion++;
			if (this.recorder != null)
			{
				this.recorder.z0zfk(rect);
			}
			if (this.graphics == null)
			{
				return;
			}
			this.graphics.SetClip(rect);
		}

		public SizeF MeasureString(string text, XFontValue font)
		{
			return this.MeasureString(text, font, 100000, (zzz.z0ZzZzqvj)null);
		}

		public void FillPie(Brush brush, float x, float y, float width, float height, float startAngle, float sweepAngle)
		{
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.TransformRect(ref x, ref y, ref width, ref height);
			}
			this.graphics.FillPie(brush, x, y, width, height, startAngle, sweepAngle);
		}

		/// <summary>
		/// Writes the manual matrix back as the graphics transform and leaves manual mode. Without
		/// a prior BeginManualTransform there is nothing to do.
		/// </summary>
		public void EndManualTransform()
		{
			if (this.transform != null)
			{
				this.graphics.Transform = this.transform.ToMatrix();
				this.transform = null;
			}
		}

		/// <summary>
		/// Logs when logType equals DCGraphicsLogType.Content instead of comparing the code with 1.
		/// </summary>
		public void DrawString(string s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(s, font, brush, layoutRectangle, format);
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					layoutRectangle = this.transform.TransformRect(layoutRectangle);
				}
				this.GdiDrawString(s, font, brush, layoutRectangle, format);
			}
			if (this.logType == DCGraphicsLogType.Content)
			{
				this.WriteLog(s);
			}
		}

		public void FillPath(Brush brush, GraphicsPath path)
		{
			if (this.graphics != null)
			{
				this.graphics.FillPath(brush, path);
			}
		}

		public SizeF MeasureString(string text, XFontValue font, int width)
		{
			return this.MeasureString(text, font, width, (zzz.z0ZzZzqvj)null);
		}

		/// <summary>
		/// Works from GetTransformMatrix, not from the manual SimpleMatrix, and hands the refs to
		/// z0ZzZzavj.z0ldk.
		/// </summary>
		public void ApplyTransformMatrix(ref float x, ref float y)
		{
			zzz.z0ZzZzavj matrix = new zzz.z0ZzZzavj(this.GetTransformMatrix());
			matrix.z0ldk(ref x, ref y);
		}

		public void DrawString(string text, Font font, Brush brush, float x, float y)
		{
			if (this.recorder != null)
			{
				this.recorder.z0zfk(text, font, brush, new RectangleF(x, y, 10000f, 1000f), StringFormat.GenericDefault);
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformPoint(ref x, ref y);
				}
				this.GdiDrawString(text, font, brush, x, y);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteLog(text);
			}
		}

		internal bool GetImageFlagInternal()
		{
			return this.imageFlag;
		}

		/// <summary>
		/// For the recorder, the image's Width and Height are converted from pixels to its page
		/// unit to give the rectangle it occupies. The graphics draws at the transformed point
		/// using the image's own size.
		/// </summary>
		public void DrawImage(Image image, float x, float y, byte[] data = null)
		{
			if (this.recorder != null)
			{
				float width = GraphicsUnitConvert.Convert(image.Width, GraphicsUnit.Pixel, this.recorder.z0hdk());
				float height = GraphicsUnitConvert.Convert(image.Height, GraphicsUnit.Pixel, this.recorder.z0hdk());
				this.recorder.z0zfk(image, new RectangleF(x, y, width, height), this.GetImageFlagInternal(), data);
			}
			if (this.graphics != null)
			{
				if (this.transform != null)
				{
					this.transform.TransformPoint(ref x, ref y);
				}
				this.graphics.DrawImage(image, x, y);
			}
			if (this.GetLogTypeCode() == 1)
			{
				this.WriteImageLog(image);
			}
		}

		/// <summary>
		/// In manual mode the scale goes into the SimpleMatrix, where Matrix.Scale prepends it by
		/// default.
		/// </summary>
		public virtual void ScaleTransform(float sx, float sy)
		{
			if (this.recorder != null)
			{
				this.recorder.z0gdk().Scale(sx, sy);
				return;
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.Scale(sx, sy);
			}
			else
			{
				this.graphics.ScaleTransform(sx, sy);
			}
		}

		/// <summary>
		/// In manual mode the offset is prepended. For example, with a transform of scale 2,
		/// TranslateTransform(10, 0) makes point (0, 0) map to (20, 0) rather than (10, 0).
		/// </summary>
		public virtual void TranslateTransform(float dx, float dy)
		{
			if (this.recorder != null)
			{
				this.recorder.z0gdk().Translate(dx, dy);
				return;
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				this.transform.Translate(dx, dy);
			}
			else
			{
				this.graphics.TranslateTransform(dx, dy);
			}
		}

		public void DrawLines(Color color, float width, DashStyle dashStyle, PointF[] points)
		{
			using (Pen pen = new Pen(color, width))
			{
				pen.DashStyle = dashStyle;
				this.DrawLines(pen, points);
			}
		}

		public void DrawRectangle(XPenStyle style, Rectangle rect)
		{
			this.DrawRectangle(style.Value, rect.Left, rect.Top, rect.Width, rect.Height, 0f);
		}

		/// <summary>
		/// Here the rectangle is mapped by the manual transform before it reaches the graphics,
		/// while the recorder gets it untransformed.
		/// </summary>
		public void SetClip(RectangleF rect, CombineMode mode)
		{
			this.clipVersion++;
			if (this.recorder != null)
			{
				this.recorder.z0zfk(rect);
			}
			if (this.graphics == null)
			{
				return;
			}
			if (this.transform != null)
			{
				rect = this.transform.TransformRect(rect);
			}
			this.graphics.SetClip(rect, mode);
		}

		public DCGraphics.SimpleMatrix GetTransform()
		{
			return this.transform;
		}

		public Graphics GetGraphics()
		{
			return this.graphics;
		}

		public DCGraphicsLogType GetLogType()
		{
			return this.logType;
		}

		public void SetTextRenderingHint(TextRenderingHint hint)
		{
			if (this.graphics != null)
			{
				this.graphics.TextRenderingHint = hint;
			}
		}

		public void SetSmoothingMode(SmoothingMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.SmoothingMode = mode;
			}
		}

		public void SetInterpolationMode(InterpolationMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.InterpolationMode = mode;
			}
		}

		/// <summary>
		/// The text rendering hint of the canvas (GetTextRenderingHint and SetTextRenderingHint).
		/// </summary>
		public TextRenderingHint TextRenderingHint
		{
			get { return GetTextRenderingHint(); }
			set { SetTextRenderingHint(value); }
		}

		/// <summary>
		/// Draws text in a rectangle laid out by a GDI+ string format.
		/// </summary>
		public void DrawString(string text, XFontValue font, Color color, RectangleF bounds, StringFormat format)
		{
			using (zzz.z0ZzZzyvj layout = new zzz.z0ZzZzyvj())
			{
				// The GDI+ format is copied into a z0ZzZzyvj that lives only for this call and is
				// disposed when the delegated DrawString returns.
				layout.CopyFrom(format);
				this.DrawString(text, font, color, bounds, layout);
			}
		}

		/// <summary>
		/// Measures text laid out by a GDI+ string format within a width.
		/// </summary>
		public SizeF MeasureString(string text, XFontValue font, int width, StringFormat format)
		{
			using (zzz.z0ZzZzyvj layout = new zzz.z0ZzZzyvj())
			{
				// Same copy as the DrawString overload above; the layout is disposed after the
				// measured size is obtained.
				layout.CopyFrom(format);
				return this.MeasureString(text, font, width, layout);
			}
		}

		/// <summary>
		/// The smoothing mode of the canvas (GetSmoothingMode and SetSmoothingMode).
		/// </summary>
		public SmoothingMode SmoothingMode
		{
			get { return GetSmoothingMode(); }
			set { SetSmoothingMode(value); }
		}

		/// <summary>
		/// The transform of the canvas as a matrix (GetTransformMatrix).
		/// </summary>
		public Matrix Transform
		{
			get { return GetTransformMatrix(); }
		}

		/// <summary>
		/// The GDI+ graphics drawn on (GetGraphics).
		/// </summary>
		public Graphics NativeGraphics
		{
			get { return GetGraphics(); }
		}

		public SmoothingMode GetSmoothingMode()
		{
			if (this.graphics == null)
			{
				return SmoothingMode.Default;
			}
			return this.graphics.SmoothingMode;
		}

		public bool GetImageFlag()
		{
			return this.imageFlag;
		}

		public void SetImageFlag(bool value)
		{
			this.imageFlag = value;
		}

		public float GetDpiX()
		{
			if (this.graphics == null)
			{
				return 96f;
			}
			return this.graphics.DpiX;
		}

		public void SetPixelOffsetMode(PixelOffsetMode mode)
		{
			if (this.graphics != null)
			{
				this.graphics.PixelOffsetMode = mode;
			}
		}

		public float GetDpiY()
		{
			if (this.graphics == null)
			{
				return 96f;
			}
			return this.graphics.DpiY;
		}

		public PixelOffsetMode GetPixelOffsetMode()
		{
			if (this.graphics == null)
			{
				return PixelOffsetMode.Default;
			}
			return this.graphics.PixelOffsetMode;
		}

		public InterpolationMode GetInterpolationMode()
		{
			if (this.graphics == null)
			{
				return InterpolationMode.Default;
			}
			return this.graphics.InterpolationMode;
		}

		public void SetAutoDisposeGraphics(bool value)
		{
			this.autoDisposeGraphics = value;
		}

		/// <summary>
		/// Read once from zzz.z0ZzZzdmj.z0gdk() when the type initialises, and public and writable
		/// afterwards. It makes ConvertUnit pass values through, makes SplitText return one piece
		/// per character, and lets BeginManualTransform work.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool CompatibleMode = zzz.z0ZzZzdmj.z0gdk();

		private static readonly int LightGrayArgb = Color.LightGray.ToArgb();

		private static readonly int AliceBlueArgb = Color.AliceBlue.ToArgb();

		/// <summary>
		/// ThreadStatic, so each thread sees its own field, starting null, and the bitmap graphics
		/// made by GetMeasureGraphics is never shared across threads.
		/// </summary>
		[ThreadStatic]
		private static Graphics measureGraphics = null;

		/// <summary>
		/// Passed to every recorder image call through GetImageFlagInternal; the graphics never
		/// reads it.
		/// </summary>
		private bool imageFlag;

		/// <summary>
		/// Set by SetPageUnit and by FromRecorder, and read by GetStoredPageUnit.
		/// </summary>
		private GraphicsUnit pageUnit;

		/// <summary>
		/// Set by BeginManualTransform and cleared by EndManualTransform. While set, drawing
		/// methods map coordinates through it before calling the graphics.
		/// </summary>
		private DCGraphics.SimpleMatrix transform;

		/// <summary>
		/// Incremented by the SetClip overloads and by RestoreState, and read through
		/// GetClipVersion.
		/// </summary>
		private int clipVersion;

		/// <summary>
		/// When true, Dispose also disposes the graphics; FromImage sets it because it creates that
		/// graphics.
		/// </summary>
		private bool autoDisposeGraphics;

		private DCGraphicsLogType logType;

		/// <summary>
		/// The live GDI+ target, null for recorder-only instances and after an auto-dispose. Most
		/// methods check it first; BeginManualTransform and EndManualTransform do not.
		/// </summary>
		private Graphics graphics;

		private zzz.z0ZzZzbvj recorder;

		private Stream logStream;

		/// <summary>
		/// An affine 2x3 matrix whose elements follow the order of GDI+ Matrix.Elements (m11, m12,
		/// m21, m22, dx, dy) and are applied with plain arithmetic. Compositions go through a
		/// temporary Matrix and are copied back with SetMatrix.
		/// </summary>
		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SimpleMatrix
		{
			internal SimpleMatrix() : this(1f, 0f, 0f, 1f, 0f, 0f)
			{
			}

			internal SimpleMatrix(float m11, float m12, float m21, float m22, float dx, float dy)
			{
				this.m11 = m11;
				this.m12 = m12;
				this.m21 = m21;
				this.m22 = m22;
				this.dx = dx;
				this.dy = dy;
			}

			/// <summary>
			/// A null matrix leaves the field initialisers in place, which gives the identity.
			/// </summary>
			internal SimpleMatrix(Matrix matrix)
			{
				if (matrix != null)
				{
					float[] elements = matrix.Elements;
					this.m11 = elements[0];
					this.m12 = elements[1];
					this.m21 = elements[2];
					this.m22 = elements[3];
					this.dx = elements[4];
					this.dy = elements[5];
				}
			}

			/// <summary>
			/// Maps only the top-left and bottom-right corners and truncates to int. The result is
			/// exact for scale and translation but not for rotation, and under a negative scale the
			/// width or height comes out negative.
			/// </summary>
			public Rectangle TransformRect(Rectangle rect)
			{
				PointF a = this.TransformPoint(rect.Left, rect.Top);
				PointF b = this.TransformPoint(rect.Right, rect.Bottom);
				return new Rectangle((int)a.X, (int)a.Y, (int)(b.X - a.X), (int)(b.Y - a.Y));
			}

			public Matrix ToMatrix()
			{
				return new Matrix(this.m11, this.m12, this.m21, this.m22, this.dx, this.dy);
			}

			internal bool IsIdentity()
			{
				// Compares exactly, so a matrix that has drifted by float rounding does not count
				// as identity.
				return this.m11 == 1f && this.m12 == 0f && this.m21 == 0f && this.m22 == 1f && this.dx == 0f && this.dy == 0f;
			}

			/// <summary>
			/// For example, scale 2 with dx 5 maps x 1, width 3 to x 7, width 6, because the
			/// corners 1 and 4 become 7 and 13.
			/// </summary>
			public void TransformRect(ref float x, ref float y, ref float width, ref float height)
			{
				PointF a = this.TransformPoint(x, y);
				PointF b = this.TransformPoint(x + width, y + height);
				x = a.X;
				y = a.Y;
				width = b.X - a.X;
				height = b.Y - a.Y;
			}

			/// <summary>
			/// The offset is prepended, because Matrix.Translate defaults to MatrixOrder.Prepend,
			/// so it applies in the coordinates before the existing transform.
			/// </summary>
			public void Translate(float offsetX, float offsetY)
			{
				Matrix matrix = this.ToMatrix();
				matrix.Translate(offsetX, offsetY);
				this.SetMatrix(matrix);
				matrix.Dispose();
			}

			public void TransformPoint(ref int x, ref int y)
			{
				// x is saved first because it is overwritten before y is computed from the
				// original value; both results are truncated toward zero.
				int oldX = x;
				x = (int)(oldX * this.m11 + y * this.m21 + this.dx);
				y = (int)(oldX * this.m12 + y * this.m22 + this.dy);
			}

			public PointF TransformPoint(float x, float y)
			{
				// Row-vector form: x' = x*m11 + y*m21 + dx and y' = x*m12 + y*m22 + dy. For
				// example, m11 = m22 = 2, dx = 5, dy = 0 maps (3, 4) to (11, 8).
				return new PointF(x * this.m11 + y * this.m21 + this.dx, x * this.m12 + y * this.m22 + this.dy);
			}

			public RectangleF TransformRect(RectangleF rect)
			{
				PointF a = this.TransformPoint(rect.Left, rect.Top);
				PointF b = this.TransformPoint(rect.Right, rect.Bottom);
				// With m11 = -1 and no offset, the rectangle (0, 0, 10, 5) maps to x 0 with width
				// -10.
				return new RectangleF(a.X, a.Y, b.X - a.X, b.Y - a.Y);
			}

			public void TransformPoint(ref float x, ref float y)
			{
				// Same reason as the int overload: the old x is still needed to compute y.
				float oldX = x;
				x = oldX * this.m11 + y * this.m21 + this.dx;
				y = oldX * this.m12 + y * this.m22 + this.dy;
			}

			public void Scale(float scaleX, float scaleY)
			{
				Matrix matrix = this.ToMatrix();
				matrix.Scale(scaleX, scaleY);
				this.SetMatrix(matrix);
				matrix.Dispose();
			}

			public RectangleF TransformRect(float x, float y, float width, float height)
			{
				PointF a = this.TransformPoint(x, y);
				PointF b = this.TransformPoint(x + width, y + height);
				return new RectangleF(a.X, a.Y, b.X - a.X, b.Y - a.Y);
			}

			/// <summary>
			/// Overwrites each element of the caller's array in place.
			/// </summary>
			public void TransformPoints(PointF[] points)
			{
				int count = points.Length;
				for (int i = 0; i < count; i++)
				{
					points[i] = this.TransformPoint(points[i]);
				}
			}

			/// <summary>
			/// Copies the six elements; a null matrix leaves this matrix unchanged. The caller
			/// keeps and disposes the Matrix it passed.
			/// </summary>
			internal void SetMatrix(Matrix matrix)
			{
				if (matrix != null)
				{
					float[] elements = matrix.Elements;
					this.m11 = elements[0];
					this.m12 = elements[1];
					this.m21 = elements[2];
					this.m22 = elements[3];
					this.dx = elements[4];
					this.dy = elements[5];
				}
			}

			public PointF TransformPoint(PointF point)
			{
				return this.TransformPoint(point.X, point.Y);
			}

			/// <summary>
			/// The fields start as the identity, which the Matrix constructor keeps when it is
			/// given null.
			/// </summary>
			private float m11 = 1f;

			private float m22 = 1f;

			private float m12 = 0f;

			private float dx = 0f;

			private float dy = 0f;

			private float m21 = 0f;
		}
	}
}
