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

        private int _GridYSpaceNumForBottomPadding = -1;
        /// <summary>
        /// 底端留白的网格行数，-1表示不留白
        /// </summary>
        [XmlAttribute]
        [DefaultValue(-1)]
        public int GridYSpaceNumForBottomPadding
        {
            get { return _GridYSpaceNumForBottomPadding; }
            set { _GridYSpaceNumForBottomPadding = value; }
        }

        private int _SpanNum = 5;
        /// <summary>
        /// 每隔多少行显示一个刻度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(5)]
        public int SpanNum
        {
            get { return _SpanNum; }
            set { _SpanNum = value; }
        }

        private int _DayNameWidth = 8;
        /// <summary>
        /// 天名称的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(8)]
        public int DayNameWidth
        {
            get { return _DayNameWidth; }
            set { _DayNameWidth = value; }
        }

        private float _DotWidth = 2f;
        /// <summary>
        /// 点线中点的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(2f)]
        public float DotWidth
        {
            get { return _DotWidth; }
            set { _DotWidth = value; }
        }

        private float _PatternWidth = 1f;
        /// <summary>
        /// 线型图案的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1f)]
        public float PatternWidth
        {
            get { return _PatternWidth; }
            set { _PatternWidth = value; }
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
