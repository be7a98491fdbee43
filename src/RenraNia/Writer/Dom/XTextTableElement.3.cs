namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        /// <summary>
        /// The cells' span state worked out again after rows came or went (the data binding
        /// calls it before and after it swaps the table's rows).
        /// </summary>
        internal void z0vdk()
        {
            this.UpdateCellSpanState();
        }

        /// <summary>
        /// Before the data binding keeps the template rows as a snapshot: owner links fixed and
        /// the span state worked out again, so the snapshot holds the rows as they stand.
        /// </summary>
        internal void z0ri()
        {
            this.FixDomState();
            this.UpdateCellSpanState();
        }
    }
}
