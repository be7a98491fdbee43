/*
 * Streams a resource out of the assembly reached through z0ZzZzsxg.z0zfk and writes its bytes as
 * the response. The resource is named by the query parameter whose key is z0zp(). A request with
 * no name, or one that also carries the z0ZzZzkgf.z0dsk parameter, gets the text from
 * z0ZzZzzbk.z0vak() instead.
 */
using System.Web;
using System.Web.SessionState;
using System.IO;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;

namespace zzz
{
    /// <summary>
    /// 请求图像文件的处理程序
    /// 系统将该处理程序约定的URL词组作为图像请求的起始词语，
    /// 当客户端提交该URL访问后将调用该处理程序的_Server_RequestHandler方法
    /// </summary>
    internal class z0ZzZzthj : WebServerCommand
    {
        public override void z0km(z0ZzZzyhj p0)
        {
            byte[] content = null;
            string resourceName = p0.z0jdk().RequestQueryString(z0zp());
            string extraValue = p0.z0jdk().RequestQueryString(z0ZzZzkgf.z0dsk);
            if ((string.IsNullOrEmpty(resourceName) == false) && (string.IsNullOrEmpty(extraValue)))
            {
                Stream stream = z0ZzZzpvg.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zzk).Assembly, resourceName);
                // When the assembly has no resource by that name, the method returns before
                // anything is written.
                if (stream == null)
                {
                    return;
                }
                content = z0ZzZzwbj.z0ldk(stream);
                stream.Close();
            }
            else
            {
                p0.z0jdk().ResponseWrite(z0ZzZzzbk.z0vak());
                return;
            }
            p0.z0jdk().ResponseWriteBinary(content);
            // The output stream is closed right after the bytes are written.
            p0.z0jdk().CloseResponseOutputStream();
            return;
        }// Sub ProcessRequest

        public override bool z0lm()
        {
            return false;
        }
        public override string z0zp()
        {
            return z0ZzZzzlf.z0lsk_caldavel20250110151206;
        }
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), this.z0zp());
        }
        public override bool z0xp()
        {
            return true;
        }
    }// Class
}
