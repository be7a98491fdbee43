/*
 * Carries one event-driven expression rule as data: the name of the event, the expression text, a
 * target kind (EventExpressionTarget), the name of a custom target and the name of the property to
 * set. It is exposed to COM through IEventExpressionInfo and to XML as the EventExpression
 * element. Internal code reads the values through GetExpression, GetCustomTargetName and
 * GetTargetValue, or through the short-named wrappers that forward to them.
 * EventExpressionInfoList uses GetTargetValue and GetCustomTargetName to build its display string.
 * Copies are shallow, which suffices because every field is a string or an enum.
 */
using System;
using System.ComponentModel ;
using RenraNia.Common;
using RenraNia.CSharpWriter.Commands;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 事件表达式信息
    /// </summary>
    /// <remarks>
    /// <para>DorriTra 5.9</para>
    /// </remarks>
    [Microsoft.VisualBasic.ComClass("BD1CD19C-F1CD-4795-AAD3-3C01F81229EC", "295CDC0C-1CE1-45D4-A364-204866DDA784")]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("BD1CD19C-F1CD-4795-AAD3-3C01F81229EC")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType("EventExpression")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IEventExpressionInfo))]
    public class EventExpressionInfo :
        RenraNia.ComInterfaces.IEventExpressionInfo
        , System.ICloneable
    {
        /// <summary>
        /// This must match the DefaultValue attribute on Target so that serializers which skip
        /// default values write nothing for an unchanged rule; the constructor assigns the same
        /// enum member again.
        /// </summary>
        private EventExpressionTarget _Target = EventExpressionTarget.NextElement;
        /// <summary>
        /// 计算表达式属性值的目标。
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(EventExpressionTarget.NextElement)]
        public EventExpressionTarget Target
        {
            get
            {
                return _Target;
            }
            set
            {
                _Target = value;
            }
        }


        /// <summary>
        /// The literal here is only the field's first value: the constructor replaces it with
        /// DCKnownPropertyName.VISIBLE, so that constant decides what a new instance holds.
        /// </summary>
        private string _TargetPropertyName = "VISIBLE";
        /// <summary>
        /// 被设置的属性名称
        /// </summary>
        [DCPublishAPI]
        [DefaultValue("VISIBLE")]
        public string TargetPropertyName
        {
            get
            {
                return _TargetPropertyName;
            }
            set
            {
                _TargetPropertyName = value;
            }
        }

        private string _EventName = "ContentChanged";
        /// <summary>
        /// 事件名称
        /// </summary>
        [DefaultValue("ContentChanged")]
        [DCPublishAPI]
        public string EventName
        {
            get
            {
                return _EventName;
            }

            set
            {
                _EventName = value;
            }
        }
        /// <summary>
        /// Reads the field directly rather than the property; ToString and the z0zfk wrapper both
        /// return its result, null included.
        /// </summary>
        internal string GetExpression()
        {
            return _Expression;
        }

        private string _Expression = null;
        /// <summary>
        /// 表达式
        /// </summary>
        [DefaultValue(null)]
        [DCPublishAPI]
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
        /// Stays null by default; EventExpressionInfoList.ToString appends it in parentheses
        /// whenever the target's integer value is not zero.
        /// </summary>
        private string _CustomTargetName = null;

        /// <summary>
        /// 设置为CUSTOM后才会使用的自定义命令名称
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public string CustomTargetName
        {
            get
            {
                return _CustomTargetName;
            }

            set
            {
                _CustomTargetName = value;
            }
        }

        internal string GetCustomTargetName()
        {
            return _CustomTargetName;
        }

        /// <summary>The custom target name, under the name the expression engine (z0ZzZzzsj) calls.</summary>
        internal string z0kdk()
        {
            return this.GetCustomTargetName();
        }

        /// <summary>The target as its integer, under the name the expression engine calls.</summary>
        internal int z0hdk()
        {
            return this.GetTargetValue();
        }

        /// <summary>The expression text, under the name the expression engine calls.</summary>
        internal string z0zfk()
        {
            return this.GetExpression();
        }

        /// <summary>
        /// 克隆一个新的对象
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public EventExpressionInfo Clone()
        {
            return (EventExpressionInfo)((System.ICloneable)this).Clone();
        }

        object System.ICloneable.Clone()
        {
            return (EventExpressionInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// Casts the enum to its underlying integer; callers compare the result with zero rather
        /// than with a named member.
        /// </summary>
        internal int GetTargetValue()
        {
            return (int)Target;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        [DCPublishAPI]
        public EventExpressionInfo()
        {
            // The setters run after the field initializers, so these known-name constants, not the
            // literals on the fields, are the values a new instance starts with.
            this.EventName = DCKnownEventName.ContentChanged;
            this.Expression = null;
            this.Target = EventExpressionTarget.NextElement;
            this.CustomTargetName = null;
            this.TargetPropertyName = DCKnownPropertyName.VISIBLE;
        }

        public override string ToString()
        {
            // Returns null when no expression is set, so a StringBuilder that appends the result
            // adds nothing for this item.
            return GetExpression();
        }
    }
}
