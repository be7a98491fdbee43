/*
 * Holds one style name/value pair in two private strings, both null until set. The public and
 * internal getters read the same fields, and ToString joins name and value with z0ZzZzwxg.z0ysk
 * between them.
 */
using System;
using RenraNia.Common;
using System.Runtime.InteropServices;
using System.Web.SessionState;
using System.ComponentModel;
using System.Xml.Serialization;

namespace zzz
{ 
    /// <summary>CSS 样式元素</summary>
    [Serializable()]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class StyleItem
	{
		private string _Value = null;
		private string _Name = null;

        public StyleItem()
        {
        }

        /// <summary>属性值</summary>
        internal String InternalGetValue()
        {
            return _Value;
        }
        /// <summary>属性名称</summary>
        internal string InternalGetName()
        {
            return _Name;
        }
        /// <summary>属性值</summary>
		public void SetValue( string value )
		{
			_Value = value;
		}
        public override string ToString()
        {
            // A null name or value concatenates as an empty string, so an unset item yields only
            // the separator.
            return InternalGetName() + z0ZzZzwxg.z0ysk + InternalGetValue();
        }

        /// <summary>属性名称</summary>
        public void SetName( string name )
		{
			_Name = name;
		}
        /// <summary>属性名称</summary>
        public string GetName()
        {
            return _Name;
        }
        /// <summary>属性值</summary>
        public string GetValue()
        {
            return _Value;
        }
    }
}
