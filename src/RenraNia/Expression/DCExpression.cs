using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using zzz;
namespace RenraNia.Expression
{
    /// <summary>
    /// 简易表达式对象
    /// </summary>
    [ComVisible(false)]
    public class DCExpression : IDisposable
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string ToDebugString()
        {
            // Without a parsed tree (before Text is set or after Dispose) there is nothing to
            // dump, so an empty string is returned. Otherwise the output is the text followed by
            // the node tree, written from depth 0.
            if (_RootNode == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Text:" + this.Text);
            sb.AppendLine("Root:\r\n");
            _RootNode.WriteDebugText(0, sb);
            return sb.ToString();
        }

        /// <summary>
        /// 把平行的二元运算符合理构造为嵌套的二元运算符
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private DCExpressionNode CreateBinaryNode(List<DCExpressionNode> list)
        {
            // A one-item list is already a complete operand and is returned as is. An empty list
            // yields null, which ReloadExpression checks before adding anything to a root.
            if (list.Count == 1)
            {
                return list[0];
            }
            if (list.Count == 0)
            {
                return null;
            }
            int index = 0;
            // 处理负号
            for (index = 0; index < list.Count; index++)
            {
                if (list[index] is DCExpressionBinaryNode
                    && index < list.Count - 1)
                {
                    DCExpressionBinaryNode tempNode = (DCExpressionBinaryNode)list[index];
                    if (tempNode.Operator == 2)
                    {
                        bool isNegative = false;
                        if (index == 0)
                        {
                            isNegative = true;
                        }
                        else
                        {
                            DCExpressionNode preNode = list[index - 1];
                            if (preNode is DCExpressionBinaryNode)
                            {
                                if (((DCExpressionBinaryNode)preNode).IsLogicOperator)
                                {
                                    isNegative = true;
                                }
                            }
                            else if (preNode is DCExpressionRootNode)
                            {
                                isNegative = false;
                            }
                        }
                        if (isNegative)
                        {
                            tempNode.Operator = 14;
                            tempNode.Right = list[index + 1];
                            list.RemoveAt(index + 1);
                            tempNode.Priority = 0;
                            // IsCombined excludes the unary node from the operator search below,
                            // so it is only ever taken as an operand.
                            tempNode.IsCombined = true;
                        }
                    }
                }
            }

            // Each pass folds one operator: it finds the uncombined binary node with the highest
            // Priority and gives it its neighbours as operands, shrinking the list by up to two
            // items. Example: [1, +, 2, *, 3] first folds * (priority 2) into [1, +, (2*3)], then
            // folds + into a single node.
            while (list.Count > 1)
            {
                DCExpressionBinaryNode node = null;
                int nodeIndex = -1;
                int nodeCount = list.Count;

                for (int i = 0; i < nodeCount; i++)
                {
                    DCExpressionNode temp = list[i];
                    if (temp.IsCombined == false
                        && temp is DCExpressionBinaryNode)
                    {
                        //优先级高于平行表达式
                        if (node == null || node.Priority < temp.Priority)
                        {
                            node = (DCExpressionBinaryNode)temp;
                            nodeIndex = i;
                        }
                    }
                }

                // No uncombined operator remains, for example when two operands stand side by side
                // as in [a, b]. The loop stops, and only the first remaining item is returned
                // below.
                if (node == null)
                {
                    break;
                }
                // The right neighbour is removed before the left one so that nodeIndex - 1 still
                // points at the left neighbour. An operator at either end of the list simply gets
                // no operand on that side.
                if (nodeIndex < list.Count - 1)
                {
                    node.Right = list[nodeIndex + 1];
                    list.RemoveAt(nodeIndex + 1);
                }
                if (nodeIndex > 0)
                {
                    node.Left = list[nodeIndex - 1];
                    list.RemoveAt(nodeIndex - 1);
                }
                // Marking the node combined turns it into an operand for later passes; the loop
                // ends once one item is left.
                node.IsCombined = true;
            }

            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        /// <summary>
        /// 比较二个表达式是否相同
        /// </summary>
        /// <param name="other">比较的对象</param>
        /// <returns>是否相同</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool EqualsOther(DCExpression other)
        {
            // Reference identity short-circuits; otherwise the parsed trees are compared. Texts
            // that parse to the same tree compare equal even when they differ, for example 1 and
            // 1.0, which both become the number constant 1.
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (other == null)
            {
                return false;
            }
            return EqualsOther(_RootNode, other._RootNode);
        }

        /// <summary>
        /// Compares two trees structurally. Two nulls are equal, one null is not, and nodes of
        /// different runtime types are never equal. Each node kind then compares its own data and
        /// recurses into its children in order.
        /// </summary>
        private bool EqualsOther(DCExpressionNode self, DCExpressionNode other)
        {
            if (self == null || other == null)
            {
                return self == other;
            }
            if (!object.ReferenceEquals(self.GetType(), other.GetType()))
            {
                return false;
            }
            // Constants must share ValueType and then the value for that type. Number uses !=, so
            // two NaN constants compare unequal. Constants of any other value type, such as Null,
            // are equal once their types match.
            if (self is ExpressionConstValueNode)
            {
                ExpressionConstValueNode node3 = (ExpressionConstValueNode)self;
                ExpressionConstValueNode node4 = (ExpressionConstValueNode)other;
                if (node3.ValueType != node4.ValueType)
                {
                    return false;
                }
                if (node3.ValueType == EnumExpressionValueType.Boolean)
                {
                    if (node3.BooleanValue != node4.BooleanValue)
                    {
                        return false;
                    }
                }
                else if (node3.ValueType == EnumExpressionValueType.Number)
                {
                    if (node3.NumberValue != node4.NumberValue)
                    {
                        return false;
                    }
                }
                else if (node3.ValueType == EnumExpressionValueType.String)
                {
                    if (node3.StringValue != node4.StringValue)
                    {
                        return false;
                    }
                }
                return true;
            }
            // Variables match by name using ordinal, case-sensitive string equality, so x and X
            // differ.
            if (self is DCExpressionVariableNode)
            {
                DCExpressionVariableNode selfNode = (DCExpressionVariableNode)self;
                DCExpressionVariableNode otherNode = (DCExpressionVariableNode)other;
                if (selfNode.Name != otherNode.Name)
                {
                    return false;
                }
                return true;
            }
            // Binary nodes match on operator code and on both operands recursively, so the same
            // operator with swapped operands is a different tree.
            if (self is DCExpressionBinaryNode)
            {
                DCExpressionBinaryNode binaryNode = (DCExpressionBinaryNode)self;
                DCExpressionBinaryNode node2 = (DCExpressionBinaryNode)other;
                if (binaryNode.Operator != node2.Operator)
                {
                    return false;
                }
                if (!EqualsOther(binaryNode.Left, node2.Left))
                {
                    return false;
                }
                if (!EqualsOther(binaryNode.Right, node2.Right))
                {
                    return false;
                }
                return true;
            }
            // Functions match on name and on each argument in order. A null ParameterList counts
            // as zero arguments, so it equals an empty one.
            if (self is DCExpressionFunction)
            {
                DCExpressionFunction selfNode = (DCExpressionFunction)self;
                DCExpressionFunction otherNode = (DCExpressionFunction)other;
                if (selfNode.Name != otherNode.Name)
                {
                    return false;
                }
                int selfCount = (selfNode.ParameterList == null) ? 0 : selfNode.ParameterList.Count;
                int otherCount = (otherNode.ParameterList == null) ? 0 : otherNode.ParameterList.Count;
                if (selfCount != otherCount)
                {
                    return false;
                }
                if (selfCount > 0)
                {
                    for (int i = 0; i < selfCount; i++)
                    {
                        if (!this.EqualsOther(selfNode.ParameterList[i], otherNode.ParameterList[i]))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            // Root and group nodes compare their child lists element by element, treating a null
            // list as empty.
            if (self is DCExpressionRootNode)
            {
                DCExpressionRootNode selfNode = (DCExpressionRootNode)self;
                DCExpressionRootNode otherNode = (DCExpressionRootNode)other;
                int selfCount = (selfNode.Nodes == null) ? 0 : selfNode.Nodes.Count;
                int otherCount = (otherNode.Nodes == null) ? 0 : otherNode.Nodes.Count;
                if (selfCount != otherCount)
                {
                    return false;
                }
                if (selfCount > 0)
                {
                    for (int i = 0; i < selfCount; i++)
                    {
                        if (!this.EqualsOther(selfNode.Nodes[i], otherNode.Nodes[i]))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            // Any other node type is equal once the runtime types matched above.
            return true;
        }
        /// <summary>
        /// 转换为Double类型的数值
        /// </summary>
        /// <param name="value">要转换的值</param>
        /// <param name="defaultValue">转换失败时返回的值</param>
        /// <returns>转换后的值</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static double ToDoubleValue(object value, double defaultValue = 0)
        {
            if ((value == null) || Convert.IsDBNull(value))
            {
                return defaultValue;
            }
            if (value is float)
            {
                if (float.IsNaN((float)value))
                {
                    return defaultValue;
                }
                return (double)((float)value);
            }
            if (value is double)
            {
                if (DoubleHelper.IsNaN((double)value))
                {
                    return defaultValue;
                }
                return (double)value;
            }
            if (value is string)
            {
                string str = (string)value;
                if (string.IsNullOrEmpty(str))
                {
                    return defaultValue;
                }
                // The NaNText comparison ignores case, and a match returns NaN rather than
                // defaultValue.
                if (string.Compare(str, ExpressionStrings.NaNText, true) == 0)
                {
                    return DoubleHelper.NaN;
                }
                // double.TryParse uses the current culture, so the decimal separator it accepts
                // depends on that culture. Text that fails to parse gives defaultValue.
                double result = defaultValue;
                if (double.TryParse(str, out result))
                {
                    return result;
                }
                return defaultValue;
            }
            else if (value != null && value.GetType().IsArray)
            {
                // Returns the first non-null element that converts to a non-NaN number. Each
                // element is converted recursively with NaN as its default, so a failed conversion
                // can be told apart and skipped. Example: {null, "x", "3"} gives 3.
                foreach (object item in (IEnumerable)value)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    double num = ToDoubleValue(item, DoubleHelper.NaN);
                    if (DoubleHelper.IsNaN(num) == false)
                    {
                        return num;
                    }
                }
                return defaultValue;
            }
            else
            {
                double num2 = Convert.ToDouble(value);
                if (DoubleHelper.IsNaN(num2))
                {
                    return defaultValue;
                }
                return num2;
            }
        }

        /// <summary>
        /// ToDoubleValue under the name the node classes call it by.
        /// </summary>
        internal static double z0ldk(object value, double defaultValue)
        {
            // The two z0ldk overloads differ only in the type of the second argument. A double
            // selects this numeric conversion, and a bool selects ConvertToBoolean.
            return ToDoubleValue(value, defaultValue);
        }

        /// <summary>
        /// ConvertToBoolean under the name the node classes call it by.
        /// </summary>
        internal static bool z0ldk(object value, bool arrayContentValue)
        {
            return ConvertToBoolean(value, arrayContentValue);
        }

        /// <summary>
        /// 获得或设置表达式的文本
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Text
        {
            get
            {
                return _Text;
            }
            // Every assignment reparses immediately and replaces _RootNode with a new root. Parse
            // errors such as NotSupportedException therefore surface from the setter, and refMode
            // must already hold its value before the first assignment.
            set
            {
                _Text = value;
                ExpressionScaner scaner = new ExpressionScaner(value);
                _RootNode = new DCExpressionRootNode();
                ReloadExpression(_RootNode, scaner);
            }
        }

        /// <summary>
        /// 比较二个表达式文本是否相同
        /// </summary>
        /// <param name="text1">表达式文本1</param>
        /// <param name="text2">表达式文本2</param>
        /// <returns>是否相同</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool EqualsOther(string text1, string text2)
        {
            // Identical strings, including two nulls, are equal without parsing. Otherwise both
            // texts are parsed with refMode off, so number words become constants and 1 equals
            // 1.0.
            if (text1 == text2)
            {
                return true;
            }
            DCExpression exp1 = new DCExpression(text1);
            DCExpression exp2 = new DCExpression(text2);
            return exp1.EqualsOther(exp2);
        }

        /// <summary>
        /// Releases the tree and clears the text. Afterwards Eval throws and ToDebugString returns
        /// an empty string until Text is set again.
        /// </summary>
        public void Dispose()
        {
            if (_RootNode != null)
            {
                _RootNode.Dispose();
                _RootNode = null;
            }
            _Text = null;
        }

        /// <summary>
        /// 表达式
        /// </summary>
        private DCExpressionNode _RootNode = null;
        /// <summary>
        /// 表达式文本
        /// </summary>
        private string _Text = null;
        /// <summary>
        /// When true, words that parse as numbers are kept as variable nodes named by their text
        /// instead of becoming number constants. It is read only during parsing.
        /// </summary>
        private bool refMode = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="txt">表达式文本</param>
        /// <param name="refMode">是否引用本身对象</param>
        public DCExpression(string txt, bool refMode)
        {
            // refMode is assigned before Text because the Text setter parses at once and reads it.
            this.refMode = refMode;
            this.Text = txt;
        }
        /// <summary>
        /// 获得布尔值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="arrayContentValue"></param>
        /// <returns>布尔值</returns>
        internal static bool ConvertToBoolean(object value, bool arrayContentValue = false)
        {
            // Checks run in a fixed order. Strings are true only when equal to TrueText ignoring
            // case; float and double are false for NaN or zero; int is false for zero and for one
            // other fixed value. Null, DBNull, failed conversions, empty arrays and other
            // reference types return arrayContentValue.
            if (value is string)
            {
                if (string.Compare((string)value, ExpressionStrings.TrueText, true) == 0)
                {
                    return true;
                }
                return false;
            }
            if (value is float)
            {
                float num = (float)value;
                if (float.IsNaN(num) || (num == 0))
                {
                    return false;
                }
                return true;
            }
            if (value is double)
            {
                double num2 = (double)value;
                if (DoubleHelper.IsNaN(num2) || (num2 == 0))
                {
                    return false;
                }
                return true;
            }
            if (value is int)
            {
                int num3 = (int)value;
                if (num3 == 2147439148 || num3 == 0x0)
                {
                    return false;
                }
                return true;
            }
            if (value == null || Convert.IsDBNull(value))
            {
                return arrayContentValue;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            // Other value types go through Convert.ToInt32, which rounds, so decimal 0.4 gives 0
            // and thus false. Values outside the int range throw OverflowException and fall back
            // to arrayContentValue.
            if (value.GetType().IsValueType)
            {
                try
                {
                    int num3 = Convert.ToInt32(value);
                    if (num3 == 2147439148 || num3 == 0x0)
                    {
                        return false;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return arrayContentValue;
                }
            }
            else if (value is Array)
            {
                // Only the first element decides, converted recursively with the same fallback; an
                // empty array falls through to arrayContentValue.
                Array myArray = (Array)value;
                if (myArray.Length > 0)
                {
                    return ConvertToBoolean(myArray.GetValue(0), arrayContentValue);
                }
            }
            return arrayContentValue;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="txt">表达式文本</param>
        public DCExpression(string txt)
        {
            this.Text = txt;
        }

        /// <summary>
        /// 从令牌列表中载入表达式
        /// </summary>
        /// <param name="root">根节点</param>
        /// <param name="scaner">扫描引擎</param>
        private void ReloadExpression(
           DCExpressionNode root,
           ExpressionScaner scaner)
        {
            // Parses tokens until the scanner ends or a right parenthesis closes the current
            // level. list holds the flat operand and operator sequence of the current segment.
            // That segment is folded by CreateBinaryNode and added to root whenever a comma, a ')'
            // or the end of input is reached.
            List<DCExpressionNode> list = new List<DCExpressionNode>();
            while (scaner.MoveNext())
            {
                DCExpressionNode basicNode = null;
                Token tk = scaner.Current;
                // Words matching AndWord or OrWord (current culture, any case) are rewritten into
                // the And and Or operator tokens, so they are handled below as operators.
                if (tk.Type == EnumExpressionToken.Word)
                {
                    if (string.Equals(tk.Value, ExpressionStrings.AndWord, StringComparison.CurrentCultureIgnoreCase))
                    {
                        tk.Type = EnumExpressionToken.Operator;
                        tk.Value = ExpressionStrings.OperatorAnd;
                    }
                    else if (string.Equals(tk.Value, ExpressionStrings.OrWord, StringComparison.CurrentCultureIgnoreCase))
                    {
                        tk.Type = EnumExpressionToken.Operator;
                        tk.Value = ExpressionStrings.OperatorOr;
                    }
                }
                if (tk.Type == EnumExpressionToken.Word)
                {
                    // A word directly followed by '(' is a function call. The '(' is consumed, and
                    // the recursive call adds one child per comma-separated argument to func and
                    // returns at the matching ')'.
                    Token nextToken = scaner.Peek();
                    if (nextToken != null && nextToken.Type == EnumExpressionToken.LeftParenthesis)
                    {
                        // 函数调用
                        scaner.MoveNext();
                        DCExpressionFunction func = new DCExpressionFunction();
                        func.Name = tk.Value;
                        this.ReloadExpression(func, scaner);
                        basicNode = func;
                        basicNode.Priority = 0;
                    }
                    else
                    {
                        // Other words are checked, ignoring case, against the boolean and null
                        // texts first. Next they become number constants if they parse and refMode
                        // is off, and variables otherwise. For example, 2.5 gives a Number
                        // constant, or a variable named 2.5 when refMode is on.
                        if (string.Compare(tk.Value, ExpressionStrings.TrueText, true) == 0)
                        {
                            basicNode = new ExpressionConstValueNode(true, EnumExpressionValueType.Boolean);
                        }
                        else if (string.Compare(tk.Value, ExpressionStrings.FalseText, true) == 0)
                        {
                            basicNode = new ExpressionConstValueNode(false, EnumExpressionValueType.Boolean);
                        }
                        else if (string.Compare(tk.Value, ExpressionStrings.NullText, true) == 0)
                        {
                            basicNode = new ExpressionConstValueNode(null, EnumExpressionValueType.Null);
                        }
                        else
                        {
                            double value = 0;
                            if (double.TryParse(tk.Value, out value) && this.refMode == false)
                            {
                                basicNode = new ExpressionConstValueNode(value, EnumExpressionValueType.Number);
                            }
                            else
                            {
                                DCExpressionVariableNode varNode = new DCExpressionVariableNode();
                                varNode.Name = tk.Value;
                                basicNode = varNode;
                            }
                        }
                        // Priority on operand nodes is never read by the operator search in
                        // CreateBinaryNode, which only considers binary nodes.
                        basicNode.Priority = 0;
                    }
                }
                else if (tk.Type == EnumExpressionToken.String)
                {
                    // A quoted string of at least two characters loses its first and last
                    // characters, so 'abc' becomes abc. Shorter or unquoted text is kept as is.
                    string txtValue = tk.Value;
                    if (txtValue != null && txtValue.Length >= 2)
                    {
                        if (txtValue[0] == '\'' || txtValue[0] == '"')
                        {
                            txtValue = txtValue.Substring(1, txtValue.Length - 2);
                        }
                    }
                    basicNode = new ExpressionConstValueNode(txtValue, EnumExpressionValueType.String);
                }
                else if (tk.Type == EnumExpressionToken.LeftParenthesis)
                {
                    // A '(' not preceded by a word opens a group. Its contents are parsed
                    // recursively into a root node, and the group then acts as one operand; a
                    // comma inside it gives the group several children.
                    DCExpressionRootNode groupNode = new DCExpressionRootNode();
                    basicNode = groupNode;
                    basicNode.Priority = 0;
                    this.ReloadExpression(groupNode, scaner);
                }
                else if (tk.Type == EnumExpressionToken.Comma
                    || tk.Type == EnumExpressionToken.RightParenthesis)
                {
                    // A comma or ')' closes the current segment: the folded segment is added to
                    // root and a fresh list starts. A ')' returns to the caller that opened the
                    // level. At top level it ends parsing, so any later tokens are not read.
                    if (list.Count > 0)
                    {
                        DCExpressionNode item = this.CreateBinaryNode(list);
                        root.AddNode(item);
                    }
                    list = new List<DCExpressionNode>();
                    if (tk.Type == EnumExpressionToken.RightParenthesis)
                    {
                        return;
                    }
                    continue;
                }
                else if (tk.Type == EnumExpressionToken.Operator
                    || tk.Type == EnumExpressionToken.Symbol)
                {
                    // Each operator gets an Operator code and a Priority that drive
                    // CreateBinaryNode. Multiply, divide and mod (2) bind before add and subtract
                    // (1), which bind before comparisons (0), which bind before and/or (-1).
                    // Comparisons and and/or are also flagged IsLogicOperator, so a minus that
                    // follows them is read as unary.
                    DCExpressionBinaryNode binaryNode = new DCExpressionBinaryNode();
                    binaryNode.OperatorText = tk.Value;
                    string op = tk.Value;
                    if (op == ExpressionStrings.OperatorAdd)
                    {
                        binaryNode.Operator = 1;
                        binaryNode.Priority = 1;
                    }
                    else if (op == ExpressionStrings.OperatorSubtract)
                    {
                        binaryNode.Operator = 2;
                        binaryNode.Priority = 1;
                    }
                    else if (op == ExpressionStrings.OperatorMultiply)
                    {
                        binaryNode.Operator = 3;
                        binaryNode.Priority = 2;
                    }
                    else if (op == ExpressionStrings.OperatorDivide)
                    {
                        binaryNode.Operator = 4;
                        binaryNode.Priority = 2;
                    }
                    else if (op == ExpressionStrings.OperatorMod)
                    {
                        binaryNode.Operator = 5;
                        binaryNode.Priority = 2;
                    }
                    else if (op == ExpressionStrings.OperatorAnd)
                    {
                        binaryNode.Operator = 6;
                        binaryNode.Priority = -1;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorOr)
                    {
                        binaryNode.Operator = 7;
                        binaryNode.Priority = -1;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorGreater)
                    {
                        binaryNode.Operator = 8;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorGreaterOrEqual)
                    {
                        binaryNode.Operator = 9;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorLess)
                    {
                        binaryNode.Operator = 10;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorLessOrEqual)
                    {
                        binaryNode.Operator = 11;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorNotEqual
                        || op == ExpressionStrings.OperatorNotEqual2)
                    {
                        binaryNode.Operator = 12;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else if (op == ExpressionStrings.OperatorEqual
                        || op == ExpressionStrings.OperatorEqual2)
                    {
                        binaryNode.Operator = 13;
                        binaryNode.Priority = 0;
                        binaryNode.IsLogicOperator = true;
                    }
                    else
                    {
                        // An operator or symbol outside this table raises NotSupportedException
                        // with the token text appended, aborting the whole parse through the Text
                        // setter.
                        throw new System.NotSupportedException(ExpressionStrings.UnsupportedOperator + tk.Value);
                    }
                    basicNode = binaryNode;
                }
                else
                {
                    // Any other token type is rejected the same way, with the type name and value
                    // in the message.
                    throw new System.NotSupportedException(tk.Type.ToString() + ExpressionStrings.TokenValueSeparator + tk.Value);
                }
                list.Add(basicNode);
            }
            // At end of input the remaining segment is folded and added; an empty segment adds
            // nothing.
            DCExpressionNode node3 = this.CreateBinaryNode(list);
            if (node3 != null)
            {
                root.AddNode(node3);
            }
        }

        /// <summary>
        /// 计算表达式的值
        /// </summary>
        /// <param name="context">计算上下文</param>
        /// <returns>计算结果</returns>
        public object Eval(IDCExpressionContext context)
        {
            // A null context is rejected, and a missing tree (before parsing or after Dispose)
            // raises NullReferenceException.
            if (context == null)
            {
                throw new ArgumentNullException(ExpressionStrings.ContextParameterName);
            }
            if (_RootNode == null)
            {
                throw new NullReferenceException(ExpressionStrings.RootNodeIsNull);
            }
            object result = _RootNode.Eval(context);
            // An array result is flattened into one string by joining each element's ToString with
            // ArraySeparator. For example, {1, 2, 3} gives "1" + separator + "2" + separator +
            // "3". An empty array gives null, and non-array results are returned unchanged.
            if (result is Array)
            {
                Array array = (Array)result;
                if (array.Length > 0)
                {
                    string text = string.Empty;
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (i == array.Length - 1)
                        {
                            text += array.GetValue(i).ToString();
                        }
                        else
                        {
                            text = text + array.GetValue(i).ToString() + ExpressionStrings.ArraySeparator;
                        }
                    }
                    return text;
                }
                return null;
            }
            return result;
        }
    }
}
