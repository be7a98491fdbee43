/*
 * Keeps a list of named values, each held in an XMLViewStateBagItem, and finds them by a linear
 * scan on Name. SetValue adds, replaces or, when given null, removes an entry, and it records a
 * type name for each stored value. The indexer, GetValue and Contains all read through the same
 * lookup. Each item writes its value to XML only through the XMLValue package, while Name and
 * TypeName are written as attributes. Dispose passes every disposable value to a helper and then
 * empties the list, even if that helper throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel ;
using System.Xml.Serialization ;
using RenraNia.Common ;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 视图状态集合
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XMLViewStateBag : System.Collections.Generic.List<XMLViewStateBagItem> , System.IDisposable
    {

		#region IDisposable 成员

		/// <summary>
		/// Clear runs in the finally block, so the list always ends up empty. If passing one value
		/// to the helper throws, the loop stops and the values after it are not passed on.
		/// </summary>
		public void Dispose()
		{
			try
			{
				// 释放相关的资源
				foreach ( XMLViewStateBagItem item in this )
				{
					// Only values that implement IDisposable are handed on; every other value is
					// simply dropped by Clear.
					if ( item.Value != null && item.Value is System.IDisposable )
					{
						zzz.z0ZzZzpvg.z0zfk( (System.IDisposable)item.Value );
					}
				}
			}
			finally
			{
				this.Clear();
			}
		} 

		#endregion

		/// <summary>
		/// The scan compares names with ==, so matching is ordinal and case-sensitive, and the
		/// first item wins when names repeat. A null name matches an item whose Name is null.
		/// </summary>
		private XMLViewStateBagItem GetItem( string name )
        {
            foreach (XMLViewStateBagItem item in this)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// 检索指定键/值对（根据指定键进行检索）
        /// </summary>
        /// <param name="key">要获取其值的键。</param>
        /// <returns>与 key 相关联的值，如果未找到 key，则为 null。</returns>
        public object GetValue(string key)
        {
            // A missing key and a null value both give null. SetValue never stores null, so for
            // entries set through it, null means the key is absent.
            XMLViewStateBagItem item = GetItem(key);
            if (item == null)
            {
                return null;
            }
            else
            {
                return item.Value;
            }
        }
        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="name">索引名称</param>
        /// <returns>索引到的值</returns>
        public object this[string name]
        {
            get
            {
                return this.GetValue(name);
            }
            // Assigning null through the indexer removes the key, just as SetValue does.
            set
            {
                this.SetValue(name, value);
            }
        }
        /// <summary>
        /// 确定 XMLViewStateBag 是否包含特定键。
        /// </summary>
        /// <param name="key">要在 XMLViewStateBag 中定位的键。</param>
        /// <returns>如果 XMLViewStateBag 包含具有指定键的元素，则为 true；否则为 false。</returns>
        public bool Contains(string key)
        {
            return this.GetItem(key) == null ? false : true;
        }
        /// <summary>
        /// 设置特定键对应的值
        /// </summary>
        /// <param name="Name">键</param>
        /// <param name="Value">值</param>
        public void SetValue(string Name, object Value)
        {
            XMLViewStateBagItem item;
            item = this.GetItem(Name);
            // Null acts as a delete: the matching item is removed if it exists and nothing is
            // stored. For example, SetValue("a", 1) followed by SetValue("a", null) leaves no item
            // named a, and Contains("a") returns false.
            if (Value == null)
            {
                if (item != null)
                {
                    this.Remove(item);
                }
                return;
            }

            // A new item is appended at the end of the list, so insertion order is kept. An
            // existing item is updated in place and keeps its position.
            if (item == null)
            {
                item = new XMLViewStateBagItem();
                this.Add(item);
                item.Name = Name;
            }
            item.Value = Value;
            // TypeName is recomputed from the runtime type on every set, so replacing an int with
            // a string also updates the recorded name.
            item.TypeName = ControlHelper.z0zfk(Value.GetType());
        }
    }
    /// <summary>
    /// 表示视图状态集合中的一项
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XMLViewStateBagItem
    {
        /// <summary>
        /// 键值对中的值
        /// </summary>
        private object _Value = null;
        /// <summary>
        /// 键值对中的键名
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// Holds the name recorded by SetValue for the value's type; it stays null until something
        /// assigns it.
        /// </summary>
        private string _TypeName = null;

        /// <summary>
        /// 用于XML序列化的值信息
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        public DCXmlSerializablePackage XMLValue
        {
            // Each read builds a fresh package around the current value, so assigning to the
            // returned package's Value does not change this item.
            get
            {
                DCXmlSerializablePackage package = new DCXmlSerializablePackage();
                package.Value = this._Value;
                return package;
            }
            set
            {
                // A null package is ignored and leaves the current value as it was.
                if (value != null)
                {
                    this._Value = value.Value;
                }
            }
        }
        /// <summary>
        /// 值类型的名称
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string TypeName
        {
            get
            {
                return this._TypeName;
            }
            set
            {
                this._TypeName = value;
            }
        }
        /// <summary>
        /// 键值对中的键名
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// 键值对中的值
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(null)]
        public object Value
        {
            // Value is excluded from XML output; its content reaches XML only through XMLValue.
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
    }
}
