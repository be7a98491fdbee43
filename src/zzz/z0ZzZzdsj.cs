using System;

namespace zzz
{
    /// <summary>
    /// What a format handler can do. Handlers name the same bits under several names; each bit
    /// stands once below with its other names beside it.
    /// </summary>
    [Flags]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzdsj
    {
        /// <summary>
        /// Nothing: the handler is not offered in the format lists.
        /// </summary>
        _DefaultValue = 0,
        z0hc = _DefaultValue,

        /// <summary>
        /// Can load a document.
        /// </summary>
        SupportRead = 1,
        Readable = SupportRead,
        Load = SupportRead,
        z0gsk = SupportRead,
        z0gak = SupportRead,
        z0ok = SupportRead,

        /// <summary>
        /// Can save a document.
        /// </summary>
        SupportWrite = 2,
        Writeable = SupportWrite,
        Save = SupportWrite,
        z0isk = SupportWrite,
        z0idk = SupportWrite,
        z0pdk = SupportWrite,

        /// <summary>
        /// Reads and writes text (a TextReader or TextWriter), not only bytes.
        /// </summary>
        SupportText = 4,
        Extentable = SupportText,
        Delete = SupportText,
        z0fsk = SupportText,

        /// <summary>
        /// Offered in the file dialogs' format lists.
        /// </summary>
        SupportList = 8,
        Formatable = SupportList,
        List = SupportList,
        z0hsk = SupportList
    }
}
