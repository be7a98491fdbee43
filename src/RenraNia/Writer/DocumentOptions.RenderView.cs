using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.Writer
{
    public partial class DocumentOptions
    {
        /// <summary>
        /// 呈现视图的选项（即ViewOptions）
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentViewOptions RenderView
        {
            get { return this.ViewOptions; }
        }
    }
}
