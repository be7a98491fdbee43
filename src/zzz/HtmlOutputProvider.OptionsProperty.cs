/*
 * Part of HtmlOutputProvider that keeps its control options and page bounds. The Options property
 * builds a default WebWriterControlOptions on first read and caches it in controlOptions. z0ob
 * reports the result of z0vdk on those options, and z0kdk records a rectangle in pageBounds.
 */
using RenraNia.CSharpWriter;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Appearance;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Kernel;
using RenraNia.Writer.Layout;
using RenraNia.Writer.Security;
using RenraNia.Writer.Verify;
using RenraNia.Writer.Verify.Xml;
using RenraNia.Writer.WebFile;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        [SpecialName]
        public override bool z0ob()
        {
            // The if/else only copies the z0vdk result, so the method returns exactly what that
            // call returns.
            bool result;
            // Reads Options, so default options are created when none are set yet.
            if (this.Options.z0vdk())
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public WebWriterControlOptions Options
        {
            get
            {
                WebWriterControlOptions webWriterControlOptions = this.controlOptions;
                // The instance is built once and stored, so later reads return the same object and
                // the getter never yields null.
                if (webWriterControlOptions == null)
                {
                    webWriterControlOptions = new WebWriterControlOptions();
                    this.controlOptions = webWriterControlOptions;
                }
                return webWriterControlOptions;
            }
            set
            {
                // Assigning null is accepted; the next read then replaces it with a fresh default
                // instance.
                this.controlOptions = value;
            }
        }

        internal void z0kdk(Rectangle p0)
        {
            // The rectangle is stored as given, with no checks, and each call overwrites the
            // previous value.
            this.pageBounds = p0;
        }
    }
}
