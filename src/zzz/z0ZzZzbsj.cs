/*
 * Binds one document element to its script list and runs those scripts when element events arrive.
 * The static factory z0zfk(XTextElement) builds a record only for a container or object element
 * that has a non-empty script list. Each event handler passes its event arguments to ExecuteScript
 * under a fixed script key. ExecuteScript looks up the matching script item and asks the
 * document's script engine to run that item's method on the element. The bool queries report
 * whether a script exists for a key, and Dispose drops the references so later events do nothing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using RenraNia.Writer ;
using RenraNia.Writer.Dom ;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using RenraNia.Common;
using RenraNia.Writer.Script;
using RenraNia.Writer.Data;
using RenraNia.DocumentParser;

namespace zzz
{
    /// <summary>
    /// 元素的脚本记录
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    internal class z0ZzZzbsj : IDisposable
	{
        /// <summary>
        /// Only the factory sets this, and it never stores null or an empty list; Dispose is the
        /// only place that clears it.
        /// </summary>
        private VBScriptItemList _Scripts = null;
        private XTextDocument _Document = null;
        private XTextElement _Element = null;

        /// <summary>
        /// Private so records come only from the factory, which fills all three fields together.
        /// </summary>
        private z0ZzZzbsj()
		{
		}

        #region void z0zfk( object sender , ContentChangingEventArgs e )

        /// <summary>
        /// Each handler ignores sender and forwards only its event arguments. The key picks which
        /// script runs.
        /// </summary>
        public void z0zfk( object sender , RenraNia.Writer.ContentChangingEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0qak , e );			
		}

        #endregion

		public void z0kdk( object sender , RenraNia.Writer.ElementKeyEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0wek , e );
		}

		/// <summary>
		/// Runs the same z0udk script as the ElementCancelEventArgs handler, and both z0jdk() and
		/// z0pdk() report whether it exists.
		/// </summary>
		public void z0zfk( object sender , RenraNia.Writer.ElementValidatingEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0udk , e);
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementExpressionEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0aqk , e);
		}

        #region void z0zfk( object sender , ContentChangedEventArgs e )

        /// <summary>
        /// The only handler whose key comes from z0ZzZzcff rather than z0ZzZzvdj. Its matching
        /// query is z0tdk().
        /// </summary>
        public void z0zfk( object sender , RenraNia.Writer.ContentChangedEventArgs e)
		{
			this.ExecuteScript( z0ZzZzcff.z0tsk , e );
		}

        #endregion

        public void z0zfk( object sender , RenraNia.Writer.ElementCancelEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0udk , e );
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0cwk , e );
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementLoadEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0owk , e );			
		}

		public void z0ldk( object sender , RenraNia.Writer.ElementEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0vwk , e );
		}

		public void z0kdk( object sender , RenraNia.Writer.ElementEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0ksk , e );
		}

		public void z0jdk( object sender , RenraNia.Writer.ElementEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0swk , e );
		}

		public void z0hdk( object sender , RenraNia.Writer.ElementEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0hqk , e);
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementPaintEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0mdk , e );
		}

		public void z0ldk( object sender , RenraNia.Writer.ElementPaintEventArgs e)
		{
			this.ExecuteScript(z0ZzZzvdj.z0ywk , e);
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementKeyEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0gak , e );
		}

		public void z0ldk( object sender , RenraNia.Writer.ElementKeyEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0mwk , e );
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementMouseEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0pak , e );
		}

		public void z0ldk( object sender , RenraNia.Writer.ElementMouseEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0kek , e );
		}

		public void z0kdk( object sender , RenraNia.Writer.ElementMouseEventArgs e)
		{
			this.ExecuteScript(z0ZzZzvdj.z0ewk , e);
		}

		public void z0hdk( object sender , RenraNia.Writer.ElementMouseEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0uwk , e );
		}

		public void z0jdk( object sender , RenraNia.Writer.ElementMouseEventArgs e )
		{
			this.ExecuteScript( z0ZzZzvdj.z0sak , e );
		}

		public void z0zfk( object sender , RenraNia.Writer.ElementQueryStateEventArgs e)
		{
			this.ExecuteScript( z0ZzZzvdj.z0csk , e);
		}

		// Interal Method
		#region private bool ContainsScript( string scriptName )
		private bool ContainsScript( string scriptName )
		{
			// The list is null only after Dispose. Returning false keeps the queries usable on a
			// disposed record.
			if( this._Scripts == null )
			{
				return false;
			}
			return this._Scripts.ContainsScript( scriptName );
		}

		#endregion

		/// <summary>
		/// 执行脚本代码
		/// </summary>
		/// <param name="scriptName"></param>
		#region private void ExecuteScript( string scriptName , object args )
		private void ExecuteScript( string scriptName , object args )
		{
			// The call does nothing when the record is disposed (null document), when the document
			// has no script engine, or when the indexer finds no script item for this key.
			if( _Document != null )
			{
				RenraNia.Writer.Script.IDocumentScriptEngine engine = _Document.ScriptEngine;
				if( engine != null )
				{
					VBScriptItem item = _Scripts[scriptName];
                    if( item != null )
                    {
                        string funcName = item.ScriptMethodName ;
                        // The event arguments are placed on the shared engine for the length of
                        // the call, while the element itself goes to ExecuteSub as the target.
                        engine.EventArgs = args;
                        // Only a true result can lead to the debug message. A false result still
                        // reaches the reset below.
                        if( engine.ExecuteSub( _Element , funcName ) )
                        {
                            RenraNia.Writer.WriterAppHost host = _Document.z0vtk();
                            z0ZzZzbdj debug = null;
                            if( host != null )
                            {
                                debug = host.Debuger;
                            }
                            // Logging needs both a debugger on the app host and the document's
                            // behavior option z0sdk(). The message joins the element's type name,
                            // a separator constant and z0mdk() with the script key and method
                            // name.
                            if( debug != null && _Document.BehaviorOptions.z0sdk())
                            {
                                string tmp = string.Format(
                                zzz.z0ZzZzxdj.z0qwk(),
                                _Element.GetType().Name + zzz.z0ZzZzbkf.z0tsk + _Element.z0mdk(),
                                scriptName,
                                funcName);
                                debug.z0ldk( tmp );
                            }
                        }
                        // Both engine properties are reset after each run, whatever ExecuteSub
                        // returned, so a later script on another element does not see this element
                        // or these arguments.
                        engine.CurrentElement = null;
                        engine.EventArgs = null;
                    }//if( item != null )
                }//if( engine != null)
            }// if( _Document != null )
		}
		#endregion

		// Public Method
        #region public static ElementScriptRecord z0zfk( XTextElement element )
        public static z0ZzZzbsj z0zfk(RenraNia.Writer.Dom.XTextElement element)
		{
            // Returns null for a null element, for an element that is neither an
            // XTextContainerElement nor an XTextObjectElement, and for a null or empty script
            // list. Callers must check the result before using it.
            if (element != null)
            {
                VBScriptItemList scripts = null;
                if (element is XTextContainerElement)
                {
                    scripts = ((XTextContainerElement)element).z0dqk;
                }
                else if (element is XTextObjectElement)
                {
                    scripts = ((XTextObjectElement)element).z0csk;
                }
                if (scripts != null && scripts.IsEmpty == false)
                {
                    z0ZzZzbsj record = new z0ZzZzbsj();
                    record._Document = element.OwnerDocument;
                    record._Element = element;
                    record._Scripts = scripts;
                    return record;
                }
            }
            return null;
        }
        #endregion

		#region public bool z0qdk()
		/// <summary>
		/// Each query checks one key; pair it with the handler that runs the same key. For example,
		/// z0qdk() and the z0ldk ElementKeyEventArgs handler both use z0mwk.
		/// </summary>
		public bool z0qdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0mwk );
		}

		#endregion

		#region public bool z0rdk()
		public bool z0rdk()
		{
            return this.ContainsScript( z0ZzZzvdj.z0uwk );
		}

		#endregion

		#region Events public bool z0ydk()
		/// <summary>
		/// Same key as the z0zfk ElementPaintEventArgs handler.
		/// </summary>
		public bool z0ydk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0mdk );
		}

		#endregion

		#region Events public bool z0zfk()
		/// <summary>
		/// Same key as the ContentChangingEventArgs handler.
		/// </summary>
		public bool z0zfk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0qak  );
		}

		#endregion

		#region Events public bool z0ldk()
		public bool z0ldk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0gak );
		}

		#endregion

		#region Events public bool z0kdk()
		public bool z0kdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0ewk );
		}

		#endregion

		#region Events public bool z0jdk()
		public bool z0jdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0udk );
		}

		#endregion

		#region Events public bool z0hdk()
		public bool z0hdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0kek );
		}

		#endregion

		#region Events public bool z0gdk()
		public bool z0gdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0pak );
		}

		#endregion

		#region Events public bool z0fdk()
		public bool z0fdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0vwk );
		}

		#endregion

		#region Events public bool z0ddk()
		public bool z0ddk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0wek );
		}

		#endregion

		#region Events public bool z0sdk()       == OnExpression
		public bool z0sdk()
		{
            // Same key as the ElementExpressionEventArgs handler.
            return this.ContainsScript( z0ZzZzvdj.z0aqk );
		}

		#endregion

		#region Events public bool z0adk()
		public bool z0adk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0owk );
		}

		#endregion

		#region Events public bool z0wdk()
		public bool z0wdk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0csk );
		}

		#endregion

		#region Events public bool z0idk()
		public bool z0idk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0swk );
		}

		#endregion

		#region Events public bool z0edk()
		public bool z0edk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0hqk );
		}

		#endregion

		#region Events public bool z0ndk()
		public bool z0ndk()
		{
			return this.ContainsScript( z0ZzZzvdj.z0cwk );
		}

		#endregion
        #region Events public bool z0odk()
        public bool z0odk()
        {
            return this.ContainsScript( z0ZzZzvdj.z0ywk );
        }
        #endregion
        #region Events public bool z0tdk()
        public bool z0tdk()
        {
            return this.ContainsScript( z0ZzZzcff.z0tsk );
        }
        #endregion
        #region Events public bool z0udk()
        public bool z0udk()
        {
            return this.ContainsScript( z0ZzZzvdj.z0sak );
        }
        #endregion
        #region Events public bool z0mdk()
        public bool z0mdk()
        {
            return this.ContainsScript( z0ZzZzvdj.z0ksk );
        }
        #endregion
        #region Events public bool z0pdk()
        /// <summary>
        /// 获得特定名称的脚本是否存在
        /// </summary>
        public bool z0pdk()
        {
            // Checks z0udk, the same key as z0jdk(), so the two always give the same answer.
            return this.ContainsScript( z0ZzZzvdj.z0udk );
        }
        #endregion

        #region IDisposable 成员

        /// <summary>
        /// Only drops references. If the handlers are still attached to events they keep being
        /// invoked, but ExecuteScript then returns at once and every query returns false.
        /// </summary>
        public void Dispose()
        {
            this._Scripts = null;
            this._Document = null ;
            this._Element = null;
        }

        #endregion
    }
}
