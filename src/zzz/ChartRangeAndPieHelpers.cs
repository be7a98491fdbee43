/*
 * Chart helpers that share no state with each other. PieLabelStyleTypeConverter lets a property
 * grid expand a label style into sub-properties. RangeCalculator widens a raw minimum and maximum
 * to rounded axis bounds and a step: construct it with the data bounds and a style, call
 * Calculate, then read MaxValue, MinValue and Step, which hold the raw inputs and a zero step
 * until Calculate runs. PieItemComparer orders pie items by where the span from z0idk() to
 * z0idk()+z0fdk() lies relative to 90 and 270. TextResources returns strings produced from one
 * shared byte table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web.UI;

namespace zzz
{
    /// <summary>
    /// Pie图表类型转换器
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class PieLabelStyleTypeConverter : System.ComponentModel.TypeConverter
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public PieLabelStyleTypeConverter()
        {

        }

        /// <summary>
        /// 指定类型转换器是否支持指定环境的属性
        /// </summary>
        /// <param name="context">向类型转换器提供格式设置上下文的接口</param>        
        /// <returns>如果可以获取属性，则为 true；否则为 false</returns>
        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Returning true tells a property grid that the value can be expanded into the
            // sub-properties listed by GetProperties.
            return true;
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="context">向类型转换器提供格式设置上下文的接口</param>
        /// <param name="Value">要包括在属性列表中的数组</param>
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(
            System.ComponentModel.ITypeDescriptorContext context,
            object Value,
            System.Attribute[] attributes)
        {
            // The descriptors come from whatever z0ZzZzsxg.z0zfk returns for z0ZzZzmvg.z0eqj,
            // filtered by attributes. Value and context are not consulted, so every instance shows
            // the same property list.
            return System.ComponentModel.TypeDescriptor.GetProperties(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eqj), attributes);
        }
    }

    /// <summary>
    /// 获取表格数字序列最佳最大最小分隔值
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class RangeCalculator
    {
        /// <summary>
        /// The inputs are stored as given, with no ordering check; CalculateRange swaps them if the
        /// maximum is below the minimum.
        /// </summary>
        public RangeCalculator(double minValue, double maxValue, RenraNia.Chart.RangeCalculateStyle style)
        {
            _minValue = minValue;
            _maxValue = maxValue;
            _style = style;
        }

        /// <summary>
        /// Runs three sample ranges and shows each result's ToString in a message box. For example,
        /// (-96, -18) with AutoMaxMinValue ends as max -10, min -100, step 10.
        /// </summary>
        internal static void Test()
        {
            RangeCalculator calculator = null;
            calculator = new RangeCalculator(0d, 104d, RenraNia.Chart.RangeCalculateStyle.AutoMaxMinValue);
            calculator.Calculate();
            System.Windows.Forms.MessageBox.Show(calculator.ToString());
            calculator = new RangeCalculator(-96d, -18d, RenraNia.Chart.RangeCalculateStyle.AutoMaxMinValue);
            calculator.Calculate();
            System.Windows.Forms.MessageBox.Show(calculator.ToString());
            calculator = new RangeCalculator(-96d, -18d, RenraNia.Chart.RangeCalculateStyle.AutoMaxValue);
            calculator.Calculate();
            System.Windows.Forms.MessageBox.Show(calculator.ToString());
        }

        /// <summary>
        /// 分隔步长
        /// </summary>
        public double Step
        {
            get { return _step; }
        }

        /// <summary>
        /// 是否已经计算过分组
        /// </summary>
        public bool Calculated
        {
            get { return _calculated; } set { _calculated = value; }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        public double MaxValue
        {
            get { return _maxValue; }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        public double MinValue
        {
            get { return _minValue; }
        }

        /// <summary>
        /// 计算方式
        /// </summary>
        public RenraNia.Chart.RangeCalculateStyle Style
        {
            get { return _style; }
        }

        /// <summary>
        /// Joins fixed text fields with Style, MaxValue, MinValue and Step, in that order.
        /// </summary>
        public override string ToString()
        {
            return string.Concat(new string[] {
                z0ZzZztzg.z0kdk,
                Style.ToString(),
                z0ZzZzekf.z0jsk,
                MaxValue.ToString(),
                z0ZzZzzjf.z0zsk,
                MinValue.ToString(),
                z0ZzZzqxg.z0adk,
                Step.ToString() });
        }

        /// <summary>
        /// 计算数值坐标
        /// </summary>
        public void Calculate()
        {
            // Worked case (0, 104, AutoMaxMinValue): the first pass gives 120 and 0 with 6 groups.
            // The min is unchanged, so it is nudged (0 stays 0) and the range is recalculated,
            // again giving 120, 0 and 6 groups. The step is therefore 120 / 6 = 20.
            double max = _maxValue;
            double min = _minValue;
            int groupCount = CalculateRange(ref max, ref min, Style);
            bool changed = false;
            // A bound that rounding left untouched is pushed outward by 1%. A positive max times
            // 1.01 and a negative max times 0.99 both rise, and the min mirrors this, while zero
            // stays zero. A bound that the style does not replace always equals its input, so it
            // is always nudged.
            if (_maxValue == max)
            {
                if (max > 0)
                {
                    max *= 1.01;
                }
                else
                {
                    max *= 0.99;
                }
                changed = true;
            }
            if (_minValue == min)
            {
                if (min > 0)
                {
                    min *= 0.99;
                }
                else
                {
                    min *= 1.01;
                }
                changed = true;
            }
            if (changed)
            {
                // The second pass rounds the nudged bounds again, and its group count is the one
                // that divides the final span.
                groupCount = CalculateRange(ref max, ref min, Style);
            }
            _maxValue = max;
            _minValue = min;
            _step = (max - min) / groupCount;
        }

        private static int CalculateRange(ref double maxValue, ref double minValue, RenraNia.Chart.RangeCalculateStyle style)
        {
            double range = 0;
            int groupCount = 0;
            int unit = 0;
            int exponent = 0;
            // Swapping lets the rest of the method assume min <= max. Because the parameters are
            // ref, the caller receives the swapped order too.
            if (maxValue < minValue)
            {
                range = maxValue;
                maxValue = minValue;
                minValue = range;
            }
            // Equal bounds are widened to include zero: (5, 5) becomes (0, 5) and (-3, -3) becomes
            // (-3, 0). (0, 0) passes through here and the next check turns it into (0, 1), so the
            // range is never zero.
            if (minValue == maxValue)
            {
                minValue = minValue > 0 ? 0 : minValue;
                maxValue = maxValue < 0 ? 0 : maxValue;
            }
            if (minValue == 0 && maxValue == 0)
            {
                maxValue = 1;
            }
            range = System.Math.Abs(maxValue - minValue);
            // Turns the span into a mantissa in (10, 100] and the power of ten that scales it
            // back. For example, 104 becomes 10.4 with exponent 1.
            Normalize(range, ref exponent, ref range);
            // The mantissa chooses the step multiple, in units of 10^exponent: above 50 gives
            // steps of 10, above 20 gives 5, and anything else gives 2. For example, a span of 78
            // takes unit 10.
            if (range > 50)
            {
                unit = 10;
            }
            else if (range > 20)
            {
                unit = 5;
            }
            else
            {
                unit = 2;
            }
            // top rounds the max up and bottom rounds the min down to multiples of unit*scale. For
            // max 104 (scale 10, unit 2): 10.4/2 = 5.2, ceiling 6, times 2 is 12, times 10 is 120.
            // For min -96 (scale 1, unit 10): -9.6 floors to -10, giving -100.
            double scale = System.Math.Pow(10, exponent);
            double top = maxValue / scale;
            top = top / unit;
            top = System.Math.Ceiling(top);
            top = top * unit;
            top = System.Math.Ceiling(top);
            top = top * scale;
            double bottom = minValue / scale;
            bottom = bottom / unit;
            bottom = (int)System.Math.Floor(bottom);
            bottom = bottom * unit;
            bottom = bottom * scale;
            range = System.Math.Abs(top - bottom);
            range = range / (unit * scale);
            // The group count is the number of unit*scale steps from bottom to top. It is computed
            // from the rounded bounds whatever the style, so it is at least 1 once the bounds
            // differ.
            groupCount = (int)System.Math.Ceiling(range);
            // Only the bounds named by the style are replaced; any other bound keeps its swapped
            // or zero-widened value.
            if (style == RenraNia.Chart.RangeCalculateStyle.AutoMaxValue)
            {
                maxValue = top;
            }
            else if (style == RenraNia.Chart.RangeCalculateStyle.AutoMinValue)
            {
                minValue = bottom;
            }
            else if (style == RenraNia.Chart.RangeCalculateStyle.AutoMaxMinValue)
            {
                maxValue = top;
                minValue = bottom;
            }
            return groupCount;
        }

        /// <summary>
        /// Scales |value| by tens until it lies in (10, 100], with exponent counting the shifts:
        /// exactly 10 becomes 100 with exponent -1, 100 stays as it is, and 0.5 becomes 50 with
        /// exponent -2. Zero returns early because the loop could never leave the range.
        /// </summary>
        private static void Normalize(double value, ref int exponent, ref double normalized)
        {
            bool tooSmall = false;
            exponent = 0;
            if (value == 0)
            {
                normalized = 0;
                return;
            }
            normalized = System.Math.Abs(value);
            while (normalized <= 10 || normalized > 100)
            {
                tooSmall = normalized <= 10;
                if (tooSmall)
                {
                    normalized = normalized * 10;
                    exponent = exponent - 1;
                }
                else
                {
                    normalized = normalized / 10;
                    exponent = exponent + 1;
                }
            }
            // When z0ZzZzxij.z0zfk(value) is true, value is zeroed, so Sign returns 0 and the
            // result is 0. Otherwise the mantissa carries the sign of value.
            if (z0ZzZzxij.z0zfk(value))
            {
                value = 0;
            }
            normalized = System.Math.Sign(value) * normalized;
        }

        // 数据的最大值
        private double _maxValue;
        // 数据的最小值
        private double _minValue;
        // 标尺区域的比例数
        private double _step;
        // 已经计算过分组数
        private bool _calculated = false;
        private RenraNia.Chart.RangeCalculateStyle _style;
    }

    internal class PieItemComparer : System.Collections.Generic.IComparer<RenraNia.Chart.PieItem>
    {
        /// <summary>
        /// An item whose span from z0idk() to z0idk()+z0fdk() contains 270 or 630 sorts before
        /// every other item, and one containing 90 or 450 sorts after. The checks on x run first,
        /// so if both items qualify, the result is decided by x. All other pairs are ordered
        /// ascending by a computed key.
        /// </summary>
        public int Compare(RenraNia.Chart.PieItem x, RenraNia.Chart.PieItem y)
        {
            int result = 0;
            float xValue = 0, yValue = 0;
            if (x == y)
            {
                result = 0;
            }
            else if ((x.z0idk() <= 270f && x.z0idk() + x.z0fdk() >= 270f)
                || (x.z0idk() <= 630f && x.z0idk() + x.z0fdk() >= 630f))
            {
                result = -1;
            }
            else if ((x.z0idk() <= 90f && x.z0idk() + x.z0fdk() >= 90f)
                || (x.z0idk() <= 450f && x.z0idk() + x.z0fdk() >= 450f))
            {
                result = 1;
            }
            else if ((y.z0idk() <= 270f && y.z0idk() + y.z0fdk() >= 270f)
                || (y.z0idk() <= 630f && y.z0idk() + y.z0fdk() >= 630f))
            {
                result = 1;
            }
            else if ((y.z0idk() <= 90f && y.z0idk() + y.z0fdk() >= 90f)
                || (y.z0idk() <= 450f && y.z0idk() + y.z0fdk() >= 450f))
            {
                result = -1;
            }
            else
            {
                // The key is 270 - z0idk() for a span strictly inside (90, 270) and (z0kdk() + 90)
                // % 360 otherwise. For example, z0idk() 120 with z0fdk() 60 gives 150, while
                // z0kdk() 300 gives 30, so the second item sorts first.
                if (x.z0idk() > 90f && x.z0idk() + x.z0fdk() < 270f)
                {
                    xValue = 270f - x.z0idk();
                }
                else
                {
                    xValue = (x.z0kdk() + 90f) % 360f;
                }
                bool yOnLeft = y.z0idk() > 90f && y.z0idk() + y.z0fdk() < 270f;
                if (yOnLeft)
                {
                    yValue = 270f - y.z0idk();
                }
                else
                {
                    yValue = (y.z0kdk() + 90f) % 360f;
                }
                if (xValue > yValue)
                {
                    result = 1;
                }
                else if (xValue == yValue)
                {
                    result = 0;
                }
                else
                {
                    result = -1;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 文字处理函数
    /// </summary>
    internal class TextResources
    {
        /// <summary>
        /// Each getter passes the shared table and its own fixed numbers to z0ZzZzpvg.z0ldk.
        /// Nothing is cached, so each call repeats that work.
        /// </summary>
        internal static string GetText3()
        {
            return z0ZzZzpvg.z0ldk(_data, 32, 70, 1345551824);
        }

        internal static string GetText4()
        {
            return z0ZzZzpvg.z0ldk(_data, 102, 4, 319063904);
        }

        internal static string GetText1()
        {
            return z0ZzZzpvg.z0ldk(_data, 0, 14, 1490032090);
        }

        internal static string GetText2()
        {
            return z0ZzZzpvg.z0ldk(_data, 14, 18, 1596928899);
        }
        /// <summary>
        /// Filled once, during type initialization, from z0ZzZzfdf.z0hrk(), and read by all four
        /// getters.
        /// </summary>
        private static readonly byte[] _data = z0ZzZzfdf.z0hrk();
    }
}
