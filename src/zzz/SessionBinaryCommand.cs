/*
 * Reads a key from the query-string parameter named by the command name and fetches the byte array
 * stored in the session under that key. It writes that array as a binary response, or writes
 * nothing if the array is missing or empty.
 */
using System; namespace zzz { internal class SessionBinaryCommand

:RenraNia.Writer.Controls.Web.WebServerCommand {public override void z0km(z0ZzZzyhj context ) {
string key = context.z0jdk().RequestQueryString(z0zp());
byte[] content = context.z0jdk().GetSessionValue(key) as byte[];
if (content == null || content.Length == 0) { return; }
context.z0jdk().SetResponseContentType(z0ZzZzhlf.z0lak);
context.z0jdk().ResponseWriteBinary(content);
}

internal static readonly string CommandName = z0ZzZztkf.z0xsk ;public override string z0zp (

){return CommandName ;}public override bool z0cp(z0ZzZzyhj context) { return this.z0zfk(context.z0jdk(),z0zp());}

public SessionBinaryCommand() { }}}
