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
        #region accessors the serializers use
        /// <summary>
        /// JavaScriptForDoubleClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fdk()
        {
            return this.JavaScriptForDoubleClick;
        }

        /// <summary>
        /// Set JavaScriptForClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0fdk(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Deleteable (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0gdk()
        {
            return this.Deleteable;
        }

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set ToolTip (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this.ToolTip = value;
        }

        /// <summary>
        /// EmitDataFieldName (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0kdk()
        {
            return this.EmitDataFieldName;
        }

        /// <summary>
        /// ToolTip (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ldk()
        {
            return this.ToolTip;
        }

        /// <summary>
        /// Set JavaScriptForDoubleClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this.JavaScriptForDoubleClick = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// UserFlags (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0rdk()
        {
            return this.UserFlags;
        }

        /// <summary>
        /// JavaScriptForClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0sdk()
        {
            return this.JavaScriptForClick;
        }

        /// <summary>
        /// ValueExpression (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0udk()
        {
            return this.ValueExpression;
        }

        /// <summary>
        /// Set EmitDataSource (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Data.DCEmitDataSource value)
        {
            this.EmitDataSource = value;
        }

        /// <summary>
        /// Set PropertyExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Dom.PropertyExpressionInfoList value)
        {
            this.PropertyExpressions = value;
        }

        /// <summary>
        /// Set Deleteable (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this.Deleteable = value;
        }
        #endregion accessors the serializers use

    }
}
