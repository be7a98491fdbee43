using System;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Expression
{
    /// <summary>
    /// 二元运算符节点（含取负），其运算在 OperatorExpressionElement 中
    /// </summary>
    [ComVisible(false)]
    public class DCExpressionBinaryNode : OperatorExpressionElement
    {
        /// <summary>
        /// 运算符编号：1 加，2 减，3 乘，4 除，5 求余，6 与，7 或，8 大于，9 大于等于，
        /// 10 小于，11 小于等于，12 不等于，13 等于，14 取负
        /// </summary>
        public new int Operator
        {
            get
            {
                return this.OperatorValue();
            }
            set
            {
                this.SetOperatorValue(value);
            }
        }

        /// <summary>
        /// 运算符文本
        /// </summary>
        public string OperatorText
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// 是否为逻辑或比较运算符
        /// </summary>
        public bool IsLogicOperator
        {
            get
            {
                return this.Flag;
            }
            set
            {
                this.SetFlag(value);
            }
        }
    }
}
