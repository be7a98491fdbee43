using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using RenraNia.TemperatureChart;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The temperature chart: filled from code, saved, loaded and exported as PDF (T2), and the
    /// web control in a page of the site (T1). Its web commands (T3) stand in
    /// TemperatureChartTests.WebCommands.cs.
    /// </summary>
    public partial class TemperatureChartTests
    {
        private static readonly DateTime Day1 = new DateTime(2024, 3, 4);

        /// <summary>
        /// A document with a temperature axis (34..42) and a pulse axis (40..180), one week a page.
        /// </summary>
        private static TemperatureDocument NewDocument()
        {
            TemperatureDocument doc = new TemperatureDocument();
            doc.Config.Title = "T";
            doc.Config.NumOfDaysInOnePage = 7;
            doc.Config.SpecifyStartDate = Day1.ToString("yyyy-MM-dd");
            YAxisInfo temp = new YAxisInfo();
            temp.Name = "temp";
            temp.MinValue = 34;
            temp.MaxValue = 42;
            temp.SymbolColor = Color.Blue;
            temp.SymbolSize = 12;
            doc.Config.YAxisInfos.Add(temp);
            YAxisInfo pulse = new YAxisInfo();
            pulse.Name = "pulse";
            pulse.MinValue = 40;
            pulse.MaxValue = 180;
            pulse.SymbolColor = Color.Red;
            pulse.SymbolSize = 12;
            doc.Config.YAxisInfos.Add(pulse);
            TitleLineInfo dates = new TitleLineInfo();
            dates.Name = "date";
            dates.Title = "Date";
            dates.ValueType = TitleLineValueType.SerialDate;
            doc.Config.HeaderLines.Add(dates);
            TimeLineZoneInfo zone = new TimeLineZoneInfo();
            zone.Name = "surgery";
            doc.Config.Zones.Add(zone);
            return doc;
        }

        private static int CountPixels(Bitmap bmp, Color color)
        {
            int n = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (Math.Abs(c.R - color.R) < 40 && Math.Abs(c.G - color.G) < 40 && Math.Abs(c.B - color.B) < 40)
                    {
                        n++;
                    }
                }
            }
            return n;
        }

        [Fact]
        public void FillChartFromCodeAndDrawItsPoints()
        {
            TemperatureDocument doc = NewDocument();
            Bitmap empty = doc.CreatePageBmp(0);
            int emptyBlue = CountPixels(empty, Color.Blue);

            doc.AddPointByTimeValue("temp", Day1.AddHours(6), 37.5f);
            doc.AddPointByTimeValue("temp", Day1.AddHours(10), 39.2f);
            doc.AddPointByTimeTextValue("temp", Day1.AddDays(1).AddHours(6), "x", 38f);
            doc.AddPointByTimeValueLandernValue("pulse", Day1.AddHours(6), 80f, 100f);
            doc.AddPointByTimeText("event", Day1.AddHours(14), "in");
            doc.AddPointByTimeTextColor("event", Day1.AddDays(2), "out", "#00FF00");
            ValuePoint linked = new ValuePoint();
            linked.Date = Day1.AddDays(3);
            linked.Value = 36.8f;
            linked.Link = "http://host/p";
            doc.AddPoint("temp", linked, true);
            doc.SetParameterValue("bed", "12");
            doc.SetParameterValue("bed", "13");
            HeaderLabelInfo nameLabel = new HeaderLabelInfo();
            nameLabel.Title = "Name";
            nameLabel.SeperatorChar = ':';
            doc.Config.HeaderLabels.Add(nameLabel);
            HeaderLabelInfo bedLabel = new HeaderLabelInfo();
            bedLabel.Title = "Bed";
            bedLabel.ParameterName = "bed";
            doc.Config.HeaderLabels.Add(bedLabel);
            Assert.True(doc.SetHeaderLableValue("Name", "Li"));
            Assert.False(doc.SetHeaderLableValue("None", "x"));
            Assert.True(doc.SetHeaderLableValueByIndex(1, "7"));
            Assert.False(doc.SetHeaderLableValueByIndex(2, "x"));

            Assert.Equal(4, doc.z0zfk("temp").Count);
            Assert.Equal(100f, doc.z0zfk("pulse")[0].LanternValue);
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), doc.z0zfk("event")[1].TextColor.ToArgb());
            Assert.Equal("13", doc.Parameters.GetValue("bed"));
            Assert.Single(doc.Parameters);
            Assert.Equal(1, doc.GetPageCount());

            // Zone and symbol style: only the points inside the zone change.
            Assert.True(doc.SetTimeLineZoneRange("surgery", Day1, Day1.AddDays(1)));
            Assert.False(doc.SetTimeLineZoneRange("none", Day1, Day1.AddDays(1)));
            Assert.Equal(2, doc.SetSymbolStyleByTimeZone("surgery", "temp", ValuePointSymbolStyle.HollowSquare));
            Assert.Equal(ValuePointSymbolStyle.HollowSquare, doc.z0zfk("temp")[0].SpecifySymbolStyle);
            Assert.Equal(ValuePointSymbolStyle.Default, doc.z0zfk("temp")[2].SpecifySymbolStyle);
            // Where zones overlap, the later zone owns the points: the 10:00 point leaves "surgery".
            TimeLineZoneInfo later = new TimeLineZoneInfo();
            later.Name = "later";
            later.StartTime = Day1.AddHours(8);
            later.EndTime = Day1.AddHours(12);
            doc.Config.Zones.Add(later);
            Assert.Equal(1, doc.SetSymbolStyleByTimeZone("surgery", "temp", "Green"));
            Assert.Equal(Color.Green.ToArgb(), doc.z0zfk("temp")[0].Color.ToArgb());
            Assert.True(doc.z0zfk("temp")[1].Color.IsEmpty);
            doc.Config.Zones.Remove(later);

            doc.z0nqk = new System.Collections.Generic.Dictionary<ValuePoint, RectangleF>();
            using (Bitmap page = doc.CreatePageBmp(0))
            {
                Assert.True(CountPixels(page, Color.Blue) > emptyBlue + 50);
                Assert.True(CountPixels(page, Color.Red) > CountPixels(empty, Color.Red) + 20);
                // The linked point's area lies where its blue symbol was drawn.
                RectangleF r = doc.z0nqk[linked];
                Color c = page.GetPixel((int)(r.Left + r.Width / 2), (int)(r.Top + r.Height / 2));
                Assert.True(c.B > 150 && c.R < 100, c.ToString());
                // The labels were laid out under the title; the bed label shows its parameter.
                Assert.True(bedLabel.Left > nameLabel.Left && bedLabel.Width > 0);
                Assert.Equal("Li", nameLabel.GetDisplayText());
                Assert.Equal("13", bedLabel.GetDisplayText());
                // A higher temperature is drawn higher on the page.
                Assert.True(doc.z0nqk[doc.z0zfk("temp")[1]].Top < doc.z0nqk[doc.z0zfk("temp")[0]].Top);
            }

            // Points past the first week open a second page.
            doc.AddPointByTimeValue("temp", Day1.AddDays(9), 37f);
            doc.UpdateNumOfPage();
            Assert.Equal(2, doc.GetPageCount());

            doc.ClearData();
            Assert.Null(doc.z0zfk("temp"));
            Assert.Equal(1, doc.GetPageCount());
        }

        [Fact]
        public void SaveAndLoadKeepConfigDataAndParameters()
        {
            TemperatureDocument doc = NewDocument();
            ValuePoint p = doc.AddPointByTimeValue("temp", Day1.AddHours(6), 37.5f);
            p.Link = "l";
            p.SpecifySymbolStyle = ValuePointSymbolStyle.Cross;
            p.CharacterForCharSymbolStyle = 'Z';
            doc.AddPointByTimeText("event", Day1.AddHours(14), "in");
            doc.SetParameterValue("bed", "12");
            doc.SetTimeLineZoneRange("surgery", Day1, Day1.AddDays(2));
            DCTimeLineLabel label = new DCTimeLineLabel();
            label.Text = "note";
            label.Color = Color.Green;
            label.Font = new RenraNia.Drawing.XFontValue("Arial", 14f);
            doc.Config.Labels.Add(label);

            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            TemperatureDocument copy = new TemperatureDocument();
            copy.Load(new MemoryStream(ms.ToArray()));
            Assert.Equal(doc.SaveToString(), copy.SaveToString());
            ValuePoint q = copy.z0zfk("temp")[0];
            Assert.Equal(Day1.AddHours(6), q.Date);
            Assert.Equal(37.5f, q.Value);
            Assert.Equal(ValuePointSymbolStyle.Cross, q.SpecifySymbolStyle);
            Assert.Equal('Z', q.CharacterForCharSymbolStyle);
            Assert.True(TemperatureDocument.IsNullValue(copy.z0zfk("event")[0].Value));
            Assert.Equal("12", copy.Parameters.GetValue("bed"));
            Assert.Equal(Color.Red.ToArgb(), copy.Config.YAxisInfos.GetItemByName("pulse").SymbolColor.ToArgb());
            Assert.Equal(Day1.AddDays(2), copy.Config.Zones.GetItemByName("surgery").EndTime);
            Assert.Equal("note", copy.Config.Labels[0].Text);
            Assert.Equal(Color.Green.ToArgb(), copy.Config.Labels[0].Color.ToArgb());
            Assert.Equal(14f, copy.Config.Labels[0].Font.Size);

            TemperatureDocument fromText = new TemperatureDocument();
            Assert.True(fromText.LoadFromString(doc.SaveToString()));
            Assert.False(fromText.LoadFromString("<nothing/>"));

            TemperatureDocument configOnly = new TemperatureDocument();
            configOnly.ConfigXml = doc.ConfigXml;
            Assert.Equal(2, configOnly.Config.YAxisInfos.Count);
        }

        [Fact]
        public void PointValueIsWrittenToJsonWithADotUnderACommaCulture()
        {
            ValuePoint p = NewDocument().AddPointByTimeValue("temp", Day1.AddHours(6), 37.5f);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            zzz.z0ZzZzvij writer = new zzz.z0ZzZzvij();
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                writer.z0lw(null);
                p.z0zfk(writer);
                writer.z0kw();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Contains(":37.5", writer.ToString());
            Assert.DoesNotContain("37,5", writer.ToString());
        }

        [Fact]
        public void PdfHoldsOnePageImagePerChartPage()
        {
            TemperatureDocument doc = NewDocument();
            doc.AddPointByTimeValue("temp", Day1.AddDays(8), 37f);
            byte[] pdf = Convert.FromBase64String(doc.SaveToPDFBase64String());
            string text = Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF-1.4", text);
            Assert.Contains("/Count 2", text);
            Assert.EndsWith("%%EOF\n", text);
            // startxref points at the cross-reference table.
            int start = int.Parse(text.Substring(text.LastIndexOf("startxref") + 10).Split('\n')[0]);
            Assert.StartsWith("xref", text.Substring(start));
        }

        /// <summary>
        /// The value of a string constant of the library (the query names of the chart's image
        /// request are such values).
        /// </summary>
        private static string LibraryString(string typeName, string fieldName)
        {
            Type type = typeof(TemperatureDocument).Assembly.GetType(typeName, true);
            return (string)type.GetField(fieldName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void WebControlRendersTheChartAndServesItsPageImage()
        {
            // site/TemperatureChart.aspx fills the control from code; the rendering stores the
            // document in the session and maps the linked point's area.
            WebResponse page = WebSite.Request("TemperatureChart.aspx", "", null, true);
            Assert.Equal(200, page.Status);
            Assert.Contains("chart1", page.Body);
            Assert.Contains(HttpUtility.HtmlAttributeEncode("http://host/point"), page.Body);
            Assert.Contains("38 degrees", page.Body);

            // The image request the control's image tags stand for, with the same session.
            string query = Q("zzz.z0ZzZzdhf", "z0gdk") + "=" + Q("zzz.z0ZzZzmlf", "z0udk")
                + "&" + Q("zzz.z0ZzZzegf", "z0rsk") + "=" + Q("zzz.z0ZzZzbgf", "z0jak")
                + "&" + Q("zzz.z0ZzZzjzg", "z0gsk") + "=chart1"
                + "&" + Q("zzz.z0ZzZzwhf", "z0pdk") + "=0";
            WebResponse image = WebSite.Request("TemperatureChart.aspx", query, null, true);
            Assert.Equal(200, image.Status);
            using (Bitmap bmp = new Bitmap(new MemoryStream(image.Bytes)))
            {
                Assert.True(bmp.Width > 500 && bmp.Height > 500);
                int blue = 0;
                for (int y = 0; y < bmp.Height; y += 2)
                {
                    for (int x = 0; x < bmp.Width; x += 2)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.B > 200 && c.R < 60 && c.G < 60)
                        {
                            blue++;
                        }
                    }
                }
                Assert.True(blue > 20, blue.ToString());
            }

            // Without the document in the session the image request ends with no image.
            WebResponse none = WebSite.Request("TemperatureChart.aspx", query.Replace("=chart1", "=other"), null, false);
            Assert.Empty(none.Bytes);
        }

        private static string Q(string typeName, string fieldName)
        {
            return HttpUtility.UrlEncode(LibraryString(typeName, fieldName));
        }
    }
}
