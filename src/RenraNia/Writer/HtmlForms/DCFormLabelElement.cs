/*
 * Represents a form text label whose single _Text field backs both Text and FormValue, so writing
 * either property changes what both return. The internal constructor takes the title and text from
 * an XTextLabelElement, and WriteXml passes the text under "Text" after the base values.
 */
using System;
using RenraNia.Writer.Dom;
using System.Xml.Serialization;
using RenraNia.Data;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// 网页表单中的文本标签。
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCFormLabelElement : DCFormElement 
    {
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public override void WriteXml(
            zzz.z0ZzZzvij xmlValue , bool forDocumentation = false )
        {
            // The base is called with false, so "id" is added only here when forDocumentation is
            // true.
            base.WriteXml(xmlValue, false);
            xmlValue.z0ldk(
                "Text" ,
                Text 
                );

            if (forDocumentation)
            {
                xmlValue.z0ldk("id", this.GetRuntimeID());
            }
        }

        /// <summary>
        /// 标签的文本
        /// </summary>
        [XmlIgnore()]
        public override string FormValue
        {
            // FormValue is excluded from XML serialization, so the text is serialized once,
            // through Text.
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }

        private string _Text = null;
        /// <summary>
        /// 初始化实例
        /// </summary>
        public DCFormLabelElement()
            : base()
        { }
        /// <summary>
        /// 表示当前对象的文本
        /// </summary>
        /// <returns>文本</returns>
        public override string ToString()
        {
            // A null text gives just "Label:".
            return "Label:" + this.Text;
        }
        /// <summary>
        /// 标签的文本
        /// </summary>
        [XmlElement()]
        [System.ComponentModel.DefaultValue(null)]
        public string Text
        {
            get { return this._Text; }
            set { this._Text = value; }
        }

        #region 转换代码

        internal DCFormLabelElement( XTextLabelElement lbl ) :
            base( lbl)
        {
            // The cast makes the call go to z0ldk as declared on XTextObjectElement; its result
            // becomes this element's title.
            this.SetTitle( ( ( XTextObjectElement )lbl ).z0ldk() );
            this.Text = lbl.Text;
        }

        #endregion
    }
}
