/*
 * Renders a temperature chart document to an HTML fragment and returns it inside a JSON reply. The
 * document comes from the session under the key given in the query string or, when post data is
 * flagged, from graph content in the request body. Either way it is stored back in the session
 * under that key after rendering. SaveJournalPage yields the image source and map content, and
 * while it runs it fills the document's z0nqk dictionary with a rectangle per value point, which
 * z0km then turns into map area lines. A static counter seeded from the tick count gives each
 * image map a new name.
 */
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using RenraNia.TemperatureChart;

namespace zzz
{
    /// <summary>
    /// WebWriterControl Web服务器端的命令处理程序，用于呈现体温单的HTML内容
    /// </summary>
    internal class TemperatureChartHtmlCommand : WebServerCommand
    {
        /// <summary>
        /// 参数名称（未使用）
        /// </summary>
        private static readonly string urlPathParameterName;

        /// <summary>
        /// 参数名称（未使用）
        /// </summary>
        private static readonly string registerCodeParameterName;

        /// <summary>
        /// 参数名称 高度
        /// </summary>
        private static readonly string heightParameterName;

        /// <summary>
        /// 参数名称 像素高度
        /// </summary>
        private static readonly string pixelHeightParameterName;

        /// <summary>
        /// 参数名称 是否提交数据
        /// </summary>
        private static readonly string postDataParameterName;

        /// <summary>
        /// 参数名称 页码
        /// </summary>
        private static readonly string pageIndexParameterName;

        /// <summary>
        /// 参数名称（未使用）
        /// </summary>
        private static readonly string documentIdParameterName;

        /// <summary>
        /// 图片映射名称计数器
        /// </summary>
        private static int mapNameCounter;

        /// <summary>
        /// 提交数据中内容的键名
        /// </summary>
        private static readonly string postContentKey;

        /// <summary>
        /// 参数名称 自动适应宽度
        /// </summary>
        private static readonly string autoFitWidthParameterName;

        /// <summary>
        /// 参数名称（未使用）
        /// </summary>
        private static readonly string xformFileParameterName;

        /// <summary>
        /// 命令名称
        /// </summary>
        private static readonly string commandName;

        /// <summary>
        /// 参数名称（未使用）
        /// </summary>
        private static readonly string graphHtmlContentName;

        /// <summary>
        /// 参数名称 会话键名
        /// </summary>
        private static readonly string sessionKeyParameterName;

        /// <inheritdoc />
        public override void z0km(z0ZzZzyhj p0)
        {
            string response = string.Empty;
            bool b = false;
            string text = string.Empty;
            string imgSource = z0ZzZzrlf.z0iqk;
            string imgMapContent = z0ZzZzrlf.z0iqk;
            StringBuilder stringBuilder = new StringBuilder();
            string height = p0.z0jdk().RequestQueryString(heightParameterName);
            // A missing height, or one equal to the z0ZzZztkf.z0aak constant, falls back to the
            // z0ZzZzdff.z0xdk default.
            bool useDefaultHeight = string.IsNullOrEmpty(height)
                || height == z0ZzZztkf.z0aak;
            if (useDefaultHeight)
            {
                height = z0ZzZzdff.z0xdk;
            }
            // The height is parsed after removing the z0ZzZzvhf.z0mak suffix, and 25 is subtracted
            // for the image: a stripped value of 600 gives 575, which gets the same suffix
            // appended again. A value that is not an integer after stripping makes int.Parse
            // throw.
            int i = int.Parse(height.Replace(z0ZzZzvhf.z0mak, string.Empty)) - 25;
            string imageHeight = i.ToString() + z0ZzZzvhf.z0mak;
            string postDataFlag =
                p0.z0jdk().RequestQueryString(postDataParameterName);
            // ToLower makes the flag comparison case-insensitive; a missing flag means the
            // document is taken from the session instead.
            bool isPostData = postDataFlag != null && postDataFlag.ToLower()
                == z0ZzZzlgf.z0xdk;
            // These three parameters are required: bool.Parse and int.Parse throw on a missing or
            // malformed value, and this method has no catch around them.
            bool autoFitWidth = bool.Parse(p0.z0jdk().RequestQueryString(autoFitWidthParameterName));
            int pageIndex = int.Parse(p0.z0jdk().RequestQueryString(pageIndexParameterName));
            int pixelHeight = int.Parse(p0.z0jdk().RequestQueryString(pixelHeightParameterName));
            string sessionKey =
                p0.z0jdk().RequestQueryString(sessionKeyParameterName);
            // Without a session key nothing is loaded, and the reply carries the z0ZzZzjzg.z0qdk
            // message with b false.
            if (string.IsNullOrEmpty(sessionKey))
            {
                b = false;
                text = z0ZzZzjzg.z0qdk;
            }
            else
            {
                TemperatureDocument temperatureDocument = null;
                // loaded becomes false only after a post-data step has set its own error message,
                // so the later not-found message cannot overwrite it.
                bool loaded = true;
                if (isPostData)
                {
                    string s = p0.z0jdk().ReadAllInputString();
                    Dictionary<string, string> dictionary = this.ParseParameters(s);
                    if (dictionary == null)
                    {
                        loaded = false;
                        b = false;
                        text = z0ZzZzjzg.z0qdk;
                    }
                    else
                    {
                        // The indexer throws KeyNotFoundException if the parsed body lacks the
                        // postContentKey entry; the value is URL-decoded before z0ZzZzodk.z0jdk
                        // reads it.
                        string text3 = HttpUtility.UrlDecode(dictionary[postContentKey]);
                        // Content that z0ZzZzodk.z0jdk does not return as a z0ZzZzuwk is reported
                        // with the z0ZzZzpxg.z0qdk message.
                        z0ZzZzuwk graphContent = z0ZzZzodk.z0jdk(text3) as z0ZzZzuwk;
                        if (graphContent == null)
                        {
                            loaded = false;
                            b = false;
                            text = z0ZzZzpxg.z0qdk;
                        }
                        else
                        {
                            // A document built by z0fdk from posted content replaces whatever the
                            // session held, because it is saved under the same key after
                            // rendering.
                            temperatureDocument = z0fdk(graphContent);
                        }
                    }
                }
                else
                {
                    temperatureDocument = p0.z0jdk().GetSessionValue(sessionKey)
                        as TemperatureDocument;
                }
                if (loaded)
                {
                    if (temperatureDocument == null)
                    {
                        b = false;
                        text = z0ZzZzwlf.z0ldk;
                    }
                    else
                    {
                        temperatureDocument.z0kdk(true);
                        // For every mode except XHTML the fragment is wrapped in a page-index
                        // line, written here and again after the map from the same constants.
                        if (temperatureDocument.z0vdk() != RenderMode.XHTML)
                        {
                            stringBuilder.AppendLine(z0ZzZzahf.z0bsk + pageIndex.ToString() + z0ZzZzwjf.z0gsk);
                        }
                        temperatureDocument.UpdateNumOfPage();
                        // In AutoSize mode the document is measured with the Graphics of a
                        // throwaway 1x1 bitmap, and its width, height and bounds are set from that
                        // measurement before SaveJournalPage runs.
                        if (temperatureDocument.z0xdk() == DocumentSizeMode.AutoSize)
                        {
                            using (Bitmap bitmap = new Bitmap(1, 1))
                            {
                                using (Graphics graphics = Graphics.FromImage(bitmap))
                                {
                                    SizeF size = temperatureDocument.z0zfk(graphics);
                                    temperatureDocument.Width = size.Width;
                                    temperatureDocument.z0jdk(size.Height);
                                    RectangleF bounds = RectangleF.Empty;
                                    graphics.PageUnit = temperatureDocument.z0edk();
                                    bounds.X = 0f;
                                    bounds.Y = 0f;
                                    // Bounds are truncated to whole units, so a measured 812.7 by
                                    // 540.3 becomes 812 by 540.
                                    bounds.Width = (int)size.Width;
                                    bounds.Height = (int)size.Height;
                                    temperatureDocument.Bounds = bounds;
                                    // A positive pixelHeight, converted from pixels into the
                                    // document's unit, replaces the measured height; Bounds was
                                    // already set and keeps the measured height.
                                    if (pixelHeight > 0)
                                    {
                                        temperatureDocument.z0jdk((float)GraphicsUnitConvert.Convert(
                                            pixelHeight, GraphicsUnit.Pixel, temperatureDocument.z0edk()));
                                    }
                                }
                            }
                        }
                        Random random = new Random();
                        // The random number lies between 1 and 999987 and goes into the first
                        // output line; a new Random is created on each call.
                        int next = random.Next(1, 999988);
                        string imgElementExtendInfo =
                            temperatureDocument.z0vdk() == RenderMode
                            .XHTML ? string.Empty : z0ZzZzwzg.z0udk;
                        int width = temperatureDocument.z0idk();
                        // A fresh dictionary must be in place before SaveJournalPage runs, so the rectangles
                        // recorded during rendering can be read below.
                        temperatureDocument.z0nqk =
                            new Dictionary<ValuePoint, RectangleF>();
                        // The reduced imageHeight is passed only in XHTML mode; other modes pass
                        // null.
                        string heightQueryString = temperatureDocument.z0vdk
                            () == RenderMode.XHTML ? imageHeight : null;
                        // Index 0 of the returned array is read as the image source and index 1 as
                        // the image map content.
                        string[] array2 = this.SaveJournalPage(temperatureDocument,
                            heightQueryString);
                        imgSource = array2[0];
                        imgMapContent = array2[1];
                        // The post-increment gives consecutive calls different map names, counting
                        // on from the value seeded in the static constructor.
                        string mapName = z0ZzZzoxg.z0aqk + Convert.ToString(mapNameCounter++);
                        // This line carries the random number, the page count and the requested
                        // height, not the reduced image height.
                        stringBuilder.AppendLine(z0ZzZzbhf.z0kdk + next.ToString()
                            + z0ZzZzixg.z0uqk + temperatureDocument.GetPageCount().ToString()
                            + z0ZzZzwff.z0qak + height + z0ZzZzpjf.z0isk);
                        stringBuilder.AppendLine(z0ZzZzdjf.z0cak + imgSource
                            + z0ZzZzohf.z0usk + mapName + z0ZzZzlff.z0ask);
                        stringBuilder.AppendLine(z0ZzZzkjf.z0wsk + imgMapContent
                            + z0ZzZzzlf.z0tsk + imgElementExtendInfo + z0ZzZzrff.z0qsk);
                        stringBuilder.AppendLine(z0ZzZzsjf.z0gsk);
                        stringBuilder.AppendLine(z0ZzZzyhf.z0dsk);
                        stringBuilder.AppendLine(z0ZzZzyhf.z0dsk);
                        // The map element is written only when rendering recorded at least one
                        // rectangle.
                        if (temperatureDocument.z0nqk.Count > 0)
                        {
                            stringBuilder.AppendLine(z0ZzZzokf.z0psk + mapName + z0ZzZzvhf.z0cak);
                            foreach (ValuePoint valuePoint in
                                temperatureDocument.z0nqk.Keys)
                            {
                                // A point with a z0udk value gets an area with two encoded values,
                                // z0udk and z0bdk; continue skips the next test, so each point
                                // yields at most one area.
                                if (!string.IsNullOrEmpty(valuePoint.z0udk()))
                                {
                                    RectangleF rectangleF = temperatureDocument.z0nqk
                                        [valuePoint];
                                    // Rectangles are held in the document's page unit and are
                                    // converted to pixels before being written in left, top,
                                    // right, bottom order.
                                    rectangleF = GraphicsUnitConvert.Convert(rectangleF,
                                        temperatureDocument.z0edk(), GraphicsUnit.Pixel);
                                    stringBuilder.AppendLine(z0ZzZzjhf.z0lsk
                                        + rectangleF.Left.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF.Top.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF.Right.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF.Bottom.ToString()
                                        + z0ZzZzzgf.z0fsk + HttpUtility
                                        .HtmlAttributeEncode(valuePoint.z0udk()) +
                                        z0ZzZzlkf.z0ydk + HttpUtility.HtmlAttributeEncode
                                        (valuePoint.z0bdk()) + z0ZzZzwzg.z0idk);

                                    continue;

                                }
                                // A point with only a z0ksk value gets an area carrying just the
                                // encoded z0bdk; a point with neither value gets no area.
                                if (!string.IsNullOrEmpty(valuePoint.z0ksk()))
                                {
                                    RectangleF rectangleF2 = temperatureDocument
                                        .z0nqk[valuePoint];
                                    rectangleF2 = GraphicsUnitConvert.Convert
                                        (rectangleF2, temperatureDocument.z0edk(),
                                        GraphicsUnit.Pixel);
                                    stringBuilder.AppendLine(z0ZzZzjhf.z0lsk
                                        + rectangleF2.Left.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF2.Top.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF2.Right.ToString() + z0ZzZzcjf.z0vdk
                                        + rectangleF2.Bottom.ToString()
                                        + z0ZzZznxg.z0jak + HttpUtility
                                        .HtmlAttributeEncode(valuePoint.z0bdk()) +
                                        z0ZzZzwzg.z0idk);
                                }
                            }
                            stringBuilder.AppendLine(z0ZzZzejf.z0edk);
                            // Setting the dictionary to null keeps the rectangles out of the
                            // document saved back to the session; when no rectangle was recorded,
                            // the empty dictionary is left in place.
                            temperatureDocument.z0nqk =
                                null;
                        }
                        if (temperatureDocument.z0vdk() != RenderMode.XHTML)
                        {
                            stringBuilder.AppendLine(z0ZzZzahf.z0bsk + pageIndex.ToString() + z0ZzZzwjf.z0gsk);
                        }
                        response = stringBuilder.ToString();
                        // Saving under the same key lets the next request with this key reuse the
                        // document, including one built from posted content.
                        p0.z0jdk().SetSessionValue(sessionKey, temperatureDocument);
                        b = true;
                    }
                }
            }
            // Each key constant in the array is followed by its value: the HTML fragment, then the
            // message text, then the success flag as lowercase true or false.
            string s5 = DCJsonHelper.ParametersToJsonString(new object[]
            {
                z0ZzZzikf.z0udk,
                response,
                z0ZzZzpxg.z0pdk,
                text,
                z0ZzZzqlf.z0fsk,
                b.ToString().ToLower()
            }, true);
            p0.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak,
                z0ZzZzvff.z0hsk);
            p0.z0jdk().ResponseWrite(s5);
        }

        static TemperatureChartHtmlCommand()
        {
            commandName = z0ZzZzygf.z0ksk;
            pageIndexParameterName = z0ZzZznff.z0esk;
            autoFitWidthParameterName = z0ZzZzdlf.z0lak;
            heightParameterName = z0ZzZzdkf.z0vak;
            pixelHeightParameterName = z0ZzZzwxg.z0kdk;
            sessionKeyParameterName = z0ZzZzjzg.z0gsk;
            urlPathParameterName = z0ZzZzmlf.z0udk;
            documentIdParameterName = z0ZzZzdhf.z0gdk;
            graphHtmlContentName = z0ZzZzegf.z0rsk;
            registerCodeParameterName = z0ZzZzwhf.z0pdk;
            xformFileParameterName = z0ZzZzqlf.z0xsk;
            postDataParameterName = z0ZzZzfzg.z0qdk;
            postContentKey = z0ZzZzfhf.z0gak_caldavel20250110151206;
            // Seeding from Environment.TickCount means map names do not start from the same number
            // each time the class is initialised.
            mapNameCounter = Environment.TickCount;
        }

        /// <inheritdoc />
        public override string z0zp()
        {
            return commandName;
        }

        /// <inheritdoc />
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), commandName);
        }
    }
}
