/*
 * Carries a content element and its expression text to event handlers, and lets a handler store
 * the value the expression produced in Result. The expression is fixed at construction and is
 * read-only. Result starts null and can be read and written any number of times, so a read returns
 * whatever the last set stored.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using Microsoft.VisualBasic;

namespace RenraNia.Writer
{
    /// <summary>
    /// 元素表达式事件
    /// </summary>
    [Guid("A4E35045-E2D5-4E05-9703-E06B1AB82B56")]
    [ComDefaultInterface(typeof(ComInterfaces.IElementExpressionEventArgs))]
    [ComClass("A4E35045-E2D5-4E05-9703-E06B1AB82B56", "11A21CBD-0555-4AAD-BF09-0C4E2E8E0F13")]
    [DCPublishAPI]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ElementExpressionEventArgs : ElementEventArgs , ComInterfaces.IElementExpressionEventArgs
    {
        /// <summary>
        ///  设置或返回内容表达式的运行结果
        /// </summary>
        [DCPublishAPI]
        public object Result
        {
            [DCPublishAPI]
            get
            {
                // Returns null until a handler assigns a value, so null cannot tell an unset
                // result from a result that was set to null.
                return _Result;
            }
            [DCPublishAPI]
            set
            {
                _Result = value;
            }
        }
        /// <summary>
        /// 表达式执行结果
        /// </summary>
        private object _Result = null;
        /// <summary>
        /// 内容表达式
        /// </summary>
        private string _Expression = null;
        /// <summary>
        /// 初始化实例
        /// </summary>
        /// <param name="element">内容元素</param>
        /// <param name="expression">内容表达式</param>
        public ElementExpressionEventArgs(Dom.XTextElement element, string expression)
            : base(element)
        {
            // Stored as given, null included; Expression has no setter, so this is the only place
            // it is assigned.
            this._Expression = expression;
        }
        /// <summary>
        /// 内容表达式
        /// </summary>
        [DCPublishAPI]
        public string Expression
        {
            [DCPublishAPI]
            get { return _Expression; }
        }
    }
}
