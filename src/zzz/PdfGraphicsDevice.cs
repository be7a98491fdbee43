using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// The drawing device over the library's own PDF graphics, which a z0ZzZzbvj recorder writing
    /// a PDF with its source documents embedded sends its calls to: drawing goes to the PDF
    /// graphics as the recorder's own fallback does, and document information and named data
    /// (the source documents) go into the PDF as its information and embedded files.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PdfGraphicsDevice : z0ZzZzjlh
    {
        private z0ZzZzmlh pdf;
        private z0ZzZzqkh textHelper = new z0ZzZzwkh();

        /// <summary>
        /// Writes to the stream when disposed.
        /// </summary>
        public PdfGraphicsDevice(System.IO.Stream stream)
        {
            this.pdf = new z0ZzZzmlh(stream, new z0ZzZzjkh(), false);
        }

        public override void z0ldk(Pen pen, float x, float y, float width, float height, float radius) { pdf.z0ldk(pen, new RectangleF(x, y, width, height)); }
        public override void z0ldk(Pen pen, float x, float y, float width, float height) { pdf.z0zfk(pen, new RectangleF(x, y, width, height)); }
        public override void z0kdk(Pen pen, float x1, float y1, float x2, float y2) { pdf.z0zfk(pen, x1, y1, x2, y2); }
        public override void z0ldk(Pen pen, PointF[] points) { pdf.z0zfk(pen, points); }
        public override void z0ldk(Brush brush, float x, float y, float width, float height, float radius) { pdf.z0zfk(brush, new RectangleF(x, y, width, height)); }
        public override void z0ldk(Brush brush, float x, float y, float width, float height) { pdf.z0ldk(brush, new RectangleF(x, y, width, height)); }
        public override void z0ldk(string text, string fontName, float fontSize, FontStyle fontStyle, Color color, RectangleF layoutRect, StringFormat format) { pdf.z0kdk(text, new z0ZzZzxzj(fontName, fontSize, fontStyle, GraphicsUnit.Point), z0ZzZzgcj.z0ldk(color), layoutRect, format, textHelper); }
        public override void z0ldk(Image image, float x, float y, float width, float height, byte[] data) { pdf.z0zfk(image, new RectangleF(x, y, width, height), data); }
        public override void z0ldk(GraphicsUnit unit) { pdf.z0zfk(unit); }
        public override GraphicsUnit z0hdk() { return pdf.z0gdk(); }
        public override Matrix z0jdk() { return pdf.z0ldk(); }
        public override void z0ldk(Matrix matrix) { pdf.z0zfk(matrix); }
        public override void z0ldk(float dx, float dy) { pdf.z0ldk().Reset(); pdf.z0ldk().Translate(dx, dy); }
        public override void z0ldk(float dx, float dy, MatrixOrder order) { pdf.z0ldk().Reset(); pdf.z0ldk().Translate(dx, dy, order); }
        public override void z0ldk(float angle) { pdf.z0ldk().Rotate(angle); }
        public override void z0jdk(float sx, float sy) { pdf.z0ldk().Scale(sx, sy); }
        public override void z0gdk() { pdf.z0ldk().Reset(); }
        public override void z0ldk(RectangleF clip) { pdf.z0zfk(clip); }
        public override void z0kdk() { pdf.z0zfk(RectangleF.Empty); }
        public override object z0ldk() { return pdf.z0tdk(); }
        public override void z0ldk(object state) { pdf.z0zfk(state); }
        public override void z0kdk(float width, float height) { pdf.z0zfk(new SizeF(width, height), 10000); }

        public override void z0zfk(string title, string author, string subject, string keywords, DateTime creationTime, DateTime modificationTime, Dictionary<string, string> properties)
        {
            pdf.z0hdk().z0jdk().z0zfk(title);
            pdf.z0hdk().z0jdk().z0kdk(author);
            pdf.z0hdk().SetInformation(subject, keywords, creationTime, modificationTime, properties);
        }

        public override void z0ldk(string name, byte[] data) { pdf.z0hdk().AddEmbeddedFile(name, data); }

        public override void Dispose()
        {
            if (pdf != null)
            {
                pdf.Dispose();
                pdf = null;
            }
            if (textHelper != null)
            {
                textHelper.Dispose();
                textHelper = null;
            }
        }
    }
}
