namespace RenraNia.Writer.Controls
{
    using System.Web;

    /// <summary>
    /// Helpers of the web writer's server commands.
    /// </summary>
    internal static class WebWriterUtils
    {
        /// <summary>
        /// Escapes a text written straight into a response that the client script reads as a
        /// string: quotes, backslashes, line breaks and control characters.
        /// </summary>
        /// <param name="text">文本</param>
        internal static string EscapeResponse(string text)
        {
            return HttpUtility.JavaScriptStringEncode(text);
        }
    }
}
