/*
 * Courier family: every style uses one shared fixed-width provider built from z0ZzZzmvg.z0ryj. The
 * metrics selector builds a new metrics object on each call, for regular, bold, italic and bold
 * italic.
 */
namespace zzz
{
	internal class z0ZzZzush : z0ZzZzosh
	{
		private class WidthsSelector : z0zfj<z0ZzZzpsh>
		{
			public WidthsSelector()
			{
			}

			/// <summary>
			/// Only the regular variant is overridden, so every style falls back here and gets the
			/// same widths.
			/// </summary>
			protected override z0ZzZzpsh z0cf()
			{
				return fixedWidths;
			}
		}

		private class MetricsSelector : z0zfj<z0ZzZzoah>
		{
			public MetricsSelector()
			{
			}

			/// <summary>
			/// Regular: no italic angle is set, so it stays 0; both stem widths are 51.
			/// </summary>
			protected override z0ZzZzoah z0cf()
			{
				z0ZzZzoah metrics = new z0ZzZzoah();
				metrics.z0zfk("Courier");
				metrics.z0zfk((z0ZzZzkgh)z0ZzZzmvg.z0ueh);
				metrics.z0zfk(new z0ZzZzrfh(-23.0, -250.0, 715.0, 805.0));
				// Ascent 629, descent -157, cap height 562 (replacing the 500 default) and
				// x-height 426.
				metrics.z0jdk(629.0);
				metrics.z0hdk(-157.0);
				metrics.z0kdk(562.0);
				metrics.z0zfk(426.0);
				metrics.z0ldk(51.0);
				metrics.z0gdk(51.0);
				return metrics;
			}

			/// <summary>
			/// Bold italic: angle -12 with the heavier 106/84 stems and x-height 439.
			/// </summary>
			protected override z0ZzZzoah z0ld()
			{
				z0ZzZzoah metrics = new z0ZzZzoah();
				metrics.z0zfk("Courier");
				metrics.z0zfk((z0ZzZzkgh)z0ZzZzmvg.z0teh);
				metrics.z0zfk(new z0ZzZzrfh(-57.0, -250.0, 869.0, 801.0));
				metrics.z0fdk(-12.0);
				metrics.z0jdk(629.0);
				metrics.z0hdk(-157.0);
				metrics.z0kdk(562.0);
				metrics.z0zfk(439.0);
				metrics.z0gdk(84.0);
				metrics.z0ldk(106.0);
				return metrics;
			}

			/// <summary>
			/// Italic: the regular stems and x-height with angle -12.
			/// </summary>
			protected override z0ZzZzoah z0zf()
			{
				z0ZzZzoah metrics = new z0ZzZzoah();
				metrics.z0zfk("Courier");
				metrics.z0zfk((z0ZzZzkgh)z0ZzZzmvg.z0yeh);
				metrics.z0zfk(new z0ZzZzrfh(-27.0, -250.0, 849.0, 805.0));
				metrics.z0fdk(-12.0);
				metrics.z0jdk(629.0);
				metrics.z0hdk(-157.0);
				metrics.z0kdk(562.0);
				metrics.z0zfk(426.0);
				metrics.z0gdk(51.0);
				metrics.z0ldk(51.0);
				return metrics;
			}

			/// <summary>
			/// Bold: upright, with stemV 106 and stemH 84.
			/// </summary>
			protected override z0ZzZzoah z0xf()
			{
				z0ZzZzoah metrics = new z0ZzZzoah();
				metrics.z0zfk("Courier");
				metrics.z0zfk((z0ZzZzkgh)z0ZzZzmvg.z0ieh);
				metrics.z0zfk(new z0ZzZzrfh(-113.0, -250.0, 749.0, 801.0));
				metrics.z0jdk(629.0);
				metrics.z0hdk(-157.0);
				metrics.z0kdk(562.0);
				metrics.z0zfk(439.0);
				metrics.z0ldk(106.0);
				metrics.z0gdk(84.0);
				return metrics;
			}
		}

		private static readonly MetricsSelector metricsSelector;

		private static readonly WidthsSelector widthsSelector;

		private static readonly z0xfj fixedWidths;

		/// <summary>
		/// The selectors hold no state, so one instance of each serves every caller.
		/// </summary>
		static z0ZzZzush()
		{
			fixedWidths = new z0xfj(z0ZzZzmvg.z0ryj);
			widthsSelector = new WidthsSelector();
			metricsSelector = new MetricsSelector();
		}

		public z0ZzZzush()
		{
		}

		protected override z0zfj<z0ZzZzoah> z0kd()
		{
			return metricsSelector;
		}

		protected override z0zfj<z0ZzZzpsh> z0jd()
		{
			return widthsSelector;
		}
	}
}
