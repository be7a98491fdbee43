namespace RenraNia.Writer.Controls
{
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// The script resource name a requested script name stands for; no aliases are registered,
        /// so it is the requested name itself.
        /// </summary>
        internal static string z0hdk(string scriptName)
        {
            return scriptName;
        }
    }
}
