/*
 * Takes a JSON string from the query under the key z0ZzZznff.z0zdk, passes it through
 * z0ZzZzwhj.z0zfk, and writes the result back with the content type z0ZzZzqzg.z0zdk.
 */
using System.Web;

using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;

namespace zzz
{
    internal class z0ZzZzdjj : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public z0ZzZzdjj()
        {
        }

        /// <summary>
        /// 是否可以执行指定请求
        /// </summary>
        /// <param name="context">请求对象</param>
        /// <returns>是否可以执行</returns>
        public override bool z0cp(z0ZzZzyhj context)
        {
            // The base z0zfk decides whether this command applies, using the same query key that
            // z0km later reads the JSON from.
            return this.z0zfk(context.z0jdk(), z0ZzZznff.z0zdk);
        }

        public override void z0km(z0ZzZzyhj context)
        {
            string json = context.z0jdk().RequestQueryString(z0ZzZznff.z0zdk);
            string resultJson = z0ZzZzwhj.z0zfk(json);
            context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
            context.z0jdk().ResponseWrite(resultJson);
        }
    }
}
