using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextRadioBoxElement
    {
        /// <summary>
        /// The true/false state kept under the attribute key z0ztk (written only when true; the box's name is
        /// XTextObjectElement.z0pdk())
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0pdk()
        {
            return this._z0ztk;
        }

        /// <summary>
        /// Set the additional text (the JSON reader calls this; z0zdk() gives it)
        /// </summary>
        public void SetAdditionalText(string value)
        {
            this._z0ftk = value;
        }

        /// <summary>
        /// Set the true/false state the JSON reader reads (z0pdk() gives it)
        /// </summary>
        public void SetElementBooleanState(bool value)
        {
            this._z0ztk = value;
        }

        /// <summary>
        /// Set the visual style from its number (the JSON reader calls this)
        /// </summary>
        public void SetElementEnumValue(int value)
        {
            this.VisualStyle = (CheckBoxVisualStyle)value;
        }

        /// <summary>
        /// Set the text (the JSON reader calls this)
        /// </summary>
        public void SetElementTextValue(string value)
        {
            this.Text = value;
        }

        private string _ElementStringOption = null;
        /// <summary>
        /// Set a text option the JSON reader reads for the radio box; kept as read
        /// </summary>
        public void SetElementStringOption(string value)
        {
            this._ElementStringOption = value;
        }

        private string _ElementTextOption = null;
        /// <summary>
        /// Set a text option the JSON reader reads for the radio box; kept as read
        /// </summary>
        public void SetElementTextOption(string value)
        {
            this._ElementTextOption = value;
        }

        private string _ElementTextSetting = null;
        /// <summary>
        /// Set a text setting the JSON reader reads for the radio box; kept as read
        /// </summary>
        public void SetElementTextSetting(string value)
        {
            this._ElementTextSetting = value;
        }

        private bool _ElementBooleanOption = false;
        /// <summary>
        /// Set a true/false option the JSON reader reads for the radio box; kept as read
        /// </summary>
        public void SetElementBooleanOption(bool value)
        {
            this._ElementBooleanOption = value;
        }

        private object _ElementEnumOption = null;
        /// <summary>
        /// Set an enumerated option the JSON reader reads for the radio box (its text); kept as read
        /// </summary>
        public void SetElementEnumOption(object value)
        {
            this._ElementEnumOption = value;
        }

        private string _ElementTextAttribute = null;
        /// <summary>
        /// Set a text attribute the JSON reader reads for the radio box; kept as read
        /// </summary>
        public void SetElementTextAttribute(string value)
        {
            this._ElementTextAttribute = value;
        }
    }
}
