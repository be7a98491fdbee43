/*
 * Holds one XML attribute (an optional prefix, a local name and a value) and writes it to an
 * XmlWriter. Clear is a no-op while the item is locked. The list type keeps a 64-bit mask that is
 * the OR of hashes of names passed to RegisterName. MayContainName tests against that mask as a
 * quick pre-check: false means the exact name was never registered, while true may be a false
 * positive. The mask only ever grows, so names must be registered before they are probed.
 */
using System;
using System.Xml;

namespace RenraNia.Common
{
    /// <summary>
    /// XML属性信息
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XmlAttributeItem
    {
        /// <summary>
        /// 空对象
        /// </summary>
        public static readonly XmlAttributeItem Empty = new XmlAttributeItem();

        /// <summary>
        /// All three fields stay null until a public constructor sets them, and Clear resets them
        /// to null.
        /// </summary>
        private string _Prefix = null;
        private string _Value = null;
        private string _LocalName = null;

        /// <summary>
        /// 为true时不允许清空数据
        /// </summary>
        internal bool Locked = false;

        /// <summary>
        /// Only used for Empty, so that shared instance has a null prefix, name and value.
        /// </summary>
        private XmlAttributeItem()
        {
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="localName">属性名</param>
        /// <param name="value">属性值</param>
        public XmlAttributeItem(string localName, string value)
        {
            _LocalName = localName;
            _Value = value;
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="prefix">前缀</param>
        /// <param name="localName">属性名</param>
        /// <param name="value">属性值</param>
        public XmlAttributeItem(string prefix, string localName, string value)
        {
            _Prefix = prefix;
            _LocalName = localName;
            _Value = value;
        }

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix
        {
            get { return _Prefix; }
        }

        /// <summary>
        /// 属性名
        /// </summary>
        public string LocalName
        {
            get { return _LocalName; }
        }

        /// <summary>
        /// 属性值
        /// </summary>
        public string Value
        {
            get { return _Value; }
        }

        /// <summary>
        /// 属性文本
        /// </summary>
        public string Text
        {
            // Returns the raw value, the same as Value, with no escaping applied.
            get { return _Value; }
        }

        /// <summary>
        /// Returns the local name only, without the prefix, and ToString relies on this.
        /// </summary>
        internal string GetName()
        {
            return _LocalName;
        }

        internal string GetValue()
        {
            return _Value;
        }

        /// <summary>
        /// 将属性写入XML书写器
        /// </summary>
        /// <param name="writer">XML书写器</param>
        public void WriteTo(XmlWriter writer)
        {
            // A null or empty prefix selects the two-argument overload. Otherwise the prefixed
            // overload is called with a null namespace URI, so the writer has to resolve the
            // prefix itself.
            if (_Prefix == null || _Prefix.Length == 0)
            {
                writer.WriteAttributeString(_LocalName, _Value);
            }
            else
            {
                writer.WriteAttributeString(_Prefix, _LocalName, null, _Value);
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void Clear()
        {
            // A locked item ignores Clear and keeps its prefix, name and value.
            if (!Locked)
            {
                _Prefix = null;
                _LocalName = null;
                _Value = null;
            }
        }

        public override string ToString()
        {
            // Joins the local name and the value with a separator constant. The prefix is left
            // out.
            return GetName() + zzz.z0ZzZzbkf.z0tsk + GetValue();
        }
    }

    /// <summary>
    /// XML属性信息列表
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XmlAttributeItemList : DCList<XmlAttributeItem>
    {
        /// <summary>
        /// Starts at 0 and only gains bits through RegisterName.
        /// </summary>
        private ulong _NameMask = 0ul;

        public XmlAttributeItemList()
        {
        }

        /// <summary>
        /// For each character, bit = (char + index) * index + index, and bit % 63 picks a position
        /// from 0 to 62. The hash adds 1 &lt;&lt; position and then index squared. Because these
        /// are additions and not ORs, repeated positions carry into higher bits. Example for "ab":
        /// index 0 gives bit 0, so hash = 1. Index 1 gives (98 + 1) * 1 + 1 = 100, and 100 % 63 =
        /// 37, so hash = 1 + 2^37 + 1 = 2 + 2^37.
        /// </summary>
        private static ulong ComputeNameHash(string name)
        {
            if (name == null || name.Length == 0)
            {
                return 0ul;
            }
            int length = name.Length;
            ulong hash = 0ul;
            for (int index = 0; index < length; index++)
            {
                int bit = (name[index] + index) * index + index;
                hash += 1ul << bit % 63;
                hash += (ulong)(index * index);
            }
            return hash;
        }

        /// <summary>
        /// 判断指定名称是否可能已登记
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>结果</returns>
        internal bool MayContainName(string name)
        {
            if (name != null && name.Length > 0)
            {
                ulong hash = ComputeNameHash(name);
                // This is a subset test: every bit of the name's hash must already be set in the
                // mask. A registered name always passes. An unregistered name can also pass if
                // other names' bits cover its hash.
                return (_NameMask & hash) == hash;
            }
            return false;
        }

        /// <summary>
        /// 登记名称
        /// </summary>
        /// <param name="name">名称</param>
        internal void RegisterName(string name)
        {
            // Bits are only ever ORed in, and there is no way to remove a name. Null or empty
            // names are ignored, matching MayContainName.
            if (name != null && name.Length > 0)
            {
                _NameMask |= ComputeNameHash(name);
            }
        }
    }
}
