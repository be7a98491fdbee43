/*
 * Serves client script and other resource files by name. z0cp accepts a request that carries
 * either of the query keys z0jdk or z0hdk, and z0km hands the request to the static z0zfk. That
 * method resolves the name, then either joins four byte blocks into one combined script or loads a
 * single resource through z0ZzZzzbk.z0kdk. It picks a content type from the file extension and
 * writes the bytes. The static z0ldk flag decides whether script responses also get a download
 * file name.
 */
using System;
using System.Text;
using System.Web;
using System.IO;
using System.Resources;
using RenraNia.Writer;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Security.Cryptography;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    internal class z0ZzZzrhj : WebServerCommand
    {
        /// <summary>
        /// Checked only when a script with content is served; when false, no download file name is
        /// set.
        /// </summary>
        internal static bool z0ldk = true;

        /// <summary>
        /// The name is HTML-encoded before it goes into the z0ZzZzemk.z0xdk() format, so any markup
        /// characters in it are escaped in the message.
        /// </summary>
        private static string FormatScriptMessage(string p0)
        {
            return string.Format(z0ZzZzemk.z0xdk(), HttpUtility.HtmlEncode(p0));
        }

        /// <summary>
        /// 返回JS文件URL参数的名称
        /// </summary>
        internal static readonly string z0jdk = z0ZzZzdzg.z0hqk;
        /// <summary>
        /// 返回JS文件URL参数的名称
        /// </summary>
        internal static readonly string z0hdk = z0ZzZzyjf.z0idk;

        public override void z0km(z0ZzZzyhj p0)
        {
            // Passing null makes z0zfk take the name from the query string.
            z0zfk(p0.z0jdk(), null);
        }

        public override bool z0lm()
        {
            return false;
        }

        public override string z0zp()
        {
            return z0hdk;
        }

        public override bool z0xp()
        {
            return true;
        }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return (base.z0zfk(p0.z0jdk(), z0ZzZzrhj.z0jdk)) || (base.z0zfk(p0.z0jdk(), z0ZzZzrhj.z0hdk));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override bool z0hm()
        {
            return false;
        }

        public override bool z0jm()
        {
            return false;
        }

        /// <summary>
        /// The name comes from p1 when it is non-empty, otherwise from the z0jdk query key, then
        /// from z0hdk. When none of them is set, a fixed message is written and nothing else
        /// happens.
        /// </summary>
        internal static void z0zfk(RenraNia.WebServerHost p0, string p1 = null)
        {
            // 处理脚本文件请求
            string scriptName = p1;
            if ((scriptName == null) || (scriptName.Length == 0))
            {
                scriptName = p0.RequestQueryString(z0ZzZzrhj.z0jdk);
            }
            if ((scriptName == null) || (scriptName.Length == 0))
            {
                scriptName = p0.RequestQueryString(z0ZzZzrhj.z0hdk);
            }
            if ((scriptName == null) || (scriptName.Length == 0))
            {
                p0.ResponseWrite(z0ZzZzehf.z0ydk);
                return;
            }
            // The name is mapped through WebWriterControlEngine.z0hdk before any comparison, so
            // the combined-script check and the extension checks both see the mapped form.
            scriptName = RenraNia.Writer.Controls.WebWriterControlEngine.z0hdk(scriptName);
            if (scriptName == z0ZzZzdjf.z0zak)
            {
                // 合并脚本内容
                byte[] header = System.Text.Encoding.UTF8.GetBytes(z0ZzZzfjf.z0ndk);
                byte[] clientScript = z0ZzZzzbk.z0sqk();
                byte[] serverScript = z0ZzZzzbk.z0zsk();
                byte[] footer = z0ZzZzzbk.z0eak();
                byte[] combined = null;
                // Blocks are written in a fixed order (UTF-8 header text, the two script blocks,
                // then the footer) to form one response body.
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Position = 0;
                    stream.Write(header, 0, header.Length);
                    stream.Write(clientScript, 0, clientScript.Length);
                    stream.Write(serverScript, 0, serverScript.Length);
                    stream.Write(footer, 0, footer.Length);
                    combined = stream.ToArray();
                    stream.Close();
                }
                if ((combined != null) && (combined.Length > 0))
                {
                    p0.SetResponseContentType(z0ZzZzwxg.z0vsk);
                    p0.ResponseWriteBinary(combined);
                }
                return;
            }
            // 读取脚本文件
            byte[] content = z0ZzZzzbk.z0kdk(scriptName);
            string extension = null;
            string fileName = null;
            int dotCount = 0;
            // Scans from the end. The last dot gives the lower-cased extension, dot included, and
            // the second-to-last dot starts the download name. For "x.core.js" this gives ".js"
            // and "core.js". For "core.js" only one dot is found, so the whole name is used. With
            // no dot, the extension stays null.
            for (int index = scriptName.Length - 1; index >= 0; index--)
            {
                if (scriptName[index] == '.')
                {
                    if (extension == null)
                    {
                        extension = scriptName.Substring(index).ToLower();
                    }
                    dotCount++;
                    if (dotCount == 2)
                    {
                        fileName = scriptName.Substring(index + 1);
                        break;
                    }
                }
            }
            if (fileName == null)
            {
                fileName = scriptName;
            }
            bool isScript = extension == z0ZzZzgdf.z0rsk;
            // When content is missing, scripts and the two other extensions handled here end early
            // with an error message. Any other type is logged and still goes on to the
            // content-type choice and the final message below.
            if ((content == null) || (content.Length == 0))
            {
                if (isScript)
                {
                    p0.ResponseWrite(FormatScriptMessage(scriptName));
                    return;
                }
                if (extension == z0ZzZzgzg.z0rdk || extension == z0ZzZzdgf.z0edk)
                {
                    p0.ResponseWrite(z0ZzZztmk.z0jdk(FormatScriptMessage(scriptName)));
                    return;
                }
                z0ZzZzbij.z0wdk().z0kdk(string.Format(z0ZzZzemk.z0ewk(), scriptName));
            }
            if (z0ZzZzrhj.z0ldk && isScript)
            {
                p0.SetResponseDownloadFileName(fileName);
            }
            // An unmatched or null extension leaves the response content type untouched.
            string contentType = null;
            if (isScript)
            {
                contentType = z0ZzZzwxg.z0vsk;
            }
            else if (extension == z0ZzZzgzg.z0rdk || extension == z0ZzZzdgf.z0edk)
            {
                contentType = z0ZzZzqzg.z0zdk;
            }
            else if (extension == z0ZzZziff.z0mdk)
            {
                contentType = z0ZzZzjjf.z0isk;
            }
            else if (extension == z0ZzZznff.z0nsk)
            {
                contentType = z0ZzZzhlf.z0lak;
            }
            else if (extension == z0ZzZzpjf.z0tsk)
            {
                contentType = z0ZzZzaxg.z0adk;
            }
            if (!string.IsNullOrEmpty(contentType))
            {
                p0.SetResponseContentType(contentType);
            }
            if ((content != null) && (content.Length > 0))
            {
                p0.ResponseWriteBinary(content);
                // The same bytes are written to the response and also handed to SetTestBinaryData.
                p0.SetTestBinaryData(content);
                return;
            }
            p0.ResponseWrite(string.Format(z0ZzZzemk.z0ewk(), HttpUtility.HtmlEncode(scriptName)));
        }// Sub

    }// Class

}
