namespace zzz
{
	public static partial class z0ZzZzpmk
	{
	}
}
