namespace zzz
{
	public partial class z0ZzZzqek
	{
	}
}
