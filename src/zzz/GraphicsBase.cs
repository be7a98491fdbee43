/*
 * Wraps a GDI+ Graphics behind forwarding methods so drawing code can work through one object.
 * GraphicsBase passes each call straight to the Graphics it holds and never disposes it.
 * DisposableGraphics, a subclass, owns its Graphics and disposes it. GraphicsClipContext pairs a
 * new DCGraphics over a Graphics with a clip rectangle and trims rectangles to that clip. Every
 * forwarding call needs _Graphics set, either by a constructor that takes a Graphics or by a
 * subclass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace zzz;

[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class GraphicsBase
{
	/// <summary>
	/// Null after the parameterless constructor and after DisposableGraphics.Dispose; any
	/// forwarding call then throws NullReferenceException.
	/// </summary>
	protected Graphics _Graphics;

	/// <summary>
	/// Leaves _Graphics null, so a subclass must set it before any drawing call.
	/// </summary>
	public GraphicsBase()
	{
	}

	[SpecialName]
	public InterpolationMode GetInterpolationMode()
	{
		return _Graphics.InterpolationMode;
	}

	[SpecialName]
	public float GetDpiX()
	{
		return _Graphics.DpiX;
	}

	public void DrawImage(Image p0, int p1, int p2, int p3, int p4)
	{
		_Graphics.DrawImage(p0, p1, p2, p3, p4);
	}

	public void Clear(Color p0)
	{
		_Graphics.Clear(p0);
	}

	/// <summary>
	/// Returns a token for the current transform, clip and quality settings; pass it to Restore to
	/// return to that state after temporary changes.
	/// </summary>
	public GraphicsState Save()
	{
		return _Graphics.Save();
	}

	[SpecialName]
	public TextRenderingHint GetTextRenderingHint()
	{
		return _Graphics.TextRenderingHint;
	}

	public void Restore(GraphicsState p0)
	{
		_Graphics.Restore(p0);
	}

	public void DrawImage(Image p0, float p1, float p2)
	{
		_Graphics.DrawImage(p0, p1, p2);
	}

	public void DrawImage(Image p0, int p1, int p2)
	{
		_Graphics.DrawImage(p0, p1, p2);
	}

	public void SetClip(RectangleF p0)
	{
		_Graphics.SetClip(p0);
	}

	public void DrawImageUnscaled(Image p0, Rectangle p1)
	{
		_Graphics.DrawImageUnscaled(p0, p1);
	}

	public void FillRectangle(Brush p0, RectangleF p1)
	{
		_Graphics.FillRectangle(p0, p1);
	}

	[SpecialName]
	public void SetTextRenderingHint(TextRenderingHint p0)
	{
		_Graphics.TextRenderingHint = p0;
	}

	public void ScaleTransform(float p0, float p1)
	{
		_Graphics.ScaleTransform(p0, p1);
	}

	/// <summary>
	/// Hands out the wrapped object itself, so changes made through it show in this wrapper too.
	/// </summary>
	public Graphics GetGraphics()
	{
		return _Graphics;
	}

	public void FillRectangle(Brush p0, Rectangle p1)
	{
		_Graphics.FillRectangle(p0, p1);
	}

	public void FillPath(Brush p0, GraphicsPath p1)
	{
		_Graphics.FillPath(p0, p1);
	}

	public void DrawPath(Pen p0, GraphicsPath p1)
	{
		_Graphics.DrawPath(p0, p1);
	}

	public void TranslateTransform(float p0, float p1)
	{
		_Graphics.TranslateTransform(p0, p1);
	}

	public void DrawRectangle(Pen p0, int p1, int p2, int p3, int p4)
	{
		_Graphics.DrawRectangle(p0, p1, p2, p3, p4);
	}

	[SpecialName]
	public void SetPageUnit(GraphicsUnit p0)
	{
		_Graphics.PageUnit = p0;
	}

	[SpecialName]
	public void SetTransform(Matrix p0)
	{
		_Graphics.Transform = p0;
	}

	public void DrawString(string p0, Font p1, Brush p2, float p3, float p4, StringFormat p5)
	{
		_Graphics.DrawString(p0, p1, p2, p3, p4, p5);
	}

	public void FillRegion(Brush p0, Region p1)
	{
		_Graphics.FillRegion(p0, p1);
	}

	/// <summary>
	/// Each handle from GetHdc must be released here before further drawing on the same Graphics.
	/// </summary>
	public void ReleaseHdc(IntPtr p0)
	{
		_Graphics.ReleaseHdc(p0);
	}

	[SpecialName]
	public SmoothingMode GetSmoothingMode()
	{
		return _Graphics.SmoothingMode;
	}

	public void DrawLine(Pen p0, Point p1, Point p2)
	{
		_Graphics.DrawLine(p0, p1, p2);
	}

	public void FillRectangle(Brush p0, int p1, int p2, int p3, int p4)
	{
		_Graphics.FillRectangle(p0, p1, p2, p3, p4);
	}

	public void ResetTransform()
	{
		_Graphics.ResetTransform();
	}

	public SizeF MeasureString(string p0, Font p1, int p2, StringFormat p3)
	{
		return _Graphics.MeasureString(p0, p1, p2, p3);
	}

	public void DrawImageUnscaled(Image p0, int p1, int p2)
	{
		_Graphics.DrawImageUnscaled(p0, p1, p2);
	}

	public void ResetClip()
	{
		_Graphics.ResetClip();
	}

	/// <summary>
	/// Rejects null at once instead of failing later on the first forwarded call.
	/// </summary>
	public GraphicsBase(Graphics p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzthf.z0rak);
		}
		_Graphics = p0;
	}

	public void DrawString(string p0, System.Drawing.Font p1, System.Drawing.Brush p2, float p3, float p4)
	{
		_Graphics.DrawString(p0, p1, p2, p3, p4);
	}

	[SpecialName]
	public void SetSmoothingMode(SmoothingMode p0)
	{
		_Graphics.SmoothingMode = p0;
	}

	public void DrawImage(Image p0, float p1, float p2, RectangleF p3, GraphicsUnit p4)
	{
		_Graphics.DrawImage(p0, p1, p2, p3, p4);
	}

	public void SetClip(Region p0, CombineMode p1)
	{
		_Graphics.SetClip(p0, p1);
	}

	public void ReleaseHdc()
	{
		_Graphics.ReleaseHdc();
	}

	public void FillRectangle(Brush p0, float p1, float p2, float p3, float p4)
	{
		_Graphics.FillRectangle(p0, p1, p2, p3, p4);
	}

	public void DrawString(string p0, System.Drawing.Font p1, System.Drawing.Brush p2, RectangleF p3, StringFormat p4)
	{
		_Graphics.DrawString(p0, p1, p2, p3, p4);
	}

	public SizeF MeasureString(string p0, Font p1)
	{
		return _Graphics.MeasureString(p0, p1);
	}

	public void SetClip(Rectangle p0, CombineMode p1)
	{
		_Graphics.SetClip(p0, p1);
	}

	/// <summary>
	/// Graphics.Transform returns a copy, so changing the returned Matrix has no effect until it is
	/// passed back through SetTransform.
	/// </summary>
	[SpecialName]
	public Matrix GetTransform()
	{
		return _Graphics.Transform;
	}

	public void DrawLine(Pen p0, int p1, int p2, int p3, int p4)
	{
		_Graphics.DrawLine(p0, p1, p2, p3, p4);
	}

	public void SetClip(Rectangle p0)
	{
		_Graphics.SetClip(p0);
	}

	[SpecialName]
	public void SetInterpolationMode(InterpolationMode p0)
	{
		_Graphics.InterpolationMode = p0;
	}

	public void DrawLine(Pen p0, float p1, float p2, float p3, float p4)
	{
		_Graphics.DrawLine(p0, p1, p2, p3, p4);
	}

	public void DrawString(string p0, System.Drawing.Font p1, System.Drawing.Brush p2, RectangleF p3)
	{
		_Graphics.DrawString(p0, p1, p2, p3);
	}

	/// <summary>
	/// A null format wrapper passes null on as the StringFormat.
	/// </summary>
	public void DrawString(string p0, Font p1, Brush p2, RectangleF p3, z0ZzZzqvj p4)
	{
		_Graphics.DrawString(p0, p1, p2, p3, p4?.z0jdk());
	}

	public void DrawRectangle(Pen p0, float p1, float p2, float p3, float p4)
	{
		_Graphics.DrawRectangle(p0, p1, p2, p3, p4);
	}

	[SpecialName]
	public GraphicsUnit GetPageUnit()
	{
		return _Graphics.PageUnit;
	}

	/// <summary>
	/// The result wraps the same Graphics as this object, not a copy, and its auto-dispose setting
	/// is turned off before it is handed out.
	/// </summary>
	public DCGraphics CreateDCGraphics()
	{
		DCGraphics result = new DCGraphics(_Graphics);
		result.SetAutoDisposeGraphics(false);
		return result;
	}

	[SpecialName]
	public float GetDpiY()
	{
		return _Graphics.DpiY;
	}

	public void DrawRectangle(Pen p0, Rectangle p1)
	{
		_Graphics.DrawRectangle(p0, p1);
	}

	public SizeF MeasureString(string p0, Font p1, int p2, z0ZzZzqvj p3)
	{
		return _Graphics.MeasureString(p0, p1, p2, p3?.z0jdk());
	}

	public IntPtr GetHdc()
	{
		return _Graphics.GetHdc();
	}
}
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class DisposableGraphics : GraphicsBase, IDisposable
{
	/// <summary>
	/// The Graphics made for the image belongs to the new wrapper and is released by its Dispose.
	/// </summary>
	public static DisposableGraphics FromImage(System.Drawing.Image p0)
	{
		return new DisposableGraphics(Graphics.FromImage(p0));
	}

	/// <summary>
	/// Clearing the field makes a second Dispose do nothing. Drawing calls after disposal throw
	/// instead of touching a disposed Graphics.
	/// </summary>
	public void Dispose()
	{
		if (_Graphics != null)
		{
			_Graphics.Dispose();
			_Graphics = null;
		}
	}

	public DisposableGraphics(Graphics p0)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzthf.z0rak);
		}
		_Graphics = p0;
	}
}
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class GraphicsClipContext
{
	/// <summary>
	/// Empty means there is no clip, and IntersectWithClip then returns its input unchanged.
	/// </summary>
	private readonly Rectangle _ClipRectangle = Rectangle.Empty;

	private DCGraphics _Graphics = null;

	internal Rectangle GetClipRectangleInternal()
	{
		return _ClipRectangle;
	}

	internal DCGraphics GetGraphicsInternal()
	{
		return _Graphics;
	}

	/// <summary>
	/// For example, input (0,0,100,100) with clip (50,50,100,100) gives (50,50,50,50). With no
	/// overlap, Rectangle.Intersect returns an empty rectangle.
	/// </summary>
	public Rectangle IntersectWithClip(Rectangle p0)
	{
		if (_ClipRectangle.IsEmpty)
		{
			return p0;
		}
		return System.Drawing.Rectangle.Intersect(p0, _ClipRectangle);
	}

	/// <summary>
	/// The clip is fixed here and cannot change later, because the field is readonly.
	/// </summary>
	public GraphicsClipContext(Graphics p0, Rectangle p1)
	{
		if (p0 == null)
		{
			throw new ArgumentNullException(z0ZzZzthf.z0rak);
		}
		_Graphics = new DCGraphics(p0);
		_ClipRectangle = p1;
	}

	[SpecialName]
	public Rectangle GetClipRectangle()
	{
		return _ClipRectangle;
	}

	[SpecialName]
	public DCGraphics GetGraphics()
	{
		return _Graphics;
	}
}
