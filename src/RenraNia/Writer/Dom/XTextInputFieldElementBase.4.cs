using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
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
    }
}
