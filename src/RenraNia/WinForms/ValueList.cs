using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 值列表：一组文本值，文本形式为以逗号分隔的各个值（如“a,b,c”）
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Editor(typeof(RenraNia.WinForms.Design.ValueListTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class ValueList : List<string>
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ValueList()
        {
        }

        /// <summary>
        /// 复制对象：新列表含有相同的值
        /// </summary>
        /// <returns>新列表</returns>
        public ValueList Clone()
        {
            ValueList list = new ValueList();
            list.AddRange(this);
            return list;
        }

        /// <summary>
        /// 从逗号分隔的文本读取值：先清空列表，去掉各值两端的空白，忽略空值
        /// </summary>
        /// <param name="text">文本</param>
        public void Parse(string text)
        {
            this.Clear();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string item in text.Split(','))
            {
                string value = item.Trim();
                if (value.Length > 0)
                {
                    this.Add(value);
                }
            }
        }

        /// <summary>
        /// 返回以逗号分隔的各个值
        /// </summary>
        /// <returns>文本</returns>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (string value in this)
            {
                if (text.Length > 0)
                {
                    text.Append(',');
                }
                text.Append(value);
            }
            return text.ToString();
        }
    }
}
