/*
 * Holds ExpressionListItem entries, finds an entry by its XTextElement, and copies the list into a
 * new one.
 */
using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls.ExpressionRebuilder.Expression
{
    internal class ExpressionList
        : List<ExpressionListItem>
    {
        public ExpressionList():base()
        {
        }

        /// <summary>
        /// Scans from the start and returns the first item whose Element equals e by ==, so a
        /// duplicate element yields only its earliest entry; returns null when nothing matches.
        /// </summary>
        public ExpressionListItem this[XTextElement e]
        {
            get
            {
                foreach (ExpressionListItem item in this)
                {
                    if (item.Element == e)
                    {
                        return item;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Shallow copy: the new list holds the same item objects, so changing an item is seen
        /// through both lists.
        /// </summary>
        public ExpressionList CloneList()
        {
            ExpressionList rest = new ExpressionList();
            foreach (ExpressionListItem item2 in this)
            {
                rest.Add(item2);
            }
            return rest;
        }
    }
}
