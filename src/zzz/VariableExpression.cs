/*
 * Represents a single variable name in an expression tree. Evaluation asks the supplied context
 * for the variable's value, and both text forms put a fixed marker string before the name.
 */
using RenraNia.Expression;
using System.Text;
namespace zzz
{

    using RenraNia.Common;


    /// <summary>
    /// 变量表达式对象。数学表达式中的单个变量名称。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class VariableExpression : DCExpressionNode
    {
		/// <summary>
		/// 变量名称
		/// </summary>
		public string VariableName
		{
			get
			{
				return this._VariableName;
			}
			set
			{
				this._VariableName = value;
			}
		}
		private string _VariableName = null;
		
		/// <summary>
		/// 返回对象表述字符串。
		/// </summary>
		/// <returns>表述字符串。</returns>
		public override string ToString( )
		{
			return z0ZzZzskf.z0zak + this.VariableName;
		}

		public override void WriteDebugText( int l, StringBuilder b )
		{
			// Indents by three spaces per nesting level l, so level 2 gives six spaces before the
			// marker and name.
			b.AppendLine( new string(' ' , l * 3 ) + z0ZzZzskf.z0zak +  this.VariableName );
		}
		
		/// <summary>
		/// 执行表达式
		/// </summary>
		/// <param name="context">执行上下文对象</param>
		/// <returns>得到的结果</returns>
		public override object Eval( RenraNia.Expression.IDCExpressionContext context )
		{
			// The lookup is left entirely to the context, so the result for an unknown name
			// depends on that context.
			return context.GetVariableValue( this.VariableName );
		}
		
		/// <summary>
		/// 释放资源
		/// </summary>
		public override void Dispose( )
		{
			// Clears the name, so later calls to Eval or ToString see a null name.
			this._VariableName = null;
		}
    }
}
