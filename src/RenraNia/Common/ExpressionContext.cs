using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Settings an element gives for evaluating its expressions: the text the expression is read
    /// from, whether names are matched case-sensitively, and whether unknown variables are created.
    /// </summary>
    [ComVisible(false)]
    public class ExpressionContext
    {
        /// <summary>
        /// Text of the expression.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Whether names in the text are matched case-sensitively.
        /// </summary>
        public bool TextCaseSensitive { get; set; }

        /// <summary>
        /// Whether a variable that is not known is created on first use.
        /// </summary>
        public bool AutoCreateVariables { get; set; }
    }
}
