/*
 * Turns images into cached image objects. Each request builds a cache key from the image alone, or
 * from the image, background and resolution, and asks the base cache for it. On a miss, the
 * factory encodes a bitmap through z0ZzZztih.z0ldk using the current compress flag, quality and
 * transparency setting, then registers the encoded data with the context's settings. Metafiles are
 * first drawn onto a bitmap sized for the resolution and capped in pixel count. Compress and
 * quality are read only when a factory runs, so changing them leaves already cached images as they
 * were.
 */
namespace zzz
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using RenraNia;
	
	internal class z0ZzZzdoh : z0ZzZzgoh<z0ZzZzfoh>
	{
		private readonly z0ZzZzuih context;
		
		private readonly bool allowTransparency;
		
		private bool compress;
		
		private long quality = 100L;
		
		internal z0ZzZzdoh(z0ZzZzuih context)
		{
			this.context = context;
			z0ZzZzneh settings = context.z0hdk();
			this.allowTransparency = (settings.z0kdk() == null || settings.z0kdk().z0jdk() != z0ZzZzchh.z0ldk);
		}
		
		internal z0ZzZzfoh z0ldk(Image image, Color background, int resolution, byte[] data = null)
		{
			// Rasterizing happens before the cache lookup, so it runs even on a hit. The temporary
			// bitmap is disposed only after GetOrCreate returns, because the factory closure reads
			// it on a miss.
			Bitmap bitmap = Rasterize(image, background, resolution);
			z0ZzZzfoh result = this.GetOrCreate(new z0ZzZzhih(image, background, resolution), () => z0ZzZztih.z0ldk(bitmap, this.compress, this.quality, this.allowTransparency, data));
			if (bitmap != image)
			{
				bitmap.Dispose();
			}
			return result;
		}
		
		internal z0ZzZzfoh z0ldk(Image image, byte[] data = null)
		{
			return this.GetOrCreate(new z0ZzZzgih(image), () => z0ZzZztih.z0ldk((Bitmap)image, this.compress, this.quality, this.allowTransparency, data));
		}
		
		internal bool z0ldk()
		{
			return this.compress;
		}
		
		internal void z0ldk(bool value)
		{
			this.compress = value;
		}
		
		private static Bitmap Rasterize(Image image, Color background, int resolution)
		{
			Metafile metafile = image as Metafile;
			Bitmap result;
			if (metafile != null)
			{
				float dpi = Math.Max(resolution, 96f);
				int width = z0ZzZzddf.z0gak(metafile.Width, metafile.HorizontalResolution, dpi);
				int height = z0ZzZzddf.z0gak(metafile.Height, metafile.VerticalResolution, dpi);
				int maxPixels = 13107000;
				// Above 13,107,000 pixels, the bitmap is resized to about that area with the same
				// aspect ratio. For example, 8000×4000 gives ratio 2, a height of √6,553,500 ≈
				// 2560 and a width of about 5120.
				if (width * (double)height > maxPixels)
				{
					double scaledHeight = Math.Sqrt(maxPixels / (width / (double)height));
					double scaledWidth = maxPixels / scaledHeight;
					Bitmap bitmap2 = new Bitmap((int)Math.Ceiling(scaledWidth), (int)Math.Ceiling(scaledHeight));
					Graphics graphics = Graphics.FromImage(bitmap2);
					try
					{
						if (!z0ZzZzddf.z0gtk(background))
						{
							graphics.Clear(background);
						}
						graphics.DrawImage(metafile, new Rectangle(Point.Empty, bitmap2.Size));
					}
					finally
					{
						if (graphics != null)
						{
							z0ZzZzpvg.z0zfk(graphics);
						}
					}
					result = bitmap2;
				}
				else
				{
					Bitmap bitmap3 = new Bitmap(width, height);
					bitmap3.SetResolution(dpi, dpi);
					Graphics graphics = Graphics.FromImage(bitmap3);
					try
					{
						if (!z0ZzZzddf.z0gtk(background))
						{
							graphics.Clear(background);
						}
						graphics.DrawImage(metafile, 0, 0);
					}
					finally
					{
						if (graphics != null)
						{
							z0ZzZzpvg.z0zfk(graphics);
						}
					}
					result = bitmap3;
				}
			}
			else
			{
				Bitmap bitmap;
				if (!z0ZzZzddf.z0htk(background))
				{
					bitmap = z0ZzZzajh.z0zfk(image, background);
				}
				else
				{
					// The image itself is returned here, so it must be a Bitmap. z0ldk then skips
					// disposing it, because bitmap equals image.
					bitmap = (Bitmap)image;
				}
				result = bitmap;
			}
			return result;
		}
		
		internal void z0ldk(long value)
		{
			this.quality = value;
		}
		
		private z0ZzZzfoh CreateImage(z0ZzZztih image)
		{
			return new z0ZzZzhoh(image.z0ldk(), image.z0kdk(), this.context.z0hdk().z0zfk().Register(image.z0dh()));
		}
		
		private z0ZzZzfoh GetOrCreate(z0ZzZzgih key, DCFunc<z0ZzZztih> factory)
		{
			return this.z0zfk(key, () => this.CreateImage(factory()));
		}
	}
}
