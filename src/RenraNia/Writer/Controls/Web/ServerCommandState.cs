namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// State the server commands share across requests.
    /// </summary>
    internal static class ServerCommandState
    {
        /// <summary>
        /// Set while a command's work has been broken off; a command that starts the editor
        /// afresh (GetControlHtmlCommand) clears it.
        /// </summary>
        internal static bool Interrupted = false;
    }
}
