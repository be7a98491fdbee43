namespace RenraNia.Writer.Serialization
{
    internal static partial class WriterConstants
    {
        /// <summary>
        /// Key of an element's text in the form model's output.
        /// </summary>
        public const string TAG_Text = "WriterConstants.TAG_Text";

        /// <summary>
        /// Key of a button's click script in the form model's output.
        /// </summary>
        public const string TAG_ScriptTextForClick = "WriterConstants.TAG_ScriptTextForClick";

        /// <summary>
        /// Key of an element's width in pixels in the form model's output.
        /// </summary>
        public const string TAG_PixelWidth = "WriterConstants.TAG_PixelWidth";

        /// <summary>
        /// Key of an element's height in pixels in the form model's output.
        /// </summary>
        public const string TAG_PixelHeight = "WriterConstants.TAG_PixelHeight";

        /// <summary>
        /// Key of the HTML tag name an element is written as, in the form model's output.
        /// </summary>
        public const string ATTR_TagName = "WriterConstants.ATTR_TagName";
    }
}
