/*
 * Stores PrintPageResult entries in a plain list and adds index-based get and set methods marked
 * for COM use.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.ComInterfaces;
using RenraNia.Common;

namespace RenraNia.Printing
{
    [ComClass("5B4C4495-4625-4982-A53E-1D2AA773255E", "38D382F0-615B-4246-9CFB-A3DB63398ADD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5B4C4495-4625-4982-A53E-1D2AA773255E")]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IPrintPageResultList))]
    public class PrintPageResultList 
        : System.Collections.Generic.List<PrintPageResult> ,
        RenraNia.ComInterfaces.IPrintPageResultList
    {
        [DCPublishAPI]
        [ComVisible(true)]
        public void ComSetItem(int index, PrintPageResult item)
        {
            // Uses the List indexer, so an index outside 0 to Count - 1 throws
            // ArgumentOutOfRangeException; it replaces an existing entry and cannot append.
            this[index] = item;
        }

        [DCPublishAPI]
        [ComVisible(true)]
        public PrintPageResult ComGetItem(int index)
        {
            // Also throws on an out-of-range index, unlike PrintPageCollection.SafeGet, which
            // returns null.
            return this[index];
        }
    }

}
