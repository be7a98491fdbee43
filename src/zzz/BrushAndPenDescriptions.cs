/*
 * Describes brushes and pens as plain data objects, separate from live GDI+ objects, and renders
 * images into bitmaps. Each concrete brush (solid color, hatch, two-color gradient over a
 * rectangle, image texture) implements z0ea by calling the visitor method for its own type, so a
 * consumer gets the concrete type without casting. A pen holds one brush plus width, caps, joins
 * and dash settings, and disposing the pen disposes that brush. Gradient and texture brushes share
 * a base that adds a wrap mode and a six-element matrix. The bitmap helper caps metafile
 * resolution at 300 before drawing.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace zzz
{
	internal static class z0ZzZzbkh
	{
		private static bool isEnabled;

		internal static bool z0zfk()
		{
			return isEnabled;
		}
	}

	/// <summary>
	/// Stores the caller's positions and factors arrays by reference, with no copy and no check
	/// that their lengths match.
	/// </summary>
	internal class z0ZzZzvkh
	{
		private readonly double[] factors;

		private readonly double[] positions;

		internal z0ZzZzvkh(double[] positions, double[] factors)
		{
			this.positions = positions;
			this.factors = factors;
		}

		internal double[] z0zfk()
		{
			return positions;
		}

		internal double[] z0ldk()
		{
			return factors;
		}
	}

	/// <summary>
	/// Dispose does nothing here, and only the image brush overrides it, to release its image.
	/// </summary>
	internal abstract class z0ZzZzckh : IDisposable
	{
		protected z0ZzZzckh()
		{
		}

		public abstract void z0ea(z0ZzZzsjh visitor);

		public virtual void Dispose()
		{
		}
	}

	/// <summary>
	/// Colors and positions are set separately, and nothing checks that the two arrays have the
	/// same length.
	/// </summary>
	internal class z0ZzZzxkh
	{
		private Color[] colors;

		private double[] positions;

		internal void z0zfk(Color[] value)
		{
			colors = value;
		}

		internal Color[] z0zfk()
		{
			return colors;
		}

		internal z0ZzZzxkh()
		{
		}

		internal double[] z0ldk()
		{
			return positions;
		}

		internal void z0zfk(double[] value)
		{
			positions = value;
		}
	}

	/// <summary>
	/// Immutable description of a custom line cap, fixed at construction.
	/// </summary>
	internal class z0ZzZzzkh
	{
		private readonly bool filled;

		private readonly double middleInset;

		private readonly double height;

		private readonly double width;

		internal bool z0zfk()
		{
			return filled;
		}

		internal double z0ldk()
		{
			return middleInset;
		}

		internal z0ZzZzzkh(double width, double height, double middleInset, bool filled)
		{
			this.width = width;
			this.height = height;
			this.middleInset = middleInset;
			this.filled = filled;
		}

		internal double z0kdk()
		{
			return width;
		}

		internal double z0jdk()
		{
			return height;
		}
	}

	internal class z0ZzZzljh : z0ZzZzckh
	{
		private HatchStyle hatchStyle;

		private Color backColor;

		private Color foreColor;

		internal z0ZzZzljh(HatchStyle hatchStyle, Color foreColor, Color backColor)
		{
			this.hatchStyle = hatchStyle;
			this.foreColor = foreColor;
			this.backColor = backColor;
		}

		internal Color z0zfk()
		{
			return backColor;
		}

		public override void z0ea(z0ZzZzsjh visitor)
		{
			visitor.z0ph(this);
		}

		internal HatchStyle z0ldk()
		{
			return hatchStyle;
		}

		internal Color z0kdk()
		{
			return foreColor;
		}
	}

	internal class z0ZzZzkjh : z0ZzZzfjh
	{
		/// <summary>
		/// Holds one position, 0.0 from the zeroed new double[1], with factor 1.0. Every new
		/// gradient brush shares this instance, and its arrays are handed out by reference, so
		/// editing them would change the blend of every brush still using it.
		/// </summary>
		private static readonly z0ZzZzvkh DefaultBlend = new z0ZzZzvkh(new double[1], new double[]
		{
			1.0
		});

		private z0ZzZzvkh blend;

		private RectangleF rectangle;

		private z0ZzZzxkh colorBlend;

		private Color[] colors;

		internal void z0zfk(z0ZzZzvkh value)
		{
			blend = value;
		}

		internal z0ZzZzvkh z0zfk()
		{
			return blend;
		}

		/// <summary>
		/// The new modifier hides the base z0ldk, which returns the wrap mode, so a call through a
		/// base-typed reference returns WrapMode instead of the color blend.
		/// </summary>
		internal new z0ZzZzxkh z0ldk()
		{
			return colorBlend;
		}

		internal z0ZzZzxkh z0hdk()
		{
			return colorBlend;
		}

		internal Color[] z0gdk()
		{
			return colors;
		}

		internal Color[] z0kdk()
		{
			return colors;
		}

		internal RectangleF z0jdk()
		{
			return rectangle;
		}

		/// <summary>
		/// Assigning a color blend clears the factor blend so only one is active. The factor-blend
		/// setter above does not clear colorBlend, so both can be non-null if set in that order.
		/// </summary>
		internal void z0zfk(z0ZzZzxkh value)
		{
			blend = null;
			colorBlend = value;
		}

		/// <summary>
		/// Starts with WrapMode.Tile, the base default identity matrix, and DefaultBlend.
		/// </summary>
		internal z0ZzZzkjh(RectangleF rectangle, Color startColor, Color endColor) : base(WrapMode.Tile)
		{
			this.rectangle = rectangle;
			colors = new Color[]
			{
				startColor,
				endColor
			};
			blend = DefaultBlend;
		}

		public override void z0ea(z0ZzZzsjh visitor)
		{
			visitor.z0oh(this);
		}
	}

	internal abstract class z0ZzZzfjh : z0ZzZzckh
	{
		private z0ZzZzdjh transform;

		private WrapMode wrapMode;

		internal z0ZzZzdjh z0zfk()
		{
			return transform;
		}

		/// <summary>
		/// The default z0ZzZzdjh is the identity matrix (1, 0, 0, 1, 0, 0).
		/// </summary>
		protected z0ZzZzfjh(WrapMode wrapMode) : this(wrapMode, new z0ZzZzdjh())
		{
		}

		protected z0ZzZzfjh(WrapMode wrapMode, z0ZzZzdjh transform)
		{
			this.wrapMode = wrapMode;
			this.transform = transform;
		}

		internal WrapMode z0ldk()
		{
			return wrapMode;
		}

		internal void z0zfk(WrapMode value)
		{
			wrapMode = value;
		}

		internal void z0zfk(z0ZzZzdjh value)
		{
			transform = value;
		}
	}

	internal class z0ZzZzjjh : IDisposable
	{
		private LineCap startCap;

		private static IDictionary<DashStyle, float[]> DashPatterns;

		private LineJoin lineJoin;

		private PenAlignment alignment;

		private LineCap endCap;

		private DashStyle dashStyle;

		private double dashOffset;

		private z0ZzZzzkh customEndCap;

		private float[] dashPattern;

		private z0ZzZzzkh customStartCap;

		private z0ZzZzckh brush;

		private DashCap dashCap;

		private double width;

		/// <summary>
		/// Miter limit starts at 10.0 unless set.
		/// </summary>
		private double miterLimit = 10.0;

		internal void z0zfk(double value)
		{
			miterLimit = value;
		}

		internal LineJoin z0zfk()
		{
			return lineJoin;
		}

		/// <summary>
		/// A preset style replaces dashPattern with the shared array from DashPatterns. Custom and
		/// Solid leave the stored pattern as it is, so switching back to Custom restores whatever
		/// pattern was last stored.
		/// </summary>
		internal void z0zfk(DashStyle value)
		{
			bool flag = value != DashStyle.Custom && value != DashStyle.Solid;
			if (flag)
			{
				dashPattern = DashPatterns[value];
			}
			dashStyle = value;
		}

		internal LineCap z0ldk()
		{
			return startCap;
		}

		internal LineCap z0kdk()
		{
			return endCap;
		}

		internal DashStyle z0jdk()
		{
			return dashStyle;
		}

		internal z0ZzZzzkh z0hdk()
		{
			return customStartCap;
		}

		internal float[] z0gdk()
		{
			// Solid reports null even when a pattern is still stored from an earlier style.
			return (dashStyle == DashStyle.Solid) ? null : dashPattern;
		}

		internal double z0fdk()
		{
			return miterLimit;
		}

		internal double z0ddk()
		{
			return width;
		}

		internal void z0zfk(PenAlignment value)
		{
			alignment = value;
		}

		/// <summary>
		/// Wraps the color in a new solid brush that the pen then owns. The color-only overload
		/// below uses width 1.0.
		/// </summary>
		internal z0ZzZzjjh(Color color, double width) : this(new z0ZzZzhjh(color), width)
		{
		}

		internal z0ZzZzjjh(Color color) : this(color, 1.0)
		{
		}

		internal void z0ldk(double value)
		{
			dashOffset = value;
		}

		/// <summary>
		/// Assigning an explicit pattern always switches the style to Custom.
		/// </summary>
		internal void z0zfk(float[] value)
		{
			dashStyle = DashStyle.Custom;
			dashPattern = value;
		}

		internal z0ZzZzjjh(z0ZzZzckh brush, double width)
		{
			this.brush = brush;
			// Negative widths clamp to zero, so -2.5 becomes 0.0. Zero and positive values pass
			// through unchanged.
			this.width = ((width < 0.0) ? 0.0 : width);
		}

		internal void z0zfk(z0ZzZzzkh value)
		{
			customStartCap = value;
		}

		internal z0ZzZzzkh z0sdk()
		{
			return customEndCap;
		}

		internal void z0zfk(DashCap value)
		{
			dashCap = value;
		}

		internal void z0ldk(z0ZzZzzkh value)
		{
			customEndCap = value;
		}

		internal z0ZzZzckh z0adk()
		{
			return brush;
		}

		/// <summary>
		/// Builds the shared preset table once: Dash is {3, 1} and Dot is {1, 1}. The 4-element
		/// DashDot and 6-element DashDotDot arrays are filled by the z0ZzZzpvg.z0zfk calls.
		/// </summary>
		static z0ZzZzjjh()
		{
			DashPatterns = new Dictionary<DashStyle, float[]>();
			DashPatterns.Add(DashStyle.Dash, new float[]
			{
				3f,
				1f
			});
			DashPatterns.Add(DashStyle.Dot, new float[]
			{
				1f,
				1f
			});
			float[] dashDotPattern = new float[4];
			z0ZzZzpvg.z0zfk(dashDotPattern, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0qwj), z0ZzZzmvg.z0vwj);
			DashPatterns.Add(DashStyle.DashDot, dashDotPattern);
			float[] dashDotDotPattern = new float[6];
			z0ZzZzpvg.z0zfk(dashDotDotPattern, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0cnk), z0ZzZzmvg.z0vwj);
			DashPatterns.Add(DashStyle.DashDotDot, dashDotDotPattern);
		}

		internal double z0qdk()
		{
			return dashOffset;
		}

		/// <summary>
		/// The pen owns its brush, so a brush shared by several pens is disposed once per pen.
		/// </summary>
		public void Dispose()
		{
			bool flag = brush != null;
			if (flag)
			{
				brush.Dispose();
			}
		}

		internal void z0ldk(LineCap value)
		{
			startCap = value;
		}

		internal PenAlignment z0wdk()
		{
			return alignment;
		}

		internal DashCap z0edk()
		{
			return dashCap;
		}

		internal void z0zfk(LineJoin value)
		{
			lineJoin = value;
		}

		internal void z0zfk(LineCap value)
		{
			endCap = value;
		}
	}

	internal class z0ZzZzhjh : z0ZzZzckh
	{
		private Color color;

		internal Color z0zfk()
		{
			return color;
		}

		public override void z0ea(z0ZzZzsjh visitor)
		{
			visitor.z0ih(this);
		}

		internal z0ZzZzhjh(Color color)
		{
			this.color = color;
		}
	}

	internal class z0ZzZzgjh : z0ZzZzfjh
	{
		private readonly Image image;

		internal Image z0zfk()
		{
			return image;
		}

		internal z0ZzZzgjh(Image image, WrapMode wrapMode) : base(wrapMode)
		{
			this.image = image;
		}

		public override void z0ea(z0ZzZzsjh visitor)
		{
			visitor.z0mh(this);
		}

		/// <summary>
		/// Disposing the brush disposes the image passed to its constructor.
		/// </summary>
		public override void Dispose()
		{
			image.Dispose();
		}
	}

	/// <summary>
	/// Holds the six affine elements m11, m12, m21, m22, dx, dy. The getter names do not follow the
	/// element order, so check which field each one returns.
	/// </summary>
	internal class z0ZzZzdjh
	{
		private readonly float m11;

		private readonly float m22;

		private readonly float m12;

		private readonly float dx;

		private readonly float dy;

		private readonly float m21;

		internal z0ZzZzdjh() : this(1f, 0f, 0f, 1f, 0f, 0f)
		{
		}

		internal z0ZzZzdjh(float m11, float m12, float m21, float m22, float dx, float dy)
		{
			this.m11 = m11;
			this.m12 = m12;
			this.m21 = m21;
			this.m22 = m22;
			this.dx = dx;
			this.dy = dy;
		}

		internal float z0zfk()
		{
			return m11;
		}

		internal float z0ldk()
		{
			return dx;
		}

		internal float z0kdk()
		{
			return m22;
		}

		internal float z0jdk()
		{
			return dy;
		}

		internal float z0hdk()
		{
			return m21;
		}

		internal float z0gdk()
		{
			return m12;
		}
	}

	internal static class z0ZzZzajh
	{
		/// <summary>
		/// Draws the image at its native size at the origin onto the given bitmap and returns that
		/// same bitmap. It clears to background first unless z0ZzZzddf.z0gtk(background) is true,
		/// and the finally block disposes the Graphics even when drawing throws.
		/// </summary>
		private static Bitmap z0zfk(Image image, Bitmap bitmap, Color background)
		{
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				if (!z0ZzZzddf.z0gtk(background))
				{
					graphics.Clear(background);
				}
				graphics.DrawImage(image, 0, 0);
			}
			finally
			{
				if (graphics != null)
				{
					graphics.Dispose();
				}
			}
			return bitmap;
		}

		private static bool z0zfk(Image image)
		{
			return image is Metafile;
		}

		/// <summary>
		/// Acts only above 300 dpi. The size is scaled by targetResolution / resolution and the
		/// resolution becomes 300 whatever the target, so 1200 px at 600 dpi with target 300 gives
		/// 1200 / 600 * 300 = 600 px at 300 dpi.
		/// </summary>
		private static void z0zfk(ref int size, ref float resolution, float targetResolution)
		{
			bool flag = resolution > 300f;
			if (flag)
			{
				size = (int)(size / resolution * targetResolution);
				resolution = 300f;
			}
		}

		/// <summary>
		/// Returns a blank bitmap. Only metafiles have their size and DPI capped, while raster
		/// images keep their pixel size and (helper-adjusted) resolution.
		/// </summary>
		internal static Bitmap z0zfk(Image image, float targetResolution)
		{
			int width = image.Width;
			int height = image.Height;
			float horizontalResolution = DpiHelper.z0zfk(image.HorizontalResolution);
			float verticalResolution = DpiHelper.z0zfk(image.VerticalResolution);
			bool flag = z0zfk(image);
			if (flag)
			{
				z0zfk(ref width, ref horizontalResolution, targetResolution);
				z0zfk(ref height, ref verticalResolution, targetResolution);
			}
			Bitmap bitmap = new Bitmap(width, height);
			bitmap.SetResolution(horizontalResolution, verticalResolution);
			return bitmap;
		}

		/// <summary>
		/// Uses a 300 target, so a metafile above 300 dpi is drawn at 300 dpi.
		/// </summary>
		internal static Bitmap z0zfk(Image image, Color background)
		{
			Bitmap bitmap = z0zfk(image, 300f);
			return z0zfk(image, bitmap, background);
		}
	}

	/// <summary>
	/// Process-wide flag that starts false and is read and written through the two z0zfk overloads.
	/// </summary>
	internal static class z0ZzZztjh
	{
		internal static void z0zfk(bool value)
		{
			z0ZzZztjh.isEnabled = value;
		}

		internal static bool z0zfk()
		{
			return z0ZzZztjh.isEnabled;
		}

		private static bool isEnabled;
	}
}
