/*
 * Represents a named function call. Its argument nodes are evaluated in order and passed, with the
 * name, to IDCExpressionContext.ExecuteFunction, which produces the result. Arguments arrive
 * through AddNode while the tree is built, or all at once through the Parameters setter. z0op
 * deep-copies them so a clone owns its own argument list. Dispose drops the list and the name, and
 * a later AddNode starts a fresh list. WriteDebugText prints the name followed by the arguments
 * one level deeper, or the name alone when there are none.
 */
using System.Text;
using RenraNia.Expression;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FunctionExpressionElement : DCExpressionNode
    {
        /// <summary>
        /// Starts empty rather than null. It becomes null after Dispose or when the Parameters
        /// setter is given null. Eval, AddNode, WriteDebugText and z0op check for null before use.
        /// </summary>
        private ExpressionElementList _Parameters = new ExpressionElementList();

        private string _FunctionName = null;

        public override object Eval(IDCExpressionContext context)
        {
            // With no arguments, values stays null rather than becoming an empty array. So
            // ExecuteFunction receives null for a call such as f().
            object[] values = null;
            if (this._Parameters != null && this._Parameters.Count > 0)
            {
                values = new object[this._Parameters.Count];
                // Arguments are evaluated left to right before the function runs. For f(a, b), a
                // is evaluated first, and both are evaluated even if the function never uses them.
                for (int i = 0; i < this._Parameters.Count; i++)
                {
                    values[i] = this._Parameters[i].Eval(context);
                }
            }
            return context.ExecuteFunction(this.GetFunctionName(), values);
        }

        internal string GetFunctionName()
        {
            return this._FunctionName;
        }

        public FunctionExpressionElement()
        {
        }

        internal ExpressionElementList GetParameters()
        {
            return this._Parameters;
        }

        public override void Dispose()
        {
            this._FunctionName = null;
            if (this._Parameters != null)
            {
                this._Parameters.Clear();
                this._Parameters = null;
            }
        }

        internal override void AddNode(DCExpressionNode element)
        {
            if (this._Parameters == null)
            {
                // Recreating the list lets AddNode work after Dispose or after the setter was
                // given null.
                this._Parameters = new ExpressionElementList();
            }
            this._Parameters.Add(element);
        }

        public override void WriteDebugText(int level, StringBuilder builder)
        {
            string str = new string(' ', level * 3);
            // A name with no arguments takes the else branch and is written on one line followed
            // by a marker. Otherwise a header line with the name comes first, then the bracketed
            // argument block.
            if (this.GetParameters() != null && this.GetParameters().Count > 0)
            {
                builder.AppendLine(str + zzz.z0ZzZzqzg.z0ddk_caldavel20250110151206 + this.GetFunctionName());
                builder.AppendLine(str + zzz.z0ZzZzozg.z0bsk);
                for (int i = 0; i < this.GetParameters().Count; i++)
                {
                    this.GetParameters()[i].WriteDebugText(level + 1, builder);
                }
                builder.AppendLine(str + zzz.z0ZzZzuhf.z0wsk);
            }
            else
            {
                builder.AppendLine(str + this.GetFunctionName() + zzz.z0ZzZzdkf.z0idk);
            }
        }

        public ExpressionElementList Parameters
        {
            get
            {
                return this._Parameters;
            }
            set
            {
                // Stores the given list itself, not a copy, so later changes the caller makes to
                // it show in this node. Null is accepted.
                this._Parameters = value;
            }
        }

        public override string ToString()
        {
            return zzz.z0ZzZzqzg.z0ddk_caldavel20250110151206 + this.GetFunctionName() + zzz.z0ZzZzdkf.z0idk;
        }

        public override DCExpressionNode z0op()
        {
            // The memberwise copy shares the name string, which cannot change in place. The
            // argument list is replaced by a deep copy, so the clone's arguments can be changed or
            // disposed separately.
            FunctionExpressionElement result = (FunctionExpressionElement)this.MemberwiseClone();
            if (this._Parameters != null)
            {
                result._Parameters = this._Parameters.CloneDeep();
            }
            return result;
        }

        public string FunctionName
        {
            get
            {
                return this._FunctionName;
            }
            set
            {
                this._FunctionName = value;
            }
        }
    }
}
