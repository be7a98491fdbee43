/*
 * Enumerates the nodes of an XTextDocument through the DomTreeNodeEnumerable base and keeps only
 * those whose runtime type is compatible with a Type chosen at construction. Filter applies that
 * test.
 */
using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
using RenraNia.Script;
using RenraNia.Writer.Script;
using RenraNia.Writer.Controls;
using System.Windows.Forms;
using System.Reflection;
using System.Web.UI;
using System.Drawing.Printing;
using RenraNia.Writer;
using RenraNia.Printing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Extension;
using RenraNia.Writer.Dom.Filters;


namespace RenraNia.Writer.Script
{
    [ComVisible(false)]
    internal class XTextDomEnumerator : DomTreeNodeEnumerable
    {
        internal Type elementType = null;
        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="doc">文档</param>
        /// <param name="type">元素类型</param>
        public XTextDomEnumerator(XTextDocument doc, Type type)
            : base(doc, true)
        {
            // The type must not be null, because Filter calls IsInstanceOfType on it.
            this.elementType = type;
        }

        /// <summary>
        /// 筛选，判断数据是否与类型兼容
        /// </summary>
        /// <param name="value">数据</param>
        /// <returns>类型兼容</returns>
        public override bool Filter(object value)
        {
            // True for the type itself, its subclasses and, for an interface type, any
            // implementer; false when value is null.
            return this.elementType.IsInstanceOfType(value);
        }
    }
}
