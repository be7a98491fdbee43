using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using RenraNia.Chart;
using RenraNia.Drawing;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The bar and line chart (zzz.z0ZzZzphj): rows bound through zzz.ChartDataBinder, laid out
    /// and drawn onto a bitmap.
    /// </summary>
    public class KchartTests
    {
        private static readonly Assembly Library = typeof(ChartDocumentStyle).Assembly;

        private static object Call(object target, string name, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name != name || ps.Length != args.Length)
                {
                    continue;
                }
                bool match = true;
                for (int i = 0; i < ps.Length; i++)
                {
                    if (args[i] != null && !ps[i].ParameterType.IsAssignableFrom(args[i].GetType()))
                    {
                        match = false;
                    }
                }
                if (match)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        private static readonly Color ColorA = ColorTranslator.FromHtml("#CC2020");
        private static readonly Color ColorB = ColorTranslator.FromHtml("#2040CC");

        /// <summary>
        /// Row 0 holds the axis texts, each later row an item: its name, then its values.
        /// </summary>
        private static object BindRows(params string[][] rows)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < rows[0].Length; i++)
            {
                table.Columns.Add("C" + i, typeof(string));
            }
            foreach (string[] row in rows)
            {
                table.Rows.Add(row);
            }
            object binder = Activator.CreateInstance(Library.GetType("zzz.ChartDataBinder", true), true);
            Call(binder, "Bind", table);
            return Call(binder, "GetItems");
        }

        private static ChartDocumentStyle Style(ChartViewStyle view)
        {
            ChartDocumentStyle style = new ChartDocumentStyle();
            style.ViewStyle = view;
            style.AxisCompress = AxisCompressStyle.None;
            style.BarWidth = 20;
            style.BarGroupSpacing = 20;
            ChartCaptionStyle axis = new ChartCaptionStyle();
            axis.MinValue = 0;
            axis.MaxValue = 100;
            style.YAxisCaptions.Add(axis);
            // The built-in palettes are hidden strings (opaque here), so the chart gets its own.
            ColorTheme theme = new ColorTheme();
            theme.ColorStringList = "#CC2020;#2040CC";
            style.ColorTheme = ColorThemeType.Custom;
            style.CustomColorTheme = theme;
            return style;
        }

        private static Bitmap Draw(object chart, ChartDocumentStyle style, int width, int height)
        {
            return Draw(chart, style, width, height, new RectangleF(0, 0, width, height));
        }

        private static Bitmap Draw(object chart, ChartDocumentStyle style, int width, int height, RectangleF bounds)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DCGraphics dc = new DCGraphics(g);
                Call(chart, "z0zfk", bounds);
                Call(chart, "z0zfk", style);
                Call(chart, "z0zfk", dc);
                Call(chart, "z0ldk", dc, bounds);
            }
            return bmp;
        }

        private static bool Is(Bitmap bmp, int x, int y, Color color)
        {
            return bmp.GetPixel(x, y).ToArgb() == color.ToArgb();
        }

        /// <summary>
        /// The first row from the top where the column shows the colour.
        /// </summary>
        private static int TopOf(Bitmap bmp, int x, Color color)
        {
            for (int y = 0; y < bmp.Height; y++)
            {
                if (Is(bmp, x, y, color))
                {
                    return y;
                }
            }
            return -1;
        }

        [Fact]
        public void BoundRowsDrawAsBarsAndLinesWhereTheirValuesPutThem()
        {
            // Bars: groups of 2 bars 20 wide and a gap of 20 (60 a group), the first bar at 10;
            // a value of v on a 0..100 axis stands v% of the 200 high plot above its bottom.
            object chart = BindRows(
                new string[] { "", "Q1", "Q2", "Q3" },
                new string[] { "A", "10", "20", "40" },
                new string[] { "B", "50", "80", "30" });
            using (Bitmap bmp = Draw(chart, Style(ChartViewStyle.Bar), 300, 200))
            {
                int[] aValues = { 10, 20, 40 };
                int[] bValues = { 50, 80, 30 };
                for (int i = 0; i < 3; i++)
                {
                    int ax = 10 + 60 * i + 10;
                    int bx = 30 + 60 * i + 10;
                    Assert.InRange(TopOf(bmp, ax, ColorA), 200 - 2 * aValues[i], 200 - 2 * aValues[i] + 2);
                    Assert.InRange(TopOf(bmp, bx, ColorB), 200 - 2 * bValues[i], 200 - 2 * bValues[i] + 2);
                    Assert.True(Is(bmp, ax, 197, ColorA));
                    Assert.True(Is(bmp, bx, 197, ColorB));
                }
                // Nothing of a bar stands between the groups.
                Assert.Equal(-1, TopOf(bmp, 65, ColorA));
                Assert.Equal(-1, TopOf(bmp, 65, ColorB));
            }

            // Lines: with no bars each point stands in a slot of 20, the first at 10; the
            // symbol (a circle of 10) sits on the point and the line joins the points.
            object lines = BindRows(
                new string[] { "", "Q1", "Q2", "Q3" },
                new string[] { "A", "25", "75", "50" });
            using (Bitmap bmp = Draw(lines, Style(ChartViewStyle.Line), 300, 200))
            {
                Assert.True(Is(bmp, 10, 150, ColorA));
                Assert.True(Is(bmp, 30, 50, ColorA));
                Assert.True(Is(bmp, 50, 100, ColorA));
                // Half way between the first two points, on the line.
                Assert.True(Is(bmp, 20, 100, ColorA));
                // Off the line: above and below that middle point.
                Assert.False(Is(bmp, 20, 80, ColorA));
                Assert.False(Is(bmp, 20, 120, ColorA));
            }
        }

        [Fact]
        public void UnderATitleBarsStillStandOnThePlotBottom()
        {
            // The title takes the top 30 of 200, so the plot is 170 high: 80 of 100 tops at
            // 200 - 136 = 64 and 10 at 183, both standing on the bottom.
            object chart = BindRows(
                new string[] { "", "Q1", "Q2" },
                new string[] { "A", "10", "80" });
            ChartDocumentStyle style = Style(ChartViewStyle.Bar);
            style.Caption.Visible = true;
            style.Caption.Height = 30;
            style.Caption.Text = "T";
            using (Bitmap bmp = Draw(chart, style, 300, 200))
            {
                // One item: groups of 40, the first bar at 10.
                Assert.InRange(TopOf(bmp, 20, ColorA), 183, 185);
                Assert.InRange(TopOf(bmp, 60, ColorA), 64, 66);
                Assert.True(Is(bmp, 20, 197, ColorA));
                Assert.True(Is(bmp, 60, 197, ColorA));
            }
        }

        [Fact]
        public void StackedBarsStandInTheirGroupsBesideAVisibleAxis()
        {
            // The axis takes the left 40, so the plot starts there: a stacked group is one bar of
            // 20 and a gap of 20, the first bar at 40 + 10. A stacks 10 under B's 50.
            object chart = BindRows(
                new string[] { "", "Q1", "Q2" },
                new string[] { "A", "10", "20" },
                new string[] { "B", "50", "30" });
            ChartDocumentStyle style = Style(ChartViewStyle.CascadeBar);
            style.YAxisCaptions[0].Visible = true;
            style.YAxisCaptions[0].Height = 40;
            using (Bitmap bmp = Draw(chart, style, 300, 200))
            {
                Assert.True(Is(bmp, 60, 197, ColorA));
                Assert.InRange(TopOf(bmp, 60, ColorA), 180, 182);
                Assert.InRange(TopOf(bmp, 60, ColorB), 80, 82);
                Assert.True(Is(bmp, 100, 197, ColorA));
                Assert.InRange(TopOf(bmp, 100, ColorB), 100, 102);
                // Nothing of a bar over the axis.
                Assert.Equal(-1, TopOf(bmp, 20, ColorA));
                Assert.Equal(-1, TopOf(bmp, 20, ColorB));
            }
        }

        [Fact]
        public void AHorizontalLineJoinsItsSymbolsInAPaddedChart()
        {
            // Padding 30 left and 20 on top: the plot is (30, 20, 270, 180); the points stand at
            // x = 30 + 270 * value% and y = 20 + 10, 20 + 30.
            object chart = BindRows(
                new string[] { "", "Q1", "Q2", "Q3" },
                new string[] { "A", "25", "75", "50" });
            ChartDocumentStyle style = Style(ChartViewStyle.HorizLine);
            style.PaddingLeft = 30;
            style.PaddingTop = 20;
            using (Bitmap bmp = Draw(chart, style, 300, 200))
            {
                Assert.True(Is(bmp, 97, 30, ColorA));
                Assert.True(Is(bmp, 232, 50, ColorA));
                // Half way between them, on the line.
                Assert.True(Is(bmp, 165, 40, ColorA));
            }
        }

        [Fact]
        public void AValueLabelStandsAtItsPointInAChartAwayFromTheOrigin()
        {
            // The chart fills (100, 50, 200, 150) of the image: its first point, 50 of 100, is
            // at (110, 125) (its symbol, 10 across, around it), and its label box (the label style's back colour) stands right above it.
            object chart = BindRows(
                new string[] { "", "Q1" },
                new string[] { "A", "50" });
            ChartDocumentStyle style = Style(ChartViewStyle.Line);
            style.LabelStyle.Visible = true;
            style.LabelStyle.BackColor = Color.Lime;
            using (Bitmap bmp = Draw(chart, style, 300, 200, new RectangleF(100, 50, 200, 150)))
            {
                Assert.True(Is(bmp, 110, 128, ColorA));
                int lime = 0;
                for (int x = 110; x < 200; x++)
                {
                    for (int y = 100; y < 125; y++)
                    {
                        lime += Is(bmp, x, y, Color.Lime) ? 1 : 0;
                    }
                }
                Assert.True(lime > 300, "label pixels above the point: " + lime);
            }
        }
    }
}
