using System.Collections.Generic;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Serialization.OpenXmlSerialization;
using RenraNia.Writer.Verify;
namespace zzz
{
    /// <summary>
    /// RuntimeDocumentContentStyle内容列表
    /// </summary>
    internal class ContentStyleRangeList : List<ContentStyleRange>
    {/// <summary>
        /// 初始化对象
        /// </summary>
        public ContentStyleRangeList()
        {
        }

    }
}
