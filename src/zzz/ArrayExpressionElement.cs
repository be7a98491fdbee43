/*
 * Holds an ordered list of child expression nodes and evaluates to the value of its first child,
 * or null when there are none. AddNode grows the list, z0op gives a clone its own deep copy
 * through ExpressionElementList.CloneDeep, and Dispose tears it down. Dispose leaves the list
 * null, but AddNode recreates it, so nodes can still be added afterwards. WriteDebugText prints
 * the children one level deeper, between two marker lines.
 */
using System.Text;
using RenraNia.Expression;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ArrayExpressionElement : DCExpressionNode
    {
        /// <summary>
        /// Dispose disposes every entry in this list. z0op gives each clone separate copies of the
        /// entries.
        /// </summary>
        private ExpressionElementList _Items = new ExpressionElementList();

        /// <summary>
        /// Every item is disposed before the list is cleared. Afterwards Items is null until AddNode
        /// adds again.
        /// </summary>
        public override void Dispose()
        {
            if (this._Items != null)
            {
                foreach (DCExpressionNode n in this._Items)
                {
                    n.Dispose();
                }
                this._Items.Clear();
                this._Items = null;
            }
        }

        public override DCExpressionNode z0op()
        {
            // MemberwiseClone alone would leave the clone pointing at this node's list. The deep
            // copy below means that adding to or disposing either node leaves the other intact. A
            // null list stays null in the clone.
            ArrayExpressionElement result = (ArrayExpressionElement)this.MemberwiseClone();
            if (this._Items != null)
            {
                result._Items = this._Items.CloneDeep();
            }
            return result;
        }

        public ArrayExpressionElement()
        {
        }

        public override string ToString()
        {
            return zzz.z0ZzZzmkf.z0tak;
        }

        public override object Eval(IDCExpressionContext context)
        {
            // Later items are never evaluated. For items [a, b] the result is a's value, and b's
            // side effects do not run.
            if (this.GetItems() != null && this.GetItems().Count > 0)
            {
                return this.GetItems()[0].Eval(context);
            }
            return null;
        }

        public override void WriteDebugText(int level, StringBuilder builder)
        {
            // Each level indents by three spaces, so level 2 gives six spaces. Children are
            // written at level + 1.
            string str = new string(' ', level * 3);
            if (this._Items != null && this._Items.Count > 0)
            {
                builder.AppendLine(str + zzz.z0ZzZzozg.z0bsk);
                foreach (DCExpressionNode n in this._Items)
                {
                    n.WriteDebugText(level + 1, builder);
                }
                builder.AppendLine(str + zzz.z0ZzZzuhf.z0wsk);
            }
            else
            {
                // With no items, or after Dispose, a single marker line is written in place of the
                // block.
                builder.AppendLine(str + zzz.z0ZzZzdkf.z0idk);
            }
        }

        internal ExpressionElementList GetItems()
        {
            return this._Items;
        }

        internal override void AddNode(DCExpressionNode element)
        {
            if (this._Items == null)
            {
                // Recreating the list here lets AddNode work on a disposed node, whose list was
                // set to null.
                this._Items = new ExpressionElementList();
            }
            this._Items.Add(element);
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it change this node. It is
        /// null after Dispose.
        /// </summary>
        public ExpressionElementList Items
        {
            get
            {
                return this._Items;
            }
        }
    }
}
