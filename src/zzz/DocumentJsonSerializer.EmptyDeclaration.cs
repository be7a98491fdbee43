namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
	}
}
