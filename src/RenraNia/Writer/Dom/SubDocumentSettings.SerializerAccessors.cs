using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Xml.Serialization;
using System;

namespace RenraNia.Writer.Dom
{
    public partial class SubDocumentSettings
    {
    }
}
