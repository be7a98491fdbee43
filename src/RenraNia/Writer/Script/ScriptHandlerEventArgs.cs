/*
 * Carries the document, the element and the expression into a script event handler, and carries
 * the handler's answer back in Result. All four properties are freely settable, so a handler can
 * also replace the inputs.
 */
using System.Runtime.InteropServices;
using System.Web.UI;
using RenraNia.Writer.Dom;
using System.ComponentModel;

namespace RenraNia.Writer.Script
{
	/// <summary>
	/// 页面事件处理器中的参数对象
	/// </summary>
	[ComVisible( false )]
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class ScriptHandlerEventArgs
	{
		/// <summary>
		/// 初始化对象实例
		/// </summary>
		public ScriptHandlerEventArgs()
		{
		}
		/// <summary>
		/// 初始化对象实例
		/// </summary>
		/// <param name="document">文档</param>
		/// <param name="element">文档元素</param>
		/// <param name="expr">表达式</param>
		public ScriptHandlerEventArgs(
			XTextDocument document ,
			XTextElement element,
			DomExpression expr)
		{
			// The three-argument constructor fills only the inputs; Result stays null until a
			// handler sets it.
			this._Document = document;
			this._Element = element;
			this._Expression = expr;
		}
		/// <summary>
		/// 操作结果
		/// </summary>
		public object Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
			}
		}
		/// <summary>
		/// Null means no handler produced a value, and this class cannot tell that apart from a
		/// handler that set null.
		/// </summary>
		private object _Result = null;

		/// <summary>
		/// 文档
		/// </summary>
		public XTextDocument Document
		{
			get
			{
				return _Document;
			}
			set
			{
				_Document = value;
			}
		}
		private XTextDocument _Document = null;

		/// <summary>
		/// 文档元素
		/// </summary>
		public XTextElement Element
		{
			get
			{
				return _Element;
			}
			set
			{
				_Element = value;
			}
		}
		private XTextElement _Element = null;

		/// <summary>
		/// 脚本表达式
		/// </summary>
		public DomExpression Expression
		{
			get
			{
				return _Expression;
			}
			set
			{
				_Expression = value;
			}
		}
		private DomExpression _Expression = null;
	}
}
