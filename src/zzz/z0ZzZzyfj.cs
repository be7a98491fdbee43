namespace zzz
{
    /// <summary>
    /// Operator of an OperatorExpressionElement. The values are the operator numbers the
    /// expression parser gives (DCExpressionBinaryNode.Operator).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum z0ZzZzyfj
    {
        None = 0,
        Plus = 1,
        Minus = 2,
        Multiply = 3,
        Divide = 4,
        Mod = 5,
        And = 6,
        Or = 7,
        Greater = 8,
        GreaterEqual = 9,
        Less = 10,
        LessEqual = 11,
        NotEqual = 12,
        Equal = 13,
        Negative = 14
    }
}
