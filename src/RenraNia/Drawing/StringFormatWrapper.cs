using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 文本格式：zzz.z0ZzZzqvj 的可读名称。
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class StringFormatWrapper : zzz.z0ZzZzqvj
	{
		/// <summary>
		/// 默认文本格式（GDI+ 的 GenericDefault），只读
		/// </summary>
		public static zzz.z0ZzZzqvj Default
		{
			get
			{
				return zzz.z0ZzZzqvj.z0pdk;
			}
		}

		public StringFormatWrapper()
		{
		}

		public StringFormatWrapper(zzz.z0ZzZzqvj source)
			: base(source)
		{
		}
	}
}
