using System;
using System.Drawing;
using System.Drawing.Text;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The unit, dpi and text-layout helpers of z0ZzZzddf that the drawing and PDF code use. They
    /// stand in this piece so they build while the rest of the class waits on the document model.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        public static RectangleF z0ftk(RectangleF bounds, float width, float height, StringFormat format)
        {
            float left = bounds.Left;
            float top = bounds.Top;
            if (format != null)
            {
                return z0utk(bounds, width, height, format.Alignment, format.LineAlignment);
            }
            return new RectangleF(left, top, width, height);
        }

        internal static bool z0htk(Color color)
        {
            return color.A == 0;
        }

        internal static float z0lak(float value, float fromDpi, float toDpi)
        {
            if (fromDpi == toDpi)
            {
                return value;
            }
            return z0jak(value, z0hak(fromDpi, toDpi));
        }

        internal static float z0mrk(Font font)
        {
            if (GraphicsHelper.IsFontAvailable())
            {
                return font.SizeInPoints;
            }
            switch (font.Unit)
            {
                case GraphicsUnit.Millimeter:
                    return z0crk(font.Size);
                case GraphicsUnit.Point:
                    return font.Size;
                case GraphicsUnit.Document:
                    return z0brk(font.Size);
                case GraphicsUnit.Inch:
                    return z0vrk(font.Size);
                default:
                    return font.Size;
            }
        }

        internal static float z0nrk(float value, GraphicsUnit unit)
        {
            switch (unit)
            {
                case GraphicsUnit.Document:
                    return z0brk(value);
                case GraphicsUnit.Inch:
                    return z0vrk(value);
                case GraphicsUnit.Millimeter:
                    return z0crk(value);
                case GraphicsUnit.Point:
                    return value;
                default:
                    return value;
            }
        }

        /// <summary>
        /// 处理助记符的字符串赋值问题，其中会去掉该字符与下一个字符之间的其他助记符
        /// </summary>
        internal static string z0tek(string text, HotkeyPrefix prefix)
        {
            if (prefix == HotkeyPrefix.None || string.IsNullOrEmpty(text))
            {
                return text;
            }
            StringBuilder builder = new StringBuilder();
            int length = text.Length;
            int state = 0;
            for (int index = 0; index < length; index++)
            {
                char c = text[index];
                switch (state)
                {
                    case 0:
                        if (c == z0ZzZzmvg.z0jbk)
                        {
                            state = 1;
                        }
                        else
                        {
                            builder.Append(c);
                        }
                        break;
                    case 1:
                        state = 0;
                        builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }

        public static RectangleF z0utk(RectangleF bounds, float width, float height, StringAlignment alignment, StringAlignment lineAlignment)
        {
            float x = bounds.Left;
            float y = bounds.Top;
            if (alignment == StringAlignment.Near)
            {
                x = bounds.Left;
            }
            else if (alignment == StringAlignment.Center)
            {
                x = bounds.Left + (bounds.Width - width) / 2f;
            }
            else if (alignment == StringAlignment.Far)
            {
                x = bounds.Right - width;
            }
            if (lineAlignment == StringAlignment.Near)
            {
                y = bounds.Top;
            }
            else if (lineAlignment == StringAlignment.Center)
            {
                y = bounds.Top + (bounds.Height - height) / 2f;
            }
            else if (lineAlignment == StringAlignment.Far)
            {
                y = bounds.Bottom - height;
            }
            return new RectangleF(x, y, width, height);
        }

        internal static SizeF z0zsk(SizeF size, float fromDpi, float toDpi)
        {
            if (fromDpi == toDpi)
            {
                return size;
            }
            double num = z0hak(fromDpi, toDpi);
            return new SizeF(z0jak(size.Width, num), z0jak(size.Height, num));
        }

        internal static float z0brk(float value)
        {
            return value * 6f / 25f;
        }

        internal static float z0crk(float value)
        {
            return 72f * value / 25.4f;
        }

        internal static double z0hak(float fromDpi, float toDpi)
        {
            return (double)toDpi / (double)fromDpi;
        }

        internal static float z0jak(float value, double rate)
        {
            return (float)(value * rate) + 0f;
        }

        internal static float z0vrk(float value)
        {
            return value * 72f;
        }

        internal static bool z0gtk(Color color)
        {
            return color.IsEmpty;
        }

        internal static float z0uqk(z0ZzZzxzj fontInfo)
        {
            return fontInfo.z0zfk(fontInfo.z0tdk) * fontInfo.z0rdk / fontInfo.z0jdk(fontInfo.z0tdk);
        }

        internal static float z0oqk(z0ZzZzxzj fontInfo)
        {
            return fontInfo.z0kdk(fontInfo.z0tdk) * fontInfo.z0rdk / fontInfo.z0jdk(fontInfo.z0tdk);
        }

        internal static float z0tqk(z0ZzZzxzj fontInfo)
        {
            return fontInfo.z0ldk(fontInfo.z0tdk) * fontInfo.z0rdk / fontInfo.z0jdk(fontInfo.z0tdk);
        }

        internal static float z0iqk(Font font)
        {
            return font.FontFamily.GetCellAscent(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
        }

        internal static float z0pqk(Font font)
        {
            return font.FontFamily.GetCellDescent(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
        }

        internal static float z0yqk(Font font)
        {
            return font.FontFamily.GetLineSpacing(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
        }
    }
}
