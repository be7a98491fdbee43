using RenraNia.Writer.Dom;
using System;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	internal class z0ZzZzfbk
	{
		private XTextDocument document;
		private string text;
		private DocumentRoot reader;
		private bool state;
		private StyleAttributeList dataFile;
		private z0ZzZzbik attributes;

		/// <summary>
		/// The reading context of one HTML node: the node (its attributes), the document being filled,
		/// the style in effect, and the parsed HTML document the node belongs to (the parent
		/// context's when the node has none).
		/// </summary>
		public z0ZzZzfbk(z0ZzZzfbk parent, z0ZzZzbik node, XTextDocument document, StyleAttributeList style)
		{
			this.attributes = node;
			this.document = document;
			this.dataFile = style;
			this.reader = node != null ? node.z0ddk() : null;
			if (this.reader == null && parent != null)
			{
				this.reader = parent.reader;
			}
		}
		/// <summary>
		/// Lookups go straight to the attribute set. Several accessors here are pairs that return
		/// the same field.
		/// </summary>
		public string z0ldk(string name)
		{
			return attributes.z0sdk(name);
		}
		/// <summary>
		/// 获得指定属性值
		/// </summary>
		/// <param name="name">属性名</param>
		/// <param name="value">属性值</param>
		/// <returns>属性值</returns>
		public bool z0ldk(string name, out string value)
		{
			return attributes.z0zfk(name, out value);
		}
		/// <summary>
		/// 一个非VML对象属性集合
		/// </summary>
		internal z0ZzZzbik z0ldk()
		{
			return attributes;
		}

		internal string z0kdk()
		{
			return text;
		}

		/// <summary>
		/// 判断布尔属性
		/// </summary>
		/// <param name="name">属性名</param>
		/// <param name="defaultValue">默认值</param>
		/// <returns>属性值，如果为空或无法识别则返回默认值</returns>
		public bool z0ldk(string name, bool defaultValue = false)
		{
			// A missing or empty value gives the default. A case-insensitive match against three
			// true spellings or three false spellings decides the result; any other text also
			// gives the default.
			var value = attributes.z0sdk(name);
			if (string.IsNullOrEmpty(value))
			{
				return defaultValue;
			}
			if (string.Compare(value, z0ZzZzlgf.z0xdk, true) == 0 || string.Compare(value, z0ZzZzyxg.z0fak, true) == 0
				|| string.Compare(value, z0ZzZzpjf.z0qdk, true) == 0)
			{
				return true;
			}
			if (string.Compare(value, z0ZzZzpzg.z0sak, true) == 0 || string.Compare(value, z0ZzZzzgf.z0msk, true) == 0
				|| string.Compare(value, z0ZzZzpjf.z0dak, true) == 0)
			{
				return false;
			}
			return defaultValue;
		}

		internal XTextDocument z0jdk()
		{
			return document;
		}

		public string z0kdk(string name)
		{
			return attributes.z0ddk(name);
		}

		public void z0ldk(StyleAttributeList value)
		{
			dataFile = value;
		}
		/// <summary>
		/// 读取数据文件时产生的数据
		/// </summary>
		internal StyleAttributeList z0hdk()
		{
			return dataFile;
		}

		public DocumentRoot z0gdk()
		{
			return reader;
		}

		/// <returns>是否存在</returns>
		public bool z0jdk(string name)
		{
			return attributes.z0gdk(name);
		}

		/// <summary>
		/// 获得枚举类型
		/// </summary>
		/// <param name="name">属性名</param>
		/// <returns>获得指定枚举类型的可空值</returns>
		public T z0zfk<T>(string name)
		{
			// An empty value gives default(T), the zero value. Otherwise Enum.Parse is
			// case-sensitive, throws ArgumentException on an unknown name or a non-enum T, and
			// also accepts numbers and comma-joined names.
			var value = attributes.z0sdk(name);
			if (value == null || value.Length == 0)
			{
				return default(T);
			}
			else
			{
				return (T)Enum.Parse(typeof(T), value);
			}
		}
		internal z0ZzZzvik z0fdk()
		{
			return attributes.z0dz();
		}
		/// <summary>
		/// 获得一个属性集对象，类似于Style的属性集对象，只是内核不一样，此对象内部没有0值存储优化
		/// </summary>
		public z0ZzZzbik z0ddk()
		{
			return attributes;
		}

		public StyleAttributeList z0sdk()
		{
			return dataFile;
		}

		public XTextDocument z0adk()
		{
			return document;
		}

		public string z0qdk()
		{
			return text;
		}

		public z0ZzZzvik z0wdk()
		{
			return attributes.z0dz();
		}
	}
}
