using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// A text format value: alignment, line alignment, flags and trimming, turned into a GDI+
	/// StringFormat on demand. z0pdk is the shared generic-default value and z0idk the shared
	/// generic-typographic one; both are read-only, callers copy them to change settings.
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class z0ZzZzqvj : IDisposable
	{
		private static z0ZzZzqvj genericDefault;

		private static z0ZzZzqvj genericTypographic;

		/// <summary>
		/// The shared value made from StringFormat.GenericDefault.
		/// </summary>
		public static z0ZzZzqvj z0pdk
		{
			get
			{
				if (genericDefault == null)
				{
					z0ZzZzqvj value = new z0ZzZzqvj();
					value.CopyFrom(StringFormat.GenericDefault);
					value.readOnly = true;
					genericDefault = value;
				}
				return genericDefault;
			}
		}

		/// <summary>
		/// The shared value made from StringFormat.GenericTypographic.
		/// </summary>
		public static z0ZzZzqvj z0idk
		{
			get
			{
				if (genericTypographic == null)
				{
					z0ZzZzqvj value = new z0ZzZzqvj();
					value.CopyFrom(StringFormat.GenericTypographic);
					value.readOnly = true;
					genericTypographic = value;
				}
				return genericTypographic;
			}
		}

		private StringAlignment alignment = StringAlignment.Near;
		private StringAlignment lineAlignment = StringAlignment.Near;
		private StringFormatFlags formatFlags = 0;
		private StringTrimming trimming = StringTrimming.Character;

		/// <summary>
		/// Set on the shared values only; their setters then change nothing.
		/// </summary>
		private bool readOnly = false;

		[NonSerialized]
		private StringFormat cachedFormat = null;

		public z0ZzZzqvj()
		{
		}

		/// <summary>
		/// A writable copy of another value; null gives the plain default.
		/// </summary>
		public z0ZzZzqvj(z0ZzZzqvj source)
		{
			if (source != null)
			{
				this.alignment = source.alignment;
				this.lineAlignment = source.lineAlignment;
				this.formatFlags = source.formatFlags;
				this.trimming = source.trimming;
			}
		}

		private void CopyFrom(StringFormat format)
		{
			this.alignment = format.Alignment;
			this.lineAlignment = format.LineAlignment;
			this.formatFlags = format.FormatFlags;
			this.trimming = format.Trimming;
		}

		private void Changed()
		{
			if (this.cachedFormat != null)
			{
				this.cachedFormat.Dispose();
				this.cachedFormat = null;
			}
		}

		public void SetAlignment(StringAlignment value)
		{
			if (!this.readOnly && this.alignment != value)
			{
				this.alignment = value;
				this.Changed();
			}
		}

		public void SetLineAlignment(StringAlignment value)
		{
			if (!this.readOnly && this.lineAlignment != value)
			{
				this.lineAlignment = value;
				this.Changed();
			}
		}

		public void SetFormatFlags(StringFormatFlags value)
		{
			if (!this.readOnly && this.formatFlags != value)
			{
				this.formatFlags = value;
				this.Changed();
			}
		}

		public void SetTrimming(StringTrimming value)
		{
			if (!this.readOnly && this.trimming != value)
			{
				this.trimming = value;
				this.Changed();
			}
		}

		/// <summary>
		/// Makes the value read-only, as the shared values are.
		/// </summary>
		internal void SetReadOnly()
		{
			this.readOnly = true;
		}

		public StringAlignment Alignment
		{
			get { return this.alignment; }
			set { this.SetAlignment(value); }
		}

		public StringAlignment LineAlignment
		{
			get { return this.lineAlignment; }
			set { this.SetLineAlignment(value); }
		}

		public StringFormatFlags FormatFlags
		{
			get { return this.formatFlags; }
			set { this.SetFormatFlags(value); }
		}

		public StringTrimming Trimming
		{
			get { return this.trimming; }
			set { this.SetTrimming(value); }
		}

		public StringAlignment GetAlignment()
		{
			return this.alignment;
		}

		public StringAlignment GetLineAlignment()
		{
			return this.lineAlignment;
		}

		public StringFormatFlags GetFormatFlags()
		{
			return this.formatFlags;
		}

		/// <summary>
		/// The StringFormat for these settings; it belongs to this value, callers must not
		/// dispose it.
		/// </summary>
		public StringFormat GetValue()
		{
			if (this.cachedFormat == null)
			{
				StringFormat format = new StringFormat(this.formatFlags);
				format.Alignment = this.alignment;
				format.LineAlignment = this.lineAlignment;
				format.Trimming = this.trimming;
				this.cachedFormat = format;
			}
			return this.cachedFormat;
		}

		public void z0zfk_jiejie20250110151206(StringAlignment value) { this.SetAlignment(value); }
		public void z0zfk_caldavel20250110151206(StringAlignment value) { this.SetAlignment(value); }
		public StringAlignment z0zfk_jiejie20250110151206() { return this.alignment; }
		public void z0ldk(StringAlignment value) { this.SetLineAlignment(value); }
		public StringAlignment z0sdk() { return this.lineAlignment; }
		public void z0zfk_jiejie20250110151206(StringFormatFlags value) { this.SetFormatFlags(value); }
		public void z0zfk_caldavel20250110151206(StringFormatFlags value) { this.SetFormatFlags(value); }
		public StringFormatFlags z0qdk() { return this.formatFlags; }
		public void z0zfk_jiejie20250110151206(StringTrimming value) { this.SetTrimming(value); }
		public StringFormat z0jdk() { return this.GetValue(); }

		/// <summary>
		/// A writable copy.
		/// </summary>
		public z0ZzZzqvj z0kdk()
		{
			return new z0ZzZzqvj(this);
		}

		public void Dispose()
		{
			this.Changed();
		}
	}
}
