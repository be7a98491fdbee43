namespace RenraNia.Printing
{
	public partial class PrintPage
	{
		/// <summary>
		/// 本页的打印设置（页边距、装订线），由视图在排版时设置
		/// </summary>
		[System.NonSerialized]
		public zzz.z0ZzZzjzj z0ysk = null;
	}
}
