namespace RenraNia.Writer.Controls.Web
{
    public partial class WebServerCommand
    {
        /// <summary>
        /// A step the HTML writer takes while it fills its image-format tables the first time; no
        /// caller shows an effect of it, so it does nothing.
        /// </summary>
        internal static void z0kdk()
        {
        }
    }
}
