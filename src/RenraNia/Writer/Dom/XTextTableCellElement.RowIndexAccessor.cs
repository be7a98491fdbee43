using System;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableCellElement
    {
    }
}
