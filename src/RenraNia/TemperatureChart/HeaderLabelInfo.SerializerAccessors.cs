using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class HeaderLabelInfo
    {
    }
}
