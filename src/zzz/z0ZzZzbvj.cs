/*
 * Gives drawing code one surface that forwards each call to one of two backends: graphics, of type
 * z0ZzZzjlh, when it is set, and otherwise innerGraphics, of type z0ZzZzmlh. The constructors
 * never set both: the first takes graphics as given, and the stream constructor either builds a
 * PdfGraphicsDevice as graphics or leaves graphics null and creates innerGraphics over the stream.
 * The drawing methods test graphics first, so that backend wins whenever it exists. Text calls
 * share the forceBlackText flag and the textHelper, and Dispose releases whatever is held.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzbvj : IDisposable
    {
        public z0ZzZzbvj( 
            z0ZzZzjlh graphics
            )
        {
            this.graphics = graphics;
            // The textHelper is created in both modes but is passed only to innerGraphics text
            // calls. The null field initializers run before this body, so they do not overwrite
            // it; the stream constructor also gets this through its chained call.
            this.textHelper = new z0ZzZzwkh();
        }
        /// <summary>
        /// Records into a PDF written to the stream when this object is disposed. With
        /// embedSourceDocument the PDF is written through a device, which also takes the document
        /// information and the source documents the exporter hands it.
        /// </summary>
        public z0ZzZzbvj(System.IO.Stream stream, bool embedSourceDocument)
            : this(embedSourceDocument ? new PdfGraphicsDevice(stream) : null)
        {
            // The chained constructor has already run at this point, so graphics is null exactly
            // when embedSourceDocument is false. In that case this line fills the other backend.
            if (!embedSourceDocument)
            {
                this.innerGraphics = new z0ZzZzmlh(stream, new z0ZzZzjkh(), false);
            }
        }
        /// <summary>
        /// When true, both text overloads draw in black on either backend, ignoring the caller's
        /// brush.
        /// </summary>
        private bool forceBlackText = false;
        [SpecialName()]
        public void z0zfk(bool value)
        {
            forceBlackText = value;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0fdk()
        {
            return forceBlackText;
        }
        private z0ZzZzqkh textHelper = null;
        private z0ZzZzmlh innerGraphics = null;
        private z0ZzZzjlh graphics = null;
        /// <summary>
        /// Only the graphics backend receives zoom. The inner path drops it and packs the four
        /// floats into a RectangleF.
        /// </summary>
        public void z0zfk(System.Drawing.Pen pen, float x, float y, float width, float height, float zoom)
        {
            if (graphics != null)
            {
                graphics.z0ldk(pen, x, y, width, height, zoom);
                return;
            }
            innerGraphics.z0ldk(pen  ,new RectangleF(x,y,width,height));
        }
        /// <summary>
        /// This overload calls graphics without a trailing zoom argument and uses
        /// innerGraphics.z0zfk. The pen-and-RectangleF overload named z0ldk passes 0f and uses
        /// innerGraphics.z0ldk, so the two reach different backend calls.
        /// </summary>
        public void z0zfk(System.Drawing.Pen pen, System.Drawing.RectangleF rect)
        {
            if (graphics != null)
            {
                graphics.z0ldk(pen, rect.X, rect.Y, rect.Width, rect.Height);
                return;
            }
            innerGraphics.z0zfk(pen, rect);
        }
        /// <summary>
        /// This string pair and the one below work through innerGraphics.z0hdk().z0jdk(). With the
        /// graphics backend the setters do nothing and the getters return null.
        /// </summary>
        [SpecialName()]
        public void z0zfk(string value)
        {
            if (innerGraphics != null)
            {
                innerGraphics.z0hdk().z0jdk().z0zfk(value);
            }
        }
        [SpecialName()]
        public string z0ldk()
        {
            if (innerGraphics != null)
            {
                return innerGraphics.z0hdk().z0jdk().z0zfk();
            }
            return null;
        }
        [SpecialName()]
        public void z0ldk(string value)
        {
            if (innerGraphics != null)
            {
                innerGraphics.z0hdk().z0jdk().z0kdk(value);
            }
        }
        [SpecialName()]
        public string z0zfk()
        {
            if (innerGraphics != null)
            {
                return innerGraphics.z0hdk().z0jdk().z0jdk();
            }
            return null;
        }
        /// <summary>
        /// The graphics backend takes a Color rather than a Brush, so the color is read from a
        /// SolidBrush. The inner path keeps the brush as it is and builds the font from the name,
        /// size and style in points.
        /// </summary>
        public void z0zfk(
            string text,
            string fontName,
            float fontSize,
            System.Drawing.FontStyle fontStyle,
            System.Drawing.Brush brush,
            System.Drawing.RectangleF layoutRect,
            System.Drawing.StringFormat format)
        {
            if (graphics != null)
            {
                if (forceBlackText)
                {
                    graphics.z0ldk(text, fontName, fontSize, fontStyle, Color.Black, layoutRect, format);
                }
                else
                {
                    // The as-cast yields null for any brush that is not a SolidBrush, and for a
                    // null brush. For example, a red SolidBrush draws red, while a
                    // LinearGradientBrush or TextureBrush draws Color.Black.
                    graphics.z0ldk(text, fontName, fontSize, fontStyle,
                        (brush as SolidBrush)!=null?((SolidBrush)brush).Color: Color.Black
                        , layoutRect, format);
                }
                return;
            }
            // 使用同样的字体绘制字符串
            if (forceBlackText)
            {
                innerGraphics.z0kdk(
                    text,
                    new z0ZzZzxzj(fontName, fontSize, fontStyle, GraphicsUnit.Point),
                    Brushes.Black,
                    layoutRect,
                    format,
                    this.textHelper);
            }
            else
            {
                innerGraphics.z0kdk(
                    text,
                    new z0ZzZzxzj(fontName, fontSize, fontStyle, GraphicsUnit.Point),
                    brush,
                    layoutRect,
                    format,
                    this.textHelper);
            }
        }
        /// <summary>
        /// Neither path disposes the image here, and the pp bytes go to the backend unchanged.
        /// </summary>
        public void z0zfk(
            // 要绘制的图片
            System.Drawing.Image image, 
            // 绘制位置
            System.Drawing.RectangleF rect,byte[] pp)
        {
            if (graphics != null)
            {
                graphics.z0ldk(image, rect.X, rect.Y, rect.Width, rect.Height,pp);
            }
            else
            {
                innerGraphics.z0zfk(image,rect,pp);
            } 
        }

        /// <summary>
        /// The integer Rectangle is widened to floats for graphics with an explicit zoom of 0.
        /// innerGraphics gets the Rectangle itself.
        /// </summary>
        public void z0zfk(System.Drawing.Pen pen, System.Drawing.Rectangle rect)
        {
            if (graphics != null)
            {
                graphics.z0ldk(pen, rect.X, rect.Y, rect.Width, rect.Height, 0);
                return;
            }
            innerGraphics.z0ldk(pen, rect);
        }

        /// <summary>
        /// disposeImage applies only when graphics is set. There the image is disposed right after
        /// being handed over, so the caller must not use it again. On the inner path this method
        /// never disposes it.
        /// </summary>
        public void z0zfk(System.Drawing.Image image, System.Drawing.RectangleF rect ,bool disposeImage,byte[] pp)
        {
            if (graphics != null)
            {
                graphics.z0ldk(image, rect.X, rect.Y, rect.Width, rect.Height,pp);
                if (disposeImage)
                {
                    image.Dispose();
                }
            }
            else
            {
                innerGraphics.z0zfk(image, rect,pp);
            } 
        }

        #region IDisposable 成员

        /// <summary>
        /// Each backend is disposed and its field nulled, so a second Dispose does nothing. After
        /// Dispose, graphics is null and the drawing methods dereference a null innerGraphics.
        /// </summary>
        public void Dispose()
        {
            if (graphics != null)
            {
                graphics.Dispose();
                graphics = null;
            }
            if (this.innerGraphics != null)
            {
                innerGraphics.Dispose();
                innerGraphics = null;
            }
            if (this.textHelper != null)
            {
                this.textHelper.Dispose();
                this.textHelper = null;
            }
        }

        #endregion


        /// <summary>
        /// The GraphicsUnit setter, paired with the getter below; both go to the same active
        /// backend.
        /// </summary>
        [SpecialName()]
        public void z0zfk(System.Drawing.GraphicsUnit value)
        {
            if (graphics != null)
            {
                graphics.z0ldk(value);
            }
            else
            {
                innerGraphics.z0zfk(value);
            } 
        }
        [SpecialName()]
        public System.Drawing.GraphicsUnit z0hdk()
        {
            if (graphics != null)
            {
                return graphics.z0hdk();
            }
            return innerGraphics.z0gdk();
        }

        /// <summary>
        /// The Matrix getter, paired with the Matrix setter further down, which goes to the same
        /// backend.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Drawing.Drawing2D.Matrix z0gdk()
        {
            if (graphics != null)
            {
                return graphics.z0jdk();
            }
            else
            {
                return innerGraphics.z0ldk() ;
            }
        }

        /// <summary>
        /// Returns an untyped object from the active backend, so its runtime type depends on which
        /// backend is in use. The object overload of z0zfk further down forwards a value to the
        /// same backend.
        /// </summary>
        public object z0kdk()
        {
            if (graphics != null)
            {
                return graphics.z0ldk();
            }
            return innerGraphics.z0tdk();
        }

        /// <summary>
        /// Hands a RectangleF to the active backend unchanged.
        /// </summary>
        public void z0zfk(System.Drawing.RectangleF value)
        {
            if (graphics != null)
            {
                graphics.z0ldk(value);
            }
            else
            {
                innerGraphics.z0zfk(value);
            } 
        }

        /// <summary>
        /// The point array is passed to either backend as is, with no copy or check.
        /// </summary>
        public void z0zfk(System.Drawing.Pen pen, System.Drawing.PointF[] points)
        { 
            if (graphics != null)
            {
                graphics.z0ldk(pen,points);
            }
            else
            {
                innerGraphics.z0zfk(pen, points);
            } 
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void z0zfk(System.Drawing.Drawing2D.Matrix value)
        {
            if (graphics != null)
            {
                graphics.z0ldk(value);
            }
            else
            {
                innerGraphics.z0zfk(value);
            } 
        }

        /// <summary>
        /// Unlike the z0zfk pen-and-RectangleF overload, this one passes 0f as a trailing argument
        /// to graphics and calls innerGraphics.z0ldk.
        /// </summary>
        public void z0ldk(Pen pen, System.Drawing.RectangleF rect)
        {
            if (graphics != null)
            {
                graphics.z0ldk(pen, rect.X, rect.Y, rect.Width, rect.Height,0f);
            }
            else
            {
                innerGraphics.z0ldk(pen, rect);
            }
        }

        /// <summary>
        /// The graphics path adds a trailing 0f; the inner path receives the four floats without
        /// it.
        /// </summary>
        public void z0zfk(System.Drawing.Brush brush, float x, float y, float width, float height)
        {
            if (graphics != null)
            {
                graphics.z0ldk(brush, x,y,width,height,0f);
            }
            else
            {
                innerGraphics.z0zfk(brush, x, y, width, height);
            } 
        }

        public void z0zfk(object obj)
        {
            if (graphics != null)
            {
                graphics.z0ldk(  obj);
            }
            else
            {
                innerGraphics.z0zfk(obj);
            } 
        }

        /// <summary>
        /// This brush-and-rectangle variant passes 0f to graphics and calls innerGraphics.z0zfk.
        /// The z0ldk variant below passes four floats and calls innerGraphics.z0ldk.
        /// </summary>
        public void z0zfk(System.Drawing.Brush value, System.Drawing.RectangleF rect)
        {
            if (graphics != null)
            {
                graphics.z0ldk(value, rect.X, rect.Y, rect.Width, rect.Height, 0f);
            }
            else
            {
                innerGraphics.z0zfk(value, rect);
            } 

        }

        public void z0ldk(Brush brush, RectangleF rect)
        {
            if (graphics != null)
            {
                graphics.z0ldk(brush, rect.X,rect.Y,rect.Width,rect.Height);
            }
            else
            {
                innerGraphics.z0ldk(brush, rect);
            }
        }

        /// <summary>
        /// On the inner path, Reset comes before Translate, so when both calls return the same
        /// Matrix it ends as a pure translation. For example, dx=10 and dy=5 leave offsets 10 and 5
        /// whatever the matrix held before.
        /// </summary>
        public void z0ldk(float dx, float dy)
        {
            if (graphics != null)
            {
                graphics.z0ldk(dx, dy);
            }
            else
            {
                innerGraphics.z0ldk().Reset();
                innerGraphics.z0ldk().Translate(dx, dy);
            } 
        } 

        /// <summary>
        /// The inner path wraps width and height in a SizeF and adds a fixed second argument that
        /// the graphics path does not take.
        /// </summary>
        public void z0zfk(float width, float height)
        {
            if (graphics != null)
            {
                graphics.z0kdk(width, height);
            }
            else
            {
                innerGraphics.z0zfk(new SizeF( width,height), 10000);
            }
        }

        /// <summary>
        /// Font.Size is in the font's own Unit, so with a non-point Font the graphics backend
        /// receives that number as is. The brush-to-color rule matches the overload above.
        /// </summary>
        public void z0zfk(string text, Font font, Brush brush, RectangleF layoutRect, StringFormat format)
        {
            if (graphics != null)
            {
                if (forceBlackText)
                {
                    graphics.z0ldk(text, font.Name, font.Size, font.Style, Color.Black, layoutRect, format);
                }
                else
                {
                    graphics.z0ldk(text, font.Name, font.Size, font.Style,
                        (
            brush as SolidBrush) != null ? ((SolidBrush)brush) .Color : ( Color.Black )
            , layoutRect, format);
                }
            }
            else
            {
                if (forceBlackText)
                {
                    innerGraphics.z0kdk(text, font, Brushes.Black, layoutRect, format, textHelper);
                }
                else
                {
                    innerGraphics.z0kdk(text, font, brush, layoutRect, format, textHelper);
                }
            } 
        }

        /// <summary>
        /// Returns the graphics backend itself, which is null when the stream constructor was used
        /// without embedding.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public z0ZzZzjlh z0jdk()
        {
            return graphics;
        }

        /// <summary>
        /// Both coordinate pairs go unchanged to graphics.z0kdk or to innerGraphics.z0zfk.
        /// </summary>
        public void z0zfk(Pen pen, float x1, float y1, float x2, 
            float y2)
        {
            if (graphics != null)
            {
                graphics.z0kdk(pen, x1, y1, x2, y2);
            }
            else
            {
                innerGraphics.z0zfk(pen, x1, y1, x2, y2);
            }
        }
    }
}
