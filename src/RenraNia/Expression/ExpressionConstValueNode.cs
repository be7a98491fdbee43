using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Expression
{
    /// <summary>
    /// 常量值节点
    /// </summary>
    [ComVisible(false)]
    public class ExpressionConstValueNode : DCExpressionNode
    {
        private readonly EnumExpressionValueType _ValueType;

        private readonly bool _BooleanValue;

        private readonly double _NumberValue;

        private readonly string _StringValue;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="value">常量值：布尔值、数值、字符串或空引用</param>
        /// <param name="valueType">常量值的类型</param>
        public ExpressionConstValueNode(object value, EnumExpressionValueType valueType)
        {
            this._ValueType = valueType;
            switch (valueType)
            {
                case EnumExpressionValueType.Boolean:
                    this._BooleanValue = Convert.ToBoolean(value);
                    break;
                case EnumExpressionValueType.Number:
                    this._NumberValue = Convert.ToDouble(value);
                    break;
                case EnumExpressionValueType.String:
                    this._StringValue = Convert.ToString(value);
                    break;
            }
        }

        /// <summary>
        /// 常量值的类型
        /// </summary>
        public EnumExpressionValueType ValueType
        {
            get
            {
                return this._ValueType;
            }
        }

        /// <summary>
        /// 布尔值
        /// </summary>
        public bool BooleanValue
        {
            get
            {
                return this._BooleanValue;
            }
        }

        /// <summary>
        /// 数值
        /// </summary>
        public double NumberValue
        {
            get
            {
                return this._NumberValue;
            }
        }

        /// <summary>
        /// 字符串值
        /// </summary>
        public string StringValue
        {
            get
            {
                return this._StringValue;
            }
        }

        /// <summary>
        /// 返回常量值：bool、double、string，空值类型返回空引用
        /// </summary>
        public override object Eval(IDCExpressionContext context)
        {
            switch (this._ValueType)
            {
                case EnumExpressionValueType.Boolean:
                    return this._BooleanValue;
                case EnumExpressionValueType.Number:
                    return this._NumberValue;
                case EnumExpressionValueType.String:
                    return this._StringValue;
            }
            return null;
        }

        public override void WriteDebugText(int level, StringBuilder builder)
        {
            builder.AppendLine(new string(' ', level * 3) + this.ToString());
        }

        public override string ToString()
        {
            switch (this._ValueType)
            {
                case EnumExpressionValueType.Boolean:
                    return this._BooleanValue ? ExpressionStrings.TrueText : ExpressionStrings.FalseText;
                case EnumExpressionValueType.Number:
                    return this._NumberValue.ToString(CultureInfo.InvariantCulture);
                case EnumExpressionValueType.String:
                    return "\"" + this._StringValue + "\"";
            }
            return ExpressionStrings.NullText;
        }
    }
}
