/*
 * Stores named script blocks whose names match without regard to case, where an item counts only
 * if its text is non-empty. SetScript is the write path: it adds, updates or removes an item by
 * name. The string indexer, ContainsScript and IsEmpty all read through that same notion of
 * emptiness.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace RenraNia.Writer.Script
{
	/// <summary>
	/// VB脚本集合
	/// </summary>
	[Serializable()]
	[System.Runtime.InteropServices.ComVisible( false )]
	public class VBScriptItemList : List<VBScriptItem >
	{
		/// <summary>
		/// 是否包含指定名称的脚本
		/// </summary>
		/// <param name="name">脚本名称</param>
		/// <returns>是否包含</returns>
		public bool ContainsScript( string name )
		{
			VBScriptItem item = this[ name ];
			if( item != null )
			{
				// A present item with null or empty text still counts as absent.
				return string.IsNullOrEmpty( item.ScriptText ) == false;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 集合内容是否为空
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if( this.Count == 0 )
				{
					return true;
				}
				foreach( VBScriptItem item in this )
				{
					if( string.IsNullOrEmpty( item.ScriptText  ) == false )
					{
						return false;
					}
				}
				return true;
			}
		}
		/// <summary>
		/// 设置脚本文本
		/// </summary>
		/// <param name="name">脚本名称</param>
		/// <param name="scriptText">脚本文本</param>
		public void SetScript( string name , string scriptText )
		{
			if( scriptText != null )
			{
				// Whitespace-only text becomes null, so SetScript("OnLoad", "  ") removes an
				// existing OnLoad item instead of storing blanks.
				scriptText = scriptText.Trim();
				if( scriptText.Length == 0 )
				{
					scriptText = null;
				}
			}
			VBScriptItem item = this[ name ];
			if( scriptText != null )
			{
				if( item != null )
				{
					item.ScriptText = scriptText;
				}
				else
				{
					item = new VBScriptItem();
					item.Name = name;
					this.Add( item );
					item.ScriptText = scriptText;
				}
			}
			else
			{
				if( item != null )
				{
					this.Remove( item );
				}
			}
		}
		/// <summary>
		/// 脚本集合内容的字符串表示形式
		/// </summary>
		/// <returns>所返回的字符串</returns>
		public override string ToString()
		{
			if( IsEmpty )
			{
				return string.Empty;
			}
			else if( Count == 1 )
			{
				// With one item the output is "Name: text"; more items put the count into
				// CodeMessages.VBScriptItemList_ToString.
				VBScriptItem item = this[ 0 ];
				return item.Name + ": " + item.ScriptText;
			}
			else
			{
				return string.Format( CodeMessages.VBScriptItemList_ToString , Count );
			}
		}
		/// <summary>
		/// 获得指定名称的脚本块
		/// </summary>
		public VBScriptItem this[ string name ]
		{
			get
			{
				foreach( VBScriptItem item in this )
				{
					// The comparison ignores case and follows the current culture, so "onload"
					// finds "OnLoad", and the first match wins.
					if( string.Compare( item.Name , name , true ) == 0 )
					{
						return item;
					}
				}
				return null;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Never)]
		public VBScriptItemList Clone()
		{
			VBScriptItemList result = new VBScriptItemList();
			foreach( VBScriptItem item in this )
			{
				// Each element of the new list is whatever z0zfk returns for the matching item,
				// kept in the same order.
				result.Add( item.z0zfk() );
			}
			return result;
		}
	}
}
