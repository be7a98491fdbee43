using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档首页页脚
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextDocumentFooterForFirstPageElement : XTextDocumentContentElement
    {
        public XTextDocumentFooterForFirstPageElement()
        {
        }

        /// <summary>
        /// Fills the FooterForFirstPage part of the page.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override PageContentPartyStyle PagePartyStyle
        {
            get { return PageContentPartyStyle.FooterForFirstPage; }
        }
    }
}
