using RenraNia.Common;
using RenraNia.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace RenraNia.Chart
{
    public partial class ChartLegendStyle
    {
    }
}
