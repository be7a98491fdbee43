namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextCheckBoxElementBase
    {
        /// <summary>
        /// Called before the HTML reader sets the box's values from its markup; the box keeps no
        /// state to reset, so it changes nothing.
        /// </summary>
        internal void z0vdk()
        {
        }
    }
}
