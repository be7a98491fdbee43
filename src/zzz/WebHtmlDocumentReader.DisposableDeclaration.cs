namespace zzz
{
    using System;
    
    
    internal partial class WebHtmlDocumentReader : System.IDisposable
    {
    }
}
