/*
 * A design-time URL editor for a property: it inherits the URL picker from UrlEditor and supplies
 * its own file filter and dialog caption from string helpers. Options returns
 * UrlBuilderOptions.None, so no builder flags are added.
 */
namespace RenraNia.Design.Web
{
    using System.Runtime.InteropServices;
    using System.Web.UI.Design;
    using zzz;

    [ComVisible(false)]
    public class ASMXUrlEditor : UrlEditor
    {
        protected override string Filter
        {
            get
            {
                return z0ZzZzjbg.z0hdk();
            }
        }

        public ASMXUrlEditor()
        {
        }

        protected override UrlBuilderOptions Options
        {
            get
            {
                // None clears every UrlBuilderOptions flag, so the picker works with the base
                // class defaults.
                return UrlBuilderOptions.None;
            }
        }

        protected override string Caption
        {
            get
            {
                return z0ZzZzjbg.z0zfk();
            }
        }
    }
}
