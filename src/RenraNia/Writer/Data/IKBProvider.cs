using System;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 知识库服务：makes elements from knowledge base entries and reads their content. The
    /// members are those DefaultKBProvider gives.
    /// </summary>
    [ComVisible(false)]
    public interface IKBProvider
    {
        void CreateElements(CreateElementsByKBEntryEventArgs args);

        KBEntryList GetSubEntries(WriterAppHost host, KBEntry root);

        byte[] GetDocumentContent(
            CreateElementsByKBEntryEventArgs args,
            RenraNia.Writer.WriterAppHost host,
            string sourceURL,
            ref string format,
            string baseURL,
            IFileSystem baseFileSystem,
            KBEntry entry);
    }
}
