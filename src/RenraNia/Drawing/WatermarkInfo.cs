/*
 * Holds one document watermark's settings and paints them. The settings are the kind (none, text
 * or picture), the text and font, the colors, the opacity, the angle, the repeat flag with its
 * density, and the image. Draw is the painting entry point. Text goes either to DrawRepeat for
 * tiling or to DrawRotatedText for a single centered copy. Pictures go either to DrawRepeat or to
 * an aspect-fit draw covered by a translucent layer of the background color. CreateWatermarkImage
 * renders the same paths into a new bitmap, and Write and Read store the fields in one fixed
 * binary order that both must keep.
 */
namespace RenraNia.Drawing
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Text;

    using RenraNia.Common;

    /// <summary>
    /// 文档水印设置信息
    /// </summary>
    [DCPublishAPI]
    [Guid("E57DF5C8-D3E1-405D-AACA-D41DB9590E17")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IWatermarkInfo))]
    [TypeConverter(typeof(TypeConverterSupportProperties))]
    [Serializable]
    [zzz.z0ZzZzgmj("Watermark")]
    [Microsoft.VisualBasic.ComClass("E57DF5C8-D3E1-405D-AACA-D41DB9590E17", "818EF2BB-F82D-4843-9809-AE2A7DB69250")]
    public partial class WatermarkInfo  : IWatermarkInfo , IDisposable
    {
        /// <summary>
        /// 打印水印
        /// </summary>
        private bool _PrintWatermark = true;
        /// <summary>
        /// 水印类型
        /// </summary>
        private WatermarkType _Type = WatermarkType.None;
        /// <summary>
        /// 不透明度,取值从0到255
        /// </summary>
        private int _Alpha = 80;
        /// <summary>
        /// 显示水印
        /// </summary>
        private bool _ShowWatermark = true;
        /// <summary>
        /// 是否重复
        /// </summary>
        private bool _Repeat;
        /// <summary>
        /// 重复水印时的缩放系数
        /// </summary>
        private float _DensityForRepeat = 1f;
        /// <summary>
        /// Picture source. It is drawn only when _Type is Picture, and it counts as content only
        /// while its HasContent is true.
        /// </summary>
        private XImageValue _Image;
        /// <summary>
        /// Fill for generated bitmaps and picture areas; GetMaskColor derives the alpha-220 overlay
        /// from this same color.
        /// </summary>
        private System.Drawing.Color _BackColor = System.Drawing.Color.White;

        /// <summary>
        /// Rotation in degrees. DrawRepeat converts it to radians for corner math but passes it
        /// unchanged to RotateTransform.
        /// </summary>
        private float _Angle;

        /// <summary>
        /// Write calls this because BinaryWriter.Write(string) throws on null; a null name or text
        /// is therefore stored and read back as an empty string.
        /// </summary>
        private static string FixNull(string text)
        {
            if (text is null)
            {
                return String.Empty;
            }
            return text;
        }

        /// <summary>
        /// Lazily creates the font so drawing and Read never receive null; Read depends on this
        /// before it touches _Font directly.
        /// </summary>
        internal XFontValue GetFontValue()
        {
            if (_Font is null)
            {
                _Font = new XFontValue();
            }
            return _Font;
        }

        /// <summary>
        /// 字体
        /// </summary>
        private XFontValue _Font;
        /// <summary>
        /// Used only when _Type is Text. HasContent treats only null or empty as missing, while
        /// HasTextContent and CreateWatermarkImage also treat whitespace-only text as missing.
        /// </summary>
        private string _Text;
        private System.Drawing.Color _Color = System.Drawing.Color.Black;
        /// <summary>
        /// 水印的颜色,与CSS兼容的颜色代码。<br />The watermarl's color to CSS color format.
        /// </summary>
        [XmlElement]
        [Browsable( false )]
        [DefaultValue( "black" )]
        public string ColorValue
        {
            get
            {
                // ColorTranslator.ToHtml yields a known-color name when one matches, otherwise a
                // #RRGGBB code.
                return ColorTranslator.ToHtml( _Color );
            }
            set
            {
                // Null or empty resets the color to black; any other string is parsed by FromHtml,
                // which throws on text it cannot recognise.
                if ( string.IsNullOrEmpty( value ) )
                {
                    _Color = Color.Black;
                }
                else
                {
                    _Color = ColorTranslator.FromHtml( value );
                }
            }
        }
        /// <summary>
        /// 是否显示水印
        /// </summary>
        [Obsolete( "属性失效")]
        [DefaultValue(true)]
        public bool ShowWatermark
        {
            get
            {
                return this._ShowWatermark;
            }
            set
            {
                this._ShowWatermark = value;
            }
        }

        /// <summary>
        /// 获得重复条件下的文字缩放系数
        /// </summary>
        /// <returns></returns>
        private float GetRepeatZoomRate()
        {
            // Turns density into a cell scale for tiling. Density strictly between 0.1 and 1 gives
            // its reciprocal, capped at 4, and any other value gives 1. For example, 0.5 gives 2,
            // 0.2 gives 5 capped to 4, and 1 or 2 give 1.
            float num = 1f;
            if ((this.GetDensityForRepeat() > 0.1) && (this.GetDensityForRepeat() < 1f))
            {
                num = 1f / this.GetDensityForRepeat();
            }
            if (num > 4f)
            {
                num = 4f;
            }
            return num;
        }

        internal float GetDensityForRepeat( )
        {
            return this._DensityForRepeat;
        }

        /// <summary>
        /// One shared 1×1 bitmap surface, used by CreateWatermarkImage to measure text before any
        /// target bitmap exists.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static readonly System.Drawing.Graphics DefaultGraphic = System.Drawing.Graphics.FromImage( new System.Drawing.Bitmap( 1 , 1 ) );

        private void ClearCache( )
        {
        }
        /// <summary>
        /// 水印的背景色,无前景色。<br />The watermarl's background color to CSS color format.There is no foreground color.
        /// </summary>
        [Browsable(false)]
        [DefaultValue( "white" )]
        [XmlElement]
        public string BackColorValue
        {
            get
            {
                return ColorTranslator.ToHtml( _BackColor );
            }
            set
            {
                if ( string.IsNullOrEmpty( value ) )
                {
                    _BackColor = Color.White;
                }
                else
                {
                    _BackColor = ColorTranslator.FromHtml( value );
                }
                ClearCache( );
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasPicture()
        {
            // Requires both the Picture type and an image with content, whereas CreatePictureImage
            // checks only the image.
            return ((this._Type == WatermarkType.Picture) && (this._Image != null )) && this._Image.HasContent ;
        }

        internal int GetAlpha()
        {
            return this._Alpha;
        }

        internal System.Drawing.Color GetBackColor()
        {
            return this._BackColor;
        }

        public WatermarkInfo Clone()
        {
            // MemberwiseClone copies every field; the image and font references are then replaced
            // with their own Clone() results so the two instances do not hold the same objects.
            WatermarkInfo info = (WatermarkInfo)this.MemberwiseClone();
            if ( this._Image != null )
            {
                info._Image = this._Image.Clone();
            }
            if ( this._Font != null )
            {
                info._Font = this._Font.Clone( );
            }
            return info;
        }

        internal bool GetRepeat()
        {
            return this._Repeat;
        }

        internal string GetText()
        {
            return this._Text;
        }

        /// <summary>
        /// 是否打印水印
        /// </summary>
        [DefaultValue(true)]
        [Obsolete( "属性失效" )]
        public bool PrintWatermark
        {
            get
            {
                return this._PrintWatermark;
            }
            set
            {
                this._PrintWatermark = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.Image CreatePictureImage()
        {
            // Renders the image at its native size: clear to the back color, stretch the image
            // over the bitmap, then cover it with the mask color so it fades toward the
            // background. The caller must dispose the result; null comes back when there is no
            // image content, whatever _Type is.
            if (( this._Image != null) && this._Image.HasContent)
            {
                System.Drawing.Bitmap image = new System.Drawing.Bitmap(this.GetImage().GetWidth(), this.GetImage().GetHeight());
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
                {
                    graphics.Clear(this.GetBackColor());
                    graphics.DrawImage(this.GetImage().Value, new System.Drawing.RectangleF(0f, 0f, image.Width, image.Height));
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(this.GetMaskColor()))
                    {
                        graphics.FillRectangle(brush, 0, 0, image.Width, image.Height);
                    }
                }
                return image;
            }
            return null;
        }

        internal XImageValue GetImage()
        {
            return this._Image;
        }

        /// <summary>
        /// 设置水印的角度
        /// </summary>
        internal void SetAngle(float value)
        {
            this._Angle = value;
        }

        internal int GetTypeValue()
        {
            return (int)this._Type;
        }

        internal float GetAngle()
        {
            return this._Angle;
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public System.Drawing.Image CreateWatermarkImage(int width, int height)
        {
            // Returns null early for None, for blank or whitespace-only text, and for a picture
            // that cannot be rendered.
            if (this._Type == WatermarkType.None)
            {
                return null;
            }
            else if ( this._Type == WatermarkType.Text )
            {
                string text = this.GetText();
                if ( text is null || text.Trim( ).Length == 0 )
                {
                    return null;
                }
            }
            else if ( this._Type == WatermarkType.Picture )
            {
                // The picture is rendered here only to prove it can be, and is disposed at once.
                System.Drawing.Image image4 = this.CreatePictureImage();
                if (image4 == null)
                {
                    return null;
                }
                image4.Dispose();
            }

            // Only an unrotated, repeating watermark is rendered as one small tile; every other
            // case draws at the full requested size.
            if (this.GetAngle() == 0f && this.GetRepeat())
            {
                float zoomRate = this.GetRepeatZoomRate();
                int imageWidth = 0;
                int imageHeight = 0;
                if (this._Type == WatermarkType.Text)
                {
                    System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
                    StringFormatWrapper format = this.CreateStringFormat();
                    // Measured with the shared surface, the centered format and a wrap width of
                    // 10000, matching how DrawRepeat measures the text.
                    size = DefaultGraphic.MeasureString(this.GetText(), GetFontValue().Value, 10000, format?.GetValue());
                    format.Dispose();
                    // The tile is one text width wide and three text heights tall, both scaled by
                    // the zoom rate. For example, text of 120×20 at density 0.5 (zoom 2) gives a
                    // 240×120 tile.
                    imageWidth = (int)(size.Width * zoomRate);
                    imageHeight = (int)((size.Height * 3f) * zoomRate);
                }
                else if (this._Type == WatermarkType.Picture)
                {
                    System.Drawing.Image image5 = this.CreatePictureImage();
                    if (image5 != null)
                    {
                        imageWidth = (int)(image5.Width * zoomRate);
                        imageHeight = (int)((image5.Height * 3) * zoomRate);
                        image5.Dispose();
                    }
                }
                // The tile never exceeds the requested width and height.
                System.Drawing.Bitmap image = new System.Drawing.Bitmap(Math.Min(width, imageWidth), Math.Min(height, imageHeight));
                bool flag = false;
                using (DCGraphics graphics = DCGraphics.FromImage(image))
                {
                    graphics.GetGraphics().Clear(this.GetBackColor());
                    System.Drawing.RectangleF rectangle = new System.Drawing.RectangleF(0f, 0f, image.Width, image.Height);
                    // The tile rectangle serves as both clip and bounds. A false result means no
                    // item overlapped it, so the bitmap is disposed and null is returned.
                    flag = this.DrawRepeat(graphics, rectangle, rectangle);
                }
                if (flag)
                {
                    return image;
                }
                image.Dispose();
                return null;
            }
            else
            {
                System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
                bool flag = false;
                using (DCGraphics graphics = DCGraphics.FromImage(image))
                {
                    graphics.GetGraphics().Clear(this.GetBackColor());
                    // Bounds and clip are both the whole bitmap, so Draw's visibility tests pass
                    // for any positive size.
                    flag = this.Draw(new System.Drawing.RectangleF(0f, 0f, width, height), graphics, new System.Drawing.RectangleF(0f, 0f, width, height));
                }
                if (flag)
                {
                    return image;
                }
                image.Dispose();
                return null;
            }
        }

        internal void SetText(string text)
        {
            this._Text = text;
        }

        /// <summary>
        /// 在指定区域内重复绘制水印
        /// </summary>
        private bool DrawRepeat(DCGraphics g, System.Drawing.RectangleF clipRectangle, System.Drawing.RectangleF bounds)
        {
            bool result = false;
            // Restricts painting to the bounds so that partial tiles at the edges are cut off.
            g.SetClip(bounds, CombineMode.Intersect);
            System.Drawing.RectangleF rect = bounds;
            // When rotated, the tiling area grows to the bounding box of the original corners plus
            // the corners rotated about the center, so the rotated grid still covers every part of
            // the bounds.
            if (this.GetAngle() != 0f)
            {
                System.Drawing.PointF center = GeometryHelper.GetCenter(bounds);
                System.Drawing.PointF[] rotatedPoints = GeometryHelper.GetRotatedCorners(center, bounds, this.GetAngle() * 3.141592653589793 / 180d);
                System.Drawing.PointF[] corners = GeometryHelper.GetCorners(bounds);
                System.Drawing.PointF[] allPoints = new System.Drawing.PointF[8];
                Array.Copy(rotatedPoints, allPoints, 4);
                Array.Copy(corners, 0, allPoints, 4, 4);
                rect = GeometryHelper.GetBounds(allPoints);
                // After rotating, the code finds where the center moved and appends the opposite
                // translation, which makes the rotation pivot on the bounds' center.
                g.RotateTransform(this.GetAngle());
                System.Drawing.PointF[] centerPoints = new System.Drawing.PointF[] { center };
                g.TransformPoints(centerPoints);
                float dx = centerPoints[0].X - center.X;
                float dy = centerPoints[0].Y - center.Y;
                g.TranslateTransform(-dx, -dy, MatrixOrder.Append);
            }
            float zoomRate = this.GetRepeatZoomRate();
            if (this._Type == WatermarkType.Picture)
            {
                XImageValue image = this.GetImage();
                if (image != null && image.HasContent)
                {
                    // Image pixel sizes are converted to the surface's page unit so the grid steps
                    // match the drawing coordinates.
                    int imageWidth = GraphicsUnitConvert.Convert(image.GetWidth(), System.Drawing.GraphicsUnit.Pixel, g.GetPageUnit());
                    int imageHeight = GraphicsUnitConvert.Convert(image.GetHeight(), System.Drawing.GraphicsUnit.Pixel, g.GetPageUnit());
                    float startLeft = 0f;
                    float top = 0f;
                    // Rows advance by item height × zoom and columns by item width × zoom. Each
                    // item is centered in its cell by the (cell − item) / 2 offsets; for example,
                    // width 100 at zoom 2 gives a 200-wide cell and a 50 offset.
                    while (top < rect.Height)
                    {
                        for (float left = startLeft; left < rect.Width; left += imageWidth * zoomRate)
                        {
                            System.Drawing.RectangleF itemRect = new System.Drawing.RectangleF(
                                left + rect.X + (imageWidth * zoomRate - imageWidth) / 2f,
                                top + rect.Y + (imageHeight * zoomRate - imageHeight) / 2f,
                                imageWidth,
                                imageHeight);
                            // Item corners are mapped through the current transform before the
                            // overlap test, so only tiles visible in bounds are drawn, and any
                            // drawn tile makes the result true.
                            System.Drawing.PointF[] points = GeometryHelper.GetCorners(itemRect);
                            g.TransformPoints(points);
                            System.Drawing.RectangleF itemBounds = GeometryHelper.GetBounds(points);
                            if (bounds.IntersectsWith(itemBounds))
                            {
                                result = true;
                                g.DrawImage(image, itemRect);
                                // Every tile is faded by the same background-colored overlay used
                                // in CreatePictureImage.
                                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(this.GetMaskColor()))
                                {
                                    g.FillRectangle(brush, itemRect);
                                }
                            }
                        }
                        // Each row's starting x is shifted by a third of the item width and pulled
                        // back by a full width once it exceeds 1, which staggers the rows.
                        startLeft += imageWidth / 3;
                        if (startLeft > 1f)
                        {
                            startLeft -= imageWidth;
                        }
                        top += imageHeight * zoomRate;
                    }
                }
            }
            else if (this._Type == WatermarkType.Text)
            {
                string text = this.GetText();
                if (text != null && text.Length > 0)
                {
                    StringFormatWrapper format = this.CreateStringFormat();
                    // Measured with the same centered format as the bitmap path. The drawing color
                    // takes its opacity from Alpha and its RGB from _Color.
                    System.Drawing.SizeF size = g.MeasureString(text, this.GetFontValue(), 10000, format);
                    System.Drawing.Color color = System.Drawing.Color.FromArgb(this.GetAlpha(), this.GetColor());
                    float startLeft = 0f;
                    float top = 0f;
                    while (top < rect.Height)
                    {
                        for (float left = startLeft; left < rect.Width; left += size.Width * zoomRate)
                        {
                            System.Drawing.RectangleF itemRect = new System.Drawing.RectangleF(
                                left + rect.X + (size.Width * zoomRate - size.Width) / 2f,
                                top + rect.Y + (size.Height * zoomRate - size.Height) / 2f,
                                size.Width,
                                size.Height);
                            System.Drawing.PointF[] points = GeometryHelper.GetCorners(itemRect);
                            g.TransformPoints(points);
                            System.Drawing.RectangleF itemBounds = GeometryHelper.GetBounds(points);
                            if (bounds.IntersectsWith(itemBounds))
                            {
                                result = true;
                                g.DrawString(text, this.GetFontValue(), color, itemRect, format);
                            }
                        }
                        // Same stagger as for pictures. For example, a 90-wide text gives row
                        // starts of 0, then 30 pulled back to −60, then −30, then 0, then −60
                        // again.
                        startLeft += size.Width / 3f;
                        if (startLeft > 1f)
                        {
                            startLeft -= size.Width;
                        }
                        top += size.Height * zoomRate;
                    }
                }
            }
            // The transform is reset only if this method rotated it; the clip is always reset.
            if (this.GetAngle() != 0f)
            {
                g.ResetTransform();
            }
            g.ResetClip();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Read(System.IO.BinaryReader reader)
        {
            if (reader == null)
            {
                // A null reader is rejected before anything is consumed.
                throw new ArgumentNullException(ReaderStrings.ArgumentName);
            }
            // A header mismatch returns false after reading four bytes and leaves every field
            // unchanged. Write emits the same header, so the two values must stay equal.
            if (reader.ReadInt32() != 3242432)
            {
                return false;
            }
            // The fields below must be read in exactly the order Write writes them.
            this._Type = (WatermarkType)reader.ReadInt32();
            // GetFontValue guarantees a font object, so the next two lines can use _Font directly.
            this.GetFontValue().Name = reader.ReadString();
            this._Font.Size = reader.ReadSingle();
            this._Font.Style = (System.Drawing.FontStyle)reader.ReadInt32();
            this._Color = System.Drawing.Color.FromArgb(reader.ReadInt32());
            this._BackColor = System.Drawing.Color.FromArgb(reader.ReadInt32());
            // Assigned directly, so the 0..255 clamping done by the Alpha setter does not apply to
            // stored values.
            this._Alpha = reader.ReadInt32();
            this._Text = reader.ReadString();
            this._Repeat = reader.ReadBoolean();
            this._DensityForRepeat = reader.ReadSingle();
            // A length of zero, which Write emits for a missing or empty image, leaves no image.
            int length = reader.ReadInt32();
            if (length > 0)
            {
                byte[] data = reader.ReadBytes(length);
                this._Image = new XImageValue(data);
            }
            else
            {
                this._Image = null;
            }
            this._Angle = reader.ReadSingle();
            return true;
        }

        private System.Drawing.Color GetMaskColor()
        {
            // Alpha 220 over the background color leaves only about 35 of 255 parts of the picture
            // showing through.
            return System.Drawing.Color.FromArgb(220, this.GetBackColor());
        }

        public void Clear()
        {
            // Restores the constructor defaults for these fields. _DensityForRepeat and the show
            // and print flags are left as they are, and the font becomes a new instance rather
            // than null.
            this._Text = null;
            this._Type = WatermarkType.None;
            this._Alpha = 80;
            this._Angle = 0f;
            this._BackColor = System.Drawing.Color.White;
            this._Color = System.Drawing.Color.Black;
            this._Font = new XFontValue();
            this._Image = null;
            this._Repeat = false;
            this.ClearCache();
        }
        internal void SetRepeat( bool value )
        {
            this._Repeat = value;
        }
        public void Dispose()
        {
            this.ClearCache();
        }

        private StringFormatWrapper CreateStringFormat()
        {
            // Text is centered both ways in its rectangle. The caller owns the returned format and
            // disposes it.
            StringFormatWrapper format = new StringFormatWrapper( StringFormatWrapper.Default );
            format.SetAlignment( System.Drawing.StringAlignment.Center );
            format.SetLineAlignment( System.Drawing.StringAlignment.Center );
            format.SetFormatFlags( (System.Drawing.StringFormatFlags)NumberConstants.StringFormatFlagsValue );
            return format;
        }

        /// <summary>
        /// 根据一个圆心，一条左右扫描线，求另一条线
        /// </summary>
        /// <param name="center">圆点</param>
        /// <param name="width">线宽度</param>
        /// <param name="radians">线角度</param>
        /// <returns></returns>
        private System.Drawing.PointF RotatePoint(System.Drawing.PointF center, float width, float radians)
        {
            // The angle argument is handled in degrees: it is reduced with % 360 (sign kept) and
            // then converted to radians.
            float x = center.X;
            float y = center.Y;
            radians = radians % 360f;   // 360度以内角度角,-360到360之间
            double num5 = (radians * 3.1415926535897931) / 180.0;
            // The result lies width away from center along that angle, with y growing downward.
            // Because tan cannot tell opposite directions apart, angles strictly between 90 and
            // 270 take the negative-x branch. For example, angle 0 with width 10 gives (x+10, y),
            // and angle 180 gives (x−10, y).
            double num = Math.Tan(num5);
            double num4 = width / Math.Sqrt(1.0 + (num * num));
            if ((radians > 90f) && (radians < 270f))
            {
                return new System.Drawing.PointF(x - ((float)num4), y - ((float)(num4 * num)));
            }
            return new System.Drawing.PointF(x + ((float)num4), y + ((float)(num4 * num)));
        }

        internal System.Drawing.Color GetColor( )
        {
            return this._Color;
        }

        /// <summary>
        /// 在指定位置绘制旋转的水印文字
        /// </summary>
        private bool DrawRotatedText(DCGraphics g, System.Drawing.RectangleF clipRectangle, float x, float y)
        {
            // Measured without a string format, unlike the repeat path.
            System.Drawing.SizeF size = g.MeasureString(this.GetText(), this.GetFontValue());
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(x, y, size.Width, size.Height);
            System.Drawing.PointF center = new System.Drawing.PointF(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f);
            // The radius is half the diagonal, and diagonalAngle is atan(h/w) in degrees.
            // Offsetting the watermark angle by ±diagonalAngle and 180 yields the four rotated
            // corners; at angle 0, leftTop is exactly (x, y).
            float radius = (float)Math.Sqrt((double)(rect.Width * rect.Width + rect.Height * rect.Height)) / 2f;
            float diagonalAngle = (float)(Math.Atan((double)(rect.Height / rect.Width)) * 57.29577951308232);
            System.Drawing.PointF leftTop = this.RotatePoint(center, radius, this.GetAngle() + 180f + diagonalAngle);
            System.Drawing.PointF rightTop = this.RotatePoint(center, radius, this.GetAngle() - diagonalAngle);
            System.Drawing.PointF rightBottom = this.RotatePoint(center, radius, this.GetAngle() + diagonalAngle);
            System.Drawing.PointF leftBottom = this.RotatePoint(center, radius, this.GetAngle() + 180f - diagonalAngle);
            PointsShape shape = new PointsShape();
            shape.SetPoints(new System.Drawing.PointF[] { leftTop, rightTop, rightBottom, leftBottom });
            // Drawing is skipped when the bounding box of the rotated corners misses the clip.
            if (!shape.GetBounds().IntersectsWith(clipRectangle))
            {
                return false;
            }
            // Moving the origin to the rotated top-left corner before rotating keeps the text
            // rotating about the rectangle's center.
            g.TranslateTransform(leftTop.X, leftTop.Y);
            g.RotateTransform(this.GetAngle());
            g.DrawString(this.GetText(), this.GetFontValue(), System.Drawing.Color.FromArgb(this.GetAlpha(), this.GetColor()), 0f, 0f);
            g.ResetTransform();
            return true;
        }

        internal void SetTypeValue(int value)
        {
            // The value is cast without validation. An unknown value makes HasContent and Draw
            // return false and CreateWatermarkImage draw nothing.
            this._Type = (WatermarkType)value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasContent()
        {
            // Whitespace-only text still counts as content here, unlike in HasTextContent.
            if (this._Type == WatermarkType.None)
            {
                return false;
            }
            if (this._Type == WatermarkType.Text)
            {
                return !string.IsNullOrEmpty(this.GetText());
            }
            if (this._Type == WatermarkType.Picture)
            {
                return this._Image != null && this._Image.HasContent;
            }
            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasTextContent()
        {
            if (this._Type != WatermarkType.Text)
            {
                return false;
            }
            return this._Text != null && this._Text.Trim().Length > 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Write(System.IO.BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(WriterStrings.ArgumentName);
            }
            // Header value checked by Read; the field order below is the stream format.
            writer.Write(3242432);
            writer.Write((int)this._Type);
            // GetFontValue ensures the font exists before _Font is used on the next two lines.
            writer.Write(FixNull(this.GetFontValue().GetName()));
            writer.Write(this._Font.GetSize());
            writer.Write((int)this._Font.Style);
            writer.Write(this._Color.ToArgb());
            writer.Write(this._BackColor.ToArgb());
            writer.Write(this._Alpha);
            writer.Write(FixNull(this._Text));
            writer.Write(this._Repeat);
            writer.Write(this._DensityForRepeat);
            // The image is written with a length prefix; a missing or empty image is written as a
            // single zero length.
            if (this._Image != null && this._Image.HasContent)
            {
                byte[] data = this._Image.ImageData;
                writer.Write(data.Length);
                writer.Write(data);
            }
            else
            {
                writer.Write(0);
            }
            writer.Write(this._Angle);
        }

        /// <summary>
        /// 在指定区域内绘制水印
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Draw(System.Drawing.RectangleF bounds, DCGraphics g, System.Drawing.RectangleF clipRectangle)
        {
            // Null surface, empty bounds, bounds outside the clip, or type None all draw nothing
            // and return false.
            if (g == null)
            {
                return false;
            }
            if (bounds.Width <= 0f || bounds.Height <= 0f)
            {
                return false;
            }
            if (!bounds.IntersectsWith(clipRectangle))
            {
                return false;
            }
            if (this._Type == WatermarkType.None)
            {
                return false;
            }
            if (this._Type == WatermarkType.Text)
            {
                if (string.IsNullOrEmpty(this.GetText()))
                {
                    return false;
                }
                // For text, the method returns true whenever the text is non-empty, regardless of
                // what DrawRepeat or DrawRotatedText report.
                if (this.GetRepeat())
                {
                    this.DrawRepeat(g, clipRectangle, bounds);
                }
                else
                {
                    System.Drawing.SizeF size = g.MeasureString(this.GetText(), this.GetFontValue());
                    // Centers the measured text in the bounds, and DrawRotatedText rotates it
                    // about that center.
                    float x = bounds.Left + bounds.Width / 2f - size.Width / 2f;
                    float y = bounds.Top + bounds.Height / 2f - size.Height / 2f;
                    this.DrawRotatedText(g, clipRectangle, x, y);
                }
                return true;
            }
            if (this._Type == WatermarkType.Picture)
            {
                XImageValue image = this.GetImage();
                if (image == null || !image.HasContent)
                {
                    return false;
                }
                if (this.GetRepeat())
                {
                    // Repeating pictures return DrawRepeat's result: true only if at least one
                    // tile was visible.
                    return this.DrawRepeat(g, clipRectangle, bounds);
                }
                // Aspect fit that does not apply Angle. For example, a 200×100 image (ratio 2) in
                // 300×300 bounds is not width-fit, so it becomes 300×150, shifted down by 75.
                float ratio = image.GetWidth() * 1f / image.GetHeight();
                System.Drawing.RectangleF rect = bounds;
                bool isWidthFit = bounds.Width * 1f / bounds.Height > ratio;
                if (isWidthFit)
                {
                    rect.Height = bounds.Height;
                    rect.Width = rect.Height * ratio;
                    rect.X = bounds.X + (bounds.Width - rect.Width) / 2f;
                    rect.Y = bounds.Top;
                }
                else
                {
                    rect.Width = bounds.Width;
                    rect.Height = rect.Width / ratio;
                    rect.X = bounds.X;
                    rect.Y = bounds.Top + (bounds.Height - rect.Height) / 2f;
                }
                // Fits smaller than one unit in either direction are not drawn.
                if (!(rect.Width > 1f && rect.Height > 1f))
                {
                    return false;
                }
                // When two rectangles come back, the first is used as the destination and the
                // second as the source in pixels; a single rectangle draws the whole image.
                System.Drawing.RectangleF[] rects = ImageLayoutHelper.GetDrawRectangles(image.GetWidth(), image.GetHeight(), rect, clipRectangle);
                if (rects != null)
                {
                    // The layering is background fill, then image, then mask, the same as in
                    // CreatePictureImage.
                    System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(this.GetBackColor());
                    System.Drawing.SolidBrush maskBrush = new System.Drawing.SolidBrush(this.GetMaskColor());
                    g.FillRectangle(backBrush, rects[0]);
                    if (rects.Length == 1)
                    {
                        g.DrawImage(image, rects[0]);
                    }
                    else
                    {
                        g.DrawImage(image, rects[0], rects[1], System.Drawing.GraphicsUnit.Pixel);
                    }
                    g.FillRectangle(maskBrush, rects[0]);
                    backBrush.Dispose();
                    maskBrush.Dispose();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 字体
        /// </summary>
        [Browsable(true)]
        public XFontValue Font
        {
            get
            {
                // A null assigned through the setter is replaced by a new font on the next read.
                if (this._Font == null)
                {
                    this._Font = new XFontValue();
                }
                return this._Font;
            }
            set
            {
                this._Font = value;
            }
        }

        /// <summary>
        /// 水印图片
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public XImageValue Image
        {
            get
            {
                return this._Image;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance again does
                // nothing.
                if (_Image != value)
                {
                    this._Image = value;
                    this.ClearCache();
                }
            }
        }

        /// <summary>
        /// 不透明度,取值从0到255
        /// </summary>
        [DefaultValue(80)]
        public int Alpha
        {
            get
            {
                return this._Alpha;
            }
            set
            {
                // Clamps into 0..255; for example, 300 becomes 255 and −5 becomes 0.
                if (value > 255) value = 255;
                if (value < 0) value = 0;
                this._Alpha = value;
            }
        }

        /// <summary>
        /// 旋转角度
        /// </summary>
        [DefaultValue(0f)]
        public float Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                // Not normalized; RotatePoint and the transforms handle any value.
                this._Angle = value;
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [DefaultColorValue("White")]
        [XmlIgnore]
        public System.Drawing.Color BackColor
        {
            get
            {
                return this._BackColor;
            }
            set
            {
                // Excluded from XML; BackColorValue carries this color in serialized form.
                this._BackColor = value;
                this.ClearCache();
            }
        }

        /// <summary>
        /// 水印颜色
        /// </summary>
        [DefaultColorValue("Black")]
        [XmlIgnore]
        public System.Drawing.Color Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                // Excluded from XML; ColorValue carries this color in serialized form.
                this._Color = value;
            }
        }

        /// <summary>
        /// 重复水印时的缩放系数
        /// </summary>
        [DefaultValue(1f)]
        public float DensityForRepeat
        {
            get
            {
                return this._DensityForRepeat;
            }
            set
            {
                // Not validated; GetRepeatZoomRate ignores values outside (0.1, 1).
                this._DensityForRepeat = value;
            }
        }

        /// <summary>
        /// 是否重复
        /// </summary>
        [DefaultValue(false)]
        public bool Repeat
        {
            get
            {
                return this._Repeat;
            }
            set
            {
                this._Repeat = value;
            }
        }

        /// <summary>
        /// 水印文本
        /// </summary>
        [DefaultValue(null)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }

        /// <summary>
        /// 水印类型
        /// </summary>
        [DefaultValue(WatermarkType.None)]
        public WatermarkType Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                // Switching type keeps the text and image fields; only the one matching the
                // current type is drawn.
                this._Type = value;
            }
        }
    }
}
