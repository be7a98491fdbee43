/*
 * Records one protected piece of document content: the element, a content string and a reason
 * value. The constructor fills all three fields, and the public properties allow later changes.
 * The internal GetElement and GetContent read the same backing fields as the Element and Content
 * properties, so both routes always agree.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using zzz;
using RenraNia.Writer.Localization;
namespace zzz
{
    [System.Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class  ContentProtectedInfo
    {
        /// <summary>
        /// Arguments are stored without checks, so element and content may be null.
        /// </summary>
        public ContentProtectedInfo(XTextElement  element, string content, z0ZzZzaqj  protectedReason)
        {
            this._Element = element;
            this._Content = content;
            this._ReadonlyReason = protectedReason;
        }
        private z0ZzZzaqj _ReadonlyReason = default(z0ZzZzaqj);
        /// <summary>
        /// This returns the same field as the Element getter, and ContentProtectedInfoList uses it
        /// for lookups and for building messages.
        /// </summary>
        internal XTextElement GetElement()
        {
            return _Element;
        }
        internal string GetContent()
        {
            return _Content;
        } 
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
            set
            {
                _Element = value;
            }
        } 
        XTextElement _Element = null;
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        } 
        string _Content = null;
        public z0ZzZzaqj ReadonlyReason
        {
            get
            {
                return _ReadonlyReason;
            }
            set
            {
                _ReadonlyReason = value;
            }
        }
    }
}
