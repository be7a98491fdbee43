namespace RenraNia.Writer.Dom
{
    public partial class XTextPieElement
    {
        /// <summary>
        /// Whether the pie may be filled from a data source (the same feature gate as the chart's).
        /// </summary>
        internal virtual bool z0hdk()
        {
            return zzz.z0ZzZzzaj.z0zfk(180);
        }
    }
}
