/*
 * Serializable list of chart data items with COM-callable add, delete and index methods.
 * SplitBySeries cuts the list into runs of consecutive items that share a series name and labels
 * each run with that name.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType("ChartDataItemList"), DCPublishAPI]
    public class DCChartDataItemList : List<DCChartDataItem>
    {
        [ComVisible(true)]
        public void ComAddItem(DCChartDataItem item)
        {
            base.Add(item);
        }

        [ComVisible(true)]
        public bool ComDeleteItem(DCChartDataItem item)
        {
            // List.Remove takes out only the first matching entry and returns false when the item
            // is absent.
            return base.Remove(item);
        }

        /// <summary>
        /// Groups only adjacent items: series A, A, B, A gives three lists, [A, A], [B] and [A],
        /// not two. Order is kept and items are shared, not copied. An empty list yields an empty
        /// result. Null names compare equal, so consecutive unnamed items share one group.
        /// </summary>
        internal List<DCChartDataItemList> SplitBySeries()
        {
            List<DCChartDataItemList> list = new List<DCChartDataItemList>();
            DCChartDataItemList group = null;

            foreach (DCChartDataItem item in this)
            {
                if ((group == null) || (group.SeriesName != item.SeriesName))
                {
                    group = new DCChartDataItemList {
                        SeriesName = item.SeriesName
                    };
                    list.Add(group);
                }
                group.Add(item);
            }

            return list;
        }

        [ComVisible(true)]
        public DCChartDataItem ComGetItem(int index)
        {
            // An out-of-range index throws ArgumentOutOfRangeException from the List indexer.
            return this[index];
        }

        /// <summary>
        /// SplitBySeries sets this to the series name of each group's first item; otherwise it
        /// stays null unless assigned.
        /// </summary>
        internal string SeriesName = null;

        /// <summary>
        /// SeriesName (the chart element reads it under this name)
        /// </summary>
        internal string z0ldk
        {
            get
            {
                return this.SeriesName;
            }
        }

        /// <summary>
        /// SplitBySeries (the chart element calls it under this name)
        /// </summary>
        internal List<DCChartDataItemList> z0zfk()
        {
            return this.SplitBySeries();
        }
    }
}
