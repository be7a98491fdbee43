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
        /// <summary>
        /// Whether documents look for sign elements at all
        /// </summary>
        public static bool Enabled = true;

        #region accessors the serializers use
        /// <summary>
        /// StyleIndex (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0kdk()
        {
            return this.StyleIndex;
        }

        /// <summary>
        /// Set StyleIndex (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(int value)
        {
            this.StyleIndex = value;
        }
        #endregion accessors the serializers use

    }
}
