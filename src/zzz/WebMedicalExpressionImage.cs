/*
 * Renders a medical expression as a PNG image for a web request and returns it either as raw bytes
 * or as Base64 text. IsCommandValid gates the command with the password from GetPassword, which
 * DoGetInnerPassword also exposes. DoCommand reads size, text, font size, style and encoding from
 * the query string. It then picks one of two drawers by the "type" parameter, draws onto a white
 * bitmap, and writes the encoded result to the response.
 */
using System;
using System.Drawing;
using System.IO;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    /// <summary>
    /// 输出生成医学表达式图片的命令
    /// </summary>
    internal class WebMedicalExpressionImage : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// 命令是否有效
        /// </summary>
        /// <param name="e">参数</param>
        /// <returns>是否有效</returns>
        public override bool IsCommandValid(WebServerCommandEventArgs e)
        {
            // The command runs only if CheckPassword accepts the request against the fixed value
            // from GetPassword.
            return this.CheckPassword(e.Request, GetPassword());
        }

        /// <summary>
        /// The single source of the password, shared by IsCommandValid, DoGetInnerPassword and the
        /// style lookups in DoCommand.
        /// </summary>
        internal static string GetPassword()
        {
            return "sdfosdfsdfunervwer93";
        }

        /// <summary>
        /// 取得密码
        /// </summary>
        /// <returns>密码</returns>
        public override string DoGetInnerPassword()
        {
            return GetPassword();
        }

        /// <summary>
        /// 处理请求
        /// </summary>
        /// <param name="e">参数</param>
        public override void DoCommand(WebServerCommandEventArgs e)
        {
            int height = 0;
            // TryParse sets height to 0 on failure, so the fallback of 50 must be assigned
            // explicitly.
            if (int.TryParse(e.Request.RequestQueryString("TBHeight"), out height) == false)
            {
                height = 50;
            }
            bool onlyDrawValues = false;
            bool blackwhite = false;
            {
                onlyDrawValues = e.Request.RequestQueryString(
                    "onlyDrawValues") == "1";
                // This is a provisional content type; the branch at the end always sets the final
                // one.
                e.Request.SetResponseContentType("image/png");
                int width = 0;
                if (int.TryParse(e.Request.RequestQueryString("TBWidth"), out width) == false)
                {
                    width = 100;
                }
                // Both sides are clamped to at least 30 pixels, so "TBWidth=20" gives 30, and a
                // missing value gives 100.
                width = Math.Max(30, width);
                // onlyDrawValues only switches on blackwhite, and only the z0ZzZzpnk branch reads
                // that flag.
                if (onlyDrawValues)
                {
                    blackwhite = true;
                }
                height = Math.Max(30, height);
                // The "type" parameter picks between the two style enums and the two drawers
                // below.
                bool serial = e.Request.RequestQueryString("type") ==
                    RenraNia.Writer.Dom.XTextNewMedicalExpressionElement.ExpressionTypeName;
                RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle style1 = RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.FourValues;
                RenraNia.Writer.Extension.Medical.MedicalExpressionStyle style2 = 
                    RenraNia.Writer.Extension.Medical.MedicalExpressionStyle.FourValues;
                // The style comes from the query parameter named by GetPassword's value; a missing
                // or unknown name makes Enum.Parse throw, the empty catch swallows it, and
                // FourValues stays in effect.
                if (serial)
                {
                    try
                    {
                        style1 = (RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)
                            Enum.Parse(typeof(RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle),
                            e.Request.RequestQueryString(GetPassword()));
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        style2 = (RenraNia.Writer.Extension.Medical.MedicalExpressionStyle)
                            Enum.Parse(typeof(RenraNia.Writer.Extension.Medical.MedicalExpressionStyle),
                            e.Request.RequestQueryString(GetPassword()));
                    }
                    catch
                    {
                    }
                }
                string strValue = e.Request.RequestQueryString("TBText");
                // A null text becomes empty, so the Split and DCReadString calls below never see
                // null.
                if (strValue == null)
                {
                    strValue = string.Empty;
                }
                using (Bitmap bmp = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // Clearing to white matters because a new Bitmap starts transparent.
                        g.Clear(Color.White);
                        z0ZzZzpnk model = null;
                        MedicalExpressionDrawer model2 = null;
                        RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue();
                        string strFontSize = e.Request.RequestQueryString("FontSize");
                        if (string.IsNullOrEmpty(strFontSize) == false)
                        {
                            // Assigning f2 here has no lasting effect, since TryParse overwrites
                            // it; the font size changes only when the text parses, so "12.5" sets
                            // 12.5 and "abc" leaves the default.
                            float f2 = font.GetSizeInDocumentUnit();
                            if (float.TryParse(strFontSize, out f2))
                            {
                                font.Size = f2;
                            }
                        }
                        if (serial)
                        {
                            model = new z0ZzZzpnk();
                            model.SetFont(font);
                            if (blackwhite)
                            {
                                model.SetColor(Color.Black);
                            }
                            model.SetExpressionStyle(style1);
                            // A fresh value list is assigned before DCReadString fills it from the
                            // raw text.
                            model.SetValues(new RenraNia.Writer.MedicalExpression.
                                MedicalExpressionValueList());
                            model.GetValues().DCReadString(strValue);
                            model.Draw(new DCGraphics(g),
                                new RectangleF(0, 0, width, height));
                        }
                        else
                        {
                            model2 = new MedicalExpressionDrawer();
                            model2.Font = font;
                            model2.ExpressionStyle = style2;
                            // This drawer takes the text as comma-separated values, so "1,2,3"
                            // becomes three entries.
                            string[] vs = strValue.Split(new char[] { ',' });
                            model2.Values = vs;
                            model2.Draw(new DCGraphics(g),
                                new RectangleF(0, 0, width, height));
                        }
                    }
                    using (MemoryStream stream = new MemoryStream())
                    {
                        bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        // Closing the MemoryStream before ToArray is allowed, because ToArray
                        // still returns the written bytes after Close.
                        stream.Close();
                        byte[] buffer = stream.ToArray();
                        // With "Encode=Base64", the PNG bytes are sent as UTF-8 text instead of
                        // binary.
                        if (e.Request.RequestQueryString("Encode") == "Base64")
                        {
                            string strData = Convert.ToBase64String(buffer);
                            e.Request.SetResponseContentType("text/plain;charset=UTF-8");
                            e.Request.ResponseWrite(strData);
                        }
                        else
                        {
                            e.Request.SetResponseContentType("image/png");
                            e.Request.ResponseWriteBinary(buffer);
                        }
                    }
                }
            }
        }
    }
}
