using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Sign element: marks where a signature covers the content
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XSign")]
    public class XTextSignElement : XTextElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextSignElement()
        {
        }

        private int _ElementFlags = 0;
        /// <summary>
        /// Free flags of the element
        /// </summary>
        [DefaultValue(0)]
        public int ElementFlags
        {
            get
            {
                return this._ElementFlags;
            }
            set
            {
                this._ElementFlags = value;
            }
        }

        /// <summary>
        /// Free flags of the element
        /// </summary>
        public int GetElementFlags()
        {
            return this._ElementFlags;
        }
    }
}
