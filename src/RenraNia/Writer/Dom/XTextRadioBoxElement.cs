using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Radio box element: checking it unchecks the other radio boxes of its group
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XRadioBox")]
    public class XTextRadioBoxElement : XTextCheckBoxElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextRadioBoxElement()
        {
            this.ControlStyle = CheckBoxControlStyle.RadioBox;
        }
        #region accessors the serializers use
        /// <summary>
        /// AutoHeightForMultiline (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0adk()
        {
            return this.AutoHeightForMultiline;
        }

        /// <summary>
        /// Readonly (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0bdk_caldavel20250110151206()
        {
            return this.Readonly;
        }

        /// <summary>
        /// Readonly (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0bdk_jiejie20250110151206()
        {
            return this.Readonly;
        }

        /// <summary>
        /// CheckAlignLeft (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0cdk()
        {
            return this.CheckAlignLeft;
        }

        /// <summary>
        /// CheckBoxVisible (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ddk()
        {
            return this.CheckBoxVisible;
        }

        /// <summary>
        /// BringoutToSave (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0dsk()
        {
            return this.BringoutToSave;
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
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Checked (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0hdk()
        {
            return this.Checked;
        }

        /// <summary>
        /// CaptionAlign (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.StringAlignment z0hsk()
        {
            return this.CaptionAlign;
        }

        /// <summary>
        /// Requried (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0idk()
        {
            return this.Requried;
        }

        /// <summary>
        /// Multiline (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0jdk()
        {
            return this.Multiline;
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
        /// Set Multiline (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(bool value)
        {
            this.Multiline = value;
        }

        /// <summary>
        /// ReferencedDataName (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0odk()
        {
            return this.ReferencedDataName;
        }

        /// <summary>
        /// PrintTextForUnChecked (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0rdk()
        {
            return this.PrintTextForUnChecked;
        }

        /// <summary>
        /// DefaultCheckedForValueBinding (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0sdk()
        {
            return this.DefaultCheckedForValueBinding;
        }

        /// <summary>
        /// CanBeReferenced (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ssk()
        {
            return this.CanBeReferenced;
        }

        /// <summary>
        /// CheckboxVisibility (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.RenderVisibility z0udk()
        {
            return this.CheckboxVisibility;
        }

        /// <summary>
        /// PrintTextForChecked (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ydk()
        {
            return this.PrintTextForChecked;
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
        #endregion accessors the serializers use

    }
}
