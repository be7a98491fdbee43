namespace zzz
{
    using RenraNia.Writer.Controls;

    /// <summary>
    /// The part of the data source selector that reads the edited element's document.
    /// </summary>
    public partial class DataSourceSelectorForm
    {
        private RenraNia.Writer.Dom.XTextElement element = null;
        /// <summary>
        /// 当前编辑的成员
        /// </summary>
        public RenraNia.Writer.Dom.XTextElement Element
        {
            get { return this.element; }
            set { this.element = value; }
        }

        partial void AddEditorSourceNames()
        {
            if (this.element != null
                && this.element.OwnerDocument != null
                && this.element.OwnerDocument.EditorControl != null)
            {
                WriterControl ctl = this.element.OwnerDocument.EditorControl;
                this.ComboSource.Items.AddRange(ctl.ListItemsBuffer.GetItemsName());
            }
        }
    }
}
