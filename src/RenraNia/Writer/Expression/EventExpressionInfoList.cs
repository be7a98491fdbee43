/*
 * Holds an ordered list of EventExpressionInfo rules, exposed to COM through
 * IEventExpressionInfoList. Clone builds a new list with a shallow copy of each item, so the
 * copy's items can be edited independently of the original's. AddItem builds an item from all five
 * values and appends it. ToString joins the items into one display string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.Design ;
using RenraNia.Common;
using RenraNia.CSharpWriter.Commands;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 事件表达式数据列表
    /// </summary>
    [Microsoft.VisualBasic.ComClass("5A48ACC6-38E6-4AB5-92A0-8F9F445C5B99", "5F8FD594-BDA8-4BF4-92CC-BDFB7775B560")]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("5A48ACC6-38E6-4AB5-92A0-8F9F445C5B99")]
    [System.Serializable]
    [DCPublishAPI]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IEventExpressionInfoList))]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EventExpressionInfoList
        : List<EventExpressionInfo>
        , RenraNia.ComInterfaces.IEventExpressionInfoList
        , System.ICloneable
    {
        /// <summary>
        /// 克隆当前对象实例
        /// </summary>
        /// <returns></returns>
        public EventExpressionInfoList Clone()
        {
            return (EventExpressionInfoList)((System.ICloneable)this).Clone();
        }

        object System.ICloneable.Clone()
        {
            EventExpressionInfoList result = new EventExpressionInfoList();
            foreach (EventExpressionInfo info2 in this)
            {
                result.Add(info2.Clone());
            }
            return result;
        }

        /// <summary>
        /// 用于显示一个信息的字符串，通常不要在应用程序逻辑里使用
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // An empty list returns the empty string without creating a builder.
            if (this.Count == 0)
            {
                return string.Empty;
            }
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder();
            foreach (EventExpressionInfo info1 in this)
            {
                // The separator is added only once something has been written, so an item that
                // contributes nothing leaves no empty slot. For example, a first item with a null
                // expression and target value 0, followed by an item "x", gives "x", not ";x".
                if (builder1.Length > 0)
                {
                    builder1.Append(";");
                }
                builder1.Append(info1.ToString());
                // Any non-zero target value adds the custom target name in parentheses. For
                // example, expression "a" with a non-zero target and custom name "c" gives "a(c)",
                // while a null custom name gives "a()".
                if (info1.GetTargetValue() != 0)
                {
                    builder1.Append("(" + info1.GetCustomTargetName() + ")");
                }
            }
            return builder1.ToString();
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        [DCPublishAPI]
        public EventExpressionInfoList()
        {
        }

        /// <summary>
        /// 添加一项数据
        /// </summary>
        /// <param name="eventName">事件名称</param>
        /// <param name="expression">表达式</param>
        /// <param name="target">赋值对象</param>
        /// <param name="customTargetName">自定义赋值属性名称</param>
        /// <param name="targetPropertyName">赋值属性名称</param>
        /// <returns>添加的对象</returns>
        [DCPublishAPI]
        public EventExpressionInfo AddItem(string eventName, string expression, EventExpressionTarget target, string customTargetName, string targetPropertyName)
        {
            // Every argument is assigned, so passing null replaces the constructor's defaults with
            // null. No check for duplicates is made, and the item is returned so the caller can
            // keep changing it after it is in the list.
            EventExpressionInfo item = new EventExpressionInfo();
            item.EventName = eventName;
            item.Expression = expression;
            item.Target = target;
            item.CustomTargetName = customTargetName;
            item.TargetPropertyName = targetPropertyName;
            this.Add(item);
            return item;
        }
    }

}
