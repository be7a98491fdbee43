/*
 * Mutable holder for one font's metrics: name, style, bounding box, ascent, descent, cap and x
 * height, stem widths, italic angle, weight and a symbolic flag. Values are set one at a time
 * through overloaded methods and read through parameterless ones. A getter and the setter that
 * shares its name always touch different fields.
 */
using System.Diagnostics;

namespace zzz
{
	internal partial class z0ZzZzoah
	{
		/// <summary>
		/// All fields are hidden from debugger variable windows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double descent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int weight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isSymbolic;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double stemH;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double capHeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double ascent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double xHeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private z0ZzZzrfh boundingBox;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double stemV;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double italicAngle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private z0ZzZzkgh style;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fontName;

		/// <summary>
		/// Reads descent, whose setter is z0hdk(double); z0zfk(double) writes xHeight instead.
		/// </summary>
		internal double z0zfk()
		{
			return descent;
		}

		internal void z0zfk(double p0)
		{
			xHeight = p0;
		}

		internal z0ZzZzkgh z0ldk()
		{
			return style;
		}

		internal void z0zfk(z0ZzZzrfh p0)
		{
			boundingBox = p0;
		}

		internal void z0ldk(double p0)
		{
			stemV = p0;
		}

		/// <summary>
		/// Reads stemH, written by z0gdk(double); z0kdk(double) writes capHeight.
		/// </summary>
		internal double z0kdk()
		{
			return stemH;
		}

		internal void z0kdk(double p0)
		{
			capHeight = p0;
		}

		internal void z0zfk(int p0)
		{
			weight = p0;
		}

		internal double z0jdk()
		{
			return capHeight;
		}

		internal void z0zfk(z0ZzZzkgh p0)
		{
			style = p0;
		}

		internal double z0hdk()
		{
			return italicAngle;
		}

		internal z0ZzZzoah()
		{
			// capHeight defaults to 500; every other numeric field starts at zero until set.
			z0kdk(500.0);
		}

		internal void z0jdk(double p0)
		{
			ascent = p0;
		}

		internal void z0zfk(bool p0)
		{
			isSymbolic = p0;
		}

		internal z0ZzZzrfh z0gdk()
		{
			return boundingBox;
		}

		internal bool z0fdk()
		{
			return isSymbolic;
		}

		internal string z0ddk()
		{
			return fontName;
		}

		internal void z0zfk(string p0)
		{
			fontName = p0;
		}

		internal int z0sdk()
		{
			return weight;
		}

		/// <summary>
		/// Writes descent; z0hdk() returns italicAngle, which z0fdk(double) sets.
		/// </summary>
		internal void z0hdk(double p0)
		{
			descent = p0;
		}

		internal double z0adk()
		{
			return stemV;
		}

		internal double z0qdk()
		{
			return ascent;
		}

		internal double z0wdk()
		{
			return xHeight;
		}

		internal void z0gdk(double p0)
		{
			stemH = p0;
		}

		internal void z0fdk(double p0)
		{
			italicAngle = p0;
		}
	}
}
