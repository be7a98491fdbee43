using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档页眉
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextDocumentHeaderElement : XTextDocumentContentElement
    {
        public XTextDocumentHeaderElement()
        {
        }

        /// <summary>
        /// Fills the Header part of the page.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override PageContentPartyStyle PagePartyStyle
        {
            get { return PageContentPartyStyle.Header; }
        }
    }
}
