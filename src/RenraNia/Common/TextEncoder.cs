using System;

namespace RenraNia.Common
{
	/// <summary>
	/// Turns text into the glyphs of one font, for writing the text into a PDF content stream.
	/// </summary>
	internal abstract class TextEncoder : IDisposable
	{
		/// <summary>
		/// Encodes the text character by character.
		/// </summary>
		internal abstract EncodedText Encode(string text, TextEncodeOptions options);

		/// <summary>
		/// Encodes text that a shaping engine has already laid out; an encoder that does not use
		/// the layout encodes character by character.
		/// </summary>
		internal virtual EncodedText Encode(string text, TextEncodeOptions options, GlyphLayout layout)
		{
			return this.Encode(text, options);
		}

		/// <summary>
		/// The glyph id of a character; 0 when the font has none.
		/// </summary>
		internal abstract int GetGlyphId(char ch);

		/// <summary>
		/// A glyph run with no glyphs.
		/// </summary>
		internal abstract IGlyphRun CreateEmptyGlyphRun();

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
