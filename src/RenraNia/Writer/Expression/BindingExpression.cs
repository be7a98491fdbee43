/*
 * Holds one binding entry as plain serializable state: a style that defaults to Expression, the
 * expression text, a name, and an enabled flag that defaults to true. Nothing here evaluates the
 * expression; the class only carries the values and copies them. Both the explicit
 * ICloneable.Clone and the public Clone make a MemberwiseClone. That is enough for an independent
 * copy because every field is an enum, a bool or an immutable string.
 */
using System ;
using System.ComponentModel ;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 绑定表达式
    /// </summary>
    /// <remarks>
    /// <para>DC.2008.08.11</para>
    /// <para>DC.2012.08.22</para>
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    [Serializable]
    public class BindingExpression 
        : System.ICloneable
	{
        /// <summary>
        /// 赋值方式
        /// </summary>
        [DefaultValue(BindingExpressionStyle.Expression)]
        public BindingExpressionStyle Style
        {
            get
            {
                return _Style ;
            }

            set
            {
                _Style = value ;
            }
        }
        /// <summary>
        /// The initial value must stay equal to the DefaultValue attribute above, because designers
        /// and XmlSerializer use that attribute to decide whether a value is the default and can be
        /// left out.
        /// </summary>
        private BindingExpressionStyle _Style = BindingExpressionStyle.Expression;

        /// <summary>
        /// 表达式
        /// </summary>
        [DefaultValue(null)]
        public string Expression
        {
            get
            {
                return _Expression ;
            }

            set
            {
                _Expression = value ;
            }
        }
        private string _Expression = null;


        private string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
            }
        }
        private bool _Enabled = true;

        /// <summary>
        /// 构造函数
        /// </summary>
		public BindingExpression()
		{
		}

        object System.ICloneable.Clone()
        {
            return (BindingExpression)this.MemberwiseClone();
        }

        /// <summary>
        /// 克隆一个副本对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BindingExpression Clone()
        {
            // This is the same shallow copy as the explicit interface method, so changing the
            // copy's Expression or Enabled leaves the original untouched.
            return (BindingExpression)this.MemberwiseClone();
        }
    }
}
