using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 属性表达式信息列表
    /// Property expressions of an element: each item binds a property name to an expression.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DebuggerDisplay("Count={ Count }")]
    [DCPublishAPI]
    public class PropertyExpressionInfoList : DCList<PropertyExpressionInfo>, IVirtualObjectSerialize
    {
        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public PropertyExpressionInfoList()
        {
        }

        /// <summary>
        /// A new list holding copies of the items.
        /// </summary>
        public PropertyExpressionInfoList Clone()
        {
            PropertyExpressionInfoList list = new PropertyExpressionInfoList();
            foreach (PropertyExpressionInfo item in this)
            {
                list.Add(item == null ? null : item.Clone());
            }
            return list;
        }

        /// <summary>
        /// The list as text: each item as "name=expression", items joined by ';'.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            foreach (PropertyExpressionInfo item in this)
            {
                if (item == null)
                {
                    continue;
                }
                if (text.Length > 0)
                {
                    text.Append(';');
                }
                text.Append(item.ToString());
            }
            return text.ToString();
        }

        /// <summary>
        /// Replaces the items with those of the text written by DCWriteString: items joined by
        /// ';', each "name=expression".
        /// </summary>
        public void DCReadString(string text)
        {
            Clear();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string part in text.Split(';'))
            {
                if (part.Trim().Length == 0)
                {
                    continue;
                }
                PropertyExpressionInfo item = new PropertyExpressionInfo();
                int index = part.IndexOf('=');
                if (index < 0)
                {
                    item.Name = part.Trim();
                }
                else
                {
                    item.Name = part.Substring(0, index).Trim();
                    item.Expression = part.Substring(index + 1);
                }
                Add(item);
            }
        }

        public override string ToString()
        {
            return DCWriteString();
        }
    }
}
