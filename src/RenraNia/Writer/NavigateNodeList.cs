/*
 * Ordered list of NavigateNode objects exposed to COM, with ComGetItem and ComSetItem wrapping the
 * List indexer so that COM callers can read and replace entries by position.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using RenraNia.Common;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// 结构化导航示意对象集合
    /// </summary>
    [DebuggerDisplay("Count={ Count }")]
    [DebuggerTypeProxy(typeof(ListDebugView))]
    [ComDefaultInterface(typeof(INavigateNodeList))]
    [DCPublishAPI()]
    [ComVisible(true)]
    [Guid("018F2C51-DA77-4E16-A92E-C5C1D6D8BA78")]
    [ClassInterface(ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass("018F2C51-DA77-4E16-A92E-C5C1D6D8BA78", "2609A1FB-AA59-4BC3-81D7-823A18BBFF44")]
    public class NavigateNodeList : List<NavigateNode>, INavigateNodeList
    {
        // Implements INavigateNodeList.ComSetItem
        [ComVisible(true)]
        [DCPublishAPI]
        public void ComSetItem(int index, NavigateNode item)
        {
            // Replaces an existing entry and cannot append; the index must be 0 to Count-1, or the
            // List indexer throws ArgumentOutOfRangeException.
            base[index] = item;
        }

        /// <summary>
        /// Starts empty.
        /// </summary>
        [DCPublishAPI]
        public NavigateNodeList() : base()
        {
        }
        [DCPublishAPI]
        [ComVisible(true)]
        public NavigateNode ComGetItem(int index)
        {
            // Same bounds as ComSetItem: for a three-item list, only 0, 1 and 2 are valid.
            return base[index];
        }
    }
}
