namespace RenraNia.Writer.Dom
{
    public partial class DetectResultForValueBindingModified
    {
        /// <summary>
        /// A bound value that differs from the element's current value.
        /// </summary>
        /// <param name="binding">the element's binding</param>
        /// <param name="element">the element</param>
        /// <param name="currentValue">the element's value now</param>
        /// <param name="newValue">the value the data source holds</param>
        internal DetectResultForValueBindingModified(RenraNia.Writer.Data.XDataBinding binding, XTextElement element, string currentValue, string newValue)
        {
            this._Binding = binding;
            this._Element = element;
            this._CurrentValue = currentValue;
            this._NewValue = newValue;
        }
    }
}
