using System.Windows.Forms;

using DCViewControl = zzz.z0ZzZzarj;

namespace RenraNia.Writer.Controls
{
    public partial class WriterViewControlPackage
    {
        private DomToolsControler _DomToolsControler = null;
        /// <summary>
        /// The tools of the inner view that show the DOM images (created on first use)
        /// </summary>
        public DomToolsControler DomToolsControler
        {
            get
            {
                if (this._DomToolsControler == null)
                {
                    this._DomToolsControler = new DomToolsControler(_ctl);
                }
                return this._DomToolsControler;
            }
        }
    }

    /// <summary>
    /// The tools of the inner view that show the DOM images: the popup windows open over the view
    /// are its child controls.
    /// </summary>
    public class DomToolsControler
    {
        private readonly DCViewControl _ctl = null;
        internal DomToolsControler(DCViewControl ctl)
        {
            _ctl = ctl;
        }

        /// <summary>
        /// Repaint the popup windows open over the view, so they show the DOM images as they are now
        /// (the view's own Invalidate leaves its child windows alone)
        /// </summary>
        public void RefreshPopuWinPanel()
        {
            foreach (Control child in _ctl.Controls)
            {
                child.Invalidate(true);
            }
        }
    }
}
