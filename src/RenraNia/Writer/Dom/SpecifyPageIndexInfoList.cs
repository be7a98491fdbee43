using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// List of page numbers a page-info element shows on given pages
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    public class SpecifyPageIndexInfoList : List<SpecifyPageIndexInfo>
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public SpecifyPageIndexInfoList()
        {
        }
    }
}
