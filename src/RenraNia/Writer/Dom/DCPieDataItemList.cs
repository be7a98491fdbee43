/*
 * Serializable list of pie data items. Its ComGetItem, ComDeleteItem and ComAddItem methods are
 * COM-visible wrappers over the List indexer, Remove and Add.
 */
using RenraNia.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using zzz;

namespace RenraNia.Writer.Dom
{
    [Serializable]
    [DCPublishAPI]
    [System.Xml.Serialization.XmlType("ChartDataItemList")]
    public class DCPieDataItemList : List<DCPieDataItem>
    {
        [ComVisible(true)]
        public DCPieDataItem ComGetItem(int index)
        {
            // Throws ArgumentOutOfRangeException when index is negative or not less than Count.
            return base[index];
        }
        [ComVisible(true)]
        public bool ComDeleteItem(DCPieDataItem item)
        {
            // Removes only the first matching entry. Returns false, leaving the list unchanged,
            // when no entry matches.
            return this.Remove(item);
        }
        public DCPieDataItemList()
        {
        }
        [ComVisible(true)]
        public void ComAddItem(DCPieDataItem item)
        {
            this.Add(item);
        }
    }
}
