using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// A drawing device a z0ZzZzbvj recorder can send its calls to instead of its own PDF
    /// graphics. Coordinates are in the device's page unit.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzjlh : IDisposable
    {
        /// <summary>Draws a rectangle outline; radius rounds its corners when above 0.</summary>
        public abstract void z0ldk(Pen pen, float x, float y, float width, float height, float radius);

        /// <summary>Draws an ellipse outline.</summary>
        public abstract void z0ldk(Pen pen, float x, float y, float width, float height);

        /// <summary>Draws a line.</summary>
        public abstract void z0kdk(Pen pen, float x1, float y1, float x2, float y2);

        /// <summary>Draws connected lines.</summary>
        public abstract void z0ldk(Pen pen, PointF[] points);

        /// <summary>Fills a rectangle; radius rounds its corners when above 0.</summary>
        public abstract void z0ldk(Brush brush, float x, float y, float width, float height, float radius);

        /// <summary>Fills an ellipse.</summary>
        public abstract void z0ldk(Brush brush, float x, float y, float width, float height);

        /// <summary>Draws text in a layout box.</summary>
        public abstract void z0ldk(string text, string fontName, float fontSize, FontStyle fontStyle, Color color, RectangleF layoutRect, StringFormat format);

        /// <summary>Draws an image; data, when given, is the image's encoded file.</summary>
        public abstract void z0ldk(Image image, float x, float y, float width, float height, byte[] data);

        /// <summary>Page unit.</summary>
        public abstract void z0ldk(GraphicsUnit unit);

        public abstract GraphicsUnit z0hdk();

        /// <summary>World transform, changed in place by the caller.</summary>
        public abstract Matrix z0jdk();

        public abstract void z0ldk(Matrix matrix);

        /// <summary>Resets the transform to a translation.</summary>
        public abstract void z0ldk(float dx, float dy);

        public abstract void z0ldk(float dx, float dy, MatrixOrder order);

        public abstract void z0ldk(float angle);

        public abstract void z0jdk(float sx, float sy);

        /// <summary>Resets the transform.</summary>
        public abstract void z0gdk();

        /// <summary>Clip rectangle.</summary>
        public abstract void z0ldk(RectangleF clip);

        /// <summary>Removes the clip.</summary>
        public abstract void z0kdk();

        /// <summary>Saves the graphics state.</summary>
        public abstract object z0ldk();

        /// <summary>Restores a state saved by z0ldk().</summary>
        public abstract void z0ldk(object state);

        /// <summary>Starts a page of the given size.</summary>
        public abstract void z0kdk(float width, float height);

        /// <summary>Sets the document information (title, author, subject, keywords, times, custom properties).</summary>
        public abstract void z0zfk(string title, string author, string subject, string keywords, DateTime creationTime, DateTime modificationTime, System.Collections.Generic.Dictionary<string, string> properties);

        /// <summary>Adds a named block of data to the output (e.g. the source document).</summary>
        public abstract void z0ldk(string name, byte[] data);

        public abstract void Dispose();

        /// <summary>
        /// Reads the data stored under formatName in the stream: the first file entry of that exact
        /// name (ordinal, case-sensitive) with data. A stream that is not an archive holds no
        /// entries.
        /// </summary>
        /// <returns>the data, or null</returns>
        public static byte[] z0ldk(System.IO.Stream stream, string formatName)
        {
            z0ZzZzqyj reader;
            try
            {
                reader = new z0ZzZzqyj(stream);
            }
            catch (System.IO.InvalidDataException)
            {
                return null;
            }
            using (reader)
            {
                foreach (z0ZzZzntj entry in reader)
                {
                    if (entry.z0ldk() == formatName && entry.z0fdk() && entry.z0cdk() && entry.z0hdk() > 0L)
                    {
                        byte[] data = new byte[entry.z0hdk()];
                        using (System.IO.Stream input = reader.z0hdk(entry))
                        {
                            int offset = 0;
                            while (offset < data.Length)
                            {
                                int count = input.Read(data, offset, data.Length - offset);
                                if (count <= 0)
                                {
                                    break;
                                }
                                offset += count;
                            }
                        }
                        return data;
                    }
                }
            }
            return null;
        }
    }
}
