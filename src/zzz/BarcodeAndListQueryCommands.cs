/*
 * Two web commands answer query-string requests with plain-text bodies. WebInlineBarcode builds
 * either a QR element or a linear barcode element from request parameters, renders it to a bitmap
 * in CreateBarcodeImage, and writes the PNG bytes as base64. WebListQueryCommand finds a
 * list-items handler by page and control name, falling back to the writer's own handler. It runs
 * that handler and writes the items as JSON, or a default string when there are none. Each
 * command's IsCommandValid checks the request with CheckPassword against a string built by XOR-ing
 * bytes decoded from a base64 constant.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using RenraNia.Writer.Serialization;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Barcode;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using System.Drawing.Imaging;

namespace zzz
{
	/// <summary>
	/// 输出二维码和一维码条码图像的命令
	/// </summary>
    internal class WebInlineBarcode : WebServerCommand 
    {
		/// <summary>
		/// 处理请求
		/// </summary>
		/// <param name="e">参数</param>
        public override void DoCommand(WebServerCommandEventArgs e)
        {
            // Each branch fills this with the base64 text of its PNG, and the final write sends
            // it.
            string base64img = null;
            // Only a TBType equal to the QR element's class name selects the QR path. Any other
            // value, including a missing one, takes the linear path, where TBType may also be read
            // as the barcode style.
            if (e.Request.RequestQueryString("TBType") == typeof(XTextTDBarcodeElement).Name)
            {
                // 输出Qr二维码
                XTextTDBarcodeElement ele = new XTextTDBarcodeElement();
                ele.BarcodeType = DCTDBarcodeType.QR;
                // This content type is replaced by text/plain at the end of the method, so the
                // body that is sent is base64 text, not raw PNG bytes.
                e.Request.SetResponseContentType("image/png");

                string width = e.Request.RequestQueryString("TBWidth");
                if (width != null)
                {
                    // The marker "RePlusSign" is stripped before parsing, so "RePlusSign120"
                    // becomes "120" and parses to 120.
                    width = width.Replace("RePlusSign", string.Empty);
                }
                // float.TryParse returns false for null or non-numeric input, so a missing or
                // unreadable width falls back to 100 pixels.
                if (float.TryParse(width, out float f1) == false)
                {
                    f1 = 100;
                }

                string height = e.Request.RequestQueryString("TBHeight");
                if (height != null)
                {
                    height = height.Replace("RePlusSign", string.Empty);
                }
                if (float.TryParse(height, out float f2) == false)
                {
                    f2 = 100;
                }

                string text = e.Request.RequestQueryString("TBText");
                string attr = e.Request.RequestQueryString("TBAttr");

                ele.ErroeCorrectionLevel = DCTBErroeCorrectionLevelType.H;
                ele.Style.Padding = 0;  // 去掉边缘白边
                // The smaller side is used for both sides, so 200×150 gives a 150-pixel square. It
                // is stored in document units, and CreateBarcodeImage converts it back to pixels.
                float width2 = Math.Min(f1, f2);// 保持形状为正方形
                ele.Height = ele.Width = GraphicsUnitConvert.Convert(width2, GraphicsUnit.Pixel, GraphicsUnit.Document);
                // An empty TBText leaves the element's default text. CreateBarcodeImage returns no
                // image when the element's text is empty.
                if (string.IsNullOrEmpty(text) == false)
                {
                    ele.Text = text;
                }

                if (string.IsNullOrEmpty(attr) == false)
                {
                    // The attribute string is applied after size and text have been set.
                    ele.SetAttributesString(attr);
                }

                using (Image img = CreateBarcodeImage(ele))
                {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        img.Save(stream, ImageFormat.Png);
                        base64img = Convert.ToBase64String(stream.ToArray());
                        stream.Close();
                    }
                }
            }
            else
            {
                // 输出一维码
                XTextNewBarcodeElement ele = new XTextNewBarcodeElement();
                ele.OwnerDocument = new RenraNia.Writer.Dom.XTextDocument();
                e.Request.SetResponseContentType("image/png");

                string width = e.Request.RequestQueryString("TBWidth");
                if (width != null)
                {
                    width = width.Replace("RePlusSign", string.Empty);
                }
                if (float.TryParse(width, out float f1) == false)
                {
                    f1 = 100;
                }

                string height = e.Request.RequestQueryString("TBHeight");
                if (height != null)
                {
                    height = height.Replace("RePlusSign", string.Empty);
                }
                if (float.TryParse(height, out float f2) == false)
                {
                    f2 = 100;
                }

                string text = e.Request.RequestQueryString("TBText");
                string attr = e.Request.RequestQueryString("TBAttr");

                // The linear element keeps raw pixel values here, unlike the QR branch, and
                // CreateBarcodeImage uses them directly as the bitmap size.
                ele.Width = f1;
                ele.Height = f2;
                if (string.IsNullOrEmpty(text) == false)
                {
                    ele.Text = text;
                }
                if (string.IsNullOrEmpty(attr) == false)
                {
                    ele.SetAttributesString(attr);
                }

                // The style is looked up from BarcodeStyle, then TBBarcodeStyle, then TBType. The
                // literal "undefined" counts as missing at the first two steps.
                string type = e.Request.RequestQueryString("BarcodeStyle");
                if (type == "undefined" || string.IsNullOrEmpty(type))
                {
                    type = e.Request.RequestQueryString("TBBarcodeStyle");
                    if (type == "undefined" || string.IsNullOrEmpty(type))
                    {
                        type = e.Request.RequestQueryString("TBType");
                    }
                }
                if (string.IsNullOrEmpty(type) == false)
                {
                    // The parse ignores case, and a name that is not in DCBarcodeStyle makes
                    // Enum.Parse throw ArgumentException.
                    ele.SetBarcodeStyle((int)(DCBarcodeStyle)Enum.Parse(typeof(DCBarcodeStyle), type, true));
                }

                string align = e.Request.RequestQueryString("TBTextAlign");
                if (string.IsNullOrEmpty(align) == false)
                {
                    // Accepts StringAlignment names such as "center" in any case.
                    ele.TextAlignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), align, true);
                }

                string typename = e.Request.RequestQueryString("TypeName");
                if (string.IsNullOrEmpty(typename) == false)
                {
                    ele.Name = typename;
                }

                // 显示数字文本
                string strVisible = e.Request.RequestQueryString("TBVisibleText");
                bool visible_text = true;
                // ShowMergeBlock changes only when the value parses as a boolean. "false" or
                // "TRUE" work, but "1" leaves the element's default unchanged.
                bool hasVisible = (strVisible != null && strVisible.Length > 0) && (bool.TryParse(strVisible, out visible_text));
                if (hasVisible)
                {
                    ele.ShowMergeBlock = visible_text;
                }

                string fontSize = e.Request.RequestQueryString("f_size");
                float font = float.NaN;
                // The font size is applied only when f_size parses as a float; otherwise the style
                // keeps its size.
                if (fontSize != null && fontSize.Length > 0)
                {
                    if (float.TryParse(fontSize, out font))
                    {
                        ele.Style.FontSize = font;
                    }
                }

                using (Image img = CreateBarcodeImage(ele))
                {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        img.Save(stream, ImageFormat.Png);
                        base64img = Convert.ToBase64String(stream.ToArray());
                        stream.Close();
                    }
                }
            }
            // Response中输出
            e.Request.SetResponseContentType("text/plain;charset=UTF-8");
            e.Request.ResponseWrite(base64img);
        }
		/// <summary>
		/// 获得内部密码
		/// </summary>
		/// <returns>密码</returns>
		public override string DoGetInnerPassword()
        {
            // Decodes the base64 constant, XORs the first 17 bytes with 188, 189, 190 and so on,
            // then reads the bytes as UTF-8. The same string is rebuilt on every call.
            string pass = "UExBQ0VIT0xERVJfUEFTU1dPUkQ=";
            byte[] bs = Convert.FromBase64String(pass);
            for (int iCount = 0; iCount < 17; iCount++)
            {
                bs[iCount] = (byte)(bs[iCount] ^ (188 + iCount));// 每个不同，加密实行位数顺序累加
            }
            string pass2 = Encoding.UTF8.GetString(bs);
            string pass3 = pass2;
            return pass3;
        }

        /// <summary>
		/// 处理命令
		/// </summary>
		/// <param name="e">参数</param>
		/// <returns>是否成功处理</returns>
        public override bool IsCommandValid(WebServerCommandEventArgs e)
        {
            // The request is valid only when CheckPassword accepts it against the string from
            // DoGetInnerPassword.
            return this.CheckPassword(e.Request, DoGetInnerPassword());
        }

        /// <summary>
		/// 构建图像
		/// </summary>
		/// <param name="e">元素对象</param>
		/// <returns>图像</returns>
        private Image CreateBarcodeImage(XTextElement e)
        {
            // Returns null for empty text, for a null QR matrix, or for an element of any other
            // type. Otherwise the caller owns the returned bitmap and must dispose of it.
            System.Drawing.Image img = null;
            {
                if (e is XTextTDBarcodeElement ele)
                {
                    // Converts the document-unit width back to whole pixels, truncating the value.
                    // It is used both as the requested size and as the final bitmap size.
                    int intSize = (int)GraphicsUnitConvert.Convert(ele.Width, GraphicsUnit.Document, GraphicsUnit.Pixel);
                    string data = ele.Text;
                    if (string.IsNullOrEmpty(data))
                    {
                        img = null;
                    }
                    else
                    {
                        sbyte[][] results = null;
                        int w = intSize;
                        int h = intSize;
                        // w and h are passed by ref, but their updated values are not read
                        // afterwards. Drawing relies on intSize and the returned matrix
                        // dimensions.
                        results = (sbyte[][])XTextTDBarcodeElement.CreateBarcode2DAsBytes(
                            ele.BarcodeType,
                            ele.ErroeCorrectionLevel,
                            data,
                            ref w,
                            ref h,
                            0);
                        if (results == null)
                        {
                            img = null;
                        }
                        else
                        {
                            int[][] matrix = XTextTDBarcodeElement.ConvertByteMatrixToIntger(results);
                            // The column count comes from the first row and the row count from the
                            // number of rows, so rows are expected to have equal length.
                            int w2 = matrix[0].Length;
                            int h2 = matrix.Length;
                            Bitmap bitmap1 = new Bitmap(intSize, intSize);
                            using (Graphics graphics = Graphics.FromImage(bitmap1))
                            {
                                RectangleF r222 = new RectangleF( 0, 0, bitmap1.Width , bitmap1.Height  );
                                int x = 0;
                                int y = 0;
                                // Rows are walked by the while loop and columns by the for loop.
                                // Only cells equal to 0 are painted black, and other cells keep
                                // the new bitmap's initial transparent pixels.
                                bool loop_y = (y < h2);
                                while (loop_y)
                                {
                                    for (x = 0; x < w2; ++x)
                                    {
                                        bool flag = matrix[y][x] == 0;
                                        if (flag)
                                        {
                                            // Each module is intSize/w2 wide and intSize/h2 high.
                                            // For example, 150 px with 25 modules gives 6 px
                                            // cells, and cell x=3, y=2 starts at (18, 12).
                                            RectangleF blackR = new RectangleF(
                                                    r222.Left + ((float)(x * r222.Width / w2)),
                                                    r222.Top + ((float)(y * r222.Height / h2)),
                                                    (float)r222.Width / w2,
                                                    (float)r222.Height / h2);
                                            graphics.FillRectangle(new SolidBrush( Color.Black), blackR);
                                        }
                                    }
                                    ++y;
                                    bool flag2 = y < h2;
                                    loop_y = flag2;
                                }
                            }
                            img = bitmap1;
                        }
                    }
                }
                else if (e is XTextNewBarcodeElement ele2)
                {
                    // BarcodeEditInfo receives the element's text, style, merge-block flag, font
                    // and alignment. GetBlackRectangles then computes the bars inside r in the
                    // element's own units, which are pixels here.
                    BarcodeEditInfo info = new BarcodeEditInfo();
                    info.ForImageOutput = true;
                    info.Text = ele2.Text;
                    info.BarcodeStyle = (BarcodeStyle)ele2.BarcodeStyle;
                    info.ShowMergeBlock = ele2.ShowMergeBlock;
                    info.Font = ele2.RuntimeStyle.FontValue;
                    info.TextAlignment = ele2.TextAlignment;
                    var style = ele2.RuntimeStyle;

                    RectangleF r = new RectangleF(0, 0, ele2.Width, ele2.Height);
                    List<RectangleF> rs = info.GetBlackRectangles(r);
                    // The bitmap size truncates fractional sizes, so 120.7 becomes 120 pixels.
                    Bitmap bmp = new Bitmap((int)ele2.Width, (int)ele2.Height);
                    Graphics gbmp = Graphics.FromImage(bmp);
                    GraphicsUnit unit = GraphicsUnit.Document;
                    // GetBounds replaces unit with the unit of the rectangle it returns. That same
                    // unit is then used for PageUnit and for the font height, so the text band and
                    // the bounds are measured alike.
                    RectangleF rect = bmp.GetBounds(ref unit);
                    gbmp.PageUnit = unit;

                    float txtHeight = 0.0f;
                    // The text band height stays 0 unless the digits are shown.
                    if (ele2.ShowMergeBlock)
                    {
                        txtHeight = style.Font.GetHeight(unit);//在这里获取一下文本总高度方便计算
                    }
                    // With no bar rectangles, the bitmap is returned blank and no text is drawn.
                    if (rs != null && rs.Count > 0)
                    {
                        gbmp.FillRectangles(GdiObjectBuffer.GetSolidBrush(style.Color), rs.ToArray());
                        //画文字背景区域白底
                        if (ele2.ShowMergeBlock == true && string.IsNullOrEmpty(info.Text) == false)
                        {
                            // A white strip covers the bottom txtHeight of the bars before the
                            // text is drawn on it. For example, a height of 60 and a text height
                            // of 14 give a band from 46 to 60.
                            gbmp.FillRectangle(new SolidBrush(Color.White), rect.Left, rect.Bottom - txtHeight, rect.Width, txtHeight);
                            // When this flag is set, the text is measured and centred by hand, and
                            // TextAlignment is ignored. Otherwise the format applies the element's
                            // alignment and centres the text vertically in the band.
                            if (DCGraphics.UseMonoGDIPlusNIKEFIXED2)
                            {
                                SizeF size = DCGraphicsUtils.MeasureString(gbmp, info.Text, style, 10000, XStringFormat.GenericTypographic);
                                gbmp.DrawString(info.Text, style.FontValue.Value, GdiObjectBuffer.GetSolidBrush(style.Color), rect.Left + ((rect.Width - size.Width) / 2), rect.Bottom - txtHeight);
                            }
                            else
                            {
                                XStringFormat format = new XStringFormat();
                                format.Alignment = ele2.TextAlignment;
                                format.LineAlignment = StringAlignment.Center;
                                format.FormatFlags = StringFormatFlags.NoFontFallback;
                                format.FormatFlags |= StringFormatFlags.NoClip;// 叠加 NoClip 避免两边裁减掉一部份显示出来

                                gbmp.DrawString(info.Text, style.FontValue.Value, GdiObjectBuffer.GetSolidBrush(style.Color), new RectangleF(rect.Left, rect.Bottom - txtHeight, rect.Width, txtHeight), format.GetValue());
                            }
                        }
                    }
                    // The Graphics object is released here, and ownership of the bitmap passes to
                    // the caller.
                    gbmp.Dispose();
                    img = bmp;
                }
                else
                {
                    img = null;
                }
            }
            return img;

        }

    }

    /// <summary>
    /// 输出自动补全列表的命令
    /// </summary>
    internal class WebListQueryCommand : WebServerCommand
    {
        /// <summary>
        /// 处理命令
        /// </summary>
        /// <param name="e">参数</param>
        public override void DoCommand(WebServerCommandEventArgs e)
        {
            // 创建输出文本
            e.Request.SetResponseContentType("text/plain;charset=UTF-8");
            // This default string is written whenever there is no handler or the handler returns
            // no items.
            string result = RenraNia.Common.DCUtils.InnerDataSplashString;
            string pageName = e.Request.RequestQueryString("PageName");
            string ctrlName = e.Request.RequestQueryString("ControlName");

            QueryListItemsEventHandler handler = null;

            // The handler registered for this page, control and event name wins. The writer's
            // EventQueryListItems is used only when that lookup yields null.
            handler = (QueryListItemsEventHandler)z0ZzZzlvk.z0zfk(pageName, ctrlName,
                "EventQueryListItems");
            if (ReferenceEquals(handler, null))
            {
                handler = e.Writer.EventQueryListItems;
            }

            bool valid = handler != null;
            if (valid)
            {
                // Initialization runs only when there is a handler to call, and it runs before the
                // handler.
                WebServerContext.EnsureInitialized();
                // The list source name is read from a query parameter whose key is the string
                // returned by GetPassword.
                string listSourceName = e.Request.RequestQueryString(GetPassword());
                QueryListItemsEventArgs args = new QueryListItemsEventArgs(null, null, null);
                args.PageName = pageName;
                args.ControlName = ctrlName;
                args.ListSourceName = listSourceName;
                // TickCount values are subtracted in unchecked int arithmetic, so the elapsed
                // milliseconds stay correct even if the counter wraps between the two reads.
                int iStart = System.Environment.TickCount;
                handler(this, args);
                int iStop = System.Environment.TickCount;
                e.RecordEventTime(iStop - iStart);
                // A null or empty ResultItems leaves the default string in place.
                bool ok = ((args.ResultItems != null) && (args.ResultItems.Count > 0));
                if (ok)
                {
                    result = WebWriterJsonSerializer.z0zfk(args.ResultItems, false, true);
                }
            }
            e.Request.ResponseWrite(result);

        }

        /// <summary>
        /// 获得密码
        /// </summary>
        /// <returns>密码</returns>
        private static string GetPassword()
        {
            // Decodes the base64 constant and XORs the first 16 bytes with 243, 244 and so on
            // before UTF-8 decoding. Both the count and the start value differ from
            // WebInlineBarcode's routine.
            string pass = "UExBQ0VIT0xERVJfUEFTU1dPUkQ=";
            byte[] bs = Convert.FromBase64String(pass);
            for (int iCount = 0; iCount < 0x10; iCount++)
            {
                bs[iCount] = (byte)(bs[iCount] ^ (243 + iCount));
            }
            string str2 = Encoding.UTF8.GetString(bs);
            string owner = str2;
            return owner;
        }

        /// <summary>
        /// 获得密码
        /// </summary>
        /// <returns>密码</returns>
        public override string DoGetInnerPassword()
        {
            // Returns the same string used both for the validity check and as the query key for
            // the list source name.
            return GetPassword();
        }

        /// <summary>
        /// 命令是否有效
        /// </summary>
        /// <param name="e">参数</param>
        /// <returns>是否处理正确</returns>
        public override bool IsCommandValid(WebServerCommandEventArgs e)
        {
            // The request is accepted only when CheckPassword matches it against GetPassword's
            // string.
            return this.CheckPassword(e.Request, GetPassword());
        }

    }
}
