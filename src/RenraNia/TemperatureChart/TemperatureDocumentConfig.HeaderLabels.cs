using System.Xml.Serialization;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// The header labels of the config (their drawing needs DCGraphics).
    /// </summary>
    public partial class TemperatureDocumentConfig
    {
        private HeaderLabelInfoList _HeaderLabels = new HeaderLabelInfoList();
        /// <summary>
        /// 表头标签列表
        /// </summary>
        [XmlArrayItem("Label", typeof(HeaderLabelInfo))]
        public HeaderLabelInfoList HeaderLabels
        {
            get
            {
                if (_HeaderLabels == null)
                {
                    _HeaderLabels = new HeaderLabelInfoList();
                }
                return _HeaderLabels;
            }
            set { _HeaderLabels = value; }
        }

        /// <summary>
        /// HeaderLabels as stored (null until set).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public HeaderLabelInfoList z0wdk()
        {
            return _HeaderLabels;
        }

        partial void CloneReferences(TemperatureDocumentConfig source)
        {
            _HeaderLabels = source.HeaderLabels.Clone();
        }
    }
}
