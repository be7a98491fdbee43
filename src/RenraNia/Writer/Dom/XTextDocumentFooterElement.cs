using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档页脚
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextDocumentFooterElement : XTextDocumentContentElement
    {
        public XTextDocumentFooterElement()
        {
        }

        /// <summary>
        /// Fills the Footer part of the page.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override PageContentPartyStyle PagePartyStyle
        {
            get { return PageContentPartyStyle.Footer; }
        }
    }
}
