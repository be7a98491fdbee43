/*
 * Serves a binary resource built from byte blocks that z0ZzZzzbk supplies. One resource name
 * returns only the tail block as a download. For any other name, the raw URL is stored in a shared
 * static field, and the payload is assembled in memory. It may start with an options-URL line. The
 * header and a newline follow unless the command asks for a download, then the main or packed
 * block as a static flag selects, and finally the tail block. Several overridden flags return
 * fixed values.
 */
using zzz;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using RenraNia.Design;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Xml.Serialization;
using RenraNia.Data;
using RenraNia.Otf;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Web;
namespace zzz
{
    internal class ResourceCommand : WebServerCommand
    {
        /// <summary>
        /// Holds the UTF-8 bytes of Environment.NewLine, computed once in the static constructor
        /// and written between the header and the body.
        /// </summary>
        private static readonly byte[] NewLineBytes;

        /// <summary>
        /// Records the raw URL of the latest request that got past the special-name branch; because
        /// the field is static, every instance and request shares it.
        /// </summary>
        public static string z0ldk;

        public ResourceCommand()
        {
        }

        public override bool z0jm()
        {
            return false;
        }

        public override bool z0cp(z0ZzZzyhj args)
        {
            return this.z0zfk(args.z0jdk(), this.z0zp());
        }

        public override string z0zp()
        {
            return z0ZzZzyjf.z0jak;
        }

        public override bool z0hm()
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj args)
        {
            string resourceName = args.z0jdk().RequestQueryString(z0ZzZzyjf.z0jak);
            string command = args.z0jdk().RequestQueryString(z0ZzZzllf.z0lsk);
            // Download is true only for an exact, case-sensitive match, and it drops the header
            // and separator from the payload.
            bool download = command == z0ZzZzvff.z0hsk;
            // This resource name gets just the tail bytes as a named download and returns before
            // the raw URL is stored.
            if (resourceName == z0ZzZzchf.z0msk)
            {
                args.z0jdk().SetResponseContentType(z0ZzZzwxg.z0vsk);
                args.z0jdk().SetResponseDownloadFileName(z0ZzZzujf.z0dsk);
                args.z0jdk().ResponseWriteBinary(z0ZzZzzbk.z0eak());
                return;
            }
            ResourceCommand.z0ldk = args.z0jdk().RawUrl;
            args.z0jdk().z0tdk = false;
            args.z0jdk().SetResponseContentType(z0ZzZzwxg.z0vsk);
            byte[] result = null;
            byte[] headerBytes = z0ZzZzzbk.z0sqk();
            byte[] separatorBytes = ResourceCommand.NewLineBytes;
            byte[] mainBytes = z0ZzZzzbk.z0qsk();
            byte[] tailBytes = z0ZzZzzbk.z0eak();
            byte[] packedBytes = z0ZzZzzbk.z0ork();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Position = 0L;
                string optionsUrl = z0ZzZzlsj.z0sdk(args.z0jdk().AbsoluteUri);
                // The URL is emitted only when it is non-empty and starts, ignoring case, with one
                // of two constant prefixes.
                bool writeOptionsUrl = optionsUrl != null && optionsUrl.Length > 0 && (optionsUrl.StartsWith(z0ZzZznzg.z0fdk, StringComparison.OrdinalIgnoreCase) || optionsUrl.StartsWith(z0ZzZzxxg.z0osk, StringComparison.OrdinalIgnoreCase));
                if (writeOptionsUrl)
                {
                    // The URL becomes a C# string literal between two constants and ends with a
                    // newline, so it is written as UTF-8 ahead of every other byte.
                    optionsUrl = z0ZzZzykf.z0rsk + DesignUtils.StringToCSharpValueString(optionsUrl) + z0ZzZzkdf.z0eak + Environment.NewLine;
                    byte[] bytes = Encoding.UTF8.GetBytes(optionsUrl);
                    memoryStream.Write(bytes, 0, bytes.Length);
                }
                // When this static flag is set, the body is the main bytes under one download
                // name; otherwise it is the packed bytes under another name. The tail bytes end
                // both.
                if (z0ZzZzzbk.z0wnk)
                {
                    args.z0jdk().SetResponseDownloadFileName(z0ZzZzikf.z0mdk);
                    if (!download)
                    {
                        memoryStream.Write(headerBytes, 0, headerBytes.Length);
                        memoryStream.Write(separatorBytes, 0, separatorBytes.Length);
                    }
                    memoryStream.Write(mainBytes, 0, mainBytes.Length);
                    memoryStream.Write(tailBytes, 0, tailBytes.Length);
                }
                else
                {
                    args.z0jdk().SetResponseDownloadFileName(z0ZzZzwhf.z0ldk);
                    if (!download)
                    {
                        memoryStream.Write(headerBytes, 0, headerBytes.Length);
                        memoryStream.Write(separatorBytes, 0, separatorBytes.Length);
                    }
                    memoryStream.Write(packedBytes, 0, packedBytes.Length);
                    memoryStream.Write(tailBytes, 0, tailBytes.Length);
                }
                // ToArray copies the whole stream, whatever its Position is, so result holds every
                // byte written above.
                result = memoryStream.ToArray();
                memoryStream.Close();
            }
            // A reply body is written only when the buffer holds at least one byte.
            if (result != null && result.Length != 0)
            {
                args.z0jdk().ResponseWriteBinary(result);
            }
        }

        public override bool z0lm()
        {
            return false;
        }

        /// <summary>
        /// The static constructor clears the shared URL and fixes the newline bytes before the
        /// first request uses them.
        /// </summary>
        static ResourceCommand()
        {
            ResourceCommand.z0ldk = null;
            ResourceCommand.NewLineBytes = Encoding.UTF8.GetBytes(Environment.NewLine);
        }

        public override bool z0xp()
        {
            return true;
        }
    }
}
