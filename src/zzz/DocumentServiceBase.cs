/*
 * Defines a base set of document operations in which every virtual member ignores its arguments
 * and returns a default: 0 for int results, null for strings, hashtables and result objects, false
 * for bool results, and nothing from ProcessTable. Each member first calls ShowUnsupportedMessage,
 * so any call not overridden by a derived class runs that routine. The class holds no fields, so
 * its members share no state and need no call order.
 */
namespace zzz
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// EditorBrowsable(Never) hides the type from editor member lists, and ComVisible(false) keeps
    /// it out of COM exposure.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class DocumentServiceBase
    {
        // Methods
        public DocumentServiceBase()
        {
        }

        /// <summary>
        /// Returns 0 without reading the document, so a caller cannot tell this default from a real
        /// result of 0.
        /// </summary>
        public virtual int ProcessDocument(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return 0;
        }

        public virtual string GetDocumentText(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        public virtual ValueValidateResultList ValidateDocument(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        public virtual int ProcessElements(XTextDocument document, XTextElementList elements)
        {
            this.ShowUnsupportedMessage();
            return 0;
        }

        public virtual void ProcessTable(XTextTableElement table)
        {
            this.ShowUnsupportedMessage();
        }

        public virtual Hashtable GetDocumentValues(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        /// <summary>
        /// The options argument is never read here.
        /// </summary>
        public virtual int ProcessElement(XTextElement element, z0ZzZzcaj options)
        {
            this.ShowUnsupportedMessage();
            return 0;
        }

        /// <summary>
        /// Makes four calls in fixed order, each on the object z0ZzZzbij.z0wdk() returns at that
        /// moment: z0ldk with ConsoleColor.Black, z0zfk with a constant cast to ConsoleColor, z0ldk
        /// with the string z0ZzZzikf.z0ndk, then z0ldk with no arguments.
        /// </summary>
        private void ShowUnsupportedMessage()
        {
            z0ZzZzbij.z0wdk().z0ldk(ConsoleColor.Black);
            z0ZzZzbij.z0wdk().z0zfk((ConsoleColor)z0ZzZzmvg.z0kqk_jiejie20250110151206);
            string message = z0ZzZzikf.z0ndk;
            z0ZzZzbij.z0wdk().z0ldk(message);
            z0ZzZzbij.z0wdk().z0ldk();
        }

        public virtual bool CheckDocument(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return false;
        }

        public virtual Hashtable GetDocumentOptions(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        public virtual int ProcessDocumentByName(XTextDocument document, string name)
        {
            this.ShowUnsupportedMessage();
            return 0;
        }

        public virtual string GetDocumentValue(XTextDocument document, string name)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        /// <summary>
        /// showMessage is not consulted, so the routine runs even when it is false.
        /// </summary>
        public virtual ValueValidateResult ValidateElement(XTextContainerElement element, bool showMessage)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        /// <summary>
        /// raiseEvent is ignored and the value is never applied.
        /// </summary>
        public virtual bool SetElementValue(XTextElement element, string value, bool raiseEvent)
        {
            this.ShowUnsupportedMessage();
            return false;
        }

        public virtual string GetDocumentInfo(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        public virtual bool SetContainerValue(XTextContainerElement element, string name, string value)
        {
            this.ShowUnsupportedMessage();
            return false;
        }

        public virtual DetectResultForValueBindingModifiedList DetectValueBindingModified(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return null;
        }

        /// <summary>
        /// Returns 0 regardless of the document's contents.
        /// </summary>
        public virtual int CountDocument(XTextDocument document)
        {
            this.ShowUnsupportedMessage();
            return 0;
        }
    }
}
