using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 网格在Y方向上的分割信息
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class GridYSplitInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GridYSplitInfo()
        {
        }

        private int _GridYSplitNum = 40;
        /// <summary>
        /// 网格的横线数量
        /// </summary>
        [XmlAttribute]
        [DefaultValue(40)]
        public int GridYSplitNum
        {
            get { return _GridYSplitNum; }
            set { _GridYSplitNum = value; }
        }

        private int _GridYSpaceNum = 5;
        /// <summary>
        /// 每隔多少条细线绘制一条粗线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(5)]
        public int GridYSpaceNum
        {
            get { return _GridYSpaceNum; }
            set { _GridYSpaceNum = value; }
        }

        private float _ThickLineWidth = 1f;
        /// <summary>
        /// 粗线的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1f)]
        public float ThickLineWidth
        {
            get { return _ThickLineWidth; }
            set { _ThickLineWidth = value; }
        }

        private float _ThinLineWidth = 1f;
        /// <summary>
        /// 细线的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1f)]
        public float ThinLineWidth
        {
            get { return _ThinLineWidth; }
            set { _ThinLineWidth = value; }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public GridYSplitInfo Clone()
        {
            return (GridYSplitInfo)this.MemberwiseClone();
        }
    }
}
