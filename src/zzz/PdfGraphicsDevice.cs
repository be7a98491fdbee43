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
        private Stack<object> states = new Stack<object>();

        /// <summary>
        /// Writes to the stream when disposed.
        /// </summary>
        public PdfGraphicsDevice(System.IO.Stream stream)
        {
            this.pdf = new z0ZzZzmlh(stream, new z0ZzZzjkh(), false);
        }

        public override void DrawRoundRectangle(Pen pen, float x, float y, float width, float height, float radius) { pdf.z0ldk(pen, new RectangleF(x, y, width, height)); }
        public override void DrawRectangle(Pen pen, float x, float y, float width, float height) { pdf.z0ldk(pen, new RectangleF(x, y, width, height)); }
        public override void z0ldk(Pen pen, float x, float y, float width, float height) { pdf.z0zfk(pen, new RectangleF(x, y, width, height)); }
        public override void DrawLine(Pen pen, float x1, float y1, float x2, float y2) { pdf.z0zfk(pen, x1, y1, x2, y2); }
        public override void DrawLines(Pen pen, PointF[] points) { pdf.z0zfk(pen, points); }
        public override void FillRoundRectangle(Brush brush, float x, float y, float width, float height, float radius) { pdf.z0zfk(brush, new RectangleF(x, y, width, height)); }
        public override void FillRectangle(Brush brush, float x, float y, float width, float height) { pdf.z0zfk(brush, new RectangleF(x, y, width, height)); }
        public override void z0ldk(Brush brush, float x, float y, float width, float height) { pdf.z0ldk(brush, new RectangleF(x, y, width, height)); }
        public override void DrawString(string text, string fontName, float fontSize, FontStyle fontStyle, Color color, RectangleF layoutRect, StringFormat format) { pdf.z0kdk(text, new z0ZzZzxzj(fontName, fontSize, fontStyle, GraphicsUnit.Point), z0ZzZzgcj.z0ldk(color), layoutRect, format, textHelper); }
        public override void DrawImage(Image image, float x, float y, float width, float height, byte[] data) { pdf.z0zfk(image, new RectangleF(x, y, width, height), data); }
        public override GraphicsUnit PageUnit { get { return pdf.z0gdk(); } set { pdf.z0zfk(value); } }
        public override Matrix Transform { get { return pdf.z0ldk(); } set { pdf.z0zfk(value); } }
        public override void TranslateTransform(float dx, float dy) { pdf.z0ldk().Reset(); pdf.z0ldk().Translate(dx, dy); }
        public override void TranslateTransform(float dx, float dy, MatrixOrder order) { pdf.z0ldk().Reset(); pdf.z0ldk().Translate(dx, dy, order); }
        public override void RotateTransform(float angle) { pdf.z0ldk().Rotate(angle); }
        public override void ScaleTransform(float sx, float sy) { pdf.z0ldk().Scale(sx, sy); }
        public override void z0gdk() { pdf.z0ldk().Reset(); }
        public override void SetClip(RectangleF clip) { pdf.z0zfk(clip); }
        public override void z0kdk() { pdf.z0zfk(RectangleF.Empty); }
        public override object z0ldk() { return pdf.z0tdk(); }
        public override void ApplyState(object state) { pdf.z0zfk(state); }
        public override void Save() { states.Push(pdf.z0tdk()); }
        public override void Restore() { pdf.z0zfk(states.Pop()); }
        public override void SetPageScale(float width, float height) { pdf.z0zfk(new SizeF(width, height), 10000); }
        public override object GetNativeGraphics() { return pdf; }

        public override void SetDocumentInfo(string title, string author, string subject, string keywords, DateTime creationTime, DateTime modificationTime, Dictionary<string, string> properties)
        {
            pdf.z0hdk().z0jdk().z0zfk(title);
            pdf.z0hdk().z0jdk().z0kdk(author);
            pdf.z0hdk().SetInformation(subject, keywords, creationTime, modificationTime, properties);
        }

        public override void AddResource(string name, byte[] data) { pdf.z0hdk().AddEmbeddedFile(name, data); }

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
