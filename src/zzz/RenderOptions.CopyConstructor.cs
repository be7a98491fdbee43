namespace zzz
{
    internal partial class RenderOptions
    {
        /// <summary>
        /// A copy of another format (RenderOptions.Clone, CreateDefault).
        /// </summary>
        internal RenderOptions(RenderOptions source)
        {
            this.enabled = source.enabled;
            this.kind = source.kind;
            this.value = source.value;
            this.firstRatio = source.firstRatio;
            this.secondRatio = source.secondRatio;
            this.mode = source.mode;
            this.style = source.style;
            this.firstItem = source.firstItem;
            this.secondItem = source.secondItem;
        }
    }
}
