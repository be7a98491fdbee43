using System.ComponentModel;
using RenraNia.Common;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System;
using zzz;

namespace RenraNia.Writer.Dom
{
    public partial class DCPieDataItem
    {
    }
}
