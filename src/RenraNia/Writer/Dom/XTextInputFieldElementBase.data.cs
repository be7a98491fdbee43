namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
        /// <summary>
        /// Sets InnerValue, the field's value (the data binding writes it under this name).
        /// </summary>
        internal void z0kdk(string value)
        {
            this.InnerValue = value;
        }
    }
}
