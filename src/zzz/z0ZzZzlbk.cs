/*
 * Pairs an owner of type z0ZzZzxnk with one data-file item of type z0ZzZzjbk.
 */
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.DataObject;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// 描述数据文件中的一个节状数据
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzlbk
	{
		public z0ZzZzxnk z0zfk()
		{
			return owner;
		}
		private readonly z0ZzZzxnk owner = null;
		private readonly z0ZzZzjbk data = null;
		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="ownerItem"></param>
		/// <param name="dataItem"></param>
		public z0ZzZzlbk(
			 z0ZzZzxnk ownerItem,
			z0ZzZzjbk dataItem)
		{
			// Both values are stored once in readonly fields and are never checked, so a null
			// argument comes back as null from z0zfk or z0ldk.
			this.owner = ownerItem;
			this.data = dataItem;
		}

		/// <summary>
		///  保存数据
		/// </summary>
		/// <returns></returns>
		public z0ZzZzjbk z0ldk()
		{
			return data;
		}
	}
}
