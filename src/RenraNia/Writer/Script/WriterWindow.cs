/*
 * Script-facing window object derived from XVBAWindowObject that holds a reference to a
 * WriterControl, which callers set and read through the WriterControl property.
 */
using System.Windows.Forms;

using RenraNia.Script;
using RenraNia.Writer.Controls;
using System.Web;
using System.Drawing.Printing;

namespace RenraNia.Writer.Script
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WriterWindow : XVBAWindowObject
    {
        private  WriterControl _WriterControl = null;

        public  WriterWindow()
        {
        }

        public void Print()
        {
        }
        public void Open(string fileName)
        {

        }

        public WriterControl WriterControl
        {
            // Returns null until a control has been assigned.
            get { return _WriterControl; }
            set
            {
                // Stores the reference as given, and null is accepted.
                _WriterControl = value;
            }
        }

        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            return null;
        }

        public object StatusText
        {
            get
            {
                return null;
            }
            set
            {

            }
        }
        public string Location
        {
            get
            {
                return null;
            }
        }
    }
}
