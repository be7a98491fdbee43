using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档首页页眉
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextDocumentHeaderForFirstPageElement : XTextDocumentContentElement
    {
        public XTextDocumentHeaderForFirstPageElement()
        {
        }

        /// <summary>
        /// Fills the HeaderForFirstPage part of the page.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override PageContentPartyStyle PagePartyStyle
        {
            get { return PageContentPartyStyle.HeaderForFirstPage; }
        }
    }
}
