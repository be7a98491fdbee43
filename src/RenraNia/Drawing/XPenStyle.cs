using Microsoft.VisualBasic;
using RenraNia.Writer.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using System;

namespace RenraNia.Drawing
{
    public partial class XPenStyle
    {
    }
}
