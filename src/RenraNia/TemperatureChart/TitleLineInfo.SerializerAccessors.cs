using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class TitleLineInfo
    {
        /// <summary>
        /// LayoutType (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TitleLineLayoutType z0cdk()
        {
            return this.LayoutType;
        }

        /// <summary>
        /// Visible (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0fdk()
        {
            return this.Visible;
        }

        /// <summary>
        /// ValueType (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TitleLineValueType z0rdk()
        {
            return this.ValueType;
        }

        /// <summary>
        /// Name (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0wsk()
        {
            return this.Name;
        }
    }
}
