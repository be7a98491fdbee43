/*
 * Handles the chart render command. Width, height, chart type, legend flag and series thickness
 * come from the query string, and the chart data comes from the URL-decoded request body.
 * Depending on the chart type, it builds either a chart element or a pie element, sizes it from
 * pixels converted to document units, loads the data, renders a PNG and writes it back as Base64
 * text. The response starts as HTML and becomes PNG only when an image was actually produced.
 */
using System;
using System.Text;
using System.Drawing;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 在网页端呈现图表
    /// </summary>
    internal class WebServerCommandRenderChart : WebServerCommand
    {
        /// <summary>
        /// Read once per type and shared by GetCommandName and IsMyCommand, so both match requests
        /// against the same name.
        /// </summary>
        private static readonly string CommandName = WebServerCommandNames.RenderChart;
        public override string GetCommandName()
        {
            return CommandName;
        }

        public override bool IsMyCommand(IHttpUser httpUser)
        {
            return this.TestMyCommand(
                 httpUser.GetRequestContext(),
                 CommandName);
        } 

        public override void Execute(IHttpUser httpUser)
        {
            // The content type is set to HTML first, so a request whose chart type matches neither
            // branch ends as an HTML response with no body written.
            httpUser.GetRequestContext().CanRequestSessionCache = true;
            httpUser.GetRequestContext().SetResponseContentType(WebServerContentTypes.TextHTML);
            // 获得命令请求参数
            string w = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.Width).Replace(WebServerParameterValues.PixelUnit, string.Empty);
            // Both size values have the pixel unit suffix removed before they reach float.Parse,
            // so a value such as "300" plus that suffix parses as 300.
            string h = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.Height).Replace(WebServerParameterValues.PixelUnit, string.Empty);

            string chartType = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.ChartType);
            string showLegend = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.ShowLegend);
            string seriesThickness = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.SeriesThickness);
            // The whole body is read as one string and URL-decoded, so the client must post the
            // chart data URL-encoded.
            string chartString = httpUser.GetRequestContext().ReadAllInputString();
            chartString = System.Web.HttpUtility.UrlDecode(chartString);
            string ms = null;
            // True only when the chart type equals the chart element's own type constant; any
            // other value falls to the pie test, and a value matching neither leaves ms null.
            bool renderChart = chartType == RenraNia.Writer.Dom.XTextChartElement.C_ChartType;
            // 生成图象
            if (renderChart)
            {
                RenraNia.Writer.Dom.XTextChartElement chart = new RenraNia.Writer.Dom.XTextChartElement();
                // An empty or non-numeric width or height makes float.Parse throw, which ends
                // Execute before anything is written; the pixel sizes become document units (1/300
                // inch) before the element is sized.
                chart.Width = Drawing.GraphicsUnitConvert.Convert(float.Parse(w), GraphicsUnit.Pixel, GraphicsUnit.Document);
                chart.Height = Drawing.GraphicsUnitConvert.Convert(float.Parse(h), GraphicsUnit.Pixel, GraphicsUnit.Document);
                // The size is set before the data is loaded, so the element has its final size
                // when it reads the decoded body.
                zzz.WebHtmlDocumentReader.z0jdk(chart, chartString);
                RenraNia.Drawing.XImageValue xImg = chart.CreateContentImage();
                using (xImg)
                {
                    using (System.IO.MemoryStream output = new System.IO.MemoryStream())
                    {
                        xImg.Save(output, System.Drawing.Imaging.ImageFormat.Png);
                        // The PNG bytes are Base64-encoded, so the image goes back as text rather
                        // than as raw binary.
                        ms = Convert.ToBase64String(output.ToArray());
                        output.Close();
                    }
                }
            }
            else if (chartType == WebServerParameterValues.PieChart)
            {
                RenraNia.Writer.Dom.XTextPieElement pie = new Dom.XTextPieElement();
                pie.Width = Drawing.GraphicsUnitConvert.Convert(float.Parse(w), GraphicsUnit.Pixel, GraphicsUnit.Document);
                pie.Height = Drawing.GraphicsUnitConvert.Convert(float.Parse(h), GraphicsUnit.Pixel, GraphicsUnit.Document);
                // Fresh style objects are created each time, so labels are always hidden and the
                // legend visibility depends only on the ShowLegend parameter passed with true to
                // z0jdk.
                pie.PieDocumentStyle = new RenraNia.Chart.PieDocumentStyle();
                pie.PieDocumentStyle.LabelStyle = new RenraNia.Chart.PieLabelStyle();
                pie.PieDocumentStyle.LabelStyle.Visible = false;
                pie.PieDocumentStyle.LegendStyle = new RenraNia.Chart.ChartLegendStyle();
                pie.PieDocumentStyle.LegendStyle.Visible = zzz.WebHtmlDocumentReader.z0jdk(showLegend, true);
                int thi = int.MinValue;
                // Thickness is assigned only when the parameter parses as an integer; a missing
                // value or text such as "thin" leaves the style's own default.
                if (int.TryParse(seriesThickness, out thi))
                {
                    pie.PieDocumentStyle.Thickness = thi;
                }
                zzz.WebHtmlDocumentReader.z0jdk(pie, chartString);
                RenraNia.Drawing.XImageValue pieImage = pie.CreateContentImage();
                using (pieImage)
                {
                    using (System.IO.MemoryStream output = new System.IO.MemoryStream())
                    {
                        pieImage.Save(output, System.Drawing.Imaging.ImageFormat.Png);
                        ms = Convert.ToBase64String(output.ToArray());
                        output.Close();
                    }
                }
            }
            // Only a non-empty Base64 string switches the type to PNG and writes it; otherwise the
            // earlier HTML type stays and the body is empty.
            if (ms != null && ms.Length > 0)
            {
                httpUser.GetRequestContext().SetResponseContentType(WebServerContentTypes.ImagePNG);
                httpUser.GetRequestContext().ResponseWrite(ms);
            }
        }
    }
}
