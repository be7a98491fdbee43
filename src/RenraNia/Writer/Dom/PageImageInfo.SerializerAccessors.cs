using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System;

namespace RenraNia.Writer.Dom
{
    public partial class PageImageInfo
    {
    }
}
