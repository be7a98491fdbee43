namespace RenraNia.Writer.Serialization
{
    /// <summary>
    /// Names the writer's formats share.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class WriterConstants
    {
        /// <summary>
        /// Start of the class name of an RTF object that holds an element, followed by the
        /// element's type name.
        /// </summary>
        public const string ElementTypePrefix = "WriterConstants.ElementTypePrefix";

        /// <summary>
        /// The name of the RTF format: the RTF handler's name.
        /// </summary>
        public static readonly string RtfFormat = zzz.z0ZzZzvdj.z0gwk;
    }
}
