using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档正文
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextDocumentBodyElement : XTextDocumentContentElement
    {
        public XTextDocumentBodyElement()
        {
        }

        /// <summary>
        /// Fills the Body part of the page.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override PageContentPartyStyle PagePartyStyle
        {
            get { return PageContentPartyStyle.Body; }
        }

        /// <summary>
        /// Whether the body carries the notice of an unregistered copy when painted in the mode
        /// given (see XTextDocument.z0edk).
        /// </summary>
        internal bool z0zfk(zzz.z0ZzZznaj mode)
        {
            XTextDocument document = this.OwnerDocument;
            return document != null && document.z0edk(mode == zzz.z0ZzZznaj.Print);
        }

        /// <summary>
        /// The body's elements were put in from outside (a merge): their owner links are fixed
        /// and the content list is built again.
        /// </summary>
        internal void z0ri()
        {
            this.FixDomState();
            this.RefreshContentLayout();
        }

        /// <summary>
        /// Before the body is laid out: a content list that is empty while the body has
        /// elements is built first.
        /// </summary>
        public void PrepareBodyLayout()
        {
            if (this.Content.Count == 0 && this.Elements != null && this.Elements.Count > 0)
            {
                this.RefreshContentLayout();
            }
        }
    }
}
