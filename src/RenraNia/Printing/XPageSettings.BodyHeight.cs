namespace RenraNia.Printing
{
	public partial class XPageSettings
	{
		/// <summary>
		/// 考虑横向后的正文高度（文档单位）：纸张高度减去上下页边距，
		/// 没有页面时 HTML 输出用它作正文高度
		/// </summary>
		public float z0bdk()
		{
			return this.z0bsk().Height - this.z0pdk() - this.z0cdk();
		}
	}
}
