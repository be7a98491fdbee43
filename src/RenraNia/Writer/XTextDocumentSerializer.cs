using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// The document serializer's version text. It is not in the code base, so it holds its own
    /// qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [ComVisible(false)]
    public partial class XTextDocumentSerializer
    {
        public const string DOCSERVER_VERSION_20240907 = "XTextDocumentSerializer.DOCSERVER_VERSION_20240907";
    }
}
