using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// Works out the value of an element's expression.
    /// </summary>
    public delegate void ElementExpressionEventHandler(object eventSender, ElementExpressionEventArgs args);
}
