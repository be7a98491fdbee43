using System;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// 网页表单中的输入域，由文档中的一个输入域元素生成。
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DCFormInputElement : DCFormElement
    {
        /// <summary>
        /// 初始化实例
        /// </summary>
        public DCFormInputElement()
            : base()
        {
        }

        #region 转换代码

        /// <summary>
        /// Takes the field's text, inner value, background text, edit style and list items.
        /// </summary>
        internal DCFormInputElement(XTextInputFieldElement field)
            : base(field)
        {
            this._Text = field.Text;
            this._InnerValue = field.InnerValue;
            this._BackgroundText = field.BackgroundText;
            if (field.FieldSettings != null)
            {
                this._EditType = field.FieldSettings.EditStyle;
                if (field.FieldSettings.ListSource != null)
                {
                    this._ListItems = field.FieldSettings.ListSource.Items;
                }
            }
        }

        #endregion

        private string _Text = null;
        /// <summary>
        /// 输入域的文本
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public string Text
        {
            get { return this._Text; }
            set { this._Text = value; }
        }

        private string _InnerValue = null;
        /// <summary>
        /// 输入域的内部值
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public string InnerValue
        {
            get { return this._InnerValue; }
            set { this._InnerValue = value; }
        }

        private string _BackgroundText = null;
        /// <summary>
        /// 背景文字（输入域为空时显示的提示文字）
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public string BackgroundText
        {
            get { return this._BackgroundText; }
            set { this._BackgroundText = value; }
        }

        private string _LabelText = null;
        /// <summary>
        /// 显示在输入框前的标签文字
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public string LabelText
        {
            get { return this._LabelText; }
            set { this._LabelText = value; }
        }

        private string _UnitText = null;
        /// <summary>
        /// 显示在输入框后的单位文字
        /// </summary>
        [XmlElement]
        [DefaultValue(null)]
        public string UnitText
        {
            get { return this._UnitText; }
            set { this._UnitText = value; }
        }

        private InputFieldEditStyle _EditType = InputFieldEditStyle.Text;
        /// <summary>
        /// 编辑方式，决定生成的HTML控件
        /// </summary>
        [XmlElement]
        [DefaultValue(InputFieldEditStyle.Text)]
        public InputFieldEditStyle EditType
        {
            get { return this._EditType; }
            set { this._EditType = value; }
        }

        private bool _Multiline = false;
        /// <summary>
        /// 是否多行输入（生成 textarea）
        /// </summary>
        [XmlElement]
        [DefaultValue(false)]
        public bool Multiline
        {
            get { return this._Multiline; }
            set { this._Multiline = value; }
        }

        private ListItemCollection _ListItems = null;
        /// <summary>
        /// 下拉列表项目
        /// </summary>
        [XmlArrayItem("Item", typeof(ListItem))]
        [DefaultValue(null)]
        public ListItemCollection ListItems
        {
            get { return this._ListItems; }
            set { this._ListItems = value; }
        }

        /// <summary>
        /// The value a form posts for this input: its text.
        /// </summary>
        [XmlIgnore]
        public override string FormValue
        {
            get { return this._Text; }
            set { this._Text = value; }
        }

        /// <summary>
        /// Writes the values every form element writes, then the input's text (the value a form
        /// posts for it), so a list of the form's fields holds each field's value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteXml(zzz.z0ZzZzvij writer, bool includeOuterXml = false)
        {
            base.WriteXml(writer, includeOuterXml);
            writer.z0ldk(RenraNia.Writer.Serialization.WriterConstants.TAG_Text, this.Text);
        }

        /// <summary>
        /// Writes a posted value into the document's field (found by inner id when this model was
        /// read back without its element). Returns 1 when the field's text changed, else 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int ApplyFormValue(string value, XTextDocument document)
        {
            XTextInputFieldElement field = this.textElement as XTextInputFieldElement;
            if (field == null && document != null)
            {
                field = document.GetElementByInnerid(this.InnerID) as XTextInputFieldElement;
            }
            this._Text = value;
            if (field == null || field.Text == value)
            {
                return 0;
            }
            field.SetInnerTextFast(value);
            return 1;
        }

        /// <summary>
        /// 表示当前对象的文本
        /// </summary>
        public override string ToString()
        {
            return "Input:" + this.Name + "=" + this._Text;
        }
    }
}
