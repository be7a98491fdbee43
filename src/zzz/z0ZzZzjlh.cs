using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// GraphicsDevice under the names a z0ZzZzbvj recorder and its callers use: each member that
    /// has a readable twin hands on to it; the others stay abstract. Coordinates are in the
    /// device's page unit.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzjlh : GraphicsDevice
    {
        public void z0ldk(Pen pen, float x, float y, float width, float height, float radius) { DrawRoundRectangle(pen, x, y, width, height, radius); }

        /// <summary>Draws an ellipse outline.</summary>
        public abstract void z0ldk(Pen pen, float x, float y, float width, float height);

        public void z0kdk(Pen pen, float x1, float y1, float x2, float y2) { DrawLine(pen, x1, y1, x2, y2); }

        public void z0ldk(Pen pen, PointF[] points) { DrawLines(pen, points); }

        public void z0ldk(Brush brush, float x, float y, float width, float height, float radius) { FillRoundRectangle(brush, x, y, width, height, radius); }

        /// <summary>Fills an ellipse.</summary>
        public abstract void z0ldk(Brush brush, float x, float y, float width, float height);

        public void z0ldk(string text, string fontName, float fontSize, FontStyle fontStyle, Color color, RectangleF layoutRect, StringFormat format) { DrawString(text, fontName, fontSize, fontStyle, color, layoutRect, format); }

        public void z0ldk(Image image, float x, float y, float width, float height, byte[] data) { DrawImage(image, x, y, width, height, data); }

        public void z0ldk(GraphicsUnit unit) { PageUnit = unit; }

        public GraphicsUnit z0hdk() { return PageUnit; }

        public Matrix z0jdk() { return Transform; }

        public void z0ldk(Matrix matrix) { Transform = matrix; }

        public void z0ldk(float dx, float dy) { TranslateTransform(dx, dy); }

        public void z0ldk(float dx, float dy, MatrixOrder order) { TranslateTransform(dx, dy, order); }

        public void z0ldk(float angle) { RotateTransform(angle); }

        public void z0jdk(float sx, float sy) { ScaleTransform(sx, sy); }

        /// <summary>Resets the transform.</summary>
        public abstract void z0gdk();

        public void z0ldk(RectangleF clip) { SetClip(clip); }

        /// <summary>Removes the clip.</summary>
        public abstract void z0kdk();

        /// <summary>Saves the graphics state and returns it.</summary>
        public abstract object z0ldk();

        public void z0ldk(object state) { ApplyState(state); }

        /// <summary>Starts a page of the given size (the exporter calls it with each page's width and height).</summary>
        public void z0kdk(float width, float height) { SetPageScale(width, height); }

        public void z0zfk(string title, string author, string subject, string keywords, DateTime creationTime, DateTime modificationTime, System.Collections.Generic.Dictionary<string, string> properties) { SetDocumentInfo(title, author, subject, keywords, creationTime, modificationTime, properties); }

        public void z0ldk(string name, byte[] data) { AddResource(name, data); }

        public static byte[] z0ldk(System.IO.Stream stream, string formatName) { return ReadData(stream, formatName); }
    }
}
