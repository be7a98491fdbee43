using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextControlHostElement
    {
        private RenraNia.Writer.Data.XMLViewStateBag _ViewState = null;
        /// <summary>
        /// View state of the hosted control that the XML format writes and reads back (entries
        /// kept between requests when EnableViewState is set); null until one is set. The
        /// object's own flag stays reachable through XTextObjectElement.z0adk().
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new RenraNia.Writer.Data.XMLViewStateBag z0adk()
        {
            return this._ViewState;
        }

        /// <summary>
        /// Set the view state read by z0adk()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Data.XMLViewStateBag value)
        {
            this._ViewState = value;
        }
    }
}
