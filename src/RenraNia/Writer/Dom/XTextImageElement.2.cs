namespace RenraNia.Writer.Dom
{
    public partial class XTextImageElement
    {
        /// <summary>
        /// Width divided by height that a resize keeps: the image's own when KeepWidthHeightRate
        /// is set.
        /// </summary>
        internal override double z0bu()
        {
            return this.KeepWidthHeightRate && this.Height > 0 ? (double) this.Width / this.Height : 0;
        }
    }
}
