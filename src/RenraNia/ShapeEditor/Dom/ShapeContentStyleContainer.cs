using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel.Design;

using RenraNia.Writer.Dom;
using RenraNia.Drawing;

namespace RenraNia.ShapeEditor.Dom
{
    public partial class ShapeContentStyleContainer
    {
    }
}
