using System;
using System.Collections.Generic;
using zzz;
namespace RenraNia.Common{
	/// <summary>
	/// JSON序列化器。
	/// 比 CodeDom 中的 Json 序列化器 具有更好的扩展性和可用性
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class JsonDictionaryBuilder : z0ZzZztpj
	{
		/// <summary>
		/// 构建空的JSON序列化器
		/// </summary>
		public JsonDictionaryBuilder()
		{
		}
		/// <summary>
		/// 根据一个字典构建JSON序列化器
            /// Building JSON serializer from a dictionary
		/// </summary>
		/// <param name="dic">字典</param>
		public JsonDictionaryBuilder( Dictionary<string, object> dic )
		{
			// The given dictionary becomes both the root and the current target, so SetValue can
			// write into it before any Begin call.
			if( dic == null )
                throw new System.ArgumentNullException( "p0" );
			_root = dic;
			_stack.Push( dic );
		}
		/// <summary>
		/// The top of the stack decides where the next write goes: a dictionary takes values, a
		/// list takes child dictionaries, and a PropertyItem takes the next container under its
		/// key.
		/// </summary>
		Stack<object> _stack = new Stack<object>();

		object _root = null;
		/// <summary>
		/// 返回根对象
            /// Returns the root object
		/// </summary>
		public object Root
		{
			get
			{
				return _root;
			}
		}
		/// <summary>
		/// 将指定键名和键值添加到当前字典中
            ///  Adds the specified key and value to the current dictionary
		/// </summary>
		/// <param name="key">键名</param>
		/// <param name="value">要添加的键值</param>
		public void SetValue( string key , string value )
		{
			// The top must be a dictionary. A list or pending property on top throws
			// InvalidCastException, and an empty stack makes Peek throw InvalidOperationException.
			Dictionary<string,object> dictionary = (Dictionary<string,object>)_stack.Peek();
			dictionary[key] = value;
		}
		/// <summary>
		/// Records a key on its owner dictionary until BeginDictionary or BeginArray supplies the
		/// value stored under that key.
		/// </summary>
		private class PropertyItem
		{
			public string Name = null;
			public Dictionary<string,object> Owner = null;
		}
		/// <summary>
		/// 创建一个新字典
            /// Create a new dictionary
		/// </summary>
		/// <param name="key">新字典的名称</param>
		public void BeginProperty( string key )
		{
			JsonDictionaryBuilder.PropertyItem item = new JsonDictionaryBuilder.PropertyItem();
			// BeginProperty needs a dictionary on top; anything else fails the cast.
			item.Owner = (Dictionary<string,object>)_stack.Peek();
			item.Name = key;
			_stack.Push( item );
		}
		/// <summary>
		/// 转到上一个字典
            /// Go to the previous dictionary
		/// </summary>
		public void EndProperty()
		{
			// The cast requires the top to be the matching PropertyItem. Its value was already
			// stored in the owner by the Begin call.
			JsonDictionaryBuilder.PropertyItem dict = (JsonDictionaryBuilder.PropertyItem)_stack.Pop();
		}
		/// <summary>
		/// 创建一个新列表
            /// Create a new list
		/// </summary>
		/// <param name="key">名称</param>
		public void BeginDictionary( string key )
		{
			Dictionary<string,object> childDict;
			childDict = new Dictionary<string,object>();
			if( _stack.Count > 0 )
			{
				object o = _stack.Peek();
				// Only a list or a pending property receives the new dictionary.
				if( o is List<Dictionary<string,object>> )
				{
					List<Dictionary<string,object>> lst = (List<Dictionary<string,object>>)o;
					lst.Add( childDict );
				}
				else if( o is JsonDictionaryBuilder.PropertyItem )
				{
					JsonDictionaryBuilder.PropertyItem item = (JsonDictionaryBuilder.PropertyItem)o;
					item.Owner[item.Name] = childDict;
				} 
			}
			else if( _root == null )
			{
				// The root is set only by the first container opened while the stack is empty.
				_root = childDict;
			} 
			// The child is pushed in every case, so the following SetValue calls fill it.
			_stack.Push( childDict );
		}
		/// <summary>
		/// 转到上一个列表
            /// Go to the last list
		/// </summary>
		public void EndDictionary()
		{
			Dictionary<string,object> dic = (Dictionary<string,object>) _stack.Pop();
		}
		/// <summary>
		/// 创建一个新数组
            /// Create a new array
		/// </summary>
		public void BeginArray()
		{
			List<Dictionary<string,object>> dictionaryArray;
			dictionaryArray = new List<Dictionary<string,object>>();
			if( _stack.Count > 0 )
			{
				object o = _stack.Peek();
				if( o is JsonDictionaryBuilder.PropertyItem )
				{
					JsonDictionaryBuilder.PropertyItem item = (JsonDictionaryBuilder.PropertyItem)o;
					item.Owner[item.Name] = dictionaryArray;
				}
			}
            else if (_root == null)
			{
				_root = dictionaryArray;
			}
			_stack.Push( dictionaryArray );
		}
		/// <summary>
		/// 转到上一个数组
            /// Go to the previous array
		/// </summary>
		public void EndArray()
		{
			List<Dictionary<string,object>> array = (List<Dictionary<string,object>>) _stack.Pop();
		}
		/// <summary>
		/// 添加到当前数组
            ///  Add to the current array
		/// </summary>
		/// <param name="key">键名</param>
		/// <param name="value">键值</param>
		public void AddArrayValue( string key , string value )
		{
			// Writes to the dictionary on top. Inside an array, call it between BeginDictionary
			// and EndDictionary, because a list on top fails the cast.
			SetValue( key , value );
		}

		// The JSON output interface, under the names its writers call it by.
		void z0ZzZztpj.z0lw( string p0 ) { BeginDictionary( p0 ); }
		void z0ZzZztpj.z0kw() { EndDictionary(); }
		void z0ZzZztpj.z0jw( string p0 , string p1 ) { SetValue( p0 , p1 ); }
		void z0ZzZztpj.z0fw( string data ) { BeginProperty( data ); }
		void z0ZzZztpj.z0gw() { EndProperty(); }
		void z0ZzZztpj.z0hw() { BeginArray(); }
		void z0ZzZztpj.z0zq() { EndArray(); }
	}
}
