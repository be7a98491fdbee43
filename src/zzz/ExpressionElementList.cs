/*
 * A list of expression nodes with two helpers for the node types. WriteDebugText writes every
 * entry at the same indent level. CloneDeep builds a new list holding a z0op copy of each entry,
 * in the same order, and an empty list gives an empty copy.
 */
using System.Collections.Generic;
using System.Text;
using RenraNia.Expression;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExpressionElementList : List<DCExpressionNode>
    {
        internal void WriteDebugText(int level, StringBuilder builder)
        {
            foreach (DCExpressionNode temp in this)
            {
                temp.WriteDebugText(level, builder);
            }
        }

        public ExpressionElementList()
        {
        }

        public ExpressionElementList CloneDeep()
        {
            ExpressionElementList ret = new ExpressionElementList();
            foreach (DCExpressionNode n in this)
            {
                ret.Add(n.z0op());
            }
            return ret;
        }
    }
}
