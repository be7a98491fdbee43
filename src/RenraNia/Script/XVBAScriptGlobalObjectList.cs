/*
 * Keeps an ordered list of script global variables and looks them up by name, ignoring case. The
 * name indexer's getter caches each result in _HashBuffer under the exact string the caller
 * passed, and caches misses as null too. Add, Remove, Clear, AddRangeFrom on its target and the
 * indexer setter all empty that cache, so later reads scan the list again. A value changed
 * directly on an item from the enumerator stays stale in the cache until ClearSearchBuffer runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml;
using System.Xml.Serialization;

namespace RenraNia.Script
{
	/// <summary>
	/// 全局变量集合
	/// </summary>
	[XmlType]
	[System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay( "Count={ Count }" )]
    [System.Diagnostics.DebuggerTypeProxy( typeof( RenraNia.Common.ListDebugView ) )]
	public class XVBAScriptGlobalObjectList : System.Collections.IEnumerable , ICloneable
	{
		/// <summary>
		/// 清除查询缓存
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ClearSearchBuffer()
		{
			this._HashBuffer.Clear();
		}
		/// <summary>
		/// 初始化对象实例
		/// </summary>
		public XVBAScriptGlobalObjectList()
		{
			this._HashBuffer =
				new Dictionary<string, object>();
			this._InnerList = new System.Collections.ArrayList();
		}

		private System.Collections.ArrayList _InnerList;

		/// <summary>
		/// Keys are the caller's exact strings, so "Doc" and "doc" get separate entries even though
		/// both resolve to the same item.
		/// </summary>
		private Dictionary<string, object> _HashBuffer;

		/// <summary>
		/// 将当前对象中的所有成员复制到目标对象中
		/// </summary>
		/// <param name="p0">目标对象</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void AddRangeFrom( XVBAScriptGlobalObjectList p0 )
		{
			if ( p0 == null )
			{
                throw new ArgumentNullException( "p0" );
            }
			// Replaces p0's whole list instead of appending to it, so p0's earlier items are
			// dropped. The clone is shallow, so both lists share the same item instances.
			if ( this._InnerList == null )
                p0._InnerList = new System.Collections.ArrayList();
            else
                p0._InnerList = ( System.Collections.ArrayList ) this._InnerList.Clone();
			// p0's cache may still hold values from its old list, so it must be emptied here.
			p0.ClearSearchBuffer();
		}

		/// <summary>
		/// 从当前对象中移除指定名称成员
		/// </summary>
		/// <param name="name">变量名称</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void Remove(string name)
		{
			// Find throws on a null name and returns only the first match that ignores case. So
			// only one item is removed, and a name that is not found changes nothing.
			XVBAScriptGlobalObject v = this.Find( name );
			if ( v != null )
			{
				this._InnerList.Remove( v );
				this.ClearSearchBuffer();
			}
		}

		/// <summary>
		/// 成员数量
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int Count
		{
			get
			{
				return this._InnerList.Count;
			}
		}

		/// <summary>
		/// 清除当前对象中所有的成员
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void Clear()
		{
			this.ClearSearchBuffer();
			this._InnerList.Clear();
		}

		/// <summary>
		/// 将全局变量添加到列表中
		/// </summary>
		/// <param name="name">变量名称</param>
		/// <param name="value">变量的值</param>
		/// <param name="vt">变量类型</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void Add( string name , object value , System.Type vt )
		{
            // The name must be a valid XML name, so names such as "my var" or "1x" are rejected
            // before anything changes.
            if ( !System.Xml.XmlReader.IsName( name ) )
            {
                throw new ArgumentException( "name" );
            }

			if ( vt == null )
			{
                throw new ArgumentNullException( "vt" );
            }

			this.ClearSearchBuffer();
			// 首先搜寻现有的对象，看是否有相同名字的对象
			foreach ( XVBAScriptGlobalObject o in this._InnerList )
			{
				// Ignoring case means Add("Doc", ...) overwrites an existing "doc" item and keeps
				// its stored spelling, rather than adding a second entry.
				if ( string.Compare( 
					o.Name , 
					name , 
					true ) == 0 )
				{
					o.Value = value;
					o.ValueType = vt;
					return;
				}
			}
			// 未找到相同的对象，则添加对象
			XVBAScriptGlobalObject obj = 
				new XVBAScriptGlobalObject();
			obj.Name = name;
			obj.Value = value;
			obj.ValueType = vt;
			this._InnerList.Add( obj );
		}

		/// <summary>
		/// 查询指定名称的全局变量对象
		/// </summary>
		/// <param name="name">变量名称</param>
		/// <returns>查询到的全局变量对象</returns>
		private XVBAScriptGlobalObject Find( string name )
		{
			if ( name == null )
			{
                throw new ArgumentNullException( "name" );
            }
			foreach ( XVBAScriptGlobalObject v in this._InnerList )
			{
				if ( string.Compare( v.Name , name , true ) == 0 )
				{
					return v;
				}
			}
			return null;
		}

		/// <summary>
		/// 枚举器
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return this._InnerList.GetEnumerator();
		}

		#region ICloneable 成员

		/// <summary>
		/// Every item is cloned, so renaming or retyping an item in the copy leaves the original
		/// alone. Each item's Value object is still shared. The copy starts with an empty cache of
		/// its own.
		/// </summary>
		object ICloneable.Clone()
		{
			XVBAScriptGlobalObjectList v =
				(XVBAScriptGlobalObjectList)this.MemberwiseClone();
			v._HashBuffer = new Dictionary<string, object>();
			if ( this._InnerList != null )
			{
				v._InnerList = new System.Collections.ArrayList();
				foreach ( XVBAScriptGlobalObject obj in this._InnerList )
				{
					v._InnerList.Add( obj.Clone() );
				}
			}
			return v;
		}

		#endregion

		/// <summary>
		/// 名称查询器
		/// </summary>
		public object this[ string name ]
		{
			get
			{
				if ( string.IsNullOrEmpty( name ) )
				{
                    throw new ArgumentNullException( "name" );
                }
				// 首先在缓存中查找
				if ( this._HashBuffer.ContainsKey( name ))
				{
					return this._HashBuffer[ name ];
				}
				foreach ( XVBAScriptGlobalObject v in this._InnerList )
				{
					if ( string.Compare( v.Name , name , true ) == 0 )
					{
						// 添加到查询缓存中
						this._HashBuffer[ name ] = v.Value;
						return v.Value;
					}
				}
				// Caching the miss lets repeated lookups of an unknown name skip the scan until
				// the next cache clear.
				this._HashBuffer[ name ] = null;
				return null;
			}
            set
            {
                // Unlike Add, the setter does no XML-name or null check on the name.
                this.ClearSearchBuffer();
                foreach ( XVBAScriptGlobalObject v in this._InnerList )
                {
                    if ( string.Compare( v.Name , name , true ) == 0 )
                    {
                        v.Value = value;
                        // A null value keeps the item's previous ValueType. A new item set to null
                        // keeps the default typeof(object).
                        if ( value != null )
                            v.ValueType = value.GetType();
                        return;
                    }
                }
                // 添加变量
                XVBAScriptGlobalObject vv = new XVBAScriptGlobalObject();
                vv.Name = name;
                vv.Value = value;
                if ( value != null )
                    vv.ValueType = value.GetType();
                this._InnerList.Add( vv );
            }
		}

        /// <summary>
        /// 建立当前对象的一个副本
        /// </summary>
        /// <returns>创建的副本</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public XVBAScriptGlobalObjectList Clone()
        {
            // Delegates to the explicit ICloneable.Clone, so both paths give the same per-item
            // copy.
            return ( XVBAScriptGlobalObjectList )( ( ICloneable )this ).Clone();
        }
    }
}
