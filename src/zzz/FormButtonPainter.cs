/*
 * Supplies the images and drawing for four FormButtonStyle button kinds. DrawButton picks a path
 * by style: three styles fetch a bitmap from GetButtonImage and pass it with the bounds and
 * ContentAlignment.MiddleCenter to z0ZzZzmvj.z0zfk_caldavel20250110151206, while ComboBoxButton is
 * drawn in code as a filled triangle. GetButtonImage loads every bitmap once into two static
 * dictionaries that all callers share.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using RenraNia.Drawing;
using zzz;

namespace zzz
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.ComVisible(false)]
	public class FormButtonPainter
	{
		/// <summary>
		/// Holds only the ComboBoxButton entry; it is always assigned before _normalImages.
		/// </summary>
		private static Dictionary<FormButtonStyle, Bitmap> _highlightImages;
		/// <summary>
		/// Volatile, so a thread that sees it non-null also sees the _highlightImages written
		/// before it.
		/// </summary>
		private static volatile Dictionary<FormButtonStyle, Bitmap> _normalImages;
        public FormButtonPainter() { }

		public static void DrawButton(DCGraphics graphics, RectangleF bounds, FormButtonStyle style, bool highlight)
		{
			// Any style outside the four cases drawn here falls out of the switch and draws
			// nothing.
			switch (style)
			{
			case FormButtonStyle.DateTimePicker:
			{
				Bitmap bitmap = FormButtonPainter.GetButtonImage(FormButtonStyle.DateTimePicker, highlight);
				z0ZzZzmvj.z0zfk_caldavel20250110151206(graphics, bitmap, bounds, ContentAlignment.MiddleCenter);
				return;
			}
			case FormButtonStyle.FloatButton:
			{
				Bitmap bitmap = FormButtonPainter.GetButtonImage(FormButtonStyle.FloatButton, highlight);
				z0ZzZzmvj.z0zfk_caldavel20250110151206(graphics, bitmap, bounds, ContentAlignment.MiddleCenter);
				return;
			}
			case FormButtonStyle.ComboBoxButton:
			{
				if (highlight)
				{
					// The pen is disposed in the finally block, so its handle is released even if
					// the call throws.
					Pen pen = new Pen(Color.FromArgb(60, 127, 177));
					try
					{
						graphics.z0uo(pen, bounds.Left, bounds.Top, bounds.Width, bounds.Height, 0f);
					}
					finally
					{
						pen.Dispose();
					}
				}
				// Corners are fractions of the bounds; for a 16x16 rectangle at the origin they
				// are (3,4), (12,4) and (7.5,11), a downward-pointing triangle.
				PointF[] array = new PointF[]
				{
					new PointF(bounds.Left + bounds.Width * 0.1875f, bounds.Top + bounds.Height * 0.25f),
					new PointF(bounds.Left + bounds.Width * 0.75f, bounds.Top + bounds.Height * 0.25f),
					new PointF(bounds.Left + bounds.Width * 0.46875f, bounds.Top + bounds.Height * 0.6875f),
					new PointF(0f, 0f)
				};
				// The fourth point repeats the first, closing the outline.
				array[3] = array[0];
				// The caller's smoothing mode is saved and restored after the fill, so
				// anti-aliasing does not carry over to later drawing on the same graphics.
				SmoothingMode smoothingMode = graphics.GetSmoothingMode();
				graphics.SetSmoothingMode(SmoothingMode.AntiAlias);
				graphics.FillPolygon(Brushes.Black, array);
				graphics.SetSmoothingMode(smoothingMode);
				return;
			}
			case FormButtonStyle.Button:
			{
				Bitmap bitmap = FormButtonPainter.GetButtonImage(FormButtonStyle.Button, highlight);
				z0ZzZzmvj.z0zfk_caldavel20250110151206(graphics, bitmap, bounds, ContentAlignment.MiddleCenter);
				return;
			}
			}
		}

		/// <summary>
		/// Returns the highlight image only when highlight is true and that style has one, which
		/// holds only for ComboBoxButton. Otherwise it returns the normal image, or null for a
		/// style with none. The same cached Bitmap instances go to every caller.
		/// </summary>
		public static Bitmap GetButtonImage(FormButtonStyle style, bool highlight)
		{
			if (FormButtonPainter._normalImages == null)
			{
				// Double-checked locking: the second null test inside the lock stops two threads
				// from both loading the images.
				lock (typeof(FormButtonPainter))
				{
					if (FormButtonPainter._normalImages == null)
					{
						Dictionary<FormButtonStyle, Bitmap> normalImages = new Dictionary<FormButtonStyle, Bitmap>();
						Bitmap bitmap = RenraNia.Drawing.XImageValue.z0zfk(z0ZzZzrvj.z0idk());
						normalImages[FormButtonStyle.Button] = bitmap;
						bitmap = RenraNia.Drawing.XImageValue.z0zfk(z0ZzZzrvj.z0edk());
						normalImages[FormButtonStyle.FloatButton] = bitmap;
						bitmap = RenraNia.Drawing.XImageValue.z0zfk(z0ZzZzrvj.z0hdk());
						normalImages[FormButtonStyle.DateTimePicker] = bitmap;
						bitmap = RenraNia.Drawing.XImageValue.z0zfk(z0ZzZzrvj.z0tdk());
						normalImages[FormButtonStyle.ComboBoxButton] = bitmap;
						Dictionary<FormButtonStyle, Bitmap> highlightImages = new Dictionary<FormButtonStyle, Bitmap>();
						bitmap = RenraNia.Drawing.XImageValue.z0zfk(z0ZzZzrvj.z0kdk());
						highlightImages[FormButtonStyle.ComboBoxButton] = bitmap;
						// The highlight map is published first. With the order reversed, another
						// thread could pass the outer null check and read _highlightImages while
						// it is still null.
						FormButtonPainter._highlightImages = highlightImages;
						FormButtonPainter._normalImages = normalImages;
					}
				}
			}
			if (highlight && FormButtonPainter._highlightImages.ContainsKey(style))
			{
				return FormButtonPainter._highlightImages[style];
			}
			Bitmap result;
			if (FormButtonPainter._normalImages.ContainsKey(style))
			{
				result = FormButtonPainter._normalImages[style];
			}
			else
			{
				result = null;
			}
			return result;
		}
	}
}
