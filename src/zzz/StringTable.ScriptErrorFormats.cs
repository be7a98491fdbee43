/*
 * Serves fixed strings from one static byte array. Each accessor passes its own offset, length and
 * numeric argument to a shared helper that produces the string. GetCompileErrorFormat and
 * GetRuntimeErrorFormat supply the format strings that ScriptError.ToString fills with the
 * message. No result is cached here, so each call runs the helper again.
 */
namespace zzz;

internal partial class StringTable
{
	/// <summary>
	/// Loaded once when the class initializes. The accessors' ranges tile bytes 0 to 398 end to end
	/// without overlap, so a new range must start at 398 or the array must grow.
	/// </summary>
	private static readonly byte[] _data = z0ZzZzfdf.z0wik();

	internal static string GetString01()
	{
		return z0ZzZzpvg.z0ldk(_data, 42, 4, 1028659881);
	}

	internal static string GetString02()
	{
		return z0ZzZzpvg.z0ldk(_data, 296, 8, 405070865);
	}

	internal static string GetString03()
	{
		return z0ZzZzpvg.z0ldk(_data, 372, 4, 648186640);
	}

	internal static string GetString04()
	{
		return z0ZzZzpvg.z0ldk(_data, 274, 22, 1184088006);
	}

	internal static string GetString05()
	{
		return z0ZzZzpvg.z0ldk(_data, 346, 22, 1572295040);
	}

	internal static string GetString06()
	{
		return z0ZzZzpvg.z0ldk(_data, 194, 32, 1311603667);
	}

	internal static string GetString07()
	{
		return z0ZzZzpvg.z0ldk(_data, 172, 4, 2103608489);
	}

	internal static string GetString08()
	{
		return z0ZzZzpvg.z0ldk(_data, 30, 12, 1147407361);
	}

	internal static string GetString09()
	{
		return z0ZzZzpvg.z0ldk(_data, 368, 4, 1681683792);
	}

	internal static string GetString10()
	{
		return z0ZzZzpvg.z0ldk(_data, 304, 4, 204240302);
	}

	internal static string GetRuntimeErrorFormat()
	{
		// The result is passed to string.Format with the message as its only argument, so a
		// placeholder beyond {0} would throw FormatException.
		return z0ZzZzpvg.z0ldk(_data, 376, 22, 1813600382);
	}

	internal static string GetCompileErrorFormat()
	{
		return z0ZzZzpvg.z0ldk(_data, 326, 20, 1666464391);
	}

	internal static string GetString13()
	{
		return z0ZzZzpvg.z0ldk(_data, 126, 4, 192599929);
	}

	internal static string GetString14()
	{
		return z0ZzZzpvg.z0ldk(_data, 226, 48, 1633552125);
	}

	internal static string GetString15()
	{
		return z0ZzZzpvg.z0ldk(_data, 0, 30, 532233300);
	}

	internal static string GetString16()
	{
		return z0ZzZzpvg.z0ldk(_data, 114, 12, 913046064);
	}

	internal static string GetString17()
	{
		return z0ZzZzpvg.z0ldk(_data, 46, 68, 387391912);
	}

	internal static string GetString18()
	{
		return z0ZzZzpvg.z0ldk(_data, 130, 42, 1871582772);
	}

	internal static string GetString19()
	{
		return z0ZzZzpvg.z0ldk(_data, 176, 18, 1168360467);
	}

	internal static string GetString20()
	{
		return z0ZzZzpvg.z0ldk(_data, 308, 18, 1290622997);
	}
}
