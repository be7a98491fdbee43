using RenraNia.Common;
using RenraNia.Data.WinForms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System;
using zzz;

namespace RenraNia.Data
{
    public partial class ValueFormater
    {
        /// <summary>
        /// Style as its number (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0kdk()
        {
            return (int)this.Style;
        }
    }
}
