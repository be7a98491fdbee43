namespace zzz
{
	internal partial class z0ZzZzoah
	{
		/// <summary>
		/// The descriptor values of a font from its metrics: ascent and descent per 1000 of the
		/// em, the metrics' bounding box, the flags (Symbolic when they hold it), italic angle and
		/// weight. lastIndex, the font's last glyph index, is not a descriptor value and is not
		/// kept.
		/// </summary>
		internal z0ZzZzoah(FontMetrics metrics, z0ZzZzkgh flags, double italicAngle, int weight, int lastIndex)
			: this()
		{
			z0jdk(metrics.AscentPerThousand());
			z0hdk(metrics.DescentPerThousand());
			z0zfk(metrics.BoundingBox());
			z0zfk(flags);
			z0zfk((flags & z0ZzZzkgh.Symbolic) != 0);
			z0fdk(italicAngle);
			z0zfk(weight);
		}
	}
}
