using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容样式容器：一个默认样式和一组按序号引用的样式
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class ContentStyleContainer
	{
		/// <summary>
		/// 是否自动修正字体名称（全局设置）
		/// </summary>
		public static bool AutoFixFontName = true;

		public ContentStyleContainer()
		{
		}

		/// <summary>
		/// 创建一个新的样式对象
		/// </summary>
		public virtual ContentStyle CreateStyleInstance()
		{
			return new ContentStyle();
		}

		private ContentStyleList myStyles = new ContentStyleList();

		/// <summary>
		/// 样式列表
		/// </summary>
		[XmlArrayItem("Style", typeof(ContentStyle))]
		public virtual ContentStyleList Styles
		{
			get
			{
				return this.myStyles;
			}
			set
			{
				this.myStyles = value;
				this.ResetCache();
			}
		}

		private ContentStyle myDefault = null;

		/// <summary>
		/// 默认样式
		/// </summary>
		public virtual ContentStyle Default
		{
			get
			{
				if (this.myDefault == null)
				{
					this.myDefault = this.CreateStyleInstance();
				}
				return this.myDefault;
			}
			set
			{
				this.myDefault = value;
			}
		}

		/// <summary>
		/// 获得指定序号的样式，序号无效时返回默认样式
		/// </summary>
		public ContentStyle GetStyle(int index)
		{
			if (this.myStyles == null)
			{
				return this.Default;
			}
			return this.myStyles.SafeGet(index, this.Default);
		}

		/// <summary>
		/// 获得与指定样式取值相同的样式的序号；列表中没有时将样式的副本加入列表。样式为空时返回 -1。
		/// </summary>
		public int GetStyleIndex(ContentStyle style)
		{
			if (style == null)
			{
				return -1;
			}
			if (this.myStyles == null)
			{
				this.myStyles = new ContentStyleList();
			}
			for (int i = 0; i < this.myStyles.Count; i++)
			{
				if (ValueEquals(this.myStyles[i], style))
				{
					return i;
				}
			}
			this.myStyles.Add(style.Clone());
			return this.myStyles.Count - 1;
		}

		/// <summary>
		/// 清空缓存的数据
		/// </summary>
		public virtual void ResetCache()
		{
		}

		/// <summary>
		/// 清空运行时样式
		/// </summary>
		public virtual void ClearRuntimeStyles()
		{
		}

		private static Dictionary<Type, FieldInfo[]> styleFields = new Dictionary<Type, FieldInfo[]>();

		private static FieldInfo[] GetStyleFields(Type type)
		{
			lock (styleFields)
			{
				FieldInfo[] fields;
				if (!styleFields.TryGetValue(type, out fields))
				{
					List<FieldInfo> list = new List<FieldInfo>();
					for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
					{
						list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
					}
					fields = list.ToArray();
					styleFields[type] = fields;
				}
				return fields;
			}
		}

		/// <summary>
		/// 比较两个样式的全部取值
		/// </summary>
		private static bool ValueEquals(ContentStyle a, ContentStyle b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}
			if (a.GetType() != b.GetType())
			{
				return false;
			}
			foreach (FieldInfo field in GetStyleFields(a.GetType()))
			{
				object va = field.GetValue(a);
				object vb = field.GetValue(b);
				if (va is XImageValue || vb is XImageValue)
				{
					string da = va == null ? null : ((XImageValue)va).ImageDataBase64String;
					string db = vb == null ? null : ((XImageValue)vb).ImageDataBase64String;
					if (da != db)
					{
						return false;
					}
				}
				else if (va is System.Drawing.Color && vb is System.Drawing.Color)
				{
					if (((System.Drawing.Color)va).ToArgb() != ((System.Drawing.Color)vb).ToArgb())
					{
						return false;
					}
				}
				else if (!object.Equals(va, vb))
				{
					return false;
				}
			}
			return true;
		}
	}
}
