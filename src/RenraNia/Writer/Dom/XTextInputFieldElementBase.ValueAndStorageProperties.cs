using System.ComponentModel;
using System.Drawing;
using System;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {

        /// <summary>
        /// The text shown for a value: the text of the field's list item holding that value, else
        /// the value itself (the data binding passes showError false).
        /// </summary>
        internal string z0iu(string value, bool showError)
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            RenraNia.Writer.Data.ListSourceInfo source = field == null ? null : field.ListSource;
            if (source != null)
            {
                RenraNia.Writer.Data.ListItemCollection items = source.RuntimeItems ?? source.Items;
                if (items != null)
                {
                    foreach (RenraNia.Writer.Data.ListItem item in items)
                    {
                        if (item != null && item.Value == value)
                        {
                            return item.Text;
                        }
                    }
                }
            }
            return value;
        }

        private StringAlignment _Alignment = StringAlignment.Near;
        /// <summary>
        /// Alignment of the field (both storage formats write and read it for every input field)
        /// </summary>
        [DefaultValue(StringAlignment.Near)]
        public StringAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }

        private string _PostValue = null;
        /// <summary>
        /// Text that follows the field's value (the XML serializers write and read it under
        /// z0ZzZzzzg.z0cak, "PostValue" in the readable writer)
        /// </summary>
        [DefaultValue(null)]
        public string PostValue
        {
            get
            {
                return this._PostValue;
            }
            set
            {
                this._PostValue = value;
            }
        }

        private string _ValueListItems = null;
        /// <summary>
        /// The field's value list items as text (the XML serializers write and read it under
        /// z0ZzZzmlf.z0uak, "ValueListItems" in the readable writer)
        /// </summary>
        [DefaultValue(null)]
        public string ValueListItems
        {
            get
            {
                return this._ValueListItems;
            }
            set
            {
                this._ValueListItems = value;
            }
        }

        private bool _CanBeViewEncryedText = true;
        /// <summary>
        /// Whether the field's text may be shown encrypted (the XML serializers write it under
        /// z0ZzZzmgf.z0ssk, "CanBeViewEncryedText" in the readable writer, when false, and read it)
        /// </summary>
        [DefaultValue(true)]
        public bool CanBeViewEncryedText
        {
            get
            {
                return this._CanBeViewEncryedText;
            }
            set
            {
                this._CanBeViewEncryedText = value;
            }
        }

        /// <summary>
        /// Set the text of the start border element: the start border text, which GetStartText
        /// returns when it is set
        /// </summary>
        public override void SetStartText(string text)
        {
            this.StartBorderText = text;
        }

        private string _z0oij = null;
        /// <summary>
        /// Text value the storage formats keep under the attribute key z0oij
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0cdk()
        {
            return this._z0oij;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0oij
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this._z0oij = value;
        }

        private string _z0jik = null;
        /// <summary>
        /// Text value the storage formats keep under the attribute key z0jik
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0ydk()
        {
            return this._z0jik;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0jik
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this._z0jik = value;
        }

        /// <summary>
        /// Set how the content is hidden when viewed, kept under the attribute key z0fgj; the field
        /// kinds that read it through here have no such setting (their z0qsk() answers None), so it is not kept
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(int value)
        {
        }

        private int _z0kdj = (int)DCBooleanValue.Inherit;
        /// <summary>
        /// The three-state value (a DCBooleanValue number, Inherit when not set) the storage formats keep
        /// under the attribute key z0kdj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int z0ndk()
        {
            return this._z0kdj;
        }

        /// <summary>
        /// Set the three-state value kept under the attribute key z0kdj (the field base's z0ldk(int) is its
        /// border state)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0ldk(int value)
        {
            this._z0kdj = value;
        }

        /// <summary>
        /// TabStop as the storage formats write it under the attribute key z0bmj: an input field's own
        /// setting, true for the field kinds that have none (z0zfk(bool) sets it)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0hsk()
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            return field == null || field.TabStop != DCBooleanValue.False;
        }
    }
}
