using System.Collections.Generic;

namespace RenraNia.Printing
{
	public partial class PrintPage
	{
		private List<zzz.z0ZzZzocj> viewAreas;

		/// <summary>
		/// 视图排版时本页的区域（页眉、正文、页脚等）
		/// </summary>
		public List<zzz.z0ZzZzocj> z0edk()
		{
			if (this.viewAreas == null)
			{
				this.viewAreas = new List<zzz.z0ZzZzocj>();
			}
			return this.viewAreas;
		}

		/// <summary>
		/// 添加本页的一个视图区域
		/// </summary>
		public void z0ldk(zzz.z0ZzZzocj area)
		{
			this.z0edk().Add(area);
		}

		/// <summary>
		/// 页面在文档中的左端；页面自上而下排列，都从文档左端开始
		/// </summary>
		public float Left
		{
			get { return 0f; }
		}

		/// <summary>
		/// 页面正文在文档中的上端
		/// </summary>
		public float Top
		{
			get { return this.GetY(); }
		}
	}
}
