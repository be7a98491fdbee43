using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Settings of an input field: how the value is entered and where list items come from.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("FieldSettings")]
    public class InputFieldSettings : ICloneable
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public InputFieldSettings()
        {
        }

        private InputFieldEditStyle _EditStyle = InputFieldEditStyle.Text;
        /// <summary>
        /// How the user enters the value (text, drop-down list, date ...)
        /// </summary>
        [DefaultValue(InputFieldEditStyle.Text)]
        public InputFieldEditStyle EditStyle
        {
            get
            {
                return this._EditStyle;
            }
            set
            {
                this._EditStyle = value;
            }
        }

        private bool _MultiSelect = false;
        /// <summary>
        /// Whether several list items may be selected
        /// </summary>
        [DefaultValue(false)]
        public bool MultiSelect
        {
            get
            {
                return this._MultiSelect;
            }
            set
            {
                this._MultiSelect = value;
            }
        }

        private RenraNia.Writer.Data.ListSourceInfo _ListSource = null;
        /// <summary>
        /// Where the list items come from
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Data.ListSourceInfo ListSource
        {
            get
            {
                return this._ListSource;
            }
            set
            {
                this._ListSource = value;
            }
        }

        private InputFieldListItemList _ListItems = null;
        /// <summary>
        /// List items kept in the settings themselves
        /// </summary>
        [DefaultValue(null)]
        public InputFieldListItemList ListItems
        {
            get
            {
                return this._ListItems;
            }
            set
            {
                this._ListItems = value;
            }
        }

        private bool _DynamicListItems = false;
        /// <summary>
        /// Whether the list items are loaded each time the list opens
        /// </summary>
        [DefaultValue(false)]
        public bool DynamicListItems
        {
            get
            {
                return this._DynamicListItems;
            }
            set
            {
                this._DynamicListItems = value;
            }
        }

        private bool _GetValueOrderByTime = false;
        /// <summary>
        /// Whether values are ordered by the time they were chosen
        /// </summary>
        [DefaultValue(false)]
        public bool GetValueOrderByTime
        {
            get
            {
                return this._GetValueOrderByTime;
            }
            set
            {
                this._GetValueOrderByTime = value;
            }
        }

        private string _ListValueFormatString = null;
        /// <summary>
        /// Format of a selected item's value
        /// </summary>
        [DefaultValue(null)]
        public string ListValueFormatString
        {
            get
            {
                return this._ListValueFormatString;
            }
            set
            {
                this._ListValueFormatString = value;
            }
        }

        private string _ListValueSeparatorChar = null;
        /// <summary>
        /// Separator between several selected values
        /// </summary>
        [DefaultValue(null)]
        public string ListValueSeparatorChar
        {
            get
            {
                return this._ListValueSeparatorChar;
            }
            set
            {
                this._ListValueSeparatorChar = value;
            }
        }

        private bool _MultiColumn = false;
        /// <summary>
        /// Whether the list shows several columns
        /// </summary>
        [DefaultValue(false)]
        public bool MultiColumn
        {
            get
            {
                return this._MultiColumn;
            }
            set
            {
                this._MultiColumn = value;
            }
        }

        private bool _RepulsionForGroup = false;
        /// <summary>
        /// Whether items of one group exclude each other
        /// </summary>
        [DefaultValue(false)]
        public bool RepulsionForGroup
        {
            get
            {
                return this._RepulsionForGroup;
            }
            set
            {
                this._RepulsionForGroup = value;
            }
        }

        /// <summary>
        /// Copy the settings. The list source and list items are shared with the copy.
        /// </summary>
        public InputFieldSettings Clone()
        {
            return (InputFieldSettings)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
        /// <summary>
        /// Edit style as its integer value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ddk()
        {
            return (int)this.EditStyle;
        }

        /// <summary>
        /// Set the edit style from its integer value
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(int editStyle)
        {
            this.EditStyle = (InputFieldEditStyle)editStyle;
        }

        #region accessors the serializers use
        #endregion accessors the serializers use

    }
}
