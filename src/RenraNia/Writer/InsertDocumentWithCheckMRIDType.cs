using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 插入文档时检查病历号的方式; values are stored by number
    /// </summary>
    [ComVisible(true)]
    public enum InsertDocumentWithCheckMRIDType
    {
    }
}
