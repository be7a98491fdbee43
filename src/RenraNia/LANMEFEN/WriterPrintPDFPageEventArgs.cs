/*
 * Supplies the per-page data for a PDF print event and a DCGraphics that draws into a PDF. The
 * event arguments carry the document, a page index, a page-settings object and a graphics, and
 * they derive page and margin rectangles from that settings object. z0ZzZzvfj implements the
 * DCGraphics drawing calls. Each call goes to writer when that field is set, and otherwise to
 * pdfGraphics, which is built over the output stream. Text measurement never reaches either
 * target: it uses a separate GDI+ Graphics, and unit changes are copied onto it so measured sizes
 * match drawn ones.
 */
namespace RenraNia.LANMEFEN
{
    /// <summary>
    /// WriterControl打印PDF页面事件参数对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WriterPrintPDFPageEventArgs
    {
        private readonly RenraNia.Writer.Dom.XTextDocument document;
        private readonly int pageIndex;
        /// <summary>
        /// Read by PageBounds and MarginBounds on every access, so the rectangles follow the
        /// object's current values rather than a copy taken at construction.
        /// </summary>
        private readonly zzz.z0ZzZzjzj pageSettings;
        private readonly RenraNia.Drawing.DCGraphics graphics;

        public WriterPrintPDFPageEventArgs(RenraNia.Writer.Dom.XTextDocument document, RenraNia.Drawing.DCGraphics graphics, int pageIndex, zzz.z0ZzZzjzj pageSettings)
        {
            this.document = document;
            this.graphics = graphics;
            this.pageIndex = pageIndex;
            this.pageSettings = pageSettings;
        }

        /// <summary>
        /// The page is drawn into the PDF recorder through a graphics over it.
        /// </summary>
        public WriterPrintPDFPageEventArgs(RenraNia.Writer.Dom.XTextDocument document, zzz.z0ZzZzbvj recorder, int pageIndex, zzz.z0ZzZzjzj pageSettings)
            : this(document, RenraNia.Drawing.DCGraphics.FromRecorder(recorder), pageIndex, pageSettings)
        {
        }

        public int PageIndex { get { return pageIndex; } }
        /// <summary>
        /// The width comes from z0kdk and the height from z0jdk, each truncated to int, with the
        /// origin fixed at 0,0.
        /// </summary>
        public System.Drawing.Rectangle PageBounds { get { return new System.Drawing.Rectangle(0, 0, (int)pageSettings.z0kdk(), (int)pageSettings.z0jdk()); } }
        public RenraNia.Drawing.DCGraphics GetGraphics() { return graphics; }
        /// <summary>
        /// Yields null instead of throwing when the event was raised without a document.
        /// </summary>
        public RenraNia.Writer.Controls.WriterControl WriterControl { get { if (document != null)  return document.WriterControl; return null; } }
        /// <summary>
        /// X and Y come from z0zfk and z0rdk. Width is z0kdk minus z0zfk and z0sdk, and height is
        /// z0jdk minus z0rdk and z0gdk, truncated only after subtracting. For example, 850 wide
        /// with 100 on each side gives a rectangle at X 100 that is 650 wide.
        /// </summary>
        public System.Drawing.Rectangle MarginBounds { get { return new System.Drawing.Rectangle((int)pageSettings.z0zfk(), (int)pageSettings.z0rdk(), (int)(pageSettings.z0kdk() - pageSettings.z0zfk() - pageSettings.z0sdk()), (int)(pageSettings.z0jdk() - pageSettings.z0rdk() - pageSettings.z0gdk())); } }
        public RenraNia.Writer.Dom.XTextDocument Document { get { return document; } }
    }
}
namespace zzz
{
    internal class z0ZzZzvfj : RenraNia.Drawing.DCGraphics
    {
        private z0ZzZzqkh fontProvider;
        private string title;
        private string author;
        private bool forceBlackText;
        private z0ZzZzjlh writer;
        /// <summary>
        /// Created on the first measurement from a 1x1 bitmap, and used only for MeasureString.
        /// </summary>
        private System.Drawing.Graphics measureGraphics;
        private z0ZzZzmlh pdfGraphics;

        /// <summary>
        /// Draws into a PDF written to the stream when this object is disposed. opaqueImages
        /// writes images without their transparency.
        /// </summary>
        public z0ZzZzvfj(System.IO.Stream stream, bool opaqueImages)
        {
            // The stream is not written here; the PDF content accumulates in pdfGraphics until
            // disposal.
            this.pdfGraphics = new z0ZzZzmlh(stream, new z0ZzZzjkh(), opaqueImages);
            // Passed into every text-drawing call on the pdfGraphics path.
            this.fontProvider = new z0ZzZzwkh();
        }

        /// <summary>Sets ForceBlackText.</summary>
        public new void z0zfk(bool value) { ForceBlackText = value; }

        /// <summary>Sets the title.</summary>
        public void z0zfk(string value) { Title = value; }

        /// <summary>Sets the author.</summary>
        public void z0ldk(string value) { Author = value; }

        /// <summary>
        /// The value is also pushed into pdfGraphics through z0hdk().z0jdk(). After Dispose has
        /// cleared pdfGraphics, only the local field changes.
        /// </summary>
        public string Title { get { return title; } set { title = value; if (pdfGraphics != null)  pdfGraphics.z0hdk().z0jdk().z0zfk(value); } }
        public string Author { get { return author; } set { author = value; if (pdfGraphics != null)  pdfGraphics.z0hdk().z0jdk().z0kdk(value); } }
        public bool ForceBlackText { get { return forceBlackText; } set { forceBlackText = value; } }

        public override void z0qp(System.Drawing.Pen p0, System.Drawing.RectangleF p1) { if (writer != null) { writer.z0ldk(p0, p1.X, p1.Y, p1.Width, p1.Height); return; } pdfGraphics.z0zfk(p0, p1); }
        /// <summary>
        /// On the pdfGraphics path the transform is reset before translating, so the offset
        /// replaces any earlier transform instead of adding to it.
        /// </summary>
        public override void z0ap(float p0, float p1) { if (writer != null) { writer.z0ldk(p0, p1); return; } pdfGraphics.z0ldk().Reset(); pdfGraphics.z0ldk().Translate(p0, p1); }
        public override System.Drawing.Drawing2D.Matrix z0sp() { if (writer != null)  return writer.z0jdk(); return pdfGraphics.z0ldk(); }
        public override void z0dp() { if (writer != null)  writer.z0kdk(); else  pdfGraphics.z0zfk(System.Drawing.RectangleF.Empty); }
        /// <summary>
        /// The measuring Graphics takes the current unit from z0po when it is first created, and
        /// later unit changes reach it through z0vo.
        /// </summary>
        public override System.Drawing.SizeF z0fp(string p0, RenraNia.Drawing.XFontValue p1, int p2, z0ZzZzqvj p3) { if (measureGraphics == null) { measureGraphics = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(1, 1)); measureGraphics.PageUnit = z0po(); } return measureGraphics.MeasureString(p0, p1.Value, p2, p3?.z0jdk()); }
        /// <summary>
        /// Like z0ap, this resets the transform before translating, so the MatrixOrder only applies
        /// against the identity.
        /// </summary>
        public override void z0gp(float p0, float p1, System.Drawing.Drawing2D.MatrixOrder p2) { if (writer != null) { writer.z0ldk(p0, p1, p2); return; } pdfGraphics.z0ldk().Reset(); pdfGraphics.z0ldk().Translate(p0, p1, p2); }
        /// <summary>
        /// Unlike the translate calls, rotation is applied on top of the existing transform.
        /// </summary>
        public override void z0hp(float p0) { if (writer != null)  writer.z0ldk(p0); else  pdfGraphics.z0ldk().Rotate(p0); }
        /// <summary>
        /// Resetting and then translating by zero leaves the identity transform.
        /// </summary>
        public override void z0jp() { if (writer != null) writer.z0gdk(); else { pdfGraphics.z0ldk().Reset(); pdfGraphics.z0ldk().Translate(0f, 0f); } }
        /// <summary>
        /// The image's pixel width and height are converted into the current page unit from z0po,
        /// so the drawn size is unchanged when the unit changes.
        /// </summary>
        public override void z0kp(RenraNia.Drawing.XImageValue p0, float p1, float p2) { float width = RenraNia.Drawing.GraphicsUnitConvert.Convert(p0.z0rdk(), System.Drawing.GraphicsUnit.Pixel, z0po()); float height = RenraNia.Drawing.GraphicsUnitConvert.Convert(p0.z0kdk(), System.Drawing.GraphicsUnit.Pixel, z0po()); if (writer != null) { writer.z0ldk(p0.Value, p1, p2, width, height, p0.z0jdk()); return; } pdfGraphics.z0zfk(p0.Value, new System.Drawing.RectangleF(p1, p2, width, height), p0.z0jdk()); }
        public override void z0lp(System.Drawing.Pen p0, System.Drawing.RectangleF p1, float p2) { if (writer != null) { writer.z0ldk(p0, p1.X, p1.Y, p1.Width, p1.Height, p2); return; } pdfGraphics.z0ldk(p0, p1); }
        public override void z0zo(System.Drawing.Pen p0, System.Drawing.PointF[] p1) { if (writer != null) { writer.z0ldk(p0, p1); return; } pdfGraphics.z0zfk(p0, p1); }
        public override void z0xo(System.Drawing.RectangleF p0) { if (writer != null)  writer.z0ldk(p0); else  pdfGraphics.z0zfk(p0); }
        public override void z0co(object p0) { if (writer != null)  writer.z0ldk(p0); else  pdfGraphics.z0zfk(p0); }
        /// <summary>
        /// Keeps measureGraphics in step with the drawing unit; if it has not been created yet, it
        /// picks up the unit on first use.
        /// </summary>
        public override void z0vo(System.Drawing.GraphicsUnit p0) { if (writer != null) { writer.z0ldk(p0); } else { pdfGraphics.z0zfk(p0); } if (measureGraphics != null) { measureGraphics.PageUnit = p0; } }
        public override void z0bo(System.Drawing.Pen p0, float p1, float p2, float p3, float p4) { if (writer != null) { writer.z0kdk(p0, p1, p2, p3, p4); return; } pdfGraphics.z0zfk(p0, p1, p2, p3, p4); }
        public override void z0no(System.Drawing.Brush p0, System.Drawing.RectangleF p1) { if (writer != null) { writer.z0ldk(p0, p1.X, p1.Y, p1.Width, p1.Height); return; } pdfGraphics.z0ldk(p0, p1); }
        /// <summary>
        /// ForceBlackText overrides the colour before the branch, so both targets get black. The
        /// point is turned into a 1000 by 1000 layout rectangle at that position, and the font is
        /// rebuilt in points for the pdfGraphics path.
        /// </summary>
        public override void z0mo(string p0, RenraNia.Drawing.XFontValue p1, System.Drawing.Color p2, float p3, float p4, z0ZzZzqvj p5) { if (forceBlackText)  p2 = System.Drawing.Color.Black; if (writer != null)  writer.z0ldk(p0, p1.Name, p1.Size, p1.Style, p2, new System.Drawing.RectangleF(p3, p4, 1000f, 1000f), p5?.z0jdk()); else  pdfGraphics.z0kdk(p0, new z0ZzZzxzj(p1.Name, p1.Size, p1.Style, System.Drawing.GraphicsUnit.Point), z0ZzZzgcj.z0ldk(p2), new System.Drawing.RectangleF(p3, p4, 1000f, 1000f), p5?.z0jdk(), fontProvider); }
        public override System.Drawing.GraphicsUnit z0po() { if (writer != null)  return writer.z0hdk(); return pdfGraphics.z0gdk(); }
        /// <summary>
        /// On the pdfGraphics path, the integer position is passed on to the float overload z0kp,
        /// which performs the same pixel-to-unit conversion.
        /// </summary>
        public override void z0oo(RenraNia.Drawing.XImageValue p0, int p1, int p2) { if (writer != null) { float width = RenraNia.Drawing.GraphicsUnitConvert.Convert(p0.z0rdk(), System.Drawing.GraphicsUnit.Pixel, z0po()); float height = RenraNia.Drawing.GraphicsUnitConvert.Convert(p0.z0kdk(), System.Drawing.GraphicsUnit.Pixel, z0po()); writer.z0ldk(p0.Value, p1, p2, width, height, p0.z0jdk()); return; } z0kp(p0, p1, p2); }
        /// <summary>
        /// Scaling multiplies into the current transform rather than resetting it.
        /// </summary>
        public override void z0io(float p0, float p1) { if (writer != null)  writer.z0jdk(p0, p1); else  pdfGraphics.z0ldk().Scale(p0, p1); }
        public override void z0uo(System.Drawing.Pen p0, float p1, float p2, float p3, float p4, float p5) { if (writer != null) { writer.z0ldk(p0, p1, p2, p3, p4, p5); return; } pdfGraphics.z0ldk(p0, new System.Drawing.RectangleF(p1, p2, p3, p4)); }
        public override void z0yo(System.Drawing.Drawing2D.Matrix p0) { if (writer != null) writer.z0ldk(p0); else pdfGraphics.z0zfk(p0); }
        /// <summary>
        /// Only the destination rectangle p1 reaches either target.
        /// </summary>
        public override void z0to(RenraNia.Drawing.XImageValue p0, System.Drawing.RectangleF p1, System.Drawing.RectangleF p2, System.Drawing.GraphicsUnit p3) { if (writer != null) { writer.z0ldk(p0.Value, p1.X, p1.Y, p1.Width, p1.Height, p0.z0jdk()); return; } pdfGraphics.z0zfk(p0.Value, p1, p0.z0jdk()); }
        public override void z0ro(RenraNia.Drawing.XImageValue p0, System.Drawing.RectangleF p1) { if (writer != null) { writer.z0ldk(p0.Value, p1.X, p1.Y, p1.Width, p1.Height, p0.z0jdk()); return; } pdfGraphics.z0zfk(p0.Value, p1, p0.z0jdk()); }
        public override void z0eo(float p0, float p1) { if (writer != null) { writer.z0kdk(p0, p1); return; } pdfGraphics.z0zfk(new System.Drawing.SizeF(p0, p1), 10000); }
        /// <summary>
        /// Each member is disposed and then nulled, so a second Dispose call does nothing. Drawing
        /// calls that reach pdfGraphics afterwards would dereference null.
        /// </summary>
        public override void Dispose() { if (writer != null) { writer.Dispose(); writer = null; } if (pdfGraphics != null) { pdfGraphics.Dispose(); pdfGraphics = null; } if (fontProvider != null) { fontProvider.Dispose(); fontProvider = null; } if (measureGraphics != null) { measureGraphics.Dispose(); measureGraphics = null; } }
        public override object z0wo() { if (writer != null)  return writer.z0ldk(); return pdfGraphics.z0tdk(); }
        /// <summary>
        /// This matches z0mo but takes the caller's layout rectangle instead of a fixed 1000 by
        /// 1000 one, and it forces black text in the same way.
        /// </summary>
        public override void z0qo(string p0, RenraNia.Drawing.XFontValue p1, System.Drawing.Color p2, System.Drawing.RectangleF p3, z0ZzZzqvj p4) { if (forceBlackText)  p2 = System.Drawing.Color.Black; if (writer != null)  writer.z0ldk(p0, p1.Name, p1.Size, p1.Style, p2, p3, p4?.z0jdk()); else  pdfGraphics.z0kdk(p0, new z0ZzZzxzj(p1.Name, p1.Size, p1.Style, System.Drawing.GraphicsUnit.Point), z0ZzZzgcj.z0ldk(p2), p3, p4?.z0jdk(), fontProvider); }
    }
}
