/*
 * Represents a colour space of one of three device kinds, written inline as a name. The kind fixes
 * the component count, the CreateResult wrapper and the name written. ConvertColor sends every
 * kind except z0kdk through ToRgb, which turns 1-, 3- or 4-component colours into three values.
 */
namespace zzz
{
    internal class DeviceColorSpace : ColorSpace
    {
        private readonly z0ZzZzlhh kind;

        /// <summary>
        /// z0kdk, like any kind not listed, falls to the default case and gets 3.
        /// </summary>
        internal override int GetComponentCount()
        {
            switch (kind)
            {
                default:
                    return 3;
                case z0ZzZzlhh.z0ldk:
                    return 1;
                case z0ZzZzlhh.z0zfk:
                    return 4;
            }
        }

        internal DeviceColorSpace(z0ZzZzlhh kind)
        {
            this.kind = kind;
        }

        /// <summary>
        /// A null colour, or one with any other component count such as 2 or 5, yields black (0, 0,
        /// 0). A single component is copied into all three channels.
        /// </summary>
        internal static ColorValue ToRgb(ColorValue color)
        {
            var red = 0.0;
            var green = 0.0;
            var blue = 0.0;
            if (color != null)
            {
                var values = color.GetComponents();
                switch (values.Length)
                {
                    case 1:
                        red = values[0];
                        green = values[0];
                        blue = values[0];
                        break;
                    case 3:
                        red = values[0];
                        green = values[1];
                        blue = values[2];
                        break;
                    case 4:
                    {
                        var cyan = values[0];
                        var magenta = values[1];
                        var yellow = values[2];
                        var black = values[3];
                        // With black at 1.0 the block is skipped and the result stays black, which
                        // also keeps blackRatio from dividing by zero.
                        if (black < 1.0)
                        {
                            var cyanRest = 1.0 - cyan;
                            var magentaRest = 1.0 - magenta;
                            var yellowRest = 1.0 - yellow;
                            var blackRest = 1.0 - black;
                            // weight * blackRatio equals the same corner weight with blackRest
                            // replaced by black. Each corner therefore splits into a no-black and
                            // a full-black contribution, which is why one green term below
                            // multiplies by black directly.
                            var blackRatio = black / blackRest;

                            // Each weight multiplies either a component or its complement for C, M
                            // and Y, so for fixed K the eight weights blend eight corner colours.
                            // For (0, 0, 0, 0) this first weight is 1 and all the others are 0,
                            // giving white (1, 1, 1).
                            var weight = cyanRest * magentaRest * yellowRest * blackRest;
                            var r = weight;
                            var g = weight;
                            var b = weight;
                            weight *= blackRatio;
                            r += 0.1373 * weight;
                            g += 0.1216 * weight;
                            b += 0.1255 * weight;

                            // For (0, 0, 1, 0) only this weight is 1, giving r = 1, g = 0.949 and
                            // b = 0.
                            weight = cyanRest * magentaRest * yellow * blackRest;
                            r += weight;
                            g += 0.949 * weight;
                            weight *= blackRatio;
                            r += 0.1098 * weight;
                            g += 0.102 * weight;

                            weight = cyanRest * magenta * yellowRest * blackRest;
                            r += 0.9255 * weight;
                            b += 0.549 * weight;
                            r += 0.1412 * (weight * blackRatio);

                            weight = cyanRest * magenta * yellow * blackRest;
                            r += 0.9294 * weight;
                            g += 0.1098 * weight;
                            b += 0.1412 * weight;
                            r += 0.1333 * (weight * blackRatio);

                            weight = cyan * magentaRest * yellowRest * blackRest;
                            g += 0.6784 * weight;
                            b += 0.9373 * weight;
                            weight *= blackRatio;
                            g += 0.0588 * weight;
                            b += 0.1412 * weight;

                            weight = cyan * magentaRest * yellow * blackRest;
                            g += 0.651 * weight;
                            b += 0.3137 * weight;
                            g += 0.0745 * (cyan * magentaRest * yellow * black);

                            weight = cyan * magenta * yellowRest * blackRest;
                            r += 0.1804 * weight;
                            g += 0.1922 * weight;
                            b += 0.5725 * weight;
                            b += 0.0078 * (weight * blackRatio);

                            weight = cyan * magenta * yellow * blackRest;
                            red = ColorValue.Clamp(r + 0.2118 * weight);
                            green = ColorValue.Clamp(g + 0.2119 * weight);
                            blue = ColorValue.Clamp(b + 0.2235 * weight);
                        }

                        break;
                    }
                }
            }

            return new ColorValue(new[] { red, green, blue });
        }

        /// <summary>
        /// Returns the same instance when every component is in range. Otherwise it returns a new
        /// value with each out-of-range component set to 0 or 1, so (1.2, -0.1, 0.5) becomes (1, 0,
        /// 0.5). The new value carries no pattern, and the input array is left unchanged.
        /// </summary>
        protected internal override ColorValue ClampColor(ColorValue color)
        {
            var values = color.GetComponents();
            for (var index = 0; index < values.Length; index++)
            {
                var value = values[index];
                if (value < 0.0 || value > 1.0)
                {
                    var clamped = new double[values.Length];
                    for (var position = 0; position < clamped.Length; position++)
                    {
                        var current = values[position];
                        if (current < 0.0)
                        {
                            clamped[position] = 0.0;
                        }
                        else if (current > 1.0)
                        {
                            clamped[position] = 1.0;
                        }
                        else
                        {
                            clamped[position] = current;
                        }
                    }

                    return new ColorValue(clamped);
                }
            }

            return color;
        }

        protected internal override ColorValue ConvertColor(ColorValue color)
        {
            // z0kdk colours pass through unchanged, even ones outside 0 to 1.
            return kind != z0ZzZzlhh.z0kdk ? ToRgb(color) : color;
        }

        /// <summary>
        /// z0ldk and z0kdk pass source straight through with different second arguments. z0zfk
        /// wraps source in z0ZzZzdsh at the given precision and reuses the z0kdk argument. Any
        /// other kind gives null.
        /// </summary>
        protected internal override ErrorHandler CreateResult(z0ZzZzgsh source, int precision)
        {
            switch (kind)
            {
                case z0ZzZzlhh.z0ldk:
                    return new ErrorHandler(source, z0ZzZzteh.z0wa);
                case z0ZzZzlhh.z0kdk:
                    return new ErrorHandler(source, z0ZzZzteh.z0kdk);
                case z0ZzZzlhh.z0zfk:
                    return new ErrorHandler(new z0ZzZzdsh(source, precision), z0ZzZzteh.z0kdk);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each name written here is one that FromName accepts for the same kind, so a written name
        /// maps back to that kind. Any kind other than z0zfk or z0ldk gets the z0ZzZzqlf name.
        /// </summary>
        protected internal override object CreateNameObject(ObjectReferenceTable document)
        {
            if (kind == z0ZzZzlhh.z0zfk)
            {
                return new PdfName(z0ZzZzqzg.z0qak);
            }

            if (kind == z0ZzZzlhh.z0ldk)
            {
                return new PdfName(z0ZzZzjjf.z0lsk);
            }

            return new PdfName(z0ZzZzqlf.z0lsk);
        }

        /// <summary>
        /// Device spaces serialize inline as their name, not as a registered reference.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable document)
        {
            return CreateNameObject(document);
        }

        internal z0ZzZzlhh GetKind()
        {
            return kind;
        }
    }
}
