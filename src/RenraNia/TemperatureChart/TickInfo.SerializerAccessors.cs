using System.Drawing;
using System.ComponentModel;
using RenraNia.Common;
using System.Xml.Serialization;
using System;

namespace RenraNia.TemperatureChart
{
    public partial class TickInfo
    {
    }
}
