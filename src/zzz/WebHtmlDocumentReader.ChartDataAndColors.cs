/*
 * Two static helpers on this partial reader class: one loads chart data parsed from XML into a
 * chart element, replacing its style, legend, padding, Y-axis captions and data items, and the
 * other turns a color string into a Color. The color parser accepts a '#' hex form, a name looked
 * up in the z0psk table, or a prefixed comma-separated component form. The two share only the
 * overload name z0jdk, and the chart loader does not call the color parser here.
 */
using System;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using RenraNia.Writer.Expressions;
using RenraNia.Chart;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Undo;
using RenraNia.Common;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Utility;
using RenraNia.Writer.Serialization;
using RenraNia.RTF;
using RenraNia.Writer.Security;
using RenraNia.XHTML;
using RenraNia.Writer.Script;
using RenraNia.Drawing.Design;
using RenraNia.Printing;
using RenraNia.Writer.Dom.d0RTF;
using RenraNia.Writer.Controls;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// 将XML中的图表数据加载到图表元素当中
        /// </summary>
        /// <param name="element">图表元素</param>
        /// <param name="xml">XML文本</param>
        internal static void z0jdk(
            RenraNia.Writer.Dom.XTextChartElement element,
            string xml)
        {
            // The parse result is cast with "as", so a null or any object that is not
            // XTextChartData ends the method and leaves the element unchanged.
            XTextChartData oData = z0jdk(xml, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cak)) as XTextChartData;
            if (oData == null)
            {
                return;
            }
            // Fresh style and legend objects are assigned first, so settings the data does not
            // carry keep the new objects' defaults rather than the element's previous values.
            element.ChartStyle = new RenraNia.Chart.ChartDocumentStyle();
            element.z0ldk().LegendStyle = new RenraNia.Chart.ChartLegendStyle();
            element.z0ldk().z0hdk().Visible = oData.LegendVisible;
            element.z0ldk().GridYSplitNum = oData.GridYSplitNum;
            // A null or empty ViewStyle keeps the new style's value; a name that is not a
            // ChartViewStyle member makes Enum.Parse throw, and this method does not catch it.
            if (oData.ViewStyle != null && oData.ViewStyle.Length > 0)
            {
                element.z0ldk().ViewStyle = (ChartViewStyle)Enum.Parse(
                    typeof(ChartViewStyle),
                    oData.ViewStyle);
            }
            element.z0ldk().PaddingBottom = oData.PaddingBottom;
            element.z0ldk().PaddingLeft = oData.PaddingLeft;
            element.z0ldk().PaddingRight = oData.PaddingRight;
            element.z0ldk().PaddingTop = oData.PaddingTop;
            // The caption list is replaced before the loop, so the result has exactly one caption
            // per Y axis, in data order.
            element.z0ldk().YAxisCaptions = new ChartCaptionStyleList();
            foreach (XTextChartDataYAxis oAxis in oData.YAxises)
            {
                ChartCaptionStyle oCaptionStyle = new ChartCaptionStyle();
                oCaptionStyle.Visible = oAxis.Visible;
                oCaptionStyle.Name = oAxis.Name;
                oCaptionStyle.ColorString = oAxis.Color;
                oCaptionStyle.LeftSide = oAxis.LeftSide;
                oCaptionStyle.MaxValue = oAxis.MaxValue;
                oCaptionStyle.MinValue = oAxis.MinValue;
                oCaptionStyle.GridStep = oAxis.GridStep;
                element.z0ldk().z0tdk().Add(oCaptionStyle);
            }
            // Data items are rebuilt the same way; a symbol type is parsed only when the value
            // gives a non-empty one.
            element.DataItems = new DCChartDataItemList();
            foreach (XTextChartDataValue oValue in oData.Values)
            {
                DCChartDataItem oItem = new DCChartDataItem();
                oItem.SeriesName = oValue.SeriesName;
                oItem.GroupName = oValue.GroupName;
                if (oValue.SymbolType != null && oValue.SymbolType.Length > 0)
                {
                    oItem.SymbolType = (ShapeTypes)Enum.Parse(
                        typeof(ShapeTypes),
                        oValue.SymbolType);
                }
                oItem.SetValue(oValue.Value);
                element.z0kdk().Add(oItem);
            }
        }
        /// <summary>
        /// 解析颜色值
        /// </summary>
        /// <param name="value">输入值</param>
        /// <param name="result">解析结果</param>
        /// <returns>是否成功</returns>
        static private bool z0jdk(string value, out Color result)
        {
            // Set before any check, so the early false returns hand back Color.Empty.
            result = Color.Empty;
            if (value == null || value.Length == 0)
            {
                return false;
            }
            try
            {
                string[] items;
                int red, green, blue;
                value = value.Trim();
                if (value.Length == 0)
                {
                    return false;
                }
                // ColorTranslator.FromHtml throws on malformed hex, which the catch below turns
                // into a false return.
                if (value[0] == '#')
                {
                    result = ColorTranslator.FromHtml(value);
                    return true;
                }
                if (z0psk.TryGetValue(value, out result))
                {
                    return true;
                }
                // On a lowercase hit, the original spelling is added to z0psk, so the next lookup
                // of that spelling succeeds on the first try.
                if (z0psk.TryGetValue(value.ToLower(), out result))
                {
                    z0psk[value] = result;
                    return true;
                }
                if (value.Length >= 8 && value.StartsWith(z0ZzZzhzg.z0csk,
                    StringComparison.OrdinalIgnoreCase) == true)
                {
                    if (value.Length > 5)
                    {
                        // Drops the first four characters and the last one; a 16-character value
                        // keeps indexes 4 through 14.
                        value = value.Substring(4, value.Length - 5);
                        items = value.Split(new char[] { ',' });
                        if (items.Length >= 3)
                        {
                            red = 0;
                            // int.TryParse leaves 0 when a component isn't a number;
                            // Color.FromArgb throws for components outside 0 to 255, and the catch
                            // then returns false.
                            int.TryParse(items[0].Trim(), out red);
                            green = 0;
                            int.TryParse(items[1].Trim(), out green);
                            blue = 0;
                            int.TryParse(items[2].Trim(), out blue);
                            result = Color.FromArgb(255, red, green, blue);
                        }
                    }
                    // Also returns true when fewer than three components were found, with result
                    // still the empty color left by the failed lookups.
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
