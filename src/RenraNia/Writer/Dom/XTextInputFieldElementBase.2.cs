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

        /// <summary>
        /// The text shown for a value: the text of the field's list item holding that value, else
        /// the value itself (the data binding passes showError false).
        /// </summary>
        internal string z0iu(string value, bool showError)
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            RenraNia.Writer.Data.ListSourceInfo source = field == null ? null : field.ListSource;
            if (source != null)
            {
                RenraNia.Writer.Data.ListItemCollection items = source.RuntimeItems ?? source.Items;
                if (items != null)
                {
                    foreach (RenraNia.Writer.Data.ListItem item in items)
                    {
                        if (item != null && item.Value == value)
                        {
                            return item.Text;
                        }
                    }
                }
            }
            return value;
        }
    }
}
