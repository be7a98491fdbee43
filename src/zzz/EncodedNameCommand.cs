/*
 * A web server command: its check passes the request object and a name built at run time to the
 * inherited z0zfk and returns that result, and its z0km writes a fixed string to the response.
 */
using RenraNia.Writer.Controls.Web;
using System;
using System.Web;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
namespace zzz
{
	internal class EncodedNameCommand : RenraNia.Writer.Controls.Web.WebServerCommand
	{
		public EncodedNameCommand()
		{
		}
		public override bool z0cp(z0ZzZzyhj p0)
		{
			string s = z0ZzZzfkf.z0uak;
			byte[] array = System.Convert.FromBase64String(s);
			// Only the first 14 bytes are changed, each XORed with 106 plus its index, so a
			// constant shorter than 14 bytes throws here.
			for (int i = 0; i < 14; i++)
			{
				array[i] ^= (byte)(106 + i);
			}
			string @string = System.Text.Encoding.UTF8.GetString(array);
            return z0zfk(p0.z0jdk(), @string);
		}
		public override void z0km(z0ZzZzyhj p0)
		{
			p0.z0jdk().ResponseWrite(z0ZzZzwff.z0uak);
		}
	}
}
