/*
 * Sends a file from the folder z0ZzZzhdj.z0jdk as a binary response. The relative path comes from
 * the query-string value keyed by z0zp(). Nothing is written when the resolved path leaves that
 * folder or the file does not exist.
 */
namespace zzz
{
    using RenraNia.Writer.Controls.Web;
    using System;
    using System.IO;

    internal class DownloadFileCommand : WebServerCommand
    {
        public override string z0zp()
        {
            return z0ZzZzlzg.z0idk;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return base.z0zfk(context.z0jdk(), this.z0zp());
        }

        public override bool z0lm()
        {
            return false;
        }

        public DownloadFileCommand()
        {
        }

        public override bool z0jm()
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj context)
        {
            string path = Path.Combine(z0ZzZzhdj.z0jdk, context.z0jdk().RequestQueryString(this.z0zp()));
            // The separator is appended so a sibling folder cannot pass the prefix test: with root
            // "C:\data\", the path "C:\data2\x" fails, and "..\x.txt" resolves to "C:\x.txt" and
            // fails too.
            string rootPath = Path.GetFullPath(Path.Combine(z0ZzZzhdj.z0jdk, "."));
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                rootPath += Path.DirectorySeparatorChar;
            }
            if (!Path.GetFullPath(path).StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (File.Exists(path))
            {
                context.z0jdk().SetResponseContentType(z0ZzZzrxg.z0ksk);
                byte[] buffer = File.ReadAllBytes(path);
                context.z0jdk().ResponseWriteBinary(buffer);
            }
        }

        public override bool z0fm_caldavel20250110151206()
        {
            return false;
        }
    }
}
