namespace RenraNia.Writer
{
    public partial class DocumentOptions
    {
        /// <summary>
        /// Sets the behaviour setting that merging turns on or off before the merged document is
        /// rendered (the setting kept by DocumentBehaviorOptions.z0ldk).
        /// </summary>
        internal void SetEnabled(bool value)
        {
            this.BehaviorOptions.z0ldk(value);
        }
    }
}
