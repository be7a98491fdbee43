/*
 * Holds one named, typed value that scripts can use as an external global variable. ToString shows
 * it as name and full type name, and Clone makes a shallow copy.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace RenraNia.Script
{
	/// <summary>
	/// 注册外部全局变量
	/// </summary>
	[XmlType]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class XVBAScriptGlobalObject
	{
		/// <summary>
		/// 初始化对象实例
		/// </summary>
		public XVBAScriptGlobalObject()
		{
		}

		/// <summary>
		/// 变量的名字
		/// </summary>
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}
		private string _Name = null;
		/// <summary>
		/// 变量的类别
		/// </summary>
		public Type ValueType
		{
			get { return this._ValueType; }
			set { this._ValueType = value; }
		}
		/// <summary>
		/// Stays typeof(object) unless a setter replaces it, so an entry whose type was never set
		/// reports System.Object.
		/// </summary>
		private System.Type _ValueType = typeof( object );

		/// <summary>
		/// 获得变量的名字
		/// </summary>
		/// <returns>变量的名字</returns>
		internal string GetName()
		{
			return this._Name;
		}

		/// <summary>
		/// 获得变量的类别
		/// </summary>
		/// <returns>变量的类别</returns>
		internal System.Type GetValueType()
		{
			return this._ValueType;
		}

		public override string ToString()
		{
			// For example, Name "doc" with ValueType int gives "doc:System.Int32".
			return this.Name + ":" + this.ValueType.FullName;
		}

		/// <summary>
		/// 变量的值
		/// </summary>
		public object Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		private object _Value = null;

		/// <summary>
		/// 建立当前对象的一个副本
		/// </summary>
		/// <returns>创建的副本</returns>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public XVBAScriptGlobalObject Clone()
		{
			// MemberwiseClone is shallow, so the copy refers to the same Value object and does not
			// copy it.
			return ( XVBAScriptGlobalObject )this.MemberwiseClone();
		}

	}

}
