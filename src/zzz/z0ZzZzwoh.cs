/*
 * Shapes text with GDI. A 72-point copy of the source font becomes a native font handle, which is
 * selected into a Graphics device context. GetCharacterPlacement then fills pinned arrays of
 * order, advances and glyph indices, and these are copied into a z0ZzZzlqh along with the
 * horizontal DPI and 72. A failed call is retried up to three times with larger buffers. Dispose
 * or the finalizer deletes the font handle; only dispose releases the font and Graphics.
 */
namespace zzz
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;
	
	internal class z0ZzZzwoh : z0ZzZzhth, z0ZzZzrah, IDisposable
	{
		private readonly double dpi;
		
		private readonly Graphics graphics;
		
		private readonly Font font;
		
		private GCHandle advancesHandle;
		
		private GCHandle glyphsHandle;
		
		private int[] order;

		private IntPtr fontHandle;
		
		private int[] advances;
		
		private ushort[] glyphs;
		
		private GCHandle orderHandle;
		
		internal z0ZzZzwoh(Font source)
		{
			this.graphics = GraphicsHelper.CreateGraphics();
			// Fixed at 72 points to match the 72.0 that CreateResult passes alongside the DPI.
			this.font = new Font(source.FontFamily, 72f, source.Style);
			this.fontHandle = this.font.ToHfont();
			this.dpi = graphics.DpiX;
		}
		
		~z0ZzZzwoh()
		{
			// Finalization passes false, so only the native font handle is released, since managed
			// objects may already be finalized.
			this.z0ij(false);
		}
		
		private static int[] Truncate(int[] values, int count)
		{
			int[] array = new int[count];
			Array.Copy(values, array, count);
			return array;
		}
		
		[SecuritySafeCritical]
		private void FreeBuffers()
		{
			// Only the pins are released. The arrays stay in their fields, so CreateResult can
			// still read them after GetPlacement returns.
			this.orderHandle.Free();
			this.advancesHandle.Free();
			this.glyphsHandle.Free();
		}
		
		[SecuritySafeCritical]
		public z0ZzZzlqh z0mj(string text, z0ZzZzzah options)
		{
			IntPtr hdc = this.graphics.GetHdc();
			int length = text.Length;
			IntPtr oldFont = z0ZzZzkph.SelectObject(hdc, this.fontHandle);
			bool rightToLeft = (options & z0ZzZzzah.z0ldk) != 0;
			uint oldLayout = 0u;
			if (rightToLeft)
			{
				oldLayout = z0ZzZzkph.SetLayout(hdc, 1u);
			}
			z0ZzZzlqh result;
			try
			{
				z0ZzZzzoh flags = z0ZzZzzoh.Reorder | z0ZzZzzoh.Ligate;
				if ((options & z0ZzZzzah.Kerning) != 0)
				{
					flags |= z0ZzZzzoh.UseKerning;
				}
				z0ZzZzlph? placement = this.GetPlacement(hdc, text, length, flags);
				if (placement.HasValue)
				{
					result = this.CreateResult(placement.Value, this.advances, this.order);
					return result;
				}
				// Each retry grows the buffers by half the text length. For example, 5 characters
				// give a step of 3 and sizes 8, 11 and 14, while empty text gives 1, 2 and 3.
				int step = Math.Max(1, (int)Math.Ceiling(length / 2.0));
				int extra = step;
				for (int attempt = 0; attempt < 3; attempt++)
				{
					placement = this.GetPlacement(hdc, text, length + extra, flags);
					if (placement.HasValue)
					{
						// Larger buffers leave unused tail entries, so advances are cut to the
						// reported glyph count and order to the text length.
						result = this.CreateResult(placement.Value, Truncate(this.advances, (int)placement.Value.z0ddk()), Truncate(this.order, length));
						return result;
					}
					extra += step;
				}
				result = default(z0ZzZzlqh);
			}
			finally
			{
				// Undone in reverse order of setup before the HDC is released, including on the
				// early returns above.
				if (rightToLeft)
				{
					z0ZzZzkph.SetLayout(hdc, oldLayout);
				}
				z0ZzZzkph.SelectObject(hdc, oldFont);
				this.graphics.ReleaseHdc(hdc);
			}
			return result;
		}
		
		[SecuritySafeCritical]
		private void AllocateBuffers(int count)
		{
			this.order = new int[count];
			this.advances = new int[count];
			this.glyphs = new ushort[count];
			this.orderHandle = GCHandle.Alloc(this.order, GCHandleType.Pinned);
			this.advancesHandle = GCHandle.Alloc(this.advances, GCHandleType.Pinned);
			this.glyphsHandle = GCHandle.Alloc(this.glyphs, GCHandleType.Pinned);
		}
		
		[SecuritySafeCritical]
		private z0ZzZzlph? GetPlacement(IntPtr hdc, string text, int count, z0ZzZzzoh flags)
		{
			z0ZzZzlph? result;
			try
			{
				this.AllocateBuffers(count);
				z0ZzZzlph placement = default(z0ZzZzlph);
				placement.z0zfk(Marshal.SizeOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vuj)));
				placement.z0kdk(IntPtr.Zero);
				placement.z0jdk(IntPtr.Zero);
				placement.z0ldk(0);
				placement.z0zfk(new string('\0', count));
				// The native call writes into these pinned addresses, so AllocateBuffers must run
				// first and FreeBuffers only after the call returns.
				placement.z0zfk(this.orderHandle.AddrOfPinnedObject());
				placement.z0ldk(this.advancesHandle.AddrOfPinnedObject());
				placement.z0hdk(this.glyphsHandle.AddrOfPinnedObject());
				placement.z0zfk((uint)count);
				bool failed = z0ZzZzkph.GetCharacterPlacement(hdc, text, text.Length, 0, ref placement, (uint)flags) == 0u;
				if (failed)
				{
					result = null;
				}
				else
				{
					result = new z0ZzZzlph?(placement);
				}
			}
			finally
			{
				this.FreeBuffers();
			}
			return result;
		}
		
		private z0ZzZzlqh CreateResult(z0ZzZzlph placement, int[] glyphAdvances, int[] glyphOrder)
		{
			uint count = placement.z0ddk();
			int[] array = new int[count];
			// Copies only the glyph count the call reported, widening each index from ushort to
			// int.
			Array.Copy(this.glyphs, array, (long)((ulong)count));
			return new z0ZzZzlqh(array, glyphAdvances, glyphOrder, this.dpi, 72.0, placement.z0ldk());
		}
		
		[SecuritySafeCritical]
		protected override void z0ij(bool disposing)
		{
			if (this.fontHandle != IntPtr.Zero)
			{
				z0ZzZzkph.DeleteObject(this.fontHandle);
				this.fontHandle = IntPtr.Zero;
			}
			if (!disposing)
			{
				return;
			}
			this.font.Dispose();
			this.graphics.Dispose();
		}
	}
}
