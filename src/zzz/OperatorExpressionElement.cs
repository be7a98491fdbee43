/*
 * Represents an operator node with up to two operands, which AddNode fills in order. Eval
 * dispatches on the operator. The arithmetic cases read operands as doubles through EvalDouble and
 * return z0ZzZzxij.z0ldk for inputs flagged by z0ZzZzxij.z0zfk or for a zero divisor. And and Or
 * short-circuit through EvalBoolean. The six comparison cases reduce to the sign of
 * CompareOperands, which tries numbers, strings and type categories in turn and ends by ranking
 * missing values below present ones. z0op deep-copies both operands, and Dispose disposes them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Expression;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OperatorExpressionElement : DCExpressionNode
    {
        private DCExpressionNode _Left = null;

        /// <summary>
        /// Within this class, Flag is read only by WriteDebugText.
        /// </summary>
        private bool _Flag = false;

        private string _Text = null;

        /// <summary>
        /// Starts at None. Eval has no case for None, so evaluating a node whose operator was never
        /// set throws NotSupportedException.
        /// </summary>
        private z0ZzZzyfj _Operator = z0ZzZzyfj.None;

        private DCExpressionNode _Right = null;

        public bool Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                this._Flag = value;
            }
        }

        public OperatorExpressionElement()
        {
        }

        /// <summary>
        /// The cast does not check that the value is a defined member. An undefined value reaches
        /// the default case of Eval and throws there.
        /// </summary>
        internal void SetOperatorValue(int value)
        {
            this._Operator = (z0ZzZzyfj)value;
        }

        public DCExpressionNode Right
        {
            get
            {
                return this._Right;
            }
            set
            {
                this._Right = value;
            }
        }

        internal DCExpressionNode GetLeft()
        {
            return this._Left;
        }

        /// <summary>
        /// Fills Left first, then Right, and a third call throws. An operand set through the Left
        /// or Right property counts as filled, so AddNode moves on to the next empty slot.
        /// </summary>
        internal override void AddNode(DCExpressionNode element)
        {
            if (this._Left == null)
            {
                this._Left = element;
            }
            else if (this._Right == null)
            {
                this._Right = element;
            }
            else
            {
                throw new NotSupportedException(zzz.z0ZzZzohf.z0pak);
            }
        }

        public override object Eval(IDCExpressionContext context)
        {
            switch (this._Operator)
            {
                case z0ZzZzyfj.Plus:
                    {
                        // A flagged operand is dropped rather than spreading. If only left is
                        // flagged the result is right; if only right is flagged it is left.
                        // z0ZzZzxij.z0ldk is returned only when both are flagged. A missing
                        // operand becomes z0ZzZzxij.z0ldk through the default argument.
                        double left = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        double right = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        if (zzz.z0ZzZzxij.z0zfk(left))
                        {
                            if (zzz.z0ZzZzxij.z0zfk(right))
                            {
                                return zzz.z0ZzZzxij.z0ldk;
                            }
                            return right;
                        }
                        if (zzz.z0ZzZzxij.z0zfk(right))
                        {
                            return left;
                        }
                        return left + right;
                    }
                case z0ZzZzyfj.Minus:
                    {
                        double left = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        double right = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        // Same pattern as Plus: when one operand is flagged, the other is returned
                        // as it stands.
                        if (zzz.z0ZzZzxij.z0zfk(left))
                        {
                            if (zzz.z0ZzZzxij.z0zfk(right))
                            {
                                return zzz.z0ZzZzxij.z0ldk;
                            }
                            return right;
                        }
                        if (zzz.z0ZzZzxij.z0zfk(right))
                        {
                            return left;
                        }
                        return left - right;
                    }
                case z0ZzZzyfj.Multiply:
                    {
                        double left = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        double right = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        // Unlike Plus and Minus, a single flagged operand makes the whole result
                        // z0ZzZzxij.z0ldk.
                        if (zzz.z0ZzZzxij.z0zfk(left) || zzz.z0ZzZzxij.z0zfk(right))
                        {
                            return zzz.z0ZzZzxij.z0ldk;
                        }
                        return left * right;
                    }
                case z0ZzZzyfj.Divide:
                    {
                        double left = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        double right = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        // A zero divisor returns z0ZzZzxij.z0ldk instead of the infinity or NaN
                        // that double division would give. So 6 / 0 yields z0ZzZzxij.z0ldk, while
                        // 6 / 3 yields 2.
                        if (zzz.z0ZzZzxij.z0zfk(left) || zzz.z0ZzZzxij.z0zfk(right) || right == 0.0)
                        {
                            return zzz.z0ZzZzxij.z0ldk;
                        }
                        return left / right;
                    }
                case z0ZzZzyfj.Mod:
                    {
                        double left = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        double right = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        if (zzz.z0ZzZzxij.z0zfk(left) || zzz.z0ZzZzxij.z0zfk(right) || right == 0.0)
                        {
                            return zzz.z0ZzZzxij.z0ldk;
                        }
                        // Double % keeps the sign of the dividend, so -7 % 3 gives -1.
                        return left % right;
                    }
                case z0ZzZzyfj.And:
                    {
                        bool left = this.EvalBoolean(this.GetLeft(), context, false);
                        // Right is evaluated only when left is true, so its side effects are
                        // skipped otherwise. A missing operand counts as false.
                        if (!left)
                        {
                            return false;
                        }
                        return this.EvalBoolean(this.GetRight(), context, false);
                    }
                case z0ZzZzyfj.Or:
                    {
                        bool left = this.EvalBoolean(this.GetLeft(), context, false);
                        // Right is evaluated only when left is false.
                        if (left)
                        {
                            return true;
                        }
                        return this.EvalBoolean(this.GetRight(), context, false);
                    }
                case z0ZzZzyfj.Greater:
                    // All six comparisons use only the sign of CompareOperands, so they share its
                    // rules for nulls, strings and mixed types.
                    return this.CompareOperands(context) > 0;
                case z0ZzZzyfj.GreaterEqual:
                    return this.CompareOperands(context) >= 0;
                case z0ZzZzyfj.Less:
                    return this.CompareOperands(context) < 0;
                case z0ZzZzyfj.LessEqual:
                    return this.CompareOperands(context) <= 0;
                case z0ZzZzyfj.Equal:
                    return this.CompareOperands(context) == 0;
                case z0ZzZzyfj.NotEqual:
                    return this.CompareOperands(context) != 0;
                case z0ZzZzyfj.Negative:
                    {
                        double value = 0.0;
                        // Right is preferred over Left, so the operand is found whichever slot
                        // AddNode filled. With neither slot filled, value stays 0.0 and goes
                        // through the same check.
                        if (this.GetRight() != null)
                        {
                            value = this.EvalDouble(this.GetRight(), context, zzz.z0ZzZzxij.z0ldk);
                        }
                        else if (this.GetLeft() != null)
                        {
                            value = this.EvalDouble(this.GetLeft(), context, zzz.z0ZzZzxij.z0ldk);
                        }
                        if (zzz.z0ZzZzxij.z0zfk(value))
                        {
                            return zzz.z0ZzZzxij.z0ldk;
                        }
                        return -value;
                    }
                default:
                    throw new NotSupportedException(this._Operator.ToString());
            }
        }

        public override void Dispose()
        {
            // Operands are disposed and their slots nulled, so AddNode after Dispose starts again
            // at Left.
            if (this._Left != null)
            {
                this._Left.Dispose();
                this._Left = null;
            }
            if (this._Right != null)
            {
                this._Right.Dispose();
                this._Right = null;
            }
            this._Text = null;
        }

        public override string ToString()
        {
            return this._Operator.ToString() + zzz.z0ZzZzbkf.z0tsk + this.Text;
        }

        private double EvalDouble(DCExpressionNode element, IDCExpressionContext context, double defaultValue = 0.0)
        {
            // A missing operand yields defaultValue without calling DCExpression.z0ldk. Otherwise
            // the operand's result goes to DCExpression.z0ldk with the same default.
            return (element != null) ? DCExpression.z0ldk(element.Eval(context), defaultValue) : defaultValue;
        }

        internal DCExpressionNode GetRight()
        {
            return this._Right;
        }

        private int CompareOperands(IDCExpressionContext context)
        {
            // Each operand is evaluated once, left first. Null stands for a missing operand.
            object value1 = this.GetLeft() == null ? null : this.GetLeft().Eval(context);
            object value2 = this.GetRight() == null ? null : this.GetRight().Eval(context);
            // This compares object references, so it matches when both are null or are the same
            // instance. Two separately boxed equal numbers do not match here and go on to the
            // numeric branch.
            if (value1 == value2)
            {
                return 0;
            }
            // Mixed int and double are compared as doubles through CompareDouble, so 3 and 3.0
            // give 0.
            if ((value1 is int || value1 is double) && (value2 is int || value2 is double))
            {
                double number1 = Convert.ToDouble(value1);
                double number2 = Convert.ToDouble(value2);
                return this.CompareDouble(number1, number2);
            }
            bool compareAsString = false;
            // A string paired with null, or two strings, are compared as strings. A string paired
            // with a number falls through to the category rules below.
            if (value1 == null || value2 == null)
            {
                if (value1 is string || value2 is string)
                {
                    compareAsString = true;
                }
            }
            else if (value1 is string && value2 is string)
            {
                compareAsString = true;
            }
            if (compareAsString)
            {
                if (value1 == null && value2 == null)
                {
                    return 0;
                }
                string text1 = (string)value1;
                string text2 = (string)value2;
                int length1 = (text1 != null) ? text1.Length : 0;
                int length2 = (text2 != null) ? text2.Length : 0;
                // Null and the empty string count as equal, so null against "" gives 0. Otherwise
                // string.Compare uses the current culture and orders null before any string.
                if (length1 == 0 && length2 == 0)
                {
                    return 0;
                }
                return string.Compare(text1, text2);
            }
            if (value1 is float && value2 is float)
            {
                float single1 = (float)value1;
                return single1.CompareTo((float)value2);
            }
            if (value1 is double && value2 is double)
            {
                return this.CompareDouble((double)value1, (double)value2);
            }
            // A value counts as present when it is neither null nor DBNull and, for a string, not
            // empty.
            bool hasValue1 = value1 != null && !DBNull.Value.Equals(value1);
            if (hasValue1 && value1 is string)
            {
                hasValue1 = !string.IsNullOrEmpty((string)value1);
            }
            bool hasValue2 = value2 != null && !DBNull.Value.Equals(value2);
            if (hasValue2 && value2 is string)
            {
                hasValue2 = !string.IsNullOrEmpty((string)value2);
            }
            if (hasValue1 & hasValue2)
            {
                try
                {
                    Type type1 = value1.GetType();
                    Type type2 = value2.GetType();
                    // Comparer.Default needs IComparable and throws otherwise. A throw lands in
                    // the catch below.
                    if (type1 == type2)
                    {
                        return System.Collections.Comparer.Default.Compare(value1, value2);
                    }
                    // Both sides are compared under whichever of the two categories has the
                    // smaller enum value.
                    z0ZzZzmfj category = (z0ZzZzmfj)Math.Min((int)this.GetValueCategory(type1), (int)this.GetValueCategory(type2));
                    if (category == z0ZzZzmfj.Boolean)
                    {
                        bool bool1 = Convert.ToBoolean(value1);
                        bool bool2 = Convert.ToBoolean(value2);
                        return bool1.CompareTo(bool2);
                    }
                    if (category == z0ZzZzmfj.Numeric)
                    {
                        double number1 = Convert.ToDouble(value1);
                        double number2 = Convert.ToDouble(value2);
                        return number1.CompareTo(number2);
                    }
                    string string1 = Convert.ToString(value1);
                    string string2 = Convert.ToString(value2);
                    return string1.CompareTo(string2);
                }
                catch (Exception ex)
                {
                    // The exception text goes to z0ZzZzbij.z0wdk().z0kdk. Control then falls
                    // through to the presence comparison, which gives 0 because both sides have
                    // values.
                    zzz.z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                }
            }
            // bool.CompareTo orders false before true. So a missing value against a present one
            // gives a negative result, and two missing values give 0.
            return hasValue1.CompareTo(hasValue2);
        }

        public override DCExpressionNode z0op()
        {
            // Both operands are deep-copied, so the clone can be changed or disposed without
            // touching this node. The operator, Text and Flag come across with the memberwise
            // copy.
            OperatorExpressionElement result = (OperatorExpressionElement)this.MemberwiseClone();
            if (this._Left != null)
            {
                result._Left = this._Left.z0op();
            }
            if (this._Right != null)
            {
                result._Right = this._Right.z0op();
            }
            return result;
        }

        private bool EvalBoolean(DCExpressionNode element, IDCExpressionContext context, bool defaultValue = false)
        {
            // A missing operand returns defaultValue. A present one is converted through
            // DCExpression.z0ldk with false as its fallback.
            return (element != null) ? DCExpression.z0ldk(element.Eval(context), false) : defaultValue;
        }

        private z0ZzZzmfj GetValueCategory(Type type)
        {
            if (type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj))
            {
                return z0ZzZzmfj.String;
            }
            if (type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mmj))
            {
                return z0ZzZzmfj.Boolean;
            }
            return z0ZzZzmfj.Numeric;
        }

        /// <summary>
        /// Values flagged by z0ZzZzxij.z0zfk, and the constant 2.147439148E+09, count as invalid
        /// here. Two invalid values compare equal, and an invalid value also equals 0.0. So invalid
        /// against 0 gives 0, while invalid against 5 falls through to double.CompareTo.
        /// </summary>
        private int CompareDouble(double value1, double value2)
        {
            if (value1 == value2)
            {
                return 0;
            }
            bool invalid1 = zzz.z0ZzZzxij.z0zfk(value1) || value1 == 2.147439148E+09;
            bool invalid2 = zzz.z0ZzZzxij.z0zfk(value2) || value2 == 2.147439148E+09;
            if (invalid1 && invalid2)
            {
                return 0;
            }
            if (invalid1 && value2 == 0.0)
            {
                return 0;
            }
            if (invalid2 && value1 == 0.0)
            {
                return 0;
            }
            return value1.CompareTo(value2);
        }

        public override void WriteDebugText(int level, StringBuilder builder)
        {
            string str = new string(' ', level * 3);
            // The first line shows the operator, its Text between markers and, when Flag is set,
            // one more marker. Each operand follows under its own label, one level deeper.
            builder.AppendLine(str + this._Operator.ToString() + zzz.z0ZzZzozg.z0bsk + this.Text + zzz.z0ZzZzuhf.z0wsk + (this.Flag ? zzz.z0ZzZzvgf.z0eak : string.Empty));
            if (this.GetLeft() != null)
            {
                builder.AppendLine(str + zzz.z0ZzZzckf.z0adk);
                this.GetLeft().WriteDebugText(level + 1, builder);
            }
            if (this.GetRight() != null)
            {
                builder.AppendLine(str + zzz.z0ZzZzzzg.z0vak);
                this.GetRight().WriteDebugText(level + 1, builder);
            }
        }

        internal void SetFlag(bool value)
        {
            this._Flag = value;
        }

        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }

        internal int OperatorValue()
        {
            return (int)this._Operator;
        }

        public DCExpressionNode Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }

        /// <summary>
        /// Accepts any value, including None, which Eval rejects with NotSupportedException.
        /// </summary>
        public z0ZzZzyfj Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                this._Operator = value;
            }
        }
    }
}
