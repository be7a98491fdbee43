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
    /// The chart engines draw a chart from data onto a bitmap.
    /// </summary>
    public class ChartTests
    {
        private static readonly Assembly Library = typeof(PieDocumentStyle).Assembly;

        private static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = null;
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    method = m;
                    break;
                }
            }
            Assert.NotNull(method);
            return method.Invoke(target, args);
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
    }
}
