/*
 * Holds one named expression with a chain-reaction flag, shaped for XML: Name and
 * AllowChainReaction serialize as attributes and Expression as the element's text. Serialization
 * and COM callers read and write the public properties. The internal "0" properties and the z0kdk,
 * z0ldk and z0jdk methods return the same backing fields to code inside the assembly. Nothing here
 * checks or evaluates the expression; it is stored as given.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 记录属性表达式信息
    /// </summary>
    [DCPublishAPI]
    [ComVisible(true)]
    [Serializable()]
    [Guid("10B4CBFE-618D-470D-9ED0-883CE63F6F90")]
    [ComDefaultInterface(typeof(IPropertyExpressionInfo))]
    [Microsoft.VisualBasic.ComClass("10B4CBFE-618D-470D-9ED0-883CE63F6F90", "BD628F91-A17B-4DBF-9519-DA77C9A252D0")]
    [ClassInterface(ClassInterfaceType.None)]
    [zzz.z0ZzZzgmj("PropertyExpression")]
    public class PropertyExpressionInfo : IPropertyExpressionInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [DCPublishAPI()]
        public PropertyExpressionInfo()
        {
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的新对象</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PropertyExpressionInfo Clone()
        {
            // All fields are strings or a bool, so the shallow copy is independent. Strings are
            // immutable, and setting a property on one copy leaves the other unchanged.
            return (PropertyExpressionInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 表达式
        /// </summary>
        [XmlText()]
        [DefaultValue(null)]
        [DCPublishAPI()]
        public string Expression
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
        /// <summary>
        /// XmlSerializer skips writing a member whose value equals its DefaultValue attribute. Each
        /// field initializer must therefore match its attribute, so that an omitted member reads
        /// back as the same value.
        /// </summary>
        private string _Expression  = null;

        /// <summary>
        /// 表达式名称
        /// </summary>
        [XmlAttribute()]
        [DefaultValue(null)]
        [DCPublishAPI()]
        public string Name
        {
            get
            {
                return _Name  ;
            }
            set
            {
                // The field is only assigned when the value differs; an equal string leaves it as
                // is, with no other effect.
                if (_Name  != value)
                {
                    _Name = value;                    
                }
            }
        }
        private string _Name = null;

        /// <summary>
        /// Expression内部版本
        /// </summary>
        internal string Expression0
        {
            get
            {
                return _Expression;
            }
        }

        /// <summary>
        /// Name内部版本
        /// </summary>
        internal string Name0
        {
            get 
            {
                return _Name; 
            }
        }

        /// <summary>
        /// 允许连锁反应
        /// </summary>
        [XmlAttribute()]
        [DefaultValue(true)]
        [DCPublishAPI()]
        public bool AllowChainReaction
        {
            get
            {
                return _AllowChainReaction;
            }
            set
            {
                _AllowChainReaction = value;
            }
        }
        /// <summary>
        /// Starts true to agree with DefaultValue(true), so XML without this attribute leaves chain
        /// reactions allowed.
        /// </summary>
        private bool _AllowChainReaction = true ;

        /// <summary>
        /// 字符串表示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null parts concatenate as empty text. Name "total" with no expression prints
            // "total=", and a new object prints "=".
            return this.Name0 + "=" + this.Expression0;
        }

        /// <summary>
        /// AllowChainReaction0内部版本
        /// </summary>
        internal bool AllowChainReaction0
        {
            get { return _AllowChainReaction; }
        }

        /// <summary>Name0, under the name the expression engine (z0ZzZzzsj) calls.</summary>
        internal string z0kdk()
        {
            // These three methods return the same fields as the internal properties, giving
            // callers a method form of each value.
            return this.Name0;
        }

        /// <summary>Expression0, under the name the expression engine calls.</summary>
        internal string z0ldk()
        {
            return this.Expression0;
        }

        /// <summary>AllowChainReaction0, under the name the expression engine calls.</summary>
        internal bool z0jdk()
        {
            return this.AllowChainReaction0;
        }
    }
}
