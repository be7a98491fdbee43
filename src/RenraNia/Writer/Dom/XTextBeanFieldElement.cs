using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using RenraNia.Common;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 实体域
    /// </summary>
    [DCPublishAPI]
    [XmlType("XBean")]
    [Serializable()]
    [ComVisible(false)]
    [DebuggerDisplay("Bean:{ID}:{DataSource}")]
    [ToolboxBitmap(typeof(XTextBeanFieldElement))]
    [zzz.z0ZzZzgmj(zzz.z0ZzZzgcj.z0animj)]
    public class XTextBeanFieldElement : XTextFieldElementBase
    {
    }
}
