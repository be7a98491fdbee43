/*
 * Holds one name/value pair of strings that XML serialization writes as an element: the name
 * becomes an attribute and the value becomes the element's text. The public properties, the
 * internal GetName/GetValue/SetValue accessors and both z0zfk overloads all read or write the same
 * two private fields, so any of them can be used interchangeably. ToString joins the pair with a
 * separator constant, and Clone gives an independent copy.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Common
{
    /// <summary>
    /// 键值对
    /// </summary>
    [Serializable]
    [zzz.z0ZzZzgmj("NameValue")]
    [ComVisible(false)]
    public class DCNameValueItem
    {
        public override string ToString()
        {
            // String concatenation treats a null part as empty, so an item with neither name nor
            // value set yields just the separator.
            string name = GetName();
            string text = GetValue();
            return name + zzz.z0ZzZzwxg.z0ysk + text;
        }

        private string _Value = null;
        /// <summary>
        /// 与 <see cref="Value"/> 等效
        /// </summary>
        internal string GetValue()
        {
            return _Value;
        }
        /// <summary>
        /// 与 <see cref="Value"/> 等效
        /// </summary>
        internal void SetValue(string value)
        {
            _Value = value;
        }
        private string _Name = null;
        /// <summary>
        /// 与 <see cref="Name"/> 等效
        /// </summary>
        internal string GetName()
        {
            return _Name;
        }

        /// <summary>
        /// 创建对象的副本
        /// </summary>
        /// <returns>对象的副本</returns>
        /// <summary>
        /// Value (under the name the medical expression painter reads)
        /// </summary>
        public string z0zfk()
        {
            // Goes through the Value property, so it reaches the same _Value field that GetValue
            // and SetValue use.
            return this.Value;
        }

        /// <summary>
        /// Set Value (under the name the medical expression painter writes)
        /// </summary>
        public void z0zfk(string value)
        {
            this.Value = value;
        }

        public DCNameValueItem Clone()
        {
            // MemberwiseClone copies both string fields; strings are immutable, so later changes
            // to either item never show in the other.
            return (DCNameValueItem) base.MemberwiseClone();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public DCNameValueItem()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="Value">值</param>
        public DCNameValueItem(string name, string Value)
        {
            // Sets the fields directly; the result is the same as assigning Name and Value
            // afterwards.
            _Name = name;
            _Value = Value;
        }

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name
        {
            // Name is written as an XML attribute of the item's element; DefaultValue(null) means
            // a null name counts as the default.
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// 对应的值
        /// </summary>
        [DefaultValue(null)]
        [XmlText]
        public string Value
        {
            // Value is written as the element's text content rather than as an attribute, so each
            // element carries at most one value.
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
    }
}
