/*
 * Forwards calls from the editor control to its Document, View, script host and options manager.
 * Many members return a neutral value (0, false or null) when the Document or View is absent,
 * though several use them without that check. Custom events keep their handlers in private
 * delegate fields updated through lock-free compare-and-swap loops, while CurrentElementChanged
 * lives in the control's inherited Events list and is raised through RaiseEvent. AllowedEventNames
 * turns a comma-separated string into a lowercase lookup dictionary. View_Paint draws a logo over
 * the view only while a splash form is visible and a chain of display and registration checks
 * passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Xml;
using RenraNia.Writer.Dom;
using RenraNia.Writer.View;
using RenraNia.Writer.Data;
using RenraNia.Writer.DigitalSignatures;
using RenraNia.Common;
using RenraNia.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using Microsoft.VisualBasic;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using RenraNia.Writer.CorssPlatformPorts;
using RenraNia.Writer.Controls;
using RenraNia.Writer;
using RenraNia.Writer.SpellChecking;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
namespace RenraNia.Writer.Controls
{
	/// <summary>
	///写字板控件
	///</summary>
	public partial class WriterControl : UserControl
	{

		/// <summary>
		/// 强制更新视图数据
		/// </summary>
		/// <returns>0:操作过程中出现一般性的错误。1:操作顺利完成</returns>
		[ComVisible(true)]
		public int UpdateDataSourceForView()
		{
			// Without a Document there is nothing to copy, so 0 is returned, which the summary
			// lists as the general-error code; otherwise the Document's own write result is passed
			// back unchanged.
			if( this.Document == null )
			{
				return 0;
			}
			return this.Document.WriteDataFromDocumentToDataSource();
		}

		#region 调用脚本方法

		/// <summary>
		/// 调用带有两个参数的脚本函数
		/// </summary>
		/// <param name="methodName">函数名称</param>
		/// <param name="flag">第一个参数</param>
		/// <param name="arg">第二个参数</param>
		/// <param name="handled">是否调用了脚本函数</param>
		/// <returns>返回值</returns>
		internal object ExecuteScriptMethod( string methodName , bool flag , object arg , out bool handled )
		{
			// handled starts false so every early return reports that no script ran; this lets a
			// caller tell "the script returned null" apart from "no script was called", since both
			// return null.
			handled = false;
			if( ! this.ScriptAvariable )
			{
				return null;
			}
			// The method is looked up first so its parameter count can be checked before anything
			// is executed.
			MethodInfo info = this.Script.GetScriptMethod( methodName );
			if( info == null )
			{
				return null;
			}
			// Only a script function taking exactly two parameters is invoked, with flag and arg
			// in that order; a function with one or three parameters is left alone, and the call
			// returns null with handled still false.
			ParameterInfo[] parameters = info.GetParameters();
			if(
				parameters != null && parameters.Length == 2 )
			{
				handled = true;
				// false goes in the same third position where ExecuteGlobalScriptMethod passes its
				// throwException argument.
				return this.Script.Execute( methodName , new object[] { flag , arg } , false );
			}
			return null;
		}

		/// <summary>
		/// 调用全局脚本函数
		/// </summary>
		/// <param name="methodName">函数名称</param>
		/// <param name="parameters">参数列表</param>
		/// <returns>返回值</returns>
		[ComVisible( true )]
		public object ExecuteGlobalScriptMethod( string methodName , object[] parameters , bool throwException = false )
		{
			// When scripting is unavailable the call quietly returns null; otherwise
			// throwException is handed straight through to Script.Execute.
			if( this.ScriptAvariable )
			{
				return this.Script.Execute(
					methodName , parameters , throwException );
			}
			return null;
		}
		#endregion
	
		#region Events

		/// <summary>
		/// 使用的事件名称列表
		/// </summary>
		[ComVisible( true )]
		[DefaultValue( null )]
		public string AllowedEventNames
		{
			get { return m_AllowedEventNames; }
			set
			{
				// Null and "" both clear the stored string, and in that case the
				// dictionary-building branch below is skipped; non-empty values are interned so
				// equal strings share one instance.
				if( value == null || value.Length == 0 )
					m_AllowedEventNames = null;
				else
					m_AllowedEventNames = string.Intern( value );
				bool useAppointEventNames = ( m_AllowedEventNames != null && m_AllowedEventNames.Length > 0 );
				if( useAppointEventNames )
				{
					// The dictionary is reused and cleared rather than replaced, so names from a
					// previous non-empty assignment do not linger.
					if( m_EventNameList == null )
						m_EventNameList = new Dictionary<string , object>();
					else
						m_EventNameList.Clear();
					// Entries are trimmed and lowercased before being used as keys with null
					// values, so "Click, KeyUp,,click" yields just the two keys "click" and
					// "keyup": the blank entry is skipped and the repeated name collapses into one
					// key.
					string[] items = m_AllowedEventNames.Split( ',' );
					for( int iCount = 0 ; iCount < items.Length ; iCount ++ )
					{
						string txt = items[ iCount ];
						if( txt.Trim().Length > 0 )
						{
							m_EventNameList[ txt.Trim().ToLower() ] = null;
						}// if( txt.Trim().Length > 0 )
					}// for iCount
				}// if( useAppointEventNames )
				// An assignment made only of separators, such as ",", leaves the dictionary empty,
				// so it is dropped to null while m_AllowedEventNames still keeps the "," text.
				if( m_EventNameList != null && m_EventNameList.Count == 0 )
				{
					m_EventNameList = null;
				}
			}// set
		}


		#endregion

		#region Public Property/Methods
		/// <summary>
		/// 创建当前文档的内容搜索与替换功能
		/// </summary>
		/// <returns>获得的实例</returns>
		[ComVisible( true )]
		public RenraNia.Writer.Commands.IContentSearchReplacer CreateContentSearchReplacer()
		{
			// The replacer comes from zzz.z0ZzZzzdj.z0kdk().z0qc() and is bound to the current
			// Document, which is assigned as is even when it is null.
			RenraNia.Writer.Commands.IContentSearchReplacer result = zzz.z0ZzZzzdj.z0kdk().z0qc();
			result.Document = this.Document;
			return result;
		}



		/// <summary>
		/// 把文档中的光标移动到指定的客户区位置
		/// </summary>
		/// <param name="clientX">客户区横坐标</param>
		/// <param name="clientY">客户区纵坐标</param>
		/// <returns>定位是否成功</returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public bool MoveToClientPosition( int clientX , int clientY )
		{
			// Returns false without a View instead of throwing; otherwise the View's own
			// positioning result is returned.
			if( this.View == null )
			{
				return false;
			}
			return this.View.MoveToClientPoint( clientX , clientY );
		}

		/// <summary>
		/// 输入输出模式,控制关键区域是否可以修改
		/// </summary>
		[DCPublishAPI()]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DefaultValue( false )]
		public bool IsAdministrator
		{
			get
			{
				// Both reads and writes go straight to View with no null check, so this property
				// needs a View to exist.
				return View.IsAdministrator;
			}
			set
			{
				View.IsAdministrator = value;
			}
		}

		/// <summary>
		/// 查询知识库条目
		/// </summary>
		/// <param name="parameter">查询参数</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void OnQueryKBEntries( QueryKBEntriesEventArgs parameter )
		{
			// Raises the handler stored in z0sik, if any, with this control as sender; with no
			// subscribers nothing happens.
			this.z0sik?.Invoke( this , parameter );
		}

		/// <summary>
		/// 扩展的按键事件
		/// </summary>
		[DCPublishAPI()]
		public event WriterKeyPressEventExtHandler EventKeyPressExt
		{
			add
			{
				// Lock-free subscribe: take a snapshot, build a combined delegate, and let
				// CompareExchange store it only if the field still equals the snapshot.
				// CompareExchange returns the value it actually found, so if another thread
				// changed the field in between, the loop retries from that newer value and neither
				// subscription is lost.
				WriterKeyPressEventExtHandler handler = m_EventKeyPressExt;
				WriterKeyPressEventExtHandler handler2;
				do
				{
					handler2 = handler;
					WriterKeyPressEventExtHandler handler3 = (WriterKeyPressEventExtHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterKeyPressEventExtHandler>( ref this.m_EventKeyPressExt , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Same compare-and-swap loop as add, but with Delegate.Remove; removing a handler
				// that was never added leaves the list unchanged.
				WriterKeyPressEventExtHandler handler = m_EventKeyPressExt;
				WriterKeyPressEventExtHandler handler2;
				do
				{
					handler2 = handler;
					WriterKeyPressEventExtHandler handler3 = (WriterKeyPressEventExtHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterKeyPressEventExtHandler>( ref this.m_EventKeyPressExt , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

		/// <summary>
		/// 处理读取文件内容事件
		/// </summary>
		/// <param name="eventArgs">事件参数</param>
		internal virtual void OnReadFileContent( WriterReadFileContentEventArgs eventArgs )
		{
			// Raises the handler stored in z0ypk, if any; being virtual, derived controls can
			// override how this is raised.
			this.z0ypk?.Invoke( this , eventArgs );
		}

	
		#endregion

		/// <summary>
		/// 创建控件实例事件
		/// </summary>
		public event WriterCreateControlInstanceEventHandler EventCreateControlInstance
		{
			add
			{
				// Uses the same compare-and-swap subscription loop as EventKeyPressExt, retrying
				// until no other thread has changed the field in between.
				WriterCreateControlInstanceEventHandler handler = m_EventCreateControlInstance;
				WriterCreateControlInstanceEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterCreateControlInstanceEventHandler handler3 = (WriterCreateControlInstanceEventHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterCreateControlInstanceEventHandler>( ref this.m_EventCreateControlInstance , handler3 , handler2 );
				}
				while( handler != handler2 );

			}
			remove
			{
				// Mirror of the add accessor, using Delegate.Remove inside the same retry loop.
				WriterCreateControlInstanceEventHandler handler = m_EventCreateControlInstance;
				WriterCreateControlInstanceEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterCreateControlInstanceEventHandler handler3 = (WriterCreateControlInstanceEventHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterCreateControlInstanceEventHandler>( ref this.m_EventCreateControlInstance , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

        /// <summary>
		/// 向图象文件中保存长版本的打印图形
		/// </summary>
		/// <param name="fileName">文件名</param>
		[ComVisible( true )]
		[DCPublishAPI()]
		public void SaveLongImageFileInPrintMode(
			string fileName )
		{
			// Without a Document the call is silently ignored, so no file is written and no error
			// is reported.
			if( this.Document != null )
			{
                this.Document.SaveLongImageFileInPrintMode(fileName);
			}
		}
		/// <summary>
		/// 编辑器中当前内容所属于的组成部分
		/// </summary>
		[ComVisible( true )]
		[DCPublishAPI()]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[Browsable( false )]
		public PageContentPartyStyle CurrentContentPartyStyle
		{
			get
			{
				// With no View the body part is reported; a value set while there is no View is
				// dropped rather than kept for later.
				if( this.View == null )
				{
					return PageContentPartyStyle.Body;
				}
				else
				{
					return this.View.CurrentModel;
				}
			}
			set
			{
				if( this.View != null )
				{
					this.View.SetCurrentModel( value );
				}
			}
		}

		/// <summary>
		/// 打印结束事件
		/// </summary>
		[DCPublishAPI()]
		public event WriterPrintEventHandler EventEndPrint
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events in this
				// control.
				WriterPrintEventHandler handler = m_EventEndPrint;
				WriterPrintEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterPrintEventHandler handler3 = (WriterPrintEventHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterPrintEventHandler>( ref this.m_EventEndPrint , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor, retried until the swap succeeds.
				WriterPrintEventHandler handler = m_EventEndPrint;
				WriterPrintEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterPrintEventHandler handler3 = (WriterPrintEventHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterPrintEventHandler>( ref this.m_EventEndPrint , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

		/// <summary>
		/// 处理 打印结束 事件
		/// </summary>
		/// <param name="eventArgs">当前事件的附加数据</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void OnEndPrint( WriterEventArgs eventArgs )
		{
			// The argument is cast with as, so an eventArgs that is not a
			// WriterPrintEventEventArgs reaches handlers as null rather than causing a cast
			// exception.
			this.m_EventEndPrint?.Invoke( this , eventArgs as WriterPrintEventEventArgs );
		}
		/// <summary>
		/// 设置滚动条是否可见
		/// </summary>
		/// <param name="bolHScrollBar">水平滚动条是否可见</param>
		/// <param name="bolVScrollBar">垂直滚动条是否可见</param>
		[ComVisible( true )]
		public void SetScrollVisible( bool bolHScrollBar , bool bolVScrollBar )
		{
			// No null check here: the View must exist before scroll bar visibility can be set.
			this.View.SetScrollBarVisible( bolHScrollBar , bolVScrollBar );
		}

		/// <summary>
		/// 检查XML文本是否有效
		/// </summary>
		/// <param name="xml"></param>
		/// <returns>XML文本是否有效</returns>
		[DCPublishAPI()]
		public bool IsValidateXML( string xml )
		{
			// Null or empty text is rejected before parsing, so the common empty case never
			// reaches XmlDocument.
			if( string.IsNullOrEmpty( xml ) )
				return false;
			try
			{
				// Any well-formed document such as "<a/>" sets DocumentElement and returns true;
				// text like "abc" makes LoadXml throw, which the catch below turns into false.
				XmlDocument doc = new XmlDocument();
				doc.LoadXml( xml );
				return doc.DocumentElement != null;
			}
			catch( Exception ext )
			{
				// The parse failure is only written to debug output; the caller sees nothing but
				// false.
				System.Diagnostics.Debug.WriteLine( ext.ToString() );
				return false;
			}
		}
		/// <summary>
		/// 触发CurrentElementChanged事件
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void OnCurrentElementChanged( System.EventArgs e )
		{
			// Handlers live in the inherited Events list under Event_CurrentElementChanged rather
			// than in a field, and RaiseEvent looks them up by that key.
			this.RaiseEvent( Event_CurrentElementChanged , e );
		}

		/// <summary>
		/// CurrentElementChanged事件在控件事件列表中的键
		/// </summary>
		private static readonly object Event_CurrentElementChanged = new object();

		/// <summary>
		/// 当前元素改变事件
		/// </summary>
		public event EventHandler CurrentElementChanged
		{
			// AddHandler and RemoveHandler combine or remove delegates per key inside the
			// EventHandlerList, so every subscriber accumulates under the one static key object.
			add { this.Events.AddHandler( Event_CurrentElementChanged , value ); }
			remove { this.Events.RemoveHandler( Event_CurrentElementChanged , value ); }
		}

		/// <summary>
		/// 触发控件事件列表中指定键的事件
		/// </summary>
		/// <param name="key">事件的键</param>
		/// <param name="e">事件参数</param>
		private void RaiseEvent( object key , System.EventArgs e )
		{
			// A key with no subscribers yields null and nothing is raised; the as cast also yields
			// null if the stored delegate is of another type.
			EventHandler handler = this.Events[ key ] as EventHandler;
			if( handler != null )
			{
				handler( this , e );
			}
		}
		
		/// <summary>
		/// 最后打印位置
		/// </summary>
		[Browsable( true )]
		[DCPublishAPI()]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DefaultValue( 0 )]
		[ComVisible( true )]
		public int LastPrintPosition
		{
			get
			{
				// Both accessors forward to View without a null check, so a View is required.
				return this.View.GetPrintPosition();
			}
			set
			{
				this.View.SetPrintPosition( value );
			}
		}

		/// <summary>
		/// Interned once in a static field and returned by EventsName, so every WriterControl
		/// shares this one string.
		/// </summary>
		private static string m_EventsName = String.Intern( "Events" );

		/// <summary>
		/// 事件列表名称
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static string EventsName
		{
			get
			{
				return m_EventsName;
			}
		}

		/// <summary>
		/// 向图象文件中保存指定页的打印图形
		/// </summary>
		/// <param name="pageIndex">页码</param>
		/// <param name="fileName">文件名</param>
		[ComVisible( true )]
		[DCPublishAPI()]
		public void SavePageImageFileInPrintMode(
			int pageIndex,
			string fileName )
		{
			// Ignored without a Document; otherwise pageIndex and fileName are passed on
			// unchanged.
			if( this.Document != null )
			{
                this.Document.SavePageImageFileInPrintMode( pageIndex , fileName );
			}
		}

		#region 事件
		/// <summary>
		/// 格式化列表文本事件
		/// </summary>
		[DCPublishAPI()]
		[Description( "格式化输出列表显示文本事件" )]
		public event FormatListItemsEventHandler EventFormatListItems
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events.
				FormatListItemsEventHandler handler = m_EventFormatListItems;
				FormatListItemsEventHandler handler2;
				do
				{
					handler2 = handler;
					FormatListItemsEventHandler handler3 = ( FormatListItemsEventHandler )System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<FormatListItemsEventHandler>( ref this.m_EventFormatListItems , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor.
				FormatListItemsEventHandler handler = m_EventFormatListItems;
				FormatListItemsEventHandler handler2;
				do
				{
					handler2 = handler;
					FormatListItemsEventHandler handler3 = ( FormatListItemsEventHandler )System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<FormatListItemsEventHandler>( ref this.m_EventFormatListItems , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}
		#endregion

		internal void ClearCommandQueryTimer()
		{
			// The null check makes repeated calls harmless: the first call stops, disposes and
			// clears the timer, so later calls find null and do nothing.
			if( commandQueryTimer != null )
			{
				this.commandQueryTimer.Stop();
				this.commandQueryTimer.Dispose();
				this.commandQueryTimer = null;
			}
		}
		
		/// <summary>
		/// 在DOM加载完毕时生成的一次性事件
		/// </summary>
		[DCPublishAPI()]
		public event WriterEventHandler EventAfterLoadRawDOM
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events.
				WriterEventHandler handler = m_EventAfterLoadRawDOM;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = (WriterEventHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventAfterLoadRawDOM , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor.
				WriterEventHandler handler = m_EventAfterLoadRawDOM;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = (WriterEventHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventAfterLoadRawDOM , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

		/// <summary>
		/// 给控件关联上XForms事件
		/// </summary>
		/// <param name="idList">元素ID列表</param>
		/// <param name="handler">事件处理委托</param>
		[ComVisible( false )]
		public void AttachElementBeforeDropDownEvent( string idList , ElementCancelEventHandler handler )
		{
			// Registers the handler under the DropDown event name for the elements listed in
			// idList, through the shared AttachElementEvent path.
			this.AttachElementEvent( XFormsEventNames.DropDown , idList , handler );
		}

		/// <summary>
		/// 通过反射修改元素属性值
		/// </summary>
		/// <param name="id">元素的ID属性值</param>
		/// <param name="path">属性路径</param>
		/// <param name="newValue">新属性值</param>
		/// <returns>是否成功</returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public bool ReflectionSetElementPropertyValue( 
			string id , 
			string path , 
			string newValue )
		{
			// Returns false without a Document; otherwise the Document resolves the element id and
			// property path and reports whether the set succeeded.
			if( this.Document == null )
			{
				return false;
			}
			return this.Document.ReflectionSetElementPropertyValue( 
				id , 
				path , 
				newValue );
		}
		 
		/// <summary>
		/// Tab键切换结束事件
		/// </summary>
		[DCPublishAPI()]
		[DCDescription(typeof(WriterControl),"EventEndTabStop")]
		public event WriterEventHandler EventEndTabStop
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events.
				WriterEventHandler handler = m_EventEndTabStop;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = (WriterEventHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventEndTabStop , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor.
				WriterEventHandler handler = m_EventEndTabStop;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = (WriterEventHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventEndTabStop , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}
		/// <summary>
		/// 获得指定ID元素的文本内容
		/// </summary>
		/// <param name="id">元素ID</param>
		/// <returns>文本内容</returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public string GetElementTextByID( string id )
		{
			// Returns null, not an empty string, when there is no Document, so callers can tell a
			// missing document from empty text.
			if( this.Document == null )
			{
				return null;
			}
			return this.Document.GetElementTextByID( id );
		}
		/// <summary>
		/// 展开或折叠分段选项框事件
		/// </summary>
		[DCPublishAPI()]
		public event WriterSectionElementEventHandler EventAfterExpandSection
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events.
				WriterSectionElementEventHandler handler = m_EventAfterExpandSection;
				WriterSectionElementEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterSectionElementEventHandler handler3 = (WriterSectionElementEventHandler)System.Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterSectionElementEventHandler>( ref this.m_EventAfterExpandSection , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor.
				WriterSectionElementEventHandler handler = m_EventAfterExpandSection;
				WriterSectionElementEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterSectionElementEventHandler handler3 = (WriterSectionElementEventHandler)System.Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterSectionElementEventHandler>( ref this.m_EventAfterExpandSection , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

		/// <summary>
		/// 设置全局的光标对象
		/// </summary>
		/// <param name="c"></param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static void SetGlobalBusyCursor( Cursor c )
		{
			// The cursor goes into a static field, so one call affects every WriterControl in the
			// application domain.
			m_GlobalBusyCursor = c;
		}

		/// <summary>
		/// 编辑模式
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[DCPublishAPI()]
		[Browsable( false )]
		public virtual bool InsertMode
		{
			get
			{
				// Forwards to View without a null check; virtual so derived controls can change
				// the behaviour.
				return this.View.InsertMode;
			}
			set
			{
				this.View.InsertMode = value;
			}
		}

		#region IWriterOptionManager 成员

		/// <summary>
		/// 设置选项值
		/// </summary>
		/// <param name="name">选项名称</param>
		/// <param name="value">选项值</param>
		/// <returns>是否成功</returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public bool SetOptionValue( 
			string name , 
			string Value )
		{
			// An empty name is rejected just like null, both with ArgumentNullException.
			if( name == null || name.Length == 0 )
			{
				throw new ArgumentNullException( nameof( name ) );
			}
			// The value stays a string; the options manager decides whether the name is known and
			// its result is returned.
			return this.ViewOptionsManager().SetOptionValue( name , Value );
		}

		#endregion
		/// <summary>
		/// 默认的打印机名称
		/// </summary>
		[DefaultValue( null )]
		[DCPublishAPI()]
		public string DefaultPrinterName
		{
			get
			{
				// Plain stored value with no validation; null is the default.
				return m_DefaultPrinterName;
			}
			set
			{
				m_DefaultPrinterName = value;
			}
		}
		/// <summary>
		/// 页面刷新后
		/// </summary>
		[DCPublishAPI()]
		[Description( "刷新分页后事件" )]
		public event WriterEventHandler AfterRefreshPages
		{
			add
			{
				// Same compare-and-swap subscription loop as the other custom events.
				WriterEventHandler handler = m_EventAfterRefreshPages;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = ( WriterEventHandler )Delegate.Combine( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventAfterRefreshPages , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
			remove
			{
				// Removal mirror of the add accessor.
				WriterEventHandler handler = m_EventAfterRefreshPages;
				WriterEventHandler handler2;
				do
				{
					handler2 = handler;
					WriterEventHandler handler3 = ( WriterEventHandler )Delegate.Remove( handler2 , value );
					handler = Interlocked.CompareExchange<WriterEventHandler>( ref this.m_EventAfterRefreshPages , handler3 , handler2 );
				}
				while( handler != handler2 );
			}
		}

		/// <summary>
		/// 处理鼠标事件
		/// </summary>
		/// <param name="eventArgs">事件附加数据</param>
		internal void OnMouseDoubleClick( MouseEventArgs eventArgs )
		{
			// Being internal, this lets other code in the assembly run the base UserControl
			// double-click handling, which raises the control's MouseDoubleClick event.
			base.OnMouseDoubleClick( eventArgs );
		}
		/// <summary>
		/// 根据类型查找元素列表
		/// </summary>
		/// <param name="typeName">类型的名称</param>
		/// <returns>查找的结果</returns>
		[ComVisible( true )]
		[Obsolete( "请使用GetElementsByTypeName(string typeName)" )]
		public XTextElementList GetSpecifyElementsByTypeName( string typeName )
		{
			XTextElementList result = null;
			// 获取类型
			Type type = RenraNia.Writer.ControlHelper.GetControlType( typeName , this.GetType() );
			// A type name that cannot be resolved throws ArgumentException naming it, rather than
			// returning null or an empty list.
			if( type == null )
			{
				throw new ArgumentException( 
					"没有名为 \"" + typeName + "\" 的类。" );
			}
			result = this.GetSpecifyElements( type );
			// The result is saved as the last element list returned before it is returned.
			this.SetBrainBrickObjectModel( result );
			return result;
		}
		/// <summary>
		/// 向数据源中写入数据
		/// </summary>
		/// <returns>写入的数据项数量</returns>
		[Obsolete( "请使用WriteDataFromDocumentToDataSource()函数" )]
		public int WriteDataSource()
		{
			// Kept for older callers and simply forwards to WriteDataFromDocumentToDataSource.
			return this.WriteDataFromDocumentToDataSource();
		}

		internal void OnPrintPage( WriterPrintPageEventEventArgs e )
		{
			// Raises the handler stored in z0tpk, if any.
			this.z0tpk?.Invoke( this , e );
		}
		/// <summary>
		/// 获得所有选中的备选项目的值，包括文档中XCheckBox的选中状态和XRadioBox的选中状态
		/// </summary>
		/// <param name="spliter">值之间的分割符</param>
		/// <param name="includeCheckbox">是否包含复选框</param>
		/// <param name="includeRadio">是否包含单选框</param>
		/// <param name="includeElementID">是否包含元素ID值</param>
		/// <param name="includeElementName">是否包含元素的Name属性值</param>
		/// <returns></returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public string GetCheckedValueList( 
			string spliter , 
			bool includeCheckbox , 
			bool includeRadio , 
			bool includeElementID , 
			bool includeElementName )
		{
			// Returns null without a Document; the separator and the four flags are passed through
			// unchanged.
			if( this.Document == null )
				return null;
			return this.Document.GetCheckedValueList( 
				spliter , 
				includeCheckbox , 
				includeRadio , 
				includeElementID , 
				includeElementName );
		}
		/// <summary>
		/// 设置文档为HTML格式文本
		/// </summary>
		/// <param name="html"></param>
		[DCPublishAPI()]
		public void SetHtmlText( string html )
		{
			if( this.View != null )
			{
				// Does nothing without a View; otherwise the HTML is handed to View.LoadFromHtml.
				this.View.LoadFromHtml( html , "" );
			}
		}

		/// <summary>
		/// 处理在控件上画图事件
		/// </summary>
		/// <param name="sender">调用者对象</param>
		/// <param name="e">事件附加数据</param>
		private void View_Paint( 
			object sender , 
			PaintEventArgs e )
		{
			// Each failed check ends painting early: HideLogo first, then the handles and splash
			// visibility, then an empty logo rectangle, then ShowLogo and registration.
			if( this.HideLogo )
			{
				return;
			}
			// Drawing happens only while the splash form exists, has a handle and is visible, and
			// the control itself has a handle.
			Boolean bolCanDraw = this.IsHandleCreated
				&& this.splashForm != null
				&& this.splashForm.IsHandleCreated
				&& this.splashForm.Visible;
			if( bolCanDraw == false )
			{
				return;
			}
			Rectangle rang = this.LogoRectangle( );
			if( rang.IsEmpty )
			{
				// 没有图象需要绘制
				return;
			}
			Boolean bolDrawLogo = this.ShowLogo;
			if( bolDrawLogo == true )
			{
				// Only a validated registration is inspected; without one, bolDrawLogo keeps the
				// ShowLogo value.
				RegisterInfo registerInfo = XTextDocument.RegisterInfo;
				if( registerInfo != null
					&& registerInfo.IsValidated )
				{
					// The first six bytes of the stored data are XORed with 119 plus their index
					// before being read as UTF-8, so the data must hold at least six bytes; a
					// match in the company names or, failing that, the product names turns the
					// logo off.
					byte[] bs = Convert.FromBase64String( WriterStrings.LogoKeywordData );
					for( int iCount = 0 ; iCount < 6 ; iCount ++ )
					{
						bs[ iCount ] = ( byte )( bs[ iCount ] ^ ( 119 + iCount ) );
					}
					string keyword = Encoding.UTF8.GetString( bs );
					if( registerInfo.CompanyNames != null
						&& registerInfo.CompanyNames.Contains( keyword ) )
					{
						bolDrawLogo = false;
					}
					else if( registerInfo.ProductNames != null
						&& registerInfo.ProductNames.Contains( keyword ) )
					{
						bolDrawLogo = false;
					}
				}
			}
			if( bolDrawLogo == false )
			{
				return;
			}
			// The version logo is the default image; it is replaced by the one loaded from
			// GetTestLogo's base64 text when UnlockLogo has matched at least once.
			Image image = this.GetVersionLogo();
			if( this.UnlockLogo != null && this.UnlockLogo.MatchedCount > 0 )
			{
				image = RenraNia.Drawing.XImageValue.LoadFromBase64String( GetTestLogo() )?.Value;
			}
			// Only a paint whose clip rectangle overlaps the logo area draws it, so repaints
			// elsewhere skip the image.
			if( e.ClipRectangle.IntersectsWith( rang ) )
			{
				// 绘制图象
				e.Graphics.DrawImage( 
					image , 
					rang , 
					new Rectangle( 0 , 
					0 , 
					image.Width , 
					image.Height ) , 
					GraphicsUnit.Pixel );
				// The border is one pixel smaller each way because DrawRectangle strokes width + 1
				// pixels; for a 100x40 area at (10,10) the outline runs from (10,10) to (109,49),
				// staying inside rang.
				e.Graphics.DrawRectangle( 
					Pens.DimGray , 
					new Rectangle( 
					rang.Left , 
					rang.Top ,
					rang.Width - 1 , 
					rang.Height - 1 ) );
			}
		}

		/// <summary>
		/// 给控件关联上元素的KeyUp事件
		/// </summary>
		/// <param name="idList">元素ID列表</param>
		/// <param name="handler">事件处理委托</param>
		[ComVisible( false )]
		public void AttachElementKeyUpEvent( string idList , ElementKeyEventHandler handler )
		{
			// Same registration path as the drop-down variant, but under the KeyUp event name.
			this.AttachElementEvent( XFormsEventNames.KeyUp , idList , handler );
		}

		/// <summary>
		/// 获得指定ID的子文档的XML内容
		/// </summary>
		/// <param name="id">子文档ID</param>
		/// <returns>XML内容</returns>
		[ComVisible( true )]
		[DCPublishAPI()]
		public virtual string GetSubDoumentContentXmlByID( string id )
		{
			// No null check on Document here, unlike GetElementTextByID.
			return this.Document.GetElementInnerXmlByID( id );
		}

		/// <summary>
		/// 通过名称调用对象的实例方法
		/// </summary>
		/// <param name="instance">对象实例</param>
		/// <param name="name">方法名称</param>
		/// <param name="paramters">参数</param>
		/// <returns>返回值</returns>
		[DCPublishAPI()]
		[ComVisible( true )]
		[Obsolete( "★★★★★仅限于COM公开的接口，在.NET中不要调用！！！" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public object ComCallInstanceMethodByName( object instance , string name , string paramters )
		{
			// The instance, name and parameter text are forwarded unchanged to
			// ComInstanceHelper.CallMethodByName along with a fixed false.
			return ComInstanceHelper.CallMethodByName( instance , name , paramters , false );
		}

		/// <summary>
		/// 在当前位置插入子文档
		/// </summary>
		/// <param name="newSubDoc">新的子文档</param>
		/// <param name="insertUp">是否向上插入</param>
		[ComVisible( true )]
		public void InsertSubDocuentAtCurrentPosition( XTextSubDocumentElement newSubDoc , bool insertUp )
		{
			// Forwards straight to the Document, so a Document is required.
			this.Document.InsertSubDocuentAtCurrentPosition( newSubDoc , insertUp );
		}

		/// <summary>
		/// 是否关联了宿主对象
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public bool HasAttachedHost
		{
			get
			{
				// True whenever m_AttachedHost holds any object.
				return m_AttachedHost != null;
			}
		}

		/// <summary>
		/// 查找元素类型对应的全局事件模板
		/// </summary>
		/// <param name="elementType">元素类型</param>
		/// <returns>事件模板</returns>
		private ElementEventTemplate FindElementEventTemplate( Type elementType )
		{
			// Returns null if no global map exists or elementType has no entry; ContainsKey is
			// checked before the indexer is read.
			ElementEventTemlateMap map = GlobalEventTemplates;
			if( map != null && map.ContainsKey( elementType ) )
			{
				ElementEventTemplate template = map[ elementType ];
				// A non-null template is withheld, with null returned, whenever
				// zzz.z0ZzZzzaj.z0zfk(160) is false; a null stored template comes back as null
				// either way.
				if( template != null && zzz.z0ZzZzzaj.z0zfk( 160 ) == false )
				{
					return null;
				}
				return template;
			}
			return null;
		}

		/// <summary>
		/// 当前段落的结束标记
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[DCPublishAPI()]
		public XTextParagraphFlagElement CurrentParagraphEOF
		{
			get
			{
				// Read straight from the Document, so a Document is required.
				return this.Document.CurrentParagraphEOF;
			}
		}

		/// <summary>
		/// Stores and returns m_InnerSPBDCS unchanged, with no checks, and is hidden from designer
		/// serialization.
		/// </summary>
		[ComVisible( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public string InnerSPBDCS
		{
			get
			{
				return m_InnerSPBDCS;
			}
			set
			{
				m_InnerSPBDCS = value;
			}
		}

		/// <summary>
		/// 将缩放比率限制在允许的范围内
		/// </summary>
		/// <param name="rate">缩放比率</param>
		/// <returns>修正后的缩放比率</returns>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public float FixZoomRate( float rate )
		{
			// The maximum is applied before the minimum, so if MinZoomRate exceeds MaxZoomRate the
			// minimum wins. With a minimum of 0.5 and a maximum of 4, a rate of 6 becomes 4, 0.2
			// becomes 0.5 and 1.5 is unchanged; a NaN rate fails both comparisons and comes back
			// as NaN.
			DocumentBehaviorOptions options = this.ViewOptionsManager().BehaviorOptions;
			if( rate > options.MaxZoomRate )
			{
				rate = options.MaxZoomRate;
			}
			if( rate < options.MinZoomRate )
			{
				rate = options.MinZoomRate;
			}
			return rate;
		}

		/// <summary>
		/// 获得文档中第一个指定类型的元素
		/// </summary>
		/// <param name="elementType">元素类型</param>
		/// <returns>找到的元素</returns>
		[DCPublishAPI()]
		[ComVisible( false )]
		public XTextElement GetFirstElementByType( Type elementType )
		{
			// Returns null without a Document; otherwise the Document performs the search.
			if( this.Document == null )
			{
				return null;
			}
			return this.Document.GetFirstElementByType( elementType );
		}

		/// <summary>
		/// 获得当前的控件实例
		/// </summary>
		/// <returns>控件实例</returns>
		protected static WriterControl GetCurrentInstance()
		{
			// Returns the static m_CurrentInstance field, a single value for the whole class
			// rather than one per control.
			return m_CurrentInstance;
		}
	}

}
