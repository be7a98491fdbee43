/*
 * Handles uploaded files and answers with a rendered document, image data, or nothing beyond
 * stored size text. A non-POST request only gets one of two fixed byte blocks. A POST walks the
 * uploaded files. With the load flag set, the first non-empty file is loaded as a document,
 * rendered to HTML through a z0ZzZzabk control and reported through z0zfk. In image mode, each
 * image becomes an entry holding width, height and Base64 data. Otherwise the bytes go to the
 * session and a size text goes into the static z0ldk map, which z0zfk(string) reads back by
 * session key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Drawing;
using System.IO;
using System.Web.SessionState;
using RenraNia.Writer.Controls.Web;
using RenraNia.WinForm;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// 表示DorriTra文档服务器处理程序
    /// </summary>
    internal class z0ZzZzwhj : WebServerCommand
    {
        /// <summary>
        /// Maps a session key to the size text of the last file stored for it. The map is shared by
        /// all requests and locked on itself for every read and write.
        /// </summary>
        internal static Dictionary<string, string> z0ldk = new Dictionary<string, string>();

        /// <summary>
        /// 获得指定会话键对应的上传内容信息
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public static string z0zfk(string p0)
        {
            // Reading does not remove the entry. A key that was never stored, or was cleared at
            // the start of a new POST, yields the z0ZzZzelf.z0bsk default.
            string result = null;
            lock (z0ldk)
            {
                if (z0ldk.ContainsKey(p0))
                {
                    result = z0ldk[p0];
                }
                else
                {
                    result = z0ZzZzelf.z0bsk;
                }
            }
            return result;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            string sessionKey = p0.z0jdk().RqeuestFormString(z0ZzZzylf.z0hqk);
            string commandValue = p0.z0jdk().RequestQueryString(z0zp());
            if (string.IsNullOrEmpty(sessionKey))
            {
                // Without the form field, the current tick count becomes the key, so the map and
                // the session still get a non-empty key.
                sessionKey = Environment.TickCount.ToString();
            }
            // Non-POST requests never touch the map. They receive z0ZzZzzbk.z0etk() when the
            // command value matches z0ZzZzvff.z0hsk, otherwise z0ZzZzzbk.z0hqk().
            if (p0.z0jdk().IsPostMethod() == false)
            {
                p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
                if (commandValue == z0ZzZzvff.z0hsk)
                {
                    p0.z0jdk().ResponseWriteBinary(z0ZzZzzbk.z0etk());
                }
                else
                {
                    p0.z0jdk().ResponseWriteBinary(z0ZzZzzbk.z0hqk());
                }
                return;
            }
            // Dropping the old entry first means a reader calling z0zfk(string) during this upload
            // sees the default rather than stale size text.
            lock (z0ldk)
            {
                if (!string.IsNullOrEmpty(sessionKey) && z0ldk.ContainsKey(sessionKey))
                {
                    z0ldk.Remove(sessionKey);
                }
            }
            string imageMode = p0.z0jdk().RequestQueryString(z0ZzZzwlf.z0lqk);
            // Two image modes collect results. z0ZzZzvff.z0hsk wraps them in a full response
            // below, while z0ZzZzchf.z0msk writes only the collected text. In every other mode,
            // result stays null.
            bool returnImages = imageMode == z0ZzZzvff.z0hsk || imageMode == z0ZzZzchf.z0msk;
            StringBuilder result = null;
            if (returnImages)
            {
                result = new StringBuilder();
                result.Append(z0ZzZzoxg.z0eqk);
            }
            int imageCount = 0;
            // 获得POST过来的文件内容
            Dictionary<string, byte[]> files = p0.z0jdk().GetRequestFilesContent();
            bool loadDocument = p0.z0jdk().RequestQueryString(z0ZzZzzkf.z0hdk) == z0ZzZzvff.z0hsk;
            string controlID = p0.z0jdk().RqeuestFormString(z0ZzZzrkf.z0wdk);
            string renderModeText = p0.z0jdk().RequestQueryString(z0ZzZzkdf.z0odk);
            if (files != null && files.Count > 0)
            {
                foreach (string fileName in files.Keys)
                {
                    byte[] content = files[fileName];
                    // This branch returns inside the loop, so only the first non-empty file is
                    // loaded and later files are never read, whatever the image mode.
                    if (loadDocument
                        && (content != null)
                        && (content.Length > 0))
                    {
                        bool success = false;
                        string errorMessage = string.Empty;
                        string html = string.Empty;
                        try
                        {
                            z0ZzZzabk control = p0.z0zfk(controlID);
                            // When no control is registered under the posted ID, a new one with
                            // default options is built only if z0ZzZzdmj.z0gdk() allows it.
                            // Otherwise the failure message z0ZzZzjkf.z0wdk is reported at once.
                            if (control == null)
                            {
                                if (!z0ZzZzdmj.z0gdk())
                                {
                                    success = false;
                                    errorMessage = z0ZzZzjkf.z0wdk;
                                    this.z0zfk(p0, success, errorMessage, html, string.Empty);
                                    return;
                                }
                                control = new z0ZzZzabk();
                                control.z0ldk(new WebWriterControlOptions());
                                control.z0ldk(new DocumentOptions());
                            }
                            control.z0wsk = true;
                            control.z0odk().z0jdk(true);
                            XTextDocument document = new XTextDocument();
                            document.z0ddk(control.z0udk());
                            if (control.z0udk() != null)
                            {
                                document.z0ddk(control.z0udk());
                            }
                            document.Options.z0gdk().z0zfk(false);
                            document.LoadFromBinary(content, z0ZzZzigf.z0dak);
                            // renderModeText must name a member of the resolved enum type. A
                            // missing or unknown name makes Enum.Parse throw, and the catch below
                            // turns that into a failure report.
                            WebWriterControlRenderMode renderMode = (WebWriterControlRenderMode)Enum.Parse(
                                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qek),
                                renderModeText);
                            if (renderMode == WebWriterControlRenderMode.PagePreviewHtml)
                            {
                                document.z0qwk().z0zfk(true);
                                z0ZzZztmk.z0kdk(document, false, (z0ZzZzzsj.z0wbk)null);
                            }
                            document.CheckPageRefreshed();
                            XTextDocumentList documents = new RenraNia.Writer.Dom.XTextDocumentList(document);
                            bool editable = renderMode == WebWriterControlRenderMode.NormalHtmlEditable;
                            // Only NormalHtmlEditable and PagePreviewHtml produce markup; any
                            // other mode still counts as success, with empty HTML.
                            if (editable)
                            {
                                control.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable;
                                html = control.z0kdk(documents);
                            }
                            else if (renderMode == WebWriterControlRenderMode.PagePreviewHtml)
                            {
                                // 页面预览方式
                                control.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                                html = control.z0ldk(documents, false);
                            }
                            documents.Clear();
                            control.z0adk();
                            document.Dispose();
                            success = true;
                        }
                        catch (Exception ex)
                        {
                            success = false;
                            errorMessage = this.z0zfk(ex);
                        }
                        // Whether it succeeded or failed, the outcome is reported through the
                        // z0zfk overload and the method ends, so none of the image-mode output
                        // below is written.
                        this.z0zfk(p0, success, errorMessage, html, string.Empty);
                        return;
                    }
                    else if (returnImages
                        && (content != null)
                        && (content.Length > 0))
                    {
                        // Image detection here uses z0ZzZzqbj.z0zfk(content, false), while the
                        // session branch below uses z0fdk. Data that passes none of the four
                        // checks is skipped without an entry.
                        bool isImage = z0ZzZzqbj.z0zfk(content, false)
                            || z0ZzZzqbj.z0adk(content)
                            || z0ZzZzqbj.z0gdk(content)
                            || z0ZzZzqbj.z0hdk(content);
                        if (isImage)
                        {
                            try
                            {
                                using (Image image = Image.FromStream(new MemoryStream(content)))
                                {
                                    // Entries after the first are preceded by the z0ZzZzcjf.z0vdk
                                    // separator, and imageCount counts only images that decoded.
                                    // For example, two valid images and one that fails to decode
                                    // give an imageCount of 2 and one separator.
                                    if (imageCount > 0)
                                    {
                                        result.AppendLine(z0ZzZzcjf.z0vdk);
                                    }
                                    imageCount++;
                                    result.Append(z0ZzZzbzg.z0yak);
                                    result.Append(z0ZzZzohf.z0nsk + image.Width.ToString() + z0ZzZzcjf.z0vdk);
                                    result.Append(z0ZzZzgjf.z0odk + image.Height.ToString() + z0ZzZzcjf.z0vdk);
                                    result.Append(z0ZzZzbhf.z0esk).Append(z0ZzZzrlf.z0iqk);
                                    result.Append(Convert.ToBase64String(content));
                                    result.Append('"');
                                    result.Append(z0ZzZzgkf.z0msk);
                                }//using
                            }
                            catch (Exception ex)
                            {
                                // A decode failure is logged and that file is skipped; the loop
                                // continues with the next file.
                                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                            }
                        }// If
                    }
                    else
                    {
                        // 将二进制流保存到会话
                        if (!returnImages && !string.IsNullOrEmpty(sessionKey))
                        {
                            // This branch also receives empty or null files when the load flag or
                            // an image mode is on. In image mode the bytes are not stored in the
                            // session.
                            p0.z0jdk().SetSessionValue(sessionKey, content);
                        }
                        string imageInfo = z0ZzZzgdf.z0ddk;
                        if (z0ZzZzqbj.z0fdk(content)
                            || z0ZzZzqbj.z0adk(content)
                            || z0ZzZzqbj.z0gdk(content)
                            || z0ZzZzqbj.z0hdk(content))
                        {
                            try
                            {
                                using (Image image = Image.FromStream(new MemoryStream(content)))
                                {
                                    imageInfo = z0ZzZzaff.z0odk + image.Width.ToString() + z0ZzZzbkf.z0tsk + image.Height.ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                            }
                        }
                        // Every file in the request writes under the same key, so with several
                        // files the map keeps the size text of the last one.
                        lock (z0ldk)
                        {
                            z0ldk[sessionKey] = imageInfo;
                        }
                    }
                }// foreach
            }// If
            if (result != null)
            {
                result.Append(z0ZzZzpjf.z0cak);
            }
            // In this mode result is never null, because returnImages is true. The state text
            // depends on whether any image decoded, and the collected entries are written between
            // fixed header and footer texts.
            if (imageMode == z0ZzZzvff.z0hsk)
            {
                p0.z0jdk().SetResponseHeader(z0ZzZzzxg.z0iqk, z0ZzZzzlf.z0zdk);
                string state = imageCount > 0 ? z0ZzZztjf.z0tdk : z0ZzZzuzg.z0lsk;
                p0.z0jdk().ResponseWrite(z0ZzZzdzg.z0bsk + state);
                p0.z0jdk().ResponseWrite(z0ZzZzuzg.z0wdk);
                string text = result.ToString();
                p0.z0jdk().ResponseWrite(text);
                p0.z0jdk().ResponseWrite(z0ZzZzxgf.z0ddk);
                p0.z0jdk().ResponseWrite(z0ZzZztmk.z0jdk(z0ZzZzjff.z0kak));
                p0.z0jdk().ResponseWrite(z0ZzZzwkf.z0uak);
            }
            else if (imageMode == z0ZzZzchf.z0msk && imageCount > 0)
            {
                // In the other image mode nothing is written when no image decoded. Every
                // remaining mode ends with no body, leaving only the map and session updates.
                p0.z0jdk().ResponseWrite(result.ToString());
            }
            return;
        }// 方法

        /// <summary>
        /// Chosen when the request carries the query key returned by z0zp, the same key whose value
        /// selects the non-POST block.
        /// </summary>
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), this.z0zp());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override bool z0gm()
        {
            return true;
        }

        public override string z0zp()
        {
            return z0ZzZzrgf.z0hsk_caldavel20250110151206;
        }

    }// class
}
