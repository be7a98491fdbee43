using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// 数据文件中的一个对象的数据
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzjbk
	{
		private Encoding encoding;
		private byte[] content;
		private string className;
		/// <summary>
		/// Tag and value are not serialized, so both are null after a binary round trip.
		/// </summary>
		[NonSerializedAttribute]
		private object tag;
		private string zipFileName;
		[NonSerializedAttribute]
		private object value;
		private string name;
		/// <summary>
		/// Returns the stored array itself; z0sdk returns the same array, so callers share one
		/// buffer.
		/// </summary>
		internal byte[] z0zfk()
		{
			return content;
		}

		/// <summary>
		/// 结点的存储名称
		/// </summary>
		public string z0ldk()
		{
			return name;
		}

		/// <summary>
		/// 结点的存储名称
		/// </summary>
		public void z0zfk(string newName)
		{
			// Null is accepted, and a null name then matches a null search in z0ZzZzkbk.z0zfk.
			name = (newName);
		}

		/// <summary>
		/// 如果是 ZIP 压缩时的文件名。
		/// 如果文件名为null则不是 ZIP 文件。
		/// </summary>
		internal string z0kdk()
		{
			return zipFileName;
		}

		/// <summary>
		/// 数据对象
		/// </summary>
		public object z0jdk()
		{
			return value;
		}

		/// <summary>
		/// 二进制内容
		/// </summary>
		public void z0zfk(byte[] newContent)
		{
			content = newContent;
		}

		/// <summary>
		/// 数据对象
		/// </summary>
		public void z0zfk(object newValue)
		{
			value = newValue;
		}

		/// <summary>
		/// 自定义数据对象。
		/// 此值不保存。
		/// </summary>
		public object z0hdk()
		{
			return tag;
		}

		/// <summary>
		/// 自定义数据对象。
		/// 此值不保存。
		/// </summary>
		public void z0ldk(object newTag)
		{
			tag = newTag;
		}


		/// <summary>
		/// 数据类名
		/// </summary>
		public string z0gdk()
		{
			return className;
		}

		/// <summary>
		/// 文本编码
		/// </summary>
		public Encoding z0fdk()
		{
			return encoding;
		}

		/// <summary>
		/// 数据类名
		/// </summary>
		public void z0ldk(string newClassName)
		{
			className = (newClassName);
		}

		/// <summary>
		/// 文本编码
		/// </summary>
		public void z0zfk(Encoding newEncoding)
		{
			encoding = (newEncoding);
		}

		/// <summary>
		/// 如果是 ZIP 压缩时的文件名。
		/// 如果文件名为null则不是 ZIP 文件。
		/// </summary>
		public void z0kdk(string newZipFileName)
		{
			zipFileName = (newZipFileName);
		}

		/// <summary>
		/// 如果是 ZIP 压缩时的文件名。
		/// 如果文件名为null则不是 ZIP 文件。
		/// </summary>
		public string z0ddk()
		{
			// Returns the same field as z0kdk.
			return zipFileName;
		}

		/// <summary>
		/// 二进制内容
		/// </summary>
		public byte[] z0sdk()
		{
			return content;
		}
	}
}
