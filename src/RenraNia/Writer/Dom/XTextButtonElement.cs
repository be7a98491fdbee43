using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Button element: runs a command or a script when clicked
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XButton")]
    public class XTextButtonElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextButtonElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.Button;
            }
        }

        private bool _AutoSize = false;
        /// <summary>
        /// Whether the button takes the size of its text
        /// </summary>
        [DefaultValue(false)]
        public bool AutoSize
        {
            get
            {
                return this._AutoSize;
            }
            set
            {
                this._AutoSize = value;
            }
        }

        private string _CommandName = null;
        /// <summary>
        /// Name of the editor command the button runs
        /// </summary>
        [DefaultValue(null)]
        public string CommandName
        {
            get
            {
                return this._CommandName;
            }
            set
            {
                this._CommandName = value;
            }
        }

        private bool _PrintAsText = false;
        /// <summary>
        /// Whether the button is printed as plain text
        /// </summary>
        [DefaultValue(false)]
        public bool PrintAsText
        {
            get
            {
                return this._PrintAsText;
            }
            set
            {
                this._PrintAsText = value;
            }
        }

        private string _ScriptTextForClick = null;
        /// <summary>
        /// Script run when the button is clicked
        /// </summary>
        [DefaultValue(null)]
        public string ScriptTextForClick
        {
            get
            {
                return this._ScriptTextForClick;
            }
            set
            {
                this._ScriptTextForClick = value;
            }
        }

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the button is selected in the web client
        /// </summary>
        [Browsable(false)]
        public bool WebClientSelected
        {
            get
            {
                return this._WebClientSelected;
            }
            set
            {
                this._WebClientSelected = value;
            }
        }

        private string _Text = null;
        /// <summary>
        /// Text on the button
        /// </summary>
        [DefaultValue(null)]
        public override string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
    }
}
