namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        /// <summary>
        /// Height of the header rows, which repeat at the top of every page the table runs on.
        /// </summary>
        internal new float z0ydk()
        {
            float height = 0f;
            foreach (XTextTableRowElement row in this.HeaderRows)
            {
                height += row.Height;
            }
            return height;
        }
    }
}
