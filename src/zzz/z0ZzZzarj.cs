/*
 * Adds members to an editor control: public entry points that load documents, run commands, paste
 * from the clipboard, move the caret to elements and targets, and decide whether a container may
 * be edited. Most entry points first return early when z0rsk() is true, then call z0ldk() before
 * doing work. The current document is held in z0ttk and reached through z0vrk(). Lazily created
 * helpers (z0juk, z0guk, the z0aok dictionaries) are built on first request and kept for later
 * calls. Loading and XML replacement wrap their work in a waiting object from z0zfk(true, name,
 * 500) and release it in a finally block.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls ;
using RenraNia.Writer.Commands ;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 编辑控件
    /// </summary>
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
		/// <summary>
		/// Returns false when the element's DocumentContentElement differs from what z0ttk?.z0vqk()
		/// gives; with z0ttk null the right side is null, so an element that has a content element
		/// is rejected. Otherwise it places the caret at the position from z0sdk and, if asked,
		/// adjusts the top scroll index.
		/// </summary>
		public bool z0zfk(XTextElement element, bool scrollToView, bool selectContent)
		{
			if( element.DocumentContentElement != this.z0ttk?.z0vqk() )
			{
				return false ;
			}
			float position = this.z0vrk().z0sdk( element , selectContent );
			this.z0ldk( true );
			this.z0kdk( position );
			if( ! scrollToView )
			{
				this.Invalidate();
				return true ;
			}
			int topIndex = this.z0vwk().z0ldk();
			// When z0gdk() is below 300 and the index is above zero, the index steps back one row;
			// for example, index 5 with a value of 120 becomes 4, while index 0 stays 0.
			bool nearTop = this.z0vwk().z0gdk() < 300f && topIndex > 0;
			if( nearTop )
			{
				topIndex--;
			}
			// This guards against a negative index coming straight from z0ldk().
			if( topIndex < 0 )
			{
				topIndex = 0 ;
			}
			// A relayout runs only when the top index actually changes; otherwise a repaint is
			// enough.
			if( base.z0tdk() == topIndex )
			{
				this.Invalidate();
			}
			else
			{
				((z0ZzZzgzj)this).z0hdk( topIndex );
				this.RefreshLayout(0);
			}
			return true ;
		}

		/// <summary>
		/// Returns false when z0rsk() is true, when z0ZzZzzaj.z0zfk(220) fails, when z0bsk()
		/// reports busy after z0ldk(), or when no provider is found. Otherwise the provider's text
		/// overload is used for non-empty text and its parameterless overload for null or empty
		/// text.
		/// </summary>
		public bool z0zfk(string text)
		{
			if( this.z0rsk() )
			{
				return false ;
			}
			if( ! z0ZzZzzaj.z0zfk( 220 ) )
			{
				return false ;
			}
			this.z0ldk();
			bool busy = this.z0bsk();
			if( busy )
			{
				return false ;
			}
			z0ZzZzurj provider = z0ZzZzzdj.z0kdk().z0hdk( this.z0mak() );
			if( provider == null )
			{
				return false ;
			}
			if( ! string.IsNullOrEmpty( text ) )
			{
				return provider.z0zfk( text );
			}
			return provider.z0zfk();
		}

		public RenraNia.Writer.Dom.XTextElement z0sdk() => this.z0ttk?.z0wrk();

		/// <summary>
		/// The cast throws InvalidCastException for any other argument type. Drawing happens only
		/// when z0aqk() or z0ZzZzdmj.z0hdk() is true and XTextDocument.z0ntk() is false.
		/// </summary>
		private void z0ldk( object p0 )
		{
			z0ZzZzpvj args = (z0ZzZzpvj)p0;
			if( ! ( this.z0aqk() || z0ZzZzdmj.z0hdk() ) )
			{
				return ;
			}
			if( RenraNia.Writer.Dom.XTextDocument.z0ntk() )
			{
				return ;
			}
			var info = (z0ZzZzbmg)RenraNia.Writer.Dom.XTextDocument.z0tsk();
			// If info is null, a null argument is passed to string.Format, which renders it as
			// empty text.
			string text = string.Format( z0ZzZzxdj.z0tdk() , (info?.z0cdk) );
			z0ZzZzqvj format = new z0ZzZzqvj();
			try
			{
				format.z0zfk_jiejie20250110151206( System.Drawing.StringAlignment.Center );
				format.z0ldk( System.Drawing.StringAlignment.Center );
				// The text is centred over the whole client rectangle in semi-transparent red
				// (alpha 90 of 255), using a 25-point font named after z0kqk().
				RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue( z0kqk().Name , 25f );
				try
				{
					args.z0ldk().z0qo(
						text ,
						font ,
						System.Drawing.Color.FromArgb( 90 , 255 , 0 , 0 ) ,
						new System.Drawing.RectangleF(
							0 ,
							0 ,
							(float)( ((z0ZzZzvph)this).z0adk() ) ,
							(float)( ((z0ZzZzvph)this).z0gsk() ) ),
						format );
				}
				finally
				{
					// The font and the format are released in finally blocks, so they are freed
					// even when drawing throws.
					if( font != null )
					{
						z0ZzZzpvg.z0zfk( font );
					}
				}
			}
			finally
			{
				if( format != null )
				{
					z0ZzZzpvg.z0zfk( format );
				}
			}
		}

		[ComVisible(true)]
		public bool z0ldk( string p0)
		{
			// Returns false when no element matches p0; otherwise z0gdk decides the result.
			XTextElement element = z0qdk( p0 );
			if( element == null )
			{
				return false ;
			}
			return this.z0gdk( element );
		}

		[ EditorBrowsable( EditorBrowsableState.Never )]
		[ Obsolete( "★★★★★仅限于COM公开的接口，在.NET中不要调用！！！" , false )]
        /// <summary>
        /// for com interface only
        /// 仅限于给COM使用的接口函数
        /// </summary>
        public bool z0ldk( string name , string value )
        {
            return RenraNia.Writer.ControlHelper.SetControlValue( this, name, value ) ;
        }

        /// <summary>
        /// 是否采用跳转方法打印
        /// </summary>
        public void z0ldk(bool p0)
        {
            if (p0)
            {
                this.z0zfk(RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint);
            }
            else
            {
                this.z0zfk(RenraNia.Writer.Controls.WriterControlExtViewMode.Normal);
            }
        }

		internal void z0kdk( string p0 )
		{
			z0jdk(p0);
		}

		/// <summary>
		/// A null or empty fileName throws ArgumentNullException, but only after the z0rsk() check
		/// and z0ldk() have run.
		/// </summary>
		public bool z0kdk( string fileName , string format )
		{
			if( this.z0rsk() )
			{
				return false ;
			}
			this.z0ldk();
			if( string.IsNullOrEmpty( fileName ) )
			{
				throw new System.ArgumentNullException( z0ZzZzplf.z0sdk );
			}
			try
			{
				// z0syk is false only while the scroll size and position are reset, and the
				// finally block restores it even if a setter throws.
				z0syk = false;
				this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
				this.AutoScrollPosition = new System.Drawing.Point(0, 0);
			}
			finally
			{
				z0syk = true;
			}
			this.z0mak().ResetInnerState();
			this.z0zsk();
			XTextDocument document = this.z0vrk();
			z0ZzZzncj waiting = this.z0zfk( true , fileName , 500 );
			try
			{
				try
				{
					// z0wdk() and z0zrk() here are matched by z0lqk() and z0nrk() in the finally
					// block below, so a failed load still reaches them.
					document.z0wdk();
					document.z0zrk();
					this.z0hdk();
					try
					{
						// z0tdk(false) covers only the Load call, and the finally block turns it
						// back on even when Load throws.
						document.z0tdk(false);
						document.Load(fileName , format);
					}
					finally
					{
						document.z0tdk(true);
					}
					this.z0kek();
					this.z0mak().OnDocumentContentChanged(new RenraNia.Writer.WriterEventArgs(this.z0mak(), document , null));
					this.z0ndk();
					// Validation and expression execution run only after the content-changed
					// event, each gated by its own settings flag.
					bool validate = this.z0ysk().z0gdk().z0ddk();
					if( validate )
					{
						document.ValueValidate();
					}
					if( this.z0ysk().z0gdk().z0kdk() )
					{
						document.ExecuteAllValueExpression();
					}
					this.Invalidate();
					this.z0mak().OnDocumentLoad(new RenraNia.Writer.WriterEventArgs(this.z0mak(), document , null));
					this.z0ywk();
				}
				finally
				{
					// This cleanup runs whether or not loading succeeded; an exception from Load
					// still propagates afterwards, so true is returned only when no exception
					// occurs.
					document.z0lqk();
					document.z0nrk();
					document.z0hi( z0ZzZzvdj.z0qqk , null , false );
					this.z0edk();
				}
			}
			finally
			{
				if( waiting != null )
				{
					z0ZzZzpvg.z0zfk( waiting );
				}
			}
			return true ;
		}

		public void z0adk()
		{
			this.z0zfk(RenraNia.WinForms.ScrollToViewStyle.Normal);
		}

		/// <summary>
		/// The height is converted from the z0oe() unit to pixels, and the point conversion runs
		/// with z0zfk toggled on and then off. x and y are truncated to int. The width is fixed at
		/// 10 × z0hsk(); for example, a converted height of 20 with z0bdk() of 1.5 gives a height
		/// of 30, and z0hsk() of 1.5 gives a width of 15.
		/// </summary>
		internal System.Drawing.Rectangle z0zfk( float x , float y , float height )
        {
			height = RenraNia.Drawing.GraphicsUnitConvert.Convert( height , this.z0oe() , System.Drawing.GraphicsUnit.Pixel );
			((z0ZzZzgzj)this).z0zfk( true );
			System.Drawing.Point point = this.z0xe( (int)( x ) , (int)( y ) );
			((z0ZzZzgzj)this).z0zfk( false );
			return new System.Drawing.Rectangle(
                point.X ,
                point.Y ,
                (int)( 10f * ((z0ZzZzvph)this).z0hsk() ),
                (int)( height * ((z0ZzZzvph)this).z0bdk() )
                );
		}

		public void z0zfk(RenraNia.Writer.WriterDataFormats p0)
		{
			this.z0ysk().z0gdk().AcceptDataFormats = p0;
		}

		/// <summary>
		/// 从系统剪切板粘贴数据
		/// </summary>
		internal void z0qdk()
		{
			// z0ztk and z0otk are reset before reading, so they are already cleared if reading
			// fails. Only non-empty Unicode text reaches z0odk. Any exception, including a failed
			// string cast, is caught and its text passed to z0ZzZzbij.z0wdk().z0kdk.
			try
			{
				this.z0ztk = false ;
				this.z0otk = null;
				System.Windows.Forms.IDataObject dataObject = Clipboard.GetDataObject();
				string text = (string)dataObject.GetData(DataFormats.UnicodeText);
				if (string.IsNullOrEmpty(text) == false)
				{
					this.z0odk(text);
				}
			}
			catch (System.Exception ex)
			{
				z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
			}
		}

		public object z0zfk(string commandName , bool showUI , object parameter )
		{
			// Returns null without running anything when z0rsk() is true or the command is
			// disabled at the low level.
			if( this.z0rsk() || this.IsCommandDisabledLowLevel( commandName ) )
			{
				return null ;
			}
			this.z0ldk();
			this.z0rwk();
			bool handled = false;
			// A script method named as the command, taking two parameters, runs first.
			// ExecuteCommand runs only when there is none.
			object result = this.z0mak().ExecuteScriptMethod( commandName , showUI , parameter , out handled );
			if( ! handled )
			{
				result = this.z0lak().ExecuteCommand( commandName , showUI , parameter );
			}
			// The snapshot is cleared after either path runs, whenever z0uqk() exists.
			if( this.z0uqk() != null )
			{
				this.z0uqk().ClearSnapshot();
			}
			return result ;
		}


		public void z0zfk( z0ZzZznph p0 )
		{
			this.z0dik = p0;
		}

		[ EditorBrowsable( EditorBrowsableState.Advanced )]
		public bool z0wdk()
		{
			// A nonzero SetFocus result means success. z0zrk() runs either way. Reading Handle
			// creates the window handle if it does not yet exist.
			int result = SetFocus( this.Handle );
			this.z0zrk();
			return result != 0;
		}

		public void z0kdk( bool p0)
		{
			// Enabling requires z0ZzZzzaj.z0zfk(124) to pass, otherwise z0ruk is forced to false.
			// Disabling is always stored.
			if(p0)
			{
				if(!z0ZzZzzaj.z0zfk(124))
				{
					this.z0ruk = false;
					return;
				}
			}
			this.z0ruk = p0;
		}

		/// <summary>
		///  提供登录用户身份信息
		/// </summary>
		/// <param name="loginInfo">登录用户身份</param>
		/// <returns>是否执行成功</returns>
		[ComVisible(true)]
		public bool z0zfk(RenraNia.Writer.Security.UserLoginInfo loginInfo , bool p1 )
		{
			// Delegates to the z0ldk overload, which passes the control, loginInfo and p1 to
			// z0ZzZzzdj.z0kdk().z0ldk.
			return this.z0ldk( loginInfo , p1 );
		}

		private void z0edk()
		{
		}

		/// <summary>
		/// 文档开始编辑时的事件
		/// </summary>
		internal bool z0zfk( XTextElement element )
        {
			// Editing is allowed at once when z0pwk() is true or z0fsk() is false. A null element
			// falls back to the current element, then to the document itself.
			if( this.z0pwk() )
			{
				return true ;
			}
			if( ! this.z0fsk() )
			{
				return true ;
			}
			XTextDocument document = this.z0vrk();
			if( element == null )
			{
				element = document.CurrentElement;
				if( element == null )
				{
					element = document;
				}
			}
			// A non-container element starts the walk at its parent.
			XTextContainerElement container = element as XTextContainerElement;
			if( container == null )
			{
				container = element.Parent;
			}
			// The walk climbs through containers. Editable passes upward, Readonly denies, and
			// ReadonlyCanDetectAgain or None raises the start-edit event and caches its answer in
			// z0fak. Any other value also moves to the parent. Example: with container A at None
			// under B at Readonly, A's event alone decides and B is never read. A cached
			// ReadonlyCanDetectAgain re-raises the event on every call, while Readonly and
			// Editable stay fixed.
			while( container != null )
			{
				if( container.z0fak == z0ZzZzdrj.Editable )
				{
					container = container.Parent;
					continue;
				}
				if( container.z0fak == z0ZzZzdrj.Readonly )
				{
					return false ;
				}
				if( container.z0fak == z0ZzZzdrj.ReadonlyCanDetectAgain
					|| container.z0fak == z0ZzZzdrj.None )
				{
					var args = new RenraNia.Writer.WriterStartEditEventArgs( this.z0mak() , document );
					args.ContainerElement = container;
					this.z0mak().z0kdk( z0ZzZzeff.z0ndk , args , null , null , null );
					if( args.Readonly )
					{
						if( args.CanDetectAgain )
						{
							container.z0fak = z0ZzZzdrj.ReadonlyCanDetectAgain;
						}
						else
						{
							container.z0fak = z0ZzZzdrj.Readonly;
						}
						return false ;
					}
					container.z0fak = z0ZzZzdrj.Editable;
					return true ;
				}
				container = container.Parent;
			}
			return true ;
		}

		public void z0kdk(int p0)
		{
			// A null z0hok is ignored.
			if(this.z0hok != null)
			{
				this.z0hok.Position = p0;
			}
		}

		/// <summary>
		/// 获得当前行的全局行号
		/// </summary>
		/// <returns>行号，从0开始计数，没有当前行时返回-1</returns>
		public int z0rdk()
		{
			// Returns -1 when there is no document, no z0bwk() result, or no current line.
			XTextLine line = this.z0ttk?.z0bwk()?.CurrentLine;
			if( line != null )
			{
				return line.GlobalIndex;
			}
			return -1;
		}

		internal void z0jdk(string p0)
		{
			// The document is replaced through XMLText. The steps before and after it, and the
			// repaint, run inside the waiting object, which has a null file name and is released
			// in finally. z0kdk(string) routes here.
			this.z0ldk();
            z0ZzZzncj a = this.z0zfk(true, (string)null, 500);
            try
            {
                z0crk();
                z0vrk().XMLText = p0;
                z0ndk();
                this.z0ywk();
                this.z0aek();

                //重绘图像
                this.Invalidate();
            }
            finally 
            {
                if (a != null) z0ZzZzpvg.z0zfk(a); 
            }
        }

		internal void z0jdk(bool p0)
		{
			// Repaints only on an actual change, and only once the window handle exists.
			if(z0mik != p0)
			{
				z0mik = p0;
                if (this.IsHandleCreated)
                {
                    this.Invalidate();
                }
            }
		}

		public bool z0jdk(string p0 , string p1 )
		{
			return this.z0hdk( p0 , p1 );
		}

		protected override void OnHandleDestroyed(System.EventArgs eventargs )
		{
			// z0iuk is true only while the base handler runs, so code reached from it can tell
			// that the handle is being destroyed. It is reset in finally.
			this.z0iuk = true;
            try
            {
                base.OnHandleDestroyed(eventargs);
            }
            finally
            {
                this.z0iuk = false;
            }
		}

		public override z0ZzZzfdj z0lr()
		{
			// Stays null while z0wek() is null, so creation is retried on later calls.
			if((this.z0juk == null)&&(this.z0wek() != null))
			{
                this.z0juk = z0ZzZzzdj.z0kdk().z0fdk(this.z0mak());
			}
			return this.z0juk;
		}

		protected override void OnDragEnter( System.Windows.Forms.DragEventArgs drgevent )
        {
			// z0qok is cleared before the early exits. When z0ZzZzzaj.z0zfk(150) fails, only the
			// base handling runs.
			this.z0qok = false ;
			if( this.z0rsk() )
			{
				return ;
			}
			if( ! z0ZzZzzaj.z0zfk( 150 ) )
			{
				base.OnDragEnter( drgevent );
				return ;
			}
			drgevent.Effect = DragDropEffects.None ;
			this.z0uok = System.DateTime.Now ;
			// z0rok is cleared before the base and InternalOnDragEnter calls, so a true value
			// afterwards means one of those calls set it, and processing stops.
			this.z0rok = false ;
			base.OnDragEnter( drgevent );
			this.z0mak().InternalOnDragEnter( drgevent );
			if( this.z0irk() )
			{
				return ;
			}
			if( this.z0rok )
			{
				return ;
			}
			if( this.z0ttk == null )
			{
				return ;
			}
			// The effect is reset to None again before z0zfk(drgevent, 0), overriding any effect
			// set by the earlier calls.
			drgevent.Effect = DragDropEffects.None ;
			this.z0zfk( drgevent , 0 );
		}

		/// <summary>
		/// 提供登录用户身份信息
		/// </summary>
		/// <param name="loginInfo">登录用户身份</param>
		/// <returns>是否执行成功</returns>
		public bool z0ldk(RenraNia.Writer.Security.UserLoginInfo loginInfo , bool p1 )
		{
			return z0ZzZzzdj.z0kdk().z0ldk(this, loginInfo, p1);
		}

        internal Dictionary<string, object> z0hdk( string name )
        {
			// Throws when the control is disposed, and returns null for a null or empty name.
			// Names are trimmed and lowercased, so " Foo " and "foo" share one dictionary, which
			// is created on first request and kept in z0aok.
			if( this.IsDisposed )
			{
				throw new System.InvalidOperationException( z0ZzZzbff.z0vsk );
			}
			if( string.IsNullOrEmpty( name ) )
			{
				return null ;
			}
			name = name.Trim().ToLower();
			Dictionary<string , object> values;
			if( this.z0aok.ContainsKey( name ) )
			{
				values = this.z0aok[name];
			}
			else
			{
				values = new Dictionary<string , object>();
				this.z0aok[name] = values;
			}
			return values;
        }

		/// <summary>
		/// 启用和禁用绑定的控件
		/// </summary>
		internal void z0tdk()
		{
			// A non-empty z0ouk list takes precedence, and z0ntk is updated only when that list is
			// null or empty.
			if( this.z0ouk != null && this.z0ouk.Count > 0 )
			{
				foreach( var commandObj in this.z0ouk )
				{
					commandObj.UpdateBindingControlStatus();
				}
			}
			else if( this.z0ntk != null )
			{
				this.z0ntk.UpdateBindingControlStatus();
			}
		}

		private void z0ydk()
		{
			// Synthesises a mouse move at the current cursor position, in client coordinates, with
			// the current buttons and zero clicks and delta, so move handling runs without real
			// movement.
			System.Drawing.Point position = Control.MousePosition;
			position = this.PointToClient( position );
			MouseEventArgs e = new MouseEventArgs(System.Windows.Forms.Control.MouseButtons , 0 , position.X , position.Y , 0 );
			this.OnMouseMove( e );
		}

		[ EditorBrowsable( EditorBrowsableState.Advanced )]
		public void z0udk()
		{
			// Selects the control, then runs z0qak().
			base.Select();
			this.z0qak();
		}

		protected override void OnDoubleClick( EventArgs e)
        {
			// Ignored while z0rsk() is true, before even the base handler runs.
			if( this.z0rsk() )
			{
				return ;
			}
			base.OnDoubleClick( e );
			this.z0mak().__OnDoubleClick( e );
		}

		/// <summary>
		/// 判断一个文档时候时该宿主的文档
		/// </summary>
		/// <param name="document">文档对象</param>
		internal bool z0zfk( XTextDocument document )
		{
			return ( this.z0ttk == document );
		}

		/// <summary>
		/// 取得超级用户审阅模式
		/// </summary>
		public bool z0idk()
		{
			// Without a controller the stored z0tuk is returned; with one, the answer comes from
			// z0uqk().IsAdministrator.
			if( this.z0cik == null)
			{
				return this.z0tuk ;
			}
			else
			{
				return this.z0uqk().IsAdministrator;
			}
		}

        /// <summary>
		/// 单据私有批注管理器
		/// </summary>
		public IDocumentCommentManager z0odk()
        {
			// Returns null when visibility is Hide. The manager is created lazily unless
			// z0vtk_jiejie20250110151206 is set. On every call where it exists, it receives fresh
			// settings with Visible true and a size converted from the z0oe() unit to pixels after
			// int truncation, and is given the current document.
			if( this.z0gdk() == FunctionControlVisibility.Hide )
			{
				return null ;
			}
			if( this.z0guk == null && ! this.z0vtk_jiejie20250110151206 )
			{
				this.z0guk = z0ZzZzzdj.z0kdk().z0ldk(this.z0vrk());
			}
			if( this.z0guk != null )
			{
				var commentsettings = new RenraNia.Drawing.DocumentCommentSettings();
				commentsettings.Visible = true;
				commentsettings.z0zfk((float)(RenraNia.Drawing.GraphicsUnitConvert.Convert((int)(commentsettings.z0jdk()), this.z0oe(), System.Drawing.GraphicsUnit.Pixel)));
				this.z0guk.z0cm(commentsettings);
				this.z0guk.z0nm(this.z0ttk);
			}
			return this.z0guk;
		}

		public object z0zfk( XTextControlHostElement element )
		{
            // A null element throws; otherwise the element's own z0kdk() result is returned.
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            return element.z0kdk();
		}

        private bool z0kdk( object p0 )
        {
            return false;
        }

        #region COM Interop

        /// <summary>
		/// 移动光标到指定目标
		/// </summary>
		/// <param name="target">目标</param>
		[ComVisible(true)]
		public void z0zfk( RenraNia.Writer.MoveTarget target)
		{
			// Does nothing without a document. z0fdk(true) runs before MoveToTarget.
			if(this.z0ttk != null)
			{
				this.z0ttk.z0bwk().z0fdk( true );
				this.z0ttk.z0bwk().MoveToTarget( target );
			}
		}

		/// <summary>
		/// 清空右键菜单项目
		/// </summary>
		public void z0pdk()
		{
			// Removes the items but keeps the menu strip attached.
			if( this.ContextMenuStrip != null)
			{
				this.ContextMenuStrip.Items.Clear();
			}
		}

        #endregion

		public string z0mdk()
		{
			return this.z0ayk;
		}

		protected override bool ShowPageMargin()
		{
			return this.z0ysk().z0gdk().z0fdk();
		}


		[Browsable(false)]
		public bool z0bdk()
		{
			// Hide gives false and Visible gives true. Auto gives true only when the document has
			// at least one comment. No document, or any other value, gives false.
			XTextDocument document = this.z0ttk;
			if( document == null )
			{
				return false ;
			}
			switch( this.z0gdk() )
			{
				case FunctionControlVisibility.Hide:
					return false ;
				case FunctionControlVisibility.Visible:
					return true ;
				case FunctionControlVisibility.Auto:
				{
					DocumentCommentList comments = document.Comments;
					return comments != null && comments.Count > 0;
				}
				default:
					return false ;
			}
		}

		/// <summary>
		/// 添加指定类型的右键菜单项
		/// </summary>
		/// <param name="itemType">类型</param>
		/// <param name="key">Key</param>
		/// <param name="text">文本</param>
		public System.Windows.Forms.ToolStripMenuItem z0zfk(System.Type itemType, string key, string text, string description, string tag, System.EventHandler handler)
		{
			// Returns null when z0sek() is null.
			if(this.z0sek() != null)
			{
				return this.z0sek().AddContextMenuItem(itemType, key, text, description, tag, handler);
			}
			else
			{
				return null;
			}
		}

		#region "实现接口成员"

        /// <summary>
		/// 外部数据控制器
		/// </summary>
		public void z0zfk( RenraNia.Writer.Dom.IDocumentControler controler)
		{
			// A non-null controller receives the document, the editor and the current z0tuk flag.
			// A null controller is only stored, and z0idk then falls back to z0tuk.
			this.z0cik = controler;
			if( this.z0cik != null)
			{
				this.z0cik.Document = this.z0ttk;
				this.z0cik.EditorControl = this.z0mak();
				this.z0cik.IsAdministrator = this.z0tuk;
			}
		}

		#endregion
	}
}
