/*
 * A command marked as usable during OnInit; its z0cp check passes CommandName to an inherited
 * test, and running it does nothing.
 */
using RenraNia.Writer.Controls.Web;
namespace zzz { internal class InitNoOpCommand : WebServerCommand {
/// <summary>
/// 是否允许在OnInit中处理这个命令
/// </summary>
public override bool z0xp() { return true; }
public InitNoOpCommand() { } public override bool z0cp(z0ZzZzyhj context) { return this.z0zfk(context.z0jdk(), CommandName); }

public override string z0zp() { return CommandName; }

public static readonly string CommandName = z0ZzZzajf.z0ysk ;
public override void z0km( z0ZzZzyhj context) { }}
}
