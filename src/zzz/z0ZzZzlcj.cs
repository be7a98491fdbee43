using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// Gives a text on demand: the text a view item's click shows (z0ZzZzlcj.z0hdk), the used
	/// features the licence engine lists.
	/// </summary>
	public delegate string z0ZzZzjbj();

	/// <summary>
	/// One item painted over the editor view: text (z0adk), bounds (z0wdk), colours, font, a
	/// link flag (z0tdk) and the text its click shows (z0hdk).
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class z0ZzZzlcj
	{
		/// <summary>
		/// 获得整数格式的呈示区域
		/// </summary>
		/// <returns></returns>
		public Rectangle GetBounds()
		{
			// Casting truncates toward zero. For example, (10.7, 5.9, 20.6, 8.4) becomes (10, 5,
			// 20, 8).
			return new Rectangle((int)this.z0wdk.Left, (int)this.z0wdk.Top, (int)this.z0wdk.Width, (int)this.z0wdk.Height);
		}
		public z0ZzZzjbj z0hdk;
		/// <summary>
		/// 字体
		/// </summary>
		public RenraNia.Drawing.XFontValue z0gdk;
		/// <summary>
		/// 是否链接特性
		/// </summary>
		public bool z0tdk;
		/// <summary>
		/// 是否加阴影文字
		/// </summary>
		public bool z0ydk;
		/// <summary>
		/// 文本颜色
		/// </summary>
		public Color z0sdk;
		/// <summary>
		/// 标记值
		/// </summary>
		public object z0adk;
		/// <summary>
		/// 背景刷子颜色
		/// </summary>
		public Color z0qdk;
		/// <summary>
		/// 呈示框的区域
		/// </summary>
		public RectangleF z0wdk;
		/// <summary>
		/// 边框颜色
		/// </summary>
		public Color z0edk;
		/// <summary>
		/// 二级目录
		/// </summary>
		public string z0rdk;
		/// <summary>
		/// 是否可见
		/// </summary>
		public bool z0fdk;
		public bool enabled;
		/// <summary>
		/// 获得呈示文本
		/// </summary>
		/// <returns></returns>
		public string z0ldk()
		{
			string result;
            if (this.z0adk == null)
            {
                result = null;
            }
            else if (this.z0adk is string)
            {
                result = (string)(this.z0adk);
            }
            else
            {
                // A null tag gives null text. Non-string tags use the type's converter when one
                // exists, otherwise ToString.
                System.ComponentModel.TypeConverter converter = z0ZzZzibj.z0ldk(this.z0adk.GetType());
                if (converter != null)
                {
                    result = converter.ConvertToString(this.z0adk);
                }
                else
                {
                    result = this.z0adk.ToString();
                }
            }
			return result;
		}

		public z0ZzZzlcj z0kdk()
		{
			// A shallow copy: font and tag stay shared with the original.
			return (z0ZzZzlcj)this.MemberwiseClone();
		}

		/// <summary>
		/// 撤消对象，释放占用的资源
		/// </summary>
		internal void Lose()
		{
			this.z0gdk = null;
			this.z0adk = null;
		}
	}
}
