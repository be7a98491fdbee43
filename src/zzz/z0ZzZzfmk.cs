using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// The copy-source handler of a document (DocumentEditorAPIExtImpl.CreateFieldHandler):
    /// containers whose CopySource names another element take their content from it.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzfmk : z0ZzZzoaj
    {
        private readonly XTextDocument document;

        /// <summary>
        /// The handler of a document.
        /// </summary>
        public z0ZzZzfmk(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            this.document = document;
        }

        /// <summary>
        /// A container was inserted or its content changed: it takes its own source's content
        /// (when its CopySource names one), and every container whose CopySource names it takes
        /// its content.
        /// </summary>
        public override void z0fx(XTextElement element)
        {
            XTextContainerElement container = element as XTextContainerElement;
            if (container == null)
            {
                return;
            }
            CopySourceInfo info = container.CopySource;
            if (info != null && !string.IsNullOrEmpty(info.SourceID))
            {
                XTextElement source = this.document.GetElementById(info.SourceID);
                if (source != null && source != container)
                {
                    Copy(source, container, info);
                }
            }
            if (string.IsNullOrEmpty(container.ID))
            {
                return;
            }
            foreach (XTextElement item in this.document.GetElementsByType(typeof(XTextContainerElement)))
            {
                XTextContainerElement target = (XTextContainerElement)item;
                CopySourceInfo targetInfo = target.CopySource;
                if (target != container && targetInfo != null && targetInfo.SourceID == container.ID)
                {
                    Copy(container, target, targetInfo);
                }
            }
        }

        /// <summary>
        /// Copies the source's property named SourcePropertyName (its text when none is named)
        /// into the target's property named DescPropertyName (its text when none is named).
        /// </summary>
        private static void Copy(XTextElement source, XTextContainerElement target, CopySourceInfo info)
        {
            object value = string.IsNullOrEmpty(info.SourcePropertyName)
                ? source.Text
                : z0ZzZzibj.z0zfk(source, info.SourcePropertyName, false);
            if (string.IsNullOrEmpty(info.DescPropertyName))
            {
                string text = value == null ? string.Empty : Convert.ToString(value);
                if (target.Text != text)
                {
                    target.SetEditorTextExt(text, DomAccessFlags.None, false, true);
                }
            }
            else
            {
                z0ZzZzibj.z0ldk(target, info.DescPropertyName, value, false);
            }
        }
    }
}
