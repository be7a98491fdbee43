using System;
using System.IO;

namespace RenraNia.Writer.Controls
{
    public partial class WebWriterControlServicePageExecuter
    {
        /// <summary>
        /// Saves the posted request as a backup file in the draft folder (the debug folder when one
        /// is set), named by the time it is taken.
        /// </summary>
        /// <param name="host">the request's host</param>
        internal void SaveBackup(WebServerHost host)
        {
            string directory = string.IsNullOrEmpty(_SpecialDebugDirectory) ? _DefaultDraftDirectory : _SpecialDebugDirectory;
            host.SaveRequestFile(Path.Combine(directory, "MyBackup" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"));
        }
    }
}
