using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Web;
using RenraNia.Chart;
using RenraNia.Drawing;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Charts (C1): the chart engines draw a chart from data onto a bitmap (the pie engine; the bar
    /// and line chart zzz.z0ZzZzphj with rows bound through zzz.ChartDataBinder), the binders take
    /// their items from data rows, and the render-chart web command draws posted bars and a pie as
    /// PNG (through the site harness of WebTests.cs).
    /// </summary>
    public partial class ShapeChartTests
    {
        private static readonly Assembly Library = typeof(PieDocumentStyle).Assembly;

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

        private static object Create(string typeName)
        {
            return Activator.CreateInstance(Library.GetType(typeName, true), true);
        }

        private static int CountPixels(Bitmap bmp, Color color)
        {
            int count = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        [Fact]
        public void CaptionStylesWithoutAFontCloneAsTheirOwnCopies()
        {
            ChartCaptionStyleList list = new ChartCaptionStyleList();
            list.Add(new ChartCaptionStyle { Name = "y1", Text = "Amount" });
            ChartCaptionStyleList copy = list.Clone();
            Assert.NotSame(list[0], copy[0]);
            Assert.Equal("Amount", copy[0].Text);
            Assert.Null(copy[0].Font);
        }

        [Fact]
        public void AnItemNotYetInAChartGivesItsOwnOrAPaletteColour()
        {
            ChartItem item = new ChartItem { Text = "a" };
            Assert.NotEqual(0, item.LabelColor.A);
            item.Color = Color.Red;
            Assert.Equal(Color.Red, item.LabelColor);
        }

        [Fact]
        public void PieEngineDrawsSlicesInProportionToTheBoundData()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Amount", typeof(double));
            table.Rows.Add("A", 1d);
            table.Rows.Add("B", 3d);

            PieDocumentStyle style = new PieDocumentStyle();
            style.Thickness = 0;
            style.LabelStyle = new PieLabelStyle();
            style.LabelStyle.Visible = false;
            style.LegendStyle = new ChartLegendStyle();
            style.LegendStyle.Visible = false;
            // The built-in palettes are hidden strings (opaque here), so the chart is given its
            // own colours.
            ColorTheme theme = new ColorTheme();
            theme.ColorStringList = "#CC2020;#2040CC";
            style.ColorTheme = ColorThemeType.Custom;
            style.CustomColorTheme = theme;

            object engine = Create("RenraNia.Chart.PieChartEngine");
            Call(engine, "SetLegend", Create("RenraNia.Chart.ChartLegend"));
            Call(engine, "SetStyle", style);
            Call(engine, "SetDataSource", table);
            Call(engine, "SetTextMember", "Name");
            Call(engine, "SetValueMember", "Amount");
            Call(engine, "BindData");
            Call(engine, "SetLeft", 0f);
            Call(engine, "SetTop", 0f);
            Call(engine, "SetWidth", 200f);
            Call(engine, "SetHeight", 200f);

            using (Bitmap bmp = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    DCGraphics dc = new DCGraphics(g);
                    Call(engine, "Layout", dc);
                    Call(engine, "Draw", dc, RectangleF.Empty);
                }
                int a = CountPixels(bmp, theme.GetColor(0));
                int b = CountPixels(bmp, theme.GetColor(1));
                Assert.True(a > 500, "slice A: " + a);
                // B holds three times A's value, so three times A's area.
                double rate = (double)b / a;
                Assert.InRange(rate, 2.7, 3.3);
            }
        }
            private static void Set(object target, string name, object value)
        {
            target.GetType().GetProperty(name).SetValue(target, value, null);
        }

        [Fact]
        public void PieDataBinderMakesOneSliceARecordAndKeepsNoNegativeOrEmptyValue()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Amount", typeof(double));
            table.Columns.Add("Url", typeof(string));
            table.Rows.Add("A", 2.5d, "a.htm");
            table.Rows.Add("B", -4d, "b.htm");
            table.Rows.Add("C", DBNull.Value, DBNull.Value);

            object binder = Create("zzz.PieDataBinder");
            Set(binder, "ValueField", "Amount");
            Set(binder, "TextField", "Amount");
            Set(binder, "TextFormat", "0.00");
            Set(binder, "LinkField", "Url");
            Call(binder, "Bind", table.DefaultView);

            object engine = binder.GetType().GetProperty("Document").GetValue(binder, null);
            PieItemCollection items = (PieItemCollection)Call(engine, "GetItems");
            Assert.Equal(3, items.Count);
            Assert.Equal(2.5d, items[0].GetValue());
            Assert.Equal(0d, items[1].GetValue());
            Assert.Equal(0d, items[2].GetValue());
            Assert.Equal((2.5d).ToString("0.00"), items[0].GetText());
            Assert.Equal("b.htm", items[1].Link);
            Assert.Null(items[2].Link);
        }
            [Fact]
        public void ColorThemeGivesEachColourThenItsShadesThenWrapsAround()
        {
            ColorTheme theme = new ColorTheme();
            theme.ColorStringList = "#404040;#800000";
            theme.ShadeCount = 2;
            theme.LightCorrectionFactor = 0.5f;
            Assert.Equal(Color.FromArgb(0x40, 0x40, 0x40).ToArgb(), theme.GetColor(0).ToArgb());
            Assert.Equal(Color.FromArgb(0x80, 0, 0).ToArgb(), theme.GetColor(1).ToArgb());
            // The second shade of each colour is the colour lightened halfway to white.
            Assert.Equal(Color.FromArgb(0x9F, 0x9F, 0x9F).ToArgb(), theme.GetColor(2).ToArgb());
            Assert.Equal(Color.FromArgb(0xBF, 0x7F, 0x7F).ToArgb(), theme.GetColor(3).ToArgb());
            Assert.Equal(theme.GetColor(1).ToArgb(), theme.GetColor(5).ToArgb());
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

        [Fact]
        public void AnAxisWithoutAMinimumStartsAtZero()
        {
            // No minimum and a maximum of 100: 50 of 100 tops at the middle of the 200 high plot.
            object chart = BindRows(
                new string[] { "", "Q1" },
                new string[] { "A", "50" });
            ChartDocumentStyle style = Style(ChartViewStyle.Bar);
            style.YAxisCaptions[0].MinValue = double.NaN;
            using (Bitmap bmp = Draw(chart, style, 300, 200))
            {
                Assert.InRange(TopOf(bmp, 20, ColorA), 100, 102);
                Assert.True(Is(bmp, 20, 197, ColorA));
            }
        }

        [Fact]
        public void ChartBinderTakesSeriesAxisTextsAndValuesFromDataViewRows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Series", typeof(string));
            table.Columns.Add("Quarter", typeof(string));
            table.Columns.Add("Amount", typeof(double));
            table.Rows.Add("A", "Q1", 10d);
            table.Rows.Add("A", "Q2", 20d);
            table.Rows.Add("B", "Q2", 5d);

            zzz.ChartDataBinder binder = (zzz.ChartDataBinder)System.Activator.CreateInstance(typeof(zzz.ChartDataBinder), true);
            binder.SetItemExpression("Series");
            binder.SetAxisTextExpression("Quarter");
            binder.SetValueExpression("Amount");
            binder.Bind(table.DefaultView);

            ChartItemCollection items = binder.GetItems().z0fdk();
            Assert.Equal(2, items.Count);
            // Every series gets one value per axis text; B never had a Q1 row, so Q1 stays 0.
            Assert.Equal(new[] { "Q1", "Q2" }, new[] { items["A"].GetValues()[0].AxisText, items["A"].GetValues()[1].AxisText });
            Assert.Equal(new[] { 10d, 20d }, new[] { items["A"].GetValues()[0].GetValue(), items["A"].GetValues()[1].GetValue() });
            Assert.Equal(new[] { 0d, 5d }, new[] { items["B"].GetValues()[0].GetValue(), items["B"].GetValues()[1].GetValue() });
        }

        [Fact]
        public void ChartBinderTakesAnEmptyTableCellAsZero()
        {
            ChartItemCollection items = ((zzz.z0ZzZzphj)BindRows(
                new string[] { "", "Q1", "Q2" },
                new string[] { "A", "10", null })).z0fdk();
            Assert.Equal(new[] { 10d, 0d }, new[] { items["A"].GetValues()[0].GetValue(), items["A"].GetValues()[1].GetValue() });
        }

        [Fact]
        public void C1_RenderChartDrawsThePostedBarsAndPieAsPng()
        {
            string query = "WebServerCommandNames.RenderChart&WebServerParameterNames.Width=300&WebServerParameterNames.Height=200&WebServerParameterNames.ChartType=";
            string bars = "{\"GridYSplitNum\":4,\"LegendVisible\":false,\"YAxises\":[{\"Name\":\"y\",\"Visible\":true,\"LeftSide\":true,\"MinValue\":0,\"MaxValue\":100,\"GridStep\":25}],"
                + "\"Values\":[{\"SeriesName\":\"s\",\"GroupName\":\"a\",\"Value\":20},{\"SeriesName\":\"s\",\"GroupName\":\"b\",\"Value\":80}]}";
            WebResponse response = WebSite.Request(query + "XTextChartElement.C_ChartType", HttpUtility.UrlEncode(bars));
            Assert.Equal("image/png", response.ContentType);
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(response.Body))))
            {
                Assert.Equal(300, bmp.Width);
                // Each bar is a filled column: the one of 80 rises about four times as high as 20.
                int[] tops = new int[2];
                int found = 0;
                Color last = Color.Empty;
                for (int x = 0; x < bmp.Width && found < 2; x++)
                {
                    Color c = bmp.GetPixel(x, bmp.Height - 5);
                    if (c.A == 255 && c.R > 60 && c.G < 100 && last.ToArgb() != c.ToArgb())
                    {
                        int y = bmp.Height - 5;
                        while (y > 0 && bmp.GetPixel(x + 3, y - 1).ToArgb() == c.ToArgb())
                        {
                            y--;
                        }
                        tops[found++] = bmp.Height - y;
                        x += 20;
                    }
                    last = c;
                }
                Assert.Equal(2, found);
                Assert.InRange((double)tops[1] / tops[0], 3.5, 4.5);
            }

            string caption = WebSite.StaticString("zzz.z0ZzZzthf", "z0zsk");
            string value = WebSite.StaticString("zzz.z0ZzZzvjf", "z0gak");
            string pie = "[{\"" + caption + "\":\"A\",\"" + value + "\":\"60\"},{\"" + caption + "\":\"B\",\"" + value + "\":\"40\"}]";
            response = WebSite.Request(query + "WebServerParameterValues.PieChart", HttpUtility.UrlEncode(pie));
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(response.Body))))
            {
                // The two slices meet on the horizontal through the centre: 60% then 40% from 0 degrees.
                Dictionary<int, int> counts = new Dictionary<int, int>();
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        int argb = bmp.GetPixel(x, y).ToArgb();
                        if (bmp.GetPixel(x, y).A == 255)
                        {
                            counts[argb] = counts.ContainsKey(argb) ? counts[argb] + 1 : 1;
                        }
                    }
                }
                List<int> sizes = new List<int>(counts.Values);
                sizes.Sort();
                sizes.Reverse();
                Assert.True(sizes.Count >= 2);
                Assert.InRange((double)sizes[1] / sizes[0], 0.4, 0.9);
            }
        }
    }
}
