namespace zzz
{
	internal static partial class z0ZzZzyeh
	{
	}
}
