using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextStringElement
    {
        /// <summary>
        /// Whether the run was made for output that writes a run in its input field's font (the
        /// HTML writer sets it from its options when it builds the runs of a field)
        /// </summary>
        [System.NonSerialized]
        private bool m_UseFieldFont = false;

        /// <summary>
        /// Whether the run takes its input field's font when written (see z0zfk(bool))
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public new bool z0qdk()
        {
            return this.m_UseFieldFont;
        }

        /// <summary>
        /// Set whether the run takes its input field's font when written
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void z0zfk( bool value )
        {
            this.m_UseFieldFont = value;
        }
    }
}
