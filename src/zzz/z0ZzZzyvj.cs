using System;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// The obfuscated accessors of the text layout settings (readable name: TextFormat); each
	/// reads the same value as the readable method it names.
	/// </summary>
	public partial class z0ZzZzyvj
	{
		/// <summary>GetStringFormat(): owned by this instance, not to be disposed.</summary>
		public StringFormat z0wdk() { return this.GetStringFormat(); }

		/// <summary>ToFormatValue(): the format value used for measuring.</summary>
		public z0ZzZzqvj z0pdk() { return this.ToFormatValue(); }

		/// <summary>CreateStringFormat(): a new StringFormat the caller disposes.</summary>
		public StringFormat z0ldk() { return this.CreateStringFormat(); }

		public StringFormatFlags z0adk() { return this.GetFormatFlags(); }
		public void z0zfk(StringFormatFlags value) { this.SetFormatFlags(value); }
		public Color z0zfk() { return this.GetColor(); }
		public Color z0qdk() { return this.GetBackColor(); }
		public bool z0odk() { return this.GetUserFlag(); }
		public bool z0ddk() { return this.GetExtraFlag(); }
		public z0ZzZzyvj z0gdk() { return this.Clone(); }
		public float z0tdk() { return this.GetLeft(); }
		public float z0rdk() { return this.GetTop(); }
		public float z0bdk() { return this.GetWidth(); }
		public float z0idk() { return this.GetHeight(); }
		public RenraNia.Drawing.XFontValue z0mdk() { return this.GetFont(); }
	}

	/// <summary>
	/// Text layout settings under their readable name; the settings themselves are those of
	/// <see cref="z0ZzZzyvj"/>.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TextFormat : z0ZzZzyvj
	{
	}
}
