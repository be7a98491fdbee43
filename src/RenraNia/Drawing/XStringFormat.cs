using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 文本格式：zzz.z0ZzZzqvj 的可读名称。
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class XStringFormat : zzz.z0ZzZzqvj
	{
		private static XStringFormat genericDefault;

		private static XStringFormat genericTypographic;

		/// <summary>
		/// GDI+ 的 GenericDefault 格式，只读
		/// </summary>
		public static XStringFormat GenericDefault
		{
			get
			{
				if (genericDefault == null)
				{
					XStringFormat format = new XStringFormat(zzz.z0ZzZzqvj.z0pdk);
					format.SetReadOnly();
					genericDefault = format;
				}
				return genericDefault;
			}
		}

		/// <summary>
		/// GDI+ 的 GenericTypographic 格式，只读
		/// </summary>
		public static XStringFormat GenericTypographic
		{
			get
			{
				if (genericTypographic == null)
				{
					XStringFormat format = new XStringFormat(zzz.z0ZzZzqvj.z0idk);
					format.SetReadOnly();
					genericTypographic = format;
				}
				return genericTypographic;
			}
		}

		public XStringFormat()
		{
		}

		public XStringFormat(zzz.z0ZzZzqvj source)
			: base(source)
		{
		}

		/// <summary>
		/// 可修改的副本
		/// </summary>
		public XStringFormat Clone()
		{
			return new XStringFormat(this);
		}
	}
}
