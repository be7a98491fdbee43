/*
 * A concrete, serializable List of DCFormCheckBoxItem in which check box groups keep their items.
 */
namespace RenraNia.Writer.HtmlForms
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(false)]
    public sealed class DCFormCheckBoxItemList : List<DCFormCheckBoxItem>
    {
        public DCFormCheckBoxItemList()
        {
        }
    }
}
