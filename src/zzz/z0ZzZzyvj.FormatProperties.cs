/*
 * Holds text-layout settings (alignment, line alignment, format flags, trimming, a layout
 * rectangle, colors, font, two flags) and turns them into GDI+ StringFormat objects. An instance
 * is custom or based on one of the two generic GDI+ formats, and _customized records whether
 * format properties changed afterwards. GetStringFormat hands back the framework generic format
 * while uncustomized, and otherwise builds one through CreateStringFormat and caches it. Every
 * format setter calls OnFormatChanged, which drops that cache so the next request rebuilds it.
 * Shared read-only instances come from GetGenericDefault and GetGenericTypographic, and guarded
 * setters on them return without effect.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace zzz
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.ComVisible(false)]
	[Serializable]
	public partial class z0ZzZzyvj : IDisposable
	{
		/// <summary>
		/// Records which GDI+ StringFormat this object started from.
		/// </summary>
		private enum FormatKind
		{
			Custom,
			GenericDefault,
			GenericTypographic
		}

		private static z0ZzZzyvj _genericDefault;
		/// <summary>
		/// Only SetGenericDefault and SetGenericTypographic change it.
		/// </summary>
		private FormatKind _kind;

		/// <summary>
		/// Not serialized; a deserialized object has it null and rebuilds it on the next
		/// GetStringFormat.
		/// </summary>
		[NonSerialized]
		private StringFormat _cachedFormat;

		private bool _userFlag;
		private Color _backColor;
		private static z0ZzZzyvj _genericTypographic;
		private float _top;
		private StringAlignment _lineAlignment;
		private float _left;
		private StringAlignment _alignment;
		private Color _color;
		private float _height;
		private bool _extraFlag;
		private StringFormatFlags _formatFlags;
		private float _width;
		private StringTrimming _trimming;
		/// <summary>
		/// Set only on the two shared generic instances; most setters return silently while it is
		/// true.
		/// </summary>
		private bool _readOnly;
		/// <summary>
		/// True once alignment, line alignment, flags or trimming change after the base kind was
		/// set.
		/// </summary>
		private bool _customized;
		private RenraNia.Drawing.XFontValue _font;

		/// <summary>
		/// Disposes and forgets the cached StringFormat without touching _customized.
		/// </summary>
		private void DisposeCachedFormat()
		{
			if (this._cachedFormat != null)
			{
				this._cachedFormat.Dispose();
				this._cachedFormat = null;
			}
		}

		/// <summary>
		/// Any change to a StringFormat-backed property makes the cached object stale, so it is
		/// disposed here.
		/// </summary>
		private void OnFormatChanged()
		{
			if (this._cachedFormat != null)
			{
				this._cachedFormat.Dispose();
				this._cachedFormat = null;
			}
			this._customized = true;
		}

		public void SetGenericDefault()
		{
			// CopyFrom ends in OnFormatChanged, which sets _customized true, so the flag is reset
			// only after the copy.
			this.CopyFrom(StringFormat.GenericDefault);
			this._kind = FormatKind.GenericDefault;
			this.DisposeCachedFormat();
			this._customized = false;
		}

		public void SetGenericTypographic()
		{
			this.CopyFrom(StringFormat.GenericTypographic);
			this._kind = FormatKind.GenericTypographic;
			this.DisposeCachedFormat();
			this._customized = false;
		}

		public z0ZzZzyvj Clone()
		{
			// MemberwiseClone copies the _cachedFormat reference too. It is cleared below so the
			// two objects never share one StringFormat that either could dispose.
			z0ZzZzyvj textFormat = (z0ZzZzyvj)base.MemberwiseClone();
			if (this.GetFont() != null)
			{
				textFormat.SetFont(this.GetFont().Clone());
			}
			textFormat._cachedFormat = null;
			// The copy is writable even when cloned from a shared read-only instance.
			textFormat._readOnly = false;
			return textFormat;
		}

		public static z0ZzZzyvj GetGenericDefault()
		{
			if (z0ZzZzyvj._genericDefault == null)
			{
				// SetGenericDefault runs before _readOnly is set, since CopyFrom would otherwise
				// return without copying.
				z0ZzZzyvj._genericDefault = new z0ZzZzyvj();
				z0ZzZzyvj._genericDefault.SetGenericDefault();
				z0ZzZzyvj._genericDefault._readOnly = true;
			}
			return z0ZzZzyvj._genericDefault;
		}

		/// <summary>
		/// Returns a new StringFormat on every call, so the caller owns it. A generic kind with no
		/// changes gets a plain copy of the framework format; otherwise the four stored properties
		/// are written over the base.
		/// </summary>
		public StringFormat CreateStringFormat()
		{
			StringFormat stringFormat = null;
			if (this._kind == FormatKind.GenericTypographic)
			{
				stringFormat = new StringFormat(StringFormat.GenericTypographic);
				if (!this._customized)
				{
					return stringFormat;
				}
			}
			else if (this._kind == FormatKind.GenericDefault)
			{
				stringFormat = new StringFormat(StringFormat.GenericDefault);
				if (!this._customized)
				{
					return stringFormat;
				}
			}
			else
			{
				stringFormat = new StringFormat();
			}
			stringFormat.Alignment = this.GetAlignment();
			stringFormat.LineAlignment = this.GetLineAlignment();
			stringFormat.FormatFlags = this.GetFormatFlagsInternal();
			stringFormat.Trimming = this.GetTrimming();
			return stringFormat;
		}

		/// <summary>
		/// The cached object belongs to this instance and is disposed on the next format change or
		/// on Dispose. The Custom kind always takes the cache path, even while _customized is
		/// false.
		/// </summary>
		public StringFormat GetStringFormat()
		{
			if (!this._customized)
			{
				if (this._kind == FormatKind.GenericDefault)
				{
					return StringFormat.GenericDefault;
				}
				if (this._kind == FormatKind.GenericTypographic)
				{
					return StringFormat.GenericTypographic;
				}
			}
			if (this._cachedFormat == null)
			{
				this._cachedFormat = this.CreateStringFormat();
			}
			return this._cachedFormat;
		}

		public void SetUserFlag(bool value)
		{
			this._userFlag = value;
		}

		public Color GetColor()
		{
			return this._color;
		}

		public void SetColor(Color value)
		{
			this._color = value;
		}

		public void SetBackColor(Color value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._backColor = value;
		}

		public Color GetBackColor()
		{
			return this._backColor;
		}

		public float GetWidth()
		{
			return this._width;
		}

		public void SetLeft(float value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._left = value;
		}

		public void SetWidth(float value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._width = value;
		}

		public float GetHeight()
		{
			return this._height;
		}

		public float GetTop()
		{
			return this._top;
		}

		public void SetTop(float value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._top = value;
		}

		public void SetHeight(float value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._height = value;
		}

		public float GetLeft()
		{
			return this._left;
		}

		public RenraNia.Drawing.XFontValue GetFont()
		{
			return this._font;
		}

		public void SetFont(RenraNia.Drawing.XFontValue value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._font = value;
		}

		public void SetLineAlignment(StringAlignment value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._lineAlignment = value;
			this.OnFormatChanged();
		}

		internal void SetLineAlignmentInternal(StringAlignment value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._lineAlignment = value;
			this.OnFormatChanged();
		}

		public StringAlignment GetLineAlignment()
		{
			return this._lineAlignment;
		}

		public void SetAlignment(StringAlignment value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._alignment = value;
			this.OnFormatChanged();
		}

		internal void SetAlignmentInternal(StringAlignment value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._alignment = value;
			this.OnFormatChanged();
		}

		public StringAlignment GetAlignment()
		{
			return this._alignment;
		}

		public StringTrimming GetTrimming()
		{
			return this._trimming;
		}

		public void SetTrimming(StringTrimming value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._trimming = value;
			this.OnFormatChanged();
		}

		public void SetExtraFlag(bool value)
		{
			this._extraFlag = value;
		}

		public bool GetUserFlag()
		{
			return this._userFlag;
		}

		public bool GetExtraFlag()
		{
			return this._extraFlag;
		}

		public void SetFormatFlags(StringFormatFlags value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._formatFlags = value;
			this.OnFormatChanged();
		}

		internal void SetFormatFlagsInternal(StringFormatFlags value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._formatFlags = value;
			this.OnFormatChanged();
		}

		internal StringFormatFlags GetFormatFlagsInternal()
		{
			return this._formatFlags;
		}

		public StringFormatFlags GetFormatFlags()
		{
			return this._formatFlags;
		}

		/// <summary>
		/// Word wrap is the absence of NoWrap. With flags NoWrap|LineLimit, passing true leaves
		/// LineLimit and passing false restores NoWrap.
		/// </summary>
		public void SetWordWrap(bool value)
		{
			if (this._readOnly)
			{
				return;
			}
			if (value)
			{
				this.SetFormatFlagsInternal(this.GetFormatFlagsInternal() & ~StringFormatFlags.NoWrap);
				return;
			}
			this.SetFormatFlagsInternal(this.GetFormatFlagsInternal() | StringFormatFlags.NoWrap);
		}

		public static z0ZzZzyvj GetGenericTypographic()
		{
			if (z0ZzZzyvj._genericTypographic == null)
			{
				z0ZzZzyvj._genericTypographic = new z0ZzZzyvj();
				z0ZzZzyvj._genericTypographic.SetGenericTypographic();
				z0ZzZzyvj._genericTypographic._readOnly = true;
			}
			return z0ZzZzyvj._genericTypographic;
		}

		/// <summary>
		/// The rectangle is not part of a StringFormat, so the cache is not invalidated here.
		/// </summary>
		public void SetLayoutRectangle(RectangleF value)
		{
			if (this._readOnly)
			{
				return;
			}
			this._left = value.Left;
			this._top = value.Top;
			this._width = value.Width;
			this._height = value.Height;
		}

		public void CopyFrom(StringFormat format)
		{
			if (this._readOnly)
			{
				return;
			}
			if (format != null)
			{
				this._alignment = format.Alignment;
				this._lineAlignment = format.LineAlignment;
				this._trimming = format.Trimming;
				this._formatFlags = format.FormatFlags;
				this.OnFormatChanged();
			}
		}

		/// <summary>
		/// Checks only _kind, so a generic kind returns the static z0pdk or z0idk value whatever
		/// _customized says.
		/// </summary>
		public z0ZzZzqvj ToFormatValue()
		{
			if (this._kind == FormatKind.GenericDefault)
			{
				return z0ZzZzqvj.z0pdk;
			}
			if (this._kind == FormatKind.GenericTypographic)
			{
				return z0ZzZzqvj.z0idk;
			}
			z0ZzZzqvj formatValue = new z0ZzZzqvj();
			formatValue.z0zfk_jiejie20250110151206(this._alignment);
			formatValue.z0ldk(this._lineAlignment);
			formatValue.z0zfk_jiejie20250110151206(this._formatFlags);
			formatValue.z0zfk_jiejie20250110151206(this._trimming);
			return formatValue;
		}

		/// <summary>
		/// Horizontal position maps to Alignment and vertical position to LineAlignment;
		/// MiddleRight, for example, gives Far and Center. A value outside the nine cases changes
		/// nothing.
		/// </summary>
		public void SetContentAlignment(ContentAlignment value)
		{
			if (this._readOnly)
			{
				return;
			}
			switch (value)
			{
			case ContentAlignment.TopLeft:
				this.SetAlignmentInternal(StringAlignment.Near);
				this.SetLineAlignmentInternal(StringAlignment.Near);
				break;
			case ContentAlignment.TopCenter:
				this.SetAlignmentInternal(StringAlignment.Center);
				this.SetLineAlignmentInternal(StringAlignment.Near);
				break;
			case ContentAlignment.TopRight:
				this.SetAlignmentInternal(StringAlignment.Far);
				this.SetLineAlignmentInternal(StringAlignment.Near);
				break;
			case ContentAlignment.MiddleLeft:
				this.SetAlignmentInternal(StringAlignment.Near);
				this.SetLineAlignmentInternal(StringAlignment.Center);
				break;
			case ContentAlignment.MiddleCenter:
				this.SetAlignmentInternal(StringAlignment.Center);
				this.SetLineAlignmentInternal(StringAlignment.Center);
				break;
			case ContentAlignment.MiddleRight:
				this.SetAlignmentInternal(StringAlignment.Far);
				this.SetLineAlignmentInternal(StringAlignment.Center);
				break;
			case ContentAlignment.BottomLeft:
				this.SetAlignmentInternal(StringAlignment.Near);
				this.SetLineAlignmentInternal(StringAlignment.Far);
				break;
			case ContentAlignment.BottomCenter:
				this.SetAlignmentInternal(StringAlignment.Center);
				this.SetLineAlignmentInternal(StringAlignment.Far);
				break;
			case ContentAlignment.BottomRight:
				this.SetAlignmentInternal(StringAlignment.Far);
				this.SetLineAlignmentInternal(StringAlignment.Far);
				break;
			}
		}

		/// <summary>
		/// Releases only the cached StringFormat. The font and the other fields are left as they
		/// are.
		/// </summary>
		public void Dispose()
		{
			this.DisposeCachedFormat();
		}
	}
}
