using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace zzz
{
    /// <summary>
    /// JSON 数组. Holds the parsed or added elements in order; ToString gives the array as JSON
    /// text (strings, dates and enum names quoted, numbers in invariant form, booleans as true/false, null as null, any
    /// other element, such as a JSON object, as its own ToString).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzewk : z0ZzZznwk, IEnumerable
    {
        private readonly List<object> _items = new List<object>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public z0ZzZzewk()
        {
        }

        /// <summary>
        /// 元素的数量
        /// </summary>
        public int z0zfk()
        {
            return _items.Count;
        }

        /// <summary>
        /// 按序号取或设置元素
        /// </summary>
        public object this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        /// <summary>
        /// 添加元素
        /// </summary>
        public void Add(object item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// 枚举元素
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        /// <summary>
        /// 输出JSON文本
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('[');
            for (int i = 0; i < _items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                object item = _items[i];
                if (item == null)
                {
                    sb.Append("null");
                }
                else if (item is string || item is Enum || item is DateTime || item is char)
                {
                    RenraNia.Writer.Controls.Web.DocumentValue.WriteString(sb, item.ToString());
                }
                else if (item is z0ZzZznwk)
                {
                    ((z0ZzZznwk)item).WriteJson(sb);
                }
                else if (item is bool)
                {
                    sb.Append((bool)item ? "true" : "false");
                }
                else if (item is IFormattable)
                {
                    sb.Append(((IFormattable)item).ToString(null, CultureInfo.InvariantCulture));
                }
                else
                {
                    sb.Append(item.ToString());
                }
            }
            sb.Append(']');
            return sb.ToString();
        }
    }
}
