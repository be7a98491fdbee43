namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Default colours the readers fall back to when a colour value is empty or cannot be read.
		/// </summary>
		internal static readonly System.Drawing.Color z0lsk, z0cdk, z0rdk, z0hsk, z0odk, z0bdk, z0tdk, z0ydk;

		static DocumentJsonSerializer()
		{
			// Empty compares unequal to Transparent, though both have zero alpha.
			z0lsk = System.Drawing.Color.Empty;
			z0cdk = System.Drawing.Color.Black;
			z0rdk = System.Drawing.Color.FromArgb(z0ZzZzmvg.z0czk, z0ZzZzmvg.z0wgj, z0ZzZzmvg.z0wgj, z0ZzZzmvg.z0wgj);
			// Taken from system colour settings, so it can differ between machines.
			z0hsk = System.Drawing.SystemColors.Info;
			z0odk = System.Drawing.Color.LightGray;
			z0bdk = System.Drawing.Color.Red;
			z0tdk = System.Drawing.Color.Transparent;
			z0ydk = System.Drawing.Color.White;
		}
	}
}
