namespace zzz
{
    using System;
    using System.Windows.Forms;
    using RenraNia.TemperatureChart;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Stores one page's content version: its page index, then its version label.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.PageContentVersionInfo info)
        {
            writer.z0ldk(z0ZzZzvmk.z0trk, info.PageIndex);
            writer.z0ldk(z0ZzZzvmk.z0zmj, info.Version);
        }
    }

}
