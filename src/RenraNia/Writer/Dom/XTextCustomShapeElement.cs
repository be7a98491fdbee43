using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Custom shape element: an object drawn by a handler the host registers
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XCustomShape")]
    public class XTextCustomShapeElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextCustomShapeElement()
        {
        }

        private int _ChartPageIndex = 0;
        /// <summary>
        /// Page of the chart the shape shows
        /// </summary>
        [DefaultValue(0)]
        public int ChartPageIndex
        {
            get
            {
                return this._ChartPageIndex;
            }
            set
            {
                this._ChartPageIndex = value;
            }
        }

        private string _DrawContentHandlerName = null;
        /// <summary>
        /// Name of the handler that draws the shape
        /// </summary>
        [DefaultValue(null)]
        public string DrawContentHandlerName
        {
            get
            {
                return this._DrawContentHandlerName;
            }
            set
            {
                this._DrawContentHandlerName = value;
            }
        }
    }
}
