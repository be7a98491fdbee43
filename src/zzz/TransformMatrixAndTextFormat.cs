/*
 * Holds a 2D affine transform, applies it to points and rectangles, and turns text layout settings
 * into System.Drawing.StringFormat objects. TransformMatrix keeps six coefficients and maps values
 * directly with them. Scale and Translate instead go through a temporary GDI+ Matrix built by
 * ToMatrix and read back with SetMatrix. PointTransform applies read-only coefficients in place
 * and skips all work when its IsIdentity flag is set. TextFormatInfo builds a StringFormat lazily,
 * caches it until a setter changes a value or Dispose runs, and exposes two shared read-only
 * instances. DefaultColorValueAttribute supplies a Color as a property default.
 */
using System;

namespace zzz
{
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public partial class TransformMatrix
	{
		/// <summary>
		/// Together with the five fields below, this forms the linear part and the offset. A point
		/// (x, y) maps to (x*m11 + y*m21 + dx, x*m12 + y*m22 + dy), which is the same element
		/// layout that System.Drawing.Drawing2D.Matrix uses.
		/// </summary>
		private float m11;

		private float m22;

		private float m12;

		private float dx;

		private float dy;

		private float m21;

		public System.Drawing.RectangleF Transform(System.Drawing.RectangleF rect)
		{
			// Only the top-left and bottom-right corners are mapped, and size is their difference.
			// With m11 = m22 = 2 and dx = 10, the rect (1, 2, 3, 4) maps its corners to (12, 4)
			// and (18, 12), giving (12, 4, 6, 8). A negative scale yields a negative width or
			// height.
			System.Drawing.PointF topLeft = this.Transform(rect.Left, rect.Top);
			System.Drawing.PointF bottomRight = this.Transform(rect.Right, rect.Bottom);
			return new System.Drawing.RectangleF(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
		}

		public void Transform(ref float left, ref float top, ref float width, ref float height)
		{
			// Mapping (left + width, top + height) as the far corner gives the same result as the
			// RectangleF overload, but the values are written back through the ref parameters.
			System.Drawing.PointF topLeft = this.Transform(left, top);
			System.Drawing.PointF bottomRight = this.Transform(left + width, top + height);
			left = topLeft.X;
			top = topLeft.Y;
			width = bottomRight.X - topLeft.X;
			height = bottomRight.Y - topLeft.Y;
		}

		public System.Drawing.Rectangle Transform(System.Drawing.Rectangle rect)
		{
			System.Drawing.PointF topLeft = this.Transform(rect.Left, rect.Top);
			System.Drawing.PointF bottomRight = this.Transform(rect.Right, rect.Bottom);
			// Each float is truncated toward zero on its own. The size is cast from the unrounded
			// float difference, not computed from the truncated corners.
			return new System.Drawing.Rectangle((int)topLeft.X, (int)topLeft.Y, (int)(bottomRight.X - topLeft.X), (int)(bottomRight.Y - topLeft.Y));
		}

		public void Transform(ref int x, ref int y)
		{
			// The old x is saved because x is overwritten before y is computed, and y needs the
			// original x. Each result is truncated toward zero, so 2.7 becomes 2 and -2.7 becomes
			// -2.
			int oldX = x;
			x = (int)(x * this.m11 + y * this.m21 + this.dx);
			y = (int)(oldX * this.m12 + y * this.m22 + this.dy);
		}

		public System.Drawing.PointF Transform(float x, float y)
		{
			return new System.Drawing.PointF(x * this.m11 + y * this.m21 + this.dx, x * this.m12 + y * this.m22 + this.dy);
		}

		public void Transform(System.Drawing.PointF[] points)
		{
			// The array is updated in place. A null array throws here, unlike PointTransform,
			// which ignores null.
			int count = points.Length;
			for (int i = 0; i < count; i++)
			{
				points[i] = this.Transform(points[i]);
			}
		}

		public void Transform(ref float x, ref float y)
		{
			// The original x is kept for the same reason as in the int overload. Without it, y
			// would be computed from the already transformed x.
			float oldX = x;
			x = x * this.m11 + y * this.m21 + this.dx;
			y = oldX * this.m12 + y * this.m22 + this.dy;
		}

		public void Scale(float scaleX, float scaleY)
		{
			// Matrix.Scale defaults to MatrixOrder.Prepend, so the scale acts before the existing
			// transform. m11 and m12 are multiplied by scaleX, m21 and m22 by scaleY, and dx and
			// dy stay unchanged. The temporary Matrix wraps a native GDI+ object, so it is
			// disposed once the values are copied back.
			System.Drawing.Drawing2D.Matrix matrix = this.ToMatrix();
			matrix.Scale(scaleX, scaleY);
			this.SetMatrix(matrix);
			matrix.Dispose();
		}

		internal void SetMatrix(System.Drawing.Drawing2D.Matrix matrix)
		{
			// A null matrix leaves all six coefficients unchanged.
			if (matrix == null)
			{
				return;
			}
			// Matrix.Elements returns m11, m12, m21, m22, dx and dy in that order, which is the
			// same order ToMatrix passes to the Matrix constructor.
			float[] elements = matrix.Elements;
			this.m11 = elements[0];
			this.m12 = elements[1];
			this.m21 = elements[2];
			this.m22 = elements[3];
			this.dx = elements[4];
			this.dy = elements[5];
		}

		public System.Drawing.RectangleF Transform(float left, float top, float width, float height)
		{
			System.Drawing.PointF topLeft = this.Transform(left, top);
			System.Drawing.PointF bottomRight = this.Transform(left + width, top + height);
			return new System.Drawing.RectangleF(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
		}

		public System.Drawing.PointF Transform(System.Drawing.PointF point)
		{
			return this.Transform(point.X, point.Y);
		}

		public TransformMatrix() : this(1f, 0f, 0f, 1f, 0f, 0f)
		{
		}

		public void Translate(float offsetX, float offsetY)
		{
			// Translation is also prepended, so the offset passes through the current linear part:
			// dx grows by offsetX*m11 + offsetY*m21, and dy by offsetX*m12 + offsetY*m22.
			System.Drawing.Drawing2D.Matrix matrix = this.ToMatrix();
			matrix.Translate(offsetX, offsetY);
			this.SetMatrix(matrix);
			matrix.Dispose();
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal bool IsIdentity()
		{
			// The comparison is exact. A matrix that came back through Scale or Translate with
			// tiny float error does not count as identity.
			return this.m11 == 1f && this.m12 == 0f && this.m21 == 0f && this.m22 == 1f && this.dx == 0f && this.dy == 0f;
		}

		public System.Drawing.Drawing2D.Matrix ToMatrix()
		{
			// Each call creates a new Matrix, and the caller must dispose it.
			return new System.Drawing.Drawing2D.Matrix(this.m11, this.m12, this.m21, this.m22, this.dx, this.dy);
		}
	}

	[global::System.Runtime.InteropServices.ComVisible(false), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class PointTransform
	{
		/// <summary>
		/// The coefficients are readonly and are only read in this class. They follow the same
		/// layout as TransformMatrix, with OffsetX and OffsetY as the translation.
		/// </summary>
		public readonly float M11;

		public readonly float M21;

		public readonly float M12;

		public readonly float M22;

		public readonly float OffsetY;

		/// <summary>
		/// IsIdentity is a separate, writable flag and is not derived from the coefficients here.
		/// When it is true, every method returns without touching its input.
		/// </summary>
		internal bool IsIdentity;

		public readonly float OffsetX;

		public void Transform(ref float x, ref float y)
		{
			if (this.IsIdentity)
			{
				return;
			}
			float oldX = x;
			x = x * this.M11 + y * this.M21 + this.OffsetX;
			y = oldX * this.M12 + y * this.M22 + this.OffsetY;
		}

		public void InverseTransform(System.Drawing.PointF[] points)
		{
			// A null or empty array, or the identity flag, leaves the call as a no-op.
			if (points == null || points.Length == 0 || this.IsIdentity)
			{
				return;
			}
			int count = points.Length;
			for (int i = 0; i < count; i++)
			{
				float x = points[i].X;
				float y = points[i].Y;
				// Only the offset and the diagonal scale are undone; M12 and M21 are not read.
				// With M11 = 2 and OffsetX = 10, x = 30 becomes (30 - 10) / 2 = 10, which
				// Transform maps back to 30. A zero M11 or M22 gives infinity or NaN, since float
				// division does not throw.
				x -= this.OffsetX;
				y -= this.OffsetY;
				x /= this.M11;
				y /= this.M22;
				// Writing points[i].X changes the array element itself, because an array element
				// of a struct type is a variable rather than a copy.
				points[i].X = x;
				points[i].Y = y;
			}
		}

		public void InverseTransform(ref float x, ref float y)
		{
			if (this.IsIdentity)
			{
				return;
			}
			// This uses the same scale-and-offset inverse as the array overload and has the same
			// behaviour on zero divisors.
			x = x - this.OffsetX;
			y = y - this.OffsetY;
			x = x / this.M11;
			y = y / this.M22;
		}

		public void Transform(System.Drawing.PointF[] points)
		{
			if (points == null || points.Length == 0 || this.IsIdentity)
			{
				return;
			}
			int count = points.Length;
			for (int i = 0; i < count; i++)
			{
				// Both coordinates are read before either is written, so the new Y is computed
				// from the original X.
				float x = points[i].X;
				float y = points[i].Y;
				points[i].X = x * this.M11 + y * this.M21 + this.OffsetX;
				points[i].Y = x * this.M12 + y * this.M22 + this.OffsetY;
			}
		}
	}

	[global::System.Runtime.InteropServices.ComVisible(false), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class TextFormatInfo : System.IDisposable
	{
		/// <summary>
		/// This shared instance and GenericDefaultFormat are read-only; calling Clone gives an
		/// editable copy.
		/// </summary>
		public static readonly TextFormatInfo GenericTypographicFormat;

		/// <summary>
		/// Plain instances have kind 0. The generic instances, and clones made from them, use 1 or
		/// 2, which selects the GDI+ generic format that GetStringFormat starts from.
		/// </summary>
		private int kind;

		public static readonly TextFormatInfo GenericDefaultFormat;

		/// <summary>
		/// readOnly makes the throwing setters raise InvalidOperationException, while
		/// SetAlignment(ContentAlignment) and SetMultiLine return silently.
		/// </summary>
		private bool readOnly;

		/// <summary>
		/// cachedFormat is built lazily and owned by this instance. ClearCache disposes it and
		/// drops the reference.
		/// </summary>
		private System.Drawing.StringFormat cachedFormat;

		internal System.Drawing.StringAlignment InternalAlignment()
		{
			return this.alignment;
		}

		static TextFormatInfo()
		{
			// The fields are assigned directly rather than through the setters. readOnly is set
			// last, so no setter check stands in the way while the values are filled in.
			TextFormatInfo.GenericDefaultFormat = new TextFormatInfo();
			TextFormatInfo.GenericDefaultFormat.alignment = System.Drawing.StringAlignment.Near;
			TextFormatInfo.GenericDefaultFormat.formatFlags = 0;
			TextFormatInfo.GenericDefaultFormat.hotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			TextFormatInfo.GenericDefaultFormat.lineAlignment = System.Drawing.StringAlignment.Near;
			TextFormatInfo.GenericDefaultFormat.trimming = System.Drawing.StringTrimming.Character;
			TextFormatInfo.GenericDefaultFormat.readOnly = true;
			TextFormatInfo.GenericDefaultFormat.kind = 1;
			TextFormatInfo.GenericTypographicFormat = new TextFormatInfo();
			TextFormatInfo.GenericTypographicFormat.alignment = System.Drawing.StringAlignment.Near;
			TextFormatInfo.GenericTypographicFormat.formatFlags = (System.Drawing.StringFormatFlags)z0ZzZzmvg.z0boh;
			TextFormatInfo.GenericTypographicFormat.hotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			TextFormatInfo.GenericTypographicFormat.lineAlignment = System.Drawing.StringAlignment.Near;
			TextFormatInfo.GenericTypographicFormat.trimming = System.Drawing.StringTrimming.None;
			TextFormatInfo.GenericTypographicFormat.readOnly = true;
			TextFormatInfo.GenericTypographicFormat.kind = 2;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static System.Drawing.StringFormat GetGenericDefault()
		{
			return System.Drawing.StringFormat.GenericDefault;
		}

		public TextFormatInfo Clone()
		{
			// MemberwiseClone copies the cachedFormat reference. Clearing it keeps the clone from
			// disposing or sharing the original's StringFormat. Resetting readOnly makes copies of
			// the shared generic instances editable.
			TextFormatInfo clone = (TextFormatInfo)this.MemberwiseClone();
			clone.cachedFormat = null;
			clone.readOnly = false;
			return clone;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetHotkeyPrefix(System.Drawing.Text.HotkeyPrefix value)
		{
			if (this.readOnly)
			{
				throw new System.InvalidOperationException(z0ZzZzvkf.z0uak);
			}
			// Setting the value already held skips the cache clear, so the cached StringFormat
			// survives.
			if (this.hotkeyPrefix == value)
			{
				return;
			}
			this.hotkeyPrefix = value;
			this.ClearCache();
		}

		public System.Drawing.StringFormat GetStringFormat()
		{
			// The two shared instances never fill cachedFormat, because they return the GDI+
			// generic formats directly. Their Dispose therefore has nothing to release.
			if (this == TextFormatInfo.GenericDefaultFormat)
			{
				return System.Drawing.StringFormat.GenericDefault;
			}
			if (this == TextFormatInfo.GenericTypographicFormat)
			{
				return System.Drawing.StringFormat.GenericTypographic;
			}
			if (this.cachedFormat == null)
			{
				System.Drawing.StringFormat stringFormat;
				// Kind 1 or 2 starts from a copy of the matching generic format, and kind 0 starts
				// from a fresh StringFormat. The five stored settings are then applied on top of
				// that base.
				if (this.kind == 1)
				{
					stringFormat = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericDefault);
				}
				else if (this.kind == 2)
				{
					stringFormat = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericTypographic);
				}
				else
				{
					stringFormat = new System.Drawing.StringFormat();
				}
				stringFormat.Alignment = this.alignment;
				stringFormat.LineAlignment = this.lineAlignment;
				stringFormat.FormatFlags = this.formatFlags;
				stringFormat.HotkeyPrefix = this.hotkeyPrefix;
				stringFormat.Trimming = this.trimming;
				// The cached object is returned to callers but stays owned here. The next changing
				// setter or Dispose will dispose it, so it should not be kept across those calls.
				this.cachedFormat = stringFormat;
			}
			return this.cachedFormat;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetWordWrap(bool value)
		{
			if (value)
			{
				// Word wrap is the absence of the NoWrap flag. Clearing the cache here also
				// happens when the flags did not change.
				this.formatFlags &= ~System.Drawing.StringFormatFlags.NoWrap;
			}
			else
			{
				this.formatFlags |= System.Drawing.StringFormatFlags.NoWrap;
			}
			this.ClearCache();
		}

		public void SetAlignment(System.Drawing.ContentAlignment value)
		{
			if (this.readOnly)
			{
				return;
			}
			// The horizontal part maps to alignment and the vertical part to lineAlignment, with
			// Left/Top as Near, Center/Middle as Center and Right/Bottom as Far. MiddleRight, for
			// example, gives Far and Center. Values outside the nine named members match no case
			// and change nothing. Because readOnly was checked above, the throwing setters cannot
			// throw here.
			switch (value)
			{
				case System.Drawing.ContentAlignment.TopLeft:
					this.SetAlignment(System.Drawing.StringAlignment.Near);
					this.SetLineAlignment(System.Drawing.StringAlignment.Near);
					break;
				case System.Drawing.ContentAlignment.TopCenter:
					this.SetAlignment(System.Drawing.StringAlignment.Center);
					this.SetLineAlignment(System.Drawing.StringAlignment.Near);
					break;
				case System.Drawing.ContentAlignment.TopRight:
					this.SetAlignment(System.Drawing.StringAlignment.Far);
					this.SetLineAlignment(System.Drawing.StringAlignment.Near);
					break;
				case System.Drawing.ContentAlignment.MiddleLeft:
					this.SetAlignment(System.Drawing.StringAlignment.Near);
					this.SetLineAlignment(System.Drawing.StringAlignment.Center);
					break;
				case System.Drawing.ContentAlignment.MiddleCenter:
					this.SetAlignment(System.Drawing.StringAlignment.Center);
					this.SetLineAlignment(System.Drawing.StringAlignment.Center);
					break;
				case System.Drawing.ContentAlignment.MiddleRight:
					this.SetAlignment(System.Drawing.StringAlignment.Far);
					this.SetLineAlignment(System.Drawing.StringAlignment.Center);
					break;
				case System.Drawing.ContentAlignment.BottomLeft:
					this.SetAlignment(System.Drawing.StringAlignment.Near);
					this.SetLineAlignment(System.Drawing.StringAlignment.Far);
					break;
				case System.Drawing.ContentAlignment.BottomCenter:
					this.SetAlignment(System.Drawing.StringAlignment.Center);
					this.SetLineAlignment(System.Drawing.StringAlignment.Far);
					break;
				case System.Drawing.ContentAlignment.BottomRight:
					this.SetAlignment(System.Drawing.StringAlignment.Far);
					this.SetLineAlignment(System.Drawing.StringAlignment.Far);
					break;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public bool GetWordWrap()
		{
			// GetWordWrap and GetMultiLine read the same NoWrap bit, so they always agree.
			return (this.formatFlags & System.Drawing.StringFormatFlags.NoWrap) != System.Drawing.StringFormatFlags.NoWrap;
		}

		public static System.Drawing.StringFormat TypographicFormat()
		{
			return System.Drawing.StringFormat.GenericTypographic;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.StringTrimming GetTrimming()
		{
			return this.trimming;
		}

		private void ClearCache()
		{
			if (this.cachedFormat != null)
			{
				this.cachedFormat.Dispose();
				this.cachedFormat = null;
			}
		}

		public void SetMultiLine(bool value)
		{
			if (this.readOnly)
			{
				return;
			}
			if (value)
			{
				// Multi-line is the same NoWrap bit as word wrap, but this goes through
				// SetFormatFlags, which clears the cache only when the flags actually change.
				this.SetFormatFlags(this.InternalFormatFlags() & ~System.Drawing.StringFormatFlags.NoWrap);
				return;
			}
			this.SetFormatFlags(this.InternalFormatFlags() | System.Drawing.StringFormatFlags.NoWrap);
		}

		internal System.Drawing.StringAlignment InternalLineAlignment()
		{
			return this.lineAlignment;
		}

		/// <summary>
		/// The initial values below match those given to GenericDefaultFormat, apart from readOnly
		/// and kind.
		/// </summary>
		private System.Drawing.StringAlignment lineAlignment = System.Drawing.StringAlignment.Near;

		private System.Drawing.StringFormatFlags formatFlags = 0;

		private System.Drawing.StringTrimming trimming = System.Drawing.StringTrimming.Character;

		private System.Drawing.Text.HotkeyPrefix hotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;

		private System.Drawing.StringAlignment alignment = System.Drawing.StringAlignment.Near;

		public TextFormatInfo()
		{
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetFormatFlags(System.Drawing.StringFormatFlags value)
		{
			if (this.readOnly)
			{
				// A read-only instance rejects the change before anything is modified. The check
				// comes first so that the shared generic instances never change.
				throw new System.InvalidOperationException(z0ZzZzvkf.z0uak);
			}
			if (this.formatFlags != value)
			{
				this.formatFlags = value;
				this.ClearCache();
			}
		}

		public static System.Drawing.StringFormat DefaultFormat()
		{
			return System.Drawing.StringFormat.GenericDefault;
		}

		internal System.Drawing.StringFormatFlags InternalFormatFlags()
		{
			return this.formatFlags;
		}

		public void Dispose()
		{
			// Only the cached StringFormat is released. The instance stays usable, and a later
			// GetStringFormat call builds a new one.
			this.ClearCache();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Text.HotkeyPrefix GetHotkeyPrefix()
		{
			return this.hotkeyPrefix;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public bool GetMultiLine()
		{
			return (this.formatFlags & System.Drawing.StringFormatFlags.NoWrap) != System.Drawing.StringFormatFlags.NoWrap;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetTrimming(System.Drawing.StringTrimming value)
		{
			if (this.readOnly)
			{
				throw new System.InvalidOperationException(z0ZzZzvkf.z0uak);
			}
			if (this.trimming != value)
			{
				this.trimming = value;
				this.ClearCache();
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetAlignment(System.Drawing.StringAlignment value)
		{
			if (this.readOnly)
			{
				throw new System.InvalidOperationException(z0ZzZzvkf.z0uak);
			}
			if (this.alignment == value)
			{
				return;
			}
			this.alignment = value;
			this.ClearCache();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetLineAlignment(System.Drawing.StringAlignment value)
		{
			if (this.readOnly)
			{
				throw new System.InvalidOperationException(z0ZzZzvkf.z0uak);
			}
			if (this.lineAlignment == value)
			{
				return;
			}
			this.lineAlignment = value;
			this.ClearCache();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static System.Drawing.StringFormat GetGenericTypographic()
		{
			return System.Drawing.StringFormat.GenericTypographic;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.StringFormatFlags GetFormatFlags()
		{
			return this.formatFlags;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.StringAlignment GetLineAlignment()
		{
			return this.lineAlignment;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.StringAlignment GetAlignment()
		{
			return this.alignment;
		}
	}

	[global::System.Runtime.InteropServices.ComVisible(false), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class DefaultColorValueAttribute : System.ComponentModel.DefaultValueAttribute
	{
		/// <summary>
		/// Color.FromArgb(int) reads the value as packed 0xAARRGGBB, so 0xFF0000FF is opaque blue.
		/// </summary>
		public DefaultColorValueAttribute(int argb) : base(System.Drawing.Color.FromArgb(argb))
		{
		}

		/// <summary>
		/// Color.FromArgb throws ArgumentException if any component lies outside 0 to 255.
		/// </summary>
		public DefaultColorValueAttribute(int alpha, int red, int green, int blue) : base(System.Drawing.Color.FromArgb(alpha, red, green, blue))
		{
		}

		/// <summary>
		/// The text is passed on together with Color.Empty, and the resulting Color becomes the
		/// default value.
		/// </summary>
		public DefaultColorValueAttribute(string text) : base(z0ZzZzxbj.z0zfk(text, System.Drawing.Color.Empty))
		{
		}

		/// <summary>
		/// Color.Empty compares unequal to Color.FromArgb(0), so this default differs from
		/// transparent black.
		/// </summary>
		public DefaultColorValueAttribute() : base(System.Drawing.Color.Empty)
		{
		}
	}
}
