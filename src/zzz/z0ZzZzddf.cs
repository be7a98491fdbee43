/*
 * Static helpers that share no state; each method works from its arguments and the types it calls.
 * Fixed-stride packers copy primitive values into a byte buffer and matching readers fill arrays
 * back, element i at offset + i * step, in BitConverter's machine byte order. Geometry helpers
 * rotate, clip, measure and fit points and rectangles: z0qyk relies on z0ayk for line equations
 * and z0etk on z0vtk for region codes. QR code mask tests and the four penalty scores sit beside
 * IL emission, reflection, date truncation and SQL template helpers. z0dqk turns nested lists into
 * multi-dimensional arrays by measuring them with z0sqk, then filling the array recursively
 * through z0rqk and z0qqk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Text;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// Reads a 16-bit signed value from the two bytes at offset in the machine's byte order;
        /// z0gwk calls it once per element.
        /// </summary>
        public static void z0bwk(ref short value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToInt16(buffer, offset);
        }

        /// <summary>
        /// Emits only a return instruction, so the generated method returns whatever its earlier
        /// instructions left on the evaluation stack.
        /// </summary>
        public static void z0xek(ILGenerator generator)
        {
            generator.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// Converts red, green and blue from 0–255 to 0–1 fractions and ignores alpha, so (255,
        /// 128, 0) becomes 1, about 0.502 and 0. z0eek wraps this triple in a ColorValue.
        /// </summary>
        internal static double[] z0rek(Color color)
        {
            return new double[3] { color.R / 255f, color.G / 255f, color.B / 255f };
        }

        /// <summary>
        /// Writes count shorts into buffer, element i at offset + i * step, through z0qwk, which
        /// copies step bytes of each value. With offset 4, step 2 and count 3 the values land at 4,
        /// 6 and 8. values must hold at least count items.
        /// </summary>
        public static void z0ywk(byte[] buffer, int offset, short[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0qwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Returns the corners in the order top-left, top-right, bottom-right, bottom-left, which
        /// runs clockwise when y grows downward; z0xtk is the floating-point twin.
        /// </summary>
        public static Point[] z0ntk(Rectangle rect)
        {
            Point[] result = new Point[4];
            result[0] = new Point(rect.X, rect.Y);
            result[1] = new Point(rect.Right, rect.Y);
            result[2] = new Point(rect.Right, rect.Bottom);
            result[3] = new Point(rect.Left, rect.Bottom);
            return result;
        }

        /// <summary>
        /// Fills values[0..count) from buffer, one byte through z0fwk every step bytes. The array
        /// is passed by ref but never replaced, so it must already hold count or more slots.
        /// </summary>
        public static void z0dwk(ref byte[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0fwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        public static MemberTypes z0pak(MemberInfo member)
        {
            return member.MemberType;
        }

        /// <summary>
        /// Walks a nested IList along indexes: each index but the last selects a sub-list, and the
        /// last selects the returned item. For indexes {1, 0} the result is list[1][0]. An empty
        /// indexes array returns list itself, and an intermediate item that is not an IList makes
        /// the cast throw InvalidCastException.
        /// </summary>
        internal static object z0qqk(IList list, int[] indexes)
        {
            IList current = list;
            for (int level = 0; level < indexes.Length; level++)
            {
                int index = indexes[level];
                if (level == indexes.Length - 1)
                {
                    return current[index];
                }
                current = (IList)current[index];
            }
            return current;
        }

        /// <summary>
        /// Reads count shorts through z0bwk, one every step bytes from offset; a step below two
        /// makes neighbouring reads overlap.
        /// </summary>
        public static void z0gwk(ref short[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0bwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// False when z0hdk() is empty, and also false when the only child is a z0ZzZzjuk whose own
        /// z0hdk() is empty. Every other case is true, including several children that are all
        /// empty.
        /// </summary>
        public static bool z0uek(z0ZzZzyyk element)
        {
            if (element.z0hdk().Count == 0)
            {
                return false;
            }
            if (element.z0hdk().Count == 1)
            {
                object firstChild = element.z0hdk().z0zfk(0);
                if (firstChild is z0ZzZzjuk && ((z0ZzZzjuk)firstChild).z0hdk().Count == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 对象转枚举
        /// </summary>
        /// <param name="v">字符串</param>
        /// <param name="enumType">枚举类型</param>
        /// <returns>转换结果</returns>
        internal static object z0yyk(string v, Type enumType)
        {
            // A null or empty string skips parsing and returns whatever z0ZzZzibj.z0zfk gives for
            // the enum type.
            if (string.IsNullOrEmpty(v))
            {
                return z0ZzZzibj.z0zfk(enumType);
            }
            // Enum.Parse is case-sensitive here. It throws ArgumentException for text that is
            // neither a member name nor a number, and for flag enums it combines comma-separated
            // names.
            return Enum.Parse(enumType, v);
        }

        /// <summary>
        /// Returns the slope and y-intercept of the line through both points, or null when the line
        /// is vertical. For (0, 1) and (2, 5) the slope is 4 / 2 = 2 and the intercept is 1 − 2·0 =
        /// 1. Each coordinate is first tested with z0ZzZzxij.z0zfk, and the method throws
        /// ArgumentException when that test holds.
        /// </summary>
        public static double[] z0ayk(double x1, double y1, double x2, double y2)
        {
            if (z0ZzZzxij.z0zfk(x1))
            {
                throw new System.ArgumentException(z0ZzZzbkf.z0vsk);
            }
            if (z0ZzZzxij.z0zfk(y1))
            {
                throw new System.ArgumentException(z0ZzZzbxg.z0esk);
            }
            if (z0ZzZzxij.z0zfk(x2))
            {
                throw new System.ArgumentException(z0ZzZzzhf.z0tsk);
            }
            if (z0ZzZzxij.z0zfk(y2))
            {
                throw new System.ArgumentException(z0ZzZzpff.z0mdk);
            }
            // Equal x values would divide by zero, so null marks a vertical line; z0qyk handles
            // vertical segments itself before calling here.
            if (x1 == x2)
            {
                return null;
            }
            double slope = (y2 - y1) / (x2 - x1);
            double offset = y1 - slope * x1;
            return new double[2] { slope, offset };
        }

        /// <summary>
        /// Builds a ColorValue from the 0–1 channel fractions of z0rek; alpha is not carried over.
        /// </summary>
        internal static ColorValue z0eek(Color color)
        {
            return new ColorValue(z0rek(color));
        }

        public static bool z0zak(Type type)
        {
            return type.IsInterface;
        }

        /// <summary>
        /// Writes count strings, one slot of step bytes each starting at offset, through z0lek,
        /// which encodes with Encoding.Default.
        /// </summary>
        public static void z0zwk(byte[] buffer, int offset, string[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0lek(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Builds a new array with first's bytes followed by second's, starting at index
        /// first.Length, so {1, 2} and {3} give {1, 2, 3}. Neither input is modified.
        /// </summary>
        public static byte[] z0oek(byte[] first, byte[] second)
        {
            byte[] destinationArray = new byte[first.Length + second.Length];
            Array.Copy(first, destinationArray, first.Length);
            Array.Copy(second, 0, destinationArray, first.Length, second.Length);
            return destinationArray;
        }

        public static bool z0mak(Type type)
        {
            return type.IsGenericTypeDefinition;
        }


        /// <summary>
        /// Encodes with Encoding.Default, which depends on the runtime and system code page, and
        /// copies every encoded byte into buffer at offset. Array.Copy throws ArgumentException
        /// when they do not fit.
        /// </summary>
        public static void z0lek(byte[] buffer, int offset, string value, int length)
        {
            byte[] bytes = Encoding.Default.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, bytes.Length);
        }

        public static bool z0lqk(Type type)
        {
            return type.IsGenericType;
        }

        /// <summary>
        /// Reads count unsigned 16-bit values through z0nwk at offset, offset + step and so on.
        /// </summary>
        public static void z0mwk(ref ushort[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0nwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads count unsigned 32-bit values through z0xqk, one every step bytes.
        /// </summary>
        public static void z0swk(ref uint[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0xqk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// A null type throws ArgumentNullException through z0erk. The type is accepted when it is
        /// assignable to the type resolved from z0ZzZzmvg.z0awh, or when z0ZzZzwak.z0kdk reports a
        /// match against the type resolved from z0ZzZzmvg.z0nzj.
        /// </summary>
        public static bool z0aqk(Type type)
        {
            z0erk(type, z0ZzZzxhf.z0ddk);
            if (z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0awh).IsAssignableFrom(type))
            {
                return true;
            }
            if (z0ZzZzwak.z0kdk(type, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nzj)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves time by value units of the given kind, optionally truncating it first to the start
        /// of that unit. With Hour and truncate, 14:37:20 plus 2 becomes 14:00:00 and then
        /// 16:00:00. Truncation rebuilds the DateTime from its fields, which drops milliseconds and
        /// resets Kind to Unspecified. An unlisted unit returns time unchanged.
        /// </summary>
        public static DateTime z0yak(DateTime time, double value, DCTimeUnit unit, bool truncate)
        {
            DateTime dateTime = time;
            switch (unit)
            {
                case DCTimeUnit.Day:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
                    }
                    dateTime = dateTime.AddDays(value);
                    break;
                case DCTimeUnit.Week:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
                    }
                    dateTime = dateTime.AddDays(value);
                    break;
                // Year and Month cast value to int, so a fractional amount such as 1.7 moves by
                // one unit only. AddMonths and AddYears clamp the day to the target month's
                // length.
                case DCTimeUnit.Year:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, 1, 1, 0, 0, 0);
                    }
                    dateTime = dateTime.AddYears((int)value);
                    break;
                // Seconds are never truncated, even when truncate is true.
                case DCTimeUnit.Second:
                    dateTime = dateTime.AddSeconds(value);
                    break;
                case DCTimeUnit.Minute:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0);
                    }
                    dateTime = dateTime.AddMinutes(value);
                    break;
                case DCTimeUnit.Hour:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0);
                    }
                    dateTime = dateTime.AddHours(value);
                    break;
                case DCTimeUnit.Month:
                    if (truncate)
                    {
                        dateTime = new DateTime(dateTime.Year, dateTime.Month, 1, 0, 0, 0);
                    }
                    dateTime = dateTime.AddMonths((int)value);
                    break;
            }
            return dateTime;
        }

        /// <summary>
        /// Throws ArgumentNullException carrying name when value is null; a boxed value type is
        /// never null here.
        /// </summary>
        public static void z0erk(object value, string name)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Tells whether the module at column x, row y is inverted under QR code data mask pattern
        /// 0 to 7; each case yields zero exactly when the mask condition holds. For pattern 0 at
        /// (1, 2), (2 + 1) &amp; 1 is 1, so that module stays as it is. z0ZzZzrtk.z0gdk rejects
        /// invalid patterns first, and the default branch throws as a second guard.
        /// </summary>
        public static bool z0fak(int maskPattern, int x, int y)
        {
            if (!z0ZzZzrtk.z0gdk(maskPattern))
            {
                throw new System.ArgumentException(z0ZzZzdff.z0adk);
            }
            int num;
            switch (maskPattern)
            {
                case 0:
                    num = (y + x) & 1;
                    break;
                case 1:
                    num = y & 1;
                    break;
                case 2:
                    num = x % 3;
                    break;
                case 3:
                    num = (y + x) % 3;
                    break;
                case 4:
                    // Pattern 4 takes the parity of z0ZzZzhtk.z0zfk(y, 1) plus x / 3, where the
                    // integer division groups columns in threes.
                    num = (z0ZzZzhtk.z0zfk(y, 1) + x / 3) & 1;
                    break;
                case 5:
                    {
                        int product = y * x;
                        // Pattern 5 is zero only when the product is both even and a multiple of
                        // three. A product of 6 gives 0 + 0 and inverts the module; a product of 4
                        // gives 0 + 1 and keeps it.
                        num = (product & 1) + product % 3;
                        break;
                    }
                case 6:
                    {
                        int product = y * x;
                        num = ((product & 1) + product % 3) & 1;
                        break;
                    }
                case 7:
                    {
                        int product = y * x;
                        num = (product % 3 + ((y + x) & 1)) & 1;
                        break;
                    }
                default:
                    throw new System.ArgumentException(z0ZzZzijf.z0jsk + maskPattern.ToString());
            }
            return num == 0;
        }

        /// <summary>
        /// Sets or clears the bits of flag in value: for value 5 (binary 101) and flag 4, setting
        /// yields 5 and clearing yields 1.
        /// </summary>
        public static int z0jyk(int value, int flag, bool set)
        {
            if (!set)
            {
                return value & ~flag;
            }
            return value | flag;
        }

        /// <summary>
        /// Parses text as a float and reports problems through message, which is only assigned,
        /// never cleared. Empty text returns NaN and sets message unless allowEmpty. Text that
        /// float.TryParse rejects under the current culture also returns NaN but leaves message
        /// untouched. A parsed value outside the limits, as judged by z0frk, sets a formatted
        /// message unless ignoreRange, and is still returned.
        /// </summary>
        public static float z0grk_jiejie20250110151206(string text, float upperLimit, float lowerLimit, ref string message, bool allowEmpty, bool ignoreRange)
        {
            if (string.IsNullOrEmpty(text))
            {
                if (!allowEmpty)
                {
                    message = z0ZzZzurk.z0udk();
                }
                return float.NaN;
            }
            float value = 0f;
            if (!float.TryParse(text, out value))
            {
                return float.NaN;
            }
            if (z0frk(value, upperLimit, lowerLimit) && !ignoreRange)
            {
                // The format receives upperLimit as argument 0 and lowerLimit as argument 1.
                message = string.Format(z0ZzZzurk.z0zdk(), upperLimit, lowerLimit);
            }
            return value;
        }

        /// <summary>
        /// Maps a GDI+ LineCap to a cap object sized by width; Custom also passes customCap. Flat,
        /// NoAnchor, AnchorMask and any other unlisted value return null.
        /// </summary>
        internal static z0ZzZziih z0eyk(LineCap cap, z0ZzZzzkh customCap, double width)
        {
            switch (cap)
            {
                case LineCap.Triangle:
                    return new z0ZzZzzih(width);
                case LineCap.DiamondAnchor:
                    return new z0ZzZzmih(width);
                case LineCap.SquareAnchor:
                    return new z0ZzZzxih(width);
                case LineCap.ArrowAnchor:
                    return new z0ZzZzoih(width);
                case LineCap.RoundAnchor:
                    return new z0ZzZzcih(width);
                case LineCap.Custom:
                    return new z0ZzZzpih(customCap, width);
                case LineCap.Round:
                    return new z0ZzZzkih(width);
                case LineCap.Square:
                    return new z0ZzZzjih(width);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a UTF-16 char from the two bytes at offset in machine byte order.
        /// </summary>
        public static void z0twk(ref char value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToChar(buffer, offset);
        }

        /// <summary>
        /// Decodes count fixed-width strings, each from exactly step bytes with Encoding.Default.
        /// Padding bytes inside a slot, such as zeros, end up in the string as characters.
        /// </summary>
        public static void z0owk(ref string[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                values[i] = Encoding.Default.GetString(buffer, offset, step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads the four bytes at offset as a single-precision float in machine byte order.
        /// </summary>
        public static void z0hwk(ref float value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToSingle(buffer, offset);
        }

        /// <summary>
        /// Rotates the four corners of rect about center by angle radians through z0ztk, keeping
        /// z0xtk's corner order. The result is a general quadrilateral, not a RectangleF.
        /// </summary>
        public static PointF[] z0btk(PointF center, RectangleF rect, double angle)
        {
            PointF[] array = z0xtk(rect);
            int num = 0;
            while (num < array.Length)
            {
                array[num] = z0ztk(center, array[num], angle);
                num++;
            }
            return array;
        }

        /// <summary>
        /// Writes count floats through z0wwk, each copying step bytes of the four-byte value.
        /// </summary>
        public static void z0zqk(byte[] buffer, int offset, float[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0wwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Orders byte arrays first by length, then by the first differing byte, so {9} sorts
        /// before {0, 0} and {1, 2} before {1, 3}. Equal content returns 0.
        /// </summary>
        public static int z0jqk(byte[] first, byte[] second)
        {
            int lengthCompare = first.Length.CompareTo(second.Length);
            if (lengthCompare != 0)
            {
                return lengthCompare;
            }
            for (int i = 0; i < first.Length; i++)
            {
                int itemCompare = first[i].CompareTo(second[i]);
                if (itemCompare != 0)
                {
                    return itemCompare;
                }
            }
            return 0;
        }

        /// <summary>
        /// XORs every byte of data in place with key; applying it twice with the same key restores
        /// the input.
        /// </summary>
        public static void z0nek(byte[] data, byte key)
        {
            int length = data.Length;
            for (int j = 0; j < length; j++)
            {
                data[j] = (byte)(data[j] ^ key);
            }
        }

        /// <summary>
        /// BitConverter gives a bool as one byte, 1 or 0, and length bytes are copied from it, so a
        /// length above 1 makes Array.Copy throw.
        /// </summary>
        public static void z0kwk(byte[] buffer, int offset, bool value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Turns a Color into text through z0ZzZzxbj.z0zfk with a default; z0qrk calls the
        /// same-named helper with a string and returns a Color.
        /// </summary>
        public static string z0ark(Color color, Color defaultColor)
        {
            return z0ZzZzxbj.z0zfk(color, defaultColor);
        }


        /// <summary>
        /// Writes count bools through z0kwk, one every step bytes; step is also passed on as the
        /// copy length.
        /// </summary>
        public static void z0xwk(byte[] buffer, int offset, bool[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0kwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads the eight bytes at offset as a double in machine byte order.
        /// </summary>
        public static void z0cwk(ref double value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToDouble(buffer, offset);
        }

        /// <summary>
        /// Copies the first length bytes of the short's BitConverter output. With length 1 on a
        /// little-endian machine only the low byte is stored, and a length above 2 throws.
        /// </summary>
        public static void z0qwk(byte[] buffer, int offset, short value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// After reader.z0ldk(8), reads a 32-bit count and then that many 32-bit offsets, all
        /// before building any record. It then builds one z0ZzZzkth per offset in table order,
        /// passing each offset to reader.z0zfk first. z0ZzZzpvg.z0zfk releases the reader even when
        /// a read throws.
        /// </summary>
        internal static z0ZzZzkth[] z0urk(byte[] data)
        {
            z0ZzZzjth reader = new z0ZzZzjth(data);
            try
            {
                reader.z0ldk(8);
                // The unsigned cast keeps counts and offsets with the top bit set from turning
                // negative.
                long count = (uint)reader.z0kdk();
                long[] offsets = new long[count];
                for (int i = 0; i < count; i++)
                {
                    offsets[i] = (uint)reader.z0kdk();
                }
                z0ZzZzkth[] result = new z0ZzZzkth[count];
                for (long i = 0L; i < count; i++)
                {
                    reader.z0zfk(offsets[i]);
                    result[i] = new z0ZzZzkth(reader);
                }
                return result;
            }
            finally
            {
                if (reader != null)
                {
                    z0ZzZzpvg.z0zfk(reader);
                }
            }
        }

        /// <summary>
        /// Builds the command's SQL from a template. VariableString.AnalyseVariableString splits
        /// text on startFlag and endFlag into alternating pieces: even indexes are literal text and
        /// odd indexes are variable names resolved through valueProvider. Pieces {"a ", "x", " b"}
        /// produce "a ", then x's rendering, then " b". Names that start with the z0ZzZzhhf.z0psk
        /// prefix become real command parameters unless style is Macro; every other value is
        /// written into the text itself.
        /// </summary>
        public static void z0eak(IDbCommand command, string text, string startFlag, string endFlag, RenraNia.Data.ParameterStyle style, z0ZzZzfph valueProvider)
        {
            if (command == null)
            {
                throw new ArgumentNullException(z0ZzZzwhf.z0gak);
            }
            // Empty text returns before anything is cleared, so the earlier CommandText and
            // Parameters survive unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (string.IsNullOrEmpty(startFlag))
            {
                throw new ArgumentNullException(z0ZzZzvlf.z0gdk);
            }
            if (string.IsNullOrEmpty(endFlag))
            {
                throw new ArgumentNullException(z0ZzZzrlf.z0kqk_jiejie20250110151206);
            }
            if (valueProvider == null)
            {
                throw new ArgumentNullException(z0ZzZzqjf.z0tdk);
            }
            // Existing parameters are cleared first. A name repeated in the template adds one
            // parameter per occurrence, all with the same ParameterName.
            command.Parameters.Clear();
            StringBuilder stringBuilder = new StringBuilder();
            string[] items = RenraNia.Common.VariableString.AnalyseVariableString(text, startFlag, endFlag, true);
            for (int index = 0; index < items.Length; index++)
            {
                if (index % 2 == 0)
                {
                    stringBuilder.Append(items[index]);
                    continue;
                }
                string name = items[index];
                // The prefix only marks a parameter and is stripped before lookup, so the provider
                // sees the bare name.
                bool isParameter = name.StartsWith(z0ZzZzhhf.z0psk);
                if (isParameter)
                {
                    name = name.Substring(1);
                }
                object value = valueProvider.Invoke(name);
                // In Macro style, prefixed names are inlined as text just like plain variables.
                bool useN = isParameter && style != RenraNia.Data.ParameterStyle.Macro;
                if (useN)
                {
                    string parameterName = z0ZzZzcjf.z0cdk + name;
                    // Only the placeholder text depends on style. Anonymous writes the bare
                    // z0ZzZzygf.z0jdk token with no name; the other styles put a style-specific
                    // token before parameterName; unlisted styles use the SQL Server form. The
                    // parameter object itself always carries parameterName.
                    switch (style)
                    {
                        case RenraNia.Data.ParameterStyle.Anonymous:
                            stringBuilder.Append(z0ZzZzygf.z0jdk);
                            break;
                        case RenraNia.Data.ParameterStyle.SQLServerStyle:
                            stringBuilder.Append(z0ZzZzhhf.z0psk + parameterName);
                            break;
                        case RenraNia.Data.ParameterStyle.OracleStyle:
                            stringBuilder.Append(z0ZzZzbkf.z0tsk + parameterName);
                            break;
                        case RenraNia.Data.ParameterStyle.MySQL:
                            stringBuilder.Append(z0ZzZzygf.z0jdk + parameterName);
                            break;
                        default:
                            stringBuilder.Append(z0ZzZzhhf.z0psk + parameterName);
                            break;
                    }
                    IDbDataParameter idbDataParameter = command.CreateParameter();
                    idbDataParameter.ParameterName = parameterName;
                    idbDataParameter.Value = value;
                    command.Parameters.Add(idbDataParameter);
                }
                else
                {
                    // Null and DBNull are inlined as the z0ZzZztkf.z0aak text; any other value is
                    // inlined through its ToString.
                    if (value == null || DBNull.Value.Equals(value))
                    {
                        stringBuilder.Append(z0ZzZztkf.z0aak);
                    }
                    else
                    {
                        stringBuilder.Append(value.ToString());
                    }
                }
            }
            command.CommandText = stringBuilder.ToString();
        }

        public static bool z0bak(Type type)
        {
            return type.IsClass;
        }

        /// <summary>
        /// BaseType is null for object itself and for interfaces.
        /// </summary>
        public static Type z0kqk(Type type)
        {
            return type.BaseType;
        }

        /// <summary>
        /// Passes left, top, right and bottom rather than width and height, so rect (10, 20, 30,
        /// 40) gives 10, 20, 40 and 60.
        /// </summary>
        internal static z0ZzZzrfh z0wek(RectangleF rect)
        {
            float x = rect.X;
            float y = rect.Y;
            return new z0ZzZzrfh(x, y, rect.Width + x, rect.Height + y);
        }

        /// <summary>
        /// Converts the object on the stack to type: unbox.any for value types, which yields the
        /// value itself, and castclass for reference types. Both throw InvalidCastException at run
        /// time on a mismatched object.
        /// </summary>
        public static void z0krk(ILGenerator generator, Type type)
        {
            if (z0vak(type))
            {
                generator.Emit(OpCodes.Unbox_Any, type);
            }
            else
            {
                generator.Emit(OpCodes.Castclass, type);
            }
        }

        /// <summary>
        /// Compares byte arrays by content. The same reference, including both null, returns true;
        /// a single null returns false.
        /// </summary>
        public static bool z0bek(byte[] first, byte[] second)
        {
            if (first == second)
            {
                return true;
            }
            if (first == null || second == null)
            {
                return false;
            }
            if (first.Length != second.Length)
            {
                return false;
            }
            for (int j = 0; j < first.Length; j++)
            {
                if (first[j] != second[j])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Multiplies by 0.0254, the number of metres in an inch, so 100 becomes 2.54; z0jtk
        /// divides by the same factor.
        /// </summary>
        public static double z0ktk(double value)
        {
            return value * 0.0254;
        }

        /// <summary>
        /// QR code dark-balance penalty: the share of cells equal to 1 becomes a percentage, and
        /// its distance from 50 is truncated to whole points. Every full 5 points add 10. With 52
        /// dark cells out of 100 the distance is 2 and the penalty 0; with 61 out of 100, 11 / 5 =
        /// 2 gives 20.
        /// </summary>
        public static int z0wak(z0ZzZzotk code)
        {
            int num = 0;
            sbyte[][] array = code.z0ldk();
            int num2 = code.z0kdk();
            int num3 = code.z0jdk();
            for (int i = 0; i < num3; i++)
            {
                for (int j = 0; j < num2; j++)
                {
                    if (array[i][j] == 1)
                    {
                        num++;
                    }
                }
            }
            int num4 = code.z0jdk() * code.z0kdk();
            double num5 = num / (double)num4;
            return Math.Abs((int)(num5 * 100.0 - 50.0)) / 5 * 10;
        }

        /// <summary>
        /// Rescales value between resolutions. Equal dpi return value untouched; otherwise z0kak
        /// multiplies by the rate from z0hak and rounds.
        /// </summary>
        internal static int z0gak(int value, float fromDpi, float toDpi)
        {
            if (fromDpi == toDpi)
            {
                return value;
            }
            return z0kak(value, z0hak(fromDpi, toDpi));
        }

        /// <summary>
        /// Tests whether pattern occurs in data at startIndex. A startIndex outside data throws
        /// ArgumentOutOfRangeException, with a message built from the index, a separator constant
        /// and data.Length.
        /// </summary>
        public static bool z0pek(byte[] pattern, byte[] data, int startIndex)
        {
            if (pattern == null)
            {
                throw new System.ArgumentNullException(z0ZzZzwgf.z0lak);
            }
            if (data == null)
            {
                throw new System.ArgumentNullException(z0ZzZzdhf.z0xsk);
            }
            if (startIndex < 0 || startIndex >= data.Length)
            {
                string text = startIndex.ToString();
                string text2 = z0ZzZzjkf.z0ddk;
                int num3 = data.Length;
                throw new System.ArgumentOutOfRangeException(text + text2 + num3.ToString());
            }
            // Returns false whenever pattern.Length + startIndex reaches data.Length; with 6 bytes
            // of data, a 2-byte pattern is compared only at index 3 or earlier.
            if (pattern.Length + startIndex >= data.Length)
            {
                return false;
            }
            for (int m = 0; m < pattern.Length; m++)
            {
                int num = m + startIndex;
                if (num >= data.Length)
                {
                    return false;
                }
                if (pattern[m] != data[num])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes count ushorts through z0awk, one every step bytes.
        /// </summary>
        public static void z0dek(byte[] buffer, int offset, ushort[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0awk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads the four bytes at offset as an int in machine byte order.
        /// </summary>
        public static void z0lwk(ref int value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToInt32(buffer, offset);
        }

        /// <summary>
        /// QR code run penalty: rows scored by z0dak with horizontal true, plus columns scored with
        /// false.
        /// </summary>
        public static int z0aak(z0ZzZzotk code)
        {
            return z0dak(code, true) + z0dak(code, false);
        }

        /// <summary>
        /// Scores runs of equal cells along one direction. A run reaching 5 adds 3 and each further
        /// cell adds 1, so a run of 7 costs 3 + 1 + 1 = 5. Resetting only runLength at the end of a
        /// line is enough: a first cell equal to the stale previous value then counts as 1, the
        /// same as a fresh run.
        /// </summary>
        internal static int z0dak(z0ZzZzotk code, bool horizontal)
        {
            int penalty = 0;
            int runLength = 0;
            int previous = -1;
            // Both loops run count times, with count taken from z0kdk() for rows or z0jdk() for
            // columns.
            int count = horizontal ? code.z0kdk() : code.z0jdk();
            sbyte[][] matrix = code.z0ldk();
            for (int outer = 0; outer < count; outer++)
            {
                for (int inner = 0; inner < count; inner++)
                {
                    int cell = horizontal ? matrix[outer][inner] : matrix[inner][outer];
                    if (cell == previous)
                    {
                        runLength++;
                        if (runLength == 5)
                        {
                            penalty += 3;
                        }
                        else if (runLength > 5)
                        {
                            penalty++;
                        }
                    }
                    else
                    {
                        runLength = 1;
                        previous = cell;
                    }
                }
                runLength = 0;
            }
            return penalty;
        }

        /// <summary>
        /// Parses text as a number in the current culture and divides by 0.0254, turning metres
        /// into inches, so "0.254" gives 10. Null or unparsable text returns defaultValue without
        /// conversion.
        /// </summary>
        public static double z0jtk(string text, double defaultValue)
        {
            double value = 0d;
            if (double.TryParse(text, out value))
            {
                return value / 0.0254;
            }
            return defaultValue;
        }

        /// <summary>
        /// Clips line segments to clipRect in place. points holds pairs, segment k being points[2k]
        /// and points[2k+1]; a segment with no visible part becomes two copies of (int.MinValue,
        /// int.MinValue) as a sentinel. An empty rectangle, or a null, empty or odd-length array,
        /// throws.
        /// </summary>
        public static void z0qyk(Rectangle clipRect, Point[] points)
        {
            if (clipRect.IsEmpty)
            {
                throw new ArgumentException(z0ZzZzllf.z0ask, z0ZzZzoxg.z0cak);
            }
            if (points == null)
            {
                throw new ArgumentNullException(z0ZzZznxg.z0kqk);
            }
            if (points.Length == 0)
            {
                throw new ArgumentException(z0ZzZzbxg.z0qak, z0ZzZznxg.z0kqk);
            }
            if (points.Length % 2 != 0)
            {
                throw new ArgumentException(z0ZzZzxlf.z0ask, z0ZzZznxg.z0kqk);
            }
            Point emptyPoint = new Point(int.MinValue, int.MinValue);
            int left = clipRect.Left;
            int top = clipRect.Top;
            int right = clipRect.Right;
            int bottom = clipRect.Bottom;
            for (int index = 0; index < points.Length; index += 2)
            {
                Point point1 = points[index];
                Point point2 = points[index + 1];
                bool inside1 = clipRect.Contains(point1);
                // A zero-length segment is kept or replaced with the sentinel according to whether
                // its single point lies inside.
                if (point1.Equals(point2))
                {
                    if (!inside1)
                    {
                        points[index] = emptyPoint;
                        points[index + 1] = emptyPoint;
                    }
                    continue;
                }
                bool inside2 = clipRect.Contains(point2);
                // Contains counts Right and Bottom as outside while the clamping below accepts
                // them, so a point on those edges goes through clamping and comes back unchanged.
                if (inside1 & inside2)
                {
                    continue;
                }
                // Vertical and horizontal segments are clamped directly on their varying
                // coordinate. Handling them here keeps the slope below finite and nonzero, so the
                // divisions by slope never divide by zero.
                if (point1.X == point2.X)
                {
                    if (point1.X >= left && point1.X <= right)
                    {
                        points[index].Y = z0fyk(point1.Y, top, bottom);
                        points[index + 1].Y = z0fyk(point2.Y, top, bottom);
                    }
                    else
                    {
                        points[index] = emptyPoint;
                        points[index + 1] = emptyPoint;
                    }
                    continue;
                }
                if (point1.Y == point2.Y)
                {
                    if (point1.Y >= top && point1.Y <= bottom)
                    {
                        points[index].X = z0fyk(point1.X, left, right);
                        points[index + 1].X = z0fyk(point2.X, left, right);
                    }
                    else
                    {
                        points[index] = emptyPoint;
                        points[index + 1] = emptyPoint;
                    }
                    continue;
                }
                double[] line = z0ayk(point1.X, point1.Y, point2.X, point2.Y);
                double slope = line[0];
                double offset = line[1];
                // Each endpoint is first moved along the line onto a violated vertical boundary,
                // then onto a horizontal one, truncating to int at each move. With rect 0..10 by
                // 0..10 and segment (−5, 0)–(5, 10), the slope is 1 and the offset 5. point1 moves
                // to (0, 5), and point2 passes the range checks unchanged, so the segment becomes
                // (0, 5)–(5, 10).
                if (point1.X < left)
                {
                    point1.X = left;
                    point1.Y = (int)(slope * point1.X + offset);
                }
                else if (point1.X > right)
                {
                    point1.X = right;
                    point1.Y = (int)(slope * point1.X + offset);
                }
                if (point1.Y < top)
                {
                    point1.Y = top;
                    point1.X = (int)((point1.Y - offset) / slope);
                }
                else if (point1.Y > bottom)
                {
                    point1.Y = bottom;
                    point1.X = (int)((point1.Y - offset) / slope);
                }
                if (point2.X < left)
                {
                    point2.X = left;
                    point2.Y = (int)(slope * point2.X + offset);
                }
                else if (point2.X > right)
                {
                    point2.X = right;
                    point2.Y = (int)(slope * point2.X + offset);
                }
                if (point2.Y < top)
                {
                    point2.Y = top;
                    point2.X = (int)((point2.Y - offset) / slope);
                }
                else if (point2.Y > bottom)
                {
                    point2.Y = bottom;
                    point2.X = (int)((point2.Y - offset) / slope);
                }
                // If either endpoint still lies outside after clamping, the line misses the
                // rectangle and the pair becomes the sentinel.
                bool visible = point1.X >= left && point1.X <= right
                    && point1.Y >= top && point1.Y <= bottom
                    && point2.X >= left && point2.X <= right
                    && point2.Y >= top && point2.Y <= bottom;
                if (visible)
                {
                    points[index] = point1;
                    points[index + 1] = point2;
                }
                else
                {
                    points[index] = emptyPoint;
                    points[index + 1] = emptyPoint;
                }
            }
        }

        /// <summary>
        /// Returns the rectangle's centre point.
        /// </summary>
        public static PointF z0otk(RectangleF rect)
        {
            return new PointF(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f);
        }

        /// <summary>
        /// Parses text into a Color through z0ZzZzxbj.z0zfk, with defaultColor passed along.
        /// </summary>
        public static Color z0qrk(string text, Color defaultColor)
        {
            return z0ZzZzxbj.z0zfk(text, defaultColor);
        }

        /// <summary>
        /// Maps each precision mode to a format-string constant; unlisted modes fall back to the
        /// same constant as Second.
        /// </summary>
        public static string z0srk(DateTimePrecisionMode mode)
        {
            switch (mode)
            {
                case DateTimePrecisionMode.NoLimited:
                    return z0ZzZzldf.z0gdk;
                case DateTimePrecisionMode.Second:
                    return z0ZzZzqlf.z0oak;
                case DateTimePrecisionMode.Minute:
                    return z0ZzZzqkf.z0jqk;
                case DateTimePrecisionMode.Hour:
                    return z0ZzZzekf.z0fak;
                case DateTimePrecisionMode.Day:
                    return z0ZzZzglf.z0bak;
                case DateTimePrecisionMode.Month:
                    return z0ZzZzylf.z0edk;
                case DateTimePrecisionMode.Year:
                    return z0ZzZzjjf.z0rsk;
                default:
                    return z0ZzZzqlf.z0oak;
            }
        }

        /// <summary>
        /// Scans JPEG marker segments and returns a copy of data with one 16-bit big-endian field
        /// replaced by value; data itself is not modified. The field lies three bytes after the
        /// first start-of-frame marker, past the length bytes and the precision byte, where a frame
        /// header holds its line count.
        /// </summary>
        internal static byte[] z0mqk_jiejie20250110151206(byte[] data, int value)
        {
            MemoryStream stream = new MemoryStream(data);
            try
            {
                z0ZzZzddh reader = new z0ZzZzddh(stream);
                while (true)
                {
                    // Every segment must begin with byte 255; when it does not, z0ZzZzalh.z0kdk()
                    // is called.
                    if (reader.z0zfk() != 255)
                    {
                        z0ZzZzalh.z0kdk();
                    }
                    byte marker = reader.z0zfk();
                    // Markers 192–195, 197–199 and 201–203 are start-of-frame codes; 196 and 200
                    // fall inside that span but are not frames.
                    bool isFrame = (marker >= 192 && marker <= 195)
                        || (marker >= 197 && marker <= 199)
                        || (marker >= 201 && marker <= 203);
                    if (isFrame)
                    {
                        // After the marker byte the stream stands on the segment length, so +3
                        // passes the length and the precision byte.
                        int position = (int)stream.Position + 3;
                        byte[] result = (byte[])data.Clone();
                        // value is stored high byte first, so 600 becomes 2 and then 88.
                        result[position] = (byte)(value >> 8);
                        result[position + 1] = (byte)value;
                        return result;
                    }
                    // Markers 216 and 217 stand alone and carry no length; every other segment is
                    // skipped by the length that reader.z0ldk() returns.
                    bool hasLength = marker != 216 && marker != 217;
                    if (hasLength)
                    {
                        stream.Position += reader.z0ldk();
                    }
                }
            }
            finally
            {
                if (stream != null)
                {
                    z0ZzZzpvg.z0zfk(stream);
                }
            }
        }

        /// <summary>
        /// ContainsGenericParameters is true for open definitions and for constructed types with
        /// any unassigned parameter; z0mak's IsGenericTypeDefinition is true only for the
        /// definition itself.
        /// </summary>
        public static bool z0nak(Type type)
        {
            return type.ContainsGenericParameters;
        }

        public static bool z0cak(Type type)
        {
            return type.IsAbstract;
        }

        public static PointF[] z0xtk(RectangleF rect)
        {
            PointF[] result = new PointF[4];
            result[0] = new PointF(rect.X, rect.Y);
            result[1] = new PointF(rect.Right, rect.Y);
            result[2] = new PointF(rect.Right, rect.Bottom);
            result[3] = new PointF(rect.Left, rect.Bottom);
            return result;
        }

        /// <summary>
        /// Truncates time to the given precision, so Minute turns 14:37:20.5 into 14:37:00. Each
        /// truncating branch rebuilds the DateTime from its fields, which drops finer ticks and
        /// resets Kind to Unspecified. NoLimited and unlisted modes return time as is.
        /// </summary>
        public static DateTime z0drk(DateTime time, DateTimePrecisionMode mode)
        {
            switch (mode)
            {
                case DateTimePrecisionMode.Minute:
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0);
                case DateTimePrecisionMode.Hour:
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, 0, 0);
                case DateTimePrecisionMode.NoLimited:
                    return time;
                case DateTimePrecisionMode.Second:
                    // Second keeps whole seconds and discards only milliseconds and finer ticks.
                    return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
                case DateTimePrecisionMode.Day:
                    return new DateTime(time.Year, time.Month, time.Day);
                case DateTimePrecisionMode.Month:
                    return new DateTime(time.Year, time.Month, 1);
                case DateTimePrecisionMode.Year:
                    return new DateTime(time.Year, 1, 1);
                default:
                    return time;
            }
        }

        /// <summary>
        /// True for token codes 13 through 15.
        /// </summary>
        internal static bool z0yrk(z0ZzZzfsk token)
        {
            int value = (int)token;
            return value >= 13 && value <= 15;
        }

        /// <summary>
        /// Integer version of z0ztk. It subtracts angle, in radians, from the point's polar angle
        /// about center and truncates each coordinate toward zero, so repeated rotations can drift
        /// by a pixel.
        /// </summary>
        public static Point z0kyk(Point center, Point point, double angle)
        {
            if (center.X == point.X && center.Y == point.Y)
            {
                return point;
            }
            double distance = (point.X - center.X) * (point.X - center.X) + (point.Y - center.Y) * (point.Y - center.Y);
            distance = Math.Sqrt(distance);
            double radian = Math.Atan2(point.Y - center.Y, point.X - center.X);
            radian -= angle;
            Point result = Point.Empty;
            result.X = (int)(center.X + distance * Math.Cos(radian));
            result.Y = (int)(center.Y + distance * Math.Sin(radian));
            return result;
        }

        /// <summary>
        /// Turns a digit value into a character: 0–9 become '0'–'9' and 10 upward become 'a', 'b'
        /// and so on, so 11 gives 'b'. Values above 35 run past 'z'.
        /// </summary>
        public static char z0xrk(int value)
        {
            if (value > 9)
            {
                return (char)(value - 10 + 97);
            }
            return (char)(value + 48);
        }

        /// <summary>
        /// Looks up a resource named baseName plus the z0ZzZznff.z0qsk suffix through
        /// z0ZzZzmpj.z0zfk and builds a ResourceManager for it. A null or empty baseName throws; no
        /// match returns null.
        /// </summary>
        public static ResourceManager z0bqk(string baseName, Assembly assembly)
        {
            if (string.IsNullOrEmpty(baseName))
            {
                throw new ArgumentNullException(z0ZzZznhf.z0fsk);
            }
            string resourceName = z0ZzZzmpj.z0zfk(baseName + z0ZzZznff.z0qsk, assembly);
            if (resourceName == null)
            {
                return null;
            }
            // ResourceManager receives the found name without its final ten characters.
            return new ResourceManager(resourceName.Substring(0, resourceName.Length - 10), assembly);
        }

        /// <summary>
        /// QR code block penalty: every 2×2 square of equal cells adds 3, and overlapping squares
        /// count separately, so a uniform 3×3 area scores 4 × 3 = 12.
        /// </summary>
        public static int z0qak(z0ZzZzotk code)
        {
            int penalty = 0;
            sbyte[][] matrix = code.z0ldk();
            int width = code.z0kdk();
            int height = code.z0jdk();
            for (int row = 0; row < height - 1; row++)
            {
                for (int col = 0; col < width - 1; col++)
                {
                    int cell = matrix[row][col];
                    if (cell == matrix[row][col + 1]
                        && cell == matrix[row + 1][col]
                        && cell == matrix[row + 1][col + 1])
                    {
                        penalty += 3;
                    }
                }
            }
            return penalty;
        }

        /// <summary>
        /// Clamps value into [minValue, maxValue]: (15, 0, 10) gives 10 and (−3, 0, 10) gives 0.
        /// </summary>
        public static int z0fyk(int value, int minValue, int maxValue)
        {
            if (value < minValue)
            {
                return minValue;
            }
            if (value > maxValue)
            {
                return maxValue;
            }
            return value;
        }

        /// <summary>
        /// Reads count floats through z0hwk, one every step bytes.
        /// </summary>
        public static void z0kek(ref float[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0hwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 becomes 2 and
        /// 3.5 becomes 4. Results outside the int range throw OverflowException.
        /// </summary>
        internal static int z0kak(int value, double rate)
        {
            return Convert.ToInt32(value * rate);
        }

        /// <summary>
        /// BitConverter.ToBoolean gives true for any nonzero byte.
        /// </summary>
        public static void z0pwk(ref bool value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToBoolean(buffer, offset);
        }

        /// <summary>
        /// Writes count uints through z0jwk, one every step bytes.
        /// </summary>
        public static void z0cqk(byte[] buffer, int offset, uint[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0jwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Measures a nested list by following first elements: the outer count, then list[0]'s
        /// count, then list[0][0]'s, until rank lengths are collected. It stops early at an empty
        /// list or at a first element that is not an IList. [[1, 2], [3, 4]] with rank 2 gives {2,
        /// 2}, while [] gives {0}.
        /// </summary>
        internal static IList<int> z0sqk(IList list, int rank)
        {
            List<int> lengths = new List<int>();
            IList current = list;
            while (true)
            {
                lengths.Add(current.Count);
                if (lengths.Count == rank)
                {
                    break;
                }
                if (current.Count == 0)
                {
                    break;
                }
                object first = current[0];
                if (first is IList)
                {
                    current = (IList)first;
                }
                else
                {
                    break;
                }
            }
            return lengths;
        }

        /// <summary>
        /// Builds a diagnostic text from a format string stored as Base64 in z0ZzZzpkf.z0wak. The
        /// first 79 decoded bytes are each XORed with 119 plus their index before UTF-8 decoding,
        /// so the data must hold at least 79 bytes. Arguments 0 to 6 are the module's PE kind and
        /// machine, a name from z0ZzZzwmg.z0ldk(), two XTextDocument values, the runtime version
        /// and an assembly location.
        /// </summary>
        internal static string z0ryk()
        {
            Type type = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yyk);
            PortableExecutableKinds peKind = PortableExecutableKinds.ILOnly;
            ImageFileMachine machine = ImageFileMachine.I386;
            // GetPEKind overwrites both initial values through its out parameters.
            type.Module.GetPEKind(out peKind, out machine);
            string format = z0ZzZzpkf.z0wak;
            byte[] bytes = Convert.FromBase64String(format);
            for (int index = 0; index < 79; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (119 + index));
            }
            format = Encoding.UTF8.GetString(bytes);
            return string.Format(format, new object[]
            {
                peKind,
                machine.ToString(),
                z0ZzZzwmg.z0ldk().Name,
                XTextDocument.z0lsk(),
                Environment.Version.ToString(),
                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kij).Assembly.Location,
                XTextDocument.z0xqk()
            });
        }

        /// <summary>
        /// Three-way comparison with tolerance: differences within tolerance count as equal. With
        /// tolerance 0.01, 1.005 against 1 gives 0 and 1.02 against 1 gives 1.
        /// </summary>
        internal static int z0rak(double value1, double value2, double tolerance)
        {
            double difference = value1 - value2;
            if (Math.Abs(difference) <= tolerance)
            {
                return 0;
            }
            return difference > 0d ? 1 : -1;
        }

        /// <summary>
        /// Signed distance from (x, y) to rect. Inside, it is minus the distance to the nearest
        /// edge; outside, it is the distance to the nearest edge or corner, chosen by z0vtk's
        /// region code. For rect (0, 0, 10, 10), (2, 5) gives −2, and (13, 14) falls in region 5
        /// and gives √(9 + 16) = 5.
        /// </summary>
        public static float z0etk(float x, float y, RectangleF rect)
        {
            float result = 0f;
            switch (z0vtk(rect, x, y))
            {
                case 0:
                    {
                        result = Math.Min(x - rect.Left, rect.Right - x);
                        float vertical = Math.Min(y - rect.Top, rect.Bottom - y);
                        result = -Math.Min(result, vertical);
                        break;
                    }
                case 1:
                    // Corner regions measure straight to the corner; edge regions 2, 4, 6 and 8
                    // measure along one axis only.
                    result = (float)Math.Sqrt((double)((x - rect.Left) * (x - rect.Left) + (y - rect.Top) * (y - rect.Top)));
                    break;
                case 2:
                    result = rect.Top - y;
                    break;
                case 3:
                    result = (float)Math.Sqrt((double)((x - rect.Right) * (x - rect.Right) + (y - rect.Top) * (y - rect.Top)));
                    break;
                case 4:
                    result = x - rect.Right;
                    break;
                case 5:
                    result = (float)Math.Sqrt((double)((x - rect.Right) * (x - rect.Right) + (y - rect.Bottom) * (y - rect.Bottom)));
                    break;
                case 6:
                    result = y - rect.Bottom;
                    break;
                case 7:
                    result = (float)Math.Sqrt((double)((x - rect.Left) * (x - rect.Left) + (y - rect.Bottom) * (y - rect.Bottom)));
                    break;
                case 8:
                    result = rect.Left - x;
                    break;
            }
            return result;
        }

        /// <summary>
        /// True for token codes 7–12 and 16–17. Together with z0rrk this covers every code z0uyk
        /// accepts, plus 12, which z0uyk rejects.
        /// </summary>
        internal static bool z0trk_jiejie20250110151206(z0ZzZzfsk token)
        {
            int value = (int)token;
            return (value >= 7 && value <= 12) || (value >= 16 && value <= 17);
        }

        /// <summary>
        /// Emits IL that pushes element elementIndex of the object array passed as argument
        /// argumentIndex. ldelem.ref leaves a reference, so a value-type element arrives boxed;
        /// z0krk can then convert it.
        /// </summary>
        public static void z0cek(ILGenerator generator, int argumentIndex, int elementIndex)
        {
            // The argument index is narrowed to short for Emit's Int16 overload, so indexes above
            // 32767 wrap.
            generator.Emit(OpCodes.Ldarg, (short)argumentIndex);
            generator.Emit(OpCodes.Ldc_I4, elementIndex);
            generator.Emit(OpCodes.Ldelem_Ref);
        }

        /// <summary>
        /// QR code finder-like penalty: each 1-0-1-1-1-0-1 run followed, or else preceded, by four
        /// 0 cells adds 40, checked separately along rows and columns. Both the seven cells and the
        /// four light cells must lie inside the matrix, so a pattern without four cells of margin
        /// before the edge is not counted on that side.
        /// </summary>
        public static int z0sak(z0ZzZzotk code)
        {
            int penalty = 0;
            sbyte[][] matrix = code.z0ldk();
            int width = code.z0kdk();
            int height = code.z0jdk();
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    bool horizontal = false;
                    if (col + 6 < width
                        && matrix[row][col] == 1 && matrix[row][col + 1] == 0 && matrix[row][col + 2] == 1
                        && matrix[row][col + 3] == 1 && matrix[row][col + 4] == 1 && matrix[row][col + 5] == 0
                        && matrix[row][col + 6] == 1)
                    {
                        if (col + 10 < width && matrix[row][col + 7] == 0 && matrix[row][col + 8] == 0
                            && matrix[row][col + 9] == 0 && matrix[row][col + 10] == 0)
                        {
                            horizontal = true;
                        }
                        else if (col - 4 >= 0 && matrix[row][col - 1] == 0 && matrix[row][col - 2] == 0
                            && matrix[row][col - 3] == 0 && matrix[row][col - 4] == 0)
                        {
                            horizontal = true;
                        }
                    }
                    if (horizontal)
                    {
                        penalty += 40;
                    }
                    bool vertical = false;
                    if (row + 6 < height
                        && matrix[row][col] == 1 && matrix[row + 1][col] == 0 && matrix[row + 2][col] == 1
                        && matrix[row + 3][col] == 1 && matrix[row + 4][col] == 1 && matrix[row + 5][col] == 0
                        && matrix[row + 6][col] == 1)
                    {
                        if (row + 10 < height && matrix[row + 7][col] == 0 && matrix[row + 8][col] == 0
                            && matrix[row + 9][col] == 0 && matrix[row + 10][col] == 0)
                        {
                            vertical = true;
                        }
                        else if (row - 4 >= 0 && matrix[row - 1][col] == 0 && matrix[row - 2][col] == 0
                            && matrix[row - 3][col] == 0 && matrix[row - 4][col] == 0)
                        {
                            vertical = true;
                        }
                    }
                    if (vertical)
                    {
                        penalty += 40;
                    }
                }
            }
            return penalty;
        }

        /// <summary>
        /// Null becomes the z0ZzZzzzg.z0zak constant, and a string is wrapped in z0ZzZzuzg.z0psk on
        /// both sides with its own text inserted unchanged. Everything else uses ToString. z0fqk
        /// does the same in one expression.
        /// </summary>
        internal static string z0hqk(object value)
        {
            if (value == null)
            {
                return z0ZzZzzzg.z0zak;
            }
            if (value is string)
            {
                return z0ZzZzuzg.z0psk + value.ToString() + z0ZzZzuzg.z0psk;
            }
            return value.ToString();
        }

        /// <summary>
        /// Reads the four bytes at offset as a uint in machine byte order.
        /// </summary>
        public static void z0xqk(ref uint value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToUInt32(buffer, offset);
        }

        public static bool z0xak(Type type)
        {
            return type.IsSealed;
        }

        /// <summary>
        /// Decodes from offset to the end of buffer with Encoding.Default, so trailing bytes become
        /// part of the string; an offset equal to buffer.Length gives an empty string.
        /// </summary>
        public static void z0aek(ref string value, byte[] buffer, int offset)
        {
            Encoding encoding = Encoding.Default;
            value = encoding.GetString(buffer, offset, buffer.Length - offset);
        }

        /// <summary>
        /// Writes count doubles through z0uwk, one every step bytes.
        /// </summary>
        public static void z0ewk(byte[] buffer, int offset, double[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0uwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        public static string z0fqk(object value)
        {
            if (value == null)
            {
                return z0ZzZzzzg.z0zak;
            }
            return value is string ? z0ZzZzuzg.z0psk + value.ToString() + z0ZzZzuzg.z0psk : value.ToString();
        }

        /// <summary>
        /// Returns the largest square centred in rect, so 100×40 at (0, 0) becomes 40×40 at (30,
        /// 0).
        /// </summary>
        public static RectangleF z0ctk(RectangleF rect)
        {
            if (rect.Width == rect.Height)
            {
                return rect;
            }
            if (rect.Width > rect.Height)
            {
                return new RectangleF(rect.Left + (rect.Width - rect.Height) / 2f, rect.Top, rect.Height, rect.Height);
            }
            return new RectangleF(rect.Left, rect.Top + (rect.Height - rect.Width) / 2f, rect.Width, rect.Width);
        }

        /// <summary>
        /// Writes count ints through z0rwk, one every step bytes.
        /// </summary>
        public static void z0hek(byte[] buffer, int offset, int[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0rwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads count bools through z0pwk, one every step bytes.
        /// </summary>
        public static void z0qek(ref bool[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0pwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Writes count bytes through z0sek, one every step bytes.
        /// </summary>
        public static void z0fek(byte[] buffer, int offset, byte[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0sek(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        public static void z0jwk(byte[] buffer, int offset, uint value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// True for token codes 1–3, 7–11 and 16–17; z0rrk and z0trk test overlapping subsets of
        /// these.
        /// </summary>
        internal static bool z0uyk(z0ZzZzfsk token)
        {
            int value = (int)token;
            switch (value)
            {
                case 1:
                case 2:
                case 3:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 16:
                case 17:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds the exception without throwing it. Its message is message, a newline, and
        /// actualValue formatted by z0ZzZztak.z0ldk with the invariant culture.
        /// </summary>
        public static ArgumentOutOfRangeException z0gqk(string paramName, object actualValue, string message)
        {
            string text = message + System.Environment.NewLine + z0ZzZztak.z0ldk(z0ZzZzjhf.z0osk,
                System.Globalization.CultureInfo.InvariantCulture,
                actualValue);
            return new System.ArgumentOutOfRangeException(paramName, text);
        }

        /// <summary>
        /// 判断指定的值是否超出指定范围，边界为空值时忽略该条件判断
        /// </summary>
        /// <param name="value">要判断的值</param>
        /// <param name="upperLimit">范围上界,为空值时忽略该条件判断</param>
        /// <param name="lowerLimit">范围下界,为空值时忽略该条件判断</param>
        /// <returns>超出范围返回true</returns>
        public static bool z0frk(float value, float upperLimit, float lowerLimit)
        {
            // A value that is itself a null value is never out of range. The lower limit is tested
            // first, so with limits 42 and 35, both 34 and 43 return true, while 42 is in range.
            if (TemperatureDocument.IsNullValue(value))
            {
                return false;
            }
            if (!TemperatureDocument.IsNullValue(lowerLimit) && value < lowerLimit)
            {
                return true;
            }
            if (TemperatureDocument.IsNullValue(upperLimit))
            {
                return false;
            }
            return value > upperLimit;
        }

        /// <summary>
        /// Near-equality for doubles: the allowed difference is (|a| + |b| + 10) times the double
        /// epsilon of about 2.2e-16. So 1 and 1 + 1e-15 count as equal, and values near zero must
        /// differ by at least about 2.2e-15 to count as different.
        /// </summary>
        public static bool z0ltk(double value1, double value2)
        {
            if (value1 == value2)
            {
                return true;
            }
            double tolerance = (Math.Abs(value1) + Math.Abs(value2) + 10.0) * 2.220446049250313E-16;
            double difference = value1 - value2;
            return -tolerance < difference && tolerance > difference;
        }

        /// <summary>
        /// Reads the two bytes at offset as a ushort in machine byte order.
        /// </summary>
        public static void z0nwk(ref ushort value, byte[] buffer, int offset)
        {
            value = System.BitConverter.ToUInt16(buffer, offset);
        }

        /// <summary>
        /// Reads count ints through z0lwk, one every step bytes.
        /// </summary>
        public static void z0vqk(ref int[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0lwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Reads count doubles through z0cwk, one every step bytes.
        /// </summary>
        public static void z0vwk(ref double[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0cwk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// z0krk, z0lrk and z0vek choose their IL instruction by this test; enums and Nullable
        /// types count as value types.
        /// </summary>
        public static bool z0vak(Type type)
        {
            return type.IsValueType;
        }

        /// <summary>
        /// Finds a constructor with exactly one parameter matched against the generic type from
        /// z0ZzZzmvg.z0bqh closed over itemType. An exact parameter-type match returns at once.
        /// Otherwise the first constructor whose parameter type listType.IsAssignableFrom accepts
        /// is kept as a fallback, and null means none fits. Constructors come from the binding
        /// flags stored in z0ZzZzmvg.z0bkj.
        /// </summary>
        public static ConstructorInfo z0eqk(Type type, Type itemType)
        {
            Type listType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bqh).MakeGenericType(new Type[] { itemType });
            ConstructorInfo result = null;
            ConstructorInfo[] constructors = type.GetConstructors((BindingFlags)z0ZzZzmvg.z0bkj);
            for (int l = 0; l < constructors.Length; l++)
            {
                ConstructorInfo constructorInfo = constructors[l];
                IList<ParameterInfo> list = constructorInfo.GetParameters();
                if (list.Count != 1)
                {
                    continue;
                }
                if (listType == list[0].ParameterType)
                {
                    return constructorInfo;
                }
                if (result == null && listType.IsAssignableFrom(list[0].ParameterType))
                {
                    result = constructorInfo;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the first length bytes of the int's four-byte BitConverter output to offset.
        /// </summary>
        public static void z0rwk(byte[] buffer, int offset, int value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Copies the first length bytes of the float's four-byte BitConverter output to offset.
        /// </summary>
        public static void z0wwk(byte[] buffer, int offset, float value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Writes count chars through z0iwk, one every step bytes.
        /// </summary>
        public static void z0jek(byte[] buffer, int offset, char[] values, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0iwk(buffer, offset, values[i], step);
                offset = offset + step;
            }
        }

        /// <summary>
        /// 以旋转中心点通过矩阵变换求变换后空间中的点
        /// </summary>
        /// <param name="center">旋转中心点</param>
        /// <param name="point">当前点坐标</param>
        /// <param name="angle">旋转角度表示是弧度</param>
        /// <returns></returns>
        public static PointF z0ztk(PointF center, PointF point, double angle)
        {
            // A point on the centre returns unchanged without any trigonometry.
            if (center.X == point.X && center.Y == point.Y)
            {
                return point;
            }
            double distance = (point.X - center.X) * (point.X - center.X) + (point.Y - center.Y) * (point.Y - center.Y);
            distance = Math.Sqrt(distance);
            double num = Math.Atan2((double)(point.Y - center.Y), (double)(point.X - center.X));
            // For center (0, 0), point (1, 0) and angle π/2, the polar angle 0 becomes −π/2 and
            // the result is about (0, −1), which lies above the centre on a y-down screen.
            num -= angle;
            PointF result = PointF.Empty;
            result.X = (float)(center.X + distance * Math.Cos(num));
            result.Y = (float)(center.Y + distance * Math.Sin(num));
            return result;
        }

        /// <summary>
        /// Largest rectangle with width / height equal to ratio that fits centred in rect. For a
        /// 200×100 rect and ratio 1, the rect's own ratio 2 is wider, so the height stays 100, the
        /// width becomes 100 and X moves in by 50. Zero width or height, or a ratio of 0 or less,
        /// gives RectangleF.Empty.
        /// </summary>
        public static RectangleF z0mtk(RectangleF rect, float ratio)
        {
            if (rect.Width == 0f || rect.Height == 0f)
            {
                return RectangleF.Empty;
            }
            if (ratio <= 0f)
            {
                return RectangleF.Empty;
            }
            RectangleF rectangleF;
            if (ratio > rect.Width / rect.Height)
            {
                rectangleF = new RectangleF(rect.Left, rect.Top, rect.Width, rect.Width / ratio);
                rectangleF.Y = rect.Top + (rect.Height - rectangleF.Height) / 2f;
            }
            else
            {
                rectangleF = new RectangleF(rect.Left, rect.Top, rect.Height * ratio, rect.Height);
                rectangleF.X = rect.Left + (rect.Width - rectangleF.Width) / 2f;
            }
            return rectangleF;
        }

        /// <summary>
        /// Moves value to a multiple of step toward zero: 7.5 with step 2 gives 6, and −7.5 gives
        /// −6. A step of 0 returns value.
        /// </summary>
        public static float z0lyk(float value, float step)
        {
            if (step == 0f)
            {
                return value;
            }
            return (int)(value / step) * step;
        }

        /// <summary>
        /// Throws unless type is, or derives from, the type resolved from z0ZzZzmvg.z0xtj.
        /// IsSubclassOf is false for the type itself, which is why Equals is tested separately. A
        /// null type throws ArgumentNullException.
        /// </summary>
        public static void z0tak(Type type)
        {
            if (type == null)
            {
                throw new System.ArgumentNullException(z0ZzZzjzg.z0nsk);
            }
            bool flag3 = type.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xtj)) || type.IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xtj));
            if (!flag3)
            {
                throw new ArgumentException(z0ZzZzllf.z0odk + type.FullName);
            }
        }

        /// <summary>
        /// Maps points in place back through matrix by subtracting its translation (elements 4 and
        /// 5) and dividing by its scale factors (elements 0 and 3); elements 1 and 2 do not enter
        /// the calculation. With scale 2 and offset (10, 0), point (30, 8) becomes (10, 4). Null
        /// arguments and the identity matrix leave points untouched.
        /// </summary>
        public static void z0hyk(Matrix matrix, PointF[] points)
        {
            if (matrix == null || points == null)
            {
                return;
            }
            float[] elements = matrix.Elements;
            bool isIdentity = elements[0] == 1f && elements[1] == 0f
                && elements[2] == 0f && elements[3] == 1f && elements[4] == 0f && elements[5] == 0f;
            if (isIdentity)
            {
                return;
            }
            for (int l = 0; l < points.Length; l++)
            {
                float x = points[l].X;
                float y = points[l].Y;
                x -= elements[4];
                y -= elements[5];
                x /= elements[0];
                y /= elements[3];
                points[l].X = x;
                points[l].Y = y;
            }
        }

        /// <summary>
        /// Classifies (x, y) against rect: 0 inside, then clockwise from the top-left corner 1, top
        /// 2, top-right 3, right 4, bottom-right 5, bottom 6, bottom-left 7 and left 8. Right and
        /// Bottom count as outside, matching RectangleF.Contains. z0etk chooses its distance
        /// formula by this code.
        /// </summary>
        public static int z0vtk(RectangleF rect, float x, float y)
        {
            if (rect.Contains(x, y))
            {
                return 0;
            }
            if (y < rect.Top)
            {
                if (x < rect.Left)
                {
                    return 1;
                }
                if (x < rect.Right)
                {
                    return 2;
                }
                return 3;
            }
            if (y < rect.Bottom)
            {
                if (x < rect.Left)
                {
                    return 8;
                }
                if (x < rect.Right)
                {
                    return 0;
                }
                return 4;
            }
            if (x < rect.Left)
            {
                return 7;
            }
            if (x < rect.Right)
            {
                return 6;
            }
            return 5;
        }

        /// <summary>
        /// True for token codes 1 through 3.
        /// </summary>
        internal static bool z0rrk(z0ZzZzfsk token)
        {
            int value = (int)token;
            return value >= 1 && value <= 3;
        }


        /// <summary>
        /// Splits text into lines with StringReader.ReadLine, which accepts "\r\n", "\n" and "\r";
        /// a final line break adds no empty line. With ignoreEmptyLine, zero-length lines are
        /// dropped but lines of spaces are kept. Null text returns null, and "" returns an empty
        /// array.
        /// </summary>
        public static string[] z0iek(string text, bool ignoreEmptyLine)
        {
            if (text == null)
            {
                return null;
            }
            StringReader stringReader = new StringReader(text);
            ArrayList arrayList = new ArrayList();
            string s = stringReader.ReadLine();
            while (s != null)
            {
                bool flag2 = !ignoreEmptyLine || s.Length != 0;
                if (flag2)
                {
                    arrayList.Add(s);
                }
                s = stringReader.ReadLine();
            }
            stringReader.Close();
            // The element type passed to ToArray must be string for the cast to string[] to
            // succeed.
            return (string[])arrayList.ToArray(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj));
        }

        /// <summary>
        /// A null or empty string returns defaultValue as given; other text goes through
        /// Enum.Parse, which throws for unknown names.
        /// </summary>
        internal static object z0tyk(string v, Type enumType, object defaultValue)
        {
            if (string.IsNullOrEmpty(v))
            {
                return defaultValue;
            }
            return Enum.Parse(enumType, v);
        }

        /// <summary>
        /// Reads count chars through z0twk, one every step bytes.
        /// </summary>
        public static void z0gek(ref char[] values, byte[] buffer, int offset, int count, int step)
        {
            for (int i = 0; i < count; i++)
            {
                z0twk(ref values[i], buffer, offset);
                offset = offset + step;
            }
        }

        /// <summary>
        /// Lists every positive divisor of value in ascending order by trial division up to value
        /// itself, so 12 gives 1, 2, 3, 4, 6 and 12. Zero and negative values give an empty array.
        /// </summary>
        public static int[] z0dyk(int value)
        {
            List<int> list = new List<int>();
            for (int j = 1; j <= value; j++)
            {
                if (value % j == 0)
                {
                    list.Add(j);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Copies the first length bytes of the ushort's two-byte BitConverter output to offset.
        /// </summary>
        public static void z0awk(byte[] buffer, int offset, ushort value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Copies the first length bytes of the double's eight-byte BitConverter output to offset.
        /// </summary>
        public static void z0uwk(byte[] buffer, int offset, double value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Emits ldarg.0 and converts it to type. Value types get unbox, which leaves a managed
        /// pointer to the boxed value rather than the value itself; reference types get castclass.
        /// z0krk differs by using unbox.any, which yields the value.
        /// </summary>
        public static void z0lrk(ILGenerator generator, Type type)
        {
            generator.Emit(OpCodes.Ldarg_0);
            if (z0vak(type))
            {
                generator.Emit(OpCodes.Unbox, type);
            }
            else
            {
                generator.Emit(OpCodes.Castclass, type);
            }
        }

        /// <summary>
        /// 32-bit FNV-1a over the string's UTF-16 code units: it starts at the offset basis
        /// 2166136261, XORs each char and multiplies by 16777619, wrapping in the default unchecked
        /// context. Each char is XORed whole, so non-ASCII text hashes differently from byte-based
        /// FNV-1a. Null returns 0, and "" returns the offset basis.
        /// </summary>
        internal static uint z0wyk(string text)
        {
            if (text == null)
            {
                return 0u;
            }
            uint result = 2166136261u;
            for (int j = 0; j < text.Length; j++)
            {
                result = (text[j] ^ result) * 16777619u;
            }
            return result;
        }

        /// <summary>
        /// Shrinks size to fit maxSize. A size with a zero or negative side is returned without
        /// scaling, and a size already within maxSize comes back as is. Without keepRatio each side
        /// is clipped on its own; with it both sides share the smaller ratio, so 200×50 in 100×100
        /// becomes 100×25.
        /// </summary>
        public static SizeF z0syk(SizeF maxSize, SizeF size, bool keepRatio)
        {
            if (size.Width <= 0f || size.Height <= 0f)
            {
                if (size.Width <= 0f)
                {
                    size.Width = Math.Min(maxSize.Width, size.Width);
                }
                if (size.Height <= 0f)
                {
                    size.Height = Math.Min(maxSize.Height, size.Height);
                }
                return size;
            }
            if (!(size.Width > maxSize.Width || size.Height > maxSize.Height))
            {
                return size;
            }
            if (!keepRatio)
            {
                return new SizeF(Math.Min(size.Width, maxSize.Width), Math.Min(size.Height, maxSize.Height));
            }
            double num = Math.Min(maxSize.Width / size.Width, maxSize.Height / size.Height);
            return new SizeF((float)(size.Width * num), (float)(size.Height * num));
        }

        /// <summary>
        /// Uses callvirt for virtual methods that are not final and call for the rest; call on an
        /// instance method skips the null check on the receiver that callvirt performs.
        /// </summary>
        public static void z0zek(ILGenerator generator, MethodInfo method)
        {
            if (!method.IsFinal && method.IsVirtual)
            {
                generator.Emit(OpCodes.Callvirt, method);
            }
            else
            {
                generator.Emit(OpCodes.Call, method);
            }
        }

        /// <summary>
        /// Counts the decimal digits of value: 0 through 9 give 1, 1000 gives 4, and values from
        /// 10^19 up, including ulong.MaxValue, give 20.
        /// </summary>
        public static int z0zrk(ulong value)
        {
            if (value < 10ul) return 1;
            if (value < 100ul) return 2;
            if (value < 1000ul) return 3;
            if (value < 10000ul) return 4;
            if (value < 100000ul) return 5;
            if (value < 1000000ul) return 6;
            if (value < 10000000ul) return 7;
            if (value < 100000000ul) return 8;
            if (value < 1000000000ul) return 9;
            if (value < 10000000000ul) return 10;
            if (value < 100000000000ul) return 11;
            if (value < 1000000000000ul) return 12;
            if (value < 10000000000000ul) return 13;
            if (value < 100000000000000ul) return 14;
            if (value < 1000000000000000ul) return 15;
            if (value < 10000000000000000ul) return 16;
            if (value < 100000000000000000ul) return 17;
            if (value < 1000000000000000000ul) return 18;
            if (value < 10000000000000000000ul) return 19;
            return 20;
        }

        /// <summary>
        /// Reads two bytes as a UTF-16 char and keeps its low 8 bits, so offset + 1 must also lie
        /// inside buffer. On a little-endian machine the kept part is buffer[offset].
        /// </summary>
        public static void z0fwk(ref byte value, byte[] buffer, int offset)
        {
            value = (byte)System.BitConverter.ToChar(buffer, offset);
        }

        /// <summary>
        /// Emits box for value types so they travel as object, and castclass for reference types.
        /// </summary>
        public static void z0vek(ILGenerator generator, Type type)
        {
            if (!z0vak(type))
            {
                generator.Emit(OpCodes.Castclass, type);
            }
            else
            {
                generator.Emit(OpCodes.Box, type);
            }
        }

        /// <summary>
        /// Copies the first length bytes of the char's two-byte BitConverter output to offset.
        /// </summary>
        public static void z0iwk(byte[] buffer, int offset, char value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// BitConverter.GetBytes has no byte overload, so the byte is widened to short and two
        /// bytes come back; on a little-endian machine, length 1 stores the byte itself.
        /// </summary>
        public static void z0sek(byte[] buffer, int offset, byte value, int length)
        {
            byte[] bytes = System.BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, buffer, offset, length);
        }

        /// <summary>
        /// Converts a nested IList into a rectangular Array of elementType with rank dimensions.
        /// z0sqk measures the lengths, missing dimensions become 0, and z0rqk fills every cell. For
        /// [[1, 2], [3, 4]] with rank 2 the result is a 2×2 array holding list[i][j] at [i, j]; a
        /// ragged sublist makes z0rqk throw.
        /// </summary>
        public static Array z0dqk(IList list, Type elementType, int rank)
        {
            IList<int> lengths = z0sqk(list, rank);
            while (lengths.Count < rank)
            {
                lengths.Add(0);
            }
            Array array = Array.CreateInstance(elementType, z0ZzZzoak.z0zfk<int>(lengths));
            z0rqk(list, array, new int[0]);
            return array;
        }


        public static bool z0oak(Type type)
        {
            return type.IsEnum;
        }

        /// <summary>
        /// Point on the ellipse inscribed in bounds, at angle degrees from its centre. With
        /// half-width a and half-height b, the x offset is ab / √(b² + a²·tan²θ) and the y offset
        /// is that times tanθ. For angles strictly between 90 and 270 both offsets are negated to
        /// reach the left half. For a 200×100 box at 0° the point is (left + 200, top + 50).
        /// </summary>
        public static PointF z0ork(Rectangle bounds, double angle)
        {
            double radian = angle * 3.141592653589793 / 180.0;
            // The centre and the half-sizes use integer division, so an odd width or height loses
            // half a pixel.
            float x = bounds.Left + bounds.Width / 2;
            float y = bounds.Top + bounds.Height / 2;
            float num = bounds.Width / 2;
            float num2 = bounds.Height / 2;
            double num3 = Math.Tan(radian);
            double num4 = num * num2 / Math.Sqrt(num2 * num2 + num * num * num3 * num3);
            double num5 = num4 * num3;
            if (angle > 90.0 && angle < 270.0)
            {
                return new PointF(x - (float)num4, y - (float)num5);
            }
            return new PointF(x + (float)num4, y + (float)num5);
        }

        /// <summary>
        /// Rotates the bits of data[0..length) as one bit string, most significant bit of data[0]
        /// first. A positive distance rotates right, a negative one rotates left, and bits pushed
        /// off one end re-enter at the other. Length 0 means the whole array. For example, {0x01,
        /// 0x80} rotated right by 1 becomes {0x00, 0xC0}.
        /// </summary>
        public static void z0mek(byte[] data, int distance, int length)
        {
            if (length == 0)
            {
                length = data.Length;
            }
            if (distance > 0)
            {
                int distance2 = 8 - distance;
                // The carry starts from the last byte's low bits; this is what makes the shift a
                // rotation rather than a fill with zeros.
                byte carry = (byte)(data[length - 1] << distance2);
                for (int index = 0; index < length; index++)
                {
                    byte value = data[index];
                    byte next = (byte)(value << distance2);
                    value >>= distance;
                    data[index] = (byte)(value + carry);
                    carry = next;
                }
            }
            else
            {
                distance = 0 - distance;
                int distance2 = 8 - distance;
                // For a left rotation the carry starts from the first byte's high bits, and the
                // loop runs from the last byte backward.
                byte carry = (byte)(data[0] >> distance2);
                for (int index = length - 1; index >= 0; index--)
                {
                    byte value = data[index];
                    byte next = (byte)(value >> distance2);
                    value <<= distance;
                    data[index] = (byte)(value + carry);
                    carry = next;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for null, and ArgumentException with a message formatted
        /// from name for an empty string; whitespace passes.
        /// </summary>
        public static void z0wrk(string value, string name)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(name);
            }
            if (value.Length == 0)
            {
                throw new System.ArgumentException(z0ZzZztak.z0ldk(z0ZzZzkdf.z0lak,
                    System.Globalization.CultureInfo.InvariantCulture, name), name);
            }
        }

        /// <summary>
        /// Recursive fill for z0dqk, where indexes is the cell path so far. Once the path has
        /// array.Rank entries, the item at that path is stored. Otherwise the sub-list at the path
        /// must have exactly as many items as the next dimension, or the method throws; each index
        /// is then appended in turn. For a 2×2 target the calls go [] → [0] → [0,0], [0,1] → [1] →
        /// [1,0], [1,1].
        /// </summary>
        internal static void z0rqk(IList list, Array array, int[] indexes)
        {
            int num = indexes.Length;
            if (num == array.Rank)
            {
                array.SetValue(z0qqk(list, indexes), indexes);
                return;
            }
            int num2 = array.GetLength(num);
            IList ilist = (IList)z0qqk(list, indexes);
            int count = ilist.Count;
            if (count != num2)
            {
                throw new Exception(z0ZzZzizg.z0hak);
            }
            // Each level builds its own longer path array, and the loop changes only that array's
            // last slot between calls.
            int[] array2 = new int[num + 1];
            for (int j = 0; j < num; j++)
            {
                array2[j] = indexes[j];
            }
            for (int index2 = 0; index2 < array.GetLength(num); index2++)
            {
                array2[num] = index2;
                z0rqk(list, array, array2);
            }
        }

        /// <summary>
        /// 根据枚举值取字符串
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        internal static string z0iyk(object enumValue)
        {
            // ToString on an enum gives the member name, the number for an undefined value, and
            // comma-joined names for a Flags combination.
            return enumValue.ToString();
        }

        /// <summary>
        /// Reads propertyName from instance through z0ZzZzibj.z0zfk, with false as the third
        /// argument, and formats it. Null and DBNull give null, IFormattable values use format with
        /// a null provider, meaning the current culture, and others use Convert.ToString.
        /// </summary>
        public static string z0prk(object instance, string propertyName, string format)
        {
            object obj = z0ZzZzibj.z0zfk(instance, propertyName, false);
            if (obj == null || DBNull.Value.Equals(obj))
            {
                return null;
            }
            if (obj is IFormattable)
            {
                return ((IFormattable)obj).ToString(format, null);
            }
            return Convert.ToString(obj);
        }

        /// <summary>
        /// Linear search of items with comparer.Equals. When the enumerator implements IDisposable
        /// it is released through z0ZzZzpvg.z0zfk, also on an early return.
        /// </summary>
        public static bool z0wqk(IEnumerable items, object value, IEqualityComparer comparer)
        {
            IEnumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    object current = enumerator.Current;
                    if (comparer.Equals(current, value))
                    {
                        return true;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the directory part of path while keeping a leading prefix. If the
        /// z0ZzZzwzg.z0edk marker occurs after index 0, the text up to three characters past its
        /// start is set aside and re-added at the end. The rest is cut at its last '\' or '/', so
        /// "C:\a\b.txt" gives "C:\a" when the marker is absent. With no separator, or one only at
        /// index 0, the whole remainder is returned; null or empty input gives null.
        /// </summary>
        public static string z0uak(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            int num = path.IndexOf(z0ZzZzwzg.z0edk);
            string text = null;
            if (num > 0)
            {
                text = path.Substring(0, num + 3);
                path = path.Substring(num + 3);
            }
            num = path.LastIndexOfAny(new char[] { '\\', '/' });
            string directory;
            if (num > 0)
            {
                directory = path.Substring(0, num);
            }
            else
            {
                directory = path;
            }
            return text + directory;
        }
    }
}
