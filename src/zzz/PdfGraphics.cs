/*
 * Turns GDI+-style drawing calls, given in device pixels with pens, brushes, rectangles and
 * point/type paths, into PDF content operators written through a PdfContentWriter. Device points
 * are mapped to PDF space by pageTransform, which scales by 72/dpi and flips Y about the top of
 * pageBounds; this transform is built only through SetResolution. A GraphicsStateStack records the
 * line width, colors, alphas, dash, cap and join values already written, so setters emit an
 * operator only when a value changes. SaveState and RestoreState push and pop that stack and the
 * writer's state together, keeping the two aligned. Brushes converted from GDI objects are kept
 * until Dispose releases them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using RenraNia;
using z0ZzZztfh = zzz.z0ZzZztfh;
using z0ZzZzqfh = zzz.z0ZzZzqfh;
using z0ZzZzrfh = zzz.z0ZzZzrfh;

namespace zzz
{
  internal class PdfGraphics : DisposableObject
  {
    private readonly PdfTextRenderer textRenderer;
    private readonly PdfWriterContext context;
    /// <summary>
    /// Records the values already written to the content stream so repeated setters can skip
    /// redundant operators; it must be saved and restored in step with the writer.
    /// </summary>
    private readonly GraphicsStateStack stateStack;
    private readonly PdfContentWriter writer;
    /// <summary>
    /// Brushes created by SetBrush, kept so Dispose can release them.
    /// </summary>
    private readonly IList<PdfBrush> brushes;
    /// <summary>
    /// Maps device pixels to PDF points: it scales by 72/dpi and negates Y, so device Y growing
    /// downward becomes PDF Y growing upward.
    /// </summary>
    private z0ZzZztfh pageTransform;
    /// <summary>
    /// Kept alongside pageTransform so SetTransform can convert a device-space matrix without
    /// inverting again.
    /// </summary>
    private z0ZzZztfh inversePageTransform;
    /// <summary>
    /// When this is PdfA1, SetStrokeAlpha and SetFillColor write no alpha graphics states.
    /// </summary>
    private readonly PdfConformance conformance;
    private float dpiX;
    private readonly z0ZzZzrfh pageBounds;
    private float dpiY;
    private readonly PdfResources resources;

    internal PdfFontResources Fonts => this.resources.GetFonts();

    internal z0ZzZzrfh PageBounds => this.pageBounds;

    /// <summary>
    /// A current paint gets the first chance to draw the ellipse; only if it declines is a plain
    /// fill with the current color written.
    /// </summary>
    internal void FillEllipse(RectangleF rect)
    {
      z0ZzZzrfh bounds = this.ToPdfRectangle(rect);
      if (this.TryDrawWithPaint(new PdfEllipseOperation(rect, bounds)))
        return;
      this.writer.FillEllipse(bounds);
    }

    /// <summary>
    /// The miter limit is written only when it differs from the value recorded in the current
    /// state.
    /// </summary>
    internal void SetMiterLimit(double limit)
    {
      GraphicsState state = this.stateStack.Current;
      if (state.GetMiterLimit() == limit)
        return;
      this.writer.WriteMiterLimit(limit);
      state.SetMiterLimit(limit);
    }

    internal byte[] Content => this.writer.GetContent();

    /// <summary>
    /// Splits a GDI+ style path into figures using the low three type bits (0 starts a figure, 1
    /// adds a line, 3 starts a Bezier that consumes the next two points) and the 128 bit, which
    /// closes the current figure. For example, types {0,1,1,129} give one closed figure with three
    /// lines. A line or Bezier before any start point ends the walk and returns only the figures
    /// built so far.
    /// </summary>
    private IList<PdfFigure> BuildFigures(PointF[] points, byte[] types, DCFunc<PointF, z0ZzZzqfh> convert)
    {
      List<PdfFigure> figures = new List<PdfFigure>();
      PdfFigure figure = null;
      int index = 0;
      while (index < points.Length)
      {
        z0ZzZzqfh point = convert(points[index]);
        switch (types[index] & 7)
        {
          case 0:
            figure = new PdfFigure(point);
            figures.Add(figure);
            break;
          case 1:
            if (figure == null)
              return figures;
            figure.AddLine(point);
            break;
          case 3:
            if (figure == null)
              return figures;
            // Index advances past both extra Bezier points, so the close flag below is read from
            // the Bezier's end point.
            z0ZzZzqfh control = convert(points[++index]);
            z0ZzZzqfh end = convert(points[++index]);
            figure.AddBezier(point, control, end);
            break;
        }
        // The close flag is also honored on points whose type matches no case above.
        if ((types[index] & 128) != 0 && figure != null)
          figure.SetClosed(true);
        ++index;
      }
      return figures;
    }

    /// <summary>
    /// Pen width arrives in device units and is scaled to PDF points before being applied.
    /// </summary>
    internal void SetPen(PdfPen pen) => this.ApplyPen(pen, this.ToPdfLength(pen.GetWidth()));

    internal void SetPaint(PdfPaint paint) => this.stateStack.Current.SetPaint(paint);

    /// <summary>
    /// Both stacks must be pushed here and popped together in RestoreState, or the recorded state
    /// would no longer match what the writer has emitted.
    /// </summary>
    internal void SaveState()
    {
      this.stateStack.Save();
      this.writer.SaveState();
    }

    internal void SetPen(Pen pen)
    {
      using (PdfPen pdfPen = GdiConverter.ConvertPen(pen))
        this.SetPen(pdfPen);
    }

    internal void DrawLine(float x1, float y1, float x2, float y2)
    {
      this.DrawLines(new PointF[2]
      {
        new PointF(x1, y1),
        new PointF(x2, y2)
      });
    }

    /// <summary>
    /// Normalizes the rectangle so a negative width or height still works, then maps the device
    /// bottom-left and top-right corners. At 72 dpi, device rect (10,20,30,40) gives (left+10,
    /// top-60) and (left+40, top-20), where left and top come from pageBounds.
    /// </summary>
    internal z0ZzZzrfh ToPdfRectangle(RectangleF rect)
    {
      z0ZzZzqfh first = this.ToPdfPoint(new PointF(Math.Min(rect.Left, rect.Right), Math.Max(rect.Top, rect.Bottom)));
      z0ZzZzqfh second = this.ToPdfPoint(new PointF(Math.Max(rect.Left, rect.Right), Math.Min(rect.Top, rect.Bottom)));
      return new z0ZzZzrfh(first.GetX(), first.GetY(), second.GetX(), second.GetY());
    }

    /// <summary>
    /// The alpha is written as an external graphics state from the shared resources, and only when
    /// it changes.
    /// </summary>
    internal void SetStrokeAlpha(double alpha)
    {
      GraphicsState state = this.stateStack.Current;
      if (alpha == state.GetStrokeAlpha() || this.conformance == PdfConformance.PdfA1)
        return;
      this.ApplyGraphicsState(this.resources.GetStrokeAlphaStates().GetState(alpha));
      state.SetStrokeAlpha(alpha);
    }

    /// <summary>
    /// A color with its own color space is always written, and the cached components are cleared so
    /// the next device color is written too. Other colors are written only when their components
    /// differ from the cached ones.
    /// </summary>
    internal void SetStrokeColor(PdfColor color)
    {
      GraphicsState state = this.stateStack.Current;
      if (color.GetColorSpace() != null)
      {
        state.SetStrokeColor(null);
        this.writer.WriteStrokeColor(color);
      }
      else
      {
        double[] components = color.GetComponents();
        if (state.GetStrokeColor() == null || !this.ArraysEqual(state.GetStrokeColor(), components))
        {
          state.SetStrokeColor(components);
          this.writer.WriteStrokeColor(color);
        }
      }
      this.SetStrokeAlpha(color.GetAlpha());
    }

    /// <summary>
    /// The converted brush is kept in brushes so that Dispose releases it.
    /// </summary>
    internal void SetBrush(Brush brush)
    {
      PdfBrush pdfBrush = GdiConverter.ConvertBrush(brush);
      this.brushes.Add(pdfBrush);
      this.ApplyBrush(pdfBrush);
    }

    internal PdfResources Resources => this.resources;

    internal PdfContentWriter Writer => this.writer;

    /// <summary>
    /// Disposes the writer first, then every brush created by SetBrush.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (!disposing)
        return;
      this.writer.Dispose();
      using (IEnumerator<PdfBrush> enumerator = this.brushes.GetEnumerator())
      {
        while (enumerator.MoveNext())
          enumerator.Current.Dispose();
      }
      this.brushes.Clear();
    }

    /// <summary>
    /// Combines the page transform with the writer's current transform.
    /// </summary>
    internal z0ZzZztfh CurrentTransform => z0ZzZztfh.Multiply(this.pageTransform, this.writer.GetTransform());

    /// <summary>
    /// Clears any paint so later fills use this plain color. Alpha and color are each written only
    /// when they change.
    /// </summary>
    internal void SetFillColor(PdfColor color)
    {
      GraphicsState state = this.stateStack.Current;
      state.SetPaint(null);
      if (color.GetAlpha() != state.GetFillAlpha() && this.conformance != PdfConformance.PdfA1)
      {
        this.ApplyGraphicsState(this.resources.GetFillAlphaStates().GetState(color.GetAlpha()));
        state.SetFillAlpha(color.GetAlpha());
      }
      if (color.GetColorSpace() != null)
      {
        state.SetFillColor(null);
        this.writer.WriteFillColor(color);
        return;
      }
      double[] components = color.GetComponents();
      if (state.GetFillColor() == null || !this.ArraysEqual(state.GetFillColor(), components))
      {
        state.SetFillColor(components);
        this.writer.WriteFillColor(color);
      }
    }

    /// <summary>
    /// Strokes an open polyline, so the inset width doubling is not applied. Each end with a cap
    /// decoration is shortened toward its neighbor, and the decoration is drawn at the original
    /// point.
    /// </summary>
    internal void DrawLines(PointF[] points)
    {
      // Requires at least two points, not all equal, which also guarantees pdfPoints[1] and
      // pdfPoints[index - 1] exist below.
      if (!PdfGraphics.HasDistinctPoints(points))
        return;
      this.ApplyLineWidth(false);
      z0ZzZzqfh[] pdfPoints = this.ToPdfPoints(points);
      GraphicsState state = this.stateStack.Current;
      PdfLineCapDecoration startCap = state.GetStartCap();
      bool hasStartCap = startCap != null;
      if (hasStartCap)
      {
        z0ZzZzqfh start = pdfPoints[0];
        z0ZzZzqfh next = pdfPoints[1];
        pdfPoints[0] = startCap.Shorten(start, next);
        startCap.Draw(this.writer, start, next);
      }
      PdfLineCapDecoration endCap = state.GetEndCap();
      if (endCap != null)
      {
        int index = pdfPoints.Length - 1;
        z0ZzZzqfh end = pdfPoints[index];
        z0ZzZzqfh previous = pdfPoints[index - 1];
        pdfPoints[index] = endCap.Shorten(end, previous);
        endCap.Draw(this.writer, end, previous);
      }
      this.writer.StrokePolyline(pdfPoints);
    }

    /// <summary>
    /// Returns true when the current paint draws the operation itself. If the paint declines, its
    /// reset graphics state is written so the caller's plain drawing is not affected by it.
    /// </summary>
    private bool TryDrawWithPaint(PdfDrawOperation operation)
    {
      PdfPaint paint = this.stateStack.Current.GetPaint();
      if (paint != null)
      {
        if (paint.Draw(this, operation))
          return true;
        this.ApplyGraphicsState(paint.GetResetState(this));
      }
      return false;
    }

    /// <summary>
    /// Each string becomes a TextLine built with a scale from GetFontScale. The layout and clip
    /// rectangles are then mapped to PDF space and passed to the text renderer.
    /// </summary>
    internal void DrawText(
      string[] lines,
      PdfFont font,
      RectangleF layoutRect,
      PdfTextStyle style,
      RectangleF clipRect)
    {
      if (lines == null || lines.Length == 0)
        return;
      // Text is drawn without the paint, so any state the paint set is reset first.
      this.ResetPaintState();
      IList<TextLine> textLines = new List<TextLine>(lines.Length);
      TextLineBuilder builder = new TextLineBuilder(font.GetFontProgram(), this.GetFontScale(style, font), style.GetFormatFlags(), lines.Length > 1);
      foreach (string line in lines)
        textLines.Add(builder.Build(line));
      // An empty clip rectangle means no rectangular clipping.
      TextClip clip = clipRect.IsEmpty ? new TextClip() : new RectangleTextClip(this.ToPdfRectangle(clipRect));
      this.textRenderer.DrawText(textLines, font, this.ToPdfRectangle(layoutRect), style, true, clip);
    }

    internal PdfImageResources Images => this.resources.GetImages();

    /// <summary>
    /// Stores the undoubled width in the state. For an Inset pen the stroke width is doubled,
    /// because closed shapes are stroked centered on their outline and clipped to it, which leaves
    /// only the inner half visible.
    /// </summary>
    private void ApplyPen(PdfPen pen, double width)
    {
      GraphicsState state = this.stateStack.Current;
      state.SetPenWidth(width);
      bool inset = pen.GetAlignment() == PenAlignment.Inset;
      if (inset)
        width *= 2.0;
      state.SetInset(inset);
      this.SetLineWidth(width);
      PdfLineCapDecoration startCap = PdfLineCapFactory.CreateDecoration(pen.GetStartCap(), pen.GetCustomStartCap(), width);
      PdfLineCapDecoration endCap = PdfLineCapFactory.CreateDecoration(pen.GetEndCap(), pen.GetCustomEndCap(), width);
      state.SetStartCap(startCap);
      state.SetEndCap(endCap);
      // The stroke visitor is told whether cap decorations exist.
      pen.GetBrush().Accept(new PdfStrokeBrushVisitor(this, startCap != null || endCap != null));
      if (pen.GetDashStyle() == DashStyle.Solid)
      {
        DashStyle? currentDashStyle = state.GetDashStyle();
        // A solid pattern is written unless the state already records Solid.
        if (!(currentDashStyle.GetValueOrDefault() == DashStyle.Solid & currentDashStyle.HasValue))
          this.writer.WriteDashPattern(PdfDashPattern.Solid());
      }
      else
      {
        float[] pattern = pen.GetDashPattern();
        if (pattern != null)
        {
          double[] dashes = new double[pattern.Length];
          // Dash lengths scale with the stroke width: pattern {3,1} at width 2 becomes {6,2}. At
          // zero width they are instead converted from device units, and the offset becomes zero.
          if (width != 0.0)
          {
            for (int index = 0; index < pattern.Length; ++index)
              dashes[index] = pattern[index] * width;
          }
          else
          {
            for (int index = 0; index < pattern.Length; ++index)
              dashes[index] = this.ToPdfLength((double) pattern[index]);
          }
          this.writer.WriteDashPattern(PdfDashPattern.Create(dashes, pen.GetDashOffset() * width));
        }
      }
      state.SetDashStyle(new DashStyle?(pen.GetDashStyle()));
      DashCap dashCap = pen.GetDashCap();
      DashCap? currentDashCap = state.GetDashCap();
      // GDI+ dash caps are written as PDF line caps: Round stays Round, and any other value
      // becomes Butt.
      if (!(dashCap == currentDashCap.GetValueOrDefault() & currentDashCap.HasValue))
      {
        if (dashCap == DashCap.Round)
        {
          this.writer.WriteLineCap(PdfLineCap.Round);
          state.SetLineCap(new LineCap?(LineCap.Round));
        }
        else
        {
          this.writer.WriteLineCap(PdfLineCap.Butt);
          state.SetLineCap(new LineCap?(LineCap.Flat));
        }
      }
      state.SetDashCap(new DashCap?(pen.GetDashCap()));
      LineJoin? currentLineJoin = state.GetLineJoin();
      switch (pen.GetLineJoin())
      {
        case LineJoin.Bevel:
          if (currentLineJoin != LineJoin.Bevel)
            this.writer.WriteLineJoin(PdfLineJoin.Bevel);
          break;
        case LineJoin.Round:
          if (currentLineJoin != LineJoin.Round)
            this.writer.WriteLineJoin(PdfLineJoin.Round);
          break;
        default:
          // Miter and MiterClipped both count as an already written miter join, and the miter
          // limit is also written on this path.
          if (currentLineJoin != LineJoin.Miter && currentLineJoin != LineJoin.MiterClipped)
            this.writer.WriteLineJoin(PdfLineJoin.Miter);
          this.SetMiterLimit(pen.GetMiterLimit());
          break;
      }
      state.SetLineJoin(new LineJoin?(pen.GetLineJoin()));
    }

    private void UpdatePageTransform()
    {
      // At 96 dpi this gives a = 0.75 and d = -0.75 with translation (left, top), so device (96,
      // 96) maps to (left+72, top-72).
      this.pageTransform = new z0ZzZztfh((double) (72f / this.dpiX), 0.0, 0.0, (double) (-72f / this.dpiY), this.pageBounds.GetLeft(), this.pageBounds.GetTop());
      this.inversePageTransform = z0ZzZztfh.Invert(this.pageTransform);
    }

    private z0ZzZzqfh ToPdfPoint(PointF point) => this.pageTransform.Transform((double) point.X, (double) point.Y);

    /// <summary>
    /// Closed shapes pass true so an inset pen strokes at double width; open lines pass false.
    /// </summary>
    private void ApplyLineWidth(bool doubleForInset)
    {
      GraphicsState state = this.stateStack.Current;
      double width = state.GetPenWidth();
      this.SetLineWidth(state.IsInset() & doubleForInset ? width * 2.0 : width);
    }

    internal PdfShadingResources Shadings => this.resources.GetShadings();

    internal void RestoreState()
    {
      this.stateStack.Restore();
      this.writer.RestoreState();
    }

    internal void DrawImage(PdfImage image, RectangleF rect) => image.Draw(this.writer, this.ToPdfRectangle(rect));

    internal void ApplyBrush(PdfBrush brush) => brush.Accept(new PdfFillBrushVisitor(this));

    /// <summary>
    /// An inset stroke is clipped to the rectangle so only its inner half shows. The save and
    /// restore pair keeps that clip from affecting later drawing.
    /// </summary>
    internal void DrawRectangle(RectangleF rect)
    {
      this.ApplyLineWidth(true);
      z0ZzZzrfh bounds = this.ToPdfRectangle(rect);
      if (this.stateStack.Current.IsInset())
      {
        this.writer.SaveState();
        this.writer.ClipRectangle(bounds);
        this.writer.StrokeRectangle(bounds);
        this.writer.RestoreState();
        return;
      }
      this.writer.StrokeRectangle(this.ToPdfRectangle(rect));
    }

    /// <summary>
    /// Both arrays are assumed non-null; arrays of different lengths are never equal.
    /// </summary>
    private bool ArraysEqual(double[] first, double[] second)
    {
      if (first.Length != second.Length)
        return false;
      for (int index = 0; index < first.Length; ++index)
      {
        if (first[index] != second[index])
          return false;
      }
      return true;
    }

    internal void DrawEllipse(RectangleF rect)
    {
      this.ApplyLineWidth(true);
      z0ZzZzrfh bounds = this.ToPdfRectangle(rect);
      if (this.stateStack.Current.IsInset())
      {
        this.writer.SaveState();
        this.writer.ClipEllipse(bounds);
        this.writer.StrokeEllipse(bounds);
        this.writer.RestoreState();
        return;
      }
      this.writer.StrokeEllipse(this.ToPdfRectangle(rect));
    }

    internal void SetPen(Color color, double width)
    {
      using (PdfPen pen = new PdfPen(color))
        this.ApplyPen(pen, width);
    }

    /// <summary>
    /// Only the horizontal scale is used, so lengths follow dpiX even when dpiY differs.
    /// </summary>
    internal double ToPdfLength(double length) => length * this.pageTransform.GetA();

    /// <summary>
    /// A transform with no shear, or one that only swaps the axes (a and d both zero), keeps the
    /// rectangle axis-aligned, so it is clipped as a rectangle. Any other transform clips to the
    /// four transformed corners as a closed figure.
    /// </summary>
    internal void IntersectClip(RectangleF rect)
    {
      z0ZzZztfh transform = this.PointTransform;
      bool rectilinear = !(transform.GetB() != 0.0 || transform.GetC() != 0.0) || transform.GetA() == 0.0 && transform.GetD() == 0.0;
      if (rectilinear)
      {
        this.writer.ClipRectangle(new z0ZzZzrfh(transform.Transform((double) rect.Left, (double) rect.Top), transform.Transform((double) rect.Right, (double) rect.Bottom)));
        return;
      }
      double left = rect.Left;
      double bottom = rect.Bottom;
      double top = rect.Top;
      double right = rect.Right;
      z0ZzZzqfh[] points = transform.TransformPoints(new z0ZzZzqfh[4]
      {
        new z0ZzZzqfh(left, top),
        new z0ZzZzqfh(left, bottom),
        new z0ZzZzqfh(right, bottom),
        new z0ZzZzqfh(right, top)
      });
      PdfFigure figure = new PdfFigure(points[0]);
      for (int index = 1; index < 4; ++index)
        figure.AddLine(points[index]);
      figure.SetClosed(true);
      this.writer.ClipFigure(figure);
    }

    private void ApplyGraphicsState(PdfExtGraphicsState graphicsState) => this.writer.WriteGraphicsState(graphicsState);

    /// <summary>
    /// Composes the page transform with the inverse of the writer's current transform, so device
    /// points land in the coordinates that the active content matrix expects.
    /// </summary>
    private z0ZzZztfh PointTransform
    {
      get
      {
        z0ZzZztfh inverse = z0ZzZztfh.Invert(this.writer.GetTransform());
        z0ZzZztfh transform = z0ZzZztfh.Multiply(this.pageTransform, inverse);
        return transform;
      }
    }

    /// <summary>
    /// Must be called before drawing, since every device-to-PDF conversion reads the transform
    /// rebuilt here.
    /// </summary>
    internal void SetResolution(float dpiX, float dpiY)
    {
      this.dpiX = dpiX;
      this.dpiY = dpiY;
      this.UpdatePageTransform();
    }

    private z0ZzZzqfh[] ToPdfPoints(PointF[] points)
    {
      int length = points.Length;
      z0ZzZzqfh[] pdfPoints = new z0ZzZzqfh[length];
      for (int index = 0; index < length; ++index)
        pdfPoints[index] = this.ToPdfPoint(points[index]);
      return pdfPoints;
    }

    /// <summary>
    /// The width is written only when it differs from the recorded width.
    /// </summary>
    private void SetLineWidth(double width)
    {
      GraphicsState state = this.stateStack.Current;
      if (width == state.GetLineWidth())
        return;
      this.writer.WriteLineWidth(width);
      state.SetLineWidth(width);
    }

    /// <summary>
    /// Converts the font size to PDF points and expresses it per 1000 font units. A 12-unit size at
    /// 72 dpi with 2048 units per em gives 12 / 2048 * 1000 ≈ 5.86.
    /// </summary>
    private double GetFontScale(PdfTextStyle style, PdfFont font) => this.ToPdfLength(style.GetFontSize()) / font.GetUnitsPerEm() * 1000.0;

    internal void FillRectangle(RectangleF rect)
    {
      z0ZzZzrfh bounds = this.ToPdfRectangle(rect);
      if (this.TryDrawWithPaint(new PdfRectangleOperation(rect, bounds)))
        return;
      this.writer.FillRectangle(bounds);
    }

    /// <summary>
    /// Returns false for empty or single-point arrays and for arrays whose points all equal the
    /// first one.
    /// </summary>
    private static bool HasDistinctPoints(PointF[] points)
    {
      int length = points.Length;
      if (length > 1)
      {
        PointF first = points[0];
        for (int index = 1; index < length; ++index)
        {
          if (points[index] != first)
            return true;
        }
      }
      return false;
    }

    private void ResetPaintState()
    {
      PdfPaint paint = this.stateStack.Current.GetPaint();
      if (paint == null)
        return;
      this.ApplyGraphicsState(paint.GetResetState(this));
    }

    /// <summary>
    /// Wraps the device-space matrix between the inverse page transform and the page transform so
    /// the matrix written to the stream acts in PDF space.
    /// </summary>
    internal void SetTransform(z0ZzZztfh matrix) => this.writer.WriteTransform(z0ZzZztfh.Multiply(z0ZzZztfh.Multiply(this.inversePageTransform, matrix), this.pageTransform));

    /// <summary>
    /// Uses PointTransform instead of ToPdfPoint, so path points take the writer's current
    /// transform into account.
    /// </summary>
    internal void DrawPath(PointF[] points, byte[] types, bool fill)
    {
      z0ZzZztfh transform = this.PointTransform;
      this.writer.WritePath(this.BuildFigures(points, types, point => transform.Transform((double) point.X, (double) point.Y)), fill);
    }
  }
}
