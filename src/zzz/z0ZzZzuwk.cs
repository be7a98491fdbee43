using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// JSON 对象：按加入的次序保存的名称和值。取不存在的名称得到 null；ToString 输出 JSON 文本。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzuwk : z0ZzZznwk, IEnumerable<KeyValuePair<string, z0ZzZznwk>>
    {
        private readonly List<KeyValuePair<string, z0ZzZznwk>> _Items = new List<KeyValuePair<string, z0ZzZznwk>>();

        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzuwk()
        {
        }

        /// <summary>
        /// 取或设置名称对应的值；设置时已有的名称被替换，新名称加在最后
        /// </summary>
        public z0ZzZznwk this[string name]
        {
            get
            {
                foreach (KeyValuePair<string, z0ZzZznwk> item in _Items)
                {
                    if (item.Key == name)
                    {
                        return item.Value;
                    }
                }
                return null;
            }
            set
            {
                for (int index = 0; index < _Items.Count; index++)
                {
                    if (_Items[index].Key == name)
                    {
                        _Items[index] = new KeyValuePair<string, z0ZzZznwk>(name, value);
                        return;
                    }
                }
                _Items.Add(new KeyValuePair<string, z0ZzZznwk>(name, value));
            }
        }

        /// <summary>
        /// 枚举名称和值
        /// </summary>
        public IEnumerator<KeyValuePair<string, z0ZzZznwk>> GetEnumerator()
        {
            return _Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _Items.GetEnumerator();
        }

        /// <summary>
        /// 输出 JSON 文本
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('{');
            for (int index = 0; index < _Items.Count; index++)
            {
                if (index > 0)
                {
                    sb.Append(',');
                }
                WriteString(sb, _Items[index].Key);
                sb.Append(':');
                if (_Items[index].Value == null)
                {
                    sb.Append("null");
                }
                else
                {
                    _Items[index].Value.WriteJson(sb);
                }
            }
            sb.Append('}');
            return sb.ToString();
        }
    }
}
