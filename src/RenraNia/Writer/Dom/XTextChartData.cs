/*
 * Plain data holders for a chart: XTextChartData carries layout settings plus a list of Y axes and
 * a flat list of data points, each point tagged by group and series names rather than nested. No
 * member validates or computes anything, so any range or consistency rules must be kept by the
 * code that fills or reads these objects.
 */
namespace RenraNia.Writer.Dom
{
    [System.Runtime.InteropServices .ComVisible( false )]
    [RenraNia.Common.DCInternal]
    internal  class XTextChartData
    {
        /// <summary>
        /// Both lists start empty so callers can add items directly, but the public setters still
        /// allow replacing them with null later.
        /// </summary>
        public XTextChartData()
        {
            this.YAxises = new System.Collections.Generic.List<XTextChartDataYAxis>();
            this.Values = new System.Collections.Generic.List<XTextChartDataValue>();
        }
        public string ViewStyle
        {
            get;
            set;
        }
        /// <summary>
        /// Y轴方向需要拆分成多少份
        /// </summary>
        public int GridYSplitNum
        {
            get;
            set;
        }

        /// <summary>
        /// The padding values are plain ints with no range check, so negative values are stored as
        /// given.
        /// </summary>
        public int PaddingRight
        {
            get;
            set;
        }
        public int PaddingBottom
        {
            get;
            set;
        }
        public int PaddingLeft
        {
            get;
            set;
        }
        public bool LegendVisible
        {
            get;
            set;
        }

        public System.Collections.Generic.List<XTextChartDataYAxis> YAxises
        {
            get;
            set;
        }

        public System.Collections.Generic.List<XTextChartDataValue> Values
        {
            get;
            set;
        }

        public int PaddingTop
        {
            get;
            set;
        }
    }

[RenraNia.Common.DCInternal]
    [System.Runtime.InteropServices .ComVisible( false )]
    internal class XTextChartDataYAxis
    {
        public bool Visible
        {
            get;
            set;
        }
        public bool LeftSide
        {
            get;
            set;
        }
        public string Color
        {
            get;
            set;
        }
        /// <summary>
        /// Nothing ties GridStep, MinValue and MaxValue together, so a zero step or a minimum above
        /// the maximum is stored unchanged.
        /// </summary>
        public double GridStep
        {
            get;
            set;
        }
        public XTextChartDataYAxis()
        {
        }
        public double MaxValue
        {
            get;
            set;
        }
        public double MinValue
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
    }

    [RenraNia.Common.DCInternal]
    [System.Runtime.InteropServices .ComVisible( false )]
    internal class XTextChartDataValue
    {
        /// <summary>
        /// Points relate to each other only through matching GroupName and SeriesName strings, and
        /// duplicate points are not detected.
        /// </summary>
        public string GroupName
        {
            get;
            set;
        }
        public string SymbolType
        {
            get;
            set;
        }
        public string SeriesName
        {
            get;
            set;
        }
        public double Value
        {
            get;
            set;
        }
        public XTextChartDataValue()
        {
        }
    }
}
