using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.TemperatureChart
{
    public partial class TemperatureDocumentConfig
    {
        /// <summary>
        /// GridYSplitInfo (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GridYSplitInfo z0adk()
        {
            return this.GridYSplitInfo;
        }

        /// <summary>
        /// BigVerticalGridLineWidth (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0bdk()
        {
            return this.BigVerticalGridLineWidth;
        }

        /// <summary>
        /// DateFormatString (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0dsk()
        {
            return this.DateFormatString;
        }

        /// <summary>
        /// NumOfDaysInOnePage (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0edk()
        {
            return this.NumOfDaysInOnePage;
        }

        /// <summary>
        /// SpecifyTitleHeight (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0gsk()
        {
            return this.SpecifyTitleHeight;
        }

        /// <summary>
        /// FooterDescription (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0idk()
        {
            return this.FooterDescription;
        }

        /// <summary>
        /// IllegalTextEndCharForLinux (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0jdk()
        {
            return this.IllegalTextEndCharForLinux;
        }

        /// <summary>
        /// FontSize (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0ldk()
        {
            return this.FontSize;
        }

        /// <summary>
        /// ExtendDaysForTimeLine (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0pdk()
        {
            return this.ExtendDaysForTimeLine;
        }

        /// <summary>
        /// PageSettings (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentPageSettings z0rdk()
        {
            return this.PageSettings;
        }

        /// <summary>
        /// DataGridBottomPadding (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0sdk()
        {
            return this.DataGridBottomPadding;
        }

        /// <summary>
        /// BigTitleFontSize (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0tdk()
        {
            return this.BigTitleFontSize;
        }

        /// <summary>
        /// EnableDataGridLinearAxisMode (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0udk_caldavel20250110151206()
        {
            return this.EnableDataGridLinearAxisMode;
        }

        /// <summary>
        /// DataGridTopPadding (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0vdk()
        {
            return this.DataGridTopPadding;
        }

        /// <summary>
        /// EnableCustomValuePointSymbol (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0zdk()
        {
            return this.EnableCustomValuePointSymbol;
        }
    }
}
